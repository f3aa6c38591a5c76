/*
 * Maps the Production.Illustration table to an entity, a typed list and a factory on the shared
 * Zalvalin web-entity base types. Illustration stores its three values in its base's keyed store
 * under their column names. It also exposes the related ProductModelIllustration rows, which it
 * loads lazily through the AdvEntityManager by its IllustrationID and then caches. The factory
 * registers the property-to-column mapping that IsRegisteredField falls back on. CreateEntity
 * returns entities wired to the manager's change and manager-lookup events, and GetItem loads one
 * row by key.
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
    /// One illustration row, whose column values live in the base entity's keyed store.
    /// </summary>
    [Serializable]
    [DataContract]
	public class Illustration : WebEntity
	{
        /// <summary>
        /// Cache of the related rows; filled on the first read of ProductModelIllustrationList and
        /// then reused.
        /// </summary>
        private ProductModelIllustrationList _ProductModelIllustrationList = null;

        [DataMember]
		[FieldGroup("")]
		[FieldName("IllustrationID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual int? IllustrationId
		{
			get
			{
				return (int?)this["IllustrationID"];
			}
			set
			{
				base.Add("IllustrationID", value, typeof(int?));
			}
		}

        [DataMember]
		[FieldGroup("")]
		[FieldName("Diagram")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual string Diagram
		{
			get
			{
				return (string)this["Diagram"];
			}
			set
			{
				base.Add("Diagram", value, typeof(string));
			}
		}

        [DataMember]
		[FieldGroup("")]
		[FieldName("ModifiedDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual DateTime? ModifiedDate
		{
			get
			{
				return (DateTime?)this["ModifiedDate"];
			}
			set
			{
				base.Add("ModifiedDate", value, typeof(DateTime?));
			}
		}

        /// <summary>
        /// Kept out of XML and data-contract serialization, so the related rows are never sent
        /// along with the illustration.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual ProductModelIllustrationList ProductModelIllustrationList
        {
            get
            {
                // A query runs only once per entity and only when a key exists; later reads return
                // the cached list even if IllustrationId changes.
                if (_ProductModelIllustrationList == null && (this.IllustrationId.HasValue))
                {
                    // The key is bound as the @IllustrationID parameter, for example
                    // IllustrationId 4 yields rows whose ProductModelIllustration.IllustrationID
                    // equals 4.
                    SqlWhereClause wc = new SqlWhereClause("WHERE ProductModelIllustration.IllustrationID = @IllustrationID", 
                        new object[] {
                                "@IllustrationID", IllustrationId
                        }
                    );
                    // Manager is cast to AdvEntityManager, which throws InvalidCastException if it
                    // is another EntityManager type.
                    _ProductModelIllustrationList =   ((AdvEntityManager)Manager).GetProductModelIllustrationList(wc);
                }
                // With no key, or if the lookup returned null, an empty list is cached, so callers
                // never receive null; that empty list stays cached after a key is assigned.
                if (_ProductModelIllustrationList == null)
                {
                    _ProductModelIllustrationList = new ProductModelIllustrationList();
                }
                return _ProductModelIllustrationList;
            }
            // Assignments are ignored; the list is only ever filled by the getter.
            set {
            }
        }

        /// <summary>
        /// Checks the base first, then the field names IllustrationFactory registered, reached
        /// through the static AdvEntityManager.Manager.
        /// </summary>
        public override bool IsRegisteredField(string fieldName)
        {
            bool result = base.IsRegisteredField(fieldName);

            if (!result)
                result = AdvEntityManager.Manager.IllustrationFactory.Properties.ContainsKey(fieldName);

            return result;
        }

        [XmlIgnore]
        [DataMember]
        public override string EntityName
        {
            get { return "Illustration"; }
            set {  }
        }

        /// <summary>
        /// Uses the base's manager, else the thread's manager only if it is an AdvEntityManager,
        /// else the static AdvEntityManager.Manager.
        /// </summary>
        [IgnoreDataMember, XmlIgnore, ScriptIgnore]
        public override EntityManager Manager
        {
            get
            {

                EntityManager manager = base.Manager;

                if (manager == null && EntityManager.ThreadManager is AdvEntityManager)
                    manager = EntityManager.ThreadManager;

                if (manager == null)
                    manager = AdvEntityManager.Manager;

                return manager;
            }
        }
	}

    /// <summary>
    /// Typed collection of Illustration entities that only fixes the entity name.
    /// </summary>
    [Serializable]
    [DataContract]
	public class IllustrationList : WebEntityList<Illustration>
	{
	
        [XmlIgnore]
        [DataMember]
        public override string EntityName
        {
            get { return "Illustration"; }
            set { }
        }


	}
	
	
	
	
	/// <summary>
	/// Builds, describes and loads Illustration entities for the table Production.Illustration.
	/// </summary>
	public class IllustrationFactory : WebEntityFactory<Illustration, IllustrationList>
	{
        public override void OnGetEntity(DbConnector conn, Illustration item )
        {
        }

		public override bool IsNew(DbConnector conn, Illustration item)
		{
			// New when marked New or when IllustrationId is null, so an entity without a key is
			// never treated as existing.
			return (item.EntityState == EntityState.New || !(item.IllustrationId.HasValue));
		}

		/// <summary>
		/// Protected; CreateFactory is the way in, and it supplies the owning manager.
		/// </summary>
		protected IllustrationFactory(EntityManager manager)
			: base(manager)
		{
            Manager = manager;
            this.TableSchema = "Production";
            this.TableName = "Illustration";
            // IllustrationID is the single key column, the same one GetItem takes.
            this.Fields = new string[] { "IllustrationID" };
            this.Query = null;
            this.Database = null;

            // Registered as property name, property type, column name, column type, group and
            // foreign entity; only the key differs between its property name and its column name.
            Properties.Add("IllustrationId", "int?", "IllustrationID", "int?", "", null);
            Properties.Add("Diagram", "string", "Diagram", "string", "", null);
            Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);

        }

        public static string Prop_IllustrationId = "IllustrationId";
        public static string Prop_Diagram = "Diagram";
        public static string Prop_ModifiedDate = "ModifiedDate";

        public static string Field_IllustrationId = "IllustrationID";
        public static string Field_Diagram = "Diagram";
        public static string Field_ModifiedDate = "ModifiedDate";

        [XmlIgnore]
        public static string EntityName
        {
            get { return "Illustration"; }
            set { }
        }

        [XmlIgnore]
        public static string EntityListName
        {
            get { return "IllustrationList"; }
            set { }
        }

        [XmlIgnore]
        public static string EntityFactoryName
        {
            get { return "IllustrationFactory"; }
            set { }
        }

		/// <summary>
		/// Internal factory method the manager uses to obtain this factory.
		/// </summary>
		internal static IllustrationFactory CreateFactory(EntityManager manager)
		{
			return new IllustrationFactory(manager);
		}


		/// <summary>
		/// Hooks the new entity to the current Manager's property-change handlers and its
		/// manager-lookup handler before returning it.
		/// </summary>
		public override Illustration CreateEntity()
		{
			Illustration item = new Illustration();
            item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return item;
		}


        /// <summary>
        /// Loads by key without a caller-supplied connection, passing 0 to GetEntity in that
        /// argument's place.
        /// </summary>
        public Illustration GetItem(int? illustrationId)
		{
			return GetEntity(0, illustrationId);
		}

        public Illustration GetItem(DbConnector conn, int? illustrationId)
		{
            return GetEntity(conn, illustrationId);
		}

        /// <summary>
        /// Throws InvalidCastException when Manager is not an AdvEntityManager.
        /// </summary>
        public AdvEntityManager AdvEntityManager
        {
            get { return (AdvEntityManager)Manager; }
        }

        public string Translate(string text)
        {
            // Supplies "Illustration" and the "ElnoZa" namespace as the context for the
            // translation lookup.
            return Manager.Translate(text, EntityName, typeof(Illustration).Namespace);
        }

	}
}
