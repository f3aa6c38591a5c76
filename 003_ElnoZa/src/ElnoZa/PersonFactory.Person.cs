/*
 * Defines the Person entity as a serializable bag of named values. Each typed property reads and
 * writes an indexer entry keyed by the database column name. Field registration and the owning
 * manager are both resolved through the AdvEntityManager singleton and its PersonFactory. That
 * factory's property table must list the same properties that are declared here.
 */
using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace ElnoZa
{
    [DataContract]
    public class Person : WebEntity
    {
        /// <summary>
        /// Returns a bare Person; unlike PersonFactory.CreateEntity, it attaches no change or
        /// manager event handlers.
        /// </summary>
        internal Person CreateEntity()
        {
            return new Person();
        }

        [DataMember]
        public virtual int? BusinessEntityId
        {
            // Keys use the column spelling, so "BusinessEntityID" rather than the property's
            // "BusinessEntityId". Add receives the declared type along with the value.
            get { return (int?)this["BusinessEntityID"];  }
            set { this.Add("BusinessEntityID", value, typeof(int?)); }
        }
        [DataMember]
        public virtual string PersonType
        {
            get { return (string)this["PersonType"];  }
            set { this.Add("PersonType", value, typeof(string)); }
        }
        [DataMember]
        public virtual bool? NameStyle
        {
            get { return (bool?)this["NameStyle"];  }
            set { this.Add("NameStyle", value, typeof(bool?)); }
        }
        [DataMember]
        public virtual string Title
        {
            get { return (string)this["Title"];  }
            set { this.Add("Title", value, typeof(string)); }
        }
        [DataMember]
        public virtual string FirstName
        {
            get { return (string)this["FirstName"];  }
            set { this.Add("FirstName", value, typeof(string)); }
        }
        [DataMember]
        public virtual string MiddleName
        {
            get { return (string)this["MiddleName"];  }
            set { this.Add("MiddleName", value, typeof(string)); }
        }
        [DataMember]
        public virtual string LastName
        {
            get { return (string)this["LastName"];  }
            set { this.Add("LastName", value, typeof(string)); }
        }
        [DataMember]
        public virtual string Suffix
        {
            get { return (string)this["Suffix"];  }
            set { this.Add("Suffix", value, typeof(string)); }
        }
        [DataMember]
        public virtual int? EmailPromotion
        {
            get { return (int?)this["EmailPromotion"];  }
            set { this.Add("EmailPromotion", value, typeof(int?)); }
        }
        [DataMember]
        public virtual string AdditionalContactInfo
        {
            get { return (string)this["AdditionalContactInfo"];  }
            set { this.Add("AdditionalContactInfo", value, typeof(string)); }
        }
        [DataMember]
        public virtual string Demographics
        {
            get { return (string)this["Demographics"];  }
            set { this.Add("Demographics", value, typeof(string)); }
        }
        [DataMember]
        public virtual Guid? Rowguid
        {
            // The key is the lower-case "rowguid", which matches the column name the factory maps
            // Rowguid to.
            get { return (Guid?)this["rowguid"];  }
            set { this.Add("rowguid", value, typeof(Guid?)); }
        }
        [DataMember]
        public virtual DateTime? ModifiedDate
        {
            get { return (DateTime?)this["ModifiedDate"];  }
            set { this.Add("ModifiedDate", value, typeof(DateTime?)); }
        }

        public override bool IsRegisteredField(string fieldName) 
        {
            // Looks the name up in the factory's property table, which the factory's constructor
            // fills. Reading PersonFactory here creates and registers the factory if that has not
            // happened yet.
            return AdvEntityManager.Manager.PersonFactory.Properties.ContainsKey(fieldName);
        }

        [DataMember]
        public override string EntityName
        {
            // The name is constant; the setter discards any value, so deserialization cannot
            // change it.
            get	{ return "Person"; }
            set { }
        }

        public override Zalvalin.Frame.EntityManager Manager
        {
            // Uses a manager the base class already holds, and otherwise falls back to the
            // AdvEntityManager singleton.
            get {return base.Manager ?? AdvEntityManager.Manager; }
        }
    }
}
