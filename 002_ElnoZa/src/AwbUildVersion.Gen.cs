/*
 * Maps the AwbUildVersion entity onto the dbo.AWBuildVersion table. Its constructor registers four
 * properties, each paired with its column name and type, and sets SystemInformationID as the key.
 * Entities made by CreateEntity are hooked to the manager's change and manager-lookup handlers.
 * The GetItem overloads hand one key value to the base GetEntity.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlTypes;
using System.Web.Script.Serialization;

using Zalvalin.Basics;
using Zalvalin.Frame;

namespace ElnoZa
{
	public class AwbUildVersionFactory : WebEntityFactory<AwbUildVersion, AwbUildVersionList>
	{
		public override void OnGetEntity(DbConnector conn, AwbUildVersion item) { }
		public override bool IsNew(DbConnector conn, AwbUildVersion item)
		{
			// An item counts as new when its state says New or when its key is still null, so an
			// entity without SystemInformationId is treated as new whatever its state.
			return item.EntityState == EntityState.New || item.SystemInformationId == null ;
		}

		protected AwbUildVersionFactory(EntityManager manager) : base(manager)
		{
			Manager = manager;
			TableSchema = "dbo";
			TableName = "AWBuildVersion";
			// This is the single key column, and both GetItem overloads pass exactly one value for
			// it.
			Fields = new string[] {"SystemInformationID"};
			Query = null;
			Database = null;
			
			Properties.Add("SystemInformationId", "byte?", "SystemInformationID", "byte?", "");
			// The column name contains a space while the property name does not;
			// Field_DatabaseVersion holds the same spaced name.
			Properties.Add("DatabaseVersion", "string", "Database Version", "string", "");
			Properties.Add("VersionDate", "DateTime?", "VersionDate", "DateTime?", "");
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "");
		}
		
		[XmlIgnore()]
		public static string EntityName
		{
			get { return "AwbUildVersion"; }
			// Assignments are discarded; the name is fixed.
			set { }
		}

		[XmlIgnore()]
		public static string EntityListName
		{
			get { return "AwbUildVersionList"; }
			set { }
		}

		[XmlIgnore()]
		public static string EntityFactoryName
		{
			get { return "AwbUildVersionFactory"; }
			set { }
		}
		
		internal static AwbUildVersionFactory CreateFactory(EntityManager manager)
		{
			return new AwbUildVersionFactory(manager);
		}

		public override AwbUildVersion CreateEntity()
		{
			AwbUildVersion item =  new AwbUildVersion();
			
			// The handlers belong to the factory's Manager at the moment of creation, so the
			// entity reports to that manager.
			item.PropertyChanging += Manager.WebEntity_PropertyChanging;
			item.PropertyChanged += Manager.WebEntity_PropertyChanged;
			
			item.AquireEntityManager += Manager.AquireEntityManager;
			
	
			return item;
		}
		#region		entity  getters

		public AwbUildVersion GetItem( byte ? systemInformationId )
		{
			// Passes 0 where the other overload passes a DbConnector.
			return (AwbUildVersion) GetEntity(0, systemInformationId);
		}

		public AwbUildVersion GetItem(DbConnector conn,  byte ? systemInformationId )
		{
			return (AwbUildVersion) GetEntity(conn, systemInformationId);
		}


		#endregion	// ending region entity getters

		public AdvEntityManager AdvEntityManager
		{ 
			get {	
				// The cast throws InvalidCastException if the factory was built with a manager
				// that is not an AdvEntityManager.
				return (AdvEntityManager)Manager;
			}
		}


		public string Translate(  string text )
		{
			return Manager.Translate(text, EntityName, typeof(AwbUildVersion).Namespace);
		}	


		/// <summary>
		/// Prop_ values are C# property names and Field_ values are column names, and the two can
		/// differ, for example SystemInformationId and SystemInformationID.
		/// </summary>
		public static string Prop_SystemInformationId = "SystemInformationId", Prop_DatabaseVersion = "DatabaseVersion", 
			Prop_VersionDate = "VersionDate", Prop_ModifiedDate = "ModifiedDate";
		public static string Field_SystemInformationId = "SystemInformationID", Field_DatabaseVersion = "Database Version", 
			Field_VersionDate = "VersionDate", Field_ModifiedDate = "ModifiedDate";
	}
}
