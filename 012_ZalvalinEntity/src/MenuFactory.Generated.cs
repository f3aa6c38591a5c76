/*
 * Describes the Menu table to the entity framework and builds Menu entities for it. The
 * constructor registers dbo.Menu, its single key column MenuId and one property entry per column,
 * and the base factory uses these for loading and field design. CreateEntity hooks each new Menu
 * into the manager's change and manager-lookup events, and OnCreateEntityAuto ties a child menu to
 * a parent menu. GetItem looks up one row by key. The static name properties and the Prop_ and
 * Field_ strings give other code fixed names for this entity and its columns.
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
	/// Factory of the entity Menu
	/// </summary>
	//============================================================================
	public partial class MenuFactory : WebEntityFactory<Menu, MenuList>
	{
        //============================================================================
        /// <summary>
        /// Constructor with the table description
        /// </summary>
        /// <param name="manager">the entity manager</param>
        //============================================================================
        protected MenuFactory(EntityManager manager) : base(manager)
        {
			// Manager is set here from the constructor argument; CreateEntity, Translate and the
			// LorreVex property all read it.
			Manager = manager;
			TableSchema = "dbo";
			TableName = "Menu";
			// Fields lists the key columns; GetItem builds a one-element value array that lines up
			// with this single entry.
			Fields = new string[] { "MenuId" };
			Query = null;
			Database = null;
			// Each entry gives the property name and type, the column name and type, a group and a
			// foreign entity. In the entity classes shown here, the last two match the FieldGroup
			// and ForeignEntity attributes. Only ParentMenuId names a foreign entity, and that
			// entity is Menu itself, so menus form a tree.
			Properties.Add("MenuId", "long?", "MenuId", "long?", "Function", null);
			Properties.Add("ParentMenuId", "long?", "ParentMenuId", "long?", "Location", "Menu");
			Properties.Add("Name", "string", "Name", "string", "Menu", null);
			Properties.Add("Subtitle", "string", "Subtitle", "string", "Menu", null);
			Properties.Add("Description", "string", "Description", "string", "Characteristics", null);
			Properties.Add("Tooltip", "string", "Tooltip", "string", "Characteristics", null);
			Properties.Add("TooltipTitle", "string", "TooltipTitle", "string", "Characteristics", null);
			Properties.Add("Position", "int?", "Position", "int?", "Location", null);
			Properties.Add("MenuEntityName", "string", "MenuEntityName", "string", "Function", null);
			Properties.Add("Command", "string", "Command", "string", "Function", null);
			Properties.Add("MetaData", "string", "MetaData", "string", "Function", null);
			Properties.Add("ImageName", "string", "ImageName", "string", "Characteristics", null);
        }

        //============================================================================
        //============================================================================
        [XmlIgnore]
        public static string EntityName
        {
            // The setter is empty, so assigning EntityName has no effect and the getter always
            // returns the fixed name; Translate uses this value as its context.
            get { return "Menu"; }
            set { }
        }

        //============================================================================
        //============================================================================
        [XmlIgnore]
        public static string EntityListName
        {
            get { return "MenuList"; }
            set { }
        }

        //============================================================================
        //============================================================================
        [XmlIgnore]
        public static string EntityFactoryName
        {
            get { return "MenuFactory"; }
            set { }
        }

        //============================================================================
        //============================================================================
        internal static MenuFactory CreateFactory(EntityManager manager)
        {
			// The constructor is protected, so this is how code in the assembly obtains a factory
			// bound to a given manager.
			return new MenuFactory(manager);
        }

        //============================================================================
        /// <summary>
        /// Create a new entity bound to the manager events
        /// </summary>
        /// <returns>the new entity</returns>
        //============================================================================
        public override Menu CreateEntity()
        {
			var item = new Menu();
			// These three subscriptions tie the entity to the manager's handlers; a Menu created
			// with plain new instead of through this method does not get them.
			item.PropertyChanging += new PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return item;
        }

        //============================================================================
        //============================================================================
        public override void OnCreateEntityAuto(Menu item, WebEntity parent)
        {
			// The base work runs first. The parent link is set only when the parent is itself a
			// Menu, so a parent of any other type leaves ParentMenu untouched.
			base.OnCreateEntityAuto(item, parent);
			if (parent == null) return;
			if (parent is Menu) { item.ParentMenu = (Menu)parent; }
        }

        //============================================================================
        //============================================================================
        public Menu GetItem(long? menuId)
        {
			// Passes 0 where the overload below passes an explicit DbConnector; both wrap the
			// single key in an array that matches Fields.
			return GetEntity(0, new object[] { menuId });
        }

        //============================================================================
        //============================================================================
        public Menu GetItem(DbConnector conn, long? menuId)
        {
			return GetEntity(conn, new object[] { menuId });
        }

        //============================================================================
        //============================================================================
        public LorreVex LorreVex
        {
			// The cast throws if the factory was built with a manager that is not a LorreVex.
			get { return (LorreVex)Manager; }
        }

        //============================================================================
        //============================================================================
        public string Translate(string text)
        {
			// The entity name and the namespace of the Menu type go along with the text as the
			// context of the translation.
			return Manager.Translate(text, EntityName, typeof(Menu).Namespace);
        }

        /// <summary>
        /// Prop_ strings are property names and Field_ strings are column names; for Menu each pair
        /// holds the same string, because the constructor maps every property to a column of the
        /// same name.
        /// </summary>
        public static string Prop_MenuId = "MenuId";
        public static string Prop_ParentMenuId = "ParentMenuId";
        public static string Prop_Name = "Name";
        public static string Prop_Subtitle = "Subtitle";
        public static string Prop_Description = "Description";
        public static string Prop_Tooltip = "Tooltip";
        public static string Prop_TooltipTitle = "TooltipTitle";
        public static string Prop_Position = "Position";
        public static string Prop_MenuEntityName = "MenuEntityName";
        public static string Prop_Command = "Command";
        public static string Prop_MetaData = "MetaData";
        public static string Prop_ImageName = "ImageName";
        public static string Field_MenuId = "MenuId";
        public static string Field_ParentMenuId = "ParentMenuId";
        public static string Field_Name = "Name";
        public static string Field_Subtitle = "Subtitle";
        public static string Field_Description = "Description";
        public static string Field_Tooltip = "Tooltip";
        public static string Field_TooltipTitle = "TooltipTitle";
        public static string Field_Position = "Position";
        public static string Field_MenuEntityName = "MenuEntityName";
        public static string Field_Command = "Command";
        public static string Field_MetaData = "MetaData";
        public static string Field_ImageName = "ImageName";
	}
}
