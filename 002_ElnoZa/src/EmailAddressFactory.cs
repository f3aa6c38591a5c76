/*
 * Supplies the table mapping and creation logic for EmailAddress entities. The constructor names
 * the Person.EmailAddress table and its two key columns, and it registers each property with its
 * column, types and foreign entity. CreateEntity and OnCreateEntityAuto build items wired to the
 * manager, and the GetItem overloads load one row by its two key values. Instances are made only
 * through CreateFactory, with a manager.
 */
using System;
using System.ComponentModel;
using Zalvalin;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Xml.Serialization;

namespace ElnoZa
{
public class EmailAddressFactory : WebEntityFactory<EmailAddress, EmailAddressList>
{
	/// <summary>
	/// These are property names. The Field_ constants below give the matching column names, which
	/// differ in case or spelling, for example EmailAddressProp and EmailAddress.
	/// </summary>
	public static string Prop_BusinessEntityId = "BusinessEntityId";
	public static string Prop_EmailAddressId = "EmailAddressId";
	public static string Prop_EmailAddressProp = "EmailAddressProp";
	public static string Prop_Rowguid = "Rowguid";
	public static string Prop_ModifiedDate = "ModifiedDate";
 
	public static string Field_BusinessEntityId = "BusinessEntityID";
	public static string Field_EmailAddressId = "EmailAddressID";
	public static string Field_EmailAddressProp = "EmailAddress";
	public static string Field_Rowguid = "rowguid";
	public static string Field_ModifiedDate = "ModifiedDate";
	// [Mssql UDT Function Start]
	public override void OnGetEntity(DbConnector conn, EmailAddress item) { }
	/// <summary>
	/// A row counts as new when its state says so or when it has no BusinessEntityId, even if it
	/// was loaded.
	/// </summary>
	public override bool IsNew(DbConnector conn, EmailAddress item) { return item.EntityState == EntityState.New || item.BusinessEntityId == null; }
	// [Mssql UDT Function End]
	[XmlIgnore] public static String EntityName { get { return "EmailAddress"; } set {} }
	[XmlIgnore] public static String EntityListName  { get { return "EmailAddressList"; } set {} }
	[XmlIgnore] public static String EntityFactoryName { get { return "EmailAddressFactory"; } set {} }
	internal static EmailAddressFactory CreateFactory(EntityManager manager) { return new EmailAddressFactory(manager); }

	protected EmailAddressFactory(EntityManager manager) : base(manager)
	{
		Manager = manager;
		TableSchema = "Person";
		TableName = "EmailAddress";
		// These are the two key columns. GetItem passes its values in this same order.
		Fields = new string[]{"BusinessEntityID","EmailAddressID"};
		Query = null;
		Database = null;
		// The arguments mirror the attributes on EmailAddress: property name and type, column name
		// and type, field group, and foreign entity.
		Properties.Add("BusinessEntityId", "int?", "BusinessEntityID", "int?", "", "Person");
		Properties.Add("EmailAddressId", "int?", "EmailAddressID", "int?", "", null);
		Properties.Add("EmailAddressProp", "string", "EmailAddress", "string", "", null);
		Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "", null);
		Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
	}

	public override EmailAddress CreateEntity() {
		EmailAddress item = new EmailAddress();
        // The handlers belong to this factory's manager, so property changes and manager requests
        // from the item go through it.
        item.PropertyChanging += new PropertyChangingEventHandler(this.Manager.WebEntity_PropertyChanging);
		item.PropertyChanged += new PropertyChangedEventHandler(this.Manager.WebEntity_PropertyChanged);
		item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(this.Manager.AquireEntityManager);
		return item;
	}
	
	public override void OnCreateEntityAuto(EmailAddress item, WebEntity parent) {
		base.OnCreateEntityAuto(item, parent);
		if (parent == null) return;
			
		// Assigning Person also copies the parent's BusinessEntityId into the item's key.
		if (parent is ElnoZa.Person) {
			item.Person = (ElnoZa.Person)parent;
		}
	}
	public EmailAddress GetItem(int? businessEntityId, int? emailAddressId) {
		return GetEntity(0, new object[] {businessEntityId, emailAddressId});
	}
	public EmailAddress GetItem(DbConnector conn, int? businessEntityId, int? emailAddressId) {
		return GetEntity(conn, new object[] {businessEntityId, emailAddressId});
	}

    public AdvEntityManager AdvEntityManager {
		// The cast throws InvalidCastException if the manager is of another type.
		get { return (AdvEntityManager)Manager; }
	}
	
	public String Translate(String text) {
	  // The entity name and the namespace of EmailAddress are passed as the translation context.
	  return Manager.Translate(text, EntityName, typeof(EmailAddress).Namespace);
	}
}
}
