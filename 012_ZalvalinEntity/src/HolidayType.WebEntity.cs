/*
 * HolidayType entity that keeps its values in the keyed store under HolidayTypeFactory's Prop_
 * names. HolidayFactory reads TypeName from it to fill the holiday type drop-down. Manager falls
 * back from the entity's own manager to the thread's LorreVex manager, then to the static
 * LorreVex.Manager.
 */
using System;
using Zalvalin.Frame;
using Zalvalin.Basics;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using System.Xml.Serialization;

namespace Zalvalin.Entity
{
	[Serializable(), DataContract()]
	public class HolidayType : WebEntity
	{
		[DataMember(), FieldGroup(""), FieldName("HolidayTypeId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?"), ForeignEntity(null)]
		public virtual long? HolidayTypeId
		{
			get
			{
				return (long?)this[HolidayTypeFactory.Prop_HolidayTypeId];
			}

			set
			{
				Add(HolidayTypeFactory.Prop_HolidayTypeId, value, typeof(long?));
			}
		}

		[DataMember(), FieldGroup(""), FieldName("TypeName"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntity(null)]
		public virtual string TypeName
		{
			get
			{
				return (string)this[HolidayTypeFactory.Prop_TypeName];
			}

			set
			{
				Add(HolidayTypeFactory.Prop_TypeName, value, typeof(string));
			}
		}

		/// <summary>
		/// Held as an integer in the store. The getter converts whatever is stored with
		/// Convert.ToInt32 and then casts to the enum, and returns null when nothing is stored; a
		/// stored 2 reads back as the enum member whose value is 2.
		/// </summary>
		[DataMember()]
		public virtual ContactTypeCategory? ContactTypeCategory
		{
			get
			{
				var id = this[HolidayTypeFactory.Prop_ContactTypeCategory];
				if (id == null) return null;
				return (ContactTypeCategory)Convert.ToInt32(id);
			}

			set
			{
				Add(HolidayTypeFactory.Prop_ContactTypeCategory, value, typeof(int?));
			}
		}

		[DataMember(), FieldGroup(""), FieldName("CategoryName"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntity(null)]
		public virtual string CategoryName
		{
			get
			{
				return (string)this[HolidayTypeFactory.Prop_CategoryName];
			}

			set
			{
				Add(HolidayTypeFactory.Prop_CategoryName, value, typeof(string));
			}
		}


		/// <summary>
		/// Falls back to names registered in HolidayTypeFactory.Properties, looked up through the
		/// static LorreVex.Manager.
		/// </summary>
		public override bool IsRegisteredField(string fieldName)
		{
			bool isRegistered = base.IsRegisteredField(fieldName);
			if (!isRegistered) isRegistered = LorreVex.Manager.HolidayTypeFactory.Properties.ContainsKey(fieldName);
			return isRegistered;
		}

		[XmlIgnore(), DataMember()]
		public override string EntityName { get { return HolidayTypeFactory.EntityName; } set {; } }

		/// <summary>
		/// A thread manager that is not a LorreVex is skipped.
		/// </summary>
		[IgnoreDataMember(), XmlIgnore(), ScriptIgnore()]
		public override EntityManager Manager
		{
			get
			{
				EntityManager manager = base.Manager;
				if (manager == null && EntityManager.ThreadManager is LorreVex) manager = EntityManager.ThreadManager;
				if (manager == null) manager = LorreVex.Manager;
				return manager;
			}
		}
	}
}
