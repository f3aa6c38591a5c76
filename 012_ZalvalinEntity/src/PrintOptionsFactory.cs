/*
 * Describes the PrintOptions table to the entity framework and builds PrintOptions entities bound
 * to the manager. The constructor registers dbo.PrintOptions with key PrintOptionsId and five
 * properties, none with a group or a foreign entity. CreateEntity wires each new entity to the
 * manager's events, and GetItem loads one row by key. The static name properties and the Prop_ and
 * Field_ strings give other code fixed names; the DesignEntityField override compares field names
 * against the Prop_ strings.
 */
#region PROJECT NAMESPACES
using Zalvalin.Basics;
using Zalvalin.Frame;

using System.Xml.Serialization;
using System.ComponentModel;

#endregion PROJECT NAMESPACES

namespace Zalvalin.Entity
{
	//============================================================================
	/// <summary>
	/// Factory of the entity PrintOptions
	/// </summary>
	//============================================================================
	public partial class PrintOptionsFactory : WebEntityFactory<PrintOptions, PrintOptionsList>
	{
        //============================================================================
        /// <summary>
        /// Constructor with the table description
        /// </summary>
        /// <param name="manager">the entity manager</param>
        //============================================================================
        protected PrintOptionsFactory(EntityManager manager) : base(manager)
        {
			// Manager is set from the argument; CreateEntity, Translate and the LorreVex property
			// read it.
			Manager = manager;
			TableSchema = "dbo";
			TableName = "PrintOptions";
			// One key column, matched by the one-element array that GetItem builds.
			Fields = new string[] { "PrintOptionsId" };
			Query = null;
			Database = null;
			// The entity class repeats these entries in its attributes, and
			// PrintOptions.IsRegisteredField accepts any name listed here.
			Properties.Add("PrintOptionsId", "long?", "PrintOptionsId", "long?", "", null);
			Properties.Add("TemplateName", "string", "TemplateName", "string", "", null);
			Properties.Add("NumberCopies", "int?", "NumberCopies", "int?", "", null);
			Properties.Add("Reason", "string", "Reason", "string", "", null);
			Properties.Add("Command", "string", "Command", "string", "", null);
        }

        //============================================================================
        //============================================================================
        [XmlIgnore]
        public static string EntityName
        {
            // The empty setter discards assignments; Translate uses this fixed name as its
            // context.
            get { return "PrintOptions"; }
            set { }
        }

        //============================================================================
        //============================================================================
        [XmlIgnore]
        public static string EntityListName
        {
            get { return "PrintOptionsList"; }
            set { }
        }

        //============================================================================
        //============================================================================
        [XmlIgnore]
        public static string EntityFactoryName
        {
            get { return "PrintOptionsFactory"; }
            set { }
        }

        //============================================================================
        //============================================================================
        internal static PrintOptionsFactory CreateFactory(EntityManager manager)
        {
			// The constructor is protected, so this is how code in the assembly gets a factory for
			// a manager.
			return new PrintOptionsFactory(manager);
        }

        //============================================================================
        /// <summary>
        /// Create a new entity bound to the manager events
        /// </summary>
        /// <returns>the new entity</returns>
        //============================================================================
        public override PrintOptions CreateEntity()
        {
			var item = new PrintOptions();
			// These subscriptions route the entity's changing, changed and manager-lookup events
			// to the manager's handlers.
			item.PropertyChanging += new PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return item;
        }

        //============================================================================
        //============================================================================
        public PrintOptions GetItem(long? printOptionsId)
        {
			// Passes 0 where the overload below passes a DbConnector.
			return GetEntity(0, new object[] { printOptionsId });
        }

        //============================================================================
        //============================================================================
        public PrintOptions GetItem(DbConnector conn, long? printOptionsId)
        {
			return GetEntity(conn, new object[] { printOptionsId });
        }

        //============================================================================
        //============================================================================
        public LorreVex LorreVex
        {
			// The cast throws unless the manager is a LorreVex.
			get { return (LorreVex)Manager; }
        }

        //============================================================================
        //============================================================================
        public string Translate(string text)
        {
			// The entity name and the PrintOptions namespace go along with the text as translation
			// context.
			return Manager.Translate(text, EntityName, typeof(PrintOptions).Namespace);
        }

        /// <summary>
        /// Each Prop_ and Field_ pair holds the same string, because every property maps to a
        /// column of the same name.
        /// </summary>
        public static string Prop_PrintOptionsId = "PrintOptionsId";
        public static string Prop_TemplateName = "TemplateName";
        public static string Prop_NumberCopies = "NumberCopies";
        public static string Prop_Reason = "Reason";
        public static string Prop_Command = "Command";
        public static string Field_PrintOptionsId = "PrintOptionsId";
        public static string Field_TemplateName = "TemplateName";
        public static string Field_NumberCopies = "NumberCopies";
        public static string Field_Reason = "Reason";
        public static string Field_Command = "Command";
	}
}
