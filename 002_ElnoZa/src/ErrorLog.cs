/*
 * Maps the dbo.ErrorLog table to an entity, a typed list and a factory, all on the shared Zalvalin
 * web-entity base types. ErrorLog keeps no fields of its own: each property reads its base's
 * indexer and writes through base.Add, keyed by the column name. The factory's constructor fills a
 * Properties registry pairing property names, column names and types. IsRegisteredField falls back
 * on that registry, so the factory on AdvEntityManager.Manager has to exist before the fallback
 * runs. Entities made by CreateEntity are hooked to the manager's change and manager-lookup
 * events, and GetItem loads one row by its ErrorLogID key.
 */
using System;
using Zalvalin.Basics;
using Zalvalin.Frame;


using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;


using System.Runtime.Serialization;

using System.Xml.Serialization;
using System.Web.Script.Serialization;

namespace ElnoZa
{
    /// <summary>
    /// One error record, with its values held in the base entity's keyed store rather than in
    /// backing fields.
    /// </summary>
    [Serializable]
    [DataContract]
	public class ErrorLog : WebEntity
	{
        [DataMember]
		[FieldGroup("")]
		[FieldName("ErrorLogID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual int? ErrorLogId
		{
			// Unboxes whatever is stored under the column name; an absent value of null comes back
			// as null, while a value stored as another type makes the cast throw.
			get
			{
				return (int?)this["ErrorLogID"];
			}
			set
			{
				// Writes under the column name "ErrorLogID", not the property name "ErrorLogId",
				// together with the declared type; the getter reads the same key.
				base.Add("ErrorLogID", value, typeof(int?));
			}
		}

        [DataMember]
		[FieldGroup("")]
		[FieldName("ErrorTime")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual DateTime? ErrorTime
		{
			get
			{
				return (DateTime?)this["ErrorTime"];
			}
			set
			{
				base.Add("ErrorTime", value, typeof(DateTime?));
			}
		}

        [DataMember]
		[FieldGroup("")]
		[FieldName("UserName")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual string UserName
		{
			get
			{
				return (string)this["UserName"];
			}
			set
			{
				base.Add("UserName", value, typeof(string));
			}
		}

        [DataMember]
		[FieldGroup("")]
		[FieldName("ErrorNumber")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual int? ErrorNumber
		{
			get
			{
				return (int?)this["ErrorNumber"];
			}
			set
			{
				base.Add("ErrorNumber", value, typeof(int?));
			}
		}

        [DataMember]
		[FieldGroup("")]
		[FieldName("ErrorSeverity")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual int? ErrorSeverity
		{
			get
			{
				return (int?)this["ErrorSeverity"];
			}
			set
			{
				base.Add("ErrorSeverity", value, typeof(int?));
			}
		}

        [DataMember]
		[FieldGroup("")]
		[FieldName("ErrorState")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual int? ErrorState
		{
			get
			{
				return (int?)this["ErrorState"];
			}
			set
			{
				base.Add("ErrorState", value, typeof(int?));
			}
		}

        [DataMember]
		[FieldGroup("")]
		[FieldName("ErrorProcedure")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual string ErrorProcedure
		{
			get
			{
				return (string)this["ErrorProcedure"];
			}
			set
			{
				base.Add("ErrorProcedure", value, typeof(string));
			}
		}

        [DataMember]
		[FieldGroup("")]
		[FieldName("ErrorLine")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual int? ErrorLine
		{
			get
			{
				return (int?)this["ErrorLine"];
			}
			set
			{
				base.Add("ErrorLine", value, typeof(int?));
			}
		}

        [DataMember]
		[FieldGroup("")]
		[FieldName("ErrorMessage")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual string ErrorMessage
		{
			get
			{
				return (string)this["ErrorMessage"];
			}
			set
			{
				base.Add("ErrorMessage", value, typeof(string));
			}
		}

        /// <summary>
        /// First asks the base, then falls back to the field names this entity's factory registered
        /// in its constructor.
        /// </summary>
        public override bool IsRegisteredField(string fieldName)
        {
            bool result = base.IsRegisteredField(fieldName);

            // This reaches the factory through the static AdvEntityManager.Manager, not through
            // this entity's own Manager.
            if (!result)
                result = AdvEntityManager.Manager.ErrorLogFactory.Properties.ContainsKey(fieldName);

            return result;
        }

        [XmlIgnore]
        [DataMember]
        public override string EntityName
        {
            get { return "ErrorLog"; }
            // Assignments are ignored, so the name stays "ErrorLog" even after deserialization
            // supplies a different value.
            set {  }
        }

        /// <summary>
        /// Chooses a manager in three steps: the one the base holds, then the thread's manager if
        /// it is an AdvEntityManager, then the static AdvEntityManager.Manager.
        /// </summary>
        [IgnoreDataMember, XmlIgnore, ScriptIgnore]
        public override EntityManager Manager
        {
            get
            {

                EntityManager manager = base.Manager;

                // A thread manager of any other EntityManager type is skipped here and the static
                // manager is used instead.
                if (manager == null && EntityManager.ThreadManager is AdvEntityManager)
                    manager = EntityManager.ThreadManager;

                if (manager == null)
                    manager = AdvEntityManager.Manager;

                return manager;
            }
        }
	}

    /// <summary>
    /// Typed collection of ErrorLog entities; it adds only the fixed entity name.
    /// </summary>
    [Serializable]
    [DataContract]
	public class ErrorLogList : WebEntityList<ErrorLog>
	{
	
        [XmlIgnore]
        [DataMember]
        public override string EntityName
        {
            get { return "ErrorLog"; }
            set { }
        }


	}
	
	
	
	
	/// <summary>
	/// Builds, describes and loads ErrorLog entities for the table dbo.ErrorLog.
	/// </summary>
	public class ErrorLogFactory : WebEntityFactory<ErrorLog, ErrorLogList>
	{
        public override void OnGetEntity(DbConnector conn, ErrorLog item )
        {
        }

		public override bool IsNew(DbConnector conn, ErrorLog item)
		{
			// A row counts as new when it is marked New or has no key; for example, a loaded
			// entity whose ErrorLogId is set to null is treated as new.
			return (item.EntityState == EntityState.New || !(item.ErrorLogId.HasValue));
		}

		/// <summary>
		/// Protected, so instances come from CreateFactory, which passes in the owning manager.
		/// </summary>
		protected ErrorLogFactory(EntityManager manager)
			: base(manager)
		{
            Manager = manager;
            this.TableSchema = "dbo";
            this.TableName = "ErrorLog";
            // ErrorLogID is the only key column, matching the id GetItem accepts.
            this.Fields = new string[] { "ErrorLogID" };
            this.Query = null;
            this.Database = null;

            // Arguments run property name, property type, column name, column type, group, foreign
            // entity; only the key differs between its property name and its column name.
            Properties.Add("ErrorLogId", "int?", "ErrorLogID", "int?", "", null);
            Properties.Add("ErrorTime", "DateTime?", "ErrorTime", "DateTime?", "", null);
            Properties.Add("UserName", "string", "UserName", "string", "", null);
            Properties.Add("ErrorNumber", "int?", "ErrorNumber", "int?", "", null);
            Properties.Add("ErrorSeverity", "int?", "ErrorSeverity", "int?", "", null);
            Properties.Add("ErrorState", "int?", "ErrorState", "int?", "", null);
            Properties.Add("ErrorProcedure", "string", "ErrorProcedure", "string", "", null);
            Properties.Add("ErrorLine", "int?", "ErrorLine", "int?", "", null);
            Properties.Add("ErrorMessage", "string", "ErrorMessage", "string", "", null);

        }

        /// <summary>
        /// Property names, the names the entity exposes in code.
        /// </summary>
        public static string Prop_ErrorLogId = "ErrorLogId";
        public static string Prop_ErrorTime = "ErrorTime";
        public static string Prop_UserName = "UserName";
        public static string Prop_ErrorNumber = "ErrorNumber";
        public static string Prop_ErrorSeverity = "ErrorSeverity";
        public static string Prop_ErrorState = "ErrorState";
        public static string Prop_ErrorProcedure = "ErrorProcedure";
        public static string Prop_ErrorLine = "ErrorLine";
        public static string Prop_ErrorMessage = "ErrorMessage";

        /// <summary>
        /// Column names, the keys the entity's indexer and Add use.
        /// </summary>
        public static string Field_ErrorLogId = "ErrorLogID";
        public static string Field_ErrorTime = "ErrorTime";
        public static string Field_UserName = "UserName";
        public static string Field_ErrorNumber = "ErrorNumber";
        public static string Field_ErrorSeverity = "ErrorSeverity";
        public static string Field_ErrorState = "ErrorState";
        public static string Field_ErrorProcedure = "ErrorProcedure";
        public static string Field_ErrorLine = "ErrorLine";
        public static string Field_ErrorMessage = "ErrorMessage";

        [XmlIgnore]
        public static string EntityName
        {
            get { return "ErrorLog"; }
            set { }
        }

        [XmlIgnore]
        public static string EntityListName
        {
            get { return "ErrorLogList"; }
            set { }
        }

        [XmlIgnore]
        public static string EntityFactoryName
        {
            get { return "ErrorLogFactory"; }
            set { }
        }

		/// <summary>
		/// Internal entry point through which a manager gets its factory.
		/// </summary>
		internal static ErrorLogFactory CreateFactory(EntityManager manager)
		{
			return new ErrorLogFactory(manager);
		}


		/// <summary>
		/// A new ErrorLog created here reports property changes to Manager and asks Manager when it
		/// needs an entity manager; one made with new ErrorLog() directly has none of these hooks.
		/// </summary>
		public override ErrorLog CreateEntity()
		{
			ErrorLog item = new ErrorLog();
            item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return item;
		}


        /// <summary>
        /// Loads one ErrorLog by key, passing 0 to GetEntity where the other overload passes a
        /// caller-supplied connection.
        /// </summary>
        public ErrorLog GetItem(int? errorLogId)
		{
			return GetEntity(0, errorLogId);
		}

        public ErrorLog GetItem(DbConnector conn, int? errorLogId)
		{
            return GetEntity(conn, errorLogId);
		}

        /// <summary>
        /// The cast throws InvalidCastException if Manager is not an AdvEntityManager.
        /// </summary>
        public AdvEntityManager AdvEntityManager
        {
            get { return (AdvEntityManager)Manager; }
        }

        public string Translate(string text)
        {
            // Passes the text along with the entity name "ErrorLog" and this namespace, "ElnoZa",
            // as context for the lookup.
            return Manager.Translate(text, EntityName, typeof(ErrorLog).Namespace);
        }

	}
}
