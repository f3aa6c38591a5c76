using System;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

using Zalvalin.Basics;
using Zalvalin.Frame;
using Zalvalin.Entity;
using Zalvalin.Info;

namespace Zalvalin.Entity {
    /// <summary>
    /// User Login
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserLogin : WebEntity {

        #region PROPERTIES
        /// <summary>
        /// The name of a background image
        /// </summary>
        public override string VImageName {
            // Fixed background image name for the login form; every UserLogin returns login.
            get {
                return "login";
            }
        }
        
        /// <summary>
        /// ContactKey
        /// the data type of this property is: symbol 'Guid?'
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("ContactKey")]
        [FieldOrder(0)]
        [TypeName("Guid?")]
        [FieldTypeName("Guid?")]
        [ForeignEntity(null)]
        public virtual Guid? ContactKey {
            get {
                // Only null or a boxed Guid can be stored here; any other stored type makes the
                // cast throw.
                return (Guid?) this["ContactKey"];
            }
            set {
                Add("ContactKey", value, typeof(Guid?));
            }
        }


        /// <summary>
        /// PartnerKey
        /// the data type of this property is: symbol 'Guid?'
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("PartnerKey")]
        [FieldOrder(0)]
        [TypeName("Guid?")]
        [FieldTypeName("Guid?")]
        [ForeignEntity(null)]
        public virtual Guid? PartnerKey {
            get {
                return (Guid?) this["PartnerKey"];
            }
            set {
                Add("PartnerKey", value, typeof(Guid?));
            }
        }


        /// <summary>
        /// UserName
        /// the data type of this property is: symbol 'string'
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("UserName")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity(null)]
        public virtual string UserName {
            get {
                return (string) this["UserName"];
            }
            set {
                Add("UserName", value, typeof(string));
            }
        }


        /// <summary>
        /// Login Password
        /// the data type of this property is: symbol 'string'
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("Password")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity(null)]
        public virtual string Password {
            get {
                return (string) this["Password"];
            }
            set {
                // Login(UserLogin) compares this value with UserProfile.LoginPassword, and it is
                // cleared in the copy serialized into the access ticket.
                Add("Password", value, typeof(string));
            }
        }


        /// <summary>
        /// Remember login
        /// the data type of this property is: symbol 'bool?'
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("RememberLogin")]
        [FieldOrder(0)]
        [TypeName("bool?")]
        [FieldTypeName("bool?")]
        [ForeignEntity(null)]
        public virtual bool? RememberLogin {
            get {
                return (bool?) this["RememberLogin"];
            }
            set {
                Add("RememberLogin", value, typeof(bool?));
            }
        }


        /// <summary>
        /// Login role
        /// the data type of this property is: symbol 'long?'
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("RoleId")]
        [FieldOrder(0)]
        [TypeName("long?")]
        [FieldTypeName("long?")]
        [ForeignEntity(null)]
        public virtual long? RoleId {
            get {
                return (long?) this["RoleId"];
            }
            set {
                Add("RoleId", value, typeof(long?));
            }
        }


        /// <summary>
        /// Notice
        /// the data type of this property is: symbol 'string'
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("Notice")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity(null)]
        public virtual string Notice {
            get {
                // Set to a translated hint for every new entity by UserLoginFactory.OnCreateEntity
                // and hidden in the edit form.
                return (string) this["Notice"];
            }
            set {
                Add("Notice", value, typeof(string));
            }
        }


        #endregion

        /// <summary>
        /// Indicates whether a field with the specified name is registered/defined for this entity.
        /// </summary>
        /// <param name="fieldName">Name of the field</param>
        /// <returns>
        /// True if the given <paramref name="fieldName">field name</paramref> is registered/defined for this entity, otherwise false.
        /// </returns>
        public override bool IsRegisteredField(string fieldName) {
            bool isRegistered = base.IsRegisteredField(fieldName);
            // Names the base does not know are checked against UserLoginFactory.Properties of the
            // global LorreVex manager.
            if(!isRegistered) isRegistered = LorreVex.Manager.UserLoginFactory.Properties.ContainsKey(fieldName);
            return isRegistered;
        }

        // --- PROPERTIES ---
        /// <summary>
        /// The name of the entity represented by this instance.
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public override string EntityName {
            get {
                return "UserLogin";
            }
            // Assignments, including from deserialization, are dropped; the name stays UserLogin.
            set {
                // ignore any attempts to overwrite entity name:
            }
        }
        

        /// <summary>
        /// (Re-)Read the given EntityManager
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        [System.Web.Script.Serialization.ScriptIgnore]
        public override EntityManager Manager {
            get {
                // Same fallback order as UserImage.Manager: own manager, thread manager only when
                // it is a LorreVex, then the global LorreVex.Manager. A null result only occurs if
                // LorreVex.Manager is null as well.
                EntityManager result = base.Manager;
                if(
                    (result == null) &&
                    (EntityManager.ThreadManager is LorreVex)
                ) result = EntityManager.ThreadManager;
                if(result == null) result = LorreVex.Manager;
                return result;
            }
        }
        
    }
}
