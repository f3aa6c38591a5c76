/*
 * Typed list of UserRole entities. Its EntityName always reads "UserRole", matching the entity,
 * and any value assigned to it is ignored.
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
	// table name in SQL: UserRole

	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public class UserRoleList : WebEntityList<UserRole>
	{

		public UserRoleList()
		{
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

	}

}
