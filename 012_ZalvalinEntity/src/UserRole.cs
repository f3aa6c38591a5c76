/*
 * Holds one assignment of a role to a user, stored as UserRoleId, UserId and RoleId in the
 * entity's field store. Role and UserProfile are loaded on first read from their ids through the
 * LorreVex manager and then cached. Their setters keep each id in step with its cached object. The
 * Manager override lets these lazy loads work even on an entity that has no manager of its own.
 */
#pragma warning disable 108

using System;

using Zalvalin;
using Zalvalin.Frame;
using Zalvalin.Query;
using Zalvalin.Basics;
using Zalvalin.Query.Sql;
using Zalvalin.IO;
using Zalvalin.IO.Text;

namespace Zalvalin.Entity
{
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public class UserRole : WebEntity
	{

		[Zalvalin.Frame.FieldName("UserRoleId")][Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.TypeName("long?")]
		[Zalvalin.Frame.FieldOrder(00)]
		[System.Runtime.Serialization.DataMember]
        [Zalvalin.Frame.FieldTypeName("long?")]
		[Zalvalin.Frame.ForeignEntity(null)]
		public virtual long? UserRoleId
		{
			get
			{
				// Values live in the base entity's field store under the column name; Add records
				// each value together with its declared type.
				return (long?)this["UserRoleId"];
			}

			set
			{
				Add("UserRoleId", value, typeof(long?));
			}
		}

		[Zalvalin.Frame.FieldName("UserId")][Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.TypeName("long?")]
		[Zalvalin.Frame.FieldOrder(00)]
		[System.Runtime.Serialization.DataMember]
        [Zalvalin.Frame.FieldTypeName("long?")]
		[Zalvalin.Frame.ForeignEntity("UserProfile")]
		public virtual long? UserId
		{
			get
			{
				return (long?)this["UserId"];
			}

			set
			{
				Add("UserId", value, typeof(long?));
			}
		}

		[Zalvalin.Frame.FieldName("RoleId")][Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.TypeName("long?")]
		[Zalvalin.Frame.FieldOrder(00)]
		[System.Runtime.Serialization.DataMember]
        [Zalvalin.Frame.FieldTypeName("long?")]
		[Zalvalin.Frame.ForeignEntity("Role")]
		public virtual long? RoleId
		{
			get
			{
				return (long?)this["RoleId"];
			}

			set
			{
				Add("RoleId", value, typeof(long?));
			}
		}

		private Role _Role = null;

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMemberAttribute]
		public virtual Role Role
		{
			// get on demand if it not has been loaded
			get
			{
				// Loads only when nothing is cached and an id is set, so a null RoleId yields
				// null. An invalid load result is dropped, so the next read tries again, and an
				// exception is thrown.
				if (_Role == null && RoleId != null)
				{
					_Role = ((LorreVex)Manager).GetRole(RoleId);
					if (!_Role.ResultInfo.IsValid)
					{
						_Role = null;
						throw new Exception("wrong/missed constraint from UserRole to Role.");
					}
				}
				return _Role;
			}

			set
			{
				// Setting null also clears RoleId; setting a role copies its RoleId so the stored
				// column matches the cached object.
				RoleId = value == null ? null : value.RoleId;
				_Role = value;
			}

		}

		private UserProfile _UserProfile = null;

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMemberAttribute]
		public virtual UserProfile UserProfile
		{
			// get on demand if it not has been loaded
			get
			{
				// Uses the same lazy load and validity check as Role, keyed by UserId.
				if (_UserProfile == null && UserId != null)
				{
					_UserProfile = ((LorreVex)Manager).GetUserProfile(UserId);
					if (!_UserProfile.ResultInfo.IsValid)
					{
						_UserProfile = null;
						throw new Exception("wrong/missed constraint from UserRole to UserProfile.");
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

		public UserRole()
		{
		}

		public override bool IsRegisteredField(string fieldName)
		{
			var rc = base.IsRegisteredField(fieldName);
			// Falls back to the factory's registered properties, so any column defined there also
			// counts as a field of this entity.
			if (!rc)
				rc = LorreVex.Manager.UserRoleFactory.Properties.ContainsKey(fieldName);
			return rc;
		}

		public override string VImageName
		{
			get
			{
				// The icon comes from the role; reading Role here may trigger its load.
				if (Role != null && !string.IsNullOrEmpty(Role.VImageName))
					return Role.VImageName;
				return null;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.DataMember]
		public override string EntityName
		{
			get
			{
				return "UserRole";
			}
			set
			{
			}

		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		[System.Web.Script.Serialization.ScriptIgnore]
		public override EntityManager Manager
		{
			get
			{
				// Manager order of lookup: the entity's own manager, then the thread's manager if
				// it is a LorreVex, then the static LorreVex.Manager.
				var manager = base.Manager;
				if (manager == null && EntityManager.ThreadManager is LorreVex)
					manager = EntityManager.ThreadManager;
				if (manager == null)
					manager = LorreVex.Manager;
				return manager;
			}
		}
	}

}
