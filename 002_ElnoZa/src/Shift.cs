/*
 * Holds one work shift record with its name, start and end times, and lazily loads the employee
 * department history rows that reference the shift. Each column value sits in the base entity's
 * field store under its database column name: getters read it through the indexer and cast it, and
 * setters hand it to Add with the declared type. The relation query goes through whichever manager
 * the Manager property resolves: the entity's own, then the thread's AdvEntityManager, then the
 * shared static one.
 */
using System;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Web.Script.Serialization;

namespace ElnoZa
{
    [Serializable]
    [DataContract]
    public class Shift : WebEntity
    {
        /// <summary>
        /// Cache for the related history rows, filled on the first read of
        /// EmployeeDepartmentHistoryList. Nothing here resets it, so changing ShiftId later keeps
        /// the old list.
        /// </summary>
        EmployeeDepartmentHistoryList _EmployeeDepartmentHistoryList = null;
        public Shift() { }
        #region Entity(Shift) Fields
        [DataMember]
        [FieldGroup("")]
        [FieldName("ShiftID")]
        [FieldOrder(0)]
        [TypeName("byte?")]
        [FieldTypeName("byte?")]
        [ForeignEntity(null)]
        public virtual byte? ShiftId
        {
            // The key is the column name ShiftID. The byte? cast gives null for a stored null and
            // throws if a value of another type such as int was stored.
            get { return (byte?)this["ShiftID"]; }
            set { Add("ShiftID", value, typeof(byte?)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("Name")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity(null)]
        public virtual string Name
        {
            get { return (string)this["Name"]; }
            set { Add("Name", value, typeof(string)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("StartTime")]
        [FieldOrder(0)]
        [TypeName("TimeSpan?")]
        [FieldTypeName("TimeSpan?")]
        [ForeignEntity(null)]
        public virtual TimeSpan? StartTime
        {
            // Start and end are separate nullable TimeSpan values; nothing here checks that
            // StartTime precedes EndTime.
            get { return (TimeSpan?)this["StartTime"]; }
            set { Add("StartTime", value, typeof(TimeSpan?)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("EndTime")]
        [FieldOrder(0)]
        [TypeName("TimeSpan?")]
        [FieldTypeName("TimeSpan?")]
        [ForeignEntity(null)]
        public virtual TimeSpan? EndTime
        {
            get { return (TimeSpan?)this["EndTime"]; }
            set { Add("EndTime", value, typeof(TimeSpan?)); }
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
            get { return (DateTime?)this["ModifiedDate"]; }
            set { Add("ModifiedDate", value, typeof(DateTime?)); }
        }
        #endregion
        #region Entity(Shift) Relations
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual EmployeeDepartmentHistoryList EmployeeDepartmentHistoryList
        {
            get
            {
                // The load happens only once and only with a key. ShiftId is bound as the @ShiftID
                // parameter, and the cast throws unless Manager resolves to an AdvEntityManager.
                if (_EmployeeDepartmentHistoryList == null && ShiftId != null)
                {
                    SqlWhereClause wc = new SqlWhereClause("WHERE EmployeeDepartmentHistory.ShiftID = @ShiftID", new object[] { "@ShiftID", ShiftId });
                    _EmployeeDepartmentHistoryList = ((AdvEntityManager)Manager).GetEmployeeDepartmentHistoryList(wc);
                }
                // A missing key or a null query result both end in an empty list, which is then
                // cached. A Shift created without an id therefore keeps returning an empty list
                // even after ShiftId is set.
                if (_EmployeeDepartmentHistoryList == null)
                {
                    _EmployeeDepartmentHistoryList = new EmployeeDepartmentHistoryList();
                }
                return _EmployeeDepartmentHistoryList;
            }
            // Assignments are ignored, so the relation cannot be replaced from outside.
            set { }
        }
        #endregion
        /// <summary>
        /// Checks if a specific field is registered for this entity type.
        /// </summary>
        /// <param name="fieldName">a propieties field name </param>
        /// <returns>returns true if fieldName is registered</returns>
        public override bool IsRegisteredField(string fieldName)
        {
            bool retVal = base.IsRegisteredField(fieldName);
            // The fallback check uses the ShiftFactory registry on the static
            // AdvEntityManager.Manager, independent of which manager this entity resolved.
            if (!retVal)
                retVal = AdvEntityManager.Manager.ShiftFactory.Properties.ContainsKey(fieldName);
            return retVal;
        }

        [DataMember]
        [XmlIgnore]
        public override string EntityName { get { return "Shift"; } set { } }
        [XmlIgnore]
        [ScriptIgnore]
        [IgnoreDataMember]
        public override EntityManager Manager
        {
            get
            {
                // The entity's own manager wins. A thread manager is taken only if it is an
                // AdvEntityManager, and otherwise the static shared manager is used.
                EntityManager retVal = base.Manager;
                if (retVal == null && EntityManager.ThreadManager is AdvEntityManager)
                    retVal = EntityManager.ThreadManager;
                if (retVal == null)
                    retVal = AdvEntityManager.Manager;
                return retVal;
            }
        }
    }
}
