using Zalvalin.Basics;
using Zalvalin.Frame;
using System;
using System.Xml.Serialization;

namespace ElnoZa
{
	/// <summary>
	/// A type-safe wrapper for a list of instances on EmployeePayHistory.
	/// </summary>
	[Serializable()]
	[System.Runtime.Serialization.DataContract()]
	public class EmployeePayHistoryList : WebEntityList<EmployeePayHistory>
	{
		/// <summary>
		///  Returns the name of the entity stored in the list: "EmployeePayHistory".
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.DataMember()]
		public override string EntityName 
		{ 
			// The name is fixed; the setter ignores any value so that deserialization can assign
			// it without error.
			get {return "EmployeePayHistory";} 
			set {;}
		}
	}
}
