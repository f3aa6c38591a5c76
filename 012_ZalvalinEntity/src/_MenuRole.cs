/*
 * Represents one link between a menu and a role, keeping its key and the two foreign-key ids in
 * the base WebEntity field store. On first read, the Menu and Role properties load the referenced
 * entity through the manager and cache it; they throw when the id leads to no valid row. Setting
 * either property updates the id and the cache together. IsRegisteredField and Manager fall back
 * to the global LorreVex manager, and MenuRoleList is the list type with the same entity name.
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
	/// Implementation of the entity MenuRole
	/// </summary>
	//============================================================================
	[Serializable]
	[DataContract]
    public partial class MenuRole : WebEntity
	{

        //============================================================================
        /// <summary>
        ///  the field ids
        /// </summary>
        //============================================================================
        [DataMember, FieldGroup(""), FieldName("MenuRoleId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?"), ForeignEntity(null)]
        public virtual long? MenuRoleId
		{
			// Unboxing a null stored value to long? gives null.
			get { return (long?)this["MenuRoleId"]; }
			set { Add("MenuRoleId", value, typeof(long?)); }
		}

        //============================================================================
        /// <summary>
        ///  the field ids
        /// </summary>
        //============================================================================
        [DataMember, FieldGroup(""), FieldName("MenuId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?"), ForeignEntity("Menu")]
        public virtual long? MenuId
		{
			// The ForeignEntity attribute names Menu, the same target the factory registers for
			// this column.
			get { return (long?)this["MenuId"]; }
			set { Add("MenuId", value, typeof(long?)); }
		}

        //============================================================================
        /// <summary>
        ///  the field ids
        /// </summary>
        //============================================================================
        [DataMember, FieldGroup(""), FieldName("RoleId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?"), ForeignEntity("Role")]
        public virtual long? RoleId
		{
			get { return (long?)this["RoleId"]; }
			set { Add("RoleId", value, typeof(long?)); }
		}

        //============================================================================
        /// <summary>
        /// The Menu of the entity
        /// </summary>
        //============================================================================
        [XmlIgnore, IgnoreDataMember]
        public virtual Menu Menu
		{
            get
            {
                // A load happens only when nothing is cached and an id is set; a null MenuId
                // returns null without any lookup.
                if (_Menu == null && MenuId != null)
                {
                    // The cast requires the manager to be a LorreVex, which the Manager fallback
                    // below prefers.
                    _Menu = ((LorreVex)Manager).GetMenu(MenuId);
					// An invalid result is cleared before the throw, so a later read tries the
					// load again instead of returning that entity.
					if (!_Menu.ResultInfo.IsValid)
					{
						_Menu = null;
						throw new Exception("wrong/missed constraint from MenuRole to Menu.");
					}
                }
                return _Menu;
            }
            // Assigning null clears both the id and the cache. Assigning a menu whose MenuId is 7
            // stores 7 and keeps that object, so later reads return it without a lookup.
            set { this.MenuId = (value == null) ? null : value.MenuId; _Menu = value; }
        }
        private Menu _Menu = null;
        //============================================================================
        /// <summary>
        /// The Role of the entity
        /// </summary>
        //============================================================================
        [XmlIgnore, IgnoreDataMember]
        public virtual Role Role
		{
            get
            {
                // Role is loaded under the same rules as Menu: a null RoleId yields null, a loaded
                // role is cached, and an invalid row is cleared and throws.
                if (_Role == null && RoleId != null)
                {
                    _Role = ((LorreVex)Manager).GetRole(RoleId);
					if (!_Role.ResultInfo.IsValid)
					{
						_Role = null;
						throw new Exception("wrong/missed constraint from MenuRole to Role.");
					}
                }
                return _Role;
            }
            // The id and the cache are kept in step just as in the Menu setter.
            set { this.RoleId = (value == null) ? null : value.RoleId; _Role = value; }
        }
        private Role _Role = null;
        public MenuRole() : base()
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
            bool b = base.IsRegisteredField(fieldName);
			// A name unknown to the base is accepted when MenuRoleFactory registered it; the
			// lookup goes through the global LorreVex.Manager.
			if (!b) b = LorreVex.Manager.MenuRoleFactory.Properties.ContainsKey(fieldName);
			return b;
        }


        //============================================================================
        //============================================================================
        [XmlIgnore, DataMember]
        public override string EntityName
        {
            // The setter discards assignments, so the name is always MenuRole.
            get { return "MenuRole"; }
            set { }
        }

        //============================================================================
        //============================================================================
        [IgnoreDataMember, XmlIgnore, System.Web.Script.Serialization.ScriptIgnore]
        public override EntityManager Manager
        {
			get {
				// The entity's own manager is used whenever it is set.
				var manager = base.Manager;
				// Falls back first to the thread's manager if it is a LorreVex, then to the
				// global LorreVex.Manager.
				if (manager == null && EntityManager.ThreadManager is LorreVex) manager = EntityManager.ThreadManager;
				if (manager == null) manager = LorreVex.Manager;
				return manager;
			}
        }
    }

	//============================================================================
	/// <summary>
	/// List of the entity MenuRole
	/// </summary>
	//============================================================================
	[Serializable]
	[DataContract]
    public class MenuRoleList : WebEntityList<MenuRole>
	{
        //============================================================================
        //============================================================================
        [XmlIgnore, DataMember]
        public override string EntityName
        {
            // The list reports the same entity name as its items.
            get { return "MenuRole"; }
            set { }
        }

        public MenuRoleList()
        {
        }
    }
}
