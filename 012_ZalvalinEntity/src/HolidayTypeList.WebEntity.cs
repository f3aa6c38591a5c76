/*
 * Typed list of HolidayType entities whose EntityName always reports the HolidayType name and
 * ignores assignments.
 */
using System;
using Zalvalin.Frame;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Zalvalin.Entity
{
	[Serializable(), DataContract()]
	public class HolidayTypeList : WebEntityList<HolidayType>
	{
		[XmlIgnore(), DataMember()]
		public override string EntityName { get { return HolidayTypeFactory.EntityName; } set {; } }
	}
}
