/*
 * Defines a ticket entity whose fields live in the base entity's keyed store, a typed list of
 * tickets, and a factory that registers, creates, designs and loads tickets for the table
 * dbo.UserAccessTicket. The factory constructor registers each property with its column, and the
 * ticket's IsRegisteredField consults that registry after the base check. New tickets get defaults
 * in OnCreateEntity, partly copied from a parent UserProfile, while OnCreateEntityAuto links a
 * Role or UserProfile parent through the navigation setters. The Role and profile navigation
 * properties load lazily through Manager, which falls back from the ticket's own manager to the
 * thread and static managers. The V* properties build display strings from the stored fields.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace Zalvalin.Entity
{
    [Serializable]
    [DataContract]
    public class UserAccessTicket : WebEntity
    {
        /// <summary>
        /// Two-digit day and month, four-digit year and 24-hour time without seconds; every date
        /// shown in VSubtitle uses it.
        /// </summary>
        private const string DateFormat = "dd.MM.yyyy HH:mm";

        /// <summary>
        /// Unlike the field properties below, this value sits in an ordinary auto-property rather
        /// than the base entity's keyed store, so Add and the factory's Properties registry never
        /// see it.
        /// </summary>
        [DataMember]
        public UserLogin UserLogin { get; set; }

        /// <summary>
        /// Joins login and role name, e.g. LoginName "guest" and RoleName "Reader" give "guest
        /// [Reader]"; a null part concatenates as an empty string, so a ticket without a role name
        /// shows "guest []".
        /// </summary>
        public override string VTitle
        {
            get { return LoginName + " [" + RoleName + "]"; }
        }

        /// <summary>
        /// Builds up to three parts, adding a separator only when text already exists: ValidFrom
        /// alone gives "&lt;ValidFrom&gt;: date", an ExpiryDate appends " &lt;until&gt; date", and
        /// the issue date follows after ", ". With only ExpiryDate set the result starts directly
        /// with the translated "until".
        /// </summary>
        public override string VSubtitle
        {
            get
            {
                string result = "";
                if (ValidFrom.HasValue)
                    result += Translate("ValidFrom") + ": " + ValidFrom.Value.ToString(DateFormat);
                if (ExpiryDate.HasValue)
                    result += (result != "" ? " " : "") + Translate("until") + " " + ExpiryDate.Value.ToString(DateFormat);
                // The nullable comparison is false when both hold the same instant and true when
                // only one of them is null, so an issue date without a ValidFrom is still shown.
                if (IssueDate.HasValue && IssueDate != ValidFrom)
                    result += (result != "" ? ", " : "") + Translate("IssueDate") + ": " + IssueDate.Value.ToString(DateFormat);
                return result;
            }
        }

        /// <summary>
        /// Host label and name, then the IP in brackets; with only NetworkIp set the result is just
        /// "[ip]", and with neither it is empty.
        /// </summary>
        public override string VDescription
        {
            get
            {
                string result = "";
                if (!string.IsNullOrEmpty(HostName))
                    result += Translate("HostName") + ": " + HostName;
                if (!string.IsNullOrEmpty(NetworkIp))
                    result += (result != "" ? " " : "") + "[" + NetworkIp + "]";
                return result;
            }
        }

        /// <summary>
        /// Lists the locale, then the translated names of the flags that are exactly true; a null
        /// flag counts as false because comparing a null bool? with true yields false. E.g. Locale
        /// "de" and IsCustomer true give the Locale label, ": de, " and the IsCustomer label.
        /// </summary>
        public override string VContent
        {
            get
            {
                string result = "";
                if (!string.IsNullOrEmpty(Locale))
                    result += Translate(UserAccessTicketFactory.Prop_Locale) + ": " + Locale;
                if (IsCustomer == true)
                    result += (result != "" ? ", " : "") + Translate(UserAccessTicketFactory.Prop_IsCustomer);
                if (PasswordExpired == true)
                    result += (result != "" ? ", " : "") + Translate(UserAccessTicketFactory.Prop_PasswordExpired);
                if (EmptyPassword == true)
                    result += (result != "" ? ", " : "") + Translate(UserAccessTicketFactory.Prop_EmptyPassword);
                return result;
            }
        }

        public override string VImageName
        {
            // The image is looked up under the fixed entity name, so every ticket shares one image
            // name.
            get { return EntityName; }
        }

        /// <summary>
        /// Caches for the navigation properties below; each is filled on first read and replaced
        /// only by its own setter or a failed load, never by assigning RoleId or UserId directly.
        /// </summary>
        private Role _Role = null;
        private UserProfile _UserProfile = null;
        private UserProfile _UserProfileUserId = null;

        public UserAccessTicket()
        {
        }

        /// <summary>
        /// Each field property keeps its value in the base entity's store under its FieldName
        /// string and records the type through Add; the getter unboxes, so a null entry reads as
        /// null, while an entry of another type throws InvalidCastException. TicketId is the only
        /// entry in the factory's Fields array.
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("TicketId")]
        [FieldOrder(0)]
        [TypeName("long?")]
        [FieldTypeName("long?")]
        [ForeignEntity((string)null)]
        public virtual long? TicketId
        {
            get { return (long?)base["TicketId"]; }
            set { Add("TicketId", value, typeof(long?)); }
        }

        /// <summary>
        /// ForeignEntity names UserProfile, matching the factory registry; both the UserProfile and
        /// UserProfileUserId navigation properties resolve through this one id.
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("UserId")]
        [FieldOrder(0)]
        [TypeName("long?")]
        [FieldTypeName("long?")]
        [ForeignEntity("UserProfile")]
        public virtual long? UserId
        {
            get { return (long?)base["UserId"]; }
            set { Add("UserId", value, typeof(long?)); }
        }

        /// <summary>
        /// OnCreateEntity assigns a new Guid, GetTicket looks tickets up by this value, and
        /// DesignEntityField hides its field.
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("TicketKey")]
        [FieldOrder(0)]
        [TypeName("Guid?")]
        [FieldTypeName("Guid?")]
        [ForeignEntity((string)null)]
        public virtual Guid? TicketKey
        {
            get { return (Guid?)base["TicketKey"]; }
            set { Add("TicketKey", value, typeof(Guid?)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("ValidFrom")]
        [FieldOrder(0)]
        [TypeName("DateTime?")]
        [FieldTypeName("DateTime?")]
        [ForeignEntity((string)null)]
        public virtual DateTime? ValidFrom
        {
            get { return (DateTime?)base["ValidFrom"]; }
            set { Add("ValidFrom", value, typeof(DateTime?)); }
        }

        /// <summary>
        /// OnCreateEntity sets it thirty days after its own DateTime.Now reading, in local time
        /// rather than UTC.
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("ExpiryDate")]
        [FieldOrder(0)]
        [TypeName("DateTime?")]
        [FieldTypeName("DateTime?")]
        [ForeignEntity((string)null)]
        public virtual DateTime? ExpiryDate
        {
            get { return (DateTime?)base["ExpiryDate"]; }
            set { Add("ExpiryDate", value, typeof(DateTime?)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("IssueDate")]
        [FieldOrder(0)]
        [TypeName("DateTime?")]
        [FieldTypeName("DateTime?")]
        [ForeignEntity((string)null)]
        public virtual DateTime? IssueDate
        {
            get { return (DateTime?)base["IssueDate"]; }
            set { Add("IssueDate", value, typeof(DateTime?)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("WriteAccess")]
        [FieldOrder(0)]
        [TypeName("bool?")]
        [FieldTypeName("bool?")]
        [ForeignEntity((string)null)]
        public virtual bool? WriteAccess
        {
            get { return (bool?)base["WriteAccess"]; }
            set { Add("WriteAccess", value, typeof(bool?)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("ReadAccess")]
        [FieldOrder(0)]
        [TypeName("bool?")]
        [FieldTypeName("bool?")]
        [ForeignEntity((string)null)]
        public virtual bool? ReadAccess
        {
            get { return (bool?)base["ReadAccess"]; }
            set { Add("ReadAccess", value, typeof(bool?)); }
        }

        /// <summary>
        /// Set from the first entry of a parent profile's UserRoleList in OnCreateEntity, or from a
        /// Role parent in OnCreateEntityAuto; it drives the lazy Role load.
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("RoleId")]
        [FieldOrder(0)]
        [TypeName("long?")]
        [FieldTypeName("long?")]
        [ForeignEntity("Role")]
        public virtual long? RoleId
        {
            get { return (long?)base["RoleId"]; }
            set { Add("RoleId", value, typeof(long?)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("Entities")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity((string)null)]
        public virtual string Entities
        {
            get { return (string)base["Entities"]; }
            set { Add("Entities", value, typeof(string)); }
        }

        /// <summary>
        /// Copied from the parent profile and shown in VTitle; being a plain copy, it does not
        /// follow later changes to Role.
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("RoleName")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity((string)null)]
        public virtual string RoleName
        {
            get { return (string)base["RoleName"]; }
            set { Add("RoleName", value, typeof(string)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("ContactId")]
        [FieldOrder(0)]
        [TypeName("long?")]
        [FieldTypeName("long?")]
        [ForeignEntity((string)null)]
        public virtual long? ContactId
        {
            get { return (long?)base["ContactId"]; }
            set { Add("ContactId", value, typeof(long?)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("PartnerId")]
        [FieldOrder(0)]
        [TypeName("long?")]
        [FieldTypeName("long?")]
        [ForeignEntity((string)null)]
        public virtual long? PartnerId
        {
            get { return (long?)base["PartnerId"]; }
            set { Add("PartnerId", value, typeof(long?)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("LoginName")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity((string)null)]
        public virtual string LoginName
        {
            get { return (string)base["LoginName"]; }
            set { Add("LoginName", value, typeof(string)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("HostName")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity((string)null)]
        public virtual string HostName
        {
            get { return (string)base["HostName"]; }
            set { Add("HostName", value, typeof(string)); }
        }

        /// <summary>
        /// The property is named NetworkIp but its store key and column are NetworkIP; the factory
        /// registry uses NetworkIp as the property key and NetworkIP as the column, and
        /// Prop_NetworkIp and Field_NetworkIp follow the same split.
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("NetworkIP")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity((string)null)]
        public virtual string NetworkIp
        {
            get { return (string)base["NetworkIP"]; }
            set { Add("NetworkIP", value, typeof(string)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("IsCustomer")]
        [FieldOrder(0)]
        [TypeName("bool?")]
        [FieldTypeName("bool?")]
        [ForeignEntity((string)null)]
        public virtual bool? IsCustomer
        {
            get { return (bool?)base["IsCustomer"]; }
            set { Add("IsCustomer", value, typeof(bool?)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("PasswordExpired")]
        [FieldOrder(0)]
        [TypeName("bool?")]
        [FieldTypeName("bool?")]
        [ForeignEntity((string)null)]
        public virtual bool? PasswordExpired
        {
            get { return (bool?)base["PasswordExpired"]; }
            set { Add("PasswordExpired", value, typeof(bool?)); }
        }

        /// <summary>
        /// Set to true together with PasswordExpired when the parent profile's LoginPassword is
        /// null or empty; otherwise neither flag is assigned in OnCreateEntity.
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("EmptyPassword")]
        [FieldOrder(0)]
        [TypeName("bool?")]
        [FieldTypeName("bool?")]
        [ForeignEntity((string)null)]
        public virtual bool? EmptyPassword
        {
            get { return (bool?)base["EmptyPassword"]; }
            set { Add("EmptyPassword", value, typeof(bool?)); }
        }

        /// <summary>
        /// Defaults to the manager's LorreVex.Locale and is replaced by the profile's
        /// I18NLanguage.Language when the parent profile has a language.
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("Locale")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity((string)null)]
        public virtual string Locale
        {
            get { return (string)base["Locale"]; }
            set { Add("Locale", value, typeof(string)); }
        }

        /// <summary>
        /// DesignEntityField hides its field, but as a DataMember it still travels with serialized
        /// tickets.
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("UserLoginToken")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity((string)null)]
        public virtual string UserLoginToken
        {
            get { return (string)base["UserLoginToken"]; }
            set { Add("UserLoginToken", value, typeof(string)); }
        }

        /// <summary>
        /// Loads on first read when RoleId is set and nothing is cached; an invalid ResultInfo
        /// clears the cache and throws, so the next read retries. Only RoleId is serialized, so a
        /// deserialized ticket reloads its Role. With RoleId null the getter returns what the
        /// setter cached.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual Role Role
        {
            get
            {
                if (_Role == null && RoleId.HasValue)
                {
                    // The cast needs Manager to be a LorreVex, otherwise it throws
                    // InvalidCastException; the result is dereferenced at once, so a null return
                    // would throw NullReferenceException.
                    _Role = ((LorreVex)Manager).GetRole(RoleId);
                    if (!_Role.ResultInfo.IsValid)
                    {
                        _Role = null;
                        throw new Exception("wrong/missed constraint from UserAccessTicket to Role.");
                    }
                }
                return _Role;
            }
            set
            {
                // Writes the id before the cache so both agree; assigning null clears RoleId and
                // the cache together.
                RoleId = value == null ? null : value.RoleId;
                _Role = value;
            }
        }

        /// <summary>
        /// Same lazy pattern as Role, keyed by UserId with its own cache and the same exception
        /// when the loaded profile is invalid.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual UserProfile UserProfile
        {
            get
            {
                if (_UserProfile == null && UserId.HasValue)
                {
                    _UserProfile = ((LorreVex)Manager).GetUserProfile(UserId);
                    if (!_UserProfile.ResultInfo.IsValid)
                    {
                        _UserProfile = null;
                        throw new Exception("wrong/missed constraint from UserAccessTicket to UserProfile.");
                    }
                }
                return _UserProfile;
            }
            set
            {
                UserId = value == null ? null : value.UserId;
                _UserProfile = value;
            }
        }

        /// <summary>
        /// Reads the same UserId as UserProfile but caches separately, so the two may hold
        /// different objects; either setter rewrites UserId without touching the other property's
        /// cache.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual UserProfile UserProfileUserId
        {
            get
            {
                if (_UserProfileUserId == null && UserId.HasValue)
                {
                    _UserProfileUserId = ((LorreVex)Manager).GetUserProfile(UserId);
                    if (!_UserProfileUserId.ResultInfo.IsValid)
                    {
                        _UserProfileUserId = null;
                        throw new Exception("wrong/missed constraint from UserAccessTicket to UserProfile.");
                    }
                }
                return _UserProfileUserId;
            }
            set
            {
                UserId = value == null ? null : value.UserId;
                _UserProfileUserId = value;
            }
        }

        /// <summary>
        /// Accepts a name when the base entity knows it or the factory registry has it as a key;
        /// the registry is keyed by property name, so "NetworkIp" is found there while "NetworkIP"
        /// depends on the base check. It reads the static LorreVex.Manager, not this ticket's
        /// Manager.
        /// </summary>
        public override bool IsRegisteredField(string fieldName)
        {
            bool registered = base.IsRegisteredField(fieldName);
            if (!registered)
                registered = LorreVex.Manager.UserAccessTicketFactory.Properties.ContainsKey(fieldName);
            return registered;
        }

        /// <summary>
        /// The empty setter lets serializers write the member without effect; the name stays
        /// UserAccessTicket.
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public override string EntityName
        {
            get { return "UserAccessTicket"; }
            set { }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ScriptIgnore]
        public override EntityManager Manager
        {
            // Falls back from the entity's own manager to the thread's manager, but only when that
            // is a LorreVex, and then to the static LorreVex.Manager, so the casts to
            // LorreVex in the lazy getters rely on this order.
            get
            {
                EntityManager manager = base.Manager;
                if (manager == null && EntityManager.ThreadManager is LorreVex)
                    manager = EntityManager.ThreadManager;
                if (manager == null)
                    manager = LorreVex.Manager;
                return manager;
            }
        }
    }

    /// <summary>
    /// Typed list of tickets that reports the same entity name as a single ticket.
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserAccessTicketList : WebEntityList<UserAccessTicket>
    {
        [XmlIgnore]
        [DataMember]
        public override string EntityName
        {
            get { return "UserAccessTicket"; }
            set { }
        }

        public UserAccessTicketList()
        {
        }
    }

    /// <summary>
    /// Instances are built through CreateFactory or a subclass, because the constructor is
    /// protected.
    /// </summary>
    public class UserAccessTicketFactory : WebEntityFactory<UserAccessTicket, UserAccessTicketList>
    {
        protected override void OnInit()
        {
            base.OnInit();
            // Set after base.OnInit, so it overrides whatever the base configured for the change
            // log.
            IsChangeLogEnabled = false;
        }

        /// <summary>
        /// Runs after the base, so these defaults overwrite any value the base set for the same
        /// fields.
        /// </summary>
        public override void OnCreateEntity(UserAccessTicket item, WebEntity parent)
        {
            base.OnCreateEntity(item, parent);
            // Each default takes its own DateTime.Now reading, so IssueDate, ValidFrom and
            // ExpiryDate can differ by a few ticks; ExpiryDate is its own reading plus exactly 30
            // days.
            item.TicketKey = Guid.NewGuid();
            item.IssueDate = DateTime.Now;
            item.ValidFrom = DateTime.Now;
            item.ExpiryDate = DateTime.Now.AddDays(30);
            item.WriteAccess = true;
            item.ReadAccess = true;
            item.Locale = LorreVex.Locale;
            // A profile parent supplies identity fields; any other parent, or none, keeps only the
            // defaults above.
            if (parent is UserProfile)
            {
                UserProfile profile = (UserProfile)parent;
                item.UserId = profile.UserId;
                item.PartnerId = profile.PartnerId;
                item.ContactId = profile.ContactId;
                item.RoleName = profile.RoleName;
                item.LoginName = profile.Name;
                // Only the first role of the profile is taken; with an empty list RoleId is not
                // assigned here.
                if (profile.UserRoleList.Count > 0)
                    item.RoleId = profile.UserRoleList[0].RoleId;
                // A null or empty LoginPassword sets both flags; a profile with a password leaves
                // them unassigned rather than false.
                if (string.IsNullOrEmpty(profile.LoginPassword))
                    item.PasswordExpired = true;
                if (string.IsNullOrEmpty(profile.LoginPassword))
                    item.EmptyPassword = true;
                // The profile language replaces the manager locale only when the profile has one.
                if (profile.I18NLanguage != null)
                    item.Locale = profile.I18NLanguage.Language;
            }
        }

        /// <summary>
        /// A ticket that carries only VItemId gets it copied into TicketId before the base removal,
        /// so the base sees the id listed in Fields; a ticket with neither id is passed on
        /// unchanged.
        /// </summary>
        public override bool RemoveEntity(DbConnector parentConn, UserAccessTicket item)
        {
            if (!item.TicketId.HasValue && item.VItemId.HasValue)
            {
                item.TicketId = item.VItemId;
            }
            return base.RemoveEntity(parentConn, item);
        }

        /// <summary>
        /// After the base design, the token and key fields are hidden and every field is made
        /// read-only whatever its name, so the base result is returned but any ReadOnly value the
        /// base set is overwritten.
        /// </summary>
        public override bool DesignEntityField(EntityField field, WebEntity entity, string reason = null)
        {
            bool result = base.DesignEntityField(field, entity, reason);
            if (Zeichen.Eq(field.Name, Prop_UserLoginToken))
                field.Hide();
            if (Zeichen.Eq(field.Name, Prop_TicketKey))
                field.Hide();
            field.ReadOnly = true;
            return result;
        }

        /// <summary>
        /// Finds a ticket by its key; goes through the LorreVex's factory instance with a null
        /// connector.
        /// </summary>
        public UserAccessTicket GetTicket(Guid? ticketKey)
        {
            // The pairs array alternates property name and value, here a single pair; a null
            // ticketKey is passed on as the value.
            UserAccessTicket ticket = LorreVex.UserAccessTicketFactory.GetItemByPairs((DbConnector)null, new object[] { Prop_TicketKey, ticketKey });
            return ticket;
        }

        /// <summary>
        /// Registers every stored property with the same type and foreign entity as the attributes
        /// on UserAccessTicket, and IsRegisteredField consults this registry; the third argument
        /// repeats the FieldName, so NetworkIp maps to NetworkIP. Fields lists only TicketId,
        /// matching the single value GetItem supplies.
        /// </summary>
        protected UserAccessTicketFactory(EntityManager manager)
            : base(manager)
        {
            Manager = manager;
            TableSchema = "dbo";
            TableName = "UserAccessTicket";
            Fields = new string[] { "TicketId" };
            Query = null;
            Database = null;
            Properties.Add("TicketId", "long?", "TicketId", "long?", "", (string)null);
            Properties.Add("UserId", "long?", "UserId", "long?", "", "UserProfile");
            Properties.Add("TicketKey", "Guid?", "TicketKey", "Guid?", "", (string)null);
            Properties.Add("ValidFrom", "DateTime?", "ValidFrom", "DateTime?", "", (string)null);
            Properties.Add("ExpiryDate", "DateTime?", "ExpiryDate", "DateTime?", "", (string)null);
            Properties.Add("IssueDate", "DateTime?", "IssueDate", "DateTime?", "", (string)null);
            Properties.Add("WriteAccess", "bool?", "WriteAccess", "bool?", "", (string)null);
            Properties.Add("ReadAccess", "bool?", "ReadAccess", "bool?", "", (string)null);
            Properties.Add("RoleId", "long?", "RoleId", "long?", "", "Role");
            Properties.Add("Entities", "string", "Entities", "string", "", (string)null);
            Properties.Add("RoleName", "string", "RoleName", "string", "", (string)null);
            Properties.Add("ContactId", "long?", "ContactId", "long?", "", (string)null);
            Properties.Add("PartnerId", "long?", "PartnerId", "long?", "", (string)null);
            Properties.Add("LoginName", "string", "LoginName", "string", "", (string)null);
            Properties.Add("HostName", "string", "HostName", "string", "", (string)null);
            Properties.Add("NetworkIp", "string", "NetworkIP", "string", "", (string)null);
            Properties.Add("IsCustomer", "bool?", "IsCustomer", "bool?", "", (string)null);
            Properties.Add("PasswordExpired", "bool?", "PasswordExpired", "bool?", "", (string)null);
            Properties.Add("EmptyPassword", "bool?", "EmptyPassword", "bool?", "", (string)null);
            Properties.Add("Locale", "string", "Locale", "string", "", (string)null);
            Properties.Add("UserLoginToken", "string", "UserLoginToken", "string", "", (string)null);
        }

        /// <summary>
        /// Static names with empty setters, so any assignment has no effect.
        /// </summary>
        [XmlIgnore]
        public static string EntityName
        {
            get { return "UserAccessTicket"; }
            set { }
        }

        [XmlIgnore]
        public static string EntityListName
        {
            get { return "UserAccessTicketList"; }
            set { }
        }

        [XmlIgnore]
        public static string EntityFactoryName
        {
            get { return "UserAccessTicketFactory"; }
            set { }
        }

        /// <summary>
        /// Entry point for building the factory from inside the assembly, since the constructor is
        /// protected.
        /// </summary>
        internal static UserAccessTicketFactory CreateFactory(EntityManager manager)
        {
            return new UserAccessTicketFactory(manager);
        }

        /// <summary>
        /// Subscribes the manager's change and manager-request handlers before returning; a ticket
        /// made with new UserAccessTicket() directly has none of these subscriptions.
        /// </summary>
        public override UserAccessTicket CreateEntity()
        {
            UserAccessTicket ticket = new UserAccessTicket();
            ticket.PropertyChanging += new PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
            ticket.PropertyChanged += new PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
            ticket.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
            return ticket;
        }

        /// <summary>
        /// Links the new ticket to a Role or UserProfile parent through the navigation setters,
        /// which also copy RoleId or UserId; a null parent or any other parent type changes nothing
        /// after the base call.
        /// </summary>
        public override void OnCreateEntityAuto(UserAccessTicket item, WebEntity parent)
        {
            base.OnCreateEntityAuto(item, parent);
            if (parent == null)
                return;
            if (parent is Role)
            {
                item.Role = (Role)parent;
            }
            else if (parent is UserProfile)
            {
                item.UserProfile = (UserProfile)parent;
            }
        }

        /// <summary>
        /// Passes 0 where the other overload passes a connector, and wraps ticketId in a
        /// one-element array matching the single Fields entry.
        /// </summary>
        public UserAccessTicket GetItem(long? ticketId)
        {
            return GetEntity(0, new object[] { ticketId });
        }

        public UserAccessTicket GetItem(DbConnector conn, long? ticketId)
        {
            return GetEntity(conn, new object[] { ticketId });
        }

        /// <summary>
        /// Casts the factory's Manager, which throws InvalidCastException when it is some other
        /// EntityManager.
        /// </summary>
        public LorreVex LorreVex
        {
            get { return (LorreVex)Manager; }
        }

        /// <summary>
        /// Scopes the lookup by the entity name and the namespace of the ticket type,
        /// Zalvalin.Entity.
        /// </summary>
        public string Translate(string text)
        {
            return Manager.Translate(text, EntityName, typeof(UserAccessTicket).Namespace);
        }

        /// <summary>
        /// Property-name keys matching the first argument of the registry entries; they are
        /// assignable static fields, not constants.
        /// </summary>
        public static string Prop_TicketId = "TicketId";
        public static string Prop_UserId = "UserId";
        public static string Prop_TicketKey = "TicketKey";
        public static string Prop_ValidFrom = "ValidFrom";
        public static string Prop_ExpiryDate = "ExpiryDate";
        public static string Prop_IssueDate = "IssueDate";
        public static string Prop_WriteAccess = "WriteAccess";
        public static string Prop_ReadAccess = "ReadAccess";
        public static string Prop_RoleId = "RoleId";
        public static string Prop_Entities = "Entities";
        public static string Prop_RoleName = "RoleName";
        public static string Prop_ContactId = "ContactId";
        public static string Prop_PartnerId = "PartnerId";
        public static string Prop_LoginName = "LoginName";
        public static string Prop_HostName = "HostName";
        public static string Prop_NetworkIp = "NetworkIp";
        public static string Prop_IsCustomer = "IsCustomer";
        public static string Prop_PasswordExpired = "PasswordExpired";
        public static string Prop_EmptyPassword = "EmptyPassword";
        public static string Prop_Locale = "Locale";
        public static string Prop_UserLoginToken = "UserLoginToken";

        /// <summary>
        /// Column names; they equal the Prop_ values except Field_NetworkIp, which is NetworkIP.
        /// </summary>
        public static string Field_TicketId = "TicketId";
        public static string Field_UserId = "UserId";
        public static string Field_TicketKey = "TicketKey";
        public static string Field_ValidFrom = "ValidFrom";
        public static string Field_ExpiryDate = "ExpiryDate";
        public static string Field_IssueDate = "IssueDate";
        public static string Field_WriteAccess = "WriteAccess";
        public static string Field_ReadAccess = "ReadAccess";
        public static string Field_RoleId = "RoleId";
        public static string Field_Entities = "Entities";
        public static string Field_RoleName = "RoleName";
        public static string Field_ContactId = "ContactId";
        public static string Field_PartnerId = "PartnerId";
        public static string Field_LoginName = "LoginName";
        public static string Field_HostName = "HostName";
        public static string Field_NetworkIp = "NetworkIP";
        public static string Field_IsCustomer = "IsCustomer";
        public static string Field_PasswordExpired = "PasswordExpired";
        public static string Field_EmptyPassword = "EmptyPassword";
        public static string Field_Locale = "Locale";
        public static string Field_UserLoginToken = "UserLoginToken";
    }
}
