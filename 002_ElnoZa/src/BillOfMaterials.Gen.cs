/*
 * Defines the BillOfMaterials entity, its list type and its factory for the
 * Production.BillOfMaterials table. Each column value is read through the base indexer and written
 * through Add, both keyed by column name, and typed nullable properties sit on top of them.
 * Navigation properties resolve ComponentId and ProductAssemblyId to Product and UnitMeasureCode
 * to UnitMeasure through AdvEntityManager, then cache the result. The factory registers the
 * columns with their referenced entity names and, when an item is auto-created under a Product or
 * UnitMeasure parent, links it to that parent.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlTypes;
using System.Web.Script.Serialization;
using System.Runtime.Serialization;

using Zalvalin.Basics;
using Zalvalin.Frame;


namespace ElnoZa
{		
	/// <summary>
	/// Each property stores its value under the column name given in its FieldName attribute, not
	/// under the property name.
	/// </summary>
	[Serializable]		
	[DataContract]		
	public class BillOfMaterials : WebEntity
	{
		public BillOfMaterials()
        {
        }

		#region		common fields
		[DataMember]
		[FieldGroup("")]
		[FieldName("BillOfMaterialsID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity() ]
		public virtual int ? BillOfMaterialsId
		{
			get	
			{
				// The indexer result is unboxed into int?, so a stored null comes back as null and
				// a stored value of another boxed type makes the cast throw.
				return (int ?) this["BillOfMaterialsID"];
			}
			set	
			{
				// The declared type int? is passed together with the value under the column key.
				Add("BillOfMaterialsID", value, typeof(int ?));
			} 
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("ProductAssemblyID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("Product")]
		public virtual int ? ProductAssemblyId
		{
			get	
			{
				return (int ?) this["ProductAssemblyID"];
			}
			set	
			{				
				Add("ProductAssemblyID", value, typeof(int ?));	
			} 
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("ComponentID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("Product")]
		public virtual int ? ComponentId
		{
			get	
			{
				return (int ?) this["ComponentID"];
			}
			set	
			{				
				Add("ComponentID", value, typeof(int ?));	
			} 
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("StartDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity() ]
		public virtual DateTime ? StartDate
		{
			get	
			{
				return (DateTime ?) this["StartDate"];
			}
			set	
			{
				Add("StartDate", value, typeof(DateTime ?));
			} 
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("EndDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity() ]
		public virtual DateTime ? EndDate
		{
			get	
			{
				return (DateTime ?) this["EndDate"];
			}
			set	
			{
				Add("EndDate", value, typeof(DateTime ?));
			} 
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("UnitMeasureCode")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity("UnitMeasure")]
		public virtual string UnitMeasureCode
		{
			get	
			{
				return (string) this["UnitMeasureCode"];
			}
			set	
			{				
				Add("UnitMeasureCode", value, typeof(string));	
			} 
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("BOMLevel")]
		[FieldOrder(0)]
		[TypeName("short?")]
		[FieldTypeName("short?")]
		[ForeignEntity() ]
		public virtual short ? BomlEvel
		{
			get	
			{
				return (short ?) this["BOMLevel"];
			}
			set	
			{
				Add("BOMLevel", value, typeof(short ?));
			} 
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("PerAssemblyQty")]
		[FieldOrder(0)]
		[TypeName("decimal?")]
		[FieldTypeName("decimal?")]
		[ForeignEntity() ]
		public virtual decimal ? PerAssemblyQty
		{
			get	
			{
				return (decimal ?) this["PerAssemblyQty"];
			}
			set	
			{
				Add("PerAssemblyQty", value, typeof(decimal ?));
			} 
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("ModifiedDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity() ]
		public virtual DateTime ? ModifiedDate
		{
			get	
			{
				return (DateTime ?) this["ModifiedDate"];
			}
			set	
			{
				Add("ModifiedDate", value, typeof(DateTime ?));
			} 
		}


		#endregion	// ending region of common fields
		
		#region		usable entity members
		/// <summary>
		/// Caches the Product found through ComponentId; the Product reached through
		/// ProductAssemblyId is cached separately below.
		/// </summary>
		Product _Product = null;
		
		[XmlIgnore()]
		[IgnoreDataMember]
		public virtual Product Product
		{
			get
			{
				// The lookup runs only when nothing is cached and ComponentId has a value. Once a
				// Product is cached, it is returned without checking ComponentId again, and only
				// the setter replaces it.
				if (_Product == null && ComponentId != null)
				{
					_Product = ((AdvEntityManager)Manager).GetProduct(ComponentId);
					// On an invalid result the cache is reset before the throw, so every later
					// access retries the lookup. For example, a ComponentId of 5 with no matching
					// product throws on each read.
					if (!_Product.ResultInfo.IsValid)
					{
						_Product = null;
						throw new Exception("wrong/missed constraint from BillOfMaterials to Product.");
					}
				}
				return _Product;
			}
			set
			{
				// Assigning null clears ComponentId; assigning a Product copies its ProductId,
				// keeping key and cache in step.
				ComponentId = (value == null) ? (int ?) null : value.ProductId;
				_Product = value;
			}
		}
			
		
		/// <summary>
		/// A second Product reference, resolved through ProductAssemblyId with the same load,
		/// validate and throw rules as Product.
		/// </summary>
		Product _ProductProductAssemblyId = null;
		
		[XmlIgnore()]
		[IgnoreDataMember]
		public virtual Product ProductProductAssemblyId
		{
			get
			{
				if (_ProductProductAssemblyId == null && ProductAssemblyId != null)
				{
					_ProductProductAssemblyId = ((AdvEntityManager)Manager).GetProduct(ProductAssemblyId);
					if (!_ProductProductAssemblyId.ResultInfo.IsValid)
					{
						_ProductProductAssemblyId = null;
						throw new Exception("wrong/missed constraint from BillOfMaterials to Product.");
					}
				}
				return _ProductProductAssemblyId;
			}
			set
			{
				ProductAssemblyId = (value == null) ? (int ?) null : value.ProductId;
				_ProductProductAssemblyId = value;
			}
		}
			
		
		UnitMeasure _UnitMeasure = null;
		
		[XmlIgnore()]
		[IgnoreDataMember]
		public virtual UnitMeasure UnitMeasure
		{
			get
			{
				// This check is on null only, so any non-null code, whatever its content, is sent
				// to GetUnitMeasure.
				if (_UnitMeasure == null && UnitMeasureCode != null)
				{
					_UnitMeasure = ((AdvEntityManager)Manager).GetUnitMeasure(UnitMeasureCode);
					if (!_UnitMeasure.ResultInfo.IsValid)
					{
						_UnitMeasure = null;
						throw new Exception("wrong/missed constraint from BillOfMaterials to UnitMeasure.");
					}
				}
				return _UnitMeasure;
			}
			set
			{
				// The code is copied from the assigned UnitMeasure, or cleared when null is
				// assigned.
				UnitMeasureCode = (value != null) ? value.UnitMeasureCode : null;
				_UnitMeasure = value;
			}
		}
			

		/// <summary>
		/// A field passes if the base accepts it or if the factory's Properties contains it. The
		/// factory is taken from the global AdvEntityManager.Manager, not from this entity's
		/// Manager.
		/// </summary>
		public override bool IsRegisteredField(string fieldName)
		{
			bool result = base.IsRegisteredField(fieldName);
			if (!result)
				result = AdvEntityManager.Manager.BillOfMaterialsFactory.Properties.ContainsKey(fieldName);
			return result;
		}
		#endregion
		#region		persistent engine methods

		[XmlIgnore()]
		[DataMember]
		public override string EntityName
		{
			get { return "BillOfMaterials"; }
			set { }
		}

		[IgnoreDataMember]
		[XmlIgnore()]
		[ScriptIgnore()]
		public override EntityManager Manager
		{
			// Fallback order: the entity's own manager, then the thread's manager but only if it
			// is an AdvEntityManager, then AdvEntityManager.Manager. A thread manager of any other
			// type is skipped.
			get 
			{
				EntityManager result = base.Manager;
				if (result == null && EntityManager.ThreadManager is AdvEntityManager)
					result = EntityManager.ThreadManager;
				if (result == null)
					result = AdvEntityManager.Manager;
					
				return result;
			}
		}




		#endregion	// ending persistent engine methods

	}
	#region		collections	
	[Serializable]	
	[DataContract]	
	public class BillOfMaterialsList : WebEntityList<BillOfMaterials>
	{
		[XmlIgnore()]
		[DataMember]
		public override string EntityName
		{
			get { return "BillOfMaterials"; }
			set { }
		}


		public BillOfMaterialsList()
		{
		}
	}
	#endregion	// ending region for collections

	#region		manager
	public class BillOfMaterialsFactory : WebEntityFactory<BillOfMaterials, BillOfMaterialsList>
	{
		public override void OnGetEntity(DbConnector conn, BillOfMaterials item) { }
		public override bool IsNew(DbConnector conn, BillOfMaterials item)
		{
			// New when state says New or when the key is null.
			return item.EntityState == EntityState.New || item.BillOfMaterialsId == null ;
		}

		protected BillOfMaterialsFactory(EntityManager manager) : base(manager)
		{
			Manager = manager;
			TableSchema = "Production";
			TableName = "BillOfMaterials";
			// BillOfMaterialsID is the only key column; GetItem passes one value for it.
			Fields = new string[] {"BillOfMaterialsID"};
			Query = null;
			Database = null;
			
			Properties.Add("BillOfMaterialsId", "int?", "BillOfMaterialsID", "int?", "");
			// The sixth argument names the referenced entity, matching the ForeignEntity
			// attributes on the entity's properties.
			Properties.Add("ProductAssemblyId", "int?", "ProductAssemblyID", "int?", "", "Product");
			Properties.Add("ComponentId", "int?", "ComponentID", "int?", "", "Product");
			Properties.Add("StartDate", "DateTime?", "StartDate", "DateTime?", "");
			Properties.Add("EndDate", "DateTime?", "EndDate", "DateTime?", "");
			Properties.Add("UnitMeasureCode", "string", "UnitMeasureCode", "string", "", "UnitMeasure");
			Properties.Add("BomlEvel", "short?", "BOMLevel", "short?", "");
			Properties.Add("PerAssemblyQty", "decimal?", "PerAssemblyQty", "decimal?", "");
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "");
		}
		
		[XmlIgnore()]
		public static string EntityName
		{
			get { return "BillOfMaterials"; }
			set { }
		}

		[XmlIgnore()]
		public static string EntityListName
		{
			get { return "BillOfMaterialsList"; }
			set { }
		}

		[XmlIgnore()]
		public static string EntityFactoryName
		{
			get { return "BillOfMaterialsFactory"; }
			set { }
		}
		
		internal static BillOfMaterialsFactory CreateFactory(EntityManager manager)
		{
			return new BillOfMaterialsFactory(manager);
		}

		public override BillOfMaterials CreateEntity()
		{
			BillOfMaterials item =  new BillOfMaterials();
			
			item.PropertyChanging += Manager.WebEntity_PropertyChanging;
			item.PropertyChanged += Manager.WebEntity_PropertyChanged;
			
			item.AquireEntityManager += Manager.AquireEntityManager;
			
	
			return item;
		}
		
		/// <summary>
		/// The base step runs first, then a null parent ends the method, and parent types other
		/// than Product or UnitMeasure are ignored.
		/// </summary>
		public override void OnCreateEntityAuto(BillOfMaterials item, WebEntity parent)
		{
			base.OnCreateEntityAuto(item, parent);
			
			if (parent == null)
				return;
			
			
			if (parent is Product)
			{
				// Goes through the Product setter, so a Product parent fills ComponentId and
				// leaves ProductAssemblyId unset.
				item.Product = (Product)parent;
			}
			else if (parent is UnitMeasure)
			{
				item.UnitMeasure = (UnitMeasure)parent;
			}
		}

		#region		entity  getters

		public BillOfMaterials GetItem( int ? billOfMaterialsId )
		{
			// Passes 0 in place of a DbConnector.
			return (BillOfMaterials) GetEntity(0, billOfMaterialsId);
		}

		public BillOfMaterials GetItem(DbConnector conn,  int ? billOfMaterialsId )
		{
			return (BillOfMaterials) GetEntity(conn, billOfMaterialsId);
		}


		#endregion	// ending region entity getters

		public AdvEntityManager AdvEntityManager
		{ 
			get {	
				return (AdvEntityManager)Manager;
			}
		}


		public string Translate(  string text )
		{
			return Manager.Translate(text, EntityName, typeof(BillOfMaterials).Namespace);
		}	


		/// <summary>
		/// Prop_ constants are property names and Field_ constants are column names; for example
		/// Prop_BomlEvel is "BomlEvel" while Field_BomlEvel is "BOMLevel".
		/// </summary>
		public static string Prop_BillOfMaterialsId = "BillOfMaterialsId", Prop_ProductAssemblyId = "ProductAssemblyId", 
			Prop_ComponentId = "ComponentId", Prop_StartDate = "StartDate", Prop_EndDate = "EndDate", 
			Prop_UnitMeasureCode = "UnitMeasureCode", Prop_BomlEvel = "BomlEvel", Prop_PerAssemblyQty = "PerAssemblyQty", 
			Prop_ModifiedDate = "ModifiedDate";
		public static string Field_BillOfMaterialsId = "BillOfMaterialsID", Field_ProductAssemblyId = "ProductAssemblyID", 
			Field_ComponentId = "ComponentID", Field_StartDate = "StartDate", Field_EndDate = "EndDate", 
			Field_UnitMeasureCode = "UnitMeasureCode", Field_BomlEvel = "BOMLevel", Field_PerAssemblyQty = "PerAssemblyQty", 
			Field_ModifiedDate = "ModifiedDate";
	}
	#endregion
}
