using System;
using System.Linq;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using System.Runtime.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace Zalvalin.Entity
{
    /// <summary>
    /// EMail Nachricht.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MailBox : WebEntity
    {
        /// <summary>
        /// Der Empfänger ist nicht angegeben.
        /// </summary>
        /// <returns></returns>
        [IgnoreDataMember]
        public bool NoReceivers
        {
            // The placeholder set on new items counts as no receivers, so an untouched draft reads
            // the same as an empty field.
            get { return (string.IsNullOrEmpty(Receivers) || Receivers == MailBoxFactory.EmptyReceivers); }
        }

        /// <summary>
        /// Extact the TTITLE (Title, Array: (3..0)).
        /// Returns null, if no title supported (default).
        /// </summary>
        public override string VTitle
        {
            get { return MessageHeader; }
        }

        /// <summary>
        /// Extact the TSUBTITLE (Subtitle, Array: (3..0)).
        /// Returns null, if no subtitle supported (default).
        /// </summary>
        public override string VSubtitle
        {
            // Receivers and Sender are concatenated as stored, so a null value shows as an empty
            // string after its translated label.
            get { return Manager.Translate("Receivers") + ": " + Receivers + ", " + Manager.Translate("Sender") + ": " + Sender; }
        }

        /// <summary>
        /// Extact the TDESCRIPTION (Description, Array: (3..1)).
        /// Returns null, if no description supported (default).
        /// </summary>
        public override string VDescription
        {
            // When SendDate is null only the translated label and the colon are shown, which marks
            // an unsent message.
            get { return Manager.Translate("Date") + ": " + (SendDate.HasValue ? (SendDate.Value.ToLongDateString() + " " + SendDate.Value.ToLongTimeString()) : ""); }
        }

        /// <summary>
        /// Extact the TCONTENT (High-level Content, Array: (10..0)).
        /// Deafult: MediumText.
        /// </summary>
        public override string VContent
        {
            get { return MessageHtml; }
        }

        /// <summary>
        /// Get the subdirectory content (document) and image name.
        /// </summary>
        public override string VImageName
        {
            get { return "email"; }
        }

        public MailBox()
            : base()
        {
        }

        private MailTemplate _MailTemplate = null;
        private UserProfile _UserProfile = null;

		/// <summary>
		/// Always unique id within this entity type.
		/// </summary>
		/// <value>The long value of the field MailBoxId or null, if not specified.</value>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("MailBoxId")]
		[FieldOrder(0)]
        [TypeName("long?")]
		[FieldTypeName("long?")]
        [ForeignEntity()]
		public virtual long? MailBoxId
		{
			// Values live in the base indexer, so a field never set reads as null.
			get
			{
				return (long?)this["MailBoxId"];
			}
            // The explicit type is stored with the value so a null still carries its
            // Nullable<long> type for later type checks.
            set
			{
                    // Hack For LinqMethods::CheckType, save the actual system type: Nullable<long>
					base.Add("MailBoxId", value, typeof(long?)); 
			}
		}

		

		/// <summary>
		/// Foreign Key to UserProfile
		/// </summary>
		/// <value>The long value of the field UserId or null, if not specified.</value>

		[DataMember()]
		[FieldGroup("Identification")]
		[FieldName("UserId")]
		[FieldOrder(0)]
        [TypeName("long?")]
		[FieldTypeName("long?")]
        [ForeignEntity("UserProfile")]
		public virtual long? UserId
		{
			get
			{
				return (long?)this["UserId"];
			}
            set
			{
                    // Hack For LinqMethods::CheckType, save the actual system type: Nullable<long>
					base.Add("UserId", value, typeof(long?)); 
			}
		}

		

		/// <summary>
		/// EMail des Absenders
		/// </summary>
		/// <value>The string value of the field Sender or null, if not specified.</value>

		[DataMember()]
		[FieldGroup("Identification")]
		[FieldName("Sender")]
		[FieldOrder(0)]
        [TypeName("string")]
		[FieldTypeName("string")]
        [ForeignEntity()]
		public virtual string Sender
		{
			get
			{
				return (string)this["Sender"];
			}
            set
			{
                    // Hack For LinqMethods::CheckType, save the actual system type: 
					base.Add("Sender", value, typeof(string)); 
			}
		}

		

		/// <summary>
		/// Zeitpunkt des Absendens
		/// </summary>
		/// <value>The DateTime value of the field SendDate or null, if not specified.</value>

		[DataMember()]
		[FieldGroup("Info")]
		[FieldName("SendDate")]
		[FieldOrder(0)]
        [TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
        [ForeignEntity()]
		public virtual DateTime? SendDate
		{
			get
			{
				return (DateTime?)this["SendDate"];
			}
            set
			{
                    // Hack For LinqMethods::CheckType, save the actual system type: Nullable<DateTime>
					base.Add("SendDate", value, typeof(DateTime?)); 
			}
		}

		

		/// <summary>
		/// Kurzfassung für Eilige
		/// </summary>
		/// <value>The string value of the field MessageHeader or null, if not specified.</value>

		[DataMember()]
		[FieldGroup("Content")]
		[FieldName("MessageHeader")]
		[FieldOrder(0)]
        [TypeName("string")]
		[FieldTypeName("string")]
        [ForeignEntity()]
		public virtual string MessageHeader
		{
			get
			{
				return (string)this["MessageHeader"];
			}
            set
			{
                    // Hack For LinqMethods::CheckType, save the actual system type: 
					base.Add("MessageHeader", value, typeof(string)); 
			}
		}

		

		/// <summary>
		/// Text für Standard Email-Nutzer
		/// </summary>
		/// <value>The string value of the field MessageText or null, if not specified.</value>

		[DataMember()]
		[FieldGroup("Content")]
		[FieldName("MessageText")]
		[FieldOrder(0)]
        [TypeName("string")]
		[FieldTypeName("string")]
        [ForeignEntity()]
		public virtual string MessageText
		{
			get
			{
				return (string)this["MessageText"];
			}
            set
			{
                    // Hack For LinqMethods::CheckType, save the actual system type: 
					base.Add("MessageText", value, typeof(string)); 
			}
		}

		

		/// <summary>
		/// Html-Nachricht an Privatanwender
		/// </summary>
		/// <value>The string value of the field MessageHtml or null, if not specified.</value>

		[DataMember()]
		[FieldGroup("Content")]
		[FieldName("MessageHtml")]
		[FieldOrder(0)]
        [TypeName("string")]
		[FieldTypeName("string")]
        [ForeignEntity()]
		public virtual string MessageHtml
		{
			get
			{
				return (string)this["MessageHtml"];
			}
            set
			{
                    // Hack For LinqMethods::CheckType, save the actual system type: 
					base.Add("MessageHtml", value, typeof(string)); 
			}
		}

		

		/// <summary>
		/// Zu denen hiesige Nachricht gesendet wird (Auswahl, falls unbekannt)
		/// </summary>
		/// <value>The string value of the field Receivers or null, if not specified.</value>

		[DataMember()]
		[FieldGroup("Identification")]
		[FieldName("Receivers")]
		[FieldOrder(0)]
        [TypeName("string")]
		[FieldTypeName("string")]
        [ForeignEntity()]
		public virtual string Receivers
		{
			get
			{
				return (string)this["Receivers"];
			}
            set
			{
                    // Hack For LinqMethods::CheckType, save the actual system type: 
					base.Add("Receivers", value, typeof(string)); 
			}
		}

		

		/// <summary>
		/// Eindeutiger Empfänger der EMail
		/// </summary>
		/// <value>The long value of the field ReceiverUserId or null, if not specified.</value>

		[DataMember()]
		[FieldGroup("Identification")]
		[FieldName("ReceiverUserId")]
		[FieldOrder(0)]
        [TypeName("long?")]
		[FieldTypeName("long?")]
        [ForeignEntity()]
		public virtual long? ReceiverUserId
		{
			get
			{
				return (long?)this["ReceiverUserId"];
			}
            set
			{
                    // Hack For LinqMethods::CheckType, save the actual system type: Nullable<long>
					base.Add("ReceiverUserId", value, typeof(long?)); 
			}
		}

		

		/// <summary>
		/// Herkunft: Entität
		/// </summary>
		/// <value>The string value of the field ObjectName or null, if not specified.</value>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("ObjectName")]
		[FieldOrder(0)]
        [TypeName("string")]
		[FieldTypeName("string")]
        [ForeignEntity()]
		public virtual string ObjectName
		{
			get
			{
				return (string)this["ObjectName"];
			}
            set
			{
                    // Hack For LinqMethods::CheckType, save the actual system type: 
					base.Add("ObjectName", value, typeof(string)); 
			}
		}

		

		/// <summary>
		/// Herkunft: Id der Entität
		/// </summary>
		/// <value>The long value of the field ObjectId or null, if not specified.</value>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("ObjectId")]
		[FieldOrder(0)]
        [TypeName("long?")]
		[FieldTypeName("long?")]
        [ForeignEntity()]
		public virtual long? ObjectId
		{
			get
			{
				return (long?)this["ObjectId"];
			}
            set
			{
                    // Hack For LinqMethods::CheckType, save the actual system type: Nullable<long>
					base.Add("ObjectId", value, typeof(long?)); 
			}
		}

		

		/// <summary>
		/// Foreign Key to MailTemplate für Direct Mails
		/// </summary>
		/// <value>The long value of the field MailTemplateId or null, if not specified.</value>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("MailTemplateId")]
		[FieldOrder(0)]
        [TypeName("long?")]
		[FieldTypeName("long?")]
        [ForeignEntity("MailTemplate")]
		public virtual long? MailTemplateId
		{
			get
			{
				return (long?)this["MailTemplateId"];
			}
            set
			{
                    // Hack For LinqMethods::CheckType, save the actual system type: Nullable<long>
					base.Add("MailTemplateId", value, typeof(long?)); 
			}
		}

		
		/// <summary>
		/// Zugehörige MailTemplate-Entity.
		/// </summary>
		/// <value>The owner is null if no children exists, or if this is a new unsaved entity.</value>

        [XmlIgnore()]
        [IgnoreDataMember()]
		public virtual MailTemplate MailTemplate
		{
			get
			{
				// The template is loaded once and cached; a cleared MailTemplateId does not empty
				// the cache, only the setter does.
				if ( this._MailTemplate == null )
				{
					if (this.MailTemplateId != null)
					{
                        // Get from Data Storage
                        this._MailTemplate = ((LorreVex)this.Manager).GetMailTemplate(this.MailTemplateId);
                        // check Relation
                        if (!this._MailTemplate.ResultInfo.IsValid)
						{
							// The cache is cleared before throwing so the next read tries the load
							// again instead of returning the invalid record.
							this._MailTemplate = null;
                            throw new Exception("wrong/missed constraint from MailBox to MailTemplate.");
						}
					}	
				}
				return this._MailTemplate;
			}
			// Setting the entity also rewrites MailTemplateId, so key and cached object stay in
			// step; null clears both.
			set
			{
					// Set the foreign key in this child entity
					this.MailTemplateId = (value == null) ? null : value.MailTemplateId;

                    // Save in Buffer-Variable
                    this._MailTemplate = value;
			}
		}

					
		/// <summary>
		/// Zugehöriger UserProfile.
		/// </summary>
		/// <value>The owner is null if no children exists, or if this is a new unsaved entity.</value>

        [XmlIgnore()]
        [IgnoreDataMember()]
		public virtual UserProfile UserProfile
		{
			get
			{
				// Loaded lazily from storage the first time UserId is set and the cache is empty.
				if ( this._UserProfile == null )
				{
					if (this.UserId != null)
					{
                        // Get from Data Storage
                        this._UserProfile = ((LorreVex)this.Manager).GetUserProfile(this.UserId);
                        // check Relation
                        if (!this._UserProfile.ResultInfo.IsValid)
						{
							// Cleared before throwing so a broken reference is not kept as if it
							// were valid.
							this._UserProfile = null;
                            throw new Exception("wrong/missed constraint from MailBox to UserProfile.");
						}
					}	
				}
				return this._UserProfile;
			}
			// Writes UserId from the assigned profile, keeping the foreign key and the cached
			// profile consistent.
			set
			{
					// Set the foreign key in this child entity
					this.UserId = (value == null) ? null : value.UserId;

                    // Save in Buffer-Variable
                    this._UserProfile = value;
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
            // Falls back to the factory property table, so any column registered in the
            // MailBoxFactory constructor counts as a field.
            if (!result) result = LorreVex.Manager.MailBoxFactory.Properties.ContainsKey(fieldName);
            return result;
		}
        	
		/// <summary>
		/// The entity type name.
		/// </summary>
		[XmlIgnore()]
		[DataMember()]
		public override string EntityName
		{
			get { return "MailBox"; }
            // The name is fixed; the empty setter only lets serializers assign it without effect.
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
                // A manager attached to the entity wins, then the thread's manager only if it is a
                // LorreVex, then the global one, so the result is never left null by this
                // getter.
                EntityManager mgr = base.Manager;
                if (mgr == null && EntityManager.ThreadManager is LorreVex) mgr = EntityManager.ThreadManager;
                if (mgr == null) mgr = LorreVex.Manager;
                return mgr;
            }
        }

    }

    /// <summary>
    /// A strong typed collection of MailBox-entities.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MailBoxList : WebEntityList<MailBox>
    {
        /// <summary>
        /// Get the name of a nullable entity domain object.
        /// </summary>
        [XmlIgnore()]
        [DataMember()]
        public override string EntityName
        {
            // Fixed name for the list; the setter exists only for serialization and discards the
            // value.
            get { return "MailBox"; }
            set {}
        }


        /// <summary>
		/// The default constructor.
		/// </summary>
        public MailBoxList()
            : base()
        {
        }

    }
}
