/*
 * Describes how I18NCategory rows map to the dbo.I18nCategory table, keyed by CategoryId, and
 * produces entities wired to the manager's change and lookup events. GetItem passes key values to
 * the base GetEntity, and CreateEntity builds a blank entity. OnCreateEntity copies name and
 * namespace from a parent category. Translate resolves text in the context of this entity name and
 * its namespace.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace Zalvalin.Entity
{
	public class I18NCategoryFactory : WebEntityFactory<I18NCategory, I18NCategoryList>
	{
		protected override void OnInit()
		{
			base.OnInit();
			// Set after base.OnInit, so this is the value left in place for this factory.
			IsChangeLogEnabled = false;
		}
			

		public override void OnCreateEntity(I18NCategory item, WebEntity parent)
		{
			base.OnCreateEntity(item, parent);
			// Only a parent of the same type is copied from; CategoryId is not copied.
			if (parent is I18NCategory) 
			{
				I18NCategory pitem = (I18NCategory)parent;
				item.CategoryName = pitem.CategoryName;
				item.Namespace = pitem.Namespace;
			}
		}
			
		
        #region Serialization Helpers

		public static string Prop_CategoryId = "CategoryId";
		public static string Prop_CategoryName = "CategoryName";
		public static string Prop_Namespace = "Namespace";
		public static string Field_CategoryId = "CategoryId";
		public static string Field_CategoryName = "CategoryName";
		public static string Field_Namespace = "Namespace";
		
        #endregion

		/// <summary>
		/// Protected, so instances come from CreateFactory; the Fields array lists the key columns
		/// whose values GetItem passes in the same order.
		/// </summary>
		protected I18NCategoryFactory(EntityManager manager) : base(manager)
		{
			this.Manager = manager;
			this.TableSchema = "dbo";
			this.TableName = "I18nCategory";
			this.Fields = new string[]{"CategoryId"};
			this.Query = null;
			this.Database = null;
			// These registered names are what I18NCategory.IsRegisteredField looks up when the
			// base entity does not know a field.
			Properties.Add("CategoryId", "long?", "CategoryId", "long?", "", null);
			Properties.Add("CategoryName", "string", "CategoryName", "string", "", null);
			Properties.Add("Namespace", "string", "Namespace", "string", "", null);
		}
		[XmlIgnore]
		public static string EntityName
		{
		  get
		  {
			return "I18NCategory";
		  }
		  set {}                
		}
		[XmlIgnore]
		public static string EntityListName
		{
		  get
		  {
			return "I18NCategoryList";
		  }
		  set {}                
		}
		[XmlIgnore]
		public static string EntityFactoryName
		{
		  get
		  {
			return "I18NCategoryFactory";
		  }
		  set {}                
		}
        
        internal static I18NCategoryFactory CreateFactory(EntityManager manager)
        {
            return new I18NCategoryFactory(manager);
        }
                
        public override I18NCategory CreateEntity()
        {
            I18NCategory item = new I18NCategory();
            // Manager must be set before this runs; each handler is bound to the factory's manager
            // at creation, not later.
            item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
            item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
            item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
            return item;
        }

		public I18NCategory GetItem(
            long? categoryId
			)
		{
			return GetEntity(0, new object[]{ categoryId }) as I18NCategory;
		}


		public I18NCategory GetItem(DbConnector conn, 
            long? categoryId
			)
		{
			return GetEntity(conn, new object[]{ categoryId }) as I18NCategory;
		}


		//manager
		
		public LorreVex LorreVex
		{
			get
			{
				return Manager as LorreVex;
			}
		}
		
		public string Translate(string text)
		{
			// The namespace argument is "Zalvalin.Entity", taken from the type's declared
			// namespace.
			return Manager.Translate(text, EntityName, typeof(I18NCategory).Namespace);
		}
		
		
	}
}
