/*
 * Represents one Production.Location row as a WebEntity. Each typed property reads and writes a
 * value held in the base entity under its database column name. Two lazily loaded collections
 * fetch the ProductInventory and WorkOrderRouting rows whose LocationID matches this one. Lookups
 * go through Manager, which tries the entity's own manager, then the thread's AdvEntityManager,
 * then the static one; the relation getters cast that result to AdvEntityManager, so the resolved
 * manager must be one.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization ;
using System.Web.Script.Serialization ;
using System.Xml.Serialization;

using Zalvalin.Basics;
using Zalvalin.Frame;



namespace ElnoZa
{
	///<summary>
	///	Factory-Entity class for Location. 
	///</summary>
	[ Serializable ]
	[ DataContract ]
	public class Location : WebEntity
	{
		/// <summary>
		/// Cache for ProductInventoryList; it stays null until the getter first runs, then holds
		/// either the loaded rows or an empty list.
		/// </summary>
		private ProductInventoryList _ProductInventoryList = null;
		/// <summary>
		/// Cache for WorkOrderRoutingList, filled the same way as the inventory cache.
		/// </summary>
		private WorkOrderRoutingList _WorkOrderRoutingList = null;
		

		public Location ()
		{
		}

		#region Custom overrided

		#endregion


		#region Properties
		[ DataMember ]
		[ FieldGroup ( "" ) ]
		[ FieldName ( "LocationID" ) ]
		[ FieldOrder ( 0 ) ]
		[ TypeName ( "short?" ) ]
		[ FieldTypeName ( "short?" ) ]
		[ ForeignEntity ( null ) ]
		public virtual short? LocationId
		{
			get
			{
				// Reads by the column name LocationID, which differs in case from the property
				// name; LocationFactory registers the mapping between the two.
				return ( short? ) this [ "LocationID" ] ;
			}
			set
			{
				// Stores the value with its declared type under the same column key that the
				// getter reads.
				this.Add ( "LocationID", value, typeof ( short? ) ) ;
			}
		}

		[ DataMember ]
		[ FieldGroup ( "" ) ]
		[ FieldName ( "Name" ) ]
		[ FieldOrder ( 0 ) ]
		[ TypeName ( "string" ) ]
		[ FieldTypeName ( "string" ) ]
		[ ForeignEntity ( null ) ]
		public virtual string Name
		{
			get
			{
				return ( string ) this [ "Name" ] ;
			}
			set
			{
				this.Add ( "Name", value, typeof ( string ) ) ;
			}
		}

		[ DataMember ]
		[ FieldGroup ( "" ) ]
		[ FieldName ( "CostRate" ) ]
		[ FieldOrder ( 0 ) ]
		[ TypeName ( "decimal?" ) ]
		[ FieldTypeName ( "decimal?" ) ]
		[ ForeignEntity ( null ) ]
		public virtual decimal? CostRate
		{
			get
			{
				return ( decimal? ) this [ "CostRate" ] ;
			}
			set
			{
				this.Add ( "CostRate", value, typeof ( decimal? ) ) ;
			}
		}

		[ DataMember ]
		[ FieldGroup ( "" ) ]
		[ FieldName ( "Availability" ) ]
		[ FieldOrder ( 0 ) ]
		[ TypeName ( "decimal?" ) ]
		[ FieldTypeName ( "decimal?" ) ]
		[ ForeignEntity ( null ) ]
		public virtual decimal? Availability
		{
			get
			{
				return ( decimal? ) this [ "Availability" ] ;
			}
			set
			{
				this.Add ( "Availability", value, typeof ( decimal? ) ) ;
			}
		}

		[ DataMember ]
		[ FieldGroup ( "" ) ]
		[ FieldName ( "ModifiedDate" ) ]
		[ FieldOrder ( 0 ) ]
		[ TypeName ( "DateTime?" ) ]
		[ FieldTypeName ( "DateTime?" ) ]
		[ ForeignEntity ( null ) ]
		public virtual DateTime? ModifiedDate
		{
			get
			{
				return ( DateTime? ) this [ "ModifiedDate" ] ;
			}
			set
			{
				this.Add ( "ModifiedDate", value, typeof ( DateTime? ) ) ;
			}
		}
		#endregion

		#region Relationships

		#region Constraint-based related WorkOrder search methods (list-relation without a FK)
		#endregion
		#region Constraint-based related getters
		[ XmlIgnore ]
		[ IgnoreDataMember ]
		public virtual ProductInventoryList ProductInventoryList
		{
			get
			{
				// Loads at most once, and only when a key exists; with LocationId 7 the clause
				// binds @LocationID to 7 and returns the inventory rows for location 7.
				if ( _ProductInventoryList == null && LocationId != null )
				{
					var c = new SqlWhereClause ( "WHERE ProductInventory.LocationID = @LocationID", "@LocationID", LocationId ) ;
					_ProductInventoryList = ( ( AdvEntityManager ) Manager ).GetProductInventoryList ( c ) ;
				}

				// When LocationId is null, or the manager returned null, an empty list is cached
				// instead, so callers never get null; because it is cached, a later change to
				// LocationId does not trigger a reload.
				if ( _ProductInventoryList == null ) _ProductInventoryList = new ProductInventoryList() ;

				return _ProductInventoryList ;
			}
			set
			{
			}
		}


		[ XmlIgnore ]
		[ IgnoreDataMember ]
		public virtual WorkOrderRoutingList WorkOrderRoutingList
		{
			get
			{
				if ( _WorkOrderRoutingList == null && LocationId != null )
				{
					// Same pattern as ProductInventoryList, filtered on
					// WorkOrderRouting.LocationID.
					var c = new SqlWhereClause ( "WHERE WorkOrderRouting.LocationID = @LocationID", "@LocationID", LocationId ) ;
					_WorkOrderRoutingList = ( ( AdvEntityManager ) Manager ).GetWorkOrderRoutingList ( c ) ;
				}

				if ( _WorkOrderRoutingList == null ) _WorkOrderRoutingList = new WorkOrderRoutingList() ;

				return _WorkOrderRoutingList ;
			}
			set
			{
			}
		}

		#endregion
		#endregion

		#region Field constants
		#endregion

		#region Entity overrides


		public override bool IsRegisteredField ( string fieldName )
		{
			// Accepts the field if the base entity knows it; otherwise it checks the property
			// registry that the LocationFactory constructor fills, reached through the static
			// AdvEntityManager.Manager rather than this entity's Manager.
			bool result = base.IsRegisteredField ( fieldName ) ;

			if ( !result )
				result = AdvEntityManager.Manager.LocationFactory
					.Properties.ContainsKey ( fieldName ) ;

			return result ;
		}



		/// <summary>
		/// Gets the Entity Name.
		/// </summary>
		[ XmlIgnore ]
		[ DataMember ]
		public override string EntityName
		{
			get
			{
				return "Location" ;
			}
			set
			{
				//	Only for sets-up in deserialization order...
			}
		}

		/// <summary>
		/// Gets connected EntityManager.
		/// </summary>
		[ IgnoreDataMember ]
		[ XmlIgnore ]
		[ ScriptIgnore ]
		public override EntityManager Manager
		{
			get
			{
				EntityManager manager = base.Manager ;

				// Falls back only when no manager is attached: first the thread's manager, but
				// only if it is an AdvEntityManager, then the static AdvEntityManager.Manager.
				if ( manager == null )
				{
					if ( EntityManager.ThreadManager is AdvEntityManager )
						manager = EntityManager.ThreadManager ;

					if ( manager == null )
						manager = AdvEntityManager.Manager ;
				}
		
				return manager ;
			}
		}
		#endregion

	}
}
