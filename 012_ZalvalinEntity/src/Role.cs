using System;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
using Zalvalin.Frame;
using Zalvalin.Basics;
	
namespace Zalvalin.Entity {
		/// <summary>
		/// Zalvalin class for interacting with objects in
		/// the database table 'Role'.
		/// </summary>
		[Serializable]
		[DataContract]
		public class Role: WebEntity {
			/// <summary>
			/// The display title and image come from Name and ImageName, so they are null when
			/// those fields are unset.
			/// </summary>
			public override String VTitle { get { return Name; } }
			public override String VImageName { get { return ImageName; } }
			
			//------------ Declaration of Fields ------------
			/// <summary>
			/// Table:Role - Column:RoleId - Type:long
			/// </summary>
			[FieldName("RoleId")]
			[FieldOrder(0)]
			[TypeName("long?")]
			[FieldGroup("")] 
			[FieldTypeName("long?")]
			[ForeignEntity(null)]
			[DataMember]
			public virtual Nullable<long> RoleId  { 
				get { return (Nullable<long>) this["RoleId"]; } 
				set { Add("RoleId", value, typeof(Nullable<long>));} 
			}
			/// <summary>
			/// Table:Role - Column:Name - Type:string
			/// </summary>
			[FieldName("Name")]
			[FieldOrder(0)]
			[TypeName("string")]
			[FieldGroup("")] 
			[FieldTypeName("string")]
			[ForeignEntity(null)]
			[DataMember]
			public virtual String Name  { 
				get { return (String) this["Name"]; } 
				set { Add("Name", value, typeof(String));} 
			}
			/// <summary>
			/// Table:Role - Column:Description - Type:string
			/// </summary>
			[FieldName("Description")]
			[FieldOrder(0)]
			[TypeName("string")]
			[FieldGroup("")] 
			[FieldTypeName("string")]
			[ForeignEntity(null)]
			[DataMember]
			public virtual String Description  { 
				get { return (String) this["Description"]; } 
				set { Add("Description", value, typeof(String));} 
			}
			/// <summary>
			/// Wrapper for fieldName AccessLevel.Values are stored as Int
			/// </summary>
			[DataMember]
			public virtual RoleAccessLevel? AccessLevel  {
			    get { 
					object v = this["AccessLevel"];
					if(v == null) return null;
					// The column is stored as an int and cast to the enum. A stored value with no
					// matching RoleAccessLevel member still converts without error.
					return (RoleAccessLevel?)Convert.ToInt32(v);
				}
			    // The value is stored with type int?, matching the "int?" column type that the
			    // factory registers for AccessLevel.
			    set { Add("AccessLevel", value, typeof(int?));}
			} 
			/// <summary>
			/// Table:Role - Column:ImageName - Type:string
			/// </summary>
			[FieldName("ImageName")]
			[FieldOrder(0)]
			[TypeName("string")]
			[FieldGroup("")] 
			[FieldTypeName("string")]
			[ForeignEntity(null)]
			[DataMember]
			public virtual String ImageName  { 
				get { return (String) this["ImageName"]; } 
				set { Add("ImageName", value, typeof(String));} 
			}
			#region " foreign entity members "
			/// <summary>
			/// Lazily loaded and cached on first read. Once filled, the list is never reloaded, so
			/// later database changes to MenuRole rows are not seen by this instance.
			/// </summary>
			private MenuRoleList _MenuRoleList = null;
			[XmlIgnore]
			[IgnoreDataMember]
			public virtual MenuRoleList MenuRoleList {
				get {
					// The query runs only when RoleId is set. A new, unsaved role has no key and
					// gets an empty list instead of a query.
					if(_MenuRoleList == null && RoleId != null) {
						// Get child entities from parent RoleId ...
						SqlWhereClause wc = new SqlWhereClause(
							"WHERE MenuRole.RoleId = @RoleId", 
							"@RoleId", RoleId);
						_MenuRoleList = ((LorreVex) Manager).GetMenuRoleList(wc);
					}
					// This also replaces a null result from the manager, so callers always receive
					// a non-null list.
					if(_MenuRoleList == null) {
						_MenuRoleList = new MenuRoleList();
					}
					return _MenuRoleList;
				}
				// The setter is empty, so assigning a list has no effect. The getter stays the
				// only source of the value.
				set {
				}
			}
			private UserAccessTicketList _UserAccessTicketList = null;
			[XmlIgnore]
			[IgnoreDataMember]
			public virtual UserAccessTicketList UserAccessTicketList {
				get {
					// Same lazy-load rule as MenuRoleList: a query runs only with a RoleId, and
					// the result is cached for the life of this object.
					if(_UserAccessTicketList == null && RoleId != null) {
						// Get child entities from parent RoleId ...
						SqlWhereClause wc = new SqlWhereClause(
							"WHERE UserAccessTicket.RoleId = @RoleId", 
							"@RoleId", RoleId);
						_UserAccessTicketList = ((LorreVex) Manager).GetUserAccessTicketList(wc);
					}
					if(_UserAccessTicketList == null) {
						_UserAccessTicketList = new UserAccessTicketList();
					}
					return _UserAccessTicketList;
				}
				set {
				}
			}
			private UserRoleList _UserRoleList = null;
			[XmlIgnore]
			[IgnoreDataMember]
			public virtual UserRoleList UserRoleList {
				get {
					// Same lazy-load rule: a query runs only with a RoleId, an empty list is
					// returned otherwise, and no reload happens after the first read.
					if(_UserRoleList == null && RoleId != null) {
						// Get child entities from parent RoleId ...
						SqlWhereClause wc = new SqlWhereClause(
							"WHERE UserRole.RoleId = @RoleId", 
							"@RoleId", RoleId);
						_UserRoleList = ((LorreVex) Manager).GetUserRoleList(wc);
					}
					if(_UserRoleList == null) {
						_UserRoleList = new UserRoleList();
					}
					return _UserRoleList;
				}
				set {
				}
			}
			#endregion


			public Role(  ) {
			}
			/// <summary>
			/// Determines if the specified field name is registered as
			/// a field defined in this entity's factory class.
			/// </summary>
			public override bool IsRegisteredField(String fieldName) {
				bool found = base.IsRegisteredField(fieldName);
				// A name is accepted if either the base class or the RoleFactory property map
				// knows it, so the factory's Properties.Add calls also define what counts as
				// registered.
				if(!found) {
					// Also check for foreign entity column...
					found = LorreVex.Manager.RoleFactory.Properties.ContainsKey(fieldName);
				}
				return found;
			}

			/// <summary>Gets or sets the name of the entity.</summary>
			[XmlIgnore]
			[DataMember]
			public override string EntityName { get { return "Role"; } set { } }

			/// <summary>
			/// Gets the entity manager responsible for this entity.
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			[ScriptIgnore]
			public override EntityManager Manager { 
				get {
					EntityManager M = base.Manager;
					// The manager is resolved in this order: the entity's own manager, then the
					// thread's manager (only if it is a LorreVex), then the global LorreVex.
					// The casts to LorreVex in the list getters rely on this order.
					if(M == null && EntityManager.ThreadManager is LorreVex)
						M = EntityManager.ThreadManager;
					if(M == null) M = LorreVex.Manager;
					return M;
				}
			}
		
		} // End of Role class
	
		/// <summary>A strong typed list of 'Role' entities.</summary>
		[Serializable]
		[DataContract]
		public class RoleList : WebEntityList<Role> {
			/// <summary>Gets or sets the name of the entity.</summary>
			[XmlIgnore]
			[DataMember]
			public override string EntityName { get { return "Role"; } set { } }
		}
	
		/// <summary>
		/// Factory class for entity 'Role'.
		/// </summary>
		public class RoleFactory : WebEntityFactory<Role, RoleList> {
				/// <summary>String field 'RoleId'.</summary>
				public static string Prop_RoleId = "RoleId";
				/// <summary>String field 'Name'.</summary>
				public static string Prop_Name = "Name";
				/// <summary>String field 'Description'.</summary>
				public static string Prop_Description = "Description";
				/// <summary>String field 'AccessLevel'.</summary>
				public static string Prop_AccessLevel = "AccessLevel";
				/// <summary>String field 'ImageName'.</summary>
				public static string Prop_ImageName = "ImageName";
		
				/// <summary>
				/// Designs an entity field.
				/// </summary>
				public override bool DesignEntityField(EntityField field, WebEntity entity, 
						string reason = null) {
					bool ret = base.DesignEntityField(field, entity, reason);
					return ret;
				}

				/// <summary>Gets the first Role entity with the specified
				/// access level, or null if there is none.
				/// </summary>
				public Role GetRoleByAccessLevel(RoleAccessLevel level) {
					// Only the first match is returned. If several roles share an access level,
					// which one comes first depends on the order the query returns.
					RoleList list = GetEntities(new SqlWhereClause("WHERE AccessLevel = @AccessLevel", "@AccessLevel", level));
					if(list.Count > 0) return list[0];

					return null;
				}
			

				/// <summary>String Property Name of RoleId = "RoleId".</summary>
				public static string Field_RoleId = "RoleId";
				/// <summary>String Property Name of Name = "Name".</summary>
				public static string Field_Name = "Name";
				/// <summary>String Property Name of Description = "Description".</summary>
				public static string Field_Description = "Description";
				/// <summary>String Property Name of AccessLevel = "AccessLevel".</summary>
				public static string Field_AccessLevel = "AccessLevel";
				/// <summary>String Property Name of ImageName = "ImageName".</summary>
				public static string Field_ImageName = "ImageName";
		
				// Static definition members ...
				/// <summary>
				/// Gets the name of the Entity.
				/// </summary>
				[XmlIgnore]
				public static string EntityName { get { return "Role"; } set { } }
				/// <summary>
				/// Gets the name of the EntityList.
				/// </summary>
				[XmlIgnore]
				public static string EntityListName { get { return "RoleList"; } set { } }
				/// <summary>
				/// Gets the name of the EntityFactory.
				/// </summary>
				[XmlIgnore]
				public static string EntityFactoryName { get { return "RoleFactory"; } set { } }
			
				// factory constructor
				protected RoleFactory(EntityManager manager) : base(manager) {
					// Define database connection and behavior properties ...
					Manager = manager;
					TableSchema = "dbo";
					TableName = "Role";
					// RoleId is the only key field, and GetItem looks entities up by this single
					// value.
					Fields = new String[] { "RoleId" };
					Query = null;
					Database = null;

					// Define entity properties...
					Properties.Add("RoleId", "long?", "RoleId", "long?", "");
					Properties.Add("Name", "string", "Name", "string", "");
					Properties.Add("Description", "string", "Description", "string", "");
					// The entity type is RoleAccessLevel?, but the database type is int?. This is
					// the conversion that the AccessLevel property performs.
					Properties.Add("AccessLevel", "RoleAccessLevel?", "AccessLevel", "int?", "");
					Properties.Add("ImageName", "string", "ImageName", "string", "");
				}
				
				internal static RoleFactory CreateFactory(EntityManager manager) {
					return new RoleFactory(manager);
				}

				/// <summary>
				/// Creates a new 'Role' entity.
				/// </summary>
				public override Role CreateEntity() {
					Role item = new Role();
					// Events are wired only for entities built here. A Role created directly with
					// new has none of these handlers.
					item.PropertyChanging += Manager.WebEntity_PropertyChanging;
					item.PropertyChanged += Manager.WebEntity_PropertyChanged;
					item.AquireEntityManager += Manager.AquireEntityManager;
					return item;
				}
			
				/// <summary>
				/// Gets the entity with the specified primary key.
				/// </summary>
				public Role GetItem(Nullable<long> roleId) {
					// The 0 argument selects the GetEntity overload that takes no DbConnector.
					return GetEntity(0, roleId);
				}

				/// <summary>
				/// Gets the entity with the specified primary key.
				/// </summary>
				public Role GetItem(DbConnector conn, Nullable<long> roleId) {
					return GetEntity(conn, roleId);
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
					return Manager.Translate(text, EntityName, typeof(Role).Namespace);
				}
				
		} // End of RoleFactory class
} // End of namespace
