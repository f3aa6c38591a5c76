/*
 * Maps I18NLanguage to the dbo.I18nLanguage table keyed by LanguageId. It creates entities wired
 * to manager events, loads them by key, and copies Language and Description from a parent
 * language. It also keeps one static list of languages shared by every factory instance: Entities
 * loads it on first read through the shared LorreVex manager, while Reset and Reload clear it.
 * Saving a language through this factory clears that list after the base save, so the next
 * Entities read queries again.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace Zalvalin.Entity
{
	public class I18NLanguageFactory : WebEntityFactory<I18NLanguage, I18NLanguageList>
	{
		protected override void OnInit()
		{
			base.OnInit();
			// Assigned after base.OnInit, so this is the value left for this factory.
			IsChangeLogEnabled = false;
		}
			

		public override void OnCreateEntity(I18NLanguage item, WebEntity parent)
		{
			base.OnCreateEntity(item, parent);
			if (parent is I18NLanguage) 
			{
				I18NLanguage pitem = (I18NLanguage)parent;
				item.Language = pitem.Language;
				item.Description = pitem.Description;
			}
		}
			
        public override void OnSaveEntity(DbConnector conn, I18NLanguage item)
        {
            base.OnSaveEntity (conn, item);
            // Runs after the base save; clearing the static list forces the next Entities read to
            // pick up the saved language.
            Reset();
        }
        #region Serialization Helpers

		public static string Prop_LanguageId = "LanguageId";
		public static string Prop_Language = "Language";
		public static string Prop_Description = "Description";
		public static string Field_LanguageId = "LanguageId";
		public static string Field_Language = "Language";
		public static string Field_Description = "Description";

		/// <summary>
		/// Static cache behind Entities; null means it has not been loaded yet or was cleared.
		/// </summary>
		private static I18NLanguageList _Entities = null;
		
        #endregion

		/// <summary>
		/// Protected, so instances come from CreateFactory; Fields lists the key columns whose
		/// values GetItem passes in order.
		/// </summary>
		protected I18NLanguageFactory(EntityManager manager) : base(manager)
		{
			this.Manager = manager;
			this.TableSchema = "dbo";
			this.TableName = "I18nLanguage";
			this.Fields = new string[]{"LanguageId"};
			this.Query = null;
			this.Database = null;
			Properties.Add("LanguageId", "long?", "LanguageId", "long?", "", null);
			Properties.Add("Language", "string", "Language", "string", "", null);
			Properties.Add("Description", "string", "Description", "string", "", null);
		}
		[XmlIgnore]
		public static string EntityName
		{
		  get
		  {
			return "I18NLanguage";
		  }
		  set {}                
		}
		[XmlIgnore]
		public static string EntityListName
		{
		  get
		  {
			return "I18NLanguageList";
		  }
		  set {}                
		}
		[XmlIgnore]
		public static string EntityFactoryName
		{
		  get
		  {
			return "I18NLanguageFactory";
		  }
		  set {}                
		}
        
        internal static I18NLanguageFactory CreateFactory(EntityManager manager)
        {
            return new I18NLanguageFactory(manager);
        }
                
        public override I18NLanguage CreateEntity()
        {
            I18NLanguage item = new I18NLanguage();
            // Handlers bind to the factory's Manager at creation, so Manager must be set first.
            item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
            item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
            item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
            return item;
        }

		public I18NLanguage GetItem(
            long? languageId
			)
		{
			return GetEntity(0, new object[]{ languageId }) as I18NLanguage;
		}


		public I18NLanguage GetItem(DbConnector conn, 
            long? languageId
			)
		{
			return GetEntity(conn, new object[]{ languageId }) as I18NLanguage;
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
			return Manager.Translate(text, EntityName, typeof(I18NLanguage).Namespace);
		}
		
        public static I18NLanguageList Entities
        {
            get
            {
				if (_Entities == null)
				{
					// Loads with an empty SqlWhereClause through the shared manager's factory,
					// whatever manager this factory instance uses.
					_Entities = Zalvalin.Entity.LorreVex.Manager.I18NLanguageFactory.GetEntities(new SqlWhereClause());
				}
                return _Entities;
            }
        }

        public static void Reset()
        {
            _Entities = null;
        }

        /// <summary>
        /// Clears the cache and then reads it, so the returned list is freshly queried.
        /// </summary>
        public static I18NLanguageList Reload()
        {
            _Entities = null;
            return Entities;
        }

	}
}
