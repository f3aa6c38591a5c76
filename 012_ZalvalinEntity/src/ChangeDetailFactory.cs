/*
 * Describes how ChangeDetail entities map to the dbo.ChangeDetail table and builds them. The
 * constructor records table metadata and registers the five properties. CreateEntity wires each
 * new entity to the events of the factory's manager, and the create hooks link a detail to a
 * parent ChangeLog. Change logging is switched off for this factory, and fields are read-only
 * unless they are designed for finding. GetItem looks a row up by its id, with or without a
 * DbConnector.
 */
using Zalvalin.Basics;
using Zalvalin.Frame;
using Zalvalin.Entity;
using System.Xml.Serialization;

namespace Zalvalin.Entity
{
	public class ChangeDetailFactory: WebEntityFactory<ChangeDetail, ChangeDetailList>
	{
		#region Constants
		//Property names
		public static string Prop_ChangeDetailId = "ChangeDetailId";
		public static string Prop_ChangeLogId = "ChangeLogId";
		public static string Prop_Property = "Property";
		public static string Prop_Value = "Value";
		public static string Prop_OldValue = "OldValue";
		
		//Field names
		public static string Field_ChangeDetailId = "ChangeDetailId";
		public static string Field_ChangeLogId = "ChangeLogId";
		public static string Field_Property = "Property";
		public static string Field_Value = "Value";
		public static string Field_OldValue = "OldValue";
		#endregion

		/// <summary>
		/// Creates a new business entity instance.
		/// </summary>
		/// <returns>New business entity instance.</returns>
		public override ChangeDetail CreateEntity()
		{
			ChangeDetail result = new ChangeDetail();
			// Only entities made here get these handlers; a ChangeDetail constructed directly has
			// none attached.
			result.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			result.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			result.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return result;
		}

		#region Private members

        protected override void OnInit()
        {
            base.OnInit();
            // Set after base.OnInit so that the base initialization cannot leave it enabled.
            IsChangeLogEnabled = false;
        }

		///<summary>
		/// Handles instance creation initialization.
		/// </summary>
		///<param name="item">The item to be processed.</param>
		///<param name="parent">The parent item.</param>
		public override void OnCreateEntity(ChangeDetail item, WebEntity parent)
		{
			base.OnCreateEntity(item, parent);
			// Copies only the id; a null or non-ChangeLog parent leaves ChangeLogId untouched.
			if (parent is ChangeLog) item.ChangeLogId = ((ChangeLog)parent).ChangeLogId;
		}

		///<summary>
		/// Handles instance creation initialization.
		/// </summary>
		///<param name="item">The item to be processed.</param>
		///<param name="parent">The parent item.</param>
		public override void OnCreateEntityAuto(ChangeDetail item, WebEntity parent)
		{
			base.OnCreateEntityAuto(item, parent);
			if (null == parent) return;
			if (parent is ChangeLog)
			{
				// Going through the ChangeLog setter stores both the parent's id and the parent
				// object, so a later read of ChangeLog needs no lookup.
				item.ChangeLog = (ChangeLog)parent;
			}
		}

		/// <summary>
		/// Handles pre-save processing.
		/// </summary>
		///<param name="conn">Database connection.</param>
		/// <param name="item">The item to be processed.</param>
		public override void OnPreSaveEntity(DbConnector conn, ChangeDetail item)
		{
			base.OnPreSaveEntity(conn, item);
		}


		public override bool DesignEntityField(EntityField field, WebEntity entity, string reason = null)
		{
			bool result = base.DesignEntityField(field, entity, reason);
			// The comparison is exact and case-sensitive: with the default null reason, or any
			// reason other than "find" such as "edit", the field becomes read-only.
			field.ReadOnly = reason != "find";
			return result;
		}
		#endregion

		#region Protected constructors
		
		protected ChangeDetailFactory(EntityManager manager):base(manager)
		{
			Manager = manager;
			TableSchema = "dbo";
			TableName = @"ChangeDetail";
			// Only ChangeDetailId is listed, matching the single value GetItem passes in its key
			// array.
			Fields = new string[] { "ChangeDetailId" };
			Query = null;
			Database = null;
			
			Properties.Add("ChangeDetailId", "long?", "ChangeDetailId", "long?", "", null);
			// The last argument names ChangeLog as the foreign entity, as the ForeignEntity
			// attribute on ChangeDetail.ChangeLogId does.
			Properties.Add("ChangeLogId", "long?", "ChangeLogId", "long?", "", "ChangeLog");
			Properties.Add("Property", "string", "Property", "string", "", null);
			Properties.Add("Value", "string", "Value", "string", "", null);
			Properties.Add("OldValue", "string", "OldValue", "string", "", null);
		}

		[XmlIgnore]
		public static string EntityName { get { return "ChangeDetail"; } set { } }

		[XmlIgnore]
		public static string EntityListName { get { return "ChangeDetailList"; } set { } }

		[XmlIgnore]
		public static string EntityFactoryName { get { return "ChangeDetailFactory"; } set { } }

		internal static ChangeDetailFactory CreateFactory(EntityManager manager)
		{
			return new ChangeDetailFactory(manager);
		}
		#endregion

		#region Public static members
		
		public ChangeDetail GetItem(long? changeDetailId)
		{
			return GetEntity(0, new object[] {changeDetailId});
		}
		#endregion
		
		#region Connected methods

		public ChangeDetail GetItem(DbConnector conn, long? changeDetailId)
		{
			return GetEntity(conn, new object[] {changeDetailId});
		}
		#endregion

		#region LorreVex

		/// <summary>
		/// The cast assumes the factory was created with a LorreVex.
		/// </summary>
		public LorreVex LorreVex { get { return (LorreVex) Manager; } }

		#endregion
		#region Translate

		public string Translate(string text)
		{
			// Passes the entity name and the namespace of ChangeDetail as context for the
			// translation lookup.
			return Manager.Translate(text, EntityName, typeof(ChangeDetail).Namespace);
		}
		#endregion

	}
}
