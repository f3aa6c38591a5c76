using System;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using System.Runtime.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace Zalvalin.Entity
{
    /// <summary>
    /// EMail Abonnent, welche im Kunden-Portal stehen, und damit keine Benutzer sind.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MailSubscriber : WebEntity
    {
        /// <summary>
        /// Get the description used in Edit-Forms.
        /// </summary>
        [DataMember()]
        public string Description
        {
            // Shown as guidance in edit forms; the empty setter lets serializers pass it without
            // storing it.
            get { return Manager.Translate("Please uncheck the flags of themes, you do not want to receive emails for"); }
            set {}
        }

        /// <summary>
        /// Extact the TTITLE (Title, Array: (3..0)).
        /// Returns null, if no title supported (default).
        /// </summary>
        public override string VTitle
        {
            // Title is the translated word followed by the address; a null Email leaves only the
            // word and a space.
            get { return Manager.Translate("Subscription") + " " + Email; }
        }

        /// <summary>
        /// Extact the TSUBTITLE (Subtitle, Array: (3..0)).
        /// Returns null, if no subtitle supported (default).
        /// </summary>
        public override string VSubtitle
        {
            get
            {
                string result = "";
                // Only flags that are exactly true are listed; null and false both leave the entry
                // out.
                if (OrderConfirmation == true) result += Manager.Translate(MailSubscriberFactory.Prop_OrderConfirmation);
                // The comma is inserted only when a previous entry exists, e.g. both true gives
                // "X, Y".
                if (OrderCompleted == true) result += (result != "" ? ", " : "") + Manager.Translate(MailSubscriberFactory.Prop_OrderCompleted);
                return result;
            }
        }

        public MailSubscriber()
            : base()
        {
        }


		/// <summary>
		/// Always unique id within this entity type.
		/// </summary>
		/// <value>The long value of the field MailSubscriberId or null, if not specified.</value>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("MailSubscriberId")]
		[FieldOrder(0)]
        [TypeName("long?")]
		[FieldTypeName("long?")]
        [ForeignEntity()]
		public virtual long? MailSubscriberId
		{
			get
			{
				// A field never set reads as null from the base indexer.
				return (long?)this["MailSubscriberId"];
			}
            // The type is stored with the value so a null id still keeps Nullable<long> for type
            // checks.
            set
			{
                    // Hack For LinqMethods::CheckType, save the actual system type: Nullable<long>
					base.Add("MailSubscriberId", value, typeof(long?)); 
			}
		}

		

		/// <summary>
		/// Email (Key)
		/// </summary>
		/// <value>The string value of the field Email or null, if not specified.</value>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("Email")]
		[FieldOrder(0)]
        [TypeName("string")]
		[FieldTypeName("string")]
        [ForeignEntity()]
		public virtual string Email
		{
			get
			{
				return (string)this["Email"];
			}
            set
			{
                    // Hack For LinqMethods::CheckType, save the actual system type: 
					base.Add("Email", value, typeof(string)); 
			}
		}

		

		/// <summary>
		/// Letzte Änderung
		/// </summary>
		/// <value>The DateTime value of the field ChangeDate or null, if not specified.</value>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("ChangeDate")]
		[FieldOrder(0)]
        [TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
        [ForeignEntity()]
		public virtual DateTime? ChangeDate
		{
			get
			{
				return (DateTime?)this["ChangeDate"];
			}
            set
			{
                    // Hack For LinqMethods::CheckType, save the actual system type: Nullable<DateTime>
					base.Add("ChangeDate", value, typeof(DateTime?)); 
			}
		}

		

		/// <summary>
		/// Erhalte Bestellbestätigungen
		/// </summary>
		/// <value>The bool value of the field OrderConfirmation or null, if not specified.</value>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("OrderConfirmation")]
		[FieldOrder(0)]
        [TypeName("bool?")]
		[FieldTypeName("bool?")]
        [ForeignEntity()]
		public virtual bool? OrderConfirmation
		{
			get
			{
				return (bool?)this["OrderConfirmation"];
			}
            set
			{
                    // Hack For LinqMethods::CheckType, save the actual system type: Nullable<bool>
					base.Add("OrderConfirmation", value, typeof(bool?)); 
			}
		}

		

		/// <summary>
		/// Benachrichtige mich wenn meine Waren versendet werden
		/// </summary>
		/// <value>The bool value of the field OrderCompleted or null, if not specified.</value>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("OrderCompleted")]
		[FieldOrder(0)]
        [TypeName("bool?")]
		[FieldTypeName("bool?")]
        [ForeignEntity()]
		public virtual bool? OrderCompleted
		{
			get
			{
				return (bool?)this["OrderCompleted"];
			}
            set
			{
                    // Hack For LinqMethods::CheckType, save the actual system type: Nullable<bool>
					base.Add("OrderCompleted", value, typeof(bool?)); 
			}
		}

		

		/// <summary>
		/// Key used for unsubscribe and for people which schare in common the same key!
		/// </summary>
		/// <value>The Guid value of the field MailSubscriberKey or null, if not specified.</value>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("MailSubscriberKey")]
		[FieldOrder(0)]
        [TypeName("Guid?")]
		[FieldTypeName("Guid?")]
        [ForeignEntity()]
		public virtual System.Guid? MailSubscriberKey
		{
			get
			{
				// Read through the indexer as Guid?, so an unset key comes back null.
				return (Guid?)this["MailSubscriberKey"];
			}
            set
			{
                    // Hack For LinqMethods::CheckType, save the actual system type: Nullable<System.Guid>
					base.Add("MailSubscriberKey", value, typeof(System.Guid?)); 
			}
		}

		

		/// <summary>
		/// Bemerkung über den Account
		/// </summary>
		/// <value>The string value of the field Notice or null, if not specified.</value>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("Notice")]
		[FieldOrder(0)]
        [TypeName("string")]
		[FieldTypeName("string")]
        [ForeignEntity()]
		public virtual string Notice
		{
			get
			{
				return (string)this["Notice"];
			}
            set
			{
                    // Hack For LinqMethods::CheckType, save the actual system type: 
					base.Add("Notice", value, typeof(string)); 
			}
		}

		

		/// <summary>
		/// Test if a field name exists in current entity or in foreign entity.
		/// </summary>
		/// <param name="fieldName">The name of the field to test.</param>
		/// <returns>true if field name is registered.</returns>
		public override bool IsRegisteredField(string fieldName)
		{
            bool result = base.IsRegisteredField(fieldName);
            // Falls back to the factory property table for fields not known to the base entity.
            if (!result) result = LorreVex.Manager.MailSubscriberFactory.Properties.ContainsKey(fieldName);
            return result;
		}
        	
		/// <summary>
		/// The entity type name.
		/// </summary>
		[XmlIgnore()]
		[DataMember()]
		public override string EntityName
		{
			get { return "MailSubscriber"; }
            set {}
		}

        /// <summary>
        /// Settable Entity-Manager with fetched user context.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        [ScriptIgnore()]
        public override EntityManager Manager
        {
            get
            {
                // Attached manager first, then a LorreVex on the thread, then the global
                // manager as last resort.
                EntityManager mgr = base.Manager;
                if (mgr == null && EntityManager.ThreadManager is LorreVex) mgr = EntityManager.ThreadManager;
                if (mgr == null) mgr = LorreVex.Manager;
                return mgr;
            }
        }

    }

    /// <summary>
    /// A strong typed collection of MailSubscriber-entities.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MailSubscriberList : WebEntityList<MailSubscriber>
    {
        /// <summary>
        /// Get the name of a nullable entity domain object.
        /// </summary>
        [XmlIgnore()]
        [DataMember()]
        public override string EntityName
        {
            // Fixed list name; assignments are ignored.
            get { return "MailSubscriber"; }
            set {}
        }


        /// <summary>
		/// The default constructor.
		/// </summary>
        public MailSubscriberList()
            : base()
        {
        }

    }
}
