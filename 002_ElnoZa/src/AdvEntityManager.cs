using System;
using Zalvalin.Basics;
using Zalvalin.Frame;
using ElnoZa;

namespace ElnoZa
{
    /// <summary>
    /// Entry point for all record types. The factory for each type is created lazily, the first
    /// time its property is read, and at that moment it is registered in the base class's Factories
    /// collection against its entity type.
    /// </summary>
    public class AdvEntityManager : EntityManager
    {
        /// <summary>
        /// Shared instance for callers that have no manager of their own. The backing field
        /// _Manager belongs to the base class.
        /// </summary>
        public static AdvEntityManager Manager
        {
            get
            {
                // The first read creates the instance. Later reads return the same object for as
                // long as _Manager is not replaced.
                if (_Manager == null)
                    _Manager = new AdvEntityManager();

                // The cast requires _Manager to be either null or an AdvEntityManager. Any other
                // EntityManager subclass stored in _Manager makes this cast throw
                // InvalidCastException.
                return (AdvEntityManager)_Manager;
            }
        }

        /// <summary>
        /// Returns the text unchanged. The category and nameSpace arguments have no effect here.
        /// </summary>
        public override string Translate(string text, string category = null,  string nameSpace = null)
        {
            return text;
        }

        /// <summary>
        /// Leaves the field list as it is received. No entity name triggers any change.
        /// </summary>
        public override void Translate(string EntityName, EntityFieldList fields)
        {
             
        }

        /// <summary>
        /// Leaves the menu as it is received, whatever the entity name.
        /// </summary>
        public override void Translate(string EntityName, IMenu menu)
        {
            
        }

        /// <summary>
        /// Returns true for every access level. No access level is refused by this override.
        /// </summary>
        public override bool AuthenticateUser(AccessLevel accessLevel)
        {
            return true;
        }
        
        #region Address

        /// <summary>
        /// Stays null until AddressFactory is first read. This means Factories holds an entry for
        /// Address only once the property has been used.
        /// </summary>
        private AddressFactory _AddressFactory = null;

        /// <summary>
        /// The null check runs CreateFactory and Factories.Add at most once per manager instance.
        /// Assigning the field before the Add call means the factory is stored even if the
        /// registration step throws.
        /// </summary>
        public AddressFactory AddressFactory
        {
            get
            {
                if (_AddressFactory == null)
                {
                    _AddressFactory = AddressFactory.CreateFactory(this);
                    Factories.Add(_AddressFactory, typeof(Address));
                }

                return _AddressFactory;
            }
        }

        // Get by primary keys
        	public Address GetAddress(int? addressId)
        	{
        		// Passes 0 where the connector overload passes conn. The key sits in the same
        		// position in both calls.
        		return this.AddressFactory.GetEntity(0, addressId);
        	}
		
		
        	public Address GetAddress(DbConnector conn, int? addressId)
        	{
        		return this.AddressFactory.GetEntity(conn, addressId);
        	}
		
		
        public AddressList GetAddressList(SqlWhereClause where)
        {
            return this.AddressFactory.GetEntities(where);
        }

        /// <summary>
        /// Builds a new clause with no conditions of its own. The result is whatever the factory
        /// returns for an unconstrained clause.
        /// </summary>
        public AddressList GetAddressList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.AddressFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public Address SaveAddress(Address item)
        {
            return this.AddressFactory.SaveEntity(item);
        }

        public Address SaveAddress(DbConnector conn, Address item)
        {
            return this.AddressFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// An item marked Deleted is returned as it is, with no database call. Apply never removes
        /// a row; use RemoveAddress for that. Any other state goes to SaveEntity on the given
        /// connector.
        /// </summary>
        public Address ApplyAddress(DbConnector conn, Address item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.AddressFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveAddress(Address item)
        {
            return this.AddressFactory.RemoveEntity(item);
        }

        public bool RemoveAddress(DbConnector conn, Address item)
        {
            return this.AddressFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveAddressList(AddressList items)
        {
            return this.AddressFactory.SaveEntities(items);
        }

        #endregion


        #region AddressType

        private AddressTypeFactory _AddressTypeFactory = null;

        /// <summary>
        /// Created and registered on first read, the same way as AddressFactory.
        /// </summary>
        public AddressTypeFactory AddressTypeFactory
        {
            get
            {
                if (_AddressTypeFactory == null)
                {
                    _AddressTypeFactory = AddressTypeFactory.CreateFactory(this);
                    Factories.Add(_AddressTypeFactory, typeof(AddressType));
                }

                return _AddressTypeFactory;
            }
        }

        // Get by primary keys
        	public AddressType GetAddressType(int? addressTypeId)
        	{
        		// 0 stands where the connector would go. The single key follows it.
        		return this.AddressTypeFactory.GetEntity(0, addressTypeId);
        	}
		
		
        	public AddressType GetAddressType(DbConnector conn, int? addressTypeId)
        	{
        		return this.AddressTypeFactory.GetEntity(conn, addressTypeId);
        	}
		
		
        public AddressTypeList GetAddressTypeList(SqlWhereClause where)
        {
            return this.AddressTypeFactory.GetEntities(where);
        }

        public AddressTypeList GetAddressTypeList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.AddressTypeFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public AddressType SaveAddressType(AddressType item)
        {
            return this.AddressTypeFactory.SaveEntity(item);
        }

        public AddressType SaveAddressType(DbConnector conn, AddressType item)
        {
            return this.AddressTypeFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// A Deleted item is handed back untouched. Every other state is saved through conn.
        /// </summary>
        public AddressType ApplyAddressType(DbConnector conn, AddressType item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.AddressTypeFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveAddressType(AddressType item)
        {
            return this.AddressTypeFactory.RemoveEntity(item);
        }

        public bool RemoveAddressType(DbConnector conn, AddressType item)
        {
            return this.AddressTypeFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveAddressTypeList(AddressTypeList items)
        {
            return this.AddressTypeFactory.SaveEntities(items);
        }

        #endregion


        #region AwbUildVersion

        private AwbUildVersionFactory _AwbUildVersionFactory = null;

        /// <summary>
        /// The factory for AwbUildVersion is built and registered in Factories the first time this
        /// property is read.
        /// </summary>
        public AwbUildVersionFactory AwbUildVersionFactory
        {
            get
            {
                if (_AwbUildVersionFactory == null)
                {
                    _AwbUildVersionFactory = AwbUildVersionFactory.CreateFactory(this);
                    Factories.Add(_AwbUildVersionFactory, typeof(AwbUildVersion));
                }

                return _AwbUildVersionFactory;
            }
        }

        // Get by primary keys
		
		
        public AwbUildVersion GetAwbUildVersion(byte? systemInformationId)
        {
            // The key here is a byte?, not an int?. Callers holding an int must convert it, and
            // values above 255 cannot be passed.
            return this.AwbUildVersionFactory.GetEntity(0, systemInformationId);
        }
		
        public AwbUildVersion GetAwbUildVersion(DbConnector conn, byte? systemInformationId)
        {
            return this.AwbUildVersionFactory.GetEntity(conn, systemInformationId);
        }
		
		
        public AwbUildVersionList GetAwbUildVersionList(SqlWhereClause where)
        {
            return this.AwbUildVersionFactory.GetEntities(where);
        }

        public AwbUildVersionList GetAwbUildVersionList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.AwbUildVersionFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public AwbUildVersion SaveAwbUildVersion(AwbUildVersion item)
        {
            return this.AwbUildVersionFactory.SaveEntity(item);
        }

        public AwbUildVersion SaveAwbUildVersion(DbConnector conn, AwbUildVersion item)
        {
            return this.AwbUildVersionFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Skips Deleted items, so applying a list through this method never issues deletes for
        /// this type.
        /// </summary>
        public AwbUildVersion ApplyAwbUildVersion(DbConnector conn, AwbUildVersion item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.AwbUildVersionFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveAwbUildVersion(AwbUildVersion item)
        {
            return this.AwbUildVersionFactory.RemoveEntity(item);
        }

        public bool RemoveAwbUildVersion(DbConnector conn, AwbUildVersion item)
        {
            return this.AwbUildVersionFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveAwbUildVersionList(AwbUildVersionList items)
        {
            return this.AwbUildVersionFactory.SaveEntities(items);
        }

        #endregion


        #region BillOfMaterials

        private BillOfMaterialsFactory _BillOfMaterialsFactory = null;

        /// <summary>
        /// Lazily created once, then reused for every BillOfMaterials call on this manager.
        /// </summary>
        public BillOfMaterialsFactory BillOfMaterialsFactory
        {
            get
            {
                if (_BillOfMaterialsFactory == null)
                {
                    _BillOfMaterialsFactory = BillOfMaterialsFactory.CreateFactory(this);
                    Factories.Add(_BillOfMaterialsFactory, typeof(BillOfMaterials));
                }

                return _BillOfMaterialsFactory;
            }
        }

        // Get by primary keys
        	public BillOfMaterials GetBillOfMaterials(int? billOfMaterialsId)
        	{
        		// Key type int?. The 0 fills the connector position used by the other overload.
        		return this.BillOfMaterialsFactory.GetEntity(0, billOfMaterialsId);
        	}
		
		
        	public BillOfMaterials GetBillOfMaterials(DbConnector conn, int? billOfMaterialsId)
        	{
        		return this.BillOfMaterialsFactory.GetEntity(conn, billOfMaterialsId);
        	}
		
		
        public BillOfMaterialsList GetBillOfMaterialsList(SqlWhereClause where)
        {
            return this.BillOfMaterialsFactory.GetEntities(where);
        }

        public BillOfMaterialsList GetBillOfMaterialsList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.BillOfMaterialsFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public BillOfMaterials SaveBillOfMaterials(BillOfMaterials item)
        {
            return this.BillOfMaterialsFactory.SaveEntity(item);
        }

        public BillOfMaterials SaveBillOfMaterials(DbConnector conn, BillOfMaterials item)
        {
            return this.BillOfMaterialsFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted items return unchanged. All other items are saved on the caller's connector.
        /// </summary>
        public BillOfMaterials ApplyBillOfMaterials(DbConnector conn, BillOfMaterials item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.BillOfMaterialsFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveBillOfMaterials(BillOfMaterials item)
        {
            return this.BillOfMaterialsFactory.RemoveEntity(item);
        }

        public bool RemoveBillOfMaterials(DbConnector conn, BillOfMaterials item)
        {
            return this.BillOfMaterialsFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveBillOfMaterialsList(BillOfMaterialsList items)
        {
            return this.BillOfMaterialsFactory.SaveEntities(items);
        }

        #endregion


        #region BusinessEntity

        private BusinessEntityFactory _BusinessEntityFactory = null;

        /// <summary>
        /// First access creates the factory and adds it to Factories under typeof(BusinessEntity).
        /// </summary>
        public BusinessEntityFactory BusinessEntityFactory
        {
            get
            {
                if (_BusinessEntityFactory == null)
                {
                    _BusinessEntityFactory = BusinessEntityFactory.CreateFactory(this);
                    Factories.Add(_BusinessEntityFactory, typeof(BusinessEntity));
                }

                return _BusinessEntityFactory;
            }
        }

        // Get by primary keys
        	public BusinessEntity GetBusinessEntity(int? businessEntityId)
        	{
        		// Single int? key. The 0 occupies the connector slot.
        		return this.BusinessEntityFactory.GetEntity(0, businessEntityId);
        	}
		
		
        	public BusinessEntity GetBusinessEntity(DbConnector conn, int? businessEntityId)
        	{
        		return this.BusinessEntityFactory.GetEntity(conn, businessEntityId);
        	}
		
		
        public BusinessEntityList GetBusinessEntityList(SqlWhereClause where)
        {
            return this.BusinessEntityFactory.GetEntities(where);
        }

        public BusinessEntityList GetBusinessEntityList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.BusinessEntityFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public BusinessEntity SaveBusinessEntity(BusinessEntity item)
        {
            return this.BusinessEntityFactory.SaveEntity(item);
        }

        public BusinessEntity SaveBusinessEntity(DbConnector conn, BusinessEntity item)
        {
            return this.BusinessEntityFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Same apply rule: Deleted is passed through, everything else is saved.
        /// </summary>
        public BusinessEntity ApplyBusinessEntity(DbConnector conn, BusinessEntity item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.BusinessEntityFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveBusinessEntity(BusinessEntity item)
        {
            return this.BusinessEntityFactory.RemoveEntity(item);
        }

        public bool RemoveBusinessEntity(DbConnector conn, BusinessEntity item)
        {
            return this.BusinessEntityFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveBusinessEntityList(BusinessEntityList items)
        {
            return this.BusinessEntityFactory.SaveEntities(items);
        }

        #endregion


        #region BusinessEntityAddress

        private BusinessEntityAddressFactory _BusinessEntityAddressFactory = null;

        /// <summary>
        /// Created on first read and registered under typeof(BusinessEntityAddress).
        /// </summary>
        public BusinessEntityAddressFactory BusinessEntityAddressFactory
        {
            get
            {
                if (_BusinessEntityAddressFactory == null)
                {
                    _BusinessEntityAddressFactory = BusinessEntityAddressFactory.CreateFactory(this);
                    Factories.Add(_BusinessEntityAddressFactory, typeof(BusinessEntityAddress));
                }

                return _BusinessEntityAddressFactory;
            }
        }

        // Get by primary keys
        	public BusinessEntityAddress GetBusinessEntityAddress(int? businessEntityId, int? addressId, int? addressTypeId)
        	{
        		// Three-part key, passed in the order businessEntityId, addressId, addressTypeId.
        		// Reordering the arguments would look up a different row, or none, because all
        		// three are int?.
        		return this.BusinessEntityAddressFactory.GetEntity(0, businessEntityId, addressId, addressTypeId);
        	}
		
		
        	public BusinessEntityAddress GetBusinessEntityAddress(DbConnector conn, int? businessEntityId, int? addressId, int? addressTypeId)
        	{
        		// Same key order as the overload without a connector. All three values are needed
        		// to identify one row.
        		return this.BusinessEntityAddressFactory.GetEntity(conn, businessEntityId, addressId, addressTypeId);
        	}
		
		
        public BusinessEntityAddressList GetBusinessEntityAddressList(SqlWhereClause where)
        {
            return this.BusinessEntityAddressFactory.GetEntities(where);
        }

        public BusinessEntityAddressList GetBusinessEntityAddressList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.BusinessEntityAddressFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public BusinessEntityAddress SaveBusinessEntityAddress(BusinessEntityAddress item)
        {
            return this.BusinessEntityAddressFactory.SaveEntity(item);
        }

        public BusinessEntityAddress SaveBusinessEntityAddress(DbConnector conn, BusinessEntityAddress item)
        {
            return this.BusinessEntityAddressFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted items are returned without a database call. Others are saved on conn.
        /// </summary>
        public BusinessEntityAddress ApplyBusinessEntityAddress(DbConnector conn, BusinessEntityAddress item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.BusinessEntityAddressFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveBusinessEntityAddress(BusinessEntityAddress item)
        {
            return this.BusinessEntityAddressFactory.RemoveEntity(item);
        }

        public bool RemoveBusinessEntityAddress(DbConnector conn, BusinessEntityAddress item)
        {
            return this.BusinessEntityAddressFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveBusinessEntityAddressList(BusinessEntityAddressList items)
        {
            return this.BusinessEntityAddressFactory.SaveEntities(items);
        }

        #endregion


        #region BusinessEntityContact

        private BusinessEntityContactFactory _BusinessEntityContactFactory = null;

        /// <summary>
        /// Created once and registered under typeof(BusinessEntityContact).
        /// </summary>
        public BusinessEntityContactFactory BusinessEntityContactFactory
        {
            get
            {
                if (_BusinessEntityContactFactory == null)
                {
                    _BusinessEntityContactFactory = BusinessEntityContactFactory.CreateFactory(this);
                    Factories.Add(_BusinessEntityContactFactory, typeof(BusinessEntityContact));
                }

                return _BusinessEntityContactFactory;
            }
        }

        // Get by primary keys
        	public BusinessEntityContact GetBusinessEntityContact(int? businessEntityId, int? personId, int? contactTypeId)
        	{
        		// Three int? keys in the order businessEntityId, personId, contactTypeId. The
        		// compiler cannot catch swapped arguments because all three share one type.
        		return this.BusinessEntityContactFactory.GetEntity(0, businessEntityId, personId, contactTypeId);
        	}
		
		
        	public BusinessEntityContact GetBusinessEntityContact(DbConnector conn, int? businessEntityId, int? personId, int? contactTypeId)
        	{
        		return this.BusinessEntityContactFactory.GetEntity(conn, businessEntityId, personId, contactTypeId);
        	}
		
		
        public BusinessEntityContactList GetBusinessEntityContactList(SqlWhereClause where)
        {
            return this.BusinessEntityContactFactory.GetEntities(where);
        }

        public BusinessEntityContactList GetBusinessEntityContactList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.BusinessEntityContactFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public BusinessEntityContact SaveBusinessEntityContact(BusinessEntityContact item)
        {
            return this.BusinessEntityContactFactory.SaveEntity(item);
        }

        public BusinessEntityContact SaveBusinessEntityContact(DbConnector conn, BusinessEntityContact item)
        {
            return this.BusinessEntityContactFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is passed through unchanged. Any other state is saved.
        /// </summary>
        public BusinessEntityContact ApplyBusinessEntityContact(DbConnector conn, BusinessEntityContact item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.BusinessEntityContactFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveBusinessEntityContact(BusinessEntityContact item)
        {
            return this.BusinessEntityContactFactory.RemoveEntity(item);
        }

        public bool RemoveBusinessEntityContact(DbConnector conn, BusinessEntityContact item)
        {
            return this.BusinessEntityContactFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveBusinessEntityContactList(BusinessEntityContactList items)
        {
            return this.BusinessEntityContactFactory.SaveEntities(items);
        }

        #endregion


        #region ContactType

        private ContactTypeFactory _ContactTypeFactory = null;

        /// <summary>
        /// Lazily built and registered on first access.
        /// </summary>
        public ContactTypeFactory ContactTypeFactory
        {
            get
            {
                if (_ContactTypeFactory == null)
                {
                    _ContactTypeFactory = ContactTypeFactory.CreateFactory(this);
                    Factories.Add(_ContactTypeFactory, typeof(ContactType));
                }

                return _ContactTypeFactory;
            }
        }

        // Get by primary keys
        	public ContactType GetContactType(int? contactTypeId)
        	{
        		// Single int? key after the 0 placeholder.
        		return this.ContactTypeFactory.GetEntity(0, contactTypeId);
        	}
		
		
        	public ContactType GetContactType(DbConnector conn, int? contactTypeId)
        	{
        		return this.ContactTypeFactory.GetEntity(conn, contactTypeId);
        	}
		
		
        public ContactTypeList GetContactTypeList(SqlWhereClause where)
        {
            return this.ContactTypeFactory.GetEntities(where);
        }

        public ContactTypeList GetContactTypeList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ContactTypeFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public ContactType SaveContactType(ContactType item)
        {
            return this.ContactTypeFactory.SaveEntity(item);
        }

        public ContactType SaveContactType(DbConnector conn, ContactType item)
        {
            return this.ContactTypeFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Apply saves unless the item is Deleted.
        /// </summary>
        public ContactType ApplyContactType(DbConnector conn, ContactType item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ContactTypeFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveContactType(ContactType item)
        {
            return this.ContactTypeFactory.RemoveEntity(item);
        }

        public bool RemoveContactType(DbConnector conn, ContactType item)
        {
            return this.ContactTypeFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveContactTypeList(ContactTypeList items)
        {
            return this.ContactTypeFactory.SaveEntities(items);
        }

        #endregion


        #region CountryRegion

        private CountryRegionFactory _CountryRegionFactory = null;

        /// <summary>
        /// Created and registered in Factories when first read.
        /// </summary>
        public CountryRegionFactory CountryRegionFactory
        {
            get
            {
                if (_CountryRegionFactory == null)
                {
                    _CountryRegionFactory = CountryRegionFactory.CreateFactory(this);
                    Factories.Add(_CountryRegionFactory, typeof(CountryRegion));
                }

                return _CountryRegionFactory;
            }
        }

        // Get by primary keys
        	public CountryRegion GetCountryRegion(string countryRegionCode)
        	{
        		// The key is a string code, not a number. A null string is passed on to the
        		// factory unchanged.
        		return this.CountryRegionFactory.GetEntity(0, countryRegionCode);
        	}
		
		
        	public CountryRegion GetCountryRegion(DbConnector conn, string countryRegionCode)
        	{
        		return this.CountryRegionFactory.GetEntity(conn, countryRegionCode);
        	}
		
		
        public CountryRegionList GetCountryRegionList(SqlWhereClause where)
        {
            return this.CountryRegionFactory.GetEntities(where);
        }

        public CountryRegionList GetCountryRegionList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.CountryRegionFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public CountryRegion SaveCountryRegion(CountryRegion item)
        {
            return this.CountryRegionFactory.SaveEntity(item);
        }

        public CountryRegion SaveCountryRegion(DbConnector conn, CountryRegion item)
        {
            return this.CountryRegionFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// A Deleted CountryRegion comes back as it was given. Others are saved.
        /// </summary>
        public CountryRegion ApplyCountryRegion(DbConnector conn, CountryRegion item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.CountryRegionFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveCountryRegion(CountryRegion item)
        {
            return this.CountryRegionFactory.RemoveEntity(item);
        }

        public bool RemoveCountryRegion(DbConnector conn, CountryRegion item)
        {
            return this.CountryRegionFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveCountryRegionList(CountryRegionList items)
        {
            return this.CountryRegionFactory.SaveEntities(items);
        }

        #endregion


        #region CountryRegionCurrency

        private CountryRegionCurrencyFactory _CountryRegionCurrencyFactory = null;

        /// <summary>
        /// First read builds and registers the factory.
        /// </summary>
        public CountryRegionCurrencyFactory CountryRegionCurrencyFactory
        {
            get
            {
                if (_CountryRegionCurrencyFactory == null)
                {
                    _CountryRegionCurrencyFactory = CountryRegionCurrencyFactory.CreateFactory(this);
                    Factories.Add(_CountryRegionCurrencyFactory, typeof(CountryRegionCurrency));
                }

                return _CountryRegionCurrencyFactory;
            }
        }

        // Get by primary keys
        	public CountryRegionCurrency GetCountryRegionCurrency(string countryRegionCode, string currencyCode)
        	{
        		// Two string keys in the order countryRegionCode, currencyCode. Both are strings,
        		// so a swap compiles and silently looks up the wrong pair.
        		return this.CountryRegionCurrencyFactory.GetEntity(0, countryRegionCode, currencyCode);
        	}
		
		
        	public CountryRegionCurrency GetCountryRegionCurrency(DbConnector conn, string countryRegionCode, string currencyCode)
        	{
        		return this.CountryRegionCurrencyFactory.GetEntity(conn, countryRegionCode, currencyCode);
        	}
		
		
        public CountryRegionCurrencyList GetCountryRegionCurrencyList(SqlWhereClause where)
        {
            return this.CountryRegionCurrencyFactory.GetEntities(where);
        }

        public CountryRegionCurrencyList GetCountryRegionCurrencyList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.CountryRegionCurrencyFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public CountryRegionCurrency SaveCountryRegionCurrency(CountryRegionCurrency item)
        {
            return this.CountryRegionCurrencyFactory.SaveEntity(item);
        }

        public CountryRegionCurrency SaveCountryRegionCurrency(DbConnector conn, CountryRegionCurrency item)
        {
            return this.CountryRegionCurrencyFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is returned unchanged. Anything else goes to SaveEntity on conn.
        /// </summary>
        public CountryRegionCurrency ApplyCountryRegionCurrency(DbConnector conn, CountryRegionCurrency item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.CountryRegionCurrencyFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveCountryRegionCurrency(CountryRegionCurrency item)
        {
            return this.CountryRegionCurrencyFactory.RemoveEntity(item);
        }

        public bool RemoveCountryRegionCurrency(DbConnector conn, CountryRegionCurrency item)
        {
            return this.CountryRegionCurrencyFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveCountryRegionCurrencyList(CountryRegionCurrencyList items)
        {
            return this.CountryRegionCurrencyFactory.SaveEntities(items);
        }

        #endregion


        #region CreditCard

        private CreditCardFactory _CreditCardFactory = null;

        /// <summary>
        /// Factory created once per manager and registered under typeof(CreditCard).
        /// </summary>
        public CreditCardFactory CreditCardFactory
        {
            get
            {
                if (_CreditCardFactory == null)
                {
                    _CreditCardFactory = CreditCardFactory.CreateFactory(this);
                    Factories.Add(_CreditCardFactory, typeof(CreditCard));
                }

                return _CreditCardFactory;
            }
        }

        // Get by primary keys
        	public CreditCard GetCreditCard(int? creditCardId)
        	{
        		// Single int? key. 0 stands in the connector position.
        		return this.CreditCardFactory.GetEntity(0, creditCardId);
        	}
		
		
        	public CreditCard GetCreditCard(DbConnector conn, int? creditCardId)
        	{
        		return this.CreditCardFactory.GetEntity(conn, creditCardId);
        	}
		
		
        public CreditCardList GetCreditCardList(SqlWhereClause where)
        {
            return this.CreditCardFactory.GetEntities(where);
        }

        public CreditCardList GetCreditCardList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.CreditCardFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public CreditCard SaveCreditCard(CreditCard item)
        {
            return this.CreditCardFactory.SaveEntity(item);
        }

        public CreditCard SaveCreditCard(DbConnector conn, CreditCard item)
        {
            return this.CreditCardFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Same rule: no save for Deleted items.
        /// </summary>
        public CreditCard ApplyCreditCard(DbConnector conn, CreditCard item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.CreditCardFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveCreditCard(CreditCard item)
        {
            return this.CreditCardFactory.RemoveEntity(item);
        }

        public bool RemoveCreditCard(DbConnector conn, CreditCard item)
        {
            return this.CreditCardFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveCreditCardList(CreditCardList items)
        {
            return this.CreditCardFactory.SaveEntities(items);
        }

        #endregion


        #region Culture

        private CultureFactory _CultureFactory = null;

        /// <summary>
        /// Lazily created and registered.
        /// </summary>
        public CultureFactory CultureFactory
        {
            get
            {
                if (_CultureFactory == null)
                {
                    _CultureFactory = CultureFactory.CreateFactory(this);
                    Factories.Add(_CultureFactory, typeof(Culture));
                }

                return _CultureFactory;
            }
        }

        // Get by primary keys
        	public Culture GetCulture(string cultureId)
        	{
        		// The key is a string id.
        		return this.CultureFactory.GetEntity(0, cultureId);
        	}
		
		
        	public Culture GetCulture(DbConnector conn, string cultureId)
        	{
        		return this.CultureFactory.GetEntity(conn, cultureId);
        	}
		
		
        public CultureList GetCultureList(SqlWhereClause where)
        {
            return this.CultureFactory.GetEntities(where);
        }

        public CultureList GetCultureList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.CultureFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public Culture SaveCulture(Culture item)
        {
            return this.CultureFactory.SaveEntity(item);
        }

        public Culture SaveCulture(DbConnector conn, Culture item)
        {
            return this.CultureFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted items pass through. Others are saved.
        /// </summary>
        public Culture ApplyCulture(DbConnector conn, Culture item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.CultureFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveCulture(Culture item)
        {
            return this.CultureFactory.RemoveEntity(item);
        }

        public bool RemoveCulture(DbConnector conn, Culture item)
        {
            return this.CultureFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveCultureList(CultureList items)
        {
            return this.CultureFactory.SaveEntities(items);
        }

        #endregion


        #region Currency

        private CurrencyFactory _CurrencyFactory = null;

        /// <summary>
        /// Built and registered on first read.
        /// </summary>
        public CurrencyFactory CurrencyFactory
        {
            get
            {
                if (_CurrencyFactory == null)
                {
                    _CurrencyFactory = CurrencyFactory.CreateFactory(this);
                    Factories.Add(_CurrencyFactory, typeof(Currency));
                }

                return _CurrencyFactory;
            }
        }

        // Get by primary keys
        	public Currency GetCurrency(string currencyCode)
        	{
        		// The key is a string currency code.
        		return this.CurrencyFactory.GetEntity(0, currencyCode);
        	}
		
		
        	public Currency GetCurrency(DbConnector conn, string currencyCode)
        	{
        		return this.CurrencyFactory.GetEntity(conn, currencyCode);
        	}
		
		
        public CurrencyList GetCurrencyList(SqlWhereClause where)
        {
            return this.CurrencyFactory.GetEntities(where);
        }

        public CurrencyList GetCurrencyList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.CurrencyFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public Currency SaveCurrency(Currency item)
        {
            return this.CurrencyFactory.SaveEntity(item);
        }

        public Currency SaveCurrency(DbConnector conn, Currency item)
        {
            return this.CurrencyFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// A Deleted Currency is not saved and not removed here.
        /// </summary>
        public Currency ApplyCurrency(DbConnector conn, Currency item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.CurrencyFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveCurrency(Currency item)
        {
            return this.CurrencyFactory.RemoveEntity(item);
        }

        public bool RemoveCurrency(DbConnector conn, Currency item)
        {
            return this.CurrencyFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveCurrencyList(CurrencyList items)
        {
            return this.CurrencyFactory.SaveEntities(items);
        }

        #endregion


        #region CurrencyRate

        private CurrencyRateFactory _CurrencyRateFactory = null;

        /// <summary>
        /// Created once, on first access.
        /// </summary>
        public CurrencyRateFactory CurrencyRateFactory
        {
            get
            {
                if (_CurrencyRateFactory == null)
                {
                    _CurrencyRateFactory = CurrencyRateFactory.CreateFactory(this);
                    Factories.Add(_CurrencyRateFactory, typeof(CurrencyRate));
                }

                return _CurrencyRateFactory;
            }
        }

        // Get by primary keys
        	public CurrencyRate GetCurrencyRate(int? currencyRateId)
        	{
        		// Single int? key.
        		return this.CurrencyRateFactory.GetEntity(0, currencyRateId);
        	}
		
		
        	public CurrencyRate GetCurrencyRate(DbConnector conn, int? currencyRateId)
        	{
        		return this.CurrencyRateFactory.GetEntity(conn, currencyRateId);
        	}
		
		
        public CurrencyRateList GetCurrencyRateList(SqlWhereClause where)
        {
            return this.CurrencyRateFactory.GetEntities(where);
        }

        public CurrencyRateList GetCurrencyRateList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.CurrencyRateFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public CurrencyRate SaveCurrencyRate(CurrencyRate item)
        {
            return this.CurrencyRateFactory.SaveEntity(item);
        }

        public CurrencyRate SaveCurrencyRate(DbConnector conn, CurrencyRate item)
        {
            return this.CurrencyRateFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted items are returned as given. Others are saved on conn.
        /// </summary>
        public CurrencyRate ApplyCurrencyRate(DbConnector conn, CurrencyRate item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.CurrencyRateFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveCurrencyRate(CurrencyRate item)
        {
            return this.CurrencyRateFactory.RemoveEntity(item);
        }

        public bool RemoveCurrencyRate(DbConnector conn, CurrencyRate item)
        {
            return this.CurrencyRateFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveCurrencyRateList(CurrencyRateList items)
        {
            return this.CurrencyRateFactory.SaveEntities(items);
        }

        #endregion


        #region Customer

        private CustomerFactory _CustomerFactory = null;

        /// <summary>
        /// Lazily created and registered under typeof(Customer).
        /// </summary>
        public CustomerFactory CustomerFactory
        {
            get
            {
                if (_CustomerFactory == null)
                {
                    _CustomerFactory = CustomerFactory.CreateFactory(this);
                    Factories.Add(_CustomerFactory, typeof(Customer));
                }

                return _CustomerFactory;
            }
        }

        // Get by primary keys
        	public Customer GetCustomer(int? customerId)
        	{
        		// Single int? key after the 0 placeholder.
        		return this.CustomerFactory.GetEntity(0, customerId);
        	}
		
		
        	public Customer GetCustomer(DbConnector conn, int? customerId)
        	{
        		return this.CustomerFactory.GetEntity(conn, customerId);
        	}
		
		
        public CustomerList GetCustomerList(SqlWhereClause where)
        {
            return this.CustomerFactory.GetEntities(where);
        }

        public CustomerList GetCustomerList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.CustomerFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public Customer SaveCustomer(Customer item)
        {
            return this.CustomerFactory.SaveEntity(item);
        }

        public Customer SaveCustomer(DbConnector conn, Customer item)
        {
            return this.CustomerFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is passed through. Others are saved.
        /// </summary>
        public Customer ApplyCustomer(DbConnector conn, Customer item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.CustomerFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveCustomer(Customer item)
        {
            return this.CustomerFactory.RemoveEntity(item);
        }

        public bool RemoveCustomer(DbConnector conn, Customer item)
        {
            return this.CustomerFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveCustomerList(CustomerList items)
        {
            return this.CustomerFactory.SaveEntities(items);
        }

        #endregion


        #region DatabaseLog

        private DatabaseLogFactory _DatabaseLogFactory = null;

        /// <summary>
        /// Built on first read and then reused.
        /// </summary>
        public DatabaseLogFactory DatabaseLogFactory
        {
            get
            {
                if (_DatabaseLogFactory == null)
                {
                    _DatabaseLogFactory = DatabaseLogFactory.CreateFactory(this);
                    Factories.Add(_DatabaseLogFactory, typeof(DatabaseLog));
                }

                return _DatabaseLogFactory;
            }
        }

        // Get by primary keys
        	public DatabaseLog GetDatabaseLog(int? databaseLogId)
        	{
        		// Single int? key.
        		return this.DatabaseLogFactory.GetEntity(0, databaseLogId);
        	}
		
		
        	public DatabaseLog GetDatabaseLog(DbConnector conn, int? databaseLogId)
        	{
        		return this.DatabaseLogFactory.GetEntity(conn, databaseLogId);
        	}
		
		
        public DatabaseLogList GetDatabaseLogList(SqlWhereClause where)
        {
            return this.DatabaseLogFactory.GetEntities(where);
        }

        public DatabaseLogList GetDatabaseLogList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.DatabaseLogFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public DatabaseLog SaveDatabaseLog(DatabaseLog item)
        {
            return this.DatabaseLogFactory.SaveEntity(item);
        }

        public DatabaseLog SaveDatabaseLog(DbConnector conn, DatabaseLog item)
        {
            return this.DatabaseLogFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// No database call for Deleted items.
        /// </summary>
        public DatabaseLog ApplyDatabaseLog(DbConnector conn, DatabaseLog item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.DatabaseLogFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveDatabaseLog(DatabaseLog item)
        {
            return this.DatabaseLogFactory.RemoveEntity(item);
        }

        public bool RemoveDatabaseLog(DbConnector conn, DatabaseLog item)
        {
            return this.DatabaseLogFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveDatabaseLogList(DatabaseLogList items)
        {
            return this.DatabaseLogFactory.SaveEntities(items);
        }

        #endregion


        #region Department

        private DepartmentFactory _DepartmentFactory = null;

        /// <summary>
        /// Created and registered on first access.
        /// </summary>
        public DepartmentFactory DepartmentFactory
        {
            get
            {
                if (_DepartmentFactory == null)
                {
                    _DepartmentFactory = DepartmentFactory.CreateFactory(this);
                    Factories.Add(_DepartmentFactory, typeof(Department));
                }

                return _DepartmentFactory;
            }
        }

        // Get by primary keys
        	public Department GetDepartment(short? departmentId)
        	{
        		// The key is a short?. Values outside the short range cannot be passed.
        		return this.DepartmentFactory.GetEntity(0, departmentId);
        	}
		
		
        	public Department GetDepartment(DbConnector conn, short? departmentId)
        	{
        		return this.DepartmentFactory.GetEntity(conn, departmentId);
        	}
		
		
        public DepartmentList GetDepartmentList(SqlWhereClause where)
        {
            return this.DepartmentFactory.GetEntities(where);
        }

        public DepartmentList GetDepartmentList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.DepartmentFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public Department SaveDepartment(Department item)
        {
            return this.DepartmentFactory.SaveEntity(item);
        }

        public Department SaveDepartment(DbConnector conn, Department item)
        {
            return this.DepartmentFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is returned unchanged. Others are saved.
        /// </summary>
        public Department ApplyDepartment(DbConnector conn, Department item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.DepartmentFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveDepartment(Department item)
        {
            return this.DepartmentFactory.RemoveEntity(item);
        }

        public bool RemoveDepartment(DbConnector conn, Department item)
        {
            return this.DepartmentFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveDepartmentList(DepartmentList items)
        {
            return this.DepartmentFactory.SaveEntities(items);
        }

        #endregion


        #region Document

        private DocumentFactory _DocumentFactory = null;

        /// <summary>
        /// Lazily created and registered under typeof(Document).
        /// </summary>
        public DocumentFactory DocumentFactory
        {
            get
            {
                if (_DocumentFactory == null)
                {
                    _DocumentFactory = DocumentFactory.CreateFactory(this);
                    Factories.Add(_DocumentFactory, typeof(Document));
                }

                return _DocumentFactory;
            }
        }

        // Get by primary keys
        	public Document GetDocument(string documentNode)
        	{
        		// The key is a string named documentNode.
        		return this.DocumentFactory.GetEntity(0, documentNode);
        	}
		
		
        	public Document GetDocument(DbConnector conn, string documentNode)
        	{
        		return this.DocumentFactory.GetEntity(conn, documentNode);
        	}
		
		
        public DocumentList GetDocumentList(SqlWhereClause where)
        {
            return this.DocumentFactory.GetEntities(where);
        }

        public DocumentList GetDocumentList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.DocumentFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public Document SaveDocument(Document item)
        {
            return this.DocumentFactory.SaveEntity(item);
        }

        public Document SaveDocument(DbConnector conn, Document item)
        {
            return this.DocumentFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Saves unless the item is Deleted.
        /// </summary>
        public Document ApplyDocument(DbConnector conn, Document item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.DocumentFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveDocument(Document item)
        {
            return this.DocumentFactory.RemoveEntity(item);
        }

        public bool RemoveDocument(DbConnector conn, Document item)
        {
            return this.DocumentFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveDocumentList(DocumentList items)
        {
            return this.DocumentFactory.SaveEntities(items);
        }

        #endregion


        #region EmailAddress

        private EmailAddressFactory _EmailAddressFactory = null;

        /// <summary>
        /// Built once on first read.
        /// </summary>
        public EmailAddressFactory EmailAddressFactory
        {
            get
            {
                if (_EmailAddressFactory == null)
                {
                    _EmailAddressFactory = EmailAddressFactory.CreateFactory(this);
                    Factories.Add(_EmailAddressFactory, typeof(EmailAddress));
                }

                return _EmailAddressFactory;
            }
        }

        // Get by primary keys
        	public EmailAddress GetEmailAddress(int? businessEntityId, int? emailAddressId)
        	{
        		// Two int? keys in the order businessEntityId, emailAddressId. Swapping them still
        		// compiles.
        		return this.EmailAddressFactory.GetEntity(0, businessEntityId, emailAddressId);
        	}
		
		
        	public EmailAddress GetEmailAddress(DbConnector conn, int? businessEntityId, int? emailAddressId)
        	{
        		return this.EmailAddressFactory.GetEntity(conn, businessEntityId, emailAddressId);
        	}
		
		
        public EmailAddressList GetEmailAddressList(SqlWhereClause where)
        {
            return this.EmailAddressFactory.GetEntities(where);
        }

        public EmailAddressList GetEmailAddressList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.EmailAddressFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public EmailAddress SaveEmailAddress(EmailAddress item)
        {
            return this.EmailAddressFactory.SaveEntity(item);
        }

        public EmailAddress SaveEmailAddress(DbConnector conn, EmailAddress item)
        {
            return this.EmailAddressFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted items pass through without a save.
        /// </summary>
        public EmailAddress ApplyEmailAddress(DbConnector conn, EmailAddress item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.EmailAddressFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveEmailAddress(EmailAddress item)
        {
            return this.EmailAddressFactory.RemoveEntity(item);
        }

        public bool RemoveEmailAddress(DbConnector conn, EmailAddress item)
        {
            return this.EmailAddressFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveEmailAddressList(EmailAddressList items)
        {
            return this.EmailAddressFactory.SaveEntities(items);
        }

        #endregion


        #region Employee

        private EmployeeFactory _EmployeeFactory = null;

        /// <summary>
        /// Created and registered on first access.
        /// </summary>
        public EmployeeFactory EmployeeFactory
        {
            get
            {
                if (_EmployeeFactory == null)
                {
                    _EmployeeFactory = EmployeeFactory.CreateFactory(this);
                    Factories.Add(_EmployeeFactory, typeof(Employee));
                }

                return _EmployeeFactory;
            }
        }

        // Get by primary keys
        	public Employee GetEmployee(int? businessEntityId)
        	{
        		// Keyed by a single businessEntityId.
        		return this.EmployeeFactory.GetEntity(0, businessEntityId);
        	}
		
		
        	public Employee GetEmployee(DbConnector conn, int? businessEntityId)
        	{
        		return this.EmployeeFactory.GetEntity(conn, businessEntityId);
        	}
		
		
        public EmployeeList GetEmployeeList(SqlWhereClause where)
        {
            return this.EmployeeFactory.GetEntities(where);
        }

        public EmployeeList GetEmployeeList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.EmployeeFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public Employee SaveEmployee(Employee item)
        {
            return this.EmployeeFactory.SaveEntity(item);
        }

        public Employee SaveEmployee(DbConnector conn, Employee item)
        {
            return this.EmployeeFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is returned as given. Others are saved.
        /// </summary>
        public Employee ApplyEmployee(DbConnector conn, Employee item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.EmployeeFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveEmployee(Employee item)
        {
            return this.EmployeeFactory.RemoveEntity(item);
        }

        public bool RemoveEmployee(DbConnector conn, Employee item)
        {
            return this.EmployeeFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveEmployeeList(EmployeeList items)
        {
            return this.EmployeeFactory.SaveEntities(items);
        }

        #endregion


        #region EmployeeDepartmentHistory

        private EmployeeDepartmentHistoryFactory _EmployeeDepartmentHistoryFactory = null;

        /// <summary>
        /// Lazily created and registered under typeof(EmployeeDepartmentHistory).
        /// </summary>
        public EmployeeDepartmentHistoryFactory EmployeeDepartmentHistoryFactory
        {
            get
            {
                if (_EmployeeDepartmentHistoryFactory == null)
                {
                    _EmployeeDepartmentHistoryFactory = EmployeeDepartmentHistoryFactory.CreateFactory(this);
                    Factories.Add(_EmployeeDepartmentHistoryFactory, typeof(EmployeeDepartmentHistory));
                }

                return _EmployeeDepartmentHistoryFactory;
            }
        }

        // Get by primary keys
        	public EmployeeDepartmentHistory GetEmployeeDepartmentHistory(int? businessEntityId, DateTime? startDate, short? departmentId, byte? shiftId)
        	{
        		// Four-part key of mixed types, in the order int? businessEntityId, DateTime?
        		// startDate, short? departmentId, byte? shiftId. A startDate that differs from the
        		// stored value, even only in its time part, names a different key.
        		return this.EmployeeDepartmentHistoryFactory.GetEntity(0, businessEntityId, startDate, departmentId, shiftId);
        	}
		
		
        	public EmployeeDepartmentHistory GetEmployeeDepartmentHistory(DbConnector conn, int? businessEntityId, DateTime? startDate, short? departmentId, byte? shiftId)
        	{
        		return this.EmployeeDepartmentHistoryFactory.GetEntity(conn, businessEntityId, startDate, departmentId, shiftId);
        	}
		
		
        public EmployeeDepartmentHistoryList GetEmployeeDepartmentHistoryList(SqlWhereClause where)
        {
            return this.EmployeeDepartmentHistoryFactory.GetEntities(where);
        }

        public EmployeeDepartmentHistoryList GetEmployeeDepartmentHistoryList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.EmployeeDepartmentHistoryFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public EmployeeDepartmentHistory SaveEmployeeDepartmentHistory(EmployeeDepartmentHistory item)
        {
            return this.EmployeeDepartmentHistoryFactory.SaveEntity(item);
        }

        public EmployeeDepartmentHistory SaveEmployeeDepartmentHistory(DbConnector conn, EmployeeDepartmentHistory item)
        {
            return this.EmployeeDepartmentHistoryFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is passed through. Others are saved on conn.
        /// </summary>
        public EmployeeDepartmentHistory ApplyEmployeeDepartmentHistory(DbConnector conn, EmployeeDepartmentHistory item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.EmployeeDepartmentHistoryFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveEmployeeDepartmentHistory(EmployeeDepartmentHistory item)
        {
            return this.EmployeeDepartmentHistoryFactory.RemoveEntity(item);
        }

        public bool RemoveEmployeeDepartmentHistory(DbConnector conn, EmployeeDepartmentHistory item)
        {
            return this.EmployeeDepartmentHistoryFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveEmployeeDepartmentHistoryList(EmployeeDepartmentHistoryList items)
        {
            return this.EmployeeDepartmentHistoryFactory.SaveEntities(items);
        }

        #endregion


        #region EmployeePayHistory

        private EmployeePayHistoryFactory _EmployeePayHistoryFactory = null;

        /// <summary>
        /// Built once and registered.
        /// </summary>
        public EmployeePayHistoryFactory EmployeePayHistoryFactory
        {
            get
            {
                if (_EmployeePayHistoryFactory == null)
                {
                    _EmployeePayHistoryFactory = EmployeePayHistoryFactory.CreateFactory(this);
                    Factories.Add(_EmployeePayHistoryFactory, typeof(EmployeePayHistory));
                }

                return _EmployeePayHistoryFactory;
            }
        }

        // Get by primary keys
        	public EmployeePayHistory GetEmployeePayHistory(int? businessEntityId, DateTime? rateChangeDate)
        	{
        		// Two-part key in the order int? businessEntityId, DateTime? rateChangeDate. The
        		// date has to match the stored key value exactly.
        		return this.EmployeePayHistoryFactory.GetEntity(0, businessEntityId, rateChangeDate);
        	}
		
		
        	public EmployeePayHistory GetEmployeePayHistory(DbConnector conn, int? businessEntityId, DateTime? rateChangeDate)
        	{
        		return this.EmployeePayHistoryFactory.GetEntity(conn, businessEntityId, rateChangeDate);
        	}
		
		
        public EmployeePayHistoryList GetEmployeePayHistoryList(SqlWhereClause where)
        {
            return this.EmployeePayHistoryFactory.GetEntities(where);
        }

        public EmployeePayHistoryList GetEmployeePayHistoryList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.EmployeePayHistoryFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public EmployeePayHistory SaveEmployeePayHistory(EmployeePayHistory item)
        {
            return this.EmployeePayHistoryFactory.SaveEntity(item);
        }

        public EmployeePayHistory SaveEmployeePayHistory(DbConnector conn, EmployeePayHistory item)
        {
            return this.EmployeePayHistoryFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// No save for Deleted items.
        /// </summary>
        public EmployeePayHistory ApplyEmployeePayHistory(DbConnector conn, EmployeePayHistory item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.EmployeePayHistoryFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveEmployeePayHistory(EmployeePayHistory item)
        {
            return this.EmployeePayHistoryFactory.RemoveEntity(item);
        }

        public bool RemoveEmployeePayHistory(DbConnector conn, EmployeePayHistory item)
        {
            return this.EmployeePayHistoryFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveEmployeePayHistoryList(EmployeePayHistoryList items)
        {
            return this.EmployeePayHistoryFactory.SaveEntities(items);
        }

        #endregion


        #region ErrorLog

        private ErrorLogFactory _ErrorLogFactory = null;

        /// <summary>
        /// Created lazily on first read.
        /// </summary>
        public ErrorLogFactory ErrorLogFactory
        {
            get
            {
                if (_ErrorLogFactory == null)
                {
                    _ErrorLogFactory = ErrorLogFactory.CreateFactory(this);
                    Factories.Add(_ErrorLogFactory, typeof(ErrorLog));
                }

                return _ErrorLogFactory;
            }
        }

        // Get by primary keys
        	public ErrorLog GetErrorLog(int? errorLogId)
        	{
        		// Single int? key.
        		return this.ErrorLogFactory.GetEntity(0, errorLogId);
        	}
		
		
        	public ErrorLog GetErrorLog(DbConnector conn, int? errorLogId)
        	{
        		return this.ErrorLogFactory.GetEntity(conn, errorLogId);
        	}
		
		
        public ErrorLogList GetErrorLogList(SqlWhereClause where)
        {
            return this.ErrorLogFactory.GetEntities(where);
        }

        public ErrorLogList GetErrorLogList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ErrorLogFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public ErrorLog SaveErrorLog(ErrorLog item)
        {
            return this.ErrorLogFactory.SaveEntity(item);
        }

        public ErrorLog SaveErrorLog(DbConnector conn, ErrorLog item)
        {
            return this.ErrorLogFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is returned unchanged.
        /// </summary>
        public ErrorLog ApplyErrorLog(DbConnector conn, ErrorLog item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ErrorLogFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveErrorLog(ErrorLog item)
        {
            return this.ErrorLogFactory.RemoveEntity(item);
        }

        public bool RemoveErrorLog(DbConnector conn, ErrorLog item)
        {
            return this.ErrorLogFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveErrorLogList(ErrorLogList items)
        {
            return this.ErrorLogFactory.SaveEntities(items);
        }

        #endregion


        #region Illustration

        private IllustrationFactory _IllustrationFactory = null;

        /// <summary>
        /// Built and registered on first access.
        /// </summary>
        public IllustrationFactory IllustrationFactory
        {
            get
            {
                if (_IllustrationFactory == null)
                {
                    _IllustrationFactory = IllustrationFactory.CreateFactory(this);
                    Factories.Add(_IllustrationFactory, typeof(Illustration));
                }

                return _IllustrationFactory;
            }
        }

        // Get by primary keys
        	public Illustration GetIllustration(int? illustrationId)
        	{
        		// Single int? key.
        		return this.IllustrationFactory.GetEntity(0, illustrationId);
        	}
		
		
        	public Illustration GetIllustration(DbConnector conn, int? illustrationId)
        	{
        		return this.IllustrationFactory.GetEntity(conn, illustrationId);
        	}
		
		
        public IllustrationList GetIllustrationList(SqlWhereClause where)
        {
            return this.IllustrationFactory.GetEntities(where);
        }

        public IllustrationList GetIllustrationList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.IllustrationFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public Illustration SaveIllustration(Illustration item)
        {
            return this.IllustrationFactory.SaveEntity(item);
        }

        public Illustration SaveIllustration(DbConnector conn, Illustration item)
        {
            return this.IllustrationFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Saves unless the item is Deleted.
        /// </summary>
        public Illustration ApplyIllustration(DbConnector conn, Illustration item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.IllustrationFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveIllustration(Illustration item)
        {
            return this.IllustrationFactory.RemoveEntity(item);
        }

        public bool RemoveIllustration(DbConnector conn, Illustration item)
        {
            return this.IllustrationFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveIllustrationList(IllustrationList items)
        {
            return this.IllustrationFactory.SaveEntities(items);
        }

        #endregion


        #region JobCandidate

        private JobCandidateFactory _JobCandidateFactory = null;

        /// <summary>
        /// Created once per manager.
        /// </summary>
        public JobCandidateFactory JobCandidateFactory
        {
            get
            {
                if (_JobCandidateFactory == null)
                {
                    _JobCandidateFactory = JobCandidateFactory.CreateFactory(this);
                    Factories.Add(_JobCandidateFactory, typeof(JobCandidate));
                }

                return _JobCandidateFactory;
            }
        }

        // Get by primary keys
        	public JobCandidate GetJobCandidate(int? jobCandidateId)
        	{
        		// Single int? key.
        		return this.JobCandidateFactory.GetEntity(0, jobCandidateId);
        	}
		
		
        	public JobCandidate GetJobCandidate(DbConnector conn, int? jobCandidateId)
        	{
        		return this.JobCandidateFactory.GetEntity(conn, jobCandidateId);
        	}
		
		
        public JobCandidateList GetJobCandidateList(SqlWhereClause where)
        {
            return this.JobCandidateFactory.GetEntities(where);
        }

        public JobCandidateList GetJobCandidateList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.JobCandidateFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public JobCandidate SaveJobCandidate(JobCandidate item)
        {
            return this.JobCandidateFactory.SaveEntity(item);
        }

        public JobCandidate SaveJobCandidate(DbConnector conn, JobCandidate item)
        {
            return this.JobCandidateFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted items pass through.
        /// </summary>
        public JobCandidate ApplyJobCandidate(DbConnector conn, JobCandidate item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.JobCandidateFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveJobCandidate(JobCandidate item)
        {
            return this.JobCandidateFactory.RemoveEntity(item);
        }

        public bool RemoveJobCandidate(DbConnector conn, JobCandidate item)
        {
            return this.JobCandidateFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveJobCandidateList(JobCandidateList items)
        {
            return this.JobCandidateFactory.SaveEntities(items);
        }

        #endregion


        #region Location

        private LocationFactory _LocationFactory = null;

        /// <summary>
        /// Lazily created and registered under typeof(Location).
        /// </summary>
        public LocationFactory LocationFactory
        {
            get
            {
                if (_LocationFactory == null)
                {
                    _LocationFactory = LocationFactory.CreateFactory(this);
                    Factories.Add(_LocationFactory, typeof(Location));
                }

                return _LocationFactory;
            }
        }

        // Get by primary keys
        	public Location GetLocation(short? locationId)
        	{
        		// The key is a short?, the same type that ProductInventory uses for locationId.
        		return this.LocationFactory.GetEntity(0, locationId);
        	}
		
		
        	public Location GetLocation(DbConnector conn, short? locationId)
        	{
        		return this.LocationFactory.GetEntity(conn, locationId);
        	}
		
		
        public LocationList GetLocationList(SqlWhereClause where)
        {
            return this.LocationFactory.GetEntities(where);
        }

        public LocationList GetLocationList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.LocationFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public Location SaveLocation(Location item)
        {
            return this.LocationFactory.SaveEntity(item);
        }

        public Location SaveLocation(DbConnector conn, Location item)
        {
            return this.LocationFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is returned as given.
        /// </summary>
        public Location ApplyLocation(DbConnector conn, Location item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.LocationFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveLocation(Location item)
        {
            return this.LocationFactory.RemoveEntity(item);
        }

        public bool RemoveLocation(DbConnector conn, Location item)
        {
            return this.LocationFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveLocationList(LocationList items)
        {
            return this.LocationFactory.SaveEntities(items);
        }

        #endregion


        #region Password

        private PasswordFactory _PasswordFactory = null;

        /// <summary>
        /// Built on first read.
        /// </summary>
        public PasswordFactory PasswordFactory
        {
            get
            {
                if (_PasswordFactory == null)
                {
                    _PasswordFactory = PasswordFactory.CreateFactory(this);
                    Factories.Add(_PasswordFactory, typeof(Password));
                }

                return _PasswordFactory;
            }
        }

        // Get by primary keys
        	public Password GetPassword(int? businessEntityId)
        	{
        		// Keyed by businessEntityId, one row per id.
        		return this.PasswordFactory.GetEntity(0, businessEntityId);
        	}
		
		
        	public Password GetPassword(DbConnector conn, int? businessEntityId)
        	{
        		return this.PasswordFactory.GetEntity(conn, businessEntityId);
        	}
		
		
        public PasswordList GetPasswordList(SqlWhereClause where)
        {
            return this.PasswordFactory.GetEntities(where);
        }

        public PasswordList GetPasswordList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.PasswordFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public Password SavePassword(Password item)
        {
            return this.PasswordFactory.SaveEntity(item);
        }

        public Password SavePassword(DbConnector conn, Password item)
        {
            return this.PasswordFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted items are not saved here.
        /// </summary>
        public Password ApplyPassword(DbConnector conn, Password item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.PasswordFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemovePassword(Password item)
        {
            return this.PasswordFactory.RemoveEntity(item);
        }

        public bool RemovePassword(DbConnector conn, Password item)
        {
            return this.PasswordFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SavePasswordList(PasswordList items)
        {
            return this.PasswordFactory.SaveEntities(items);
        }

        #endregion


        #region Person

        private PersonFactory _PersonFactory = null;

        /// <summary>
        /// Created and registered on first access.
        /// </summary>
        public PersonFactory PersonFactory
        {
            get
            {
                if (_PersonFactory == null)
                {
                    _PersonFactory = PersonFactory.CreateFactory(this);
                    Factories.Add(_PersonFactory, typeof(Person));
                }

                return _PersonFactory;
            }
        }

        // Get by primary keys
        	public Person GetPerson(int? businessEntityId)
        	{
        		// Keyed by businessEntityId.
        		return this.PersonFactory.GetEntity(0, businessEntityId);
        	}
		
		
        	public Person GetPerson(DbConnector conn, int? businessEntityId)
        	{
        		return this.PersonFactory.GetEntity(conn, businessEntityId);
        	}
		
		
        public PersonList GetPersonList(SqlWhereClause where)
        {
            return this.PersonFactory.GetEntities(where);
        }

        public PersonList GetPersonList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.PersonFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public Person SavePerson(Person item)
        {
            return this.PersonFactory.SaveEntity(item);
        }

        public Person SavePerson(DbConnector conn, Person item)
        {
            return this.PersonFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is passed through. Others are saved.
        /// </summary>
        public Person ApplyPerson(DbConnector conn, Person item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.PersonFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemovePerson(Person item)
        {
            return this.PersonFactory.RemoveEntity(item);
        }

        public bool RemovePerson(DbConnector conn, Person item)
        {
            return this.PersonFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SavePersonList(PersonList items)
        {
            return this.PersonFactory.SaveEntities(items);
        }

        #endregion


        #region PersonCreditCard

        private PersonCreditCardFactory _PersonCreditCardFactory = null;

        /// <summary>
        /// Lazily created and registered.
        /// </summary>
        public PersonCreditCardFactory PersonCreditCardFactory
        {
            get
            {
                if (_PersonCreditCardFactory == null)
                {
                    _PersonCreditCardFactory = PersonCreditCardFactory.CreateFactory(this);
                    Factories.Add(_PersonCreditCardFactory, typeof(PersonCreditCard));
                }

                return _PersonCreditCardFactory;
            }
        }

        // Get by primary keys
        	public PersonCreditCard GetPersonCreditCard(int? businessEntityId, int? creditCardId)
        	{
        		// Two int? keys in the order businessEntityId, creditCardId.
        		return this.PersonCreditCardFactory.GetEntity(0, businessEntityId, creditCardId);
        	}
		
		
        	public PersonCreditCard GetPersonCreditCard(DbConnector conn, int? businessEntityId, int? creditCardId)
        	{
        		return this.PersonCreditCardFactory.GetEntity(conn, businessEntityId, creditCardId);
        	}
		
		
        public PersonCreditCardList GetPersonCreditCardList(SqlWhereClause where)
        {
            return this.PersonCreditCardFactory.GetEntities(where);
        }

        public PersonCreditCardList GetPersonCreditCardList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.PersonCreditCardFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public PersonCreditCard SavePersonCreditCard(PersonCreditCard item)
        {
            return this.PersonCreditCardFactory.SaveEntity(item);
        }

        public PersonCreditCard SavePersonCreditCard(DbConnector conn, PersonCreditCard item)
        {
            return this.PersonCreditCardFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// No save for Deleted items.
        /// </summary>
        public PersonCreditCard ApplyPersonCreditCard(DbConnector conn, PersonCreditCard item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.PersonCreditCardFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemovePersonCreditCard(PersonCreditCard item)
        {
            return this.PersonCreditCardFactory.RemoveEntity(item);
        }

        public bool RemovePersonCreditCard(DbConnector conn, PersonCreditCard item)
        {
            return this.PersonCreditCardFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SavePersonCreditCardList(PersonCreditCardList items)
        {
            return this.PersonCreditCardFactory.SaveEntities(items);
        }

        #endregion


        #region PersonPhone

        private PersonPhoneFactory _PersonPhoneFactory = null;

        /// <summary>
        /// Built once on first read.
        /// </summary>
        public PersonPhoneFactory PersonPhoneFactory
        {
            get
            {
                if (_PersonPhoneFactory == null)
                {
                    _PersonPhoneFactory = PersonPhoneFactory.CreateFactory(this);
                    Factories.Add(_PersonPhoneFactory, typeof(PersonPhone));
                }

                return _PersonPhoneFactory;
            }
        }

        // Get by primary keys
        	public PersonPhone GetPersonPhone(int? businessEntityId, string phoneNumber, int? phoneNumberTypeId)
        	{
        		// Three-part key in the order int? businessEntityId, string phoneNumber, int?
        		// phoneNumberTypeId. The phone number is part of the key, so the string must match
        		// the stored value exactly.
        		return this.PersonPhoneFactory.GetEntity(0, businessEntityId, phoneNumber, phoneNumberTypeId);
        	}
		
		
        	public PersonPhone GetPersonPhone(DbConnector conn, int? businessEntityId, string phoneNumber, int? phoneNumberTypeId)
        	{
        		return this.PersonPhoneFactory.GetEntity(conn, businessEntityId, phoneNumber, phoneNumberTypeId);
        	}
		
		
        public PersonPhoneList GetPersonPhoneList(SqlWhereClause where)
        {
            return this.PersonPhoneFactory.GetEntities(where);
        }

        public PersonPhoneList GetPersonPhoneList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.PersonPhoneFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public PersonPhone SavePersonPhone(PersonPhone item)
        {
            return this.PersonPhoneFactory.SaveEntity(item);
        }

        public PersonPhone SavePersonPhone(DbConnector conn, PersonPhone item)
        {
            return this.PersonPhoneFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is returned unchanged.
        /// </summary>
        public PersonPhone ApplyPersonPhone(DbConnector conn, PersonPhone item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.PersonPhoneFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemovePersonPhone(PersonPhone item)
        {
            return this.PersonPhoneFactory.RemoveEntity(item);
        }

        public bool RemovePersonPhone(DbConnector conn, PersonPhone item)
        {
            return this.PersonPhoneFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SavePersonPhoneList(PersonPhoneList items)
        {
            return this.PersonPhoneFactory.SaveEntities(items);
        }

        #endregion


        #region PhoneNumberType

        private PhoneNumberTypeFactory _PhoneNumberTypeFactory = null;

        /// <summary>
        /// Created lazily.
        /// </summary>
        public PhoneNumberTypeFactory PhoneNumberTypeFactory
        {
            get
            {
                if (_PhoneNumberTypeFactory == null)
                {
                    _PhoneNumberTypeFactory = PhoneNumberTypeFactory.CreateFactory(this);
                    Factories.Add(_PhoneNumberTypeFactory, typeof(PhoneNumberType));
                }

                return _PhoneNumberTypeFactory;
            }
        }

        // Get by primary keys
        	public PhoneNumberType GetPhoneNumberType(int? phoneNumberTypeId)
        	{
        		// Single int? key.
        		return this.PhoneNumberTypeFactory.GetEntity(0, phoneNumberTypeId);
        	}
		
		
        	public PhoneNumberType GetPhoneNumberType(DbConnector conn, int? phoneNumberTypeId)
        	{
        		return this.PhoneNumberTypeFactory.GetEntity(conn, phoneNumberTypeId);
        	}
		
		
        public PhoneNumberTypeList GetPhoneNumberTypeList(SqlWhereClause where)
        {
            return this.PhoneNumberTypeFactory.GetEntities(where);
        }

        public PhoneNumberTypeList GetPhoneNumberTypeList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.PhoneNumberTypeFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public PhoneNumberType SavePhoneNumberType(PhoneNumberType item)
        {
            return this.PhoneNumberTypeFactory.SaveEntity(item);
        }

        public PhoneNumberType SavePhoneNumberType(DbConnector conn, PhoneNumberType item)
        {
            return this.PhoneNumberTypeFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Saves unless the item is Deleted.
        /// </summary>
        public PhoneNumberType ApplyPhoneNumberType(DbConnector conn, PhoneNumberType item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.PhoneNumberTypeFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemovePhoneNumberType(PhoneNumberType item)
        {
            return this.PhoneNumberTypeFactory.RemoveEntity(item);
        }

        public bool RemovePhoneNumberType(DbConnector conn, PhoneNumberType item)
        {
            return this.PhoneNumberTypeFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SavePhoneNumberTypeList(PhoneNumberTypeList items)
        {
            return this.PhoneNumberTypeFactory.SaveEntities(items);
        }

        #endregion


        #region Product

        private ProductFactory _ProductFactory = null;

        /// <summary>
        /// Created and registered under typeof(Product) on first read.
        /// </summary>
        public ProductFactory ProductFactory
        {
            get
            {
                if (_ProductFactory == null)
                {
                    _ProductFactory = ProductFactory.CreateFactory(this);
                    Factories.Add(_ProductFactory, typeof(Product));
                }

                return _ProductFactory;
            }
        }

        // Get by primary keys
        	public Product GetProduct(int? productId)
        	{
        		// Single int? key.
        		return this.ProductFactory.GetEntity(0, productId);
        	}
		
		
        	public Product GetProduct(DbConnector conn, int? productId)
        	{
        		return this.ProductFactory.GetEntity(conn, productId);
        	}
		
		
        public ProductList GetProductList(SqlWhereClause where)
        {
            return this.ProductFactory.GetEntities(where);
        }

        public ProductList GetProductList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ProductFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public Product SaveProduct(Product item)
        {
            return this.ProductFactory.SaveEntity(item);
        }

        public Product SaveProduct(DbConnector conn, Product item)
        {
            return this.ProductFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted items pass through. Others are saved on conn.
        /// </summary>
        public Product ApplyProduct(DbConnector conn, Product item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ProductFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveProduct(Product item)
        {
            return this.ProductFactory.RemoveEntity(item);
        }

        public bool RemoveProduct(DbConnector conn, Product item)
        {
            return this.ProductFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveProductList(ProductList items)
        {
            return this.ProductFactory.SaveEntities(items);
        }

        #endregion


        #region ProductCategory

        private ProductCategoryFactory _ProductCategoryFactory = null;

        /// <summary>
        /// Built once and registered.
        /// </summary>
        public ProductCategoryFactory ProductCategoryFactory
        {
            get
            {
                if (_ProductCategoryFactory == null)
                {
                    _ProductCategoryFactory = ProductCategoryFactory.CreateFactory(this);
                    Factories.Add(_ProductCategoryFactory, typeof(ProductCategory));
                }

                return _ProductCategoryFactory;
            }
        }

        // Get by primary keys
        	public ProductCategory GetProductCategory(int? productCategoryId)
        	{
        		// Single int? key.
        		return this.ProductCategoryFactory.GetEntity(0, productCategoryId);
        	}
		
		
        	public ProductCategory GetProductCategory(DbConnector conn, int? productCategoryId)
        	{
        		return this.ProductCategoryFactory.GetEntity(conn, productCategoryId);
        	}
		
		
        public ProductCategoryList GetProductCategoryList(SqlWhereClause where)
        {
            return this.ProductCategoryFactory.GetEntities(where);
        }

        public ProductCategoryList GetProductCategoryList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ProductCategoryFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public ProductCategory SaveProductCategory(ProductCategory item)
        {
            return this.ProductCategoryFactory.SaveEntity(item);
        }

        public ProductCategory SaveProductCategory(DbConnector conn, ProductCategory item)
        {
            return this.ProductCategoryFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// No save for Deleted items.
        /// </summary>
        public ProductCategory ApplyProductCategory(DbConnector conn, ProductCategory item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ProductCategoryFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveProductCategory(ProductCategory item)
        {
            return this.ProductCategoryFactory.RemoveEntity(item);
        }

        public bool RemoveProductCategory(DbConnector conn, ProductCategory item)
        {
            return this.ProductCategoryFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveProductCategoryList(ProductCategoryList items)
        {
            return this.ProductCategoryFactory.SaveEntities(items);
        }

        #endregion


        #region ProductCostHistory

        private ProductCostHistoryFactory _ProductCostHistoryFactory = null;

        /// <summary>
        /// Lazily created.
        /// </summary>
        public ProductCostHistoryFactory ProductCostHistoryFactory
        {
            get
            {
                if (_ProductCostHistoryFactory == null)
                {
                    _ProductCostHistoryFactory = ProductCostHistoryFactory.CreateFactory(this);
                    Factories.Add(_ProductCostHistoryFactory, typeof(ProductCostHistory));
                }

                return _ProductCostHistoryFactory;
            }
        }

        // Get by primary keys
        	public ProductCostHistory GetProductCostHistory(int? productId, DateTime? startDate)
        	{
        		// Two-part key in the order int? productId, DateTime? startDate. The date must
        		// match exactly.
        		return this.ProductCostHistoryFactory.GetEntity(0, productId, startDate);
        	}
		
		
        	public ProductCostHistory GetProductCostHistory(DbConnector conn, int? productId, DateTime? startDate)
        	{
        		return this.ProductCostHistoryFactory.GetEntity(conn, productId, startDate);
        	}
		
		
        public ProductCostHistoryList GetProductCostHistoryList(SqlWhereClause where)
        {
            return this.ProductCostHistoryFactory.GetEntities(where);
        }

        public ProductCostHistoryList GetProductCostHistoryList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ProductCostHistoryFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public ProductCostHistory SaveProductCostHistory(ProductCostHistory item)
        {
            return this.ProductCostHistoryFactory.SaveEntity(item);
        }

        public ProductCostHistory SaveProductCostHistory(DbConnector conn, ProductCostHistory item)
        {
            return this.ProductCostHistoryFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is returned as given.
        /// </summary>
        public ProductCostHistory ApplyProductCostHistory(DbConnector conn, ProductCostHistory item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ProductCostHistoryFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveProductCostHistory(ProductCostHistory item)
        {
            return this.ProductCostHistoryFactory.RemoveEntity(item);
        }

        public bool RemoveProductCostHistory(DbConnector conn, ProductCostHistory item)
        {
            return this.ProductCostHistoryFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveProductCostHistoryList(ProductCostHistoryList items)
        {
            return this.ProductCostHistoryFactory.SaveEntities(items);
        }

        #endregion


        #region ProductDescription

        private ProductDescriptionFactory _ProductDescriptionFactory = null;

        /// <summary>
        /// Created on first access.
        /// </summary>
        public ProductDescriptionFactory ProductDescriptionFactory
        {
            get
            {
                if (_ProductDescriptionFactory == null)
                {
                    _ProductDescriptionFactory = ProductDescriptionFactory.CreateFactory(this);
                    Factories.Add(_ProductDescriptionFactory, typeof(ProductDescription));
                }

                return _ProductDescriptionFactory;
            }
        }

        // Get by primary keys
        	public ProductDescription GetProductDescription(int? productDescriptionId)
        	{
        		// Single int? key.
        		return this.ProductDescriptionFactory.GetEntity(0, productDescriptionId);
        	}
		
		
        	public ProductDescription GetProductDescription(DbConnector conn, int? productDescriptionId)
        	{
        		return this.ProductDescriptionFactory.GetEntity(conn, productDescriptionId);
        	}
		
		
        public ProductDescriptionList GetProductDescriptionList(SqlWhereClause where)
        {
            return this.ProductDescriptionFactory.GetEntities(where);
        }

        public ProductDescriptionList GetProductDescriptionList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ProductDescriptionFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public ProductDescription SaveProductDescription(ProductDescription item)
        {
            return this.ProductDescriptionFactory.SaveEntity(item);
        }

        public ProductDescription SaveProductDescription(DbConnector conn, ProductDescription item)
        {
            return this.ProductDescriptionFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Saves unless the item is Deleted.
        /// </summary>
        public ProductDescription ApplyProductDescription(DbConnector conn, ProductDescription item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ProductDescriptionFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveProductDescription(ProductDescription item)
        {
            return this.ProductDescriptionFactory.RemoveEntity(item);
        }

        public bool RemoveProductDescription(DbConnector conn, ProductDescription item)
        {
            return this.ProductDescriptionFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveProductDescriptionList(ProductDescriptionList items)
        {
            return this.ProductDescriptionFactory.SaveEntities(items);
        }

        #endregion


        #region ProductDocument

        private ProductDocumentFactory _ProductDocumentFactory = null;

        /// <summary>
        /// Built and registered on first read.
        /// </summary>
        public ProductDocumentFactory ProductDocumentFactory
        {
            get
            {
                if (_ProductDocumentFactory == null)
                {
                    _ProductDocumentFactory = ProductDocumentFactory.CreateFactory(this);
                    Factories.Add(_ProductDocumentFactory, typeof(ProductDocument));
                }

                return _ProductDocumentFactory;
            }
        }

        // Get by primary keys
        	public ProductDocument GetProductDocument(int? productId, string documentNode)
        	{
        		// Two-part key in the order int? productId, string documentNode.
        		return this.ProductDocumentFactory.GetEntity(0, productId, documentNode);
        	}
		
		
        	public ProductDocument GetProductDocument(DbConnector conn, int? productId, string documentNode)
        	{
        		return this.ProductDocumentFactory.GetEntity(conn, productId, documentNode);
        	}
		
		
        public ProductDocumentList GetProductDocumentList(SqlWhereClause where)
        {
            return this.ProductDocumentFactory.GetEntities(where);
        }

        public ProductDocumentList GetProductDocumentList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ProductDocumentFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public ProductDocument SaveProductDocument(ProductDocument item)
        {
            return this.ProductDocumentFactory.SaveEntity(item);
        }

        public ProductDocument SaveProductDocument(DbConnector conn, ProductDocument item)
        {
            return this.ProductDocumentFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted items pass through unchanged.
        /// </summary>
        public ProductDocument ApplyProductDocument(DbConnector conn, ProductDocument item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ProductDocumentFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveProductDocument(ProductDocument item)
        {
            return this.ProductDocumentFactory.RemoveEntity(item);
        }

        public bool RemoveProductDocument(DbConnector conn, ProductDocument item)
        {
            return this.ProductDocumentFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveProductDocumentList(ProductDocumentList items)
        {
            return this.ProductDocumentFactory.SaveEntities(items);
        }

        #endregion


        #region ProductInventory

        private ProductInventoryFactory _ProductInventoryFactory = null;

        /// <summary>
        /// Created lazily and registered under typeof(ProductInventory).
        /// </summary>
        public ProductInventoryFactory ProductInventoryFactory
        {
            get
            {
                if (_ProductInventoryFactory == null)
                {
                    _ProductInventoryFactory = ProductInventoryFactory.CreateFactory(this);
                    Factories.Add(_ProductInventoryFactory, typeof(ProductInventory));
                }

                return _ProductInventoryFactory;
            }
        }

        // Get by primary keys
        	public ProductInventory GetProductInventory(int? productId, short? locationId)
        	{
        		// Two-part key in the order int? productId, short? locationId. The two types
        		// differ, so a swap fails to compile.
        		return this.ProductInventoryFactory.GetEntity(0, productId, locationId);
        	}
		
		
        	public ProductInventory GetProductInventory(DbConnector conn, int? productId, short? locationId)
        	{
        		return this.ProductInventoryFactory.GetEntity(conn, productId, locationId);
        	}
		
		
        public ProductInventoryList GetProductInventoryList(SqlWhereClause where)
        {
            return this.ProductInventoryFactory.GetEntities(where);
        }

        public ProductInventoryList GetProductInventoryList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ProductInventoryFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public ProductInventory SaveProductInventory(ProductInventory item)
        {
            return this.ProductInventoryFactory.SaveEntity(item);
        }

        public ProductInventory SaveProductInventory(DbConnector conn, ProductInventory item)
        {
            return this.ProductInventoryFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// No save for Deleted items.
        /// </summary>
        public ProductInventory ApplyProductInventory(DbConnector conn, ProductInventory item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ProductInventoryFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveProductInventory(ProductInventory item)
        {
            return this.ProductInventoryFactory.RemoveEntity(item);
        }

        public bool RemoveProductInventory(DbConnector conn, ProductInventory item)
        {
            return this.ProductInventoryFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveProductInventoryList(ProductInventoryList items)
        {
            return this.ProductInventoryFactory.SaveEntities(items);
        }

        #endregion


        #region ProductListPriceHistory

        private ProductListPriceHistoryFactory _ProductListPriceHistoryFactory = null;

        /// <summary>
        /// Built once on first read.
        /// </summary>
        public ProductListPriceHistoryFactory ProductListPriceHistoryFactory
        {
            get
            {
                if (_ProductListPriceHistoryFactory == null)
                {
                    _ProductListPriceHistoryFactory = ProductListPriceHistoryFactory.CreateFactory(this);
                    Factories.Add(_ProductListPriceHistoryFactory, typeof(ProductListPriceHistory));
                }

                return _ProductListPriceHistoryFactory;
            }
        }

        // Get by primary keys
        	public ProductListPriceHistory GetProductListPriceHistory(int? productId, DateTime? startDate)
        	{
        		// Two-part key in the order int? productId, DateTime? startDate.
        		return this.ProductListPriceHistoryFactory.GetEntity(0, productId, startDate);
        	}
		
		
        	public ProductListPriceHistory GetProductListPriceHistory(DbConnector conn, int? productId, DateTime? startDate)
        	{
        		return this.ProductListPriceHistoryFactory.GetEntity(conn, productId, startDate);
        	}
		
		
        public ProductListPriceHistoryList GetProductListPriceHistoryList(SqlWhereClause where)
        {
            return this.ProductListPriceHistoryFactory.GetEntities(where);
        }

        public ProductListPriceHistoryList GetProductListPriceHistoryList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ProductListPriceHistoryFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public ProductListPriceHistory SaveProductListPriceHistory(ProductListPriceHistory item)
        {
            return this.ProductListPriceHistoryFactory.SaveEntity(item);
        }

        public ProductListPriceHistory SaveProductListPriceHistory(DbConnector conn, ProductListPriceHistory item)
        {
            return this.ProductListPriceHistoryFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is returned unchanged.
        /// </summary>
        public ProductListPriceHistory ApplyProductListPriceHistory(DbConnector conn, ProductListPriceHistory item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ProductListPriceHistoryFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveProductListPriceHistory(ProductListPriceHistory item)
        {
            return this.ProductListPriceHistoryFactory.RemoveEntity(item);
        }

        public bool RemoveProductListPriceHistory(DbConnector conn, ProductListPriceHistory item)
        {
            return this.ProductListPriceHistoryFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveProductListPriceHistoryList(ProductListPriceHistoryList items)
        {
            return this.ProductListPriceHistoryFactory.SaveEntities(items);
        }

        #endregion


        #region ProductModel

        private ProductModelFactory _ProductModelFactory = null;

        /// <summary>
        /// Created and registered on first access.
        /// </summary>
        public ProductModelFactory ProductModelFactory
        {
            get
            {
                if (_ProductModelFactory == null)
                {
                    _ProductModelFactory = ProductModelFactory.CreateFactory(this);
                    Factories.Add(_ProductModelFactory, typeof(ProductModel));
                }

                return _ProductModelFactory;
            }
        }

        // Get by primary keys
        	public ProductModel GetProductModel(int? productModelId)
        	{
        		// Single int? key.
        		return this.ProductModelFactory.GetEntity(0, productModelId);
        	}
		
		
        	public ProductModel GetProductModel(DbConnector conn, int? productModelId)
        	{
        		return this.ProductModelFactory.GetEntity(conn, productModelId);
        	}
		
		
        public ProductModelList GetProductModelList(SqlWhereClause where)
        {
            return this.ProductModelFactory.GetEntities(where);
        }

        public ProductModelList GetProductModelList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ProductModelFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public ProductModel SaveProductModel(ProductModel item)
        {
            return this.ProductModelFactory.SaveEntity(item);
        }

        public ProductModel SaveProductModel(DbConnector conn, ProductModel item)
        {
            return this.ProductModelFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Saves unless the item is Deleted.
        /// </summary>
        public ProductModel ApplyProductModel(DbConnector conn, ProductModel item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ProductModelFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveProductModel(ProductModel item)
        {
            return this.ProductModelFactory.RemoveEntity(item);
        }

        public bool RemoveProductModel(DbConnector conn, ProductModel item)
        {
            return this.ProductModelFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveProductModelList(ProductModelList items)
        {
            return this.ProductModelFactory.SaveEntities(items);
        }

        #endregion


        #region ProductModelIllustration

        private ProductModelIllustrationFactory _ProductModelIllustrationFactory = null;

        /// <summary>
        /// Lazily created.
        /// </summary>
        public ProductModelIllustrationFactory ProductModelIllustrationFactory
        {
            get
            {
                if (_ProductModelIllustrationFactory == null)
                {
                    _ProductModelIllustrationFactory = ProductModelIllustrationFactory.CreateFactory(this);
                    Factories.Add(_ProductModelIllustrationFactory, typeof(ProductModelIllustration));
                }

                return _ProductModelIllustrationFactory;
            }
        }

        // Get by primary keys
        	public ProductModelIllustration GetProductModelIllustration(int? productModelId, int? illustrationId)
        	{
        		// Two int? keys in the order productModelId, illustrationId. A swap still
        		// compiles.
        		return this.ProductModelIllustrationFactory.GetEntity(0, productModelId, illustrationId);
        	}
		
		
        	public ProductModelIllustration GetProductModelIllustration(DbConnector conn, int? productModelId, int? illustrationId)
        	{
        		return this.ProductModelIllustrationFactory.GetEntity(conn, productModelId, illustrationId);
        	}
		
		
        public ProductModelIllustrationList GetProductModelIllustrationList(SqlWhereClause where)
        {
            return this.ProductModelIllustrationFactory.GetEntities(where);
        }

        public ProductModelIllustrationList GetProductModelIllustrationList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ProductModelIllustrationFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public ProductModelIllustration SaveProductModelIllustration(ProductModelIllustration item)
        {
            return this.ProductModelIllustrationFactory.SaveEntity(item);
        }

        public ProductModelIllustration SaveProductModelIllustration(DbConnector conn, ProductModelIllustration item)
        {
            return this.ProductModelIllustrationFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted items pass through.
        /// </summary>
        public ProductModelIllustration ApplyProductModelIllustration(DbConnector conn, ProductModelIllustration item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ProductModelIllustrationFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveProductModelIllustration(ProductModelIllustration item)
        {
            return this.ProductModelIllustrationFactory.RemoveEntity(item);
        }

        public bool RemoveProductModelIllustration(DbConnector conn, ProductModelIllustration item)
        {
            return this.ProductModelIllustrationFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveProductModelIllustrationList(ProductModelIllustrationList items)
        {
            return this.ProductModelIllustrationFactory.SaveEntities(items);
        }

        #endregion


        #region ProductModelProductDescriptionCulture

        private ProductModelProductDescriptionCultureFactory _ProductModelProductDescriptionCultureFactory = null;

        /// <summary>
        /// Built and registered on first read.
        /// </summary>
        public ProductModelProductDescriptionCultureFactory ProductModelProductDescriptionCultureFactory
        {
            get
            {
                if (_ProductModelProductDescriptionCultureFactory == null)
                {
                    _ProductModelProductDescriptionCultureFactory = ProductModelProductDescriptionCultureFactory.CreateFactory(this);
                    Factories.Add(_ProductModelProductDescriptionCultureFactory, typeof(ProductModelProductDescriptionCulture));
                }

                return _ProductModelProductDescriptionCultureFactory;
            }
        }

        // Get by primary keys
        	public ProductModelProductDescriptionCulture GetProductModelProductDescriptionCulture(int? productModelId, int? productDescriptionId, string cultureId)
        	{
        		// Three-part key in the order int? productModelId, int? productDescriptionId,
        		// string cultureId.
        		return this.ProductModelProductDescriptionCultureFactory.GetEntity(0, productModelId, productDescriptionId, cultureId);
        	}
		
		
        	public ProductModelProductDescriptionCulture GetProductModelProductDescriptionCulture(DbConnector conn, int? productModelId, int? productDescriptionId, string cultureId)
        	{
        		return this.ProductModelProductDescriptionCultureFactory.GetEntity(conn, productModelId, productDescriptionId, cultureId);
        	}
		
		
        public ProductModelProductDescriptionCultureList GetProductModelProductDescriptionCultureList(SqlWhereClause where)
        {
            return this.ProductModelProductDescriptionCultureFactory.GetEntities(where);
        }

        public ProductModelProductDescriptionCultureList GetProductModelProductDescriptionCultureList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ProductModelProductDescriptionCultureFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public ProductModelProductDescriptionCulture SaveProductModelProductDescriptionCulture(ProductModelProductDescriptionCulture item)
        {
            return this.ProductModelProductDescriptionCultureFactory.SaveEntity(item);
        }

        public ProductModelProductDescriptionCulture SaveProductModelProductDescriptionCulture(DbConnector conn, ProductModelProductDescriptionCulture item)
        {
            return this.ProductModelProductDescriptionCultureFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// No save for Deleted items.
        /// </summary>
        public ProductModelProductDescriptionCulture ApplyProductModelProductDescriptionCulture(DbConnector conn, ProductModelProductDescriptionCulture item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ProductModelProductDescriptionCultureFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveProductModelProductDescriptionCulture(ProductModelProductDescriptionCulture item)
        {
            return this.ProductModelProductDescriptionCultureFactory.RemoveEntity(item);
        }

        public bool RemoveProductModelProductDescriptionCulture(DbConnector conn, ProductModelProductDescriptionCulture item)
        {
            return this.ProductModelProductDescriptionCultureFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveProductModelProductDescriptionCultureList(ProductModelProductDescriptionCultureList items)
        {
            return this.ProductModelProductDescriptionCultureFactory.SaveEntities(items);
        }

        #endregion


        #region ProductPhoto

        private ProductPhotoFactory _ProductPhotoFactory = null;

        /// <summary>
        /// Created once per manager.
        /// </summary>
        public ProductPhotoFactory ProductPhotoFactory
        {
            get
            {
                if (_ProductPhotoFactory == null)
                {
                    _ProductPhotoFactory = ProductPhotoFactory.CreateFactory(this);
                    Factories.Add(_ProductPhotoFactory, typeof(ProductPhoto));
                }

                return _ProductPhotoFactory;
            }
        }

        // Get by primary keys
        	public ProductPhoto GetProductPhoto(int? productPhotoId)
        	{
        		// Single int? key.
        		return this.ProductPhotoFactory.GetEntity(0, productPhotoId);
        	}
		
		
        	public ProductPhoto GetProductPhoto(DbConnector conn, int? productPhotoId)
        	{
        		return this.ProductPhotoFactory.GetEntity(conn, productPhotoId);
        	}
		
		
        public ProductPhotoList GetProductPhotoList(SqlWhereClause where)
        {
            return this.ProductPhotoFactory.GetEntities(where);
        }

        public ProductPhotoList GetProductPhotoList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ProductPhotoFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public ProductPhoto SaveProductPhoto(ProductPhoto item)
        {
            return this.ProductPhotoFactory.SaveEntity(item);
        }

        public ProductPhoto SaveProductPhoto(DbConnector conn, ProductPhoto item)
        {
            return this.ProductPhotoFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is returned as given.
        /// </summary>
        public ProductPhoto ApplyProductPhoto(DbConnector conn, ProductPhoto item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ProductPhotoFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveProductPhoto(ProductPhoto item)
        {
            return this.ProductPhotoFactory.RemoveEntity(item);
        }

        public bool RemoveProductPhoto(DbConnector conn, ProductPhoto item)
        {
            return this.ProductPhotoFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveProductPhotoList(ProductPhotoList items)
        {
            return this.ProductPhotoFactory.SaveEntities(items);
        }

        #endregion


        #region ProductProductPhoto

        private ProductProductPhotoFactory _ProductProductPhotoFactory = null;

        /// <summary>
        /// Lazily created and registered.
        /// </summary>
        public ProductProductPhotoFactory ProductProductPhotoFactory
        {
            get
            {
                if (_ProductProductPhotoFactory == null)
                {
                    _ProductProductPhotoFactory = ProductProductPhotoFactory.CreateFactory(this);
                    Factories.Add(_ProductProductPhotoFactory, typeof(ProductProductPhoto));
                }

                return _ProductProductPhotoFactory;
            }
        }

        // Get by primary keys
        	public ProductProductPhoto GetProductProductPhoto(int? productId, int? productPhotoId)
        	{
        		// Two int? keys in the order productId, productPhotoId.
        		return this.ProductProductPhotoFactory.GetEntity(0, productId, productPhotoId);
        	}
		
		
        	public ProductProductPhoto GetProductProductPhoto(DbConnector conn, int? productId, int? productPhotoId)
        	{
        		return this.ProductProductPhotoFactory.GetEntity(conn, productId, productPhotoId);
        	}
		
		
        public ProductProductPhotoList GetProductProductPhotoList(SqlWhereClause where)
        {
            return this.ProductProductPhotoFactory.GetEntities(where);
        }

        public ProductProductPhotoList GetProductProductPhotoList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ProductProductPhotoFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public ProductProductPhoto SaveProductProductPhoto(ProductProductPhoto item)
        {
            return this.ProductProductPhotoFactory.SaveEntity(item);
        }

        public ProductProductPhoto SaveProductProductPhoto(DbConnector conn, ProductProductPhoto item)
        {
            return this.ProductProductPhotoFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Saves unless the item is Deleted.
        /// </summary>
        public ProductProductPhoto ApplyProductProductPhoto(DbConnector conn, ProductProductPhoto item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ProductProductPhotoFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveProductProductPhoto(ProductProductPhoto item)
        {
            return this.ProductProductPhotoFactory.RemoveEntity(item);
        }

        public bool RemoveProductProductPhoto(DbConnector conn, ProductProductPhoto item)
        {
            return this.ProductProductPhotoFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveProductProductPhotoList(ProductProductPhotoList items)
        {
            return this.ProductProductPhotoFactory.SaveEntities(items);
        }

        #endregion


        #region ProductReview

        private ProductReviewFactory _ProductReviewFactory = null;

        /// <summary>
        /// Built on first read.
        /// </summary>
        public ProductReviewFactory ProductReviewFactory
        {
            get
            {
                if (_ProductReviewFactory == null)
                {
                    _ProductReviewFactory = ProductReviewFactory.CreateFactory(this);
                    Factories.Add(_ProductReviewFactory, typeof(ProductReview));
                }

                return _ProductReviewFactory;
            }
        }

        // Get by primary keys
        	public ProductReview GetProductReview(int? productReviewId)
        	{
        		// Single int? key.
        		return this.ProductReviewFactory.GetEntity(0, productReviewId);
        	}
		
		
        	public ProductReview GetProductReview(DbConnector conn, int? productReviewId)
        	{
        		return this.ProductReviewFactory.GetEntity(conn, productReviewId);
        	}
		
		
        public ProductReviewList GetProductReviewList(SqlWhereClause where)
        {
            return this.ProductReviewFactory.GetEntities(where);
        }

        public ProductReviewList GetProductReviewList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ProductReviewFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public ProductReview SaveProductReview(ProductReview item)
        {
            return this.ProductReviewFactory.SaveEntity(item);
        }

        public ProductReview SaveProductReview(DbConnector conn, ProductReview item)
        {
            return this.ProductReviewFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted items pass through.
        /// </summary>
        public ProductReview ApplyProductReview(DbConnector conn, ProductReview item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ProductReviewFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveProductReview(ProductReview item)
        {
            return this.ProductReviewFactory.RemoveEntity(item);
        }

        public bool RemoveProductReview(DbConnector conn, ProductReview item)
        {
            return this.ProductReviewFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveProductReviewList(ProductReviewList items)
        {
            return this.ProductReviewFactory.SaveEntities(items);
        }

        #endregion


        #region ProductSubcategory

        private ProductSubcategoryFactory _ProductSubcategoryFactory = null;

        /// <summary>
        /// Created and registered on first access.
        /// </summary>
        public ProductSubcategoryFactory ProductSubcategoryFactory
        {
            get
            {
                if (_ProductSubcategoryFactory == null)
                {
                    _ProductSubcategoryFactory = ProductSubcategoryFactory.CreateFactory(this);
                    Factories.Add(_ProductSubcategoryFactory, typeof(ProductSubcategory));
                }

                return _ProductSubcategoryFactory;
            }
        }

        // Get by primary keys
        	public ProductSubcategory GetProductSubcategory(int? productSubcategoryId)
        	{
        		// Single int? key.
        		return this.ProductSubcategoryFactory.GetEntity(0, productSubcategoryId);
        	}
		
		
        	public ProductSubcategory GetProductSubcategory(DbConnector conn, int? productSubcategoryId)
        	{
        		return this.ProductSubcategoryFactory.GetEntity(conn, productSubcategoryId);
        	}
		
		
        public ProductSubcategoryList GetProductSubcategoryList(SqlWhereClause where)
        {
            return this.ProductSubcategoryFactory.GetEntities(where);
        }

        public ProductSubcategoryList GetProductSubcategoryList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ProductSubcategoryFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public ProductSubcategory SaveProductSubcategory(ProductSubcategory item)
        {
            return this.ProductSubcategoryFactory.SaveEntity(item);
        }

        public ProductSubcategory SaveProductSubcategory(DbConnector conn, ProductSubcategory item)
        {
            return this.ProductSubcategoryFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// No save for Deleted items.
        /// </summary>
        public ProductSubcategory ApplyProductSubcategory(DbConnector conn, ProductSubcategory item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ProductSubcategoryFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveProductSubcategory(ProductSubcategory item)
        {
            return this.ProductSubcategoryFactory.RemoveEntity(item);
        }

        public bool RemoveProductSubcategory(DbConnector conn, ProductSubcategory item)
        {
            return this.ProductSubcategoryFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveProductSubcategoryList(ProductSubcategoryList items)
        {
            return this.ProductSubcategoryFactory.SaveEntities(items);
        }

        #endregion


        #region ProductVendor

        private ProductVendorFactory _ProductVendorFactory = null;

        /// <summary>
        /// Lazily created.
        /// </summary>
        public ProductVendorFactory ProductVendorFactory
        {
            get
            {
                if (_ProductVendorFactory == null)
                {
                    _ProductVendorFactory = ProductVendorFactory.CreateFactory(this);
                    Factories.Add(_ProductVendorFactory, typeof(ProductVendor));
                }

                return _ProductVendorFactory;
            }
        }

        // Get by primary keys
        	public ProductVendor GetProductVendor(int? productId, int? businessEntityId)
        	{
        		// Two int? keys, productId first and businessEntityId second. This is the reverse
        		// of the order used for the other businessEntityId pairs.
        		return this.ProductVendorFactory.GetEntity(0, productId, businessEntityId);
        	}
		
		
        	public ProductVendor GetProductVendor(DbConnector conn, int? productId, int? businessEntityId)
        	{
        		return this.ProductVendorFactory.GetEntity(conn, productId, businessEntityId);
        	}
		
		
        public ProductVendorList GetProductVendorList(SqlWhereClause where)
        {
            return this.ProductVendorFactory.GetEntities(where);
        }

        public ProductVendorList GetProductVendorList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ProductVendorFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public ProductVendor SaveProductVendor(ProductVendor item)
        {
            return this.ProductVendorFactory.SaveEntity(item);
        }

        public ProductVendor SaveProductVendor(DbConnector conn, ProductVendor item)
        {
            return this.ProductVendorFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is returned unchanged.
        /// </summary>
        public ProductVendor ApplyProductVendor(DbConnector conn, ProductVendor item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ProductVendorFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveProductVendor(ProductVendor item)
        {
            return this.ProductVendorFactory.RemoveEntity(item);
        }

        public bool RemoveProductVendor(DbConnector conn, ProductVendor item)
        {
            return this.ProductVendorFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveProductVendorList(ProductVendorList items)
        {
            return this.ProductVendorFactory.SaveEntities(items);
        }

        #endregion


        #region PurchaseOrderDetail

        private PurchaseOrderDetailFactory _PurchaseOrderDetailFactory = null;

        /// <summary>
        /// Built once and registered.
        /// </summary>
        public PurchaseOrderDetailFactory PurchaseOrderDetailFactory
        {
            get
            {
                if (_PurchaseOrderDetailFactory == null)
                {
                    _PurchaseOrderDetailFactory = PurchaseOrderDetailFactory.CreateFactory(this);
                    Factories.Add(_PurchaseOrderDetailFactory, typeof(PurchaseOrderDetail));
                }

                return _PurchaseOrderDetailFactory;
            }
        }

        // Get by primary keys
        	public PurchaseOrderDetail GetPurchaseOrderDetail(int? purchaseOrderId, int? purchaseOrderDetailId)
        	{
        		// Two int? keys, header id first and then detail id.
        		return this.PurchaseOrderDetailFactory.GetEntity(0, purchaseOrderId, purchaseOrderDetailId);
        	}
		
		
        	public PurchaseOrderDetail GetPurchaseOrderDetail(DbConnector conn, int? purchaseOrderId, int? purchaseOrderDetailId)
        	{
        		return this.PurchaseOrderDetailFactory.GetEntity(conn, purchaseOrderId, purchaseOrderDetailId);
        	}
		
		
        public PurchaseOrderDetailList GetPurchaseOrderDetailList(SqlWhereClause where)
        {
            return this.PurchaseOrderDetailFactory.GetEntities(where);
        }

        public PurchaseOrderDetailList GetPurchaseOrderDetailList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.PurchaseOrderDetailFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public PurchaseOrderDetail SavePurchaseOrderDetail(PurchaseOrderDetail item)
        {
            return this.PurchaseOrderDetailFactory.SaveEntity(item);
        }

        public PurchaseOrderDetail SavePurchaseOrderDetail(DbConnector conn, PurchaseOrderDetail item)
        {
            return this.PurchaseOrderDetailFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Saves unless the item is Deleted.
        /// </summary>
        public PurchaseOrderDetail ApplyPurchaseOrderDetail(DbConnector conn, PurchaseOrderDetail item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.PurchaseOrderDetailFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemovePurchaseOrderDetail(PurchaseOrderDetail item)
        {
            return this.PurchaseOrderDetailFactory.RemoveEntity(item);
        }

        public bool RemovePurchaseOrderDetail(DbConnector conn, PurchaseOrderDetail item)
        {
            return this.PurchaseOrderDetailFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SavePurchaseOrderDetailList(PurchaseOrderDetailList items)
        {
            return this.PurchaseOrderDetailFactory.SaveEntities(items);
        }

        #endregion


        #region PurchaseOrderHeader

        private PurchaseOrderHeaderFactory _PurchaseOrderHeaderFactory = null;

        /// <summary>
        /// Created on first read.
        /// </summary>
        public PurchaseOrderHeaderFactory PurchaseOrderHeaderFactory
        {
            get
            {
                if (_PurchaseOrderHeaderFactory == null)
                {
                    _PurchaseOrderHeaderFactory = PurchaseOrderHeaderFactory.CreateFactory(this);
                    Factories.Add(_PurchaseOrderHeaderFactory, typeof(PurchaseOrderHeader));
                }

                return _PurchaseOrderHeaderFactory;
            }
        }

        // Get by primary keys
        	public PurchaseOrderHeader GetPurchaseOrderHeader(int? purchaseOrderId)
        	{
        		// Single int? key.
        		return this.PurchaseOrderHeaderFactory.GetEntity(0, purchaseOrderId);
        	}
		
		
        	public PurchaseOrderHeader GetPurchaseOrderHeader(DbConnector conn, int? purchaseOrderId)
        	{
        		return this.PurchaseOrderHeaderFactory.GetEntity(conn, purchaseOrderId);
        	}
		
		
        public PurchaseOrderHeaderList GetPurchaseOrderHeaderList(SqlWhereClause where)
        {
            return this.PurchaseOrderHeaderFactory.GetEntities(where);
        }

        public PurchaseOrderHeaderList GetPurchaseOrderHeaderList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.PurchaseOrderHeaderFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public PurchaseOrderHeader SavePurchaseOrderHeader(PurchaseOrderHeader item)
        {
            return this.PurchaseOrderHeaderFactory.SaveEntity(item);
        }

        public PurchaseOrderHeader SavePurchaseOrderHeader(DbConnector conn, PurchaseOrderHeader item)
        {
            return this.PurchaseOrderHeaderFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted items pass through.
        /// </summary>
        public PurchaseOrderHeader ApplyPurchaseOrderHeader(DbConnector conn, PurchaseOrderHeader item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.PurchaseOrderHeaderFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemovePurchaseOrderHeader(PurchaseOrderHeader item)
        {
            return this.PurchaseOrderHeaderFactory.RemoveEntity(item);
        }

        public bool RemovePurchaseOrderHeader(DbConnector conn, PurchaseOrderHeader item)
        {
            return this.PurchaseOrderHeaderFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SavePurchaseOrderHeaderList(PurchaseOrderHeaderList items)
        {
            return this.PurchaseOrderHeaderFactory.SaveEntities(items);
        }

        #endregion


        #region SalesOrderDetail

        private SalesOrderDetailFactory _SalesOrderDetailFactory = null;

        /// <summary>
        /// Lazily created and registered.
        /// </summary>
        public SalesOrderDetailFactory SalesOrderDetailFactory
        {
            get
            {
                if (_SalesOrderDetailFactory == null)
                {
                    _SalesOrderDetailFactory = SalesOrderDetailFactory.CreateFactory(this);
                    Factories.Add(_SalesOrderDetailFactory, typeof(SalesOrderDetail));
                }

                return _SalesOrderDetailFactory;
            }
        }

        // Get by primary keys
        	public SalesOrderDetail GetSalesOrderDetail(int? salesOrderId, int? salesOrderDetailId)
        	{
        		// Two int? keys, salesOrderId first and then salesOrderDetailId.
        		return this.SalesOrderDetailFactory.GetEntity(0, salesOrderId, salesOrderDetailId);
        	}
		
		
        	public SalesOrderDetail GetSalesOrderDetail(DbConnector conn, int? salesOrderId, int? salesOrderDetailId)
        	{
        		return this.SalesOrderDetailFactory.GetEntity(conn, salesOrderId, salesOrderDetailId);
        	}
		
		
        public SalesOrderDetailList GetSalesOrderDetailList(SqlWhereClause where)
        {
            return this.SalesOrderDetailFactory.GetEntities(where);
        }

        public SalesOrderDetailList GetSalesOrderDetailList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.SalesOrderDetailFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public SalesOrderDetail SaveSalesOrderDetail(SalesOrderDetail item)
        {
            return this.SalesOrderDetailFactory.SaveEntity(item);
        }

        public SalesOrderDetail SaveSalesOrderDetail(DbConnector conn, SalesOrderDetail item)
        {
            return this.SalesOrderDetailFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// No save for Deleted items.
        /// </summary>
        public SalesOrderDetail ApplySalesOrderDetail(DbConnector conn, SalesOrderDetail item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.SalesOrderDetailFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveSalesOrderDetail(SalesOrderDetail item)
        {
            return this.SalesOrderDetailFactory.RemoveEntity(item);
        }

        public bool RemoveSalesOrderDetail(DbConnector conn, SalesOrderDetail item)
        {
            return this.SalesOrderDetailFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveSalesOrderDetailList(SalesOrderDetailList items)
        {
            return this.SalesOrderDetailFactory.SaveEntities(items);
        }

        #endregion


        #region SalesOrderHeader

        private SalesOrderHeaderFactory _SalesOrderHeaderFactory = null;

        /// <summary>
        /// Built on first access.
        /// </summary>
        public SalesOrderHeaderFactory SalesOrderHeaderFactory
        {
            get
            {
                if (_SalesOrderHeaderFactory == null)
                {
                    _SalesOrderHeaderFactory = SalesOrderHeaderFactory.CreateFactory(this);
                    Factories.Add(_SalesOrderHeaderFactory, typeof(SalesOrderHeader));
                }

                return _SalesOrderHeaderFactory;
            }
        }

        // Get by primary keys
        	public SalesOrderHeader GetSalesOrderHeader(int? salesOrderId)
        	{
        		// Single int? key.
        		return this.SalesOrderHeaderFactory.GetEntity(0, salesOrderId);
        	}
		
		
        	public SalesOrderHeader GetSalesOrderHeader(DbConnector conn, int? salesOrderId)
        	{
        		return this.SalesOrderHeaderFactory.GetEntity(conn, salesOrderId);
        	}
		
		
        public SalesOrderHeaderList GetSalesOrderHeaderList(SqlWhereClause where)
        {
            return this.SalesOrderHeaderFactory.GetEntities(where);
        }

        public SalesOrderHeaderList GetSalesOrderHeaderList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.SalesOrderHeaderFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public SalesOrderHeader SaveSalesOrderHeader(SalesOrderHeader item)
        {
            return this.SalesOrderHeaderFactory.SaveEntity(item);
        }

        public SalesOrderHeader SaveSalesOrderHeader(DbConnector conn, SalesOrderHeader item)
        {
            return this.SalesOrderHeaderFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is returned as given.
        /// </summary>
        public SalesOrderHeader ApplySalesOrderHeader(DbConnector conn, SalesOrderHeader item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.SalesOrderHeaderFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveSalesOrderHeader(SalesOrderHeader item)
        {
            return this.SalesOrderHeaderFactory.RemoveEntity(item);
        }

        public bool RemoveSalesOrderHeader(DbConnector conn, SalesOrderHeader item)
        {
            return this.SalesOrderHeaderFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveSalesOrderHeaderList(SalesOrderHeaderList items)
        {
            return this.SalesOrderHeaderFactory.SaveEntities(items);
        }

        #endregion


        #region SalesOrderHeaderSalesReason

        private SalesOrderHeaderSalesReasonFactory _SalesOrderHeaderSalesReasonFactory = null;

        /// <summary>
        /// Created lazily.
        /// </summary>
        public SalesOrderHeaderSalesReasonFactory SalesOrderHeaderSalesReasonFactory
        {
            get
            {
                if (_SalesOrderHeaderSalesReasonFactory == null)
                {
                    _SalesOrderHeaderSalesReasonFactory = SalesOrderHeaderSalesReasonFactory.CreateFactory(this);
                    Factories.Add(_SalesOrderHeaderSalesReasonFactory, typeof(SalesOrderHeaderSalesReason));
                }

                return _SalesOrderHeaderSalesReasonFactory;
            }
        }

        // Get by primary keys
        	public SalesOrderHeaderSalesReason GetSalesOrderHeaderSalesReason(int? salesOrderId, int? salesReasonId)
        	{
        		// Two int? keys in the order salesOrderId, salesReasonId.
        		return this.SalesOrderHeaderSalesReasonFactory.GetEntity(0, salesOrderId, salesReasonId);
        	}
		
		
        	public SalesOrderHeaderSalesReason GetSalesOrderHeaderSalesReason(DbConnector conn, int? salesOrderId, int? salesReasonId)
        	{
        		return this.SalesOrderHeaderSalesReasonFactory.GetEntity(conn, salesOrderId, salesReasonId);
        	}
		
		
        public SalesOrderHeaderSalesReasonList GetSalesOrderHeaderSalesReasonList(SqlWhereClause where)
        {
            return this.SalesOrderHeaderSalesReasonFactory.GetEntities(where);
        }

        public SalesOrderHeaderSalesReasonList GetSalesOrderHeaderSalesReasonList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.SalesOrderHeaderSalesReasonFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public SalesOrderHeaderSalesReason SaveSalesOrderHeaderSalesReason(SalesOrderHeaderSalesReason item)
        {
            return this.SalesOrderHeaderSalesReasonFactory.SaveEntity(item);
        }

        public SalesOrderHeaderSalesReason SaveSalesOrderHeaderSalesReason(DbConnector conn, SalesOrderHeaderSalesReason item)
        {
            return this.SalesOrderHeaderSalesReasonFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Saves unless the item is Deleted.
        /// </summary>
        public SalesOrderHeaderSalesReason ApplySalesOrderHeaderSalesReason(DbConnector conn, SalesOrderHeaderSalesReason item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.SalesOrderHeaderSalesReasonFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveSalesOrderHeaderSalesReason(SalesOrderHeaderSalesReason item)
        {
            return this.SalesOrderHeaderSalesReasonFactory.RemoveEntity(item);
        }

        public bool RemoveSalesOrderHeaderSalesReason(DbConnector conn, SalesOrderHeaderSalesReason item)
        {
            return this.SalesOrderHeaderSalesReasonFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveSalesOrderHeaderSalesReasonList(SalesOrderHeaderSalesReasonList items)
        {
            return this.SalesOrderHeaderSalesReasonFactory.SaveEntities(items);
        }

        #endregion


        #region SalesPerson

        private SalesPersonFactory _SalesPersonFactory = null;

        /// <summary>
        /// Built and registered on first read.
        /// </summary>
        public SalesPersonFactory SalesPersonFactory
        {
            get
            {
                if (_SalesPersonFactory == null)
                {
                    _SalesPersonFactory = SalesPersonFactory.CreateFactory(this);
                    Factories.Add(_SalesPersonFactory, typeof(SalesPerson));
                }

                return _SalesPersonFactory;
            }
        }

        // Get by primary keys
        	public SalesPerson GetSalesPerson(int? businessEntityId)
        	{
        		// Keyed by businessEntityId.
        		return this.SalesPersonFactory.GetEntity(0, businessEntityId);
        	}
		
		
        	public SalesPerson GetSalesPerson(DbConnector conn, int? businessEntityId)
        	{
        		return this.SalesPersonFactory.GetEntity(conn, businessEntityId);
        	}
		
		
        public SalesPersonList GetSalesPersonList(SqlWhereClause where)
        {
            return this.SalesPersonFactory.GetEntities(where);
        }

        public SalesPersonList GetSalesPersonList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.SalesPersonFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public SalesPerson SaveSalesPerson(SalesPerson item)
        {
            return this.SalesPersonFactory.SaveEntity(item);
        }

        public SalesPerson SaveSalesPerson(DbConnector conn, SalesPerson item)
        {
            return this.SalesPersonFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted items pass through.
        /// </summary>
        public SalesPerson ApplySalesPerson(DbConnector conn, SalesPerson item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.SalesPersonFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveSalesPerson(SalesPerson item)
        {
            return this.SalesPersonFactory.RemoveEntity(item);
        }

        public bool RemoveSalesPerson(DbConnector conn, SalesPerson item)
        {
            return this.SalesPersonFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveSalesPersonList(SalesPersonList items)
        {
            return this.SalesPersonFactory.SaveEntities(items);
        }

        #endregion


        #region SalesPersonQuotaHistory

        private SalesPersonQuotaHistoryFactory _SalesPersonQuotaHistoryFactory = null;

        /// <summary>
        /// Created once per manager.
        /// </summary>
        public SalesPersonQuotaHistoryFactory SalesPersonQuotaHistoryFactory
        {
            get
            {
                if (_SalesPersonQuotaHistoryFactory == null)
                {
                    _SalesPersonQuotaHistoryFactory = SalesPersonQuotaHistoryFactory.CreateFactory(this);
                    Factories.Add(_SalesPersonQuotaHistoryFactory, typeof(SalesPersonQuotaHistory));
                }

                return _SalesPersonQuotaHistoryFactory;
            }
        }

        // Get by primary keys
        	public SalesPersonQuotaHistory GetSalesPersonQuotaHistory(int? businessEntityId, DateTime? quotaDate)
        	{
        		// Two-part key in the order int? businessEntityId, DateTime? quotaDate. The date
        		// must match exactly.
        		return this.SalesPersonQuotaHistoryFactory.GetEntity(0, businessEntityId, quotaDate);
        	}
		
		
        	public SalesPersonQuotaHistory GetSalesPersonQuotaHistory(DbConnector conn, int? businessEntityId, DateTime? quotaDate)
        	{
        		return this.SalesPersonQuotaHistoryFactory.GetEntity(conn, businessEntityId, quotaDate);
        	}
		
		
        public SalesPersonQuotaHistoryList GetSalesPersonQuotaHistoryList(SqlWhereClause where)
        {
            return this.SalesPersonQuotaHistoryFactory.GetEntities(where);
        }

        public SalesPersonQuotaHistoryList GetSalesPersonQuotaHistoryList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.SalesPersonQuotaHistoryFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public SalesPersonQuotaHistory SaveSalesPersonQuotaHistory(SalesPersonQuotaHistory item)
        {
            return this.SalesPersonQuotaHistoryFactory.SaveEntity(item);
        }

        public SalesPersonQuotaHistory SaveSalesPersonQuotaHistory(DbConnector conn, SalesPersonQuotaHistory item)
        {
            return this.SalesPersonQuotaHistoryFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// No save for Deleted items.
        /// </summary>
        public SalesPersonQuotaHistory ApplySalesPersonQuotaHistory(DbConnector conn, SalesPersonQuotaHistory item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.SalesPersonQuotaHistoryFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveSalesPersonQuotaHistory(SalesPersonQuotaHistory item)
        {
            return this.SalesPersonQuotaHistoryFactory.RemoveEntity(item);
        }

        public bool RemoveSalesPersonQuotaHistory(DbConnector conn, SalesPersonQuotaHistory item)
        {
            return this.SalesPersonQuotaHistoryFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveSalesPersonQuotaHistoryList(SalesPersonQuotaHistoryList items)
        {
            return this.SalesPersonQuotaHistoryFactory.SaveEntities(items);
        }

        #endregion


        #region SalesReason

        private SalesReasonFactory _SalesReasonFactory = null;

        /// <summary>
        /// Lazily created.
        /// </summary>
        public SalesReasonFactory SalesReasonFactory
        {
            get
            {
                if (_SalesReasonFactory == null)
                {
                    _SalesReasonFactory = SalesReasonFactory.CreateFactory(this);
                    Factories.Add(_SalesReasonFactory, typeof(SalesReason));
                }

                return _SalesReasonFactory;
            }
        }

        // Get by primary keys
        	public SalesReason GetSalesReason(int? salesReasonId)
        	{
        		// Single int? key.
        		return this.SalesReasonFactory.GetEntity(0, salesReasonId);
        	}
		
		
        	public SalesReason GetSalesReason(DbConnector conn, int? salesReasonId)
        	{
        		return this.SalesReasonFactory.GetEntity(conn, salesReasonId);
        	}
		
		
        public SalesReasonList GetSalesReasonList(SqlWhereClause where)
        {
            return this.SalesReasonFactory.GetEntities(where);
        }

        public SalesReasonList GetSalesReasonList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.SalesReasonFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public SalesReason SaveSalesReason(SalesReason item)
        {
            return this.SalesReasonFactory.SaveEntity(item);
        }

        public SalesReason SaveSalesReason(DbConnector conn, SalesReason item)
        {
            return this.SalesReasonFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is returned unchanged.
        /// </summary>
        public SalesReason ApplySalesReason(DbConnector conn, SalesReason item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.SalesReasonFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveSalesReason(SalesReason item)
        {
            return this.SalesReasonFactory.RemoveEntity(item);
        }

        public bool RemoveSalesReason(DbConnector conn, SalesReason item)
        {
            return this.SalesReasonFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveSalesReasonList(SalesReasonList items)
        {
            return this.SalesReasonFactory.SaveEntities(items);
        }

        #endregion


        #region SalesTaxRate

        private SalesTaxRateFactory _SalesTaxRateFactory = null;

        /// <summary>
        /// Built on first access.
        /// </summary>
        public SalesTaxRateFactory SalesTaxRateFactory
        {
            get
            {
                if (_SalesTaxRateFactory == null)
                {
                    _SalesTaxRateFactory = SalesTaxRateFactory.CreateFactory(this);
                    Factories.Add(_SalesTaxRateFactory, typeof(SalesTaxRate));
                }

                return _SalesTaxRateFactory;
            }
        }

        // Get by primary keys
        	public SalesTaxRate GetSalesTaxRate(int? salesTaxRateId)
        	{
        		// Single int? key.
        		return this.SalesTaxRateFactory.GetEntity(0, salesTaxRateId);
        	}
		
		
        	public SalesTaxRate GetSalesTaxRate(DbConnector conn, int? salesTaxRateId)
        	{
        		return this.SalesTaxRateFactory.GetEntity(conn, salesTaxRateId);
        	}
		
		
        public SalesTaxRateList GetSalesTaxRateList(SqlWhereClause where)
        {
            return this.SalesTaxRateFactory.GetEntities(where);
        }

        public SalesTaxRateList GetSalesTaxRateList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.SalesTaxRateFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public SalesTaxRate SaveSalesTaxRate(SalesTaxRate item)
        {
            return this.SalesTaxRateFactory.SaveEntity(item);
        }

        public SalesTaxRate SaveSalesTaxRate(DbConnector conn, SalesTaxRate item)
        {
            return this.SalesTaxRateFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Saves unless the item is Deleted.
        /// </summary>
        public SalesTaxRate ApplySalesTaxRate(DbConnector conn, SalesTaxRate item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.SalesTaxRateFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveSalesTaxRate(SalesTaxRate item)
        {
            return this.SalesTaxRateFactory.RemoveEntity(item);
        }

        public bool RemoveSalesTaxRate(DbConnector conn, SalesTaxRate item)
        {
            return this.SalesTaxRateFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveSalesTaxRateList(SalesTaxRateList items)
        {
            return this.SalesTaxRateFactory.SaveEntities(items);
        }

        #endregion


        #region SalesTerritory

        private SalesTerritoryFactory _SalesTerritoryFactory = null;

        /// <summary>
        /// Created and registered on first read.
        /// </summary>
        public SalesTerritoryFactory SalesTerritoryFactory
        {
            get
            {
                if (_SalesTerritoryFactory == null)
                {
                    _SalesTerritoryFactory = SalesTerritoryFactory.CreateFactory(this);
                    Factories.Add(_SalesTerritoryFactory, typeof(SalesTerritory));
                }

                return _SalesTerritoryFactory;
            }
        }

        // Get by primary keys
        	public SalesTerritory GetSalesTerritory(int? territoryId)
        	{
        		// The key parameter is named territoryId.
        		return this.SalesTerritoryFactory.GetEntity(0, territoryId);
        	}
		
		
        	public SalesTerritory GetSalesTerritory(DbConnector conn, int? territoryId)
        	{
        		return this.SalesTerritoryFactory.GetEntity(conn, territoryId);
        	}
		
		
        public SalesTerritoryList GetSalesTerritoryList(SqlWhereClause where)
        {
            return this.SalesTerritoryFactory.GetEntities(where);
        }

        public SalesTerritoryList GetSalesTerritoryList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.SalesTerritoryFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public SalesTerritory SaveSalesTerritory(SalesTerritory item)
        {
            return this.SalesTerritoryFactory.SaveEntity(item);
        }

        public SalesTerritory SaveSalesTerritory(DbConnector conn, SalesTerritory item)
        {
            return this.SalesTerritoryFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted items pass through.
        /// </summary>
        public SalesTerritory ApplySalesTerritory(DbConnector conn, SalesTerritory item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.SalesTerritoryFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveSalesTerritory(SalesTerritory item)
        {
            return this.SalesTerritoryFactory.RemoveEntity(item);
        }

        public bool RemoveSalesTerritory(DbConnector conn, SalesTerritory item)
        {
            return this.SalesTerritoryFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveSalesTerritoryList(SalesTerritoryList items)
        {
            return this.SalesTerritoryFactory.SaveEntities(items);
        }

        #endregion


        #region SalesTerritoryHistory

        private SalesTerritoryHistoryFactory _SalesTerritoryHistoryFactory = null;

        /// <summary>
        /// Lazily created.
        /// </summary>
        public SalesTerritoryHistoryFactory SalesTerritoryHistoryFactory
        {
            get
            {
                if (_SalesTerritoryHistoryFactory == null)
                {
                    _SalesTerritoryHistoryFactory = SalesTerritoryHistoryFactory.CreateFactory(this);
                    Factories.Add(_SalesTerritoryHistoryFactory, typeof(SalesTerritoryHistory));
                }

                return _SalesTerritoryHistoryFactory;
            }
        }

        // Get by primary keys
        	public SalesTerritoryHistory GetSalesTerritoryHistory(int? businessEntityId, DateTime? startDate, int? territoryId)
        	{
        		// Three-part key in the order int? businessEntityId, DateTime? startDate, int?
        		// territoryId. The two int? values can be swapped without a compile error.
        		return this.SalesTerritoryHistoryFactory.GetEntity(0, businessEntityId, startDate, territoryId);
        	}
		
		
        	public SalesTerritoryHistory GetSalesTerritoryHistory(DbConnector conn, int? businessEntityId, DateTime? startDate, int? territoryId)
        	{
        		return this.SalesTerritoryHistoryFactory.GetEntity(conn, businessEntityId, startDate, territoryId);
        	}
		
		
        public SalesTerritoryHistoryList GetSalesTerritoryHistoryList(SqlWhereClause where)
        {
            return this.SalesTerritoryHistoryFactory.GetEntities(where);
        }

        public SalesTerritoryHistoryList GetSalesTerritoryHistoryList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.SalesTerritoryHistoryFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public SalesTerritoryHistory SaveSalesTerritoryHistory(SalesTerritoryHistory item)
        {
            return this.SalesTerritoryHistoryFactory.SaveEntity(item);
        }

        public SalesTerritoryHistory SaveSalesTerritoryHistory(DbConnector conn, SalesTerritoryHistory item)
        {
            return this.SalesTerritoryHistoryFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// No save for Deleted items.
        /// </summary>
        public SalesTerritoryHistory ApplySalesTerritoryHistory(DbConnector conn, SalesTerritoryHistory item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.SalesTerritoryHistoryFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveSalesTerritoryHistory(SalesTerritoryHistory item)
        {
            return this.SalesTerritoryHistoryFactory.RemoveEntity(item);
        }

        public bool RemoveSalesTerritoryHistory(DbConnector conn, SalesTerritoryHistory item)
        {
            return this.SalesTerritoryHistoryFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveSalesTerritoryHistoryList(SalesTerritoryHistoryList items)
        {
            return this.SalesTerritoryHistoryFactory.SaveEntities(items);
        }

        #endregion


        #region ScrapReason

        private ScrapReasonFactory _ScrapReasonFactory = null;

        /// <summary>
        /// Built once and registered.
        /// </summary>
        public ScrapReasonFactory ScrapReasonFactory
        {
            get
            {
                if (_ScrapReasonFactory == null)
                {
                    _ScrapReasonFactory = ScrapReasonFactory.CreateFactory(this);
                    Factories.Add(_ScrapReasonFactory, typeof(ScrapReason));
                }

                return _ScrapReasonFactory;
            }
        }

        // Get by primary keys
        	public ScrapReason GetScrapReason(short? scrapReasonId)
        	{
        		// The key is a short?.
        		return this.ScrapReasonFactory.GetEntity(0, scrapReasonId);
        	}
		
		
        	public ScrapReason GetScrapReason(DbConnector conn, short? scrapReasonId)
        	{
        		return this.ScrapReasonFactory.GetEntity(conn, scrapReasonId);
        	}
		
		
        public ScrapReasonList GetScrapReasonList(SqlWhereClause where)
        {
            return this.ScrapReasonFactory.GetEntities(where);
        }

        public ScrapReasonList GetScrapReasonList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ScrapReasonFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public ScrapReason SaveScrapReason(ScrapReason item)
        {
            return this.ScrapReasonFactory.SaveEntity(item);
        }

        public ScrapReason SaveScrapReason(DbConnector conn, ScrapReason item)
        {
            return this.ScrapReasonFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is returned as given.
        /// </summary>
        public ScrapReason ApplyScrapReason(DbConnector conn, ScrapReason item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ScrapReasonFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveScrapReason(ScrapReason item)
        {
            return this.ScrapReasonFactory.RemoveEntity(item);
        }

        public bool RemoveScrapReason(DbConnector conn, ScrapReason item)
        {
            return this.ScrapReasonFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveScrapReasonList(ScrapReasonList items)
        {
            return this.ScrapReasonFactory.SaveEntities(items);
        }

        #endregion


        #region Shift

        private ShiftFactory _ShiftFactory = null;

        /// <summary>
        /// Created on first access.
        /// </summary>
        public ShiftFactory ShiftFactory
        {
            get
            {
                if (_ShiftFactory == null)
                {
                    _ShiftFactory = ShiftFactory.CreateFactory(this);
                    Factories.Add(_ShiftFactory, typeof(Shift));
                }

                return _ShiftFactory;
            }
        }

        // Get by primary keys
        	public Shift GetShift(byte? shiftId)
        	{
        		// The key is a byte?, which only covers 0 to 255. EmployeeDepartmentHistory uses
        		// the same type for shiftId.
        		return this.ShiftFactory.GetEntity(0, shiftId);
        	}
		
		
        	public Shift GetShift(DbConnector conn, byte? shiftId)
        	{
        		return this.ShiftFactory.GetEntity(conn, shiftId);
        	}
		
		
        public ShiftList GetShiftList(SqlWhereClause where)
        {
            return this.ShiftFactory.GetEntities(where);
        }

        public ShiftList GetShiftList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ShiftFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public Shift SaveShift(Shift item)
        {
            return this.ShiftFactory.SaveEntity(item);
        }

        public Shift SaveShift(DbConnector conn, Shift item)
        {
            return this.ShiftFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Saves unless the item is Deleted.
        /// </summary>
        public Shift ApplyShift(DbConnector conn, Shift item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ShiftFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveShift(Shift item)
        {
            return this.ShiftFactory.RemoveEntity(item);
        }

        public bool RemoveShift(DbConnector conn, Shift item)
        {
            return this.ShiftFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveShiftList(ShiftList items)
        {
            return this.ShiftFactory.SaveEntities(items);
        }

        #endregion


        #region ShipMethod

        private ShipMethodFactory _ShipMethodFactory = null;

        /// <summary>
        /// Lazily created and registered.
        /// </summary>
        public ShipMethodFactory ShipMethodFactory
        {
            get
            {
                if (_ShipMethodFactory == null)
                {
                    _ShipMethodFactory = ShipMethodFactory.CreateFactory(this);
                    Factories.Add(_ShipMethodFactory, typeof(ShipMethod));
                }

                return _ShipMethodFactory;
            }
        }

        // Get by primary keys
        	public ShipMethod GetShipMethod(int? shipMethodId)
        	{
        		// Single int? key.
        		return this.ShipMethodFactory.GetEntity(0, shipMethodId);
        	}
		
		
        	public ShipMethod GetShipMethod(DbConnector conn, int? shipMethodId)
        	{
        		return this.ShipMethodFactory.GetEntity(conn, shipMethodId);
        	}
		
		
        public ShipMethodList GetShipMethodList(SqlWhereClause where)
        {
            return this.ShipMethodFactory.GetEntities(where);
        }

        public ShipMethodList GetShipMethodList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ShipMethodFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public ShipMethod SaveShipMethod(ShipMethod item)
        {
            return this.ShipMethodFactory.SaveEntity(item);
        }

        public ShipMethod SaveShipMethod(DbConnector conn, ShipMethod item)
        {
            return this.ShipMethodFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted items pass through.
        /// </summary>
        public ShipMethod ApplyShipMethod(DbConnector conn, ShipMethod item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ShipMethodFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveShipMethod(ShipMethod item)
        {
            return this.ShipMethodFactory.RemoveEntity(item);
        }

        public bool RemoveShipMethod(DbConnector conn, ShipMethod item)
        {
            return this.ShipMethodFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveShipMethodList(ShipMethodList items)
        {
            return this.ShipMethodFactory.SaveEntities(items);
        }

        #endregion


        #region ShoppingCartItem

        private ShoppingCartItemFactory _ShoppingCartItemFactory = null;

        /// <summary>
        /// Built on first read.
        /// </summary>
        public ShoppingCartItemFactory ShoppingCartItemFactory
        {
            get
            {
                if (_ShoppingCartItemFactory == null)
                {
                    _ShoppingCartItemFactory = ShoppingCartItemFactory.CreateFactory(this);
                    Factories.Add(_ShoppingCartItemFactory, typeof(ShoppingCartItem));
                }

                return _ShoppingCartItemFactory;
            }
        }

        // Get by primary keys
        	public ShoppingCartItem GetShoppingCartItem(int? shoppingCartItemId)
        	{
        		// Single int? key.
        		return this.ShoppingCartItemFactory.GetEntity(0, shoppingCartItemId);
        	}
		
		
        	public ShoppingCartItem GetShoppingCartItem(DbConnector conn, int? shoppingCartItemId)
        	{
        		return this.ShoppingCartItemFactory.GetEntity(conn, shoppingCartItemId);
        	}
		
		
        public ShoppingCartItemList GetShoppingCartItemList(SqlWhereClause where)
        {
            return this.ShoppingCartItemFactory.GetEntities(where);
        }

        public ShoppingCartItemList GetShoppingCartItemList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.ShoppingCartItemFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public ShoppingCartItem SaveShoppingCartItem(ShoppingCartItem item)
        {
            return this.ShoppingCartItemFactory.SaveEntity(item);
        }

        public ShoppingCartItem SaveShoppingCartItem(DbConnector conn, ShoppingCartItem item)
        {
            return this.ShoppingCartItemFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// No save for Deleted items.
        /// </summary>
        public ShoppingCartItem ApplyShoppingCartItem(DbConnector conn, ShoppingCartItem item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.ShoppingCartItemFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveShoppingCartItem(ShoppingCartItem item)
        {
            return this.ShoppingCartItemFactory.RemoveEntity(item);
        }

        public bool RemoveShoppingCartItem(DbConnector conn, ShoppingCartItem item)
        {
            return this.ShoppingCartItemFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveShoppingCartItemList(ShoppingCartItemList items)
        {
            return this.ShoppingCartItemFactory.SaveEntities(items);
        }

        #endregion


        #region SpecialOffer

        private SpecialOfferFactory _SpecialOfferFactory = null;

        /// <summary>
        /// Created once per manager.
        /// </summary>
        public SpecialOfferFactory SpecialOfferFactory
        {
            get
            {
                if (_SpecialOfferFactory == null)
                {
                    _SpecialOfferFactory = SpecialOfferFactory.CreateFactory(this);
                    Factories.Add(_SpecialOfferFactory, typeof(SpecialOffer));
                }

                return _SpecialOfferFactory;
            }
        }

        // Get by primary keys
        	public SpecialOffer GetSpecialOffer(int? specialOfferId)
        	{
        		// Single int? key.
        		return this.SpecialOfferFactory.GetEntity(0, specialOfferId);
        	}
		
		
        	public SpecialOffer GetSpecialOffer(DbConnector conn, int? specialOfferId)
        	{
        		return this.SpecialOfferFactory.GetEntity(conn, specialOfferId);
        	}
		
		
        public SpecialOfferList GetSpecialOfferList(SqlWhereClause where)
        {
            return this.SpecialOfferFactory.GetEntities(where);
        }

        public SpecialOfferList GetSpecialOfferList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.SpecialOfferFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public SpecialOffer SaveSpecialOffer(SpecialOffer item)
        {
            return this.SpecialOfferFactory.SaveEntity(item);
        }

        public SpecialOffer SaveSpecialOffer(DbConnector conn, SpecialOffer item)
        {
            return this.SpecialOfferFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is returned unchanged.
        /// </summary>
        public SpecialOffer ApplySpecialOffer(DbConnector conn, SpecialOffer item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.SpecialOfferFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveSpecialOffer(SpecialOffer item)
        {
            return this.SpecialOfferFactory.RemoveEntity(item);
        }

        public bool RemoveSpecialOffer(DbConnector conn, SpecialOffer item)
        {
            return this.SpecialOfferFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveSpecialOfferList(SpecialOfferList items)
        {
            return this.SpecialOfferFactory.SaveEntities(items);
        }

        #endregion


        #region SpecialOfferProduct

        private SpecialOfferProductFactory _SpecialOfferProductFactory = null;

        /// <summary>
        /// Lazily created.
        /// </summary>
        public SpecialOfferProductFactory SpecialOfferProductFactory
        {
            get
            {
                if (_SpecialOfferProductFactory == null)
                {
                    _SpecialOfferProductFactory = SpecialOfferProductFactory.CreateFactory(this);
                    Factories.Add(_SpecialOfferProductFactory, typeof(SpecialOfferProduct));
                }

                return _SpecialOfferProductFactory;
            }
        }

        // Get by primary keys
        	public SpecialOfferProduct GetSpecialOfferProduct(int? specialOfferId, int? productId)
        	{
        		// Two int? keys in the order specialOfferId, productId.
        		return this.SpecialOfferProductFactory.GetEntity(0, specialOfferId, productId);
        	}
		
		
        	public SpecialOfferProduct GetSpecialOfferProduct(DbConnector conn, int? specialOfferId, int? productId)
        	{
        		return this.SpecialOfferProductFactory.GetEntity(conn, specialOfferId, productId);
        	}
		
		
        public SpecialOfferProductList GetSpecialOfferProductList(SqlWhereClause where)
        {
            return this.SpecialOfferProductFactory.GetEntities(where);
        }

        public SpecialOfferProductList GetSpecialOfferProductList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.SpecialOfferProductFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public SpecialOfferProduct SaveSpecialOfferProduct(SpecialOfferProduct item)
        {
            return this.SpecialOfferProductFactory.SaveEntity(item);
        }

        public SpecialOfferProduct SaveSpecialOfferProduct(DbConnector conn, SpecialOfferProduct item)
        {
            return this.SpecialOfferProductFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Saves unless the item is Deleted.
        /// </summary>
        public SpecialOfferProduct ApplySpecialOfferProduct(DbConnector conn, SpecialOfferProduct item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.SpecialOfferProductFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveSpecialOfferProduct(SpecialOfferProduct item)
        {
            return this.SpecialOfferProductFactory.RemoveEntity(item);
        }

        public bool RemoveSpecialOfferProduct(DbConnector conn, SpecialOfferProduct item)
        {
            return this.SpecialOfferProductFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveSpecialOfferProductList(SpecialOfferProductList items)
        {
            return this.SpecialOfferProductFactory.SaveEntities(items);
        }

        #endregion


        #region StateProvince

        private StateProvinceFactory _StateProvinceFactory = null;

        /// <summary>
        /// Built and registered on first access.
        /// </summary>
        public StateProvinceFactory StateProvinceFactory
        {
            get
            {
                if (_StateProvinceFactory == null)
                {
                    _StateProvinceFactory = StateProvinceFactory.CreateFactory(this);
                    Factories.Add(_StateProvinceFactory, typeof(StateProvince));
                }

                return _StateProvinceFactory;
            }
        }

        // Get by primary keys
        	public StateProvince GetStateProvince(int? stateProvinceId)
        	{
        		// Single int? key.
        		return this.StateProvinceFactory.GetEntity(0, stateProvinceId);
        	}
		
		
        	public StateProvince GetStateProvince(DbConnector conn, int? stateProvinceId)
        	{
        		return this.StateProvinceFactory.GetEntity(conn, stateProvinceId);
        	}
		
		
        public StateProvinceList GetStateProvinceList(SqlWhereClause where)
        {
            return this.StateProvinceFactory.GetEntities(where);
        }

        public StateProvinceList GetStateProvinceList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.StateProvinceFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public StateProvince SaveStateProvince(StateProvince item)
        {
            return this.StateProvinceFactory.SaveEntity(item);
        }

        public StateProvince SaveStateProvince(DbConnector conn, StateProvince item)
        {
            return this.StateProvinceFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted items pass through.
        /// </summary>
        public StateProvince ApplyStateProvince(DbConnector conn, StateProvince item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.StateProvinceFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveStateProvince(StateProvince item)
        {
            return this.StateProvinceFactory.RemoveEntity(item);
        }

        public bool RemoveStateProvince(DbConnector conn, StateProvince item)
        {
            return this.StateProvinceFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveStateProvinceList(StateProvinceList items)
        {
            return this.StateProvinceFactory.SaveEntities(items);
        }

        #endregion


        #region Store

        private StoreFactory _StoreFactory = null;

        /// <summary>
        /// Created on first read.
        /// </summary>
        public StoreFactory StoreFactory
        {
            get
            {
                if (_StoreFactory == null)
                {
                    _StoreFactory = StoreFactory.CreateFactory(this);
                    Factories.Add(_StoreFactory, typeof(Store));
                }

                return _StoreFactory;
            }
        }

        // Get by primary keys
        	public Store GetStore(int? businessEntityId)
        	{
        		// Keyed by businessEntityId.
        		return this.StoreFactory.GetEntity(0, businessEntityId);
        	}
		
		
        	public Store GetStore(DbConnector conn, int? businessEntityId)
        	{
        		return this.StoreFactory.GetEntity(conn, businessEntityId);
        	}
		
		
        public StoreList GetStoreList(SqlWhereClause where)
        {
            return this.StoreFactory.GetEntities(where);
        }

        public StoreList GetStoreList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.StoreFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public Store SaveStore(Store item)
        {
            return this.StoreFactory.SaveEntity(item);
        }

        public Store SaveStore(DbConnector conn, Store item)
        {
            return this.StoreFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// No save for Deleted items.
        /// </summary>
        public Store ApplyStore(DbConnector conn, Store item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.StoreFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveStore(Store item)
        {
            return this.StoreFactory.RemoveEntity(item);
        }

        public bool RemoveStore(DbConnector conn, Store item)
        {
            return this.StoreFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveStoreList(StoreList items)
        {
            return this.StoreFactory.SaveEntities(items);
        }

        #endregion


        #region TransactionHistory

        private TransactionHistoryFactory _TransactionHistoryFactory = null;

        /// <summary>
        /// Lazily created.
        /// </summary>
        public TransactionHistoryFactory TransactionHistoryFactory
        {
            get
            {
                if (_TransactionHistoryFactory == null)
                {
                    _TransactionHistoryFactory = TransactionHistoryFactory.CreateFactory(this);
                    Factories.Add(_TransactionHistoryFactory, typeof(TransactionHistory));
                }

                return _TransactionHistoryFactory;
            }
        }

        // Get by primary keys
        	public TransactionHistory GetTransactionHistory(int? transactionId)
        	{
        		// Single int? key.
        		return this.TransactionHistoryFactory.GetEntity(0, transactionId);
        	}
		
		
        	public TransactionHistory GetTransactionHistory(DbConnector conn, int? transactionId)
        	{
        		return this.TransactionHistoryFactory.GetEntity(conn, transactionId);
        	}
		
		
        public TransactionHistoryList GetTransactionHistoryList(SqlWhereClause where)
        {
            return this.TransactionHistoryFactory.GetEntities(where);
        }

        public TransactionHistoryList GetTransactionHistoryList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.TransactionHistoryFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public TransactionHistory SaveTransactionHistory(TransactionHistory item)
        {
            return this.TransactionHistoryFactory.SaveEntity(item);
        }

        public TransactionHistory SaveTransactionHistory(DbConnector conn, TransactionHistory item)
        {
            return this.TransactionHistoryFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is returned as given.
        /// </summary>
        public TransactionHistory ApplyTransactionHistory(DbConnector conn, TransactionHistory item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.TransactionHistoryFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveTransactionHistory(TransactionHistory item)
        {
            return this.TransactionHistoryFactory.RemoveEntity(item);
        }

        public bool RemoveTransactionHistory(DbConnector conn, TransactionHistory item)
        {
            return this.TransactionHistoryFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveTransactionHistoryList(TransactionHistoryList items)
        {
            return this.TransactionHistoryFactory.SaveEntities(items);
        }

        #endregion


        #region TransactionHistoryArchive

        private TransactionHistoryArchiveFactory _TransactionHistoryArchiveFactory = null;

        /// <summary>
        /// Built once and registered.
        /// </summary>
        public TransactionHistoryArchiveFactory TransactionHistoryArchiveFactory
        {
            get
            {
                if (_TransactionHistoryArchiveFactory == null)
                {
                    _TransactionHistoryArchiveFactory = TransactionHistoryArchiveFactory.CreateFactory(this);
                    Factories.Add(_TransactionHistoryArchiveFactory, typeof(TransactionHistoryArchive));
                }

                return _TransactionHistoryArchiveFactory;
            }
        }

        // Get by primary keys
        	public TransactionHistoryArchive GetTransactionHistoryArchive(int? transactionId)
        	{
        		// Keyed by transactionId, like TransactionHistory, but the lookup goes through a
        		// separate factory.
        		return this.TransactionHistoryArchiveFactory.GetEntity(0, transactionId);
        	}
		
		
        	public TransactionHistoryArchive GetTransactionHistoryArchive(DbConnector conn, int? transactionId)
        	{
        		return this.TransactionHistoryArchiveFactory.GetEntity(conn, transactionId);
        	}
		
		
        public TransactionHistoryArchiveList GetTransactionHistoryArchiveList(SqlWhereClause where)
        {
            return this.TransactionHistoryArchiveFactory.GetEntities(where);
        }

        public TransactionHistoryArchiveList GetTransactionHistoryArchiveList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.TransactionHistoryArchiveFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public TransactionHistoryArchive SaveTransactionHistoryArchive(TransactionHistoryArchive item)
        {
            return this.TransactionHistoryArchiveFactory.SaveEntity(item);
        }

        public TransactionHistoryArchive SaveTransactionHistoryArchive(DbConnector conn, TransactionHistoryArchive item)
        {
            return this.TransactionHistoryArchiveFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Saves unless the item is Deleted.
        /// </summary>
        public TransactionHistoryArchive ApplyTransactionHistoryArchive(DbConnector conn, TransactionHistoryArchive item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.TransactionHistoryArchiveFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveTransactionHistoryArchive(TransactionHistoryArchive item)
        {
            return this.TransactionHistoryArchiveFactory.RemoveEntity(item);
        }

        public bool RemoveTransactionHistoryArchive(DbConnector conn, TransactionHistoryArchive item)
        {
            return this.TransactionHistoryArchiveFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveTransactionHistoryArchiveList(TransactionHistoryArchiveList items)
        {
            return this.TransactionHistoryArchiveFactory.SaveEntities(items);
        }

        #endregion


        #region UnitMeasure

        private UnitMeasureFactory _UnitMeasureFactory = null;

        /// <summary>
        /// Created on first access.
        /// </summary>
        public UnitMeasureFactory UnitMeasureFactory
        {
            get
            {
                if (_UnitMeasureFactory == null)
                {
                    _UnitMeasureFactory = UnitMeasureFactory.CreateFactory(this);
                    Factories.Add(_UnitMeasureFactory, typeof(UnitMeasure));
                }

                return _UnitMeasureFactory;
            }
        }

        // Get by primary keys
        	public UnitMeasure GetUnitMeasure(string unitMeasureCode)
        	{
        		// The key is a string code.
        		return this.UnitMeasureFactory.GetEntity(0, unitMeasureCode);
        	}
		
		
        	public UnitMeasure GetUnitMeasure(DbConnector conn, string unitMeasureCode)
        	{
        		return this.UnitMeasureFactory.GetEntity(conn, unitMeasureCode);
        	}
		
		
        public UnitMeasureList GetUnitMeasureList(SqlWhereClause where)
        {
            return this.UnitMeasureFactory.GetEntities(where);
        }

        public UnitMeasureList GetUnitMeasureList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.UnitMeasureFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public UnitMeasure SaveUnitMeasure(UnitMeasure item)
        {
            return this.UnitMeasureFactory.SaveEntity(item);
        }

        public UnitMeasure SaveUnitMeasure(DbConnector conn, UnitMeasure item)
        {
            return this.UnitMeasureFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted items pass through.
        /// </summary>
        public UnitMeasure ApplyUnitMeasure(DbConnector conn, UnitMeasure item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.UnitMeasureFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveUnitMeasure(UnitMeasure item)
        {
            return this.UnitMeasureFactory.RemoveEntity(item);
        }

        public bool RemoveUnitMeasure(DbConnector conn, UnitMeasure item)
        {
            return this.UnitMeasureFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveUnitMeasureList(UnitMeasureList items)
        {
            return this.UnitMeasureFactory.SaveEntities(items);
        }

        #endregion


        #region Vendor

        private VendorFactory _VendorFactory = null;

        /// <summary>
        /// Lazily created and registered.
        /// </summary>
        public VendorFactory VendorFactory
        {
            get
            {
                if (_VendorFactory == null)
                {
                    _VendorFactory = VendorFactory.CreateFactory(this);
                    Factories.Add(_VendorFactory, typeof(Vendor));
                }

                return _VendorFactory;
            }
        }

        // Get by primary keys
        	public Vendor GetVendor(int? businessEntityId)
        	{
        		// Keyed by businessEntityId.
        		return this.VendorFactory.GetEntity(0, businessEntityId);
        	}
		
		
        	public Vendor GetVendor(DbConnector conn, int? businessEntityId)
        	{
        		return this.VendorFactory.GetEntity(conn, businessEntityId);
        	}
		
		
        public VendorList GetVendorList(SqlWhereClause where)
        {
            return this.VendorFactory.GetEntities(where);
        }

        public VendorList GetVendorList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.VendorFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public Vendor SaveVendor(Vendor item)
        {
            return this.VendorFactory.SaveEntity(item);
        }

        public Vendor SaveVendor(DbConnector conn, Vendor item)
        {
            return this.VendorFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// No save for Deleted items.
        /// </summary>
        public Vendor ApplyVendor(DbConnector conn, Vendor item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.VendorFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveVendor(Vendor item)
        {
            return this.VendorFactory.RemoveEntity(item);
        }

        public bool RemoveVendor(DbConnector conn, Vendor item)
        {
            return this.VendorFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveVendorList(VendorList items)
        {
            return this.VendorFactory.SaveEntities(items);
        }

        #endregion


        #region WorkOrder

        private WorkOrderFactory _WorkOrderFactory = null;

        /// <summary>
        /// Built on first read.
        /// </summary>
        public WorkOrderFactory WorkOrderFactory
        {
            get
            {
                if (_WorkOrderFactory == null)
                {
                    _WorkOrderFactory = WorkOrderFactory.CreateFactory(this);
                    Factories.Add(_WorkOrderFactory, typeof(WorkOrder));
                }

                return _WorkOrderFactory;
            }
        }

        // Get by primary keys
        	public WorkOrder GetWorkOrder(int? workOrderId)
        	{
        		// Single int? key.
        		return this.WorkOrderFactory.GetEntity(0, workOrderId);
        	}
		
		
        	public WorkOrder GetWorkOrder(DbConnector conn, int? workOrderId)
        	{
        		return this.WorkOrderFactory.GetEntity(conn, workOrderId);
        	}
		
		
        public WorkOrderList GetWorkOrderList(SqlWhereClause where)
        {
            return this.WorkOrderFactory.GetEntities(where);
        }

        public WorkOrderList GetWorkOrderList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.WorkOrderFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public WorkOrder SaveWorkOrder(WorkOrder item)
        {
            return this.WorkOrderFactory.SaveEntity(item);
        }

        public WorkOrder SaveWorkOrder(DbConnector conn, WorkOrder item)
        {
            return this.WorkOrderFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Deleted is returned unchanged.
        /// </summary>
        public WorkOrder ApplyWorkOrder(DbConnector conn, WorkOrder item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.WorkOrderFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveWorkOrder(WorkOrder item)
        {
            return this.WorkOrderFactory.RemoveEntity(item);
        }

        public bool RemoveWorkOrder(DbConnector conn, WorkOrder item)
        {
            return this.WorkOrderFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveWorkOrderList(WorkOrderList items)
        {
            return this.WorkOrderFactory.SaveEntities(items);
        }

        #endregion


        #region WorkOrderRouting

        private WorkOrderRoutingFactory _WorkOrderRoutingFactory = null;

        /// <summary>
        /// Created once per manager and registered under typeof(WorkOrderRouting).
        /// </summary>
        public WorkOrderRoutingFactory WorkOrderRoutingFactory
        {
            get
            {
                if (_WorkOrderRoutingFactory == null)
                {
                    _WorkOrderRoutingFactory = WorkOrderRoutingFactory.CreateFactory(this);
                    Factories.Add(_WorkOrderRoutingFactory, typeof(WorkOrderRouting));
                }

                return _WorkOrderRoutingFactory;
            }
        }

        // Get by primary keys
        	public WorkOrderRouting GetWorkOrderRouting(int? workOrderId, int? productId, short? operationSequence)
        	{
        		// Three-part key in the order int? workOrderId, int? productId, short?
        		// operationSequence.
        		return this.WorkOrderRoutingFactory.GetEntity(0, workOrderId, productId, operationSequence);
        	}
		
		
        	public WorkOrderRouting GetWorkOrderRouting(DbConnector conn, int? workOrderId, int? productId, short? operationSequence)
        	{
        		return this.WorkOrderRoutingFactory.GetEntity(conn, workOrderId, productId, operationSequence);
        	}
		
		
        public WorkOrderRoutingList GetWorkOrderRoutingList(SqlWhereClause where)
        {
            return this.WorkOrderRoutingFactory.GetEntities(where);
        }

        public WorkOrderRoutingList GetWorkOrderRoutingList()
        {
            SqlWhereClause where = new SqlWhereClause();
            return this.WorkOrderRoutingFactory.GetEntities(where);
        }

        /// <summary>
        /// Inserts if EntityState is New,
        /// Updates if Persisted(Persisted data now replaces the arg parameter object),
        /// unless the changes are rejected,
        /// In errors the returned instance is not Persisted.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The persisted object (the new object if it was persisted)</returns>
        public WorkOrderRouting SaveWorkOrderRouting(WorkOrderRouting item)
        {
            return this.WorkOrderRoutingFactory.SaveEntity(item);
        }

        public WorkOrderRouting SaveWorkOrderRouting(DbConnector conn, WorkOrderRouting item)
        {
            return this.WorkOrderRoutingFactory.SaveEntity(conn, item);
        }

        /// <summary>
        /// Saves unless the item is Deleted. Removal needs RemoveWorkOrderRouting.
        /// </summary>
        public WorkOrderRouting ApplyWorkOrderRouting(DbConnector conn, WorkOrderRouting item)
        {
            if (item.EntityState != EntityState.Deleted)
                return this.WorkOrderRoutingFactory.SaveEntity(conn, item);
            else
                return item;
        }

        public bool RemoveWorkOrderRouting(WorkOrderRouting item)
        {
            return this.WorkOrderRoutingFactory.RemoveEntity(item);
        }

        public bool RemoveWorkOrderRouting(DbConnector conn, WorkOrderRouting item)
        {
            return this.WorkOrderRoutingFactory.RemoveEntity(conn, item);
        }

        /// <summary>
        /// Saves (applies) each one according to it's state and returns the count of persisted.
        /// Unless the changes are rejected.
        /// Calling saveChanges of the contained items.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public int SaveWorkOrderRoutingList(WorkOrderRoutingList items)
        {
            return this.WorkOrderRoutingFactory.SaveEntities(items);
        }

        #endregion


   }
		
}
