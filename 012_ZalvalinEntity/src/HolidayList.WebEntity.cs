/*
 * Typed list of Holiday entities whose EntityName always reports the Holiday name and ignores
 * assignments.
 */
using System;
using Zalvalin.Frame;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Zalvalin.Entity
{
	[Serializable(), DataContract()]
	public class HolidayList : WebEntityList<Holiday>
	{
		[XmlIgnore(), DataMember()]
		public override string EntityName { get { return HolidayFactory.EntityName; } set {; } }
	}
}
