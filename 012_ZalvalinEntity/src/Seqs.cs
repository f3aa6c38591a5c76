using System;
using System.Data;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
using Zalvalin.Frame;
using Zalvalin.Basics;
	
namespace Zalvalin.Entity {
		/// <summary>
		/// Zalvalin class for interacting with objects in
		/// the database table 'Seqs'.
		/// </summary>
		[Serializable]
		[DataContract]
		public class Seqs: WebEntity {
			
			//------------ Declaration of Fields ------------
			/// <summary>
			/// Table:Seqs - Column:SequenceName - Type:string
			/// </summary>
			[FieldName("SequenceName")]
			[FieldOrder(0)]
			[TypeName("string")]
			[FieldGroup("")] 
			[FieldTypeName("string")]
			[ForeignEntity(null)]
			[DataMember]
			public virtual String SequenceName  { 
				get { return (String) this["SequenceName"]; } 
				set { Add("SequenceName", value, typeof(String));} 
			}
			/// <summary>
			/// Table:Seqs - Column:SequenceValue - Type:int
			/// </summary>
			[FieldName("SequenceValue")]
			[FieldOrder(0)]
			[TypeName("int?")]
			[FieldGroup("")] 
			[FieldTypeName("int?")]
			[ForeignEntity(null)]
			[DataMember]
			public virtual Nullable<int> SequenceValue  { 
				get { return (Nullable<int>) this["SequenceValue"]; } 
				set { Add("SequenceValue", value, typeof(Nullable<int>));} 
			}
			/// <summary>
			/// Table:Seqs - Column:SequenceFormat - Type:string
			/// </summary>
			[FieldName("SequenceFormat")]
			[FieldOrder(0)]
			[TypeName("string")]
			[FieldGroup("")] 
			[FieldTypeName("string")]
			[ForeignEntity(null)]
			[DataMember]
			public virtual String SequenceFormat  { 
				get { return (String) this["SequenceFormat"]; } 
				set { Add("SequenceFormat", value, typeof(String));} 
			}

			public Seqs(  ) {
			}
			/// <summary>
			/// Determines if the specified field name is registered as
			/// a field defined in this entity's factory class.
			/// </summary>
			public override bool IsRegisteredField(String fieldName) {
				bool found = base.IsRegisteredField(fieldName);
				if(!found) {
					// Also check for foreign entity column...
					found = LorreVex.Manager.SeqsFactory.Properties.ContainsKey(fieldName);
				}
				return found;
			}

			/// <summary>Gets or sets the name of the entity.</summary>
			[XmlIgnore]
			[DataMember]
			public override string EntityName { get { return "Seqs"; } set { } }

			/// <summary>
			/// Gets the entity manager responsible for this entity.
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			[ScriptIgnore]
			public override EntityManager Manager { 
				get {
					EntityManager M = base.Manager;
					if(M == null && EntityManager.ThreadManager is LorreVex)
						M = EntityManager.ThreadManager;
					if(M == null) M = LorreVex.Manager;
					return M;
				}
			}
		
		} // End of Seqs class
	
		/// <summary>A strong typed list of 'Seqs' entities.</summary>
		[Serializable]
		[DataContract]
		public class SeqsList : WebEntityList<Seqs> {
			/// <summary>Gets or sets the name of the entity.</summary>
			[XmlIgnore]
			[DataMember]
			public override string EntityName { get { return "Seqs"; } set { } }
		}
	
		/// <summary>
		/// Factory class for entity 'Seqs'.
		/// </summary>
		public class SeqsFactory : WebEntityFactory<Seqs, SeqsList> {
				/// <summary>String field 'SequenceName'.</summary>
				public static string Prop_SequenceName = "SequenceName";
				/// <summary>String field 'SequenceValue'.</summary>
				public static string Prop_SequenceValue = "SequenceValue";
				/// <summary>String field 'SequenceFormat'.</summary>
				public static string Prop_SequenceFormat = "SequenceFormat";
		
				/// <summary>
				/// Designs an entity field.
				/// </summary>
				public override bool DesignEntityField(EntityField field, WebEntity entity, 
						string reason = null) {
					bool ret = base.DesignEntityField(field, entity, reason);
					Seqs item = entity as Seqs;
					// Once a counter exists, its SequenceName key field is shown read-only. Only
					// new entities allow the name to be edited.
					if (field.Name == Prop_SequenceName 
							&& item != null
							&& item.EntityState != EntityState.New) {
						field.MakeVisibleReadonly();
					}
					return ret;
				}
		   
		
				public int CurrentSequence(string sequenceName) {
					return CurrentSequence(null, sequenceName);
				}
				
				public int CurrentSequence(DbConnector conn, string sequenceName) {
					Seqs seqs = GetItem(conn, sequenceName);
					// Returns -1 when the row is missing or invalid, or when its value is null,
					// zero or negative, so a counter that has never been raised reads as -1 rather
					// than 0.
					if (seqs.ResultInfo.IsValid && seqs.SequenceValue is int s && s > 0) {
						return s;
					}
					return -1;
				}
			
				public int NextSequence(string sequenceName) {
					return NextSequence(null, sequenceName);
				}
		   
				private static readonly object nextSequenceLock = new object();

				public int NextSequence(DbConnector conn, string sequenceName) {
					lock (nextSequenceLock) {
					try {
						// The change log is turned off for each counter bump, and the finally
						// block restores it even if the load or save throws. It is always set back
						// to true, not to whatever it was before.
						IsChangeLogEnabled = false;
						Seqs seqs = GetEntity(conn, sequenceName);
						// A missing counter is created at 0 and then raised, so the first call for
						// a new name returns 1.
						if(!seqs.ResultInfo.IsValid) {
							seqs = new Seqs {
								SequenceName = sequenceName,
								SequenceValue = 0
							};
						}
						// A stored null stays null here, and the following .Value then throws.
						// This read-add-save runs under a lock, so two callers in this process do
						// not read the same value.
						seqs.SequenceValue = seqs.SequenceValue + 1;
						SaveEntity(conn, seqs);
						return seqs.SequenceValue.Value;
					}
					finally {
						IsChangeLogEnabled = true;
					}
					}
				}
			
				/// <summary>String Property Name of SequenceName = "SequenceName".</summary>
				public static string Field_SequenceName = "SequenceName";
				/// <summary>String Property Name of SequenceValue = "SequenceValue".</summary>
				public static string Field_SequenceValue = "SequenceValue";
				/// <summary>String Property Name of SequenceFormat = "SequenceFormat".</summary>
				public static string Field_SequenceFormat = "SequenceFormat";
		
				// Static definition members ...
				/// <summary>
				/// Gets the name of the Entity.
				/// </summary>
				[XmlIgnore]
				public static string EntityName { get { return "Seqs"; } set { } }
				/// <summary>
				/// Gets the name of the EntityList.
				/// </summary>
				[XmlIgnore]
				public static string EntityListName { get { return "SeqsList"; } set { } }
				/// <summary>
				/// Gets the name of the EntityFactory.
				/// </summary>
				[XmlIgnore]
				public static string EntityFactoryName { get { return "SeqsFactory"; } set { } }
			
				// factory constructor
				protected SeqsFactory(EntityManager manager) : base(manager) {
					// Define database connection and behavior properties ...
					Manager = manager;
					TableSchema = "dbo";
					TableName = "Seqs";
					// SequenceName is the primary key, so each name has exactly one counter row.
					Fields = new String[] { "SequenceName" };
					Query = null;
					Database = null;

					// Define entity properties...
					Properties.Add("SequenceName", "string", "SequenceName", "string", "");
					Properties.Add("SequenceValue", "int?", "SequenceValue", "int?", "");
					Properties.Add("SequenceFormat", "string", "SequenceFormat", "string", "");
				}
				
				internal static SeqsFactory CreateFactory(EntityManager manager) {
					return new SeqsFactory(manager);
				}

				/// <summary>
				/// Creates a new 'Seqs' entity.
				/// </summary>
				public override Seqs CreateEntity() {
					Seqs item = new Seqs();
					// Events are wired only for entities built here. The new Seqs created inside
					// NextSequence is made with new and does not get these handlers.
					item.PropertyChanging += Manager.WebEntity_PropertyChanging;
					item.PropertyChanged += Manager.WebEntity_PropertyChanged;
					item.AquireEntityManager += Manager.AquireEntityManager;
					return item;
				}
			
				/// <summary>
				/// Gets the entity with the specified primary key.
				/// </summary>
				public Seqs GetItem(string sequenceName) {
					// The 0 argument selects the GetEntity overload that takes no DbConnector.
					return GetEntity(0, sequenceName);
				}

				/// <summary>
				/// Gets the entity with the specified primary key.
				/// </summary>
				public Seqs GetItem(DbConnector conn, string sequenceName) {
					return GetEntity(conn, sequenceName);
				}

				/// <summary>
				/// Gets the entity manager object as the specified type.
				/// </summary>
				public LorreVex LorreVex { get { return (LorreVex) Manager; } }

				/// <summary>
				/// Gets a translated string, if available.
				/// </summary>
				/// <param name="text">A string to be translated.</param>
				public string Translate(string text) {
					return Manager.Translate(text, EntityName, typeof(Seqs).Namespace);
				}
				
		} // End of SeqsFactory class
} // End of namespace
