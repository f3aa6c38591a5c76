/*
 * Maps dbo.Holiday with HolidayId as key, enforces a date rule on save and keeps a static calendar
 * of holidays that have no contact. OnPreSaveEntity checks the dates before each save, and each
 * save or removal clears the _Holidays cache so the next GetHolidays call reloads it. GetHolidays
 * turns the rows into begin dates mapped to exclusive end dates. The range overload and IsHoliday
 * test against that map using the Min and Max helpers, while DesignEntityField and OnGetMenuList
 * shape the edit form and menu.
 */
using System;
using System.Collections.Generic;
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

namespace Zalvalin.Entity
{
	public class HolidayFactory : WebEntityFactory<Holiday, HolidayList>
	{
		public static string Prop_HolidayId = "HolidayId";
		public static string Prop_ContactId = "ContactId";
		public static string Prop_HolidayType = "HolidayType";
		public static string Prop_HolidayBegin = "HolidayBegin";
		public static string Prop_HolidayEnd = "HolidayEnd";
		public static string Prop_DetailInfo = "DetailInfo";
		public static string Prop_Source = "Source";
		public static string Prop_InternKey = "InternKey";

		public static string Field_HolidayId = "HolidayId";
		public static string Field_ContactId = "ContactId";
		public static string Field_HolidayType = "HolidayType";
		public static string Field_HolidayBegin = "HolidayBegin";
		public static string Field_HolidayEnd = "HolidayEnd";
		public static string Field_DetailInfo = "DetailInfo";
		public static string Field_Source = "Source";
		public static string Field_InternKey = "InternKey";

		protected HolidayFactory(EntityManager manager) : base(manager)
		{
			Manager = manager;
			base.TableSchema = "dbo";
			TableName = "Holiday";
			Fields = new string[] { "HolidayId" };
			Query = null;
			Database = null;
			base.Properties.Add("HolidayId", "long?", "HolidayId", "long?", "", null);
			base.Properties.Add("ContactId", "long?", "ContactId", "long?", "", null);
			base.Properties.Add("HolidayType", "string", "HolidayType", "string", "", null);
			base.Properties.Add("HolidayBegin", "DateTime?", "HolidayBegin", "DateTime?", "", null);
			base.Properties.Add("HolidayEnd", "DateTime?", "HolidayEnd", "DateTime?", "", null);
			base.Properties.Add("DetailInfo", "string", "DetailInfo", "string", "", null);
			base.Properties.Add("Source", "int?", "Source", "int?", "", null);
			base.Properties.Add("InternKey", "string", "InternKey", "string", "", null);
		}

		[XmlIgnore()]
		public static string EntityName { get { return "Holiday"; } set {; } }

		[XmlIgnore()]
		public static string EntityListName { get { return "HolidayList"; } set {; } }

		[XmlIgnore()]
		public static string EntityFactoryName { get { return "HolidayFactory"; } set {; } }

		internal static HolidayFactory CreateFactory(EntityManager manager)
		{
			return new HolidayFactory(manager);
		}

		public override Holiday CreateEntity()
		{
			Holiday item = new Holiday();
			item.PropertyChanging += Manager.WebEntity_PropertyChanging;
			item.PropertyChanged += Manager.WebEntity_PropertyChanged;
			item.AquireEntityManager += Manager.AquireEntityManager;
			return item;
		}

		public Holiday GetItem(long? holidayId)
		{
			return base.GetEntity(0, new object[] { holidayId });
		}

		public Holiday GetItem(DbConnector conn, long? holidayId)
		{
			return GetEntity(conn, new object[] { holidayId });
		}

		public LorreVex LorreVex
		{
			get
			{
				return (LorreVex)Manager;
			}
		}

		public string Translate(string text)
		{
			return Manager.Translate(text, EntityName, typeof(Holiday).Namespace);
		}

		/// <summary>
		/// The lifted comparison yields false when either date is null, so a missing begin or end
		/// fails the check just as an end before the begin does. Equal dates pass.
		/// </summary>
		public override void OnPreSaveEntity(DbConnector conn, Holiday item)
		{
			Ensure.IsTrue(item.HolidayEnd >= item.HolidayBegin, "Datumsangabe ist nicht korrekt");
			base.OnPreSaveEntity(conn, item);
		}

		public override void OnSaveEntity(Zalvalin.Basics.DbConnector conn, Holiday item)
		{
			base.OnSaveEntity(conn, item);
			_Holidays = null;
		}

		public override void OnRemovedEntity(Zalvalin.Basics.DbConnector conn, Holiday item)
		{
			base.OnRemovedEntity(conn, item);
			_Holidays = null;
		}

		/// <summary>
		/// Defaults to today through tomorrow, a range that passes the save check.
		/// </summary>
		public override void OnCreateEntity(Holiday item, WebEntity parent)
		{
			base.OnCreateEntity(item, parent);
			item.HolidayBegin = DateTime.Now.Date;
			item.HolidayEnd = DateTime.Now.Date.AddDays(1);
		}

		/// <summary>
		/// Shared by all instances; null means not loaded. Any holiday save or removal clears it,
		/// even for rows the cache query would not select.
		/// </summary>
		private static UserHolidayList _Holidays = null;

		/// <summary>
		/// Returns the base visibility, except that a UserId field is forced visible and editable.
		/// Both drop-downs start with a "-" entry and are queried anew on every call.
		/// </summary>
		public override bool DesignEntityField(EntityField field, WebEntity entity, string reason)
		{
			bool visible = base.DesignEntityField(field, entity);
			Holiday item = null;
			if (entity != null) item = (Holiday)entity;

			if (field.Name == Prop_HolidayBegin) field.EditType = EditType.DateTime;
			if (field.Name == Prop_HolidayEnd) field.EditType = EditType.DateTime;
			if (Zeichen.Eq(field.Name, Prop_HolidayType))
			{
				field.EditType = EditType.ComboBox;
				field.Add("-");
				var where = new SqlWhereClause("ORDER BY TypeName");
				foreach (var t in LorreVex.GetHolidayTypeList(where))
				{
					field.Add(t.TypeName, t.TypeName);
				}
			}
			if (Zeichen.Eq(field.Name, "UserId"))
			{
				field.EditType = EditType.ComboBox;
				field.Visible = true;
				field.ReadOnly = false;
				field.Add("-");
				var where = new SqlWhereClause("ORDER BY Name");
				foreach (var u in LorreVex.GetUserProfileList(where))
				{
					field.Add(u.Name, u.UserId);
				}
				visible = true;
			}
			// ContactId is hidden only on a form with no entity that is opened for the
			// "userprofile" reason.
			if (Zeichen.Eq(field.Name, Prop_ContactId) && item == null && reason == "userprofile") field.Hide();

			return visible;
		}

		public override void OnGetMenuList(IMenu menu, string entityName, Holiday item, string reason)
		{
			base.OnGetMenuList(menu, entityName, item, reason);

			if (reason != "edit" && item == null) 
			{
				menu.Add("New Absense", "newHoliday", "new");
			}
		}

		/// <summary>
		/// Keeps the entries that overlap [start, end) and returns a new list. Example: a holiday
		/// stored as day 10 to day 11, with start day 11, gives Min = 11 and Max = 11; 11 &gt; 11
		/// fails, so it is left out, while a start of day 10 keeps it.
		/// </summary>
		public static UserHolidayList GetHolidays(DateTime start, DateTime end)
		{
			var userList = new UserHolidayList();
			foreach (var h in GetHolidays())
			{
				if (Min(h.Value, end) > Max(h.Key, start))
				{
					userList.Add(h.Key, h.Value);
				}
			}

			return userList;
		}

		/// <summary>
		/// Reads the field once, so the list returned is the one found or built even if a save
		/// clears the field meanwhile.
		/// </summary>
		public static UserHolidayList GetHolidays()
		{
			var holidays = _Holidays;
			if (holidays == null)
			{
				var list = Zalvalin.Entity.LorreVex.Manager.GetHolidayList(
					new SqlWhereClause("WHERE " + Field_ContactId + " IS NULL " +
						"  AND " + Field_HolidayType + " = @HolidayType " +
						"  AND " + Field_HolidayBegin + " IS NOT NULL " +
						"  AND " + Field_HolidayEnd + " IS NOT NULL ",
						"@HolidayType", "Feiertag")
					);
				holidays = new UserHolidayList();

				// The casts rely on the query excluding null dates. The end is stored plus one
				// day, which makes it exclusive, and of two rows with the same begin only the
				// first is kept.
				foreach (Holiday h in list)
				{
					if (!holidays.ContainsKey((DateTime)h.HolidayBegin)) holidays.Add((DateTime)h.HolidayBegin, ((DateTime)h.HolidayEnd).AddDays(1));
				}
				_Holidays = holidays;
			}
			return holidays;
		}

		/// <summary>
		/// Saturday and Sunday count without looking at the list. Otherwise a date matches when key
		/// &lt;= date &lt; value, so an entry of day 10 to day 11 matches any time on day 10 but
		/// not midnight of day 11.
		/// </summary>
		public static bool IsHoliday(UserHolidayList list, DateTime date)
		{
			if (date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday) return true;

			foreach (var h in list)
			{
				if (h.Key <= date && h.Value > date) return true;
			}
			return false;
		}

		public static DateTime Max(DateTime d1, DateTime d2)
		{
			return d1 < d2 ? d2 : d1;
		}

		/// <summary>
		/// A null side yields the other date; if both are null, the cast throws
		/// InvalidOperationException. Min follows the same rules.
		/// </summary>
		public static DateTime Max(DateTime? d1, DateTime? d2)
		{
			if (d1 == null) return (DateTime)d2;
			if (d2 == null) return (DateTime)d1;
			return (DateTime)(d2 > (DateTime)d1 ? d2 : d1);
		}

		public static DateTime Min(DateTime d1, DateTime d2)
		{
			return d1 < d2 ? d1 : d2;
		}

		public static DateTime Min(DateTime? d1, DateTime? d2)
		{
			if (d1 == null) return (DateTime)d2;
			if (d2 == null) return (DateTime)d1;
			return (DateTime)(((DateTime)d1 < (DateTime)d2) ? d1 : d2);
		}
	}

	/// <summary>
	/// Ordered by begin date; each value is the exclusive end that GetHolidays stores.
	/// </summary>
	public class UserHolidayList : SortedList<DateTime, DateTime>
	{
	}
}
