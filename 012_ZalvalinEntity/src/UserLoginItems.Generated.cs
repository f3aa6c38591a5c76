using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using System.Xml.Serialization;

using Zalvalin.Basics;
using Zalvalin.Frame;
using Zalvalin.Entity;

namespace Zalvalin.Entity {
    #region 1. ENTITIES
    #region 1.1 ITEM LIST
    /// <summary>
    /// List of User Logins
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserLoginList : WebEntityList<UserLogin> {

        /// <summary>
        /// The name of the entity contained in this list.
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public override string EntityName {
            get {
                return "UserLogin";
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
    /// Factory for UserLogin, keyed by UserName, plus three login paths: name and password, access
    /// ticket key, and a login form entity that yields a new ticket.
    /// </summary>
    public class UserLoginFactory : WebEntityFactory<UserLogin,UserLoginList> {
        public static string Prop_ContactKey = "ContactKey";
        public static string Prop_PartnerKey = "PartnerKey";
        public static string Prop_UserName = "UserName";
        public static string Prop_Password = "Password";
        public static string Prop_RememberLogin = "RememberLogin";
        public static string Prop_RoleId = "RoleId";
        public static string Prop_Notice = "Notice";

        public static string Field_ContactKey = "ContactKey";
        public static string Field_PartnerKey = "PartnerKey";
        public static string Field_UserName = "UserName";
        public static string Field_Password = "Password";
        public static string Field_RememberLogin = "RememberLogin";
        public static string Field_RoleId = "RoleId";
        public static string Field_Notice = "Notice";
        

        /// <summary>
        /// Protected constructor of the item entity factory
        /// </summary>
        /// <param name="manager">The executing manager</param>
        protected UserLoginFactory(EntityManager manager) : base(manager) {
            
            Manager = manager;
            TableSchema = "dbo";
            TableName = "UserLogin"; // = view for item list facility
            // UserName is the single key column, so GetItem takes a string rather than an id.
            Fields = new string[] {"UserName"};
            Query = null;
            Database = null; // default: accessing default database of entity manager
            
            Properties.Add( // adding datafield: ContactKey
                "ContactKey", // propertyName
                "Guid?", // propertyType
                "ContactKey", // fieldName
                "Guid?", // fieldType
                "", // fieldGroup
                null // foreignEntityName
            );
            Properties.Add( // adding datafield: PartnerKey
                "PartnerKey", // propertyName
                "Guid?", // propertyType
                "PartnerKey", // fieldName
                "Guid?", // fieldType
                "", // fieldGroup
                null // foreignEntityName
            );
            Properties.Add( // adding datafield: UserName
                "UserName", // propertyName
                "string", // propertyType
                "UserName", // fieldName
                "string", // fieldType
                "", // fieldGroup
                null // foreignEntityName
            );
            Properties.Add( // adding datafield: Password
                "Password", // propertyName
                "string", // propertyType
                "Password", // fieldName
                "string", // fieldType
                "", // fieldGroup
                null // foreignEntityName
            );
            Properties.Add( // adding datafield: RememberLogin
                "RememberLogin", // propertyName
                "bool?", // propertyType
                "RememberLogin", // fieldName
                "bool?", // fieldType
                "", // fieldGroup
                null // foreignEntityName
            );
            Properties.Add( // adding datafield: RoleId
                "RoleId", // propertyName
                "long?", // propertyType
                "RoleId", // fieldName
                "long?", // fieldType
                "", // fieldGroup
                null // foreignEntityName
            );
            Properties.Add( // adding datafield: Notice
                "Notice", // propertyName
                "string", // propertyType
                "Notice", // fieldName
                "string", // fieldType
                "", // fieldGroup
                null // foreignEntityName
            );
            
            
        }
        #region overrides

        // --- PROPERTIES ---
        [XmlIgnore]
        public static string EntityName {
            get {
                return "UserLogin";
            }
            set {
                // ignore any attempts to overwrite entity name
            }
        }

        [XmlIgnore]
        public static string EntityListName {
            get {
                return "UserLoginList";
            }
            set {
                // ignore any attempts to overwrite entity name
            }
        }

        [XmlIgnore]
        public new static string EntityFactoryName {
            get {
                return "UserLoginFactory";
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
        public override UserLogin CreateEntity() {
            var result = new UserLogin();
            result.PropertyChanging += Manager.WebEntity_PropertyChanging;
            result.PropertyChanged += Manager.WebEntity_PropertyChanged;
            result.AquireEntityManager += Manager.AquireEntityManager;
            return result;
        }

        // --- [IMPLEMENTATIONS] ---

        /// <summary>
        /// Called uppon creation of a new entity instance.
        /// </summary>
        /// <param name="item">Entity</param>
        /// <param name="parent">Parent entity</param>
        public override void OnCreateEntity(UserLogin item, WebEntity parent) {
            base.OnCreateEntity(item, parent);
				// Every new UserLogin starts with this translated hint in Notice; it is translated
				// through the LorreVex manager with no entity or namespace scope, unlike this
				// factory's Translate.
				item.Notice = LorreVex.Translate("If you do not have a password, please proceed without entering a password. You will be prompted to specify a new password after login.", null, null);
            return;
        }

        /// <summary>
        /// Field factory.
        /// </summary>
        /// <param name="field">Target field</param>
        /// <param name="entity">Target entity</param>
        /// <param name="reason">Every function may receive a reason text</param>
        /// <returns>True, if action has been processed</returns>
        public override bool DesignEntityField(EntityField field, WebEntity entity, string reason) {
            // The base design runs first; the checks below only adjust the field it produced.
            bool result = base.DesignEntityField(field, entity, null);
            // The cast throws InvalidCastException if entity is not a UserLogin; a null entity
            // gives a null item.
            UserLogin item = (entity != null) ? (UserLogin) entity : null;
            
            if(Zeichen.Eq(field.Name, Prop_Password)) {
                field.EditTypeName = "Password";
            }
            if(Zeichen.Eq(field.Name, Prop_UserName)) {
                // Only in demo mode the user name becomes a pick list: one entry per profile
                // without PartnerId, ordered by Name, storing LoginName as value. A profile whose
                // password is not demo gets a suffix in its label, e.g. a profile named Support
                // shows as "Support - intern".
                if(LorreVex.IsDemo) {
                    field.MakeCombo(false);
                    foreach(UserProfile profile in this.LorreVex.GetUserProfileList(new SqlWhereClause("WHERE PartnerId IS NULL ORDER BY Name"))) {
                        field.Add(profile.Name + ((profile.LoginPassword != "demo") ? " - intern" : ""), profile.LoginName, false);
                    }
                }
            }
            if(Zeichen.Eq(field.Name, Prop_Notice)) {
                // Notice carries the hint set in OnCreateEntity and is never offered as an edit
                // field.
                field.Hide();
            }
            
            return result;
        }


        /// <summary>
        /// This event is raised by factories when its DesignEntity() method is being executed
        /// </summary>
        /// <param name="menu">The menu (only Add is possible)</param>
        /// <param name="entityName">The entity name targeting this menu. Use this name when referring to the target entity.</param>
        /// <param name="item">Entity to evaluate (null, if reason=add)</param>
        /// <param name="reason">Reason for call</param>
        public override void OnGetMenuList(IMenu menu, string entityName, UserLogin item, string reason) {
            base.OnGetMenuList(menu, entityName, item, reason);
            
            if(reason.IsEntry("edit")) {
            }
        }

        #endregion

        #region USER ACCESS TICKETS = AccessToken+AccessKey
        /// <summary>
        /// User Profile login by simple LoginName/Password
        /// </summary>
        /// <param name="userName">User Login Name (must exist)</param>
        /// <param name="password">Login Password (may be empty)</param>
        /// <returns>
        /// If login is wrong, the property UserProfile.ResultInfo.IsValid is set to false.
        /// </returns>
        public UserProfile Login(string userName, string password) {
            // A failed login returns this placeholder rather than null, so callers test
            // ResultInfo.IsValid.
            UserProfile result = new UserProfile();
            result.ResultInfo.IsValid = false;

            // Name and password go in as parameters, not into the SQL text. Exactly one match logs
            // in; zero or several matches count as failure and clear the active user.
            var itemList = this.LorreVex.UserProfileFactory.GetEntities(
                new SqlWhereClause(
                    "WHERE LoginName = @LoginName AND LoginPassword = @LoginPassword",
                    "@LoginName", userName, "@LoginPassword", password
                )
            );
            if(itemList.Count == 1) {
                result = itemList[0];
					this.LorreVex.ActivateUser(result);
            }
            else {
					this.LorreVex.ActivateUser(null);
            }

            return result;
        }
        
        /// <summary>
        /// User Profile login by access ticket
        /// </summary>
        /// <param name="token">Access Ticket, may be empty</param>
        /// <returns>
        /// If login is wrong, the property UserProfile.ResultInfo.IsValid is set to false.
        /// </returns>
        public UserProfile Login(string token) {
            // A token that is not a GUID, including null or empty, skips the lookup and ends as a
            // failed login.
            UserProfile result = null;

            Guid key = Guid.Empty;
            if(Guid.TryParse(token, out key)) {
                var accessTicket = this.LorreVex.UserAccessTicketFactory.GetItemByPairs(null,
                    UserAccessTicketFactory.Prop_TicketKey, key
                );
                if(accessTicket != null) {
                    // The ticket is valid from ValidFrom inclusive up to ExpiryDate exclusive,
                    // compared with local time. Both exceptions leave the active user unchanged,
                    // because ActivateUser is not reached.
                    if(accessTicket.ValidFrom <= DateTime.Now && accessTicket.ExpiryDate > DateTime.Now) {
						// ok
					}
					else {
						throw new InvalidAccessTokenException(Translate("Your access ticket has expired, you must log in again."));
					}
                }
                else {
						throw new InvalidAccessTokenException(Translate("Invalid/unknown access ticket."));
                }
                // A ticket without a UserProfile leaves result null, which is treated as a failed
                // login.
                if(accessTicket != null) result = accessTicket.UserProfile;
            }

            // Apart from the exceptions above, every call either activates the ticket's user or
            // clears the active user.
            if(result != null) {
					this.LorreVex.ActivateUser(result);
            }
			else {
					this.LorreVex.ActivateUser(null);
            }

            // Same invalid placeholder as the name and password login, so callers test
            // ResultInfo.IsValid.
            if(result == null) {
                result = new UserProfile();
                result.ResultInfo.IsValid = false;
            }

            return result;
        }

        /// <summary>
        /// User Access Ticket login
        /// </summary>
        /// <param name="item">User login detail informations</param>
        /// <returns>
        /// If login is wrong, null is returned.
        /// Otherwise a login ticket is created and returned.
        /// </returns>
        public UserAccessTicket Login(UserLogin item) {
            UserAccessTicket result = null;

            UserProfile user = null;
            if(user == null) {
                // item must not be null, since its UserName and Password are read without a check;
                // the same exactly-one match rule as Login(userName, password) applies.
                var userProfileList = this.LorreVex.UserProfileFactory.GetEntities(
                    new SqlWhereClause(
                        "WHERE LoginName = @LoginName AND LoginPassword = @LoginPassword",
                        "@LoginName", item.UserName, "@LoginPassword", item.Password
                    )
                );
                if(userProfileList.Count == 1) {
                    user = userProfileList[0];
                }
            }

            if(user != null) {
					this.LorreVex.ActivateUser(user);
                // Host name and network IP stay unset when no host entry is found.
                result = this.LorreVex.UserAccessTicketFactory.CreateEntity(user);
                HostEntry hostEntry = HostEntryManager.GetHostName(false);
                if(hostEntry != null) {
                    result.HostName = ((System.Net.IPHostEntry) hostEntry).HostName;
                    result.NetworkIp = hostEntry.NetworkIP;
                }
                // The password is cleared on the object returned by Clone before serializing, so
                // the JSON stored in UserLoginToken carries no password.
                var login = this.LorreVex.UserLoginFactory.Clone(item);
                login.Password = null;
                JavaScriptSerializer js = new JavaScriptSerializer();
                result.UserLoginToken = js.Serialize(login);

                // Saved only after all fields, including UserLoginToken, are set.
                this.LorreVex.SaveUserAccessTicket(result);
            }

            // A failed login clears the active user and returns null, with no ticket saved.
            if(user == null) {
					this.LorreVex.ActivateUser(null);
            }

            return result;
        }
        #endregion

        #region VERSION INFO = Entity
        #endregion

        #region FACTORY (internal)
        internal static UserLoginFactory CreateFactory(EntityManager manager) {
            var result = new UserLoginFactory(manager);
            return result;
        }
        #endregion

        #region FACTORY OF ITEMS

        #region BY KEY

        public UserLogin GetItem(string userName) {
            // Single-key lookup by user name, matching the one entry in Fields.
            return GetEntity(0, userName);
        }

        /// <summary>
        /// Getter by key.
        /// Returns exactly zero or one item.
        /// TIP: In case of doubt, because the DBMS supports cascaded table relations: check the count of the returned list:
        /// if(list.Count > 0) { One ore more records have been found. }
        /// else { No record has been found. }
        /// </summary>
        /// <param name="conn">The DBMS connection</param>
        /// <param name="userName">User Login Name</param>
        /// <returns>The item (or null)</returns>
        public UserLogin GetItem(DbConnector conn, string userName) {
            UserLogin result = GetEntity(conn, userName);
            return result;
        }
        #endregion

        #region PROPER FUNCTIONS
        /// <summary>
        /// Getter of LorreVex rather than Entity Manager
        /// </summary>
        public LorreVex LorreVex {
            get {
                return (LorreVex) Manager;
            }
        }

        /// <summary>
        /// Translator
        /// </summary>
        /// <param name="text">Text to be translated</param>
        /// <returns>Translated text or <paramref name="text"/>, if no translation is defined</returns>
        public string Translate(string text) {
            return Manager.Translate(text, EntityName, typeof(UserLogin).Namespace);
        }
        #endregion

        #endregion
    }
    #endregion
    #endregion
}
