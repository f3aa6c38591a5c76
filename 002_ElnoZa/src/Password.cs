/*
 * Represents one Person.Password row as a WebEntity, storing each typed property in the base
 * entity under its column name. BusinessEntityId is both the key and the reference to a Person.
 * The Person property loads that Person lazily through the manager and throws if the lookup comes
 * back invalid. Manager resolution follows the same fallback order as Location, and the relation
 * getter casts the result to AdvEntityManager.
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
	///	Factory-Entity class for Password. 
	///</summary>
	[ Serializable ]
	[ DataContract ]
	public class Password : WebEntity
	{
		/// <summary>
		/// Cached Person; it is null until first loaded or assigned, and stays null while
		/// BusinessEntityId is null.
		/// </summary>
		private Person _Person = null;
		

		public Password ()
		{
		}

		#region Custom overrided

		#endregion


		#region Properties
		[ DataMember ]
		[ FieldGroup ( "" ) ]
		[ FieldName ( "BusinessEntityID" ) ]
		[ FieldOrder ( 0 ) ]
		[ TypeName ( "int?" ) ]
		[ FieldTypeName ( "int?" ) ]
		[ ForeignEntity ( "Person" ) ]
		public virtual int? BusinessEntityId
		{
			get
			{
				// Reads by the column name BusinessEntityID; the property name differs in case.
				return ( int? ) this [ "BusinessEntityID" ] ;
			}
			set
			{
				this.Add ( "BusinessEntityID", value, typeof ( int? ) ) ;
			}
		}

		[ DataMember ]
		[ FieldGroup ( "" ) ]
		[ FieldName ( "PasswordHash" ) ]
		[ FieldOrder ( 0 ) ]
		[ TypeName ( "string" ) ]
		[ FieldTypeName ( "string" ) ]
		[ ForeignEntity ( null ) ]
		public virtual string PasswordHash
		{
			get
			{
				return ( string ) this [ "PasswordHash" ] ;
			}
			set
			{
				this.Add ( "PasswordHash", value, typeof ( string ) ) ;
			}
		}

		[ DataMember ]
		[ FieldGroup ( "" ) ]
		[ FieldName ( "PasswordSalt" ) ]
		[ FieldOrder ( 0 ) ]
		[ TypeName ( "string" ) ]
		[ FieldTypeName ( "string" ) ]
		[ ForeignEntity ( null ) ]
		public virtual string PasswordSalt
		{
			get
			{
				return ( string ) this [ "PasswordSalt" ] ;
			}
			set
			{
				this.Add ( "PasswordSalt", value, typeof ( string ) ) ;
			}
		}

		[ DataMember ]
		[ FieldGroup ( "" ) ]
		[ FieldName ( "rowguid" ) ]
		[ FieldOrder ( 0 ) ]
		[ TypeName ( "Guid?" ) ]
		[ FieldTypeName ( "Guid?" ) ]
		[ ForeignEntity ( null ) ]
		public virtual Guid? Rowguid
		{
			get
			{
				// The column key is lowercase rowguid while the property is Rowguid; the getter
				// and setter both use the column form.
				return ( Guid? ) this [ "rowguid" ] ;
			}
			set
			{
				this.Add ( "rowguid", value, typeof ( Guid? ) ) ;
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

		#region Constraint-based related  search methods
		#endregion
		#region Constraint-based related getters
		[ XmlIgnore ]
		[ IgnoreDataMember ]
		public virtual Person Person
		{
			get
			{
				//	Null foreign references are allowed...
				if ( _Person == null && BusinessEntityId != null )
				{
					// Fetches the Person with the same BusinessEntityId (Id 5 loads Person 5) and
					// caches it for later reads.
					_Person = ( ( AdvEntityManager ) Manager ).GetPerson ( BusinessEntityId ) ;

					// An invalid ResultInfo means no matching Person was found; the cache is reset
					// before throwing, so the next read retries the lookup.
					if ( !_Person.ResultInfo.IsValid )
					{
						//	wrong/missed constraint
						_Person = null ;
						throw new Exception ( "wrong/missed constraint from Password to Person." ) ;
					}
				}

				return _Person ;
			}
			set
			{
				// Assigning a Person copies its key into BusinessEntityId first, so the stored
				// foreign key matches the cached object; assigning null clears both.
				BusinessEntityId = value == null ? null : value.BusinessEntityId ;
				_Person = value ;
			}
		}

		#endregion
		#endregion

		#region Field constants
		#endregion

		#region Entity overrides


		public override bool IsRegisteredField ( string fieldName )
		{
			// Falls back to the PasswordFactory property registry, through the static
			// AdvEntityManager.Manager, when the base entity does not recognize the name.
			bool result = base.IsRegisteredField ( fieldName ) ;

			if ( !result )
				result = AdvEntityManager.Manager.PasswordFactory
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
				return "Password" ;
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

				// Used only when no manager is attached: the thread's manager if it is an
				// AdvEntityManager, otherwise the static one.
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
