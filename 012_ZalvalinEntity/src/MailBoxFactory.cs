using System;
using System.Data;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Linq ;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using Zalvalin.Basics;
using Zalvalin.Frame;
using LibBasics;
using Zalvalin.Entity;

namespace Zalvalin.Entity
{
    /// <summary>
    /// Factory zur Verwaltung einer Mailbox für sendende Benachrichtigungen.
    /// </summary>
    public class MailBoxFactory : WebEntityFactory<MailBox, MailBoxList>
    {
        /// <summary>
        /// Called after creating a new entity item (but not creating from data storage).
        /// </summary>
        /// <param name="item">The new created item.</param>
        /// <param name="parent">The parent entity or null.</param>
        public override void OnCreateEntity(MailBox item, WebEntity parent)
        {
            // Base creation runs first so the defaults below overwrite anything it sets.
            base.OnCreateEntity(item, parent);

            item.Sender = Config.Instanz.Emails.Sender;
            UserProfile user = LorreVex.UserProfileFactory.ActiveUserProfile;
            // Receivers starts as the placeholder, which NoReceivers and AddReceiver both treat as
            // empty.
            item.Receivers = EmptyReceivers;
            item.MessageHeader = "Neue Email ...";
            item.MessageText = "Meine Nachricht ...";

            // Set to; if assigned to a parent entity:
            object tmpl = null;
            if (parent != null)
            {
                // The parent's entity name is kept as the origin, and its factory is looked up by
                // the convention name plus "Factory".
                item.ObjectName = parent.EntityName;
                tmpl = TypeUtil.GetValue(LorreVex, item.ObjectName + "Factory");
            }
            // Only a parent factory implementing IMailBoxFiller may fill the message; other
            // parents keep the defaults above.
            if (tmpl is IMailBoxFiller)
            {
                (tmpl as IMailBoxFiller).FillMessage(item, parent, null);
            }

        }

        /// <summary>
        /// Designe a EntityField for a GUI, optionally using a Entity for define the field value, and optionally a reason.
        /// If the entity property value is a property from a foreign entity, the entity parameter is a foreign entity.
        /// </summary>
        /// <param name="field">The field designer to configure for GUI.</param>
        /// <param name="entity">The entity or null.</param>
        /// <param name="reason">The reason or null.</param>
        /// <returns>true, if the field is Read-only. The Readonly Preset is alway false here, for force manual creation of memo etc...</returns>
        public override bool DesignEntityField(EntityField field, WebEntity entity, string reason)
        {
            // The incoming reason is not passed on; the base design always runs with a null
            // reason.
            bool readOnly = base.DesignEntityField(field, entity, null);
            MailBox mailbox = entity == null ? null : (MailBox)entity;
            // Both bodies become memo fields; the plain text one is then hidden, so only the HTML
            // body is edited.
            if (Zeichen.IsEntry(field.Name, "MessageText,MessageHtml"))
            {
                field.FieldOrder = 2;
                field.MakeMemo();
            }
            if (Zeichen.IsEntry(field.Name, "MessageText"))
            {
                field.Hide();
            }
            if (Zeichen.IsEntry(field.Name, "ObjectName")) field.Hide();
            if (Zeichen.Eq(field.Name, "Receivers")) field.FieldOrder = 0;
            if (Zeichen.Eq(field.Name, "MessageHeader")) field.FieldOrder = 1;
            if (Zeichen.Eq(field.Name, "MessageText")) field.FieldOrder = 2;
            if (Zeichen.Eq(field.Name, "SendDate"))
            {
                field.MakeVisibleReadonly();
                field.FieldOrder = 3;
            }
            // A saved mailbox (positive id) makes every field read-only, so sent messages cannot
            // be edited in the form.
            if (mailbox != null && mailbox.MailBoxId > 0) field.ReadOnly = true;
            return readOnly;
        }

        /// <summary>
        /// Senden der Email.
        /// </summary>
        /// <param name="item">Die Mailbox mit den zu sendenden Daten.</param>
        /// <returns>Die gespeicherte Entität mit den zugehörigen Mail-Daten.</returns>
        public MailBox SendEmail(MailBox item)
        {
            // Receivers is split before sending; an empty list throws in ExtractReceivers, so
            // nothing is sent or saved then.
            EMailUtil email = new EMailUtil()
            {
                From = item.Sender,
                MailTo = ExtractReceivers(item.Receivers),
                Subject = item.MessageHeader,
                Body = item.MessageText,
                HtmlBody = item.MessageHtml
            };
            email.Send();
            // The send date is set only after Send returns, so a failing send leaves the item
            // unsaved and undated.
            item.SendDate = DateTime.Now;
            return SaveEntity(item);
        }

        /// <summary>
        /// Splits on ';', trims and drops blank entries; e.g. " a@x ; ;b@x" gives ["a@x","b@x"].
        /// </summary>
        private string[] ExtractReceivers(string recs)
        {
            string[] result = null;
            // Null or blank input returns null without the check below, so the caller gets no
            // receivers rather than an exception.
            if (string.IsNullOrWhiteSpace(recs)) return result;
            string[] reclist = recs.Split(';');
            for (int i=0; i<reclist.Length; i++)
            {
                string nextMail = reclist[i].Trim();
                if (!string.IsNullOrWhiteSpace(nextMail))
                {
                    // The array grows by one per address, keeping input order and any duplicates.
                    Array.Resize<string>(ref result, result == null ? 1 : result.Length + 1);
                    result[result.Length-1] = nextMail;
                }
            }
            // Input that held only separators or spaces leaves the result null and fails here.
            Ensure.IsNotNull(result, "Empfänger nicht festgelegt");
            return result;
        }

        /// <summary>
        /// Send to partner für Newsletter.
        /// </summary>
        public void AddReceiver(MailBox item, string email, string reason)
        {
            // The reason names a subscriber flag column; the address is skipped only when that
            // flag is present and explicitly false.
            if (string.IsNullOrEmpty(email)) return;
            if (!string.IsNullOrEmpty(reason))
            {
                // Only the first subscriber found for the address is checked; an unknown address
                // is always added.
                MailSubscriberList lst = LorreVex.MailSubscriberFactory.GetEntities(null, MailSubscriberFactory.Field_Email, email);
                if (lst.Count > 0)
                {
                    MailSubscriber subscriber = lst[0];
                    if (subscriber.Contains(reason))
                    {
                        if (subscriber[reason] != null)
                        {
                            if (!((Boolean)subscriber[reason])) return;
                        }
                    }
                }
            }
            // Duplicate check compares trimmed addresses with Zeichen.Eq, so re-adding an existing
            // address changes nothing.
            string[] emails = (item.Receivers ?? "").Split(';');
            for (int i=0; i<emails.Length; i++)
            {
                if (Zeichen.Eq(emails[i].Trim(), email.Trim())) return;
            }
            // The placeholder or a blank value is replaced rather than extended; otherwise
            // addresses are joined with "; ".
            if (item.Receivers != EmptyReceivers && !String.IsNullOrWhiteSpace(item.Receivers)) item.Receivers += "; "; else item.Receivers = "";
            item.Receivers += email;
        }

        /// <summary>
        /// Liefert die Mailboxen der angegebenen Entity.
        /// </summary>
        /// <param name="entityName">Name der Herkunfts-Entity.</param>
        /// <param name="entityId">Id der Herkunfts-Entity.</param>
        /// <returns>Die zugehörigen Mailboxen.</returns>
        public MailBoxList GetEntityMailBoxList(string entityName, long? entityId)
        {
            // Parameters bind name and id; a null entityId is passed as is to the query.
            SqlWhereClause where = new SqlWhereClause(
                    "WHERE ObjectName = @ObjectName AND ObjectId = @ObjectId",
                    "@ObjectName", entityName, "@ObjectId", entityId
            );
            return this.GetEntities(where);
        }


        // **************************************************************************************************************
        // Constructor-Block
        // **************************************************************************************************************

        internal static string EmptyReceivers = "person1@mail.example; person2@mail.example; ...";

        // **************************************************************************************************************
        // Mit-Factory-zu-erzeugende Properties
        // **************************************************************************************************************

        public static string Prop_MailBoxId = "MailBoxId";
        public static string Prop_UserId = "UserId";
        public static string Prop_Sender = "Sender";
        public static string Prop_SendDate = "SendDate";
        public static string Prop_MessageHeader = "MessageHeader";
        public static string Prop_MessageText = "MessageText";
        public static string Prop_MessageHtml = "MessageHtml";
        public static string Prop_Receivers = "Receivers";
        public static string Prop_ReceiverUserId = "ReceiverUserId";
        public static string Prop_ObjectName = "ObjectName";
        public static string Prop_ObjectId = "ObjectId";
        public static string Prop_MailTemplateId = "MailTemplateId";

        // **************************************************************************************************************
        // Special properties and methods
        // **************************************************************************************************************

		/// <summary>
		/// The column name of field MailBoxId.
		/// </summary>
		public static string Field_MailBoxId = "MailBoxId";

		/// <summary>
        /// The column name of field UserId.
		/// </summary>
		public static string Field_UserId = "UserId";

		/// <summary>
        /// The column name of field Sender.
		/// </summary>
		public static string Field_Sender = "Sender";

		/// <summary>
        /// The column name of field SendDate.
		/// </summary>
		public static string Field_SendDate = "SendDate";

		/// <summary>
        /// The column name of field MessageHeader.
		/// </summary>
		public static string Field_MessageHeader = "MessageHeader";

		/// <summary>
        /// The column name of field MessageText.
		/// </summary>
		public static string Field_MessageText = "MessageText";

		/// <summary>
        /// The column name of field MessageHtml.
		/// </summary>
		public static string Field_MessageHtml = "MessageHtml";

		/// <summary>
        /// The column name of field Receivers.
		/// </summary>
		public static string Field_Receivers = "Receivers";

		/// <summary>
        /// The column name of field ReceiverUserId.
		/// </summary>
		public static string Field_ReceiverUserId = "ReceiverUserId";

		/// <summary>
        /// The column name of field ObjectName.
		/// </summary>
		public static string Field_ObjectName = "ObjectName";

		/// <summary>
        /// The column name of field ObjectId.
		/// </summary>
		public static string Field_ObjectId = "ObjectId";

		/// <summary>
        /// The column name of field MailTemplateId.
		/// </summary>
		public static string Field_MailTemplateId = "MailTemplateId";


		/// <summary>
        /// Get the entity type name.
        /// </summary>
        [XmlIgnore()]
		public static string EntityName { get { return "MailBox"; } set {} }

		/// <summary>
        /// Get the name of the custom entity collection class.
        /// </summary>
        [XmlIgnore()]
		public static string EntityListName { get { return "MailBoxList"; } set {} }

		/// <summary>
        /// Get the name of the entity factory class.
        /// </summary>
        [XmlIgnore()]
		public static string EntityFactoryName { get { return "MailBoxFactory"; } set {} }

		

		/// <summary>
		/// Creates the factory entity.
		/// </summary>
		/// <param name="manager">The EntityManager or null.</param>
		/// <returns>Returns the generated factory entity.</returns>
		internal static MailBoxFactory CreateFactory(EntityManager manager)
		{
			return new MailBoxFactory(manager);
		}

        /// <summary>
        /// Erzeuge eine leere neue Entity.
        /// </summary>
        public override MailBox CreateEntity()
        {
            // Created directly rather than from storage, then wired to the manager so property
            // changes run its validation.
            MailBox entity = new MailBox();
            // assign events for automatically validation
            entity.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(this.Manager.WebEntity_PropertyChanging);
            entity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.Manager.WebEntity_PropertyChanged);
            entity.AquireEntityManager += new WebEntity.EntityManagerEventHandler(this.Manager.AquireEntityManager);
            return entity;
        }

        /// <summary>
        /// Delayed creation of entity field value from self-linked objects (if configured), exchanges the parent entity.
        /// </summary>
        /// <param name="item">The item which-self-links will be created (if not created from storage).</param>
        /// <param name="parent">The parent entity or null (default).</param>
        public override void OnCreateEntityAuto(MailBox item, WebEntity parent)
        {
            // Only a MailTemplate or UserProfile parent is linked; setting the entity also sets
            // its foreign key.
            base.OnCreateEntityAuto(item, parent);
            if (parent == null) return;
            //Build child object (Aufbau von 1:n zu Kindelementen)
            if (parent is MailTemplate)
            {
                item.MailTemplate = (MailTemplate)parent;
            }
            if (parent is UserProfile)
            {
                item.UserProfile = (UserProfile)parent;
            }
        }

		/// <summary>
        /// Gets or creates a new persistent entity in the current database context.
		/// [Summary (d): MailBox]
		/// </summary>
		/// <param name="mailBoxId">The long? value of the field MailBoxId.</param>
        /// <returns>The child entity item or null, if not exists</returns>
        public MailBox GetItem(Nullable<long> mailBoxId)
        {
            return base.GetEntity(0, mailBoxId);
        }

		/// <summary>
        /// Gets or creates a new persistent entity in custom database context.
		/// [Summary (d): MailBox]
		/// </summary>
		/// <param name="conn">The conn of type DbConnector or null for use the local context.</param>
		/// <param name="mailBoxId">The long? value of the field MailBoxId.</param>
        /// <returns>The child entity item or null, if not exists</returns>
        public MailBox GetItem(DbConnector conn, Nullable<long> mailBoxId)
        {
            return this.GetEntity(conn, mailBoxId);
        }
       
        /// <summary>
        /// Get the context-aware entity lorreVex.
        /// </summary>
        public LorreVex LorreVex
        {
            get { return (LorreVex) Manager; }
        }

        /// <summary>
        /// Übersetze einen Text.
        /// </summary>
        /// <param name="text">Der zu übersetzende Text.</param>
        /// <returns>Der übersetzte Text.</returns>
        public string Translate(string text)
        {
            return Manager.Translate(text, EntityName, typeof(MailBox).Namespace);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="manager">Define the context of the manager or null.</param>
        protected MailBoxFactory(EntityManager manager)
            : base(manager)
		{
            // The manager is set again after the base call, keeping the value passed in for this
            // factory.
            Manager = manager;

			TableSchema = "dbo";
			TableName = "MailBox";
			Fields = new string[]{"MailBoxId"};
			Query = null ;
            Database = null;

            // Each entry maps property and column with their types, field group and foreign
            // entity; IsRegisteredField relies on this table.
            Properties.Add("MailBoxId", "long?", "MailBoxId", "long?", "", null);
            Properties.Add("UserId", "long?", "UserId", "long?", "Identification", "UserProfile");
            Properties.Add("Sender", "string", "Sender", "string", "Identification", null);
            Properties.Add("SendDate", "DateTime?", "SendDate", "DateTime?", "Info", null);
            Properties.Add("MessageHeader", "string", "MessageHeader", "string", "Content", null);
            Properties.Add("MessageText", "string", "MessageText", "string", "Content", null);
            Properties.Add("MessageHtml", "string", "MessageHtml", "string", "Content", null);
            Properties.Add("Receivers", "string", "Receivers", "string", "Identification", null);
            Properties.Add("ReceiverUserId", "long?", "ReceiverUserId", "long?", "Identification", null);
            Properties.Add("ObjectName", "string", "ObjectName", "string", "", null);
            Properties.Add("ObjectId", "long?", "ObjectId", "long?", "", null);
            Properties.Add("MailTemplateId", "long?", "MailTemplateId", "long?", "", "MailTemplate");
        }

    }
}
