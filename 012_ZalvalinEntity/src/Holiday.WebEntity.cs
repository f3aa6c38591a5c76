/*
 * Each typed property reads and writes the entity's keyed value store under HolidayFactory's Prop_
 * names, the same names the factory registers in its Properties. The V-prefixed properties build
 * the display title, subtitle and image key. Manager resolves an owning manager through a fallback
 * chain, so an entity with no manager of its own still reaches one.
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
	public class Holiday : WebEntity
	{
		/// <summary>
		/// The contact id as text, or null when no contact is linked.
		/// </summary>
		public override string VTitle
		{
			get
			{
				return ContactId == null ? null : ContactId.ToString();
			}
		}

		/// <summary>
		/// Missing parts show as "-/-". With type T, a begin date and no end, the result is "T -
		/// &lt;begin&gt;  until  -/- ". Dates use the current culture's short format, and "until"
		/// goes through the manager's translation.
		/// </summary>
		public override string VSubtitle
		{
			get
			{
				return (HolidayType ?? "-/-") + " - " +
					(HolidayBegin == null ? "-/-" : ((DateTime)HolidayBegin).ToShortDateString()) + " " +
					string.Format(" {0} ", Manager.Translate("until")) +
					(HolidayEnd == null ? "-/-" : ((DateTime)HolidayEnd).ToShortDateString()) + " ";
			}
		}

		/// <summary>
		/// Uses the entity name as the image key.
		/// </summary>
		public override string VImageName
		{
			get
			{
				return HolidayFactory.EntityName;
			}
		}

		/// <summary>
		/// The key column the factory lists in Fields.
		/// </summary>
		[DataMember(), FieldGroup(""), FieldName("HolidayId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?"), ForeignEntity(null)]
		public virtual long? HolidayId
		{
			get
			{
				return (long?)this[HolidayFactory.Prop_HolidayId];
			}

			set
			{
				Add(HolidayFactory.Prop_HolidayId, value, typeof(long?));
			}
		}

		[DataMember(), FieldGroup(""), FieldName("ContactId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?"), ForeignEntity(null)]
		public virtual long? ContactId
		{
			get
			{
				return (long?)this[HolidayFactory.Prop_ContactId];
			}

			set
			{
				Add(HolidayFactory.Prop_ContactId, value, typeof(long?));
			}
		}

		[DataMember(), FieldGroup(""), FieldName("HolidayType"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntity(null)]
		public virtual string HolidayType
		{
			get
			{
				return (string)this[HolidayFactory.Prop_HolidayType];
			}

			set
			{
				Add(HolidayFactory.Prop_HolidayType, value, typeof(string));
			}
		}

		[DataMember(), FieldGroup(""), FieldName("HolidayBegin"), FieldOrder(0), TypeName("DateTime?"), FieldTypeName("DateTime?"), ForeignEntity(null)]
		public virtual DateTime? HolidayBegin
		{
			get
			{
				return (DateTime?)this[HolidayFactory.Prop_HolidayBegin];
			}

			set
			{
				Add(HolidayFactory.Prop_HolidayBegin, value, typeof(DateTime?));
			}
		}

		/// <summary>
		/// Ordering against HolidayBegin is not enforced here; HolidayFactory.OnPreSaveEntity
		/// checks it before a save.
		/// </summary>
		[DataMember(), FieldGroup(""), FieldName("HolidayEnd"), FieldOrder(0), TypeName("DateTime?"), FieldTypeName("DateTime?"), ForeignEntity(null)]
		public virtual DateTime? HolidayEnd
		{
			get
			{
				return (DateTime?)this[HolidayFactory.Prop_HolidayEnd];
			}

			set
			{
				Add(HolidayFactory.Prop_HolidayEnd, value, typeof(DateTime?));
			}
		}

		[DataMember(), FieldGroup(""), FieldName("DetailInfo"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntity(null)]
		public virtual string DetailInfo
		{
			get
			{
				return (string)this[HolidayFactory.Prop_DetailInfo];
			}

			set
			{
				Add(HolidayFactory.Prop_DetailInfo, value, typeof(string));
			}
		}

		[DataMember(), FieldGroup(""), FieldName("Source"), FieldOrder(0), TypeName("int?"), FieldTypeName("int?"), ForeignEntity(null)]
		public virtual int? Source
		{
			get
			{
				return (int?)this[HolidayFactory.Prop_Source];
			}

			set
			{
				Add(HolidayFactory.Prop_Source, value, typeof(int?));
			}
		}

		[DataMember(), FieldGroup(""), FieldName("InternKey"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntity(null)]
		public virtual string InternKey
		{
			get
			{
				return (string)this[HolidayFactory.Prop_InternKey];
			}

			set
			{
				Add(HolidayFactory.Prop_InternKey, value, typeof(string));
			}
		}


		/// <summary>
		/// Also accepts names registered in HolidayFactory.Properties. That lookup goes through the
		/// static LorreVex.Manager, not through this entity's Manager.
		/// </summary>
		public override bool IsRegisteredField(string fieldName)
		{
			bool isRegistered = base.IsRegisteredField(fieldName);
			if (!isRegistered) isRegistered = LorreVex.Manager.HolidayFactory.Properties.ContainsKey(fieldName);
			return isRegistered;
		}

		[XmlIgnore(), DataMember()]
		public override string EntityName { get { return HolidayFactory.EntityName; } set {; } }

		/// <summary>
		/// Tries the manager set on the entity first, then the thread's manager if it is a
		/// LorreVex, then the static LorreVex.Manager. A thread manager of another type is skipped.
		/// The attributes keep it out of data-contract, XML and script serialization.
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
