/*
 * Maps the HumanResources.JobCandidate table to an entity, a typed list and a factory on the
 * shared Zalvalin web-entity base types. JobCandidate keeps its values in the base's keyed store
 * under their column names and links to an Employee through BusinessEntityID. That Employee is
 * fetched lazily from the AdvEntityManager and cached, and the fetch throws if the stored id finds
 * no valid Employee. Assigning the Employee writes its key back into BusinessEntityId. When the
 * framework creates candidates automatically under an Employee parent, the factory sets this
 * back-reference. The factory also registers the column mapping that IsRegisteredField falls back
 * on.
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
    /// One job candidate row, with an optional link to the Employee it belongs to.
    /// </summary>
    [Serializable]
    [DataContract]
	public class JobCandidate : WebEntity
	{
        /// <summary>
        /// Cached Employee; filled by the Employee getter or by its setter.
        /// </summary>
        private Employee _Employee = null;

        [DataMember]
		[FieldGroup("")]
		[FieldName("JobCandidateID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual int? JobCandidateId
		{
			get
			{
				return (int?)this["JobCandidateID"];
			}
			set
			{
				base.Add("JobCandidateID", value, typeof(int?));
			}
		}

        /// <summary>
        /// Foreign key to Employee, marked as such here and again in the factory's Properties
        /// registration.
        /// </summary>
        [DataMember]
		[FieldGroup("")]
		[FieldName("BusinessEntityID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("Employee")]
		public virtual int? BusinessEntityId
		{
			get
			{
				return (int?)this["BusinessEntityID"];
			}
			set
			{
				base.Add("BusinessEntityID", value, typeof(int?));
			}
		}

        [DataMember]
		[FieldGroup("")]
		[FieldName("Resume")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual string Resume
		{
			get
			{
				return (string)this["Resume"];
			}
			set
			{
				base.Add("Resume", value, typeof(string));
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
        /// Kept out of XML and data-contract serialization; only BusinessEntityId travels with the
        /// candidate.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual Employee Employee
        {
            get
            {
                // Loads only when nothing is cached and a key is present; with BusinessEntityId
                // null the getter returns whatever is cached, which is null unless the setter
                // stored an Employee.
                if (_Employee == null && this.BusinessEntityId != null)
                {
                    _Employee = ((AdvEntityManager)Manager).GetEmployee(this.BusinessEntityId);
    
                    // A lookup without a valid result is not cached; the cache is cleared first,
                    // so the next read tries the lookup again.
                    if (!_Employee.ResultInfo.IsValid)
                    {
                        _Employee = null;
                        throw new Exception("wrong/missed constraint from JobCandidate to Employee.");
                    }
                }
                return _Employee;
            }
            set {
                // Copies the Employee's key into this row's foreign key, or null when the Employee
                // is cleared, so the key and the cached object agree.
                this.BusinessEntityId = value == null ? (int?) 	null : value.BusinessEntityId;
                _Employee = value;
            }
        }

        /// <summary>
        /// Falls back from the base check to the field names JobCandidateFactory registered, found
        /// through the static AdvEntityManager.Manager.
        /// </summary>
        public override bool IsRegisteredField(string fieldName)
        {
            bool result = base.IsRegisteredField(fieldName);

            if (!result)
                result = AdvEntityManager.Manager.JobCandidateFactory.Properties.ContainsKey(fieldName);

            return result;
        }

        [XmlIgnore]
        [DataMember]
        public override string EntityName
        {
            get { return "JobCandidate"; }
            set {  }
        }

        /// <summary>
        /// Prefers the base's manager, then an AdvEntityManager on the thread, then the static
        /// AdvEntityManager.Manager.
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
    /// Typed collection of JobCandidate entities that only fixes the entity name.
    /// </summary>
    [Serializable]
    [DataContract]
	public class JobCandidateList : WebEntityList<JobCandidate>
	{
	
        [XmlIgnore]
        [DataMember]
        public override string EntityName
        {
            get { return "JobCandidate"; }
            set { }
        }


	}
	
	
	
	
	/// <summary>
	/// Builds, describes and loads JobCandidate entities for the table HumanResources.JobCandidate.
	/// </summary>
	public class JobCandidateFactory : WebEntityFactory<JobCandidate, JobCandidateList>
	{
        public override void OnGetEntity(DbConnector conn, JobCandidate item )
        {
        }

		public override bool IsNew(DbConnector conn, JobCandidate item)
		{
			// New when marked New or lacking a JobCandidateId, so an entity without a key is
			// always new.
			return (item.EntityState == EntityState.New || !(item.JobCandidateId.HasValue));
		}

		/// <summary>
		/// Protected; created through CreateFactory with its owning manager.
		/// </summary>
		protected JobCandidateFactory(EntityManager manager)
			: base(manager)
		{
            Manager = manager;
            this.TableSchema = "HumanResources";
            this.TableName = "JobCandidate";
            // JobCandidateID is the single key column used by GetItem.
            this.Fields = new string[] { "JobCandidateID" };
            this.Query = null;
            this.Database = null;

            Properties.Add("JobCandidateId", "int?", "JobCandidateID", "int?", "", null);
            // The final "Employee" argument names the foreign entity for this column, the same
            // name the ForeignEntity attribute on BusinessEntityId gives.
            Properties.Add("BusinessEntityId", "int?", "BusinessEntityID", "int?", "", "Employee");
            Properties.Add("Resume", "string", "Resume", "string", "", null);
            Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);

        }

        public static string Prop_JobCandidateId = "JobCandidateId";
        public static string Prop_BusinessEntityId = "BusinessEntityId";
        public static string Prop_Resume = "Resume";
        public static string Prop_ModifiedDate = "ModifiedDate";

        public static string Field_JobCandidateId = "JobCandidateID";
        public static string Field_BusinessEntityId = "BusinessEntityID";
        public static string Field_Resume = "Resume";
        public static string Field_ModifiedDate = "ModifiedDate";

        [XmlIgnore]
        public static string EntityName
        {
            get { return "JobCandidate"; }
            set { }
        }

        [XmlIgnore]
        public static string EntityListName
        {
            get { return "JobCandidateList"; }
            set { }
        }

        [XmlIgnore]
        public static string EntityFactoryName
        {
            get { return "JobCandidateFactory"; }
            set { }
        }

		/// <summary>
		/// Internal factory method the manager uses to obtain this factory.
		/// </summary>
		internal static JobCandidateFactory CreateFactory(EntityManager manager)
		{
			return new JobCandidateFactory(manager);
		}


		/// <summary>
		/// Each entity made here reports property changes to Manager and gets its entity manager
		/// through Manager.AquireEntityManager.
		/// </summary>
		public override JobCandidate CreateEntity()
		{
			JobCandidate item = new JobCandidate();
            item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return item;
		}

		/// <summary>
		/// Runs the base handling first and only then sets the back-reference, so an Employee
		/// parent's key ends up in the new candidate.
		/// </summary>
		public override void OnCreateEntityAuto(JobCandidate item, WebEntity parent)
		{
            base.OnCreateEntityAuto(item, parent);
			// Init back-references for automatically created items.
            if (parent == null)
                return;

            if (parent is Employee)
            {
               // Goes through the Employee setter, so a parent with BusinessEntityId 7 gives the
               // candidate BusinessEntityId 7 and caches that parent; parents of any other type
               // are left alone.
               item.Employee = (Employee)parent;
            }
		}


        /// <summary>
        /// Loads by key, passing 0 to GetEntity where the other overload passes a caller-supplied
        /// connection.
        /// </summary>
        public JobCandidate GetItem(int? jobCandidateId)
		{
			return GetEntity(0, jobCandidateId);
		}

        public JobCandidate GetItem(DbConnector conn, int? jobCandidateId)
		{
            return GetEntity(conn, jobCandidateId);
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
            // Passes "JobCandidate" and the "ElnoZa" namespace as context for the translation.
            return Manager.Translate(text, EntityName, typeof(JobCandidate).Namespace);
        }

	}
}
