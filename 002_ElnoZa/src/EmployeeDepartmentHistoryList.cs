using Zalvalin.Basics;
using Zalvalin.Frame;
using System;
using System.Xml.Serialization;

namespace ElnoZa
{
	/// <summary>
	/// A type-safe wrapper for a list of instances on EmployeeDepartmentHistory.
	/// </summary>
	[Serializable()]
	[System.Runtime.Serialization.DataContract()]
	public class EmployeeDepartmentHistoryList : WebEntityList<EmployeeDepartmentHistory>
	{
		/// <summary>
		///  Returns the name of the entity stored in the list: "EmployeeDepartmentHistory".
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.DataMember()]
		public override string EntityName 
		{ 
			// The name is fixed; the setter ignores any value so that deserialization can assign
			// it without error.
			get {return "EmployeeDepartmentHistory";} 
			set {;}
		}
	}
}
