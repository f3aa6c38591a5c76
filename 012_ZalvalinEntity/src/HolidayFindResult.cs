/*
 * Before the base builds the where clause, renames condition keys in place: FromDate is set
 * against the holiday's end with ">" and ToDate against its begin with "<".
 */
using System.Runtime.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace Zalvalin.Entity
{
	[DataContract]
	public class HolidayFindResult : FindResult
	{
		public override SqlWhereClause GetWhereClause(Find find)
		{
			foreach (var para in Condition.ValuePairs.Values)
			{
				if (Zeichen.Eq(para.Key, "FromDate")) para.Key = HolidayFactory.Field_HolidayEnd + ";>";
				if (Zeichen.Eq(para.Key, "ToDate")) para.Key = HolidayFactory.Field_HolidayBegin + ";<";
			}

			var where = base.GetWhereClause(find);
			return where;
		}
	}
}
