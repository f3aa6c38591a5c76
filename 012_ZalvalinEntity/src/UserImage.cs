using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;
using Zalvalin.Entity;

namespace Zalvalin.Entity {
    /// <summary>
    /// User Image
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserImage : WebEntity {
        
        /// <summary>
        /// UserImageId
        /// the data type of this property is: symbol 'long?'
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("UserImageId")]
        [FieldOrder(0)]
        [TypeName("long?")]
        [FieldTypeName("long?")]
        [ForeignEntity(null)]
        public virtual long? UserImageId {
            get {
                // The cast needs the stored value to be null or a boxed long; a value boxed as any
                // other type makes it throw InvalidCastException.
                return (long?) this["UserImageId"];
            }
            set {
                Add("UserImageId", value, typeof(long?));
            }
        }


        /// <summary>
        /// UserId
        /// the data type of this property is: symbol 'long?'
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("UserId")]
        [FieldOrder(0)]
        [TypeName("long?")]
        [FieldTypeName("long?")]
        [ForeignEntity("UserProfile")]
        public virtual long? UserId {
            get {
                return (long?) this["UserId"];
            }
            set {
                Add("UserId", value, typeof(long?));
            }
        }


        /// <summary>
        /// Name
        /// the data type of this property is: symbol 'string'
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("Name")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity(null)]
        public virtual string Name {
            get {
                return (string) this["Name"];
            }
            set {
                Add("Name", value, typeof(string));
            }
        }


        /// <summary>
        /// ImageData
        /// the data type of this property is: symbol 'byte[]'
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("ImageData")]
        [FieldOrder(0)]
        [TypeName("byte[]")]
        [FieldTypeName("byte[]")]
        [ForeignEntity(null)]
        public virtual byte[] ImageData {
            get {
                return (byte[]) this["ImageData"];
            }
            set {
                Add("ImageData", value, typeof(byte[]));
            }
        }


        /// <summary>
        /// ImageKey
        /// the data type of this property is: symbol 'Guid?'
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("ImageKey")]
        [FieldOrder(0)]
        [TypeName("Guid?")]
        [FieldTypeName("Guid?")]
        [ForeignEntity(null)]
        public virtual Guid? ImageKey {
            get {
                return (Guid?) this["ImageKey"];
            }
            set {
                Add("ImageKey", value, typeof(Guid?));
            }
        }


        // --- [IMPLEMENTATIONS] ---

        /// <summary>
        /// The User
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual UserProfile UserProfile {
            get {
                // The profile is loaded lazily, only when none is cached and UserId has a value;
                // with a null UserId the cached value is returned, which may be null. The cast
                // requires Manager to be a LorreVex.
                if((_UserProfile == null) && UserId.HasValue) {
					_UserProfile = ((LorreVex) this.Manager).GetUserProfile(UserId);
                    // An invalid lookup is dropped from the cache before throwing, so the next
                    // read tries the load again instead of returning the bad profile.
                    if(! this._UserProfile.ResultInfo.IsValid) {
                        _UserProfile = null;
                        throw new Exception("wrong/missed constraint from UserImage to UserProfile.");
                    }
                }
                return _UserProfile;
            }
            set {
                // UserId is written before the profile is cached, so the foreign key and the
                // cached profile end up describing the same user; assigning null clears both.
                UserId = ((value == null) ? null : value.UserId);
                _UserProfile = value;
            }
        }

        private UserProfile _UserProfile = null;

        /// <summary>
        /// Indicates whether a field with the specified name is registered/defined for this entity.
        /// </summary>
        /// <param name="fieldName">Name of the field</param>
        /// <returns>
        /// True if the given <paramref name="fieldName">field name</paramref> is registered/defined for this entity, otherwise false.
        /// </returns>
        public override bool IsRegisteredField(string fieldName) {
            bool isRegistered = base.IsRegisteredField(fieldName);
            // Names the base entity does not know are checked against the UserImageFactory
            // property table of the global LorreVex manager, not of this instance's Manager.
            if(!isRegistered) isRegistered = LorreVex.Manager.UserImageFactory.Properties.ContainsKey(fieldName);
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
                return "UserImage";
            }
            // The empty setter lets deserialization assign EntityName without effect; the name
            // stays UserImage.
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
                // Resolution order: the instance's own manager, then the thread's manager but only
                // if it is a LorreVex, then the global LorreVex.Manager. The type check keeps the
                // thread fallback from yielding a manager that the LorreVex cast in UserProfile
                // would reject.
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
