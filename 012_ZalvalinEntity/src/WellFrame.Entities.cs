using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Linq;
using System.Data;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ServiceModel.Web;
using System.Reflection;
using Zalvalin.Frame;
using Zalvalin.Frame.OData;
using Zalvalin.Basics;
using Zalvalin.Basics.UI;
using Zalvalin.Basics.Alert;
using Zalvalin.Data;
using Zalvalin.Services.Data;
using WellFrameSerializable = System.SerializableAttribute;

namespace Zalvalin.Entity
{
#region ChangeLog

/*** generated from template ListPrototype
     producing files inheritanceware.classes.cs 
*/

	/// <summary>
	/// ChangeLog ist ein Protokolleintrag eines Eintrages in einer anderen Tabelle.               <p>
	/// Ein ChangeLog Eintrag wird automatisch erstellt, wenn ein Eintrag mit SaveChanges in      <br>
	/// eine andere Tabelle aktualisiert wird.
	/// </summary>
	/// <remarks>
	/// Die ChangeLogId ID ist der Primärschlüssel (primary key, see: ChangeLogFactory.ChangeLogId) für die Tabelle des Eintrags.<br> Die ChangeLogId ist obligatorisch. <p>
	/// Die Action des ChangeLog Eintrags ist einer von: 'New', 'Modify', 'Delete', 'UpToDate'.<br>Die Action des ChangeLog Eintrags ist obligatorisch.<p>
	/// Die Schlüssel des aktualisierten Eintrags sind Entity (Name der Tabelle, s. ChangeLogFactory.Entity), 
	/// EntityId und ggf. EntityId2 (s. ChangeLogFactory.EntityId) für Einträge mit zusammengesetztem Schlüssel in anderen tabellen.<p>
	/// Ggf. ist die Table des Eintrags mit einem History Logging versehen (s. Table.IsHistoryOn),
	/// in dem Fall wird vor der Aktualisierung (oder dem löschen) der jeweilige Eintrag vollständig 
	/// (nicht nur in den ggf. geänderten Feldern) warten die untergeordneten Einträge in der ChangeDetail Tabelle 
	/// abgelegt.<p>
	/// Der Name des Users der den Eintrag aktualisiert hat ist durch UserId referenziert (vgl. ChangeLogFactory.UserId).
	/// <p>
	/// ChangeDate ist der Zeitpunkt der Aktualisierung des Eintrages.<br>
	/// NetworkIp die Server-IP der Transaktion.<p>
	/// HostName der Name des aktualisierenden Servers.<p>
	/// ChangeNumber dient der Sortierung der ChangeLog Einträge, da ggf. ein ChangeDate nicht nur für einen Eintrag gilt (Batchbearbeitung mehrerer Einträge).
	/// ChangeLogId ist Teil des Primärschlüssel (primary key) der ChangeDetails (vg. ChangeDetailFactory.ChangeLogId).
	/// </remarks>
	[WellFrameSerializable()] // for TCP
	[DataContractAttribute()] // for SOAP, REST(JSON)
	public class ChangeLog : WebEntity
	{
		/// <summary>
		/// Used by generated pages.
		/// <img src="ClientBin/WellApp3.Resources;component/ChangeLog48.ico" alt="ChangeLog Symbol"/><br>
		/// </summary>
		[DataMember()]
		public string EntityHead
		{
			get
			{
				// Without an EntityId no lookup is made and the "not found" text is returned with
				// an empty ID.
				if (EntityId.HasValue)
				{
					WebEntity webEntity = EntityProvider.GetEntity(Manager, Entity, EntityId.Value);
					if (webEntity != null) return webEntity.VTitle;
				}
				// Also reached when the referenced row has been deleted since, so Delete entries
				// usually show this text.
				return String.Format(Manager.Translate("Entity with ID {0} not found"), EntityId);
			}
			// The empty setter lets the data contract serializer accept the value on the way in
			// while it is always recomputed on read.
			set { }
		}

		/// <summary>
		/// The field describes the change log and is displayed in different formats.
		/// </summary>
		public override string VTitle
		{
			// ChangeDate is read with .Value, so a log entry without ChangeDate throws here
			// instead of showing a title.
			get { return Entity + " [" + EntityId + "] " + ChangeDate.Value.ToString("dd.MM.yyyy HH:mm"); }
		}

		/// <summary>
		/// The field describes the change log and is displayed in different formats.
		/// </summary>
		public override string VSubtitle
		{
			// Reading UserProfile can throw when UserId points at a missing user, which then also
			// breaks this subtitle.
			get { return Action + " " + (UserProfile != null ? Manager.Translate("by") + " " + UserProfile.VTitle : ""); }
		}

		/// <summary>
		/// The field describes the change log and is displayed in different formats.
		/// </summary>
		public override string VDescription
		{
			get { return Manager.Translate("Hostname") + " " + HostName; }
		}

		/// <summary>
		/// Image url, see Telerik global.asax.cs, configure RadImageGallery here, Thumb size 16x16.
		/// This URL is set, if the Datasource is configured to use an ImageField.
		/// <img src="ClientBin/WellApp3.Resources;component/ChangeLog16.ico" alt="ChangeLog Symbol"/><br>
		/// </summary>
		public override string VImageName
		{
			get
			{
				return "ChangeLog";
			}
		}

		public ChangeLog() : base()
		{
		}

		/// <summary>
		/// This is the change log ID that is automatically created by the system.
		/// The field is mandatory and must be unique.
		/// If you create a new change log it is assigned automatically.		
		/// <img src="ClientBin/WellApp3.Resources;component/Primary16.ico" alt="Primary Key"/><br>
		/// <img src="ClientBin/WellApp3.Resources;component/Required16.ico" alt="Mandatory"/><br>
		/// </summary>
		[DataMember()]
		[FieldGroup(""), FieldName("ChangeLogId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?"), ForeignEntityAttribute(null)]
		public virtual long? ChangeLogId
		{
			get { return (long?)this["ChangeLogId"]; }
			set { this.Add("ChangeLogId", value, typeof(System.Nullable<long>)); }
		}

		/// <summary>
		/// "New", "Modify", "Delete","UpToDate".
		/// <img src="ClientBin/WellApp3.Resources;component/Required16.ico" alt="Mandatory"/><br>
		/// </summary>
		[DataMember()]
		[FieldGroup(""), FieldName("Action"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntityAttribute(null)]
		public virtual string Action
		{
			get { return (string)this["Action"]; }
			set { this.Add("Action", value, typeof(System.String)); }
		}

		/// <summary>
		/// Table name or content that has changed.
		/// <img src="ClientBin/WellApp3.Resources;component/Dependent16.ico" alt="Dependent Key"/><br>
		/// </summary>
		[DataMember()]
		[FieldGroup(""), FieldName("Entity"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntityAttribute(null)]
		public virtual string Entity
		{
			get { return (string)this["Entity"]; }
			set { this.Add("Entity", value, typeof(System.String)); }
		}

		/// <summary>
		/// Unique identification of the table that has changed.
		/// <img src="ClientBin/WellApp3.Resources;component/Dependent16.ico" alt="Dependent Key"/><br>
		/// </summary>
		[DataMember()]
		[FieldGroup(""), FieldName("EntityId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?"), ForeignEntityAttribute(null)]
		public virtual long? EntityId
		{
			get { return (long?)this["EntityId"]; }
			set { this.Add("EntityId", value, typeof(System.Nullable<long>)); }
		}

		/// <summary>
		/// Additional unique identification for composite keys
		/// <img src="ClientBin/WellApp3.Resources;component/Dependent16.ico" alt="Dependent Key"/><br>
		/// <img src="ClientBin/WellApp3.Resources;component/Required16.ico" alt="Mandatory"/><br>
		/// </summary>
		[DataMember()]
		[FieldGroup(""), FieldName("EntityId2"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntityAttribute(null)]
		public virtual string EntityId2
		{
			get { return (string)this["EntityId2"]; }
			set { this.Add("EntityId2", value, typeof(System.String)); }
		}

		/// <summary>
		/// The date and time of the change.
		/// <img src="ClientBin/WellApp3.Resources;component/Required16.ico" alt="Mandatory"/><br>
		/// </summary>
		[DataMember()]
		[FieldGroup(""), FieldName("ChangeDate"), FieldOrder(0), TypeName("DateTime?"), FieldTypeName("DateTime?"), ForeignEntityAttribute(null)]
		public virtual DateTime? ChangeDate
		{
			get { return (DateTime?)this["ChangeDate"]; }
			set { this.Add("ChangeDate", value, typeof(System.Nullable<System.DateTime>)); }
		}

		/// <summary>
		/// The unique ID of the user who performs the change.
		/// <img src="ClientBin/WellApp3.Resources;component/Required16.ico" alt="Mandatory"/><br>
		/// <img src="ClientBin/WellApp3.Resources;component/Foreign16.ico" alt="Foreign Key"/><br>
		/// </summary>
		[DataMember()]
		[FieldGroup(""), FieldName("UserId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?"), ForeignEntityAttribute("UserProfile")]
		public virtual long? UserId
		{
			get { return (long?)this["UserId"]; }
			set { this.Add("UserId", value, typeof(System.Nullable<long>)); }
		}

		/// <summary>
		/// Host Name of the client that has performed the change.
		/// </summary>
		[DataMember()]
		[FieldGroup(""), FieldName("HostName"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntityAttribute(null)]
		public virtual string HostName
		{
			get { return (string)this["HostName"]; }
			set { this.Add("HostName", value, typeof(System.String)); }
		}

		/// <summary>
		/// IP of the client that has performed the change.
		/// </summary>
		[DataMember()]
		[FieldGroup(""), FieldName("NetworkIP"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntityAttribute(null)]
		public virtual string NetworkIp
		{
			get { return (string)this["NetworkIP"]; }
			set { this.Add("NetworkIP", value, typeof(System.String)); }
		}

		/// <summary>
		/// ChangeNumber is the number for sorting several changes with the same time from the same user.
		/// </summary>
		[DataMember()]
		[FieldGroup(""), FieldName("ChangeNumber"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?"), ForeignEntityAttribute(null)]
		public virtual long? ChangeNumber
		{
			get { return (long?)this["ChangeNumber"]; }
			set { this.Add("ChangeNumber", value, typeof(System.Nullable<long>)); }
		}


		UserProfile _UserProfile = null;
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual UserProfile UserProfile
		{
			get
			{
				if (_UserProfile == null && UserId.HasValue)
				{
					// The lookup result is checked for validity, not for null; an invalid result
					// clears the cache and throws, so a UserId without a matching UserProfile
					// makes every read of this property fail.
					_UserProfile = ((LorreVex)Manager).GetUserProfile(UserId);
					if (!_UserProfile.ResultInfo.IsValid)
					{
						_UserProfile = null;
						throw new Exception("wrong/missed constraint from ChangeLog to UserProfile.");
					}
				}
				return _UserProfile;
			}
			set
			{
				// Setting the profile also writes its UserId, keeping the stored key and the
				// cached object in step; setting null clears both.
				this.UserId = value == null ? (long?)null : value.UserId;
				_UserProfile = value;
			}
		}

		ChangeDetailList _ChangeDetailList = null;
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ChangeDetailList ChangeDetailList
		{
			get
			{
				// The detail list is loaded once and then cached; later ChangeDetail rows for this
				// log stay invisible until a new ChangeLog instance is used.
				if (_ChangeDetailList == null && ChangeLogId.HasValue)
				{
					SqlWhereClause where = new SqlWhereClause("WHERE ChangeDetail.ChangeLogId = @ChangeLogId", "@ChangeLogId", ChangeLogId);
					_ChangeDetailList = ((LorreVex)Manager).GetChangeDetailList(where);
				}
				// An unsaved log, with no ChangeLogId, gets an empty list rather than null, so
				// callers can enumerate without a null check.
				if (_ChangeDetailList == null)
				{
					_ChangeDetailList = new ChangeDetailList();
				}
				return _ChangeDetailList;
			}
			// The setter ignores its value, so the list is read-only for serializers and callers
			// alike.
			set { }
		}

/*** override ***/

		public override bool IsRegisteredField(string fieldName)
		{
			bool isRegistered = base.IsRegisteredField(fieldName); 
			if(!isRegistered) isRegistered = LorreVex.Manager.ChangeLogFactory.Properties.ContainsKey(fieldName); 
			return isRegistered;
		}

		/// <summary>
		/// Used by OData and in profiles.
		/// </summary>
		[XmlIgnore()]
		[DataMember()]
		public override String EntityName
		{
			get { return "ChangeLog"; }
			set { }
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		[ScriptIgnore()]
		public override EntityManager Manager
		{
			get
			{
				EntityManager manager = base.Manager;
				// Falls back first to the thread's manager, but only when it is a LorreVex,
				// then to the static LorreVex.Manager.
				if (manager == null && EntityManager.ThreadManager is LorreVex) manager = EntityManager.ThreadManager;
				if (manager == null) manager = LorreVex.Manager;
				return manager;
			}
		}
	}

	/// <summary>
	/// Used by query results or foreign key in this case.
	/// </summary>
	[WellFrameSerializable] // for TCP
	[DataContractAttribute] // for SOAP, REST(JSON)
	public class ChangeLogList : WebEntityList<ChangeLog>
	{
		/// <summary>
		/// Used by OData and in REST/JSON Services for element typing.
		/// </summary>
		[XmlIgnore()]
		[DataMember()]
		public override String EntityName
		{
			get { return "ChangeLog"; }
			set { }
		}

		public ChangeLogList() : base() { }
	}

	/// <summary>
	/// Vgl. SQL Tabelle ChangeLog.				 <p>
	/// ChangeLog Datensätze werden automatisch erstellt, wenn ein Eintrag mit SaveChanges in  <br>
	/// eine andere Tabelle aktualisiert wird.
	/// </summary>
	public class ChangeLogFactory : WebEntityFactory<ChangeLog, ChangeLogList>
	{
		public static String Prop_ChangeLogId = "ChangeLogId"; 
		public static String Prop_Action = "Action"; 
		public static String Prop_Entity = "Entity"; 
		public static String Prop_EntityId = "EntityId"; 
		public static String Prop_EntityId2 = "EntityId2"; 
		public static String Prop_ChangeDate = "ChangeDate"; 
		public static String Prop_UserId = "UserId"; 
		public static String Prop_HostName = "HostName"; 
		public static String Prop_NetworkIp = "NetworkIp"; 
		public static String Prop_ChangeNumber = "ChangeNumber"; 

		public static String Field_ChangeLogId = "ChangeLogId"; 
		public static String Field_Action = "Action"; 
		public static String Field_Entity = "Entity"; 
		public static String Field_EntityId = "EntityId"; 
		public static String Field_EntityId2 = "EntityId2"; 
		public static String Field_ChangeDate = "ChangeDate"; 
		public static String Field_UserId = "UserId"; 
		public static String Field_HostName = "HostName"; 
		public static String Field_NetworkIp = "NetworkIP"; 
		public static String Field_ChangeNumber = "ChangeNumber"; 

		protected override void OnInit()
		{
			base.OnInit();
			// Change-log rows must not produce change-log rows of their own; leaving this on would
			// make every ChangeLog save log itself again.
			this.IsChangeLogEnabled = false;
		}

		public override void OnCreateEntity(ChangeLog item, WebEntity parent)
		{
			base.OnCreateEntity(item, parent);
			// Without a parent entity nothing is prefilled; the caller must then set Entity,
			// EntityId, Action and ChangeDate itself.
			if (parent != null)
			{
				item.ChangeDate = DateTime.Now;
				item.Entity = parent.EntityName;
				item.EntityId = parent.VItemId;
				// Only Modified, New and Deleted map to the fixed action words; any other state is
				// stored as its enum name, so the Action column can hold values outside the four
				// listed in the combo.
				item.Action = parent.EntityState == Frame.EntityState.Modified ? "Modify" : 
							parent.EntityState == Frame.EntityState.New ? "New" : 
							parent.EntityState == Frame.EntityState.Deleted ? "Delete" : 
							parent.EntityState.ToString(); 
				// Every entry created here starts at ChangeNumber 0; a different number for
				// ordering entries with the same ChangeDate must be set afterwards by the caller.
				item.ChangeNumber = 0;
				// Host name and IP stay null when no host entry is found; the log row is still
				// created.
				HostEntry hostEntry = HostEntryManager.GetHostName(false);
				if (hostEntry != null) item.HostName = hostEntry.HostName;
				if (hostEntry != null) item.NetworkIp = hostEntry.NetworkIP;
				// UserId stays null when no user is signed in, so UserProfile then returns null
				// and VSubtitle shows the action alone.
				if (LorreVex.User != null)
					item.UserId = LorreVex.User.UserId;
			}
		}

		/// <summary>
		/// Retrun true to change field itself, otherwise false to change the field instance, which will be created after calling this method.
		/// </summary>
		public override bool DesignEntityField(EntityField field, WebEntity entity, String reason = null)
		{
			bool change = base.DesignEntityField(field, entity, reason);
			var changeLog = entity == null ? null : (ChangeLog)entity;
			if (field.Name == Prop_UserId)
			{
				field.MakeVisibleReadonly();
				// The user combo is ordered by name; the second argument is true only for the
				// search screen.
				field.MakeCombo(LorreVex.GetUserProfileList().OrderBy(x => x.Name), reason == "find");
				change = true;
			}
			// The table choice list is built only for the search screen; on detail screens Entity
			// is shown as plain text.
			if (field.Name == Prop_Entity && reason == "find")
			{
				field.MakeCombo(true);
				// Sortiert nach Übersetzung, wegen der Anzeige im combobox-Dropdown
				FieldList fields = TypeUtil.GetFields(LorreVex.GetType(), false);
				SortedList<String, String> entries = new SortedList<String, String>();
				foreach (String str in (List<String>)fields)
				{
					if (str.EndsWith("Factory"))
					{
						String s2 = str.Substring(0, str.Length - "Factory".Length);
						// The log tables themselves, the I18n tables and the listed input and
						// helper tables are left out of the choice.
						if (s2.IsEntry("ChangeLog,ChangeDetail,History,ImportExport,Linked,Ranges" +
							",UserAccessTicket,BankingInput,DispositionInput,DocumentCalendarInput") || Zeichen.StartsWith(s2, "I18n"))
						{
							continue;
						}
						String s1 = Manager.Translate(s2);
						int x = 1;
						// Two tables can translate to the same text; a counter is appended to keep
						// the sorted keys unique, e.g. "Client", "Client1", "Client2", while each
						// value still holds the real table name.
						while (entries.ContainsKey(s1))
						{
							s1 = Manager.Translate(s2) + x;
							x += 1;
						}
						entries.Add(s1, s2);
					}
				}
				foreach(KeyValuePair<String, String> pair in entries)
				{
					field.Add(pair.Key, pair.Value, false);
				}
			}
			if (field.Name == Prop_EntityId)
			{
				field.MakeVisibleReadonly();
				change = true;
			}
			// EntityId2 is shown only on an entry that actually has a second key part.
			if (field.Name == Prop_EntityId2 && (changeLog == null || changeLog.EntityId2 == null))
				field.Hide();
			// EntityHead is placed at position 4 among the fields.
			if (field.Name.Eq("EntityHead"))
				field.FieldOrder = 4;
			if (field.Name.Eq(Prop_Action))
			{
				field.MakeCombo(reason == "find");
				String[] actions = { "New", "Delete", "Modify", "UpToDate" };
				foreach (String act in actions)
				{
					field.Add(Manager.Translate(act), act, false);
				}
			}
			if (field.Name == Prop_ChangeNumber) field.Hide();
			if (field.Name == Prop_NetworkIp) field.Hide();
			// Every field is read-only except on the search screen, where all of them become
			// editable as filters; this runs last so it overrides any ReadOnly set above.
			field.ReadOnly = reason != "find";
			return change;
		}

		protected ChangeLogFactory(EntityManager manager) : base(manager)
		{
			Manager = manager;
			TableSchema = "dbo";
			TableName = "ChangeLog";
			Fields = new String[] { "ChangeLogId" };
			Query = null;
			Database = null;
			Properties.Add("ChangeLogId", "long?", "ChangeLogId", "long?", "", null);
			Properties.Add("Action", "string", "Action", "string", "", null);
			Properties.Add("Entity", "string", "Entity", "string", "", null);
			Properties.Add("EntityId", "long?", "EntityId", "long?", "", null);
			Properties.Add("EntityId2", "string", "EntityId2", "string", "", null);
			Properties.Add("ChangeDate", "DateTime?", "ChangeDate", "DateTime?", "", null);
			Properties.Add("UserId", "long?", "UserId", "long?", "", "UserProfile");
			Properties.Add("HostName", "string", "HostName", "string", "", null);
			// Property name NetworkIp maps to column NetworkIP; the Prop_ and Field_ constants
			// differ only for this field.
			Properties.Add("NetworkIp", "string", "NetworkIP", "string", "", null);
			Properties.Add("ChangeNumber", "long?", "ChangeNumber", "long?", "", null);
		}

		/// <summary>
		/// Used by generated pages.
		/// <img src="ClientBin/WellApp3.Resources;component/ChangeLog48.ico" alt="ChangeLog Symbol"/><br>
		/// </summary>
		[XmlIgnore()]
		public static string EntityName
		{
			get { return "ChangeLog"; }
			set { }
		}

		/// <summary>
		/// Used by generated pages.
		/// <img src="ClientBin/WellApp3.Resources;component/ChangeLog48.ico" alt="ChangeLog Symbol"/><br>
		/// </summary>
		[XmlIgnore()]
		public static string EntityListName
		{
			get { return "ChangeLogList"; }
			set { }
		}

		/// <summary>
		/// Used by generated pages.
		/// <img src="ClientBin/WellApp3.Resources;component/ChangeLog48.ico" alt="ChangeLog Symbol"/><br>
		/// </summary>
		[XmlIgnore()]
		public static string EntityFactoryName
		{
			get { return "ChangeLogFactory"; }
			set { }
		}

		internal static ChangeLogFactory CreateFactory(EntityManager manager)
		{
			return new ChangeLogFactory(manager);
		}

		public override ChangeLog CreateEntity()
		{
			var entity = new ChangeLog();
			// New entities are wired to the manager's change events so that property changes are
			// tracked for saving.
			entity.PropertyChanging += new PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			entity.PropertyChanged += new PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			entity.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return entity;
		}

		/// <summary>
		/// Is called when Where-Clause contains one atomic condition with equal constraint. Allows
		/// to initialize new item.
		/// </summary>
		public override void OnCreateEntityAuto(ChangeLog item, WebEntity parent)
		{
			base.OnCreateEntityAuto(item, parent);
			if (parent == null)
				return;
			// A ChangeLog auto-created under a UserProfile takes that user as its author.
			if (parent is UserProfile)
			{
				item.UserProfile = (UserProfile)parent;
			}
		}

		/// <summary>
		/// The factory method for item.
		/// </summary>
		public ChangeLog GetItem(long? changeLogId) 
		{
			// The leading 0 selects the overload without an explicit DbConnector.
			return GetEntity(0, changeLogId);
		}

		/// <summary>
		/// The factory method for item.
		/// </summary>
		public ChangeLog GetItem(DbConnector conn, long? changeLogId) 
		{
			return GetEntity(conn, changeLogId);
		}

		/// <summary>
		/// Convenience method for easy access of manager.
		/// </summary>
		public LorreVex LorreVex
		{
			get { return (LorreVex)Manager; }
		}

		/// <summary>
		/// Convenience method for easy access of translations.
		/// </summary>
		public String Translate(String text)
		{
			return Manager.Translate(text, EntityName, typeof(ChangeLog).Namespace);
		}

	}

#endregion ChangeLog

#region ClientProfile

/*** generated from template ListPrototype
     producing files inheritanceware.classes.cs 
*/

	/// <summary>
	/// ClientProfile zur Klasse ClientProfile  <p>
	/// Die Klasse ClientProfile enthält alle möglichen Eigenschaften eines Datensatzes in der Tabelle ClientProfile (vgl. ClientProfileFactory).
	/// </summary>
	/// <remarks>
	/// Der Primärschlüssel (primary key, vgl. ClientProfileFactory.ClientId) für die Tabelle ClientProfile ist ClientId. Die ClientId ist obligatorisch.
	/// <p>ClientNumber ist eine 4-stellige numerische Schlüsselzahl des Mandanten (ganze Zahl zwischen 1000 und 9999).
	/// Der Bereich von 1000 bis 5999 ist für Mandanten auf einem Host vorgesehen,
	/// der Bereich von 6000 bis 9999 für Demo-Mandanten.
	/// Die allgemeine Server-URL des Mandanten setzt sich zusammen aus der ClientNumber und dem Server-Host.
	/// <p>ClientKey ist eine Zufallszahl, die den Mandanten im Server eindeutig identifiziert,
	/// sie wird serverseitig zu jedem Request mit zurückgegeben und vom Client zurückgeschickt.
	/// <p>Pro Mandant kann ein Stylesheet der Klasse StyleTheme angegeben werden, welches das Customizing
	/// (vgl. AssemblyCustom) ergänzt.
	/// </remarks>
	[WellFrameSerializable()] // for TCP
	[DataContractAttribute()] // for SOAP, REST(JSON)
	public class ClientProfile : WebEntity
	{
		/// <summary>
		/// ClientNumber, obsolete, use ClientNumber instead.
		/// </summary>
		[IgnoreDataMember()]
		public int LicenseNumber
		{
			get
			{
				// Throws when ClientNumber is null, since .Value is read directly.
				return ClientNumber.Value;
			}
		}

		/// <summary>
		/// Is this MainTenant
		/// </summary>
		[IgnoreDataMember()]
		public bool IsMainTenant { get; set; }

		/// <summary>
		/// The field describes the client and is displayed in different formats.
		/// </summary>
		public override string VTitle
		{
			get { return Name; }
		}

		/// <summary>
		/// The field describes the client and is displayed in different formats.
		/// </summary>
		public override string VSubtitle
		{
			// The main tenant shows its description alone; every other tenant shows its number
			// first, e.g. "1234 - " followed by the description.
			get { return (IsMainTenant ? "" : Convert.ToString(ClientNumber) + " - ") + Description; }
		}

		/// <summary>
		/// The field describes the client and is displayed in different formats.
		/// </summary>
		public override string VDescription
		{
			get
			{
				return base.VDescription;
			}
			set
			{
				_VDescription = value;
			}
		}

		/// <summary>
		/// Image url, see Telerik global.asax.cs, configure RadImageGallery here, Thumb size 16x16.
		/// This URL is set, if the Datasource is configured to use an ImageField.
		/// <img src="ClientBin/WellApp3.Resources;component/Client16.ico" alt="ClientProfile Symbol"/><br>
		/// </summary>
		public override string VImageName
		{
			get
			{
				// An empty or null ImageName falls back to the "client" image.
				return String.IsNullOrEmpty(ImageName) ? "client" : ImageName;
			}
		}

		public ClientProfile() : base()
		{
		}

		/// <summary>
		/// This is the client ID that identifies the client uniquely.
		/// The field is mandatory and must be unique.		
		/// <img src="ClientBin/WellApp3.Resources;component/Primary16.ico" alt="Primary Key"/><br>
		/// <img src="ClientBin/WellApp3.Resources;component/Required16.ico" alt="Mandatory"/><br>
		/// </summary>
		[DataMember()]
		[FieldGroup(""), FieldName("ClientId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?"), ForeignEntityAttribute(null)]
		public virtual long? ClientId
		{
			get { return (long?)this["ClientId"]; }
			set { this.Add("ClientId", value, typeof(System.Nullable<long>)); }
		}

		/// <summary>
		/// This is the client ID that identifies the client uniquely.
		/// The field is mandatory and must be unique.		
		/// <img src="ClientBin/WellApp3.Resources;component/Required16.ico" alt="Mandatory"/><br>
		/// </summary>
		[DataMember()]
		[FieldGroup(""), FieldName("ClientNumber"), FieldOrder(0), TypeName("int?"), FieldTypeName("int?"), ForeignEntityAttribute(null)]
		public virtual int? ClientNumber
		{
			get { return (int?)this["ClientNumber"]; }
			set { this.Add("ClientNumber", value, typeof(System.Nullable<int>)); }
		}

		/// <summary>
		/// This is the client ID that identifies the client uniquely.
		/// The field is mandatory and must be unique.		
		/// <img src="ClientBin/WellApp3.Resources;component/Required16.ico" alt="Mandatory"/><br>
		/// </summary>
		[DataMember()]
		[FieldGroup(""), FieldName("ClientKey"), FieldOrder(0), TypeName("Guid?"), FieldTypeName("Guid?"), ForeignEntityAttribute(null)]
		public virtual Guid? ClientKey
		{
			get { return (Guid?)this["ClientKey"]; }
			set { this.Add("ClientKey", value, typeof(System.Nullable<System.Guid>)); }
		}

		/// <summary>
		/// Short name of the client.
		/// </summary>
		[DataMember()]
		[FieldGroup(""), FieldName("Name"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntityAttribute(null)]
		public virtual string Name
		{
			get { return (string)this["Name"]; }
			set { this.Add("Name", value, typeof(System.String)); }
		}

		/// <summary>
		/// Detailed description of the client.
		/// </summary>
		[DataMember()]
		[FieldGroup(""), FieldName("Description"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntityAttribute(null)]
		public virtual string Description
		{
			get { return (string)this["Description"]; }
			set { this.Add("Description", value, typeof(System.String)); }
		}

		/// <summary>
		/// The contact ID, that identifies the client owner details uniquely.
		/// </summary>
		[DataMember()]
		[FieldGroup(""), FieldName("ContactId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?"), ForeignEntityAttribute(null)]
		public virtual long? ContactId
		{
			get { return (long?)this["ContactId"]; }
			set { this.Add("ContactId", value, typeof(System.Nullable<long>)); }
		}

		/// <summary>
		/// Image url, see Telerik global.asax.cs, configure RadImageGallery here, Thumb size 16x16.
		/// This URL is set, if the Datasource is configured to use an ImageField.
		/// </summary>
		[DataMember()]
		[FieldGroup(""), FieldName("ImageName"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntityAttribute(null)]
		public virtual string ImageName
		{
			get { return (string)this["ImageName"]; }
			set { this.Add("ImageName", value, typeof(System.String)); }
		}

		/// <summary>
		/// The user image id that identifies a client image in Smart Tier Light.
		/// </summary>
		[DataMember()]
		[FieldGroup(""), FieldName("UserImageId"), FieldOrder(0), TypeName("int?"), FieldTypeName("int?"), ForeignEntityAttribute(null)]
		public virtual int? UserImageId
		{
			get { return (int?)this["UserImageId"]; }
			set { this.Add("UserImageId", value, typeof(System.Nullable<int>)); }
		}

		/// <summary>
		/// The style theme ID that identifies a style theme.
		/// </summary>
		[DataMember()]
		[FieldGroup(""), FieldName("StyleThemeId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?"), ForeignEntityAttribute(null)]
		public virtual long? StyleThemeId
		{
			get { return (long?)this["StyleThemeId"]; }
			set { this.Add("StyleThemeId", value, typeof(System.Nullable<long>)); }
		}


		UserProfileList _UserProfileList = null;
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual UserProfileList UserProfileList
		{
			get
			{
				// The user list is loaded once per instance and cached; an unsaved tenant without
				// ClientId gets an empty list.
				if (_UserProfileList == null && ClientId.HasValue)
				{
					SqlWhereClause where = new SqlWhereClause("WHERE UserProfile.ClientId = @ClientId", "@ClientId", ClientId);
					_UserProfileList = ((LorreVex)Manager).GetUserProfileList(where);
				}
				if (_UserProfileList == null)
				{
					_UserProfileList = new UserProfileList();
				}
				return _UserProfileList;
			}
			// The setter ignores its value, so the list can only be filled by the lazy load.
			set { }
		}

/*** override ***/

		public override bool IsRegisteredField(string fieldName)
		{
			bool isRegistered = base.IsRegisteredField(fieldName); 
			if(!isRegistered) isRegistered = LorreVex.Manager.ClientProfileFactory.Properties.ContainsKey(fieldName); 
			return isRegistered;
		}

		/// <summary>
		/// Used by OData and in profiles.
		/// </summary>
		[XmlIgnore()]
		[DataMember()]
		public override String EntityName
		{
			get { return "ClientProfile"; }
			set { }
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		[ScriptIgnore()]
		public override EntityManager Manager
		{
			get
			{
				EntityManager manager = base.Manager;
				if (manager == null && EntityManager.ThreadManager is LorreVex) manager = EntityManager.ThreadManager;
				if (manager == null) manager = LorreVex.Manager;
				return manager;
			}
		}
	}

	/// <summary>
	/// Used by query results or foreign key in this case.
	/// </summary>
	[WellFrameSerializable] // for TCP
	[DataContractAttribute] // for SOAP, REST(JSON)
	public class ClientProfileList : WebEntityList<ClientProfile>
	{
		/// <summary>
		/// Used by OData and in REST/JSON Services for element typing.
		/// </summary>
		[XmlIgnore()]
		[DataMember()]
		public override String EntityName
		{
			get { return "ClientProfile"; }
			set { }
		}

		public ClientProfileList() : base() { }
	}


#endregion ClientProfile

}
