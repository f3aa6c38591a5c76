using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace ElnoZa
{
	/// <summary>
	/// Represents a AwbUildVersion entity.
	/// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
	public class AwbUildVersion : WebEntity
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public AwbUildVersion()
			: base()
		{
		}

		#region Properties
		

		/// <summary>
		/// Gets or sets the value of SystemInformationId (Primary key for AWBuildVersion records.).
		/// This value may be NULL.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("SystemInformationID")]
        [FieldOrderAttribute(0)]
        [TypeNameAttribute("byte?")]
        [FieldTypeNameAttribute("byte?")]
        [ForeignEntityAttribute(null)]
		virtual public System.Nullable<byte> SystemInformationId
		{
			get
			{
				// The value is nullable byte, so ids are limited to 0 through 255.
				return ((System.Nullable<byte>)this["SystemInformationID"]);
			}
			set
			{
				this.Add("SystemInformationID", value, typeof(System.Nullable<byte>));
			}
		}

		/// <summary>
		/// Gets or sets the value of DatabaseVersion (Version number of the database in 9.yy.mm.dd.00 format.).
		/// This value may be NULL.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("Database Version")]
        [FieldOrderAttribute(0)]
        [TypeNameAttribute("string")]
        [FieldTypeNameAttribute("string")]
        [ForeignEntityAttribute(null)]
		virtual public string DatabaseVersion
		{
			get
			{
				// The column name contains a space and must be used exactly as written, unlike the
				// property name DatabaseVersion.
				return ((string)this["Database Version"]);
			}
			set
			{
				this.Add("Database Version", value, typeof(string));
			}
		}

		/// <summary>
		/// Gets or sets the value of VersionDate (IDate and time the record was last updated.).
		/// This value may be NULL.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("VersionDate")]
        [FieldOrderAttribute(0)]
        [TypeNameAttribute("DateTime?")]
        [FieldTypeNameAttribute("DateTime?")]
        [ForeignEntityAttribute(null)]
		virtual public System.Nullable<DateTime> VersionDate
		{
			get
			{
				return ((System.Nullable<DateTime>)this["VersionDate"]);
			}
			set
			{
				this.Add("VersionDate", value, typeof(System.Nullable<DateTime>));
			}
		}

		/// <summary>
		/// Gets or sets the value of ModifiedDate (Date and time the record was last updated.).
		/// This value may be NULL.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("ModifiedDate")]
        [FieldOrderAttribute(0)]
        [TypeNameAttribute("DateTime?")]
        [FieldTypeNameAttribute("DateTime?")]
        [ForeignEntityAttribute(null)]
		virtual public System.Nullable<DateTime> ModifiedDate
		{
			get
			{
				return ((System.Nullable<DateTime>)this["ModifiedDate"]);
			}
			set
			{
				this.Add("ModifiedDate", value, typeof(System.Nullable<DateTime>));
			}
		}
		#endregion
		
		public override bool IsRegisteredField(string fieldName)
		{
			// Falls back to the AwbUildVersionFactory property map when the base entity does not
			// know the field.
			bool ret = base.IsRegisteredField(fieldName);
			
			if (ret == false)
				ret = AdvEntityManager.Manager.AwbUildVersionFactory.Properties.ContainsKey(fieldName);
				
			return ret;
		}
		
		#region Custom properties & methods
		
		#endregion

		#region Entity manager, events and overrides

		/// <summary>
		/// Gets an entity name.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.DataMember()]
		override public string EntityName
		{
			get
			{
				// The name is a literal here rather than a factory property; it must stay equal to
				// the one in AwbUildVersionList.
				return "AwbUildVersion";
			}
			set
			{
				// do nothing - this is read only
			}
		}

		/// <summary>
		/// Gets an entity manager.
		/// </summary>
		[System.Runtime.Serialization.IgnoreDataMember()]
		[XmlIgnore()]
		[System.Web.Script.Serialization.ScriptIgnore()]
		override public EntityManager Manager
		{
			get
			{
				// Resolution order: the attached manager, then the thread's manager if it is an
				// AdvEntityManager, then the shared one.
				EntityManager mngr = base.Manager;
				if (mngr == null && (EntityManager.ThreadManager is AdvEntityManager))
					mngr = EntityManager.ThreadManager;
				if (mngr == null)
					mngr = AdvEntityManager.Manager;
					
				return mngr;
			}
		}
		#endregion
	}

	/// <summary>
	/// Represents a AwbUildVersionList collection.
	/// </summary>
	[Serializable()]
	[System.Runtime.Serialization.DataContract()]
	public class AwbUildVersionList : WebEntityList<AwbUildVersion>
	{
		#region Properties

		/// <summary>
		/// Gets an entity name.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.DataMember()]
		override public string EntityName
		{
			get
			{
				// Must match AwbUildVersion.EntityName so that the list and its items resolve to
				// the same entity.
				return "AwbUildVersion";
			}
			set
			{
				// do nothing - this is read only
			}
		}

		#endregion
	}
}
