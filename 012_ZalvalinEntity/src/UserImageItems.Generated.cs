using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Zalvalin.Basics;
using Zalvalin.Frame;
using Zalvalin.Entity;

namespace Zalvalin.Entity {
    #region 1. ENTITIES
    #region 1.1 ITEM LIST
    /// <summary>
    /// List of User Images
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserImageList : WebEntityList<UserImage> {

        /// <summary>
        /// The name of the entity contained in this list.
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public override string EntityName {
            get {
                return "UserImage";
            }
            set {
                // ignore any attempts to overwrite entity name
            }
        }
    }
    #endregion
    #endregion

    #region 2. FACTORIES
    #region 2.1 FACTORY
    /// <summary>
    /// Builds and looks up UserImage entities against table dbo.UserImage; the constructor is
    /// protected, so instances come from CreateFactory.
    /// </summary>
    public class UserImageFactory : WebEntityFactory<UserImage,UserImageList> {
        /// <summary>
        /// Prop_ names are entity property names and Field_ names are database column names; for
        /// this entity each pair holds the same text.
        /// </summary>
        public static string Prop_UserImageId = "UserImageId";
        public static string Prop_UserId = "UserId";
        public static string Prop_Name = "Name";
        public static string Prop_ImageData = "ImageData";
        public static string Prop_ImageKey = "ImageKey";

        public static string Field_UserImageId = "UserImageId";
        public static string Field_UserId = "UserId";
        public static string Field_Name = "Name";
        public static string Field_ImageData = "ImageData";
        public static string Field_ImageKey = "ImageKey";
        

        /// <summary>
        /// Protected constructor of the item entity factory
        /// </summary>
        /// <param name="manager">The executing manager</param>
        protected UserImageFactory(EntityManager manager) : base(manager) {
            
            // Manager is assigned again after the base constructor; CreateEntity and the LorreVex
            // property read it.
            Manager = manager;
            TableSchema = "dbo";
            TableName = "UserImage"; // = view for item list facility
            // The single key column; GetItem supplies exactly one key value, the UserImageId.
            Fields = new string[] {"UserImageId"};
            Query = null;
            Database = null; // default: accessing default database of entity manager
            
            // Each entry's names and types must match the attributes on the matching UserImage
            // property; UserImage.IsRegisteredField consults this table for names the base does
            // not know.
            Properties.Add( // adding datafield: UserImageId
                "UserImageId", // propertyName
                "long?", // propertyType
                "UserImageId", // fieldName
                "long?", // fieldType
                "", // fieldGroup
                null // foreignEntityName
            );
            // The foreign entity name matches the ForeignEntity attribute on UserImage.UserId and
            // the type loaded by the lazy UserProfile getter.
            Properties.Add( // adding datafield: UserId
                "UserId", // propertyName
                "long?", // propertyType
                "UserId", // fieldName
                "long?", // fieldType
                "", // fieldGroup
                "UserProfile" // foreignEntityName
            );
            Properties.Add( // adding datafield: Name
                "Name", // propertyName
                "string", // propertyType
                "Name", // fieldName
                "string", // fieldType
                "", // fieldGroup
                null // foreignEntityName
            );
            Properties.Add( // adding datafield: ImageData
                "ImageData", // propertyName
                "byte[]", // propertyType
                "ImageData", // fieldName
                "byte[]", // fieldType
                "", // fieldGroup
                null // foreignEntityName
            );
            Properties.Add( // adding datafield: ImageKey
                "ImageKey", // propertyName
                "Guid?", // propertyType
                "ImageKey", // fieldName
                "Guid?", // fieldType
                "", // fieldGroup
                null // foreignEntityName
            );
            
            
            
        }
        #region overrides

        // --- PROPERTIES ---
        [XmlIgnore]
        public static string EntityName {
            get {
                return "UserImage";
            }
            set {
                // ignore any attempts to overwrite entity name
            }
        }

        [XmlIgnore]
        public static string EntityListName {
            get {
                return "UserImageList";
            }
            set {
                // ignore any attempts to overwrite entity name
            }
        }

        /// <summary>
        /// new hides the base member of the same name; code reading it through the base type gets
        /// the base value.
        /// </summary>
        [XmlIgnore]
        public new static string EntityFactoryName {
            get {
                return "UserImageFactory";
            }
            set {
                // ignore any attempts to overwrite entity name
            }
        }



        // --- METHODS ---
        
        /// <summary>
        /// Creation of a new entity instance of this object factory.
        /// </summary>
        /// <returns>The newly created entity instance.</returns>
        public override UserImage CreateEntity() {
            // Entities made here report property changes to the factory's Manager and ask it for
            // their manager; a UserImage constructed directly has none of these subscriptions.
            var result = new UserImage();
            result.PropertyChanging += Manager.WebEntity_PropertyChanging;
            result.PropertyChanged += Manager.WebEntity_PropertyChanged;
            result.AquireEntityManager += Manager.AquireEntityManager;
            return result;
        }

        // --- [IMPLEMENTATIONS] ---

        /// <summary>
        /// Called on end of XML deserialization, when this  entity instance was attached to its parent.
        /// </summary>
        /// <param name="item">Entity</param>
        /// <param name="parent">Parent entity</param>
        public override void OnCreateEntityAuto(UserImage item, WebEntity parent) {
            // The base runs even without a parent; only a UserProfile parent is linked.
            base.OnCreateEntityAuto(item, parent);
            if(parent == null) return;
            if(parent is UserProfile) {
                // Going through the UserProfile setter also copies the parent's UserId into the
                // foreign key.
                item.UserProfile = (UserProfile) parent; // as of list and BuildEntity(row)
            }
            return;
        }

        #endregion

        #region FACTORY (internal)
        internal static UserImageFactory CreateFactory(EntityManager manager) {
            var result = new UserImageFactory(manager);
            return result;
        }
        #endregion

        #region FACTORY OF ITEMS

        #region BY KEY

        public UserImage GetItem(long? userImageId) {
            return GetEntity(0, userImageId);
        }

        /// <summary>
        /// Getter by key.
        /// Returns exactly zero or one item.
        /// TIP: In case of doubt, because the DBMS supports cascaded table relations: check the count of the returned list:
        /// if(list.Count > 0) { One ore more records have been found. }
        /// else { No record has been found. }
        /// </summary>
        /// <param name="conn">The DBMS connection</param>
        /// <param name="userImageId">User Image Id</param>
        /// <returns>The item (or null)</returns>
        public UserImage GetItem(DbConnector conn, long? userImageId) {
            UserImage result = GetEntity(conn, userImageId);
            return result;
        }
        #endregion

        #region PROPER FUNCTIONS
        /// <summary>
        /// Getter of LorreVex rather than Entity Manager
        /// </summary>
        public LorreVex LorreVex {
            get {
                // Throws InvalidCastException if the factory was created with a manager that is
                // not a LorreVex.
                return (LorreVex) Manager;
            }
        }

        /// <summary>
        /// Translator
        /// </summary>
        /// <param name="text">Text to be translated</param>
        /// <returns>Translated text or <paramref name="text"/>, if no translation is defined</returns>
        public string Translate(string text) {
            // Translations are looked up in the scope of entity name UserImage and the entity
            // namespace.
            return Manager.Translate(text, EntityName, typeof(UserImage).Namespace);
        }
        #endregion

        #endregion
    }
    #endregion
    #endregion
}
