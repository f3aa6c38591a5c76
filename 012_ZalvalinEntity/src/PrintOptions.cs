/*
 * Holds one set of print options as an entity: a template name, a number of copies, a reason and a
 * command. The values live in the base WebEntity store, keyed by field name. Each property reads
 * through the indexer and writes through Add with the field's type, and its attributes repeat what
 * PrintOptionsFactory registers for the same column. IsRegisteredField and Manager fall back to
 * the global LorreVex manager when the entity itself has no answer. PrintOptionsList is the
 * matching list type and reports the same entity name.
 */
#region PROJECT NAMESPACES
using Zalvalin.Basics;
using Zalvalin.Frame;

using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Runtime.Serialization;

using System.Web.Script.Serialization;

#endregion PROJECT NAMESPACES

namespace Zalvalin.Entity
{
	//============================================================================
	/// <summary>
	/// Implementation of the entity PrintOptions
	/// </summary>
	//============================================================================
	[Serializable]
	[DataContract]
    public partial class PrintOptions : WebEntity
	{

        //============================================================================
        //============================================================================
        public override string VTitle
        {
            // The title is the translated entity name, so every PrintOptions shows the same title
            // whatever its values.
            get { return Manager.Translate(EntityName); }
        }

        //============================================================================
        /// <summary>
        ///  the field ids
        /// </summary>
        //============================================================================
        [DataMember, FieldGroup(""), FieldName("PrintOptionsId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?"), ForeignEntity(null)]
        public virtual long? PrintOptionsId
		{
			// Unboxing a null stored value to long? gives null instead of throwing.
			get { return (long?)this["PrintOptionsId"]; }
			// Writes go through Add together with the declared type; every property below follows
			// the same pattern.
			set { Add("PrintOptionsId", value, typeof(long?)); }
		}

        //============================================================================
        /// <summary>
        ///  the field TemplateName
        /// </summary>
        //============================================================================
        [DataMember, FieldGroup(""), FieldName("TemplateName"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntity(null)]
        public virtual string TemplateName
		{
			get { return (string)this["TemplateName"]; }
			set { Add("TemplateName", value, typeof(string)); }
		}

        //============================================================================
        /// <summary>
        ///  the field NumberCopies
        /// </summary>
        //============================================================================
        [DataMember, FieldGroup(""), FieldName("NumberCopies"), FieldOrder(0), TypeName("int?"), FieldTypeName("int?"), ForeignEntity(null)]
        public virtual int? NumberCopies
		{
			get { return (int?)this["NumberCopies"]; }
			// PrintOptionsFactory.OnCreateEntity sets this to 1.
			set { Add("NumberCopies", value, typeof(int?)); }
		}

        //============================================================================
        /// <summary>
        ///  the field Reason
        /// </summary>
        //============================================================================
        [DataMember, FieldGroup(""), FieldName("Reason"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntity(null)]
        public virtual string Reason
		{
			get { return (string)this["Reason"]; }
			// Reason and Command are hidden in the editor by
			// PrintOptionsFactory.DesignEntityField.
			set { Add("Reason", value, typeof(string)); }
		}

        //============================================================================
        /// <summary>
        ///  the field Command
        /// </summary>
        //============================================================================
        [DataMember, FieldGroup(""), FieldName("Command"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntity(null)]
        public virtual string Command
		{
			get { return (string)this["Command"]; }
			set { Add("Command", value, typeof(string)); }
		}
        /// <summary>
        /// The constructor does no setup of its own.
        /// </summary>
        public PrintOptions() : base()
        {
        }
        //============================================================================
        /// <summary>
        /// IsRegisteredField
        /// </summary>
        /// <param name="fieldName">name of field</param>
        /// <returns>true if so</returns>
        //============================================================================
        public override bool IsRegisteredField(string fieldName)
        {
            // A name unknown to the base is still accepted when PrintOptionsFactory registered it.
            // The lookup goes through the global LorreVex.Manager, not through this entity's
            // Manager.
            bool b = base.IsRegisteredField(fieldName);
			if (!b) b = LorreVex.Manager.PrintOptionsFactory.Properties.ContainsKey(fieldName);
			return b;
        }


        //============================================================================
        //============================================================================
        [XmlIgnore, DataMember]
        public override string EntityName
        {
            // The setter discards assignments, so this fixed name always stays in place.
            get { return "PrintOptions"; }
            set { }
        }

        //============================================================================
        //============================================================================
        [IgnoreDataMember, XmlIgnore, System.Web.Script.Serialization.ScriptIgnore]
        public override EntityManager Manager
        {
			// The manager falls back from the entity's own, to the thread's LorreVex, to the
			// global one.
			get {
				// The entity's own manager is used whenever it is set. A thread manager that is
				// not a LorreVex is passed over in favour of the global one.
				var manager = base.Manager;
				if (manager == null && EntityManager.ThreadManager is LorreVex) manager = EntityManager.ThreadManager;
				if (manager == null) manager = LorreVex.Manager;
				return manager;
			}
        }
    }

	//============================================================================
	/// <summary>
	/// List of the entity PrintOptions
	/// </summary>
	//============================================================================
	[Serializable]
	[DataContract]
    public class PrintOptionsList : WebEntityList<PrintOptions>
	{
        //============================================================================
        //============================================================================
        [XmlIgnore, DataMember]
        public override string EntityName
        {
            // The list reports the same entity name as its items and, like them, ignores
            // assignments to it.
            get { return "PrintOptions"; }
            set { }
        }

        public PrintOptionsList()
        {
        }
    }
}
