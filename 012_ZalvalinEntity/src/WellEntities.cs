/*
 * Defines the entity classes, lists and factories for mail subscribers, mail templates and menus
 * on the WebEntity framework. Each factory registers its table's columns in its constructor,
 * builds entities wired to the manager's change and lookup events, adjusts editor fields per
 * reason, and loads items by id. Entity properties read and write the base class's keyed value
 * store, and related lists are loaded lazily through the LorreVex manager and cached per instance.
 * Menus form a tree through ParentMenuId, and MenuList keeps consecutive separators from piling
 * up.
 */
using System;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Linq;
using Zalvalin.Frame;
using Zalvalin.Basics;

namespace Zalvalin.Entity
{
	/// <summary>
	/// Factory for MailSubscriber rows; instances come only from CreateFactory because the
	/// constructor is protected.
	/// </summary>
	public class MailSubscriberFactory: WebEntityFactory<MailSubscriber, MailSubscriberList>
	{
		/// <summary>
		/// Fills defaults for a newly created subscriber after the base setup: a fresh Guid key,
		/// the local current time as ChangeDate, and both order flags set to true.
		/// </summary>
		public override void OnCreateEntity(MailSubscriber item, WebEntity parent) {
			base.OnCreateEntity(item, parent);
			item.MailSubscriberKey = Guid.NewGuid();
			item.ChangeDate = DateTime.Now;
			item.OrderCompleted = true;
			item.OrderConfirmation = true;
		}
		
		/// <summary>
		/// Starts from the base design, then applies subscriber rules: customermode is the result
		/// of Zeichen.IsEntry for the entry CustomerMode and the given reason. Description becomes
		/// a read-only memo that is shown only in customer mode; in customer mode ChangeDate is
		/// hidden and Email stays visible but read-only. The key field is hidden in every mode. The
		/// base result is returned unchanged.
		/// </summary>
		public override bool DesignEntityField(EntityField field, WebEntity entity, string reason = null) {
			bool result = base.DesignEntityField(field, entity, reason);
			MailSubscriber item= entity!= null? (MailSubscriber)entity: null;
			bool customermode= Zeichen.IsEntry("CustomerMode", reason);
			if (field.Name== "Description") {
				field.EditType = EditType.StringMemo;
				field.Visible = customermode;
				field.ReadOnly = true;
			}
			if (field.Name == Prop_ChangeDate && customermode) field.Hide();
			if (field.Name == Prop_Email && customermode) field.MakeVisibleReadonly();
			if (Zeichen.Eq(field.Name, Prop_MailSubscriberKey)) field.Hide();
			return result;
		}
		
		/// <summary>
		/// Looks the subscriber up by its Email column. When no row matches, it returns a new
		/// entity from CreateEntity(null) with only Email set, so callers get a non-null item
		/// either way and must save it to store it.
		/// </summary>
		public MailSubscriber GetSubscription(string email) {
			MailSubscriber item= base.GetItemByPairs(null, Field_Email, email);
			if (item== null) { item= CreateEntity(null); item.Email= email; }
			return item;
		}
		/// <summary>
		/// Hands the item to SaveEntity and returns whatever SaveEntity returns, which may differ
		/// from the argument.
		/// </summary>
		public MailSubscriber SaveSubscription(MailSubscriber item) {
			return SaveEntity(item);
		}

		/// PROTECTED MEMBERS
		protected MailSubscriberFactory(EntityManager manager): base(manager) {
			// Registers the table as dbo.MailSubscriber, with MailSubscriberId as the only entry
			// in Fields. Each Properties.Add names a property, its type, its column and the column
			// type; the names must match the Prop_ and Field_ constants and the keys the entity
			// reads.
			Manager = manager;
			this.TableSchema = "dbo";
			TableName = "MailSubscriber";
			Fields = new string[]{"MailSubscriberId"};
			this.Query = null;
			
			this.Database = null;
			Properties.Add("MailSubscriberId", "long?", "MailSubscriberId", "long?", "", null);
			Properties.Add("Email", "string", "Email", "string", "", null);
			Properties.Add("ChangeDate", "DateTime?", "ChangeDate", "DateTime?", "", null);
			Properties.Add("OrderConfirmation", "bool?", "OrderConfirmation", "bool?", "", null);
			Properties.Add("OrderCompleted", "bool?", "OrderCompleted", "bool?", "", null);
			Properties.Add("MailSubscriberKey", "Guid?", "MailSubscriberKey", "Guid?", "", null);
			Properties.Add("Notice", "string", "Notice", "string", "", null);
		}

		/// PUBLIC MEMBERS
		[XmlIgnore]
		public static string EntityName { get { return "MailSubscriber"; } set {} }
		[XmlIgnore]
		public static string EntityListName { get { return "MailSubscriberList"; } set {} }
		[XmlIgnore]
		public static string EntityFactoryName { get { return "MailSubscriberFactory"; } set {} }
	
		/// <summary>
		/// Prop_ names are compared with EntityField.Name in DesignEntityField, while Field_ names
		/// are passed as column names to queries such as GetItemByPairs; here both sets hold the
		/// same strings.
		/// </summary>
		public static String Prop_MailSubscriberId = "MailSubscriberId";
		public static String Prop_Email = "Email";
		public static String Prop_ChangeDate = "ChangeDate";
		public static String Prop_OrderConfirmation = "OrderConfirmation";
		public static String Prop_OrderCompleted = "OrderCompleted";
		public static String Prop_MailSubscriberKey = "MailSubscriberKey";
		public static String Prop_Notice = "Notice";
		public static String Field_MailSubscriberId = "MailSubscriberId";
		public static String Field_Email = "Email";
		public static String Field_ChangeDate = "ChangeDate";
		public static String Field_OrderConfirmation = "OrderConfirmation";
		public static String Field_OrderCompleted = "OrderCompleted";
		public static String Field_MailSubscriberKey = "MailSubscriberKey";
		public static String Field_Notice = "Notice";

		/// <summary>
		/// The only way to construct the factory from outside, since the constructor is protected.
		/// </summary>
		internal static MailSubscriberFactory CreateFactory(EntityManager manager) { 
			MailSubscriberFactory factory = new MailSubscriberFactory(manager);
			return factory;
		}

		/// <summary>
		/// Subscribes the new entity's PropertyChanging, PropertyChanged and AquireEntityManager
		/// events to the factory's Manager, so edits and manager lookups on the entity go to that
		/// manager.
		/// </summary>
		public override MailSubscriber CreateEntity() {
			MailSubscriber entity = new MailSubscriber();
			entity.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			entity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			entity.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return entity;
		}

		/// <summary>
		/// Loads one row by MailSubscriberId; this overload passes 0 where the other overload
		/// passes a DbConnector.
		/// </summary>
		public MailSubscriber GetItem(long? mailSubscriberId) {
			return GetEntity(0, mailSubscriberId);
		}

		public MailSubscriber GetItem(DbConnector conn, long? mailSubscriberId) {
			return GetEntity(conn, mailSubscriberId);
		}
	
		//MailSubscriberFactory
		public LorreVex LorreVex { get { return (LorreVex)Manager; } }
		/// <summary>
		/// Translates text using the entity name MailSubscriber and the namespace Zalvalin.Entity
		/// as context. The LorreVex property above throws InvalidCastException if Manager is not a
		/// LorreVex.
		/// </summary>
		public string Translate(string text) { return Manager.Translate(text, EntityName, typeof(MailSubscriber).Namespace); }

	}
	
	/// <summary>
	/// Mail template entity whose columns live in the base keyed store; only the mailbox list is
	/// cached in a field.
	/// </summary>
	[Serializable] [DataContract]
	public class MailTemplate: WebEntity {

		public MailTemplate() {}

		private MailBoxList _MailBoxList= null;

		/// <summary>
		/// Joins Name and Entity, e.g. Name "Welcome" and Entity "Customer" give "Welcome
		/// [Customer]"; a null part concatenates as empty, giving "Welcome []".
		/// </summary>
		public override string VTitle { get {
			return this.Name+" ["+this.Entity+"]";
		} }

		public override string VSubtitle { get {
			return MessageHeader;
		} }

		/// <summary>
		/// Prefers the HTML body and falls back to plain text, then to the empty string. For
		/// example, MessageHtml "" and MessageText "Hi" give "Hi", and both null give "".
		/// </summary>
		public override string VContent { get {
			if (!string.IsNullOrEmpty(MessageHtml)) return MessageHtml;
			return MessageText?? "";
		} }

		public override string VImageName { get {
			return EntityName;
		} }

		[FieldGroup(""), FieldName("MailTemplateId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?")]
		[ForeignEntity()]
		[DataMember] public virtual long? MailTemplateId {
			get { 
				return (long?)this["MailTemplateId"];
			}
			set {
				this.Add("MailTemplateId", value, typeof(long?));
			}
		}

		[FieldGroup(""), FieldName("Name"), FieldOrder(0), TypeName("string"), FieldTypeName("string")]
		[ForeignEntity()]
		[DataMember] public virtual string Name {
			get { 
				return (string)this["Name"];
			}
			set {
				this.Add("Name", value, typeof(string));
			}
		}

		[FieldGroup(""), FieldName("Entity"), FieldOrder(0), TypeName("string"), FieldTypeName("string")]
		[ForeignEntity()]
		[DataMember] public virtual string Entity {
			get { 
				return (string)this["Entity"];
			}
			set {
				this.Add("Entity", value, typeof(string));
			}
		}

		[FieldGroup(""), FieldName("MessageHeader"), FieldOrder(0), TypeName("string"), FieldTypeName("string")]
		[ForeignEntity()]
		[DataMember] public virtual string MessageHeader {
			get { 
				return (string)this["MessageHeader"];
			}
			set {
				this.Add("MessageHeader", value, typeof(string));
			}
		}

		[FieldGroup(""), FieldName("MessageHtml"), FieldOrder(0), TypeName("string"), FieldTypeName("string")]
		[ForeignEntity()]
		[DataMember] public virtual string MessageHtml {
			get { 
				return (string)this["MessageHtml"];
			}
			set {
				this.Add("MessageHtml", value, typeof(string));
			}
		}

		[FieldGroup(""), FieldName("MessageText"), FieldOrder(0), TypeName("string"), FieldTypeName("string")]
		[ForeignEntity()]
		[DataMember] public virtual string MessageText {
			get { 
				return (string)this["MessageText"];
			}
			set {
				this.Add("MessageText", value, typeof(string));
			}
		}

		[XmlIgnore][IgnoreDataMember]
		public virtual MailBoxList MailBoxList {
			get {
				// Loads the mailboxes that reference this template on the first read, and only if
				// MailTemplateId has a value.
				if (_MailBoxList== null && this.MailTemplateId.HasValue) {
					SqlWhereClause whereClause= new SqlWhereClause("WHERE MailBox.MailTemplateId = @MailTemplateId", "@MailTemplateId", this.MailTemplateId);
					_MailBoxList = ((LorreVex)Manager).GetMailBoxList(whereClause);
				}
				// An empty list is cached whenever no id was set or the load returned null.
				// Because the cache is then non-null, setting MailTemplateId later does not
				// trigger a load on this instance.
				if (_MailBoxList== null) _MailBoxList= new MailBoxList();
				return _MailBoxList;
			}
			set {
			}
		}

		/// <summary>
		/// Accepts names the base knows, and otherwise any property registered on the shared
		/// MailTemplateFactory, so the factory's Properties decide which extra keys count as
		/// fields.
		/// </summary>
		public override bool IsRegisteredField(string fieldName) {
			bool result= base.IsRegisteredField(fieldName);
			if (!result) result = LorreVex.Manager.MailTemplateFactory.Properties.ContainsKey(fieldName);
			return result;
		}

		/// PUBLIC MEMBERS
		[XmlIgnore][DataMember] public override string EntityName { 
			get {
				return "MailTemplate";
			}
			set {}
		}

        [IgnoreDataMember]
        [XmlIgnore]
        [ScriptIgnore]
        public override EntityManager Manager {
			// Falls back first to the thread's manager, when it is a LorreVex, then to
			// LorreVex.Manager, so lazy loads and translation work for entities created without
			// a manager.
			get {
				EntityManager result= base.Manager;
				if (result== null && EntityManager.ThreadManager is LorreVex) result= (LorreVex)EntityManager.ThreadManager;
				if (result== null) result= LorreVex.Manager;
				return result;
			}
		}

	}

	/// <summary>
	/// Typed list of MailTemplate; EntityName names the element entity, not the list.
	/// </summary>
	[Serializable] [DataContract]
	public class MailTemplateList: WebEntityList<MailTemplate> {
		[XmlIgnore][DataMember] public override string EntityName { get { return "MailTemplate"; } set {} }
	}

	public class MailTemplateFactory: WebEntityFactory<MailTemplate, MailTemplateList>
	{
		/// <summary>
		/// Switches both message bodies to memo editors; every other field keeps the base design.
		/// </summary>
		public override bool DesignEntityField(EntityField field, WebEntity entity, string reason = null) {
			bool result = base.DesignEntityField(field, entity, reason);
			if (field.Name == Prop_MessageHtml) field.EditType = EditType.StringMemo;
			if (field.Name == Prop_MessageText) field.EditType = EditType.StringMemo;
			return result;
		}
		/// PROTECTED MEMBERS
		protected MailTemplateFactory(EntityManager manager): base(manager) {
			// Registers dbo.MailTemplate with MailTemplateId as the only entry in Fields, plus the
			// six columns the entity reads by name.
			Manager = manager;
			this.TableSchema = "dbo";
			TableName = "MailTemplate";
			Fields = new string[]{"MailTemplateId"};
			this.Query = null;
			
			this.Database = null;
			Properties.Add("MailTemplateId", "long?", "MailTemplateId", "long?", "", null);
			Properties.Add("Name", "string", "Name", "string", "", null);
			Properties.Add("Entity", "string", "Entity", "string", "", null);
			Properties.Add("MessageHeader", "string", "MessageHeader", "string", "", null);
			Properties.Add("MessageHtml", "string", "MessageHtml", "string", "", null);
			Properties.Add("MessageText", "string", "MessageText", "string", "", null);
		}

		/// PUBLIC MEMBERS
		[XmlIgnore]
		public static string EntityName { get { return "MailTemplate"; } set {} }
		[XmlIgnore]
		public static string EntityListName { get { return "MailTemplateList"; } set {} }
		[XmlIgnore]
		public static string EntityFactoryName { get { return "MailTemplateFactory"; } set {} }
	
		public static String Prop_MailTemplateId = "MailTemplateId";
		public static String Prop_Name = "Name";
		public static String Prop_Entity = "Entity";
		public static String Prop_MessageHeader = "MessageHeader";
		public static String Prop_MessageHtml = "MessageHtml";
		public static String Prop_MessageText = "MessageText";
		public static String Field_MailTemplateId = "MailTemplateId";
		public static String Field_Name = "Name";
		public static String Field_Entity = "Entity";
		public static String Field_MessageHeader = "MessageHeader";
		public static String Field_MessageHtml = "MessageHtml";
		public static String Field_MessageText = "MessageText";

		internal static MailTemplateFactory CreateFactory(EntityManager manager) { 
			MailTemplateFactory factory = new MailTemplateFactory(manager);
			return factory;
		}

		/// <summary>
		/// Wires the new template's change and lookup events to the factory's Manager, as the
		/// subscriber factory does.
		/// </summary>
		public override MailTemplate CreateEntity() {
			MailTemplate entity = new MailTemplate();
			entity.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			entity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			entity.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return entity;
		}

		/// <summary>
		/// Loads one template by id; passes 0 where the other overload passes a connector.
		/// </summary>
		public MailTemplate GetItem(long? mailTemplateId) {
			return GetEntity(0, mailTemplateId);
		}

		public MailTemplate GetItem(DbConnector conn, long? mailTemplateId) {
			return GetEntity(conn, mailTemplateId);
		}
	
		//MailTemplateFactory
		public LorreVex LorreVex { get { return (LorreVex)Manager; } }
		/// <summary>
		/// Translates within the MailTemplate entity context. LorreVex casts Manager and fails if
		/// Manager is a different EntityManager.
		/// </summary>
		public string Translate(string text) { return Manager.Translate(text, EntityName, typeof(MailTemplate).Namespace); }

	}

	/// <summary>
	/// Menu node, which is a stored Menu row and also a tree item: children come from MenuList, and
	/// the parent comes from ParentMenuId.
	/// </summary>
	[Serializable] [DataContract]
	public class Menu: WebEntity, IMenu
	{
		/// <summary>
		/// Title, Level and the cached related objects live in fields, not in the keyed store, so
		/// they are not among the registered columns.
		/// </summary>
		private string _Title= null;
		private Menu _ParentMenu = null;
		private MenuList _MenuList= null;
		private MenuRoleList _MenuRoleList= null;
		/// <summary>
		/// Builds a menu in memory from a name, a command and an image, then calls Manager.Reset on
		/// it. The Manager getter falls back to the thread or global LorreVex manager when none is
		/// attached.
		/// </summary>
		public Menu(string name, string function, string imageName) {
			this.Name = name;
			this.Command = function;
			this.ImageName = imageName;
			Manager.Reset(this);
		}

		[DataMember] public int? Level { get; set; }
		/// <summary>
		/// FunctionName and TableName are read-only aliases of Command and MenuEntityName;
		/// assignments to them are discarded.
		/// </summary>
		[DataMember] public string FunctionName { get { return Command; } set {} }
		[DataMember] public string TableName { get { return this.MenuEntityName; } set {} }
		[DataMember] public string Title { get { return _Title; } set { _Title= value; } }

		public void SetMenuList(MenuList list) {
			this._MenuList= list;
		}

		/// <summary>
		/// An explicit Title wins. Otherwise Name is translated in the MenuEntityName context, or
		/// in the Menu context when MenuEntityName is null.
		/// </summary>
		public override string VTitle { get { return !string.IsNullOrEmpty(Title)? Title: Manager.Translate(Name, MenuEntityName?? EntityName, null); } }

		[DataMember]
		public override string VSubtitle { get { return Manager.Translate(this.Subtitle, MenuEntityName?? EntityName, null); } }
		[DataMember]
		public override string VContent { get { return (null); } }
		[DataMember]
		public override string VDescription { get { return (null); } }
		[DataMember]
		public override IVisualItem VParent { get { return null; } }

		/// <summary>
		/// Wraps the child list for display. Reading it triggers the lazy MenuList load.
		/// </summary>
		public override IVisualItemList VItems { get { return new VisualItemList(MenuList); } }

		/// <summary>
		/// Casts to Menu, so any IMenu that is not a Menu throws InvalidCastException. It uses the
		/// base list Add, so consecutive separators are not collapsed here.
		/// </summary>
		public void Add(IMenu menu) { MenuList.Add((Menu)menu); }
		public IMenu Add(string name, string function, string imageName) { 
			Menu menu= new Menu(name,  function, imageName);
			Add(menu);
			return menu;
		}
		public void AddSeparator() { MenuList.AddSeparator(); }

		/// <summary>
		/// Exposes the children as IMenu for serialization. The setter clears MenuList before
		/// adding, so on a stored menu with no cached children it first loads them from the
		/// database and then discards them.
		/// </summary>
		[DataMember]
		public IMenu[] Items {
			get {
				return MenuList.Items.ToArray<IMenu>();
			}
			set {
				MenuList.Clear();
				if (value!= null)
				foreach(IMenu menu in value) {
					MenuList.Add((Menu)menu);
				}
			}
		}
		public Menu(): base() {}

		[DataMember] [FieldGroup("Function"), FieldName("MenuId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?")]
		[ForeignEntity()]
		public virtual long? MenuId {
			get { 
				return (long?)this["MenuId"];
			}
			set {
				this.Add("MenuId", value, typeof(long?));
			}
		}

		/// <summary>
		/// ParentMenuId holds the MenuId of the parent row; the ForeignEntity("Menu") attribute
		/// marks the self reference.
		/// </summary>
		[DataMember] [FieldGroup("Location"), FieldName("ParentMenuId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?")]
		[ForeignEntity("Menu")]
		public virtual long? ParentMenuId {
			get { 
				return (long?)this["ParentMenuId"];
			}
			set {
				this.Add("ParentMenuId", value, typeof(long?));
			}
		}

		[DataMember] [FieldGroup("Menu"), FieldName("Name"), FieldOrder(0), TypeName("string"), FieldTypeName("string")]
		[ForeignEntity()]
		public virtual string Name {
			get { 
				return (string)this["Name"];
			}
			set {
				this.Add("Name", value, typeof(string));
			}
		}

		[DataMember] [FieldGroup("Menu"), FieldName("Subtitle"), FieldOrder(0), TypeName("string"), FieldTypeName("string")]
		[ForeignEntity()]
		public virtual string Subtitle {
			get { 
				return (string)this["Subtitle"];
			}
			set {
				this.Add("Subtitle", value, typeof(string));
			}
		}

		[DataMember] [FieldGroup("Characteristics"), FieldName("Description"), FieldOrder(0), TypeName("string"), FieldTypeName("string")]
		[ForeignEntity()]
		public virtual string Description {
			get { 
				return (string)this["Description"];
			}
			set {
				this.Add("Description", value, typeof(string));
			}
		}

		[DataMember] [FieldGroup("Characteristics"), FieldName("Tooltip"), FieldOrder(0), TypeName("string"), FieldTypeName("string")]
		[ForeignEntity()]
		public virtual string Tooltip {
			get { 
				return (string)this["Tooltip"];
			}
			set {
				this.Add("Tooltip", value, typeof(string));
			}
		}

		[DataMember] [FieldGroup("Characteristics"), FieldName("TooltipTitle"), FieldOrder(0), TypeName("string"), FieldTypeName("string")]
		[ForeignEntity()]
		public virtual string TooltipTitle {
			get { 
				return (string)this["TooltipTitle"];
			}
			set {
				this.Add("TooltipTitle", value, typeof(string));
			}
		}

		[DataMember] [FieldGroup("Location"), FieldName("Position"), FieldOrder(0), TypeName("int?"), FieldTypeName("int?")]
		[ForeignEntity()]
		public virtual int? Position {
			get { 
				return (int?)this["Position"];
			}
			set {
				this.Add("Position", value, typeof(int?));
			}
		}

		[DataMember] [FieldGroup("Function"), FieldName("MenuEntityName"), FieldOrder(0), TypeName("string"), FieldTypeName("string")]
		[ForeignEntity()]
		public virtual string MenuEntityName {
			get { 
				return (string)this["MenuEntityName"];
			}
			set {
				this.Add("MenuEntityName", value, typeof(string));
			}
		}

		[DataMember] [FieldGroup("Function"), FieldName("Command"), FieldOrder(0), TypeName("string"), FieldTypeName("string")]
		[ForeignEntity()]
		public virtual string Command {
			get { 
				return (string)this["Command"];
			}
			set {
				this.Add("Command", value, typeof(string));
			}
		}

		[DataMember] [FieldGroup("Function"), FieldName("MetaData"), FieldOrder(0), TypeName("string"), FieldTypeName("string")]
		[ForeignEntity()]
		public virtual string MetaData {
			get { 
				return (string)this["MetaData"];
			}
			set {
				this.Add("MetaData", value, typeof(string));
			}
		}

		[DataMember] [FieldGroup("Characteristics"), FieldName("ImageName"), FieldOrder(0), TypeName("string"), FieldTypeName("string")]
		[ForeignEntity()]
		public virtual string ImageName {
			get { 
				return (string)this["ImageName"];
			}
			set {
				this.Add("ImageName", value, typeof(string));
			}
		}

		[XmlIgnore][IgnoreDataMember]
		public virtual Menu ParentMenu {
			get {
				// Loads the parent on the first access through GetMenu. If the result reports an
				// invalid ResultInfo, the cache is cleared and an exception is thrown, so a
				// dangling ParentMenuId fails on every read instead of returning a broken parent.
				if (_ParentMenu== null && this.ParentMenuId.HasValue) {
					_ParentMenu = ((LorreVex)Manager).GetMenu(this.ParentMenuId);
					if (!_ParentMenu.ResultInfo.IsValid) { 
						_ParentMenu= null;
						throw new Exception("wrong/missed constraint from Menu to Menu.");
					}
				}
				return _ParentMenu;
			}
			set {
				// Keeps the id and the cached object in step; assigning null clears ParentMenuId.
				this.ParentMenuId= value!= null? value.MenuId: default(long?);
				_ParentMenu = value;
			}
		}

		/// <summary>
		/// Children are the rows whose ParentMenuId equals this MenuId, loaded once. SetMenuList
		/// replaces this cache directly, which skips the load.
		/// </summary>
		[XmlIgnore][DataMember]
		public virtual MenuList MenuList {
			get {
				if (_MenuList== null && this.MenuId.HasValue) {
					SqlWhereClause whereClause= new SqlWhereClause("WHERE Menu.ParentMenuId = @ParentMenuId", "@ParentMenuId", this.MenuId);
					_MenuList = ((LorreVex)Manager).GetMenuList(whereClause);
				}
				// Menus that are not yet saved, or loads that return null, get an empty list,
				// which is then cached like a loaded one.
				if (_MenuList== null) _MenuList= new MenuList();
				return _MenuList;
			}
			set {
			}
		}

		/// <summary>
		/// Role links for this menu, loaded by MenuId on the first read and cached; an empty list
		/// stands in when there is no id.
		/// </summary>
		[XmlIgnore][IgnoreDataMember]
		public virtual MenuRoleList MenuRoleList {
			get {
				if (_MenuRoleList== null && this.MenuId.HasValue) {
					SqlWhereClause whereClause= new SqlWhereClause("WHERE MenuRole.MenuId = @MenuId", "@MenuId", this.MenuId);
					_MenuRoleList = ((LorreVex)Manager).GetMenuRoleList(whereClause);
				}
				if (_MenuRoleList== null) _MenuRoleList= new MenuRoleList();
				return _MenuRoleList;
			}
			set {
			}
		}

		/// <summary>
		/// Falls back to the properties registered on the shared MenuFactory when the base does not
		/// know the name.
		/// </summary>
		public override bool IsRegisteredField(string fieldName) {
			bool result= base.IsRegisteredField(fieldName);
			if (!result) result = LorreVex.Manager.MenuFactory.Properties.ContainsKey(fieldName);
			return result;
		}

		/// PUBLIC MEMBERS
		[XmlIgnore][DataMember] public override string EntityName {
			get {
				return "Menu";
			}
			set {}
		}

		/// <summary>
		/// The visual item id is the database MenuId, so it is null for menus that are not yet
		/// saved.
		/// </summary>
		[DataMember] public override long? VItemId { get { return MenuId; } set { } }
		[DataMember] public override string VImageName { get { return ImageName; } set { } }

        /// <summary>
        /// Resolves the manager with the same fallback order as MailTemplate.Manager; the
        /// three-argument constructor calls Manager.Reset through this getter.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        [ScriptIgnore]
        public override EntityManager Manager {
			get {
				EntityManager result= base.Manager;
				if (result== null && EntityManager.ThreadManager is LorreVex) result= (LorreVex)EntityManager.ThreadManager;
				if (result== null) result= LorreVex.Manager;
				return result;
			}
		}

	}

	/// <summary>
	/// List of menus that tracks separators, which are entries named "-".
	/// </summary>
	[Serializable] [DataContract]
	public class MenuList: WebEntityList<Menu>
	{

		/// <summary>
		/// When both the new name and the last entry's name are "-", the existing separator is
		/// returned and nothing is added. For example, [A, -] plus Add("-") stays [A, -], while
		/// Add("B") gives [A, -, B].
		/// </summary>
		public Menu Add(string name, string cmd= null, string image= null) {
			Menu prev= this.Count> 0? this[this.Count-1]: null;
			if (prev!= null && name== "-" && name== prev.Name) return prev;
			Menu menu= new Menu(name, cmd, image);
			base.Add(menu);
			return menu;
		}
		/// <summary>
		/// With pos -1 the separator is appended through Add, which collapses it into a trailing
		/// separator. Any other pos inserts through the base positional Add with no duplicate
		/// check.
		/// </summary>
		public void AddSeparator(int pos= -1) {
			// An empty list never gets a separator, so a list cannot start with one through this
			// method.
			if (this.Count== 0) return;
			if (pos!=-1) this.Add(pos, new Menu("-", "-", null));
			else this.Add("-", "-");
		}

		/// PUBLIC MEMBERS
		[XmlIgnore][DataMember] public override string EntityName { get { return "Menu"; } set {} }

	}
	
}
