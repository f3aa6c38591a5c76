/*
 * Models a named setting stored in dbo.UserSetting, either tied to one user through UserId or
 * server-wide when UserId is null. It also provides the setting's list type and a factory that
 * creates, loads and saves settings. Property values live in the WebEntity base store under their
 * field names, and the factory registers the same names in Properties. User settings are looked up
 * in the active user's loaded setting list and replaced by deleting the old row and inserting a
 * new one in one transaction. Server settings are read straight from the table by name.
 */
using System;
using System.Linq;

using System.Data.SqlClient;
using System.Xml.Serialization;

using Zalvalin.Basics;
using Zalvalin.Entity;
using Zalvalin.Frame;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;

namespace Zalvalin.Entity
{
	/// <summary>
	/// Each property reads its value by field name from the base store and casts it back to its
	/// declared type. The setter stores the value through base.Add together with the type.
	/// </summary>
	[Serializable()]
	[DataContract]
  public class UserSetting : WebEntity
  {
		#region PROPERTIES

    /// <summary>
    /// SettingsId is the key column that the factory lists in Fields, and GetItem looks settings up
    /// by it.
    /// </summary>
    [FieldGroup("")]
    [FieldName("SettingsId")]
    [FieldOrder(0)]
    [TypeName("long?")]
    [FieldTypeName("long?")]
    [ForeignEntity(null)]
    [DataMember]
    public virtual System.Nullable<long> SettingsId
    {
      get{ return (System.Nullable<long>)base["SettingsId"];}
      set{ base.Add("SettingsId", value, typeof(System.Nullable<long>)); }
    }


    /// <summary>
    /// UserId links to UserProfile; rows where it is null are the server settings that
    /// GetServerSetting reads.
    /// </summary>
    [FieldGroup("")]
    [FieldName("UserId")]
    [FieldOrder(0)]
    [TypeName("long?")]
    [FieldTypeName("long?")]
    [ForeignEntity("UserProfile")]
    [DataMember]
    public virtual System.Nullable<long> UserId
    {
      get{ return (System.Nullable<long>)base["UserId"];}
      set{ base.Add("UserId", value, typeof(System.Nullable<long>)); }
    }


    [FieldGroup("")]
    [FieldName("Name")]
    [FieldOrder(0)]
    [TypeName("string")]
    [FieldTypeName("string")]
    [ForeignEntity(null)]
    [DataMember]
    public virtual string Name
    {
      get{ return (string)base["Name"];}
      set{ base.Add("Name", value, typeof(string)); }
    }


    [FieldGroup("")]
    [FieldName("Value")]
    [FieldOrder(0)]
    [TypeName("string")]
    [FieldTypeName("string")]
    [ForeignEntity(null)]
    [DataMember]
    public virtual string Value
    {
      get{ return (string)base["Value"];}
      set{ base.Add("Value", value, typeof(string)); }
    }


    /// <summary>
    /// DateValue and NumberValue are typed alternatives to Value; SaveUserSetting fills only Name,
    /// Value and UserId.
    /// </summary>
    [FieldGroup("")]
    [FieldName("DateValue")]
    [FieldOrder(0)]
    [TypeName("DateTime?")]
    [FieldTypeName("DateTime?")]
    [ForeignEntity(null)]
    [DataMember]
    public virtual System.Nullable<DateTime> DateValue
    {
      get{ return (System.Nullable<DateTime>)base["DateValue"];}
      set{ base.Add("DateValue", value, typeof(System.Nullable<DateTime>)); }
    }


    [FieldGroup("")]
    [FieldName("NumberValue")]
    [FieldOrder(0)]
    [TypeName("decimal?")]
    [FieldTypeName("decimal?")]
    [ForeignEntity(null)]
    [DataMember]
    public virtual System.Nullable<decimal> NumberValue
    {
      get{ return (System.Nullable<decimal>)base["NumberValue"];}
      set{ base.Add("NumberValue", value, typeof(System.Nullable<decimal>)); }
    }


    [FieldGroup("")]
    [FieldName("ExpireDate")]
    [FieldOrder(0)]
    [TypeName("DateTime?")]
    [FieldTypeName("DateTime?")]
    [ForeignEntity(null)]
    [DataMember]
    public virtual System.Nullable<DateTime> ExpireDate
    {
      get{ return (System.Nullable<DateTime>)base["ExpireDate"];}
      set{ base.Add("ExpireDate", value, typeof(System.Nullable<DateTime>)); }
    }


    [FieldGroup("")]
    [FieldName("CreateDate")]
    [FieldOrder(0)]
    [TypeName("DateTime?")]
    [FieldTypeName("DateTime?")]
    [ForeignEntity(null)]
    [DataMember]
    public virtual System.Nullable<DateTime> CreateDate
    {
      get{ return (System.Nullable<DateTime>)base["CreateDate"];}
      set{ base.Add("CreateDate", value, typeof(System.Nullable<DateTime>)); }
    }

		//----------------------------------------------------------------
    // Foreign Entities
		//----------------------------------------------------------------
    private UserProfile _UserProfile = null;

    /// <summary>
    /// The profile is loaded lazily from UserId and cached in _UserProfile; it is kept out of XML
    /// and data-contract serialization.
    /// </summary>
    [XmlIgnore()]
		[IgnoreDataMember()]
    virtual public UserProfile UserProfile
    {
      get
      {
				// Loads only when nothing is cached and UserId is set, so a null UserId returns
				// null without a lookup.
				if (_UserProfile == null && UserId != null)
				{
          _UserProfile = ((LorreVex)this.Manager).GetUserProfile((System.Nullable<long>)UserId);
          // An invalid lookup result clears the cache and throws, so a UserId without a matching
          // profile fails on first access.
          if (!_UserProfile.ResultInfo.IsValid)
          {
            _UserProfile = null;
            throw new Exception("wrong/missed constraint from UserSetting to UserProfile.");
          }
				}
        return _UserProfile;
      }
      set
      {
				// Assigning a profile also sets UserId, and assigning null clears both, so the key
				// and the cached object stay in step.
				UserId = value == null ? (long?)null : value.UserId;
        _UserProfile = value;
      }
    }

    #region MEMBERS

		public UserSetting()
		{
		}

		#endregion

		//----------------------------------------------------------------
    // Methods
		//----------------------------------------------------------------
    public override bool IsRegisteredField(string fieldName)
    {
        // A name the base class does not recognise is still accepted if the factory registered it
        // in Properties.
        bool ok = base.IsRegisteredField(fieldName);
        if (!ok)
          ok = LorreVex.Manager.UserSettingFactory.Properties.ContainsKey(fieldName);
        return ok;
    }

    #endregion

		#region Object Identity

		/// <summary>
		/// The name is fixed; the empty setter drops any value assigned during deserialization.
		/// </summary>
		[XmlIgnore()]
		[DataMember]
		public override string EntityName
		{
			get
			{
				return "UserSetting";
			}
			set
			{ }
		}

		#endregion

		#region Helper functions
		[IgnoreDataMember()]                                // required by DotNet serialization
		[XmlIgnore()]                                       // required by XmlSerialization
		[ScriptIgnore()]                                    // required by JSON serialization
		public override EntityManager Manager
		{
			// Lookup order: the entity's own manager, then the thread manager if it is a LorreVex,
			// then the static LorreVex.Manager.
			get
			{
				EntityManager manager = base.Manager;
				if (manager == null)
				{
					if (EntityManager.ThreadManager is LorreVex)
						manager = EntityManager.ThreadManager;
				}
				if (manager == null)
					manager = LorreVex.Manager;
				return manager;
			}
		}
		#endregion
 	}


	/// <summary>
	/// A typed collection of UserSetting that reports the same entity name as its items.
	/// </summary>
	[Serializable()]
	[DataContract]
  public class UserSettingList : WebEntityList<UserSetting>
  {
		#region MEMBERS
		
		/// <summary>
		/// Constructor list
		/// </summary>
    public UserSettingList()
		{
		}
 
		#endregion
	
		//-------------------------------------------------------------
    // Object Identity
		//-------------------------------------------------------------
		[XmlIgnore()]
		[DataMember]
		public override string EntityName
		{
			get
			{
				return "UserSetting";
			}
			set
			{ }
		}
	}

	// ============================================================================
	// CLASS: UserSettingFactory
	// ============================================================================
	public class UserSettingFactory : WebEntityFactory<UserSetting, UserSettingList>
  {

    /// <summary>
    /// Property and column names are identical, so each Prop_ constant equals its Field_
    /// counterpart.
    /// </summary>
    static public string Prop_SettingsId = "SettingsId";
    static public string Prop_UserId = "UserId";
    static public string Prop_Name = "Name";
    static public string Prop_Value = "Value";
    static public string Prop_DateValue = "DateValue";
    static public string Prop_NumberValue = "NumberValue";
    static public string Prop_ExpireDate = "ExpireDate";
    static public string Prop_CreateDate = "CreateDate";

    static public string Field_SettingsId = "SettingsId";
    static public string Field_UserId = "UserId";
    static public string Field_Name = "Name";
    static public string Field_Value = "Value";
    static public string Field_DateValue = "DateValue";
    static public string Field_NumberValue = "NumberValue";
    static public string Field_ExpireDate = "ExpireDate";
    static public string Field_CreateDate = "CreateDate";

		//--------------------------------------------
    // Object Identity
		//--------------------------------------------
		[XmlIgnore()]
    static public string EntityName
		{
			get
			{
				return "UserSetting";
			}
			set 
			{ }
		}
		[XmlIgnore()]
    static public string EntityListName
		{
			get
			{
				return "UserSettingList";
			}
			set 
			{ }
		}
		[XmlIgnore()]
    static public string EntityFactoryName
		{
			get
			{
				return "UserSettingFactory";
			}
			set 
			{ }
		}


    protected override void OnInit()
    {
      base.OnInit();
      // Changes to settings are not written to the change log.
      IsChangeLogEnabled = false;
    }
    // ------------------------------------------------------------------------
    // CreateFactory
    // ------------------------------------------------------------------------
    static internal UserSettingFactory CreateFactory(EntityManager manager)
    {
			return new UserSettingFactory(manager);
    }

		/// <summary>
		/// Constructor for UserSettingFactory
		/// </summary>
    protected UserSettingFactory (EntityManager manager) : base(manager)
    {
      // Maps the entity to dbo.UserSetting with SettingsId as the single key field; GetItem passes
      // exactly one key value to match.
      Manager = manager;

      TableSchema = "dbo"; 
      TableName = "UserSetting";
			Fields = new string[] { "SettingsId"};
			Query = null;
			
			Database = null;
      // Each entry registers a property name and type with its column name and type; only UserId
      // names a foreign entity, UserProfile.
      Properties.Add("SettingsId", "long?", "SettingsId", "long?", "", null);
      Properties.Add("UserId", "long?", "UserId", "long?", "", "UserProfile");
      Properties.Add("Name", "string", "Name", "string", "", null);
      Properties.Add("Value", "string", "Value", "string", "", null);
      Properties.Add("DateValue", "DateTime?", "DateValue", "DateTime?", "", null);
      Properties.Add("NumberValue", "decimal?", "NumberValue", "decimal?", "", null);
      Properties.Add("ExpireDate", "DateTime?", "ExpireDate", "DateTime?", "", null);
      Properties.Add("CreateDate", "DateTime?", "CreateDate", "DateTime?", "", null);
    }

    // ------------------------------------------------------------------------
    // Create Entity
    // ------------------------------------------------------------------------
    override public UserSetting CreateEntity()
    {
      // Hooks the new entity's change and manager-request events to this factory's manager before
      // handing it out.
      UserSetting item = new UserSetting();
      item.PropertyChanging += new PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
      item.PropertyChanged += new PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
      item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
      return item;
    }

    /// <summary>
    /// Called after CreateEntity when the Item is added to a collection.
    /// This method must define all parent mandatory constraints.
    /// <param name="item">the entity (no ascendent entity)</param>
    /// <param name="parent">the parent that invokes the action</param>
    /// </summary>
    override public void OnCreateEntityAuto(UserSetting item, WebEntity parent)
    {
      base.OnCreateEntityAuto(item, parent);

			// parent is all parents (not a single parent)
      if (parent == null)
				return;

      // Under a UserProfile parent, assigning UserProfile also sets UserId; any other parent
      // leaves the setting unlinked.
      if (parent is UserProfile)
      {
        item.UserProfile = (UserProfile)parent;
        return;
      }
    }

		//----------------------------------------------------------
		// Utilizare: Row = GetItem(conn, ...);
		public UserSetting GetItem(Nullable<long> settingsId)
		{
			// Reads through GetEntity by index 0 with SettingsId as the only key value; the second
			// overload reads on the given connection.
			return GetEntity(0, new object[] { settingsId});
		}

		public UserSetting GetItem(DbConnector conn, Nullable<long> settingsId)
		{
			return GetEntity(conn,            new object[] { settingsId});
		}


		#region Helper functions
		[XmlIgnore()]
		public LorreVex LorreVex
		{
			// Casts Manager to LorreVex; the setting helpers below reach the active user through
			// it.
			get { return (LorreVex)Manager; }
		}

    public string Translate(string text)
    {
      // Translation is scoped to the UserSetting entity name and this namespace.
      return Manager.Translate(text, EntityName, typeof(UserSetting).Namespace);
    }

    public UserSetting GetUserSettingByName(string name)
    {
      // Searches the active user's UserSettingList with Zeichen.Eq on Name and returns the first
      // match or null.
      var userProfile = LorreVex.UserProfileFactory.ActiveUserProfile;
      var items = from x in userProfile.UserSettingList
                  where Zeichen.Eq(x.Name, name)
                  select x;
      if (items.Count() == 0)
        return null;
      return items.First();
    }

    public bool SaveUserSetting(string name, string value)
    {
      // find existing one
      UserSetting setting = GetUserSettingByName(name);

      // not found: create one
      using (var conn = new DbConnector(TransactionLevel.TransactionRequired))
      {
        // found: remove it
        if (setting != null)
        {
          // The old row is deleted on the same connection as the insert below, so both are covered
          // by the one Commit.
          RemoveEntity(conn, setting);
        }

        // A new entity is always saved, so the old SettingsId, DateValue, NumberValue and
        // ExpireDate are not carried over.
        setting = new UserSetting();
        setting.Name = name;
        setting.Value = value;
        setting.UserId = LorreVex.UserProfileFactory.ActiveUserProfile.UserId;
        setting = SaveEntity(conn, setting);
        conn.Commit();
      }
      // Returns whether the save result was valid, not whether a previous value existed.
      return setting.ResultInfo.IsValid;
    }

    // --------------------------------------------------------
    #endregion

    // --------------------------------------------------------
    #region Server settings

    public UserSetting GetServerSetting(string name)
    {
      // Without a connection the lookup runs through GetEntities with a null connector.
      return GetServerSetting(null, name);
    }

    public UserSetting GetServerSetting(DbConnector conn, string name)
    {
      // Server settings are rows with a null UserId; the name is bound as the @Name parameter, and
      // the first matching row or null is returned.
      var items = GetEntities(conn, new SqlWhereClause("WHERE UserId IS NULL AND Name=@Name", "@Name", name));
      if (items.Count > 0)
        return items[0];

      return null;
    }
    #endregion
  }
}
