/*
 * Declares the service contract. It holds GetData and GetDataUsingDataContract, then four
 * operations of one shape for each entity: Get by the entity's key values, Get…List by a
 * SqlWhereClause, Save taking and returning the entity, and Remove taking the entity and returning
 * a bool. The key parameters fix each entity's key types and, for composite keys, their order.
 * Every method carries OperationContract, so all are exposed. Each name must stay unique, because
 * the contract allows no overloads without explicit operation names.
 */
using System.ServiceModel;
using Zalvalin.Basics;

namespace ElnoZa
{
    /// <summary>
    /// The contract of ElnoZaService: GetData, GetDataUsingDataContract and get, list, save and
    /// remove for each entity, as the service client (005) calls them (default actions
    /// http://tempuri.org/IElnoZaService/&lt;operation&gt;).
    /// </summary>
    [ServiceContract]
    public interface IElnoZaService
    {
        /// <summary>
        /// Store, Vendor, SalesPerson, Employee, Password and Person are all fetched by a single
        /// int named businessEntityId. Parameter names become element names in the request body, so
        /// renaming one breaks clients built against the old contract.
        /// </summary>
        [OperationContract]
        Store GetStore(int businessEntityId);

        /// <summary>
        /// The @ only marks where as a verbatim identifier; the parameter is named where in the
        /// message. The filter travels as a SqlWhereClause object, so that type has to be
        /// serializable for any list call to work.
        /// </summary>
        [OperationContract]
        StoreList GetStoreList(SqlWhereClause @where);

        /// <summary>
        /// A client gets back a newly deserialized Store, not the object it sent, so values set on
        /// the server reach the caller only through this return value.
        /// </summary>
        [OperationContract]
        Store SaveStore(Store item);

        /// <summary>
        /// The whole entity is sent for removal, not just its key, and the answer is only a bool.
        /// </summary>
        [OperationContract]
        bool RemoveStore(Store item);

        /// <summary>
        /// TransactionHistory and TransactionHistoryArchive share one key shape, a single int
        /// transactionId, yet have separate operations and types.
        /// </summary>
        [OperationContract]
        TransactionHistory GetTransactionHistory(int transactionId);

        /// <summary>
        /// The list result is its own collection type, TransactionHistoryList, rather than an
        /// array, and it has to be a collection the serializer can recreate on the client.
        /// </summary>
        [OperationContract]
        TransactionHistoryList GetTransactionHistoryList(SqlWhereClause @where);

        [OperationContract]
        TransactionHistory SaveTransactionHistory(TransactionHistory item);

        /// <summary>
        /// Remove takes a TransactionHistory, not a transactionId, so the caller first needs an
        /// entity, for instance one from GetTransactionHistory.
        /// </summary>
        [OperationContract]
        bool RemoveTransactionHistory(TransactionHistory item);

        [OperationContract]
        TransactionHistoryArchive GetTransactionHistoryArchive(int transactionId);

        [OperationContract]
        TransactionHistoryArchiveList GetTransactionHistoryArchiveList(SqlWhereClause @where);

        [OperationContract]
        TransactionHistoryArchive SaveTransactionHistoryArchive(TransactionHistoryArchive item);

        [OperationContract]
        bool RemoveTransactionHistoryArchive(TransactionHistoryArchive item);

        /// <summary>
        /// UnitMeasure is keyed by a string code; since string is a reference type, the key may
        /// also be sent as null.
        /// </summary>
        [OperationContract]
        UnitMeasure GetUnitMeasure(string unitMeasureCode);

        /// <summary>
        /// Each list operation returns its own collection type, here UnitMeasureList, rather than a
        /// plain array.
        /// </summary>
        [OperationContract]
        UnitMeasureList GetUnitMeasureList(SqlWhereClause @where);

        /// <summary>
        /// Every Save and Remove names its argument item, and that name is what the message element
        /// carries.
        /// </summary>
        [OperationContract]
        UnitMeasure SaveUnitMeasure(UnitMeasure item);

        [OperationContract]
        bool RemoveUnitMeasure(UnitMeasure item);

        /// <summary>
        /// Vendor repeats the Store pattern: the same key parameter and the same four operations.
        /// </summary>
        [OperationContract]
        Vendor GetVendor(int businessEntityId);

        [OperationContract]
        VendorList GetVendorList(SqlWhereClause @where);

        [OperationContract]
        Vendor SaveVendor(Vendor item);

        [OperationContract]
        bool RemoveVendor(Vendor item);

        /// <summary>
        /// WorkOrder's own key is a single int, and the same value is also the first part of
        /// WorkOrderRouting's key below.
        /// </summary>
        [OperationContract]
        WorkOrder GetWorkOrder(int workOrderId);

        [OperationContract]
        WorkOrderList GetWorkOrderList(SqlWhereClause @where);

        [OperationContract]
        WorkOrder SaveWorkOrder(WorkOrder item);

        [OperationContract]
        bool RemoveWorkOrder(WorkOrder item);

        /// <summary>
        /// Routing steps need three values in this order: work order id, product id, and an
        /// operation sequence typed short, so an int variable needs an explicit cast before it can
        /// be passed.
        /// </summary>
        [OperationContract]
        WorkOrderRouting GetWorkOrderRouting(int workOrderId, int productId, short operationSequence);

        [OperationContract]
        WorkOrderRoutingList GetWorkOrderRoutingList(SqlWhereClause @where);

        [OperationContract]
        WorkOrderRouting SaveWorkOrderRouting(WorkOrderRouting item);

        [OperationContract]
        bool RemoveWorkOrderRouting(WorkOrderRouting item);

        /// <summary>
        /// The only operation that deals in plain values alone: an int goes in and a string comes
        /// out.
        /// </summary>
        [OperationContract]
        string GetData(int value);

        /// <summary>
        /// The single operation built on CompositeType, whose two members travel both ways; unlike
        /// the entity operations it has no key or list form.
        /// </summary>
        [OperationContract]
        CompositeType GetDataUsingDataContract(CompositeType composite);

        [OperationContract]
        ProductCategory GetProductCategory(int productCategoryId);

        [OperationContract]
        ProductCategoryList GetProductCategoryList(SqlWhereClause @where);

        [OperationContract]
        ProductCategory SaveProductCategory(ProductCategory item);

        [OperationContract]
        bool RemoveProductCategory(ProductCategory item);

        /// <summary>
        /// A DateTime is part of the key here, after productId; ProductListPriceHistory below uses
        /// the same two-part shape.
        /// </summary>
        [OperationContract]
        ProductCostHistory GetProductCostHistory(int productId, System.DateTime startDate);

        [OperationContract]
        ProductCostHistoryList GetProductCostHistoryList(SqlWhereClause @where);

        [OperationContract]
        ProductCostHistory SaveProductCostHistory(ProductCostHistory item);

        [OperationContract]
        bool RemoveProductCostHistory(ProductCostHistory item);

        /// <summary>
        /// ProductDescription, ProductModel, ProductPhoto, ProductReview and ProductSubcategory are
        /// each keyed by one int.
        /// </summary>
        [OperationContract]
        ProductDescription GetProductDescription(int productDescriptionId);

        [OperationContract]
        ProductDescriptionList GetProductDescriptionList(SqlWhereClause @where);

        [OperationContract]
        ProductDescription SaveProductDescription(ProductDescription item);

        [OperationContract]
        bool RemoveProductDescription(ProductDescription item);

        /// <summary>
        /// The key mixes an int productId with a string documentNode, and that string alone is the
        /// key of Document.
        /// </summary>
        [OperationContract]
        ProductDocument GetProductDocument(int productId, string documentNode);

        [OperationContract]
        ProductDocumentList GetProductDocumentList(SqlWhereClause @where);

        [OperationContract]
        ProductDocument SaveProductDocument(ProductDocument item);

        [OperationContract]
        bool RemoveProductDocument(ProductDocument item);

        /// <summary>
        /// locationId is typed short here as in GetLocation, so a location id must fit in a short,
        /// at most 32767.
        /// </summary>
        [OperationContract]
        ProductInventory GetProductInventory(int productId, short locationId);

        [OperationContract]
        ProductInventoryList GetProductInventoryList(SqlWhereClause @where);

        [OperationContract]
        ProductInventory SaveProductInventory(ProductInventory item);

        [OperationContract]
        bool RemoveProductInventory(ProductInventory item);

        /// <summary>
        /// Same key shape as GetProductCostHistory, yet a distinct entity, so the two Get calls are
        /// not interchangeable.
        /// </summary>
        [OperationContract]
        ProductListPriceHistory GetProductListPriceHistory(int productId, System.DateTime startDate);

        [OperationContract]
        ProductListPriceHistoryList GetProductListPriceHistoryList(SqlWhereClause @where);

        [OperationContract]
        ProductListPriceHistory SaveProductListPriceHistory(ProductListPriceHistory item);

        [OperationContract]
        bool RemoveProductListPriceHistory(ProductListPriceHistory item);

        /// <summary>
        /// ProductModel's int key is also the first part of the ProductModelIllustration and
        /// ProductModelProductDescriptionCulture keys.
        /// </summary>
        [OperationContract]
        ProductModel GetProductModel(int productModelId);

        [OperationContract]
        ProductModelList GetProductModelList(SqlWhereClause @where);

        [OperationContract]
        ProductModel SaveProductModel(ProductModel item);

        [OperationContract]
        bool RemoveProductModel(ProductModel item);

        /// <summary>
        /// Two ints, model id first and illustration id second; swapping them still compiles,
        /// because both are int.
        /// </summary>
        [OperationContract]
        ProductModelIllustration GetProductModelIllustration(int productModelId, int illustrationId);

        [OperationContract]
        ProductModelIllustrationList GetProductModelIllustrationList(SqlWhereClause @where);

        [OperationContract]
        ProductModelIllustration SaveProductModelIllustration(ProductModelIllustration item);

        [OperationContract]
        bool RemoveProductModelIllustration(ProductModelIllustration item);

        /// <summary>
        /// A three-part key: two ints and then a string cultureId, the same type that GetCulture
        /// takes as its sole key.
        /// </summary>
        [OperationContract]
        ProductModelProductDescriptionCulture GetProductModelProductDescriptionCulture(int productModelId, int productDescriptionId, string cultureId);

        [OperationContract]
        ProductModelProductDescriptionCultureList GetProductModelProductDescriptionCultureList(SqlWhereClause @where);

        [OperationContract]
        ProductModelProductDescriptionCulture SaveProductModelProductDescriptionCulture(ProductModelProductDescriptionCulture item);

        [OperationContract]
        bool RemoveProductModelProductDescriptionCulture(ProductModelProductDescriptionCulture item);

        /// <summary>
        /// ProductPhoto's id is the second part of the ProductProductPhoto key below.
        /// </summary>
        [OperationContract]
        ProductPhoto GetProductPhoto(int productPhotoId);

        [OperationContract]
        ProductPhotoList GetProductPhotoList(SqlWhereClause @where);

        [OperationContract]
        ProductPhoto SaveProductPhoto(ProductPhoto item);

        [OperationContract]
        bool RemoveProductPhoto(ProductPhoto item);

        /// <summary>
        /// Both key parts are int, productId before productPhotoId; passing them swapped compiles
        /// but names a different pair.
        /// </summary>
        [OperationContract]
        ProductProductPhoto GetProductProductPhoto(int productId, int productPhotoId);

        [OperationContract]
        ProductProductPhotoList GetProductProductPhotoList(SqlWhereClause @where);

        [OperationContract]
        ProductProductPhoto SaveProductProductPhoto(ProductProductPhoto item);

        [OperationContract]
        bool RemoveProductProductPhoto(ProductProductPhoto item);

        [OperationContract]
        ProductReview GetProductReview(int productReviewId);

        [OperationContract]
        ProductReviewList GetProductReviewList(SqlWhereClause @where);

        [OperationContract]
        ProductReview SaveProductReview(ProductReview item);

        [OperationContract]
        bool RemoveProductReview(ProductReview item);

        [OperationContract]
        ProductSubcategory GetProductSubcategory(int productSubcategoryId);

        [OperationContract]
        ProductSubcategoryList GetProductSubcategoryList(SqlWhereClause @where);

        [OperationContract]
        ProductSubcategory SaveProductSubcategory(ProductSubcategory item);

        [OperationContract]
        bool RemoveProductSubcategory(ProductSubcategory item);

        /// <summary>
        /// Both key parts are int, productId before businessEntityId, so only their position tells
        /// them apart.
        /// </summary>
        [OperationContract]
        ProductVendor GetProductVendor(int productId, int businessEntityId);

        [OperationContract]
        ProductVendorList GetProductVendorList(SqlWhereClause @where);

        [OperationContract]
        ProductVendor SaveProductVendor(ProductVendor item);

        [OperationContract]
        bool RemoveProductVendor(ProductVendor item);

        /// <summary>
        /// Detail rows take the header's purchaseOrderId first and their own detail id second;
        /// GetPurchaseOrderHeader below takes the first value alone.
        /// </summary>
        [OperationContract]
        PurchaseOrderDetail GetPurchaseOrderDetail(int purchaseOrderId, int purchaseOrderDetailId);

        [OperationContract]
        PurchaseOrderDetailList GetPurchaseOrderDetailList(SqlWhereClause @where);

        [OperationContract]
        PurchaseOrderDetail SavePurchaseOrderDetail(PurchaseOrderDetail item);

        [OperationContract]
        bool RemovePurchaseOrderDetail(PurchaseOrderDetail item);

        /// <summary>
        /// A header is fetched by purchaseOrderId alone, the value that also leads each detail
        /// row's key above.
        /// </summary>
        [OperationContract]
        PurchaseOrderHeader GetPurchaseOrderHeader(int purchaseOrderId);

        [OperationContract]
        PurchaseOrderHeaderList GetPurchaseOrderHeaderList(SqlWhereClause @where);

        [OperationContract]
        PurchaseOrderHeader SavePurchaseOrderHeader(PurchaseOrderHeader item);

        [OperationContract]
        bool RemovePurchaseOrderHeader(PurchaseOrderHeader item);

        /// <summary>
        /// The same header-then-detail key order as purchase orders, with salesOrderId first.
        /// </summary>
        [OperationContract]
        SalesOrderDetail GetSalesOrderDetail(int salesOrderId, int salesOrderDetailId);

        [OperationContract]
        SalesOrderDetailList GetSalesOrderDetailList(SqlWhereClause @where);

        [OperationContract]
        SalesOrderDetail SaveSalesOrderDetail(SalesOrderDetail item);

        [OperationContract]
        bool RemoveSalesOrderDetail(SalesOrderDetail item);

        /// <summary>
        /// SalesOrderHeader's int key leads both the SalesOrderDetail and the
        /// SalesOrderHeaderSalesReason keys.
        /// </summary>
        [OperationContract]
        SalesOrderHeader GetSalesOrderHeader(int salesOrderId);

        [OperationContract]
        SalesOrderHeaderList GetSalesOrderHeaderList(SqlWhereClause @where);

        [OperationContract]
        SalesOrderHeader SaveSalesOrderHeader(SalesOrderHeader item);

        [OperationContract]
        bool RemoveSalesOrderHeader(SalesOrderHeader item);

        /// <summary>
        /// Links a sales order to a reason by two ints, order id first.
        /// </summary>
        [OperationContract]
        SalesOrderHeaderSalesReason GetSalesOrderHeaderSalesReason(int salesOrderId, int salesReasonId);

        [OperationContract]
        SalesOrderHeaderSalesReasonList GetSalesOrderHeaderSalesReasonList(SqlWhereClause @where);

        [OperationContract]
        SalesOrderHeaderSalesReason SaveSalesOrderHeaderSalesReason(SalesOrderHeaderSalesReason item);

        [OperationContract]
        bool RemoveSalesOrderHeaderSalesReason(SalesOrderHeaderSalesReason item);

        [OperationContract]
        SalesPerson GetSalesPerson(int businessEntityId);

        [OperationContract]
        SalesPersonList GetSalesPersonList(SqlWhereClause @where);

        [OperationContract]
        SalesPerson SaveSalesPerson(SalesPerson item);

        [OperationContract]
        bool RemoveSalesPerson(SalesPerson item);

        /// <summary>
        /// Quota history is keyed by businessEntityId and a DateTime quotaDate, in that order.
        /// </summary>
        [OperationContract]
        SalesPersonQuotaHistory GetSalesPersonQuotaHistory(int businessEntityId, System.DateTime quotaDate);

        [OperationContract]
        SalesPersonQuotaHistoryList GetSalesPersonQuotaHistoryList(SqlWhereClause @where);

        [OperationContract]
        SalesPersonQuotaHistory SaveSalesPersonQuotaHistory(SalesPersonQuotaHistory item);

        [OperationContract]
        bool RemoveSalesPersonQuotaHistory(SalesPersonQuotaHistory item);

        /// <summary>
        /// SalesReason's own int key is the second part of the SalesOrderHeaderSalesReason key.
        /// </summary>
        [OperationContract]
        SalesReason GetSalesReason(int salesReasonId);

        [OperationContract]
        SalesReasonList GetSalesReasonList(SqlWhereClause @where);

        [OperationContract]
        SalesReason SaveSalesReason(SalesReason item);

        [OperationContract]
        bool RemoveSalesReason(SalesReason item);

        [OperationContract]
        SalesTaxRate GetSalesTaxRate(int salesTaxRateId);

        [OperationContract]
        SalesTaxRateList GetSalesTaxRateList(SqlWhereClause @where);

        [OperationContract]
        SalesTaxRate SaveSalesTaxRate(SalesTaxRate item);

        [OperationContract]
        bool RemoveSalesTaxRate(SalesTaxRate item);

        /// <summary>
        /// The territory key here is named territoryId, the name it also has as the last part of
        /// the SalesTerritoryHistory key.
        /// </summary>
        [OperationContract]
        SalesTerritory GetSalesTerritory(int territoryId);

        [OperationContract]
        SalesTerritoryList GetSalesTerritoryList(SqlWhereClause @where);

        [OperationContract]
        SalesTerritory SaveSalesTerritory(SalesTerritory item);

        [OperationContract]
        bool RemoveSalesTerritory(SalesTerritory item);

        /// <summary>
        /// The DateTime sits in the middle of this three-part key, between businessEntityId and
        /// territoryId.
        /// </summary>
        [OperationContract]
        SalesTerritoryHistory GetSalesTerritoryHistory(int businessEntityId, System.DateTime startDate, int territoryId);

        [OperationContract]
        SalesTerritoryHistoryList GetSalesTerritoryHistoryList(SqlWhereClause @where);

        [OperationContract]
        SalesTerritoryHistory SaveSalesTerritoryHistory(SalesTerritoryHistory item);

        [OperationContract]
        bool RemoveSalesTerritoryHistory(SalesTerritoryHistory item);

        /// <summary>
        /// ScrapReason, Department and Location are keyed by short, so ids beyond 32767 cannot be
        /// requested.
        /// </summary>
        [OperationContract]
        ScrapReason GetScrapReason(short scrapReasonId);

        [OperationContract]
        ScrapReasonList GetScrapReasonList(SqlWhereClause @where);

        [OperationContract]
        ScrapReason SaveScrapReason(ScrapReason item);

        [OperationContract]
        bool RemoveScrapReason(ScrapReason item);

        /// <summary>
        /// The byte key limits shift ids to 0 through 255.
        /// </summary>
        [OperationContract]
        Shift GetShift(byte shiftId);

        [OperationContract]
        ShiftList GetShiftList(SqlWhereClause @where);

        [OperationContract]
        Shift SaveShift(Shift item);

        [OperationContract]
        bool RemoveShift(Shift item);

        [OperationContract]
        ShipMethod GetShipMethod(int shipMethodId);

        [OperationContract]
        ShipMethodList GetShipMethodList(SqlWhereClause @where);

        [OperationContract]
        ShipMethod SaveShipMethod(ShipMethod item);

        [OperationContract]
        bool RemoveShipMethod(ShipMethod item);

        [OperationContract]
        ShoppingCartItem GetShoppingCartItem(int shoppingCartItemId);

        [OperationContract]
        ShoppingCartItemList GetShoppingCartItemList(SqlWhereClause @where);

        [OperationContract]
        ShoppingCartItem SaveShoppingCartItem(ShoppingCartItem item);

        [OperationContract]
        bool RemoveShoppingCartItem(ShoppingCartItem item);

        /// <summary>
        /// SpecialOffer's int key leads the SpecialOfferProduct key below.
        /// </summary>
        [OperationContract]
        SpecialOffer GetSpecialOffer(int specialOfferId);

        [OperationContract]
        SpecialOfferList GetSpecialOfferList(SqlWhereClause @where);

        [OperationContract]
        SpecialOffer SaveSpecialOffer(SpecialOffer item);

        [OperationContract]
        bool RemoveSpecialOffer(SpecialOffer item);

        /// <summary>
        /// SpecialOfferProduct puts specialOfferId first and productId second.
        /// </summary>
        [OperationContract]
        SpecialOfferProduct GetSpecialOfferProduct(int specialOfferId, int productId);

        [OperationContract]
        SpecialOfferProductList GetSpecialOfferProductList(SqlWhereClause @where);

        [OperationContract]
        SpecialOfferProduct SaveSpecialOfferProduct(SpecialOfferProduct item);

        [OperationContract]
        bool RemoveSpecialOfferProduct(SpecialOfferProduct item);

        [OperationContract]
        StateProvince GetStateProvince(int stateProvinceId);

        [OperationContract]
        StateProvinceList GetStateProvinceList(SqlWhereClause @where);

        [OperationContract]
        StateProvince SaveStateProvince(StateProvince item);

        [OperationContract]
        bool RemoveStateProvince(StateProvince item);

        /// <summary>
        /// Address is keyed by one int, which is also the middle part of the BusinessEntityAddress
        /// key.
        /// </summary>
        [OperationContract]
        Address GetAddress(int addressId);

        [OperationContract]
        AddressList GetAddressList(SqlWhereClause @where);

        [OperationContract]
        Address SaveAddress(Address item);

        [OperationContract]
        bool RemoveAddress(Address item);

        /// <summary>
        /// AddressType's int key is the last part of the BusinessEntityAddress key.
        /// </summary>
        [OperationContract]
        AddressType GetAddressType(int addressTypeId);

        [OperationContract]
        AddressTypeList GetAddressTypeList(SqlWhereClause @where);

        [OperationContract]
        AddressType SaveAddressType(AddressType item);

        [OperationContract]
        bool RemoveAddressType(AddressType item);

        /// <summary>
        /// AwbUildVersion is keyed by a byte named systemInformationId.
        /// </summary>
        [OperationContract]
        AwbUildVersion GetAwbUildVersion(byte systemInformationId);

        [OperationContract]
        AwbUildVersionList GetAwbUildVersionList(SqlWhereClause @where);

        [OperationContract]
        AwbUildVersion SaveAwbUildVersion(AwbUildVersion item);

        [OperationContract]
        bool RemoveAwbUildVersion(AwbUildVersion item);

        [OperationContract]
        BillOfMaterials GetBillOfMaterials(int billOfMaterialsId);

        [OperationContract]
        BillOfMaterialsList GetBillOfMaterialsList(SqlWhereClause @where);

        [OperationContract]
        BillOfMaterials SaveBillOfMaterials(BillOfMaterials item);

        [OperationContract]
        bool RemoveBillOfMaterials(BillOfMaterials item);

        /// <summary>
        /// BusinessEntity's key shares its parameter name, businessEntityId, with the keys of
        /// Person, Password, Store, Vendor, SalesPerson, Employee and several link entities.
        /// </summary>
        [OperationContract]
        BusinessEntity GetBusinessEntity(int businessEntityId);

        [OperationContract]
        BusinessEntityList GetBusinessEntityList(SqlWhereClause @where);

        [OperationContract]
        BusinessEntity SaveBusinessEntity(BusinessEntity item);

        [OperationContract]
        bool RemoveBusinessEntity(BusinessEntity item);

        /// <summary>
        /// Three int parts in the order entity, address, address type; all share one type, so only
        /// position distinguishes them.
        /// </summary>
        [OperationContract]
        BusinessEntityAddress GetBusinessEntityAddress(int businessEntityId, int addressId, int addressTypeId);

        [OperationContract]
        BusinessEntityAddressList GetBusinessEntityAddressList(SqlWhereClause @where);

        [OperationContract]
        BusinessEntityAddress SaveBusinessEntityAddress(BusinessEntityAddress item);

        [OperationContract]
        bool RemoveBusinessEntityAddress(BusinessEntityAddress item);

        /// <summary>
        /// The same three-int shape as BusinessEntityAddress, ordered business entity, person,
        /// contact type.
        /// </summary>
        [OperationContract]
        BusinessEntityContact GetBusinessEntityContact(int businessEntityId, int personId, int contactTypeId);

        [OperationContract]
        BusinessEntityContactList GetBusinessEntityContactList(SqlWhereClause @where);

        [OperationContract]
        BusinessEntityContact SaveBusinessEntityContact(BusinessEntityContact item);

        [OperationContract]
        bool RemoveBusinessEntityContact(BusinessEntityContact item);

        /// <summary>
        /// ContactType's int key is the last part of the BusinessEntityContact key.
        /// </summary>
        [OperationContract]
        ContactType GetContactType(int contactTypeId);

        [OperationContract]
        ContactTypeList GetContactTypeList(SqlWhereClause @where);

        [OperationContract]
        ContactType SaveContactType(ContactType item);

        [OperationContract]
        bool RemoveContactType(ContactType item);

        /// <summary>
        /// CountryRegion's key is a string code, the same value that CountryRegionCurrency takes
        /// first below.
        /// </summary>
        [OperationContract]
        CountryRegion GetCountryRegion(string countryRegionCode);

        [OperationContract]
        CountryRegionList GetCountryRegionList(SqlWhereClause @where);

        [OperationContract]
        CountryRegion SaveCountryRegion(CountryRegion item);

        [OperationContract]
        bool RemoveCountryRegion(CountryRegion item);

        /// <summary>
        /// Both parts are strings: the country or region code first and the currency code second,
        /// matching the single keys of GetCountryRegion and GetCurrency.
        /// </summary>
        [OperationContract]
        CountryRegionCurrency GetCountryRegionCurrency(string countryRegionCode, string currencyCode);

        [OperationContract]
        CountryRegionCurrencyList GetCountryRegionCurrencyList(SqlWhereClause @where);

        [OperationContract]
        CountryRegionCurrency SaveCountryRegionCurrency(CountryRegionCurrency item);

        [OperationContract]
        bool RemoveCountryRegionCurrency(CountryRegionCurrency item);

        /// <summary>
        /// CreditCard's own int key is the second part of the PersonCreditCard key.
        /// </summary>
        [OperationContract]
        CreditCard GetCreditCard(int creditCardId);

        [OperationContract]
        CreditCardList GetCreditCardList(SqlWhereClause @where);

        [OperationContract]
        CreditCard SaveCreditCard(CreditCard item);

        [OperationContract]
        bool RemoveCreditCard(CreditCard item);

        /// <summary>
        /// Culture and Currency are keyed by strings alone.
        /// </summary>
        [OperationContract]
        Culture GetCulture(string cultureId);

        [OperationContract]
        CultureList GetCultureList(SqlWhereClause @where);

        [OperationContract]
        Culture SaveCulture(Culture item);

        [OperationContract]
        bool RemoveCulture(Culture item);

        [OperationContract]
        Currency GetCurrency(string currencyCode);

        [OperationContract]
        CurrencyList GetCurrencyList(SqlWhereClause @where);

        [OperationContract]
        Currency SaveCurrency(Currency item);

        [OperationContract]
        bool RemoveCurrency(Currency item);

        /// <summary>
        /// CurrencyRate is keyed by an int id, unlike Currency, which takes a string code.
        /// </summary>
        [OperationContract]
        CurrencyRate GetCurrencyRate(int currencyRateId);

        [OperationContract]
        CurrencyRateList GetCurrencyRateList(SqlWhereClause @where);

        [OperationContract]
        CurrencyRate SaveCurrencyRate(CurrencyRate item);

        [OperationContract]
        bool RemoveCurrencyRate(CurrencyRate item);

        /// <summary>
        /// Customer is keyed by customerId, not businessEntityId, unlike Person, Store and Vendor.
        /// </summary>
        [OperationContract]
        Customer GetCustomer(int customerId);

        [OperationContract]
        CustomerList GetCustomerList(SqlWhereClause @where);

        [OperationContract]
        Customer SaveCustomer(Customer item);

        [OperationContract]
        bool RemoveCustomer(Customer item);

        /// <summary>
        /// DatabaseLog and ErrorLog are each read by an int id and get the same Save and Remove
        /// operations as every other entity.
        /// </summary>
        [OperationContract]
        DatabaseLog GetDatabaseLog(int databaseLogId);

        [OperationContract]
        DatabaseLogList GetDatabaseLogList(SqlWhereClause @where);

        [OperationContract]
        DatabaseLog SaveDatabaseLog(DatabaseLog item);

        [OperationContract]
        bool RemoveDatabaseLog(DatabaseLog item);

        [OperationContract]
        Department GetDepartment(short departmentId);

        [OperationContract]
        DepartmentList GetDepartmentList(SqlWhereClause @where);

        [OperationContract]
        Department SaveDepartment(Department item);

        [OperationContract]
        bool RemoveDepartment(Department item);

        /// <summary>
        /// Document's string key is the documentNode that ProductDocument pairs with a productId.
        /// </summary>
        [OperationContract]
        Document GetDocument(string documentNode);

        [OperationContract]
        DocumentList GetDocumentList(SqlWhereClause @where);

        [OperationContract]
        Document SaveDocument(Document item);

        [OperationContract]
        bool RemoveDocument(Document item);

        /// <summary>
        /// Email addresses are fetched per owner: businessEntityId first, then emailAddressId.
        /// </summary>
        [OperationContract]
        EmailAddress GetEmailAddress(int businessEntityId, int emailAddressId);

        [OperationContract]
        EmailAddressList GetEmailAddressList(SqlWhereClause @where);

        [OperationContract]
        EmailAddress SaveEmailAddress(EmailAddress item);

        [OperationContract]
        bool RemoveEmailAddress(EmailAddress item);

        /// <summary>
        /// Employee is keyed by businessEntityId, and its two history entities put that same
        /// parameter first.
        /// </summary>
        [OperationContract]
        Employee GetEmployee(int businessEntityId);

        [OperationContract]
        EmployeeList GetEmployeeList(SqlWhereClause @where);

        [OperationContract]
        Employee SaveEmployee(Employee item);

        [OperationContract]
        bool RemoveEmployee(Employee item);

        /// <summary>
        /// The longest key in the contract, with four parts of four types: int, DateTime, short and
        /// byte; the short and byte match the keys of GetDepartment and GetShift.
        /// </summary>
        [OperationContract]
        EmployeeDepartmentHistory GetEmployeeDepartmentHistory(int businessEntityId, System.DateTime startDate, short departmentId, byte shiftId);

        [OperationContract]
        EmployeeDepartmentHistoryList GetEmployeeDepartmentHistoryList(SqlWhereClause @where);

        [OperationContract]
        EmployeeDepartmentHistory SaveEmployeeDepartmentHistory(EmployeeDepartmentHistory item);

        [OperationContract]
        bool RemoveEmployeeDepartmentHistory(EmployeeDepartmentHistory item);

        /// <summary>
        /// Pay history pairs businessEntityId with a DateTime rateChangeDate.
        /// </summary>
        [OperationContract]
        EmployeePayHistory GetEmployeePayHistory(int businessEntityId, System.DateTime rateChangeDate);

        [OperationContract]
        EmployeePayHistoryList GetEmployeePayHistoryList(SqlWhereClause @where);

        [OperationContract]
        EmployeePayHistory SaveEmployeePayHistory(EmployeePayHistory item);

        [OperationContract]
        bool RemoveEmployeePayHistory(EmployeePayHistory item);

        [OperationContract]
        ErrorLog GetErrorLog(int errorLogId);

        [OperationContract]
        ErrorLogList GetErrorLogList(SqlWhereClause @where);

        [OperationContract]
        ErrorLog SaveErrorLog(ErrorLog item);

        [OperationContract]
        bool RemoveErrorLog(ErrorLog item);

        /// <summary>
        /// Illustration's int key is the second part of ProductModelIllustration's key.
        /// </summary>
        [OperationContract]
        Illustration GetIllustration(int illustrationId);

        [OperationContract]
        IllustrationList GetIllustrationList(SqlWhereClause @where);

        [OperationContract]
        Illustration SaveIllustration(Illustration item);

        [OperationContract]
        bool RemoveIllustration(Illustration item);

        [OperationContract]
        JobCandidate GetJobCandidate(int jobCandidateId);

        [OperationContract]
        JobCandidateList GetJobCandidateList(SqlWhereClause @where);

        [OperationContract]
        JobCandidate SaveJobCandidate(JobCandidate item);

        [OperationContract]
        bool RemoveJobCandidate(JobCandidate item);

        [OperationContract]
        Location GetLocation(short locationId);

        [OperationContract]
        LocationList GetLocationList(SqlWhereClause @where);

        [OperationContract]
        Location SaveLocation(Location item);

        [OperationContract]
        bool RemoveLocation(Location item);

        /// <summary>
        /// Password is fetched by the same businessEntityId parameter as Person.
        /// </summary>
        [OperationContract]
        Password GetPassword(int businessEntityId);

        [OperationContract]
        PasswordList GetPasswordList(SqlWhereClause @where);

        [OperationContract]
        Password SavePassword(Password item);

        [OperationContract]
        bool RemovePassword(Password item);

        /// <summary>
        /// Person is keyed by businessEntityId, the same name that leads the PersonPhone,
        /// PersonCreditCard and EmailAddress keys.
        /// </summary>
        [OperationContract]
        Person GetPerson(int businessEntityId);

        [OperationContract]
        PersonList GetPersonList(SqlWhereClause @where);

        [OperationContract]
        Person SavePerson(Person item);

        [OperationContract]
        bool RemovePerson(Person item);

        /// <summary>
        /// Two ints, owner first and credit card id second.
        /// </summary>
        [OperationContract]
        PersonCreditCard GetPersonCreditCard(int businessEntityId, int creditCardId);

        [OperationContract]
        PersonCreditCardList GetPersonCreditCardList(SqlWhereClause @where);

        [OperationContract]
        PersonCreditCard SavePersonCreditCard(PersonCreditCard item);

        [OperationContract]
        bool RemovePersonCreditCard(PersonCreditCard item);

        /// <summary>
        /// A string sits between two ints here: businessEntityId, then phoneNumber, then
        /// phoneNumberTypeId.
        /// </summary>
        [OperationContract]
        PersonPhone GetPersonPhone(int businessEntityId, string phoneNumber, int phoneNumberTypeId);

        [OperationContract]
        PersonPhoneList GetPersonPhoneList(SqlWhereClause @where);

        [OperationContract]
        PersonPhone SavePersonPhone(PersonPhone item);

        [OperationContract]
        bool RemovePersonPhone(PersonPhone item);

        /// <summary>
        /// PhoneNumberType's int key is the third part of the PersonPhone key above.
        /// </summary>
        [OperationContract]
        PhoneNumberType GetPhoneNumberType(int phoneNumberTypeId);

        [OperationContract]
        PhoneNumberTypeList GetPhoneNumberTypeList(SqlWhereClause @where);

        [OperationContract]
        PhoneNumberType SavePhoneNumberType(PhoneNumberType item);

        [OperationContract]
        bool RemovePhoneNumberType(PhoneNumberType item);

        /// <summary>
        /// GetProduct takes one int productId, the same value that leads the keys of the product
        /// cost and list price histories, inventory, document, photo link and vendor entities.
        /// </summary>
        [OperationContract]
        Product GetProduct(int productId);

        [OperationContract]
        ProductList GetProductList(SqlWhereClause @where);

        [OperationContract]
        Product SaveProduct(Product item);

        /// <summary>
        /// Like every Remove, it reports the outcome only as a bool, so the caller gets no reason
        /// when it is false.
        /// </summary>
        [OperationContract]
        bool RemoveProduct(Product item);
    }
}
