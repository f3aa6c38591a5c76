/*
 * Defines the UserProfile entity and its list type. Column values such as UserId, Name or
 * LoginName are read through the inherited string-keyed indexer and written through Add together
 * with their declared type. Related rows are loaded lazily through the Manager, cast to LorreVex,
 * on first access and cached in private fields. Single foreign entities are fetched by key, and
 * 1:n lists are queried with a parameterized WHERE clause on UserProfile.UserId. The role helpers
 * and display properties read UserRoleList, so calling them can start a database query.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;

using System.Xml.Serialization;

using System.Runtime.Serialization;
using System.ServiceModel.Web;
using System.ServiceModel;
using System.Web;
using System.Web.Configuration;

using System.Web.SessionState;
using System.Web.Script.Serialization;

using Zalvalin.Basics;


/* DO NOT DELETE XML IGNORE COMMENT BEFORE MANAGERS OR ENTITYLISTS */
namespace Zalvalin.Entity
{
	#region UserProfile
	/// <summary>
	/// Container class for the UserProfile entity. It contains one property for each column in the "UserProfile" table.
	/// </summary> 
	[Serializable]
	[DataContractAttribute()]
	public class UserProfile : Zalvalin.Frame.WebEntity
	{
		
		/// <summary>
		/// Returns the first loaded role's AccessLevel as text, or "" when the user has no roles.
		/// Reading it can load UserRoleList, and anything assigned to it is discarded by the empty
		/// setter.
		/// </summary>
		[DataMemberAttribute()]
		public string RoleName { get { return UserRoleList.Count > 0 ? UserRoleList[0].Role.AccessLevel.ToString() : ""; } set { } }

		/// <summary>
		/// Kept in an ordinary auto-property backing field, not in the keyed column store that the
		/// attributed properties below use.
		/// </summary>
		[DataMemberAttribute()]
		public string AccessToken { get; set; }

		#region helper for zalvalin security

		/// <summary>
		/// Walks UserRoleList and returns true at the first role whose Name matches roleName under
		/// Basics.Zeichen.Eq. If the user has no roles, or UserId is null so the list is empty, the
		/// result is false.
		/// </summary>
		public bool HasRole(string roleName)
		{
			foreach(UserRole ur in UserRoleList)
			{
				if (Basics.Zeichen.Eq(ur.Role.Name,roleName))
					return true;
			}

			return false;
		}

		/// <summary>
		/// Requires an exact AccessLevel match. A role at any other level, higher or lower, does
		/// not count here.
		/// </summary>
		public bool HasRole(RoleAccessLevel level)
		{
			foreach (UserRole ur in UserRoleList)
			{
				if (ur.Role.AccessLevel == level)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Passes when any role's AccessLevel is equal to or less than level, the same as
		/// ur.Role.AccessLevel &lt;= level. For example, a role whose level compares below the
		/// requested one satisfies CanRole but not HasRole(level).
		/// </summary>
		public bool CanRole(RoleAccessLevel level)
		{
			foreach (UserRole ur in UserRoleList)
			{
				if (ur.Role.AccessLevel == level || ur.Role.AccessLevel < level)
					return true;
			}

			return false;
		}
		
		#endregion helper for zalvalin security

		// Title Property
		public override string VTitle
		{
			get 
			{
				return Name;
			}
		}

		// SubTitle Property
		public override string VSubtitle
		{
			get 
			{ 
				// Concatenating a null LoginName gives just "Login: ", so this never returns null.
				return "Login: " + LoginName;
			}
		}

		// Description Property
		public override string VDescription
		{
			get 
			{
				// Reading ClientProfile can query the manager, and it throws when ClientId points
				// to a row that does not load as valid.
				return ClientProfile != null ? ClientProfile.Name : "" ;
			}
		}

		// ImageName Property
		public override string VImageName
		{
			get 
			{
				// Fallback order is ImageName, then the first role's VImageName, then the fixed
				// name "user". For example, with no ImageName and a first role whose image name is
				// empty, the result is "user".
				if (!string.IsNullOrEmpty(ImageName))
					return ImageName;
				else if (UserRoleList.Count > 0 && UserRoleList[0].Role != null && !string.IsNullOrEmpty(UserRoleList[0].Role.VImageName))
					return UserRoleList[0].Role.VImageName;
				else
					return "user";
			}
		}

		// BEGIN MANAGER CODE

		// Foreign Entities.
		private ClientProfile _ClientProfile = null;
		/// <summary>
		/// Together with _ClientProfile, caches the foreign entity resolved from its key column.
		/// Null means not yet loaded, or no key set.
		/// </summary>
		private I18NLanguage _I18NLanguage = null;
		
		// List for 1:n constraint columns.
		private ChangeLogList _ChangeLogList = null;
		/// <summary>
		/// Caches for the 1:n lists. Once a getter sets one, it is never reset to null in this
		/// class, so later reads do not query again.
		/// </summary>
		private MailBoxList _MailBoxList = null;
		private UserAccessTicketList _UserAccessTicketList = null;
		private UserAccessTicketList _UserAccessTicketUserIdList = null;
		private UserImageList _UserImageList = null;
		private UserRoleList _UserRoleList = null;
		private UserSettingList _UserSettingList = null;
		// Constructors
		public UserProfile() : base()
		{
		}
		/// <summary>
		/// The getter unboxes whatever is stored under "UserId", so the stored object must be a
		/// long or null for the cast to succeed. Every list getter below filters on this value.
		/// </summary>
		[DataMemberAttribute()]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("UserId")]
		[Zalvalin.Frame.FieldOrderAttribute(0)]
		[Zalvalin.Frame.TypeName("long?")]
		[Zalvalin.Frame.FieldTypeName("long?")]
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual long? UserId 
		{ 
			get { return (long?) this["UserId"]; }
			set { Add("UserId", value, typeof(long?)); } 
		}
		/// <summary>
		/// The display name of the user.
		/// </summary> 
		[DataMemberAttribute()]
		[Zalvalin.Frame.FieldGroup("Person")]
		[Zalvalin.Frame.FieldName("Name")]
		[Zalvalin.Frame.FieldOrderAttribute(0)]
		[Zalvalin.Frame.TypeName("string")]
		[Zalvalin.Frame.FieldTypeName("string")]
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual string Name 
		{ 
			get { return (string) this["Name"]; }
			set { Add("Name", value, typeof(string)); } 
		}
		/// <summary>
		/// Setting ClientId directly does not clear the cached _ClientProfile, so a ClientProfile
		/// loaded earlier keeps being returned. Assigning through the ClientProfile setter keeps
		/// both in step.
		/// </summary>
		[DataMemberAttribute()]
		[Zalvalin.Frame.FieldGroup("Person")]
		[Zalvalin.Frame.FieldName("ClientId")]
		[Zalvalin.Frame.FieldOrderAttribute(0)]
		[Zalvalin.Frame.TypeName("long?")]
		[Zalvalin.Frame.FieldTypeName("long?")]
		[Zalvalin.Frame.ForeignEntity("ClientProfile")]
		public virtual long? ClientId 
		{ 
			get { return (long?) this["ClientId"]; }
			set { Add("ClientId", value, typeof(long?)); } 
		}
		[DataMemberAttribute()]
		[Zalvalin.Frame.FieldGroup("Person")]
		[Zalvalin.Frame.FieldName("ContactId")]
		[Zalvalin.Frame.FieldOrderAttribute(0)]
		[Zalvalin.Frame.TypeName("long?")]
		[Zalvalin.Frame.FieldTypeName("long?")]
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual long? ContactId 
		{ 
			get { return (long?) this["ContactId"]; }
			set { Add("ContactId", value, typeof(long?)); } 
		}
		/// <summary>
		/// The id of the partner or person that has the highest ranking in the introducers hierarchy.
		/// </summary> 
		[DataMemberAttribute()]
		[Zalvalin.Frame.FieldGroup("Person")]
		[Zalvalin.Frame.FieldName("PartnerId")]
		[Zalvalin.Frame.FieldOrderAttribute(0)]
		[Zalvalin.Frame.TypeName("long?")]
		[Zalvalin.Frame.FieldTypeName("long?")]
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual long? PartnerId 
		{ 
			get { return (long?) this["PartnerId"]; }
			set { Add("PartnerId", value, typeof(long?)); } 
		}
		/// <summary>
		/// The user login name.
		/// </summary> 
		[DataMemberAttribute()]
		[Zalvalin.Frame.FieldGroup("Security")]
		[Zalvalin.Frame.FieldName("LoginName")]
		[Zalvalin.Frame.FieldOrderAttribute(0)]
		[Zalvalin.Frame.TypeName("string")]
		[Zalvalin.Frame.FieldTypeName("string")]
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual string LoginName 
		{ 
			get { return (string) this["LoginName"]; }
			set { Add("LoginName", value, typeof(string)); } 
		}
		/// <summary>
		/// The user password.
		/// </summary> 
		[DataMemberAttribute()]
		[Zalvalin.Frame.FieldGroup("Security")]
		[Zalvalin.Frame.FieldName("LoginPassword")]
		[Zalvalin.Frame.FieldOrderAttribute(0)]
		[Zalvalin.Frame.TypeName("string")]
		[Zalvalin.Frame.FieldTypeName("string")]
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual string LoginPassword 
		{ 
			get { return (string) this["LoginPassword"]; }
			set { Add("LoginPassword", value, typeof(string)); } 
		}
		/// <summary>
		/// The date and time the user could log in recent.
		/// </summary> 
		[DataMemberAttribute()]
		[Zalvalin.Frame.FieldGroup("Security")]
		[Zalvalin.Frame.FieldName("LastLogin")]
		[Zalvalin.Frame.FieldOrderAttribute(0)]
		[Zalvalin.Frame.TypeName("DateTime?")]
		[Zalvalin.Frame.FieldTypeName("DateTime?")]
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual DateTime? LastLogin 
		{ 
			get { return (DateTime?) this["LastLogin"]; }
			set { Add("LastLogin", value, typeof(DateTime?)); } 
		}
		[DataMemberAttribute()]
		[Zalvalin.Frame.FieldGroup("Rights")]
		[Zalvalin.Frame.FieldName("DefaultRole")]
		[Zalvalin.Frame.FieldOrderAttribute(0)]
		[Zalvalin.Frame.TypeName("string")]
		[Zalvalin.Frame.FieldTypeName("string")]
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual string DefaultRole 
		{ 
			get { return (string) this["DefaultRole"]; }
			set { Add("DefaultRole", value, typeof(string)); } 
		}
		/// <summary>
		/// The id of the preferred language.
		/// </summary> 
		[DataMemberAttribute()]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("LanguageId")]
		[Zalvalin.Frame.FieldOrderAttribute(0)]
		[Zalvalin.Frame.TypeName("long?")]
		[Zalvalin.Frame.FieldTypeName("long?")]
		[Zalvalin.Frame.ForeignEntity("I18NLanguage")]
		public virtual long? LanguageId 
		{ 
			// Like ClientId, changing LanguageId here leaves a previously cached _I18NLanguage in
			// place.
			get { return (long?) this["LanguageId"]; }
			set { Add("LanguageId", value, typeof(long?)); } 
		}
		/// <summary>
		/// The id of the preferred style theme.
		/// </summary> 
		[DataMemberAttribute()]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("StyleThemeId")]
		[Zalvalin.Frame.FieldOrderAttribute(0)]
		[Zalvalin.Frame.TypeName("long?")]
		[Zalvalin.Frame.FieldTypeName("long?")]
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual long? StyleThemeId 
		{ 
			get { return (long?) this["StyleThemeId"]; }
			set { Add("StyleThemeId", value, typeof(long?)); } 
		}
		/// <summary>
		/// Flag that indicates whether the user is locked and therefore cannot log in.
		/// </summary> 
		[DataMemberAttribute()]
		[Zalvalin.Frame.FieldGroup("Rights")]
		[Zalvalin.Frame.FieldName("Deactivated")]
		[Zalvalin.Frame.FieldOrderAttribute(0)]
		[Zalvalin.Frame.TypeName("bool?")]
		[Zalvalin.Frame.FieldTypeName("bool?")]
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual bool? Deactivated 
		{ 
			get { return (bool?) this["Deactivated"]; }
			set { Add("Deactivated", value, typeof(bool?)); } 
		}
		/// <summary>
		/// The file name of the profile image.
		/// </summary> 
		[DataMemberAttribute()]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("ImageName")]
		[Zalvalin.Frame.FieldOrderAttribute(0)]
		[Zalvalin.Frame.TypeName("string")]
		[Zalvalin.Frame.FieldTypeName("string")]
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual string ImageName 
		{ 
			get { return (string) this["ImageName"]; }
			set { Add("ImageName", value, typeof(string)); } 
		}
		[DataMemberAttribute()]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("UserKey")]
		[Zalvalin.Frame.FieldOrderAttribute(0)]
		[Zalvalin.Frame.TypeName("Guid?")]
		[Zalvalin.Frame.FieldTypeName("Guid?")]
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual Guid? UserKey 
		{ 
			get { return (Guid?) this["UserKey"]; }
			set { Add("UserKey", value, typeof(Guid?)); } 
		}
		[DataMemberAttribute()]
		[Zalvalin.Frame.FieldGroup("Rights")]
		[Zalvalin.Frame.FieldName("Intranet")]
		[Zalvalin.Frame.FieldOrderAttribute(0)]
		[Zalvalin.Frame.TypeName("bool?")]
		[Zalvalin.Frame.FieldTypeName("bool?")]
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual bool? Intranet 
		{ 
			get { return (bool?) this["Intranet"]; }
			set { Add("Intranet", value, typeof(bool?)); } 
		}
		/// <summary>
		/// Hidden key for register to dealers with the same name. Will be not display in Zalvalin Backoffice.
		/// </summary> 
		[DataMemberAttribute()]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("InternKey")]
		[Zalvalin.Frame.FieldOrderAttribute(0)]
		[Zalvalin.Frame.TypeName("string")]
		[Zalvalin.Frame.FieldTypeName("string")]
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual string InternKey 
		{ 
			get { return (string) this["InternKey"]; }
			set { Add("InternKey", value, typeof(string)); } 
		}
		// Properties for 1:1 constraint columns.
		[XmlIgnore()]
		[IgnoreDataMember()]
		public virtual ClientProfile ClientProfile
		{
			get 
			{
				// Loads only on a cache miss with a non-null ClientId. A null ClientId returns
				// null without calling the manager.
				if (_ClientProfile == null && ClientId != null)
				{
					_ClientProfile = ((LorreVex)Manager).GetClientProfile(ClientId);
					// An invalid ResultInfo means the key matched no usable row. The cache is
					// cleared before throwing so that the next read tries the load again.
					if (!_ClientProfile.ResultInfo.IsValid)
					{
						_ClientProfile = null;
						throw new Exception("wrong/missed constraint from UserProfile to ClientProfile.");
					}
				}

				return _ClientProfile;
			}
            set 
			{
				// The key is copied from the assigned entity first, so assigning null sets
				// ClientId to null and later reads return null.
				ClientId = value != null ? value.ClientId : null;
				_ClientProfile = value; 
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public virtual I18NLanguage I18NLanguage
		{
			get 
			{
				// Follows the same lazy load, validity check and throw as ClientProfile, keyed by
				// LanguageId.
				if (_I18NLanguage == null && LanguageId != null)
				{
					_I18NLanguage = ((LorreVex)Manager).GetI18NLanguage(LanguageId);
					if (!_I18NLanguage.ResultInfo.IsValid)
					{
						_I18NLanguage = null;
						throw new Exception("wrong/missed constraint from UserProfile to I18NLanguage.");
					}
				}

				return _I18NLanguage;
			}
            set 
			{
				// Keeps LanguageId in step with the assigned language, and null clears both.
				LanguageId = value != null ? value.LanguageId : null;
				_I18NLanguage = value; 
			}
		}
		// Properties for 1:n constraint columns.
		[XmlIgnore()]
		[IgnoreDataMember()]
		public virtual ChangeLogList ChangeLogList
		{
			get 
			{
				// Queries ChangeLog rows whose UserId equals this user's UserId, passing the value
				// as the @UserId parameter.
				if (_ChangeLogList == null && UserId != null)
				{
					SqlWhereClause constraint = new SqlWhereClause("WHERE ChangeLog.UserId = @UserId", new object[] { "@UserId", UserId });
					_ChangeLogList = ((LorreVex)Manager).GetChangeLogList(constraint);
				}
				
				// Guarantees a non-null result. If UserId is still null, an empty list is cached,
				// and it stays even after UserId is set later.
				if (_ChangeLogList == null)
				{
					_ChangeLogList = new ChangeLogList();
				}
				
				return _ChangeLogList;
			}
			// Assignments are ignored. The list is only ever built by the getter.
			set { }
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public virtual MailBoxList MailBoxList
		{
			get 
			{
				if (_MailBoxList == null && UserId != null)
				{
					// Uses the same load-once pattern with a MailBox.UserId filter.
					SqlWhereClause constraint = new SqlWhereClause("WHERE MailBox.UserId = @UserId", new object[] { "@UserId", UserId });
					_MailBoxList = ((LorreVex)Manager).GetMailBoxList(constraint);
				}
				
				if (_MailBoxList == null)
				{
					_MailBoxList = new MailBoxList();
				}
				
				return _MailBoxList;
			}
			set { }
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public virtual UserAccessTicketList UserAccessTicketList
		{
			get 
			{
				// Loads UserAccessTicket rows for this user and caches them in
				// _UserAccessTicketList.
				if (_UserAccessTicketList == null && UserId != null)
				{
					SqlWhereClause constraint = new SqlWhereClause("WHERE UserAccessTicket.UserId = @UserId", new object[] { "@UserId", UserId });
					_UserAccessTicketList = ((LorreVex)Manager).GetUserAccessTicketList(constraint);
				}
				
				if (_UserAccessTicketList == null)
				{
					_UserAccessTicketList = new UserAccessTicketList();
				}
				
				return _UserAccessTicketList;
			}
			set { }
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public virtual UserAccessTicketList UserAccessTicketUserIdList
		{
			get 
			{
				// Runs the same UserAccessTicket.UserId query as UserAccessTicketList but caches
				// the result in its own field, so the two properties return separate list
				// instances.
				if (_UserAccessTicketUserIdList == null && UserId != null)
				{
					SqlWhereClause constraint = new SqlWhereClause("WHERE UserAccessTicket.UserId = @UserId", new object[] { "@UserId", UserId });
					_UserAccessTicketUserIdList = ((LorreVex)Manager).GetUserAccessTicketList(constraint);
				}
				
				if (_UserAccessTicketUserIdList == null)
				{
					_UserAccessTicketUserIdList = new UserAccessTicketList();
				}
				
				return _UserAccessTicketUserIdList;
			}
			set { }
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public virtual UserImageList UserImageList
		{
			get 
			{
				if (_UserImageList == null && UserId != null)
				{
					// Loads the user's UserImage rows once and returns an empty list while UserId
					// is null.
					SqlWhereClause constraint = new SqlWhereClause("WHERE UserImage.UserId = @UserId", new object[] { "@UserId", UserId });
					_UserImageList = ((LorreVex)Manager).GetUserImageList(constraint);
				}
				
				if (_UserImageList == null)
				{
					_UserImageList = new UserImageList();
				}
				
				return _UserImageList;
			}
			set { }
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public virtual UserRoleList UserRoleList
		{
			get 
			{
				// RoleName, HasRole, CanRole and VImageName all read this list, so the first of
				// them to run triggers this query.
				if (_UserRoleList == null && UserId != null)
				{
					SqlWhereClause constraint = new SqlWhereClause("WHERE UserRole.UserId = @UserId", new object[] { "@UserId", UserId });
					_UserRoleList = ((LorreVex)Manager).GetUserRoleList(constraint);
				}
				
				if (_UserRoleList == null)
				{
					_UserRoleList = new UserRoleList();
				}
				
				return _UserRoleList;
			}
			set { }
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public virtual UserSettingList UserSettingList
		{
			get 
			{
				if (_UserSettingList == null && UserId != null)
				{
					// Loads the UserSetting rows for this user once, using the same empty-list
					// fallback.
					SqlWhereClause constraint = new SqlWhereClause("WHERE UserSetting.UserId = @UserId", new object[] { "@UserId", UserId });
					_UserSettingList = ((LorreVex)Manager).GetUserSettingList(constraint);
				}
				
				if (_UserSettingList == null)
				{
					_UserSettingList = new UserSettingList();
				}
				
				return _UserSettingList;
			}
			set { }
		}

		public override bool IsRegisteredField(string fieldName)
		{
			// Fields known to the base class are accepted first. Only otherwise is the name looked
			// up among the keys of LorreVex.Manager.UserProfileFactory.Properties.
			var value = base.IsRegisteredField(fieldName);

			if (!value)
				value = LorreVex.Manager.UserProfileFactory.Properties.ContainsKey(fieldName);
        	
			return value;
		}

		[XmlIgnore()]
		[DataMember()]
		public override string EntityName { get { return "UserProfile"; } set { } }

		[IgnoreDataMember()]	//dont serialize Manager
		[XmlIgnore()]			//dont serialize Manager
		[ScriptIgnore()]		//dont serialize Manager
		public override Frame.EntityManager Manager
		{
			get 
			{ 
				// Starts from the manager set on this instance, if any.
				var manager = base.Manager;

				// The explicitly assigned manager wins. The thread's manager is used only when it
				// is a LorreVex, because the lazy getters cast Manager to LorreVex. The static
				// LorreVex.Manager is the last fallback.
				if (manager == null && Frame.EntityManager.ThreadManager is LorreVex)
					manager = Frame.EntityManager.ThreadManager;
				
				if (manager == null)
					manager = LorreVex.Manager;

				return manager;
			}
		}
	}
	#endregion // UserProfile

	#region UserProfileList
	/// <summary>
	/// Container class for a list of UserProfile entities. It contains a list that can hold several UserProfile objects.
	/// </summary>	
	[Serializable]
	[DataContractAttribute()]
	public class UserProfileList : Frame.WebEntityList<UserProfile>
	{
		[XmlIgnore()]
		[DataMemberAttribute()]
		public override string EntityName { get { return "UserProfile"; } set { } }
	} // UserProfileList
	#endregion
}
