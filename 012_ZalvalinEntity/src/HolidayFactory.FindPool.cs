/*
 * Reshapes the results of a find in the Holiday group into a single group that holds only Holiday
 * entities.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using Zalvalin.Ble;
using Zalvalin.Frame;
using Zalvalin.AspComp;
using Zalvalin.Basics;
using Zalvalin.Frame.DbServices;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using Zalvalin.AspComp.Wdl;
using Zalvalin.Security;
using Zalvalin.Basics.ExtMethods;
using System.Linq;

namespace Zalvalin.Entity
{
	public class HolidayFindPool : FindPool
	{
		public HolidayFindPool() : base()
		{
			this.GroupName = HolidayFactory.EntityName;
		}

		/// <summary>
		/// After the base fills find.Results, Holiday items are gathered from every group. Then all
		/// groups after the first are dropped, and the first group is renamed to Holiday and given
		/// the gathered items; items of other types are discarded. With no results it returns
		/// without changing anything.
		/// </summary>
		public override void OnGetFindResult(Find find)
		{
			base.OnGetFindResult(find);
			if (find.Results == null || find.Results.Count == 0) return;

			var holidays = new WebEntityList<WebEntity>();

			// First step
			for (int i = 0; i < find.Results.Count; i++)
			{
				for (int n = 0; n < find.Results[i].Count; n++)
				{
					var item = find.Results[i].Items[n];
					if (item.EntityName == HolidayFactory.EntityName) holidays.Add(item);
				}
			}

			// Second step
			while (find.Results.Count > 1)
			{
				find.Results.RemoveAt(find.Results.Count - 1);
			}

			find.Results[0].EntityName = HolidayFactory.EntityName;
			find.Results[0].Items = holidays.ToArray();
		}
	}
}
