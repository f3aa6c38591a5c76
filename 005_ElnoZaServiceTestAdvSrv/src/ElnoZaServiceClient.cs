namespace ElnoZaServiceTest.AdvSrv {
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ElnoZaServiceClient : System.ServiceModel.ClientBase<ElnoZaServiceTest.AdvSrv.IElnoZaService>, ElnoZaServiceTest.AdvSrv.IElnoZaService {
        
        public ElnoZaServiceClient() {
        }
        
        public ElnoZaServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ElnoZaServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ElnoZaServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ElnoZaServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Store GetStore(int businessEntityId) {
            return base.Channel.GetStore(businessEntityId);
        }
        
        public System.Threading.Tasks.Task<Store> GetStoreAsync(int businessEntityId) {
            return base.Channel.GetStoreAsync(businessEntityId);
        }
        
        public StoreList GetStoreList(SqlWhereClause where) {
            return base.Channel.GetStoreList(where);
        }
        
        public System.Threading.Tasks.Task<StoreList> GetStoreListAsync(SqlWhereClause where) {
            return base.Channel.GetStoreListAsync(where);
        }
        
        public Store SaveStore(Store item) {
            return base.Channel.SaveStore(item);
        }
        
        public System.Threading.Tasks.Task<Store> SaveStoreAsync(Store item) {
            return base.Channel.SaveStoreAsync(item);
        }
        
        public bool RemoveStore(Store item) {
            return base.Channel.RemoveStore(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveStoreAsync(Store item) {
            return base.Channel.RemoveStoreAsync(item);
        }
        
        public TransactionHistory GetTransactionHistory(int transactionId) {
            return base.Channel.GetTransactionHistory(transactionId);
        }
        
        public System.Threading.Tasks.Task<TransactionHistory> GetTransactionHistoryAsync(int transactionId) {
            return base.Channel.GetTransactionHistoryAsync(transactionId);
        }
        
        public TransactionHistoryList GetTransactionHistoryList(SqlWhereClause where) {
            return base.Channel.GetTransactionHistoryList(where);
        }
        
        public System.Threading.Tasks.Task<TransactionHistoryList> GetTransactionHistoryListAsync(SqlWhereClause where) {
            return base.Channel.GetTransactionHistoryListAsync(where);
        }
        
        public TransactionHistory SaveTransactionHistory(TransactionHistory item) {
            return base.Channel.SaveTransactionHistory(item);
        }
        
        public System.Threading.Tasks.Task<TransactionHistory> SaveTransactionHistoryAsync(TransactionHistory item) {
            return base.Channel.SaveTransactionHistoryAsync(item);
        }
        
        public bool RemoveTransactionHistory(TransactionHistory item) {
            return base.Channel.RemoveTransactionHistory(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveTransactionHistoryAsync(TransactionHistory item) {
            return base.Channel.RemoveTransactionHistoryAsync(item);
        }
        
        public TransactionHistoryArchive GetTransactionHistoryArchive(int transactionId) {
            return base.Channel.GetTransactionHistoryArchive(transactionId);
        }
        
        public System.Threading.Tasks.Task<TransactionHistoryArchive> GetTransactionHistoryArchiveAsync(int transactionId) {
            return base.Channel.GetTransactionHistoryArchiveAsync(transactionId);
        }
        
        public TransactionHistoryArchiveList GetTransactionHistoryArchiveList(SqlWhereClause where) {
            return base.Channel.GetTransactionHistoryArchiveList(where);
        }
        
        public System.Threading.Tasks.Task<TransactionHistoryArchiveList> GetTransactionHistoryArchiveListAsync(SqlWhereClause where) {
            return base.Channel.GetTransactionHistoryArchiveListAsync(where);
        }
        
        public TransactionHistoryArchive SaveTransactionHistoryArchive(TransactionHistoryArchive item) {
            return base.Channel.SaveTransactionHistoryArchive(item);
        }
        
        public System.Threading.Tasks.Task<TransactionHistoryArchive> SaveTransactionHistoryArchiveAsync(TransactionHistoryArchive item) {
            return base.Channel.SaveTransactionHistoryArchiveAsync(item);
        }
        
        public bool RemoveTransactionHistoryArchive(TransactionHistoryArchive item) {
            return base.Channel.RemoveTransactionHistoryArchive(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveTransactionHistoryArchiveAsync(TransactionHistoryArchive item) {
            return base.Channel.RemoveTransactionHistoryArchiveAsync(item);
        }
        
        public UnitMeasure GetUnitMeasure(string unitMeasureCode) {
            return base.Channel.GetUnitMeasure(unitMeasureCode);
        }
        
        public System.Threading.Tasks.Task<UnitMeasure> GetUnitMeasureAsync(string unitMeasureCode) {
            return base.Channel.GetUnitMeasureAsync(unitMeasureCode);
        }
        
        public UnitMeasureList GetUnitMeasureList(SqlWhereClause where) {
            return base.Channel.GetUnitMeasureList(where);
        }
        
        public System.Threading.Tasks.Task<UnitMeasureList> GetUnitMeasureListAsync(SqlWhereClause where) {
            return base.Channel.GetUnitMeasureListAsync(where);
        }
        
        public UnitMeasure SaveUnitMeasure(UnitMeasure item) {
            return base.Channel.SaveUnitMeasure(item);
        }
        
        public System.Threading.Tasks.Task<UnitMeasure> SaveUnitMeasureAsync(UnitMeasure item) {
            return base.Channel.SaveUnitMeasureAsync(item);
        }
        
        public bool RemoveUnitMeasure(UnitMeasure item) {
            return base.Channel.RemoveUnitMeasure(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveUnitMeasureAsync(UnitMeasure item) {
            return base.Channel.RemoveUnitMeasureAsync(item);
        }
        
        public Vendor GetVendor(int businessEntityId) {
            return base.Channel.GetVendor(businessEntityId);
        }
        
        public System.Threading.Tasks.Task<Vendor> GetVendorAsync(int businessEntityId) {
            return base.Channel.GetVendorAsync(businessEntityId);
        }
        
        public VendorList GetVendorList(SqlWhereClause where) {
            return base.Channel.GetVendorList(where);
        }
        
        public System.Threading.Tasks.Task<VendorList> GetVendorListAsync(SqlWhereClause where) {
            return base.Channel.GetVendorListAsync(where);
        }
        
        public Vendor SaveVendor(Vendor item) {
            return base.Channel.SaveVendor(item);
        }
        
        public System.Threading.Tasks.Task<Vendor> SaveVendorAsync(Vendor item) {
            return base.Channel.SaveVendorAsync(item);
        }
        
        public bool RemoveVendor(Vendor item) {
            return base.Channel.RemoveVendor(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveVendorAsync(Vendor item) {
            return base.Channel.RemoveVendorAsync(item);
        }
        
        public WorkOrder GetWorkOrder(int workOrderId) {
            return base.Channel.GetWorkOrder(workOrderId);
        }
        
        public System.Threading.Tasks.Task<WorkOrder> GetWorkOrderAsync(int workOrderId) {
            return base.Channel.GetWorkOrderAsync(workOrderId);
        }
        
        public WorkOrderList GetWorkOrderList(SqlWhereClause where) {
            return base.Channel.GetWorkOrderList(where);
        }
        
        public System.Threading.Tasks.Task<WorkOrderList> GetWorkOrderListAsync(SqlWhereClause where) {
            return base.Channel.GetWorkOrderListAsync(where);
        }
        
        public WorkOrder SaveWorkOrder(WorkOrder item) {
            return base.Channel.SaveWorkOrder(item);
        }
        
        public System.Threading.Tasks.Task<WorkOrder> SaveWorkOrderAsync(WorkOrder item) {
            return base.Channel.SaveWorkOrderAsync(item);
        }
        
        public bool RemoveWorkOrder(WorkOrder item) {
            return base.Channel.RemoveWorkOrder(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveWorkOrderAsync(WorkOrder item) {
            return base.Channel.RemoveWorkOrderAsync(item);
        }
        
        public WorkOrderRouting GetWorkOrderRouting(int workOrderId, int productId, short operationSequence) {
            return base.Channel.GetWorkOrderRouting(workOrderId, productId, operationSequence);
        }
        
        public System.Threading.Tasks.Task<WorkOrderRouting> GetWorkOrderRoutingAsync(int workOrderId, int productId, short operationSequence) {
            return base.Channel.GetWorkOrderRoutingAsync(workOrderId, productId, operationSequence);
        }
        
        public WorkOrderRoutingList GetWorkOrderRoutingList(SqlWhereClause where) {
            return base.Channel.GetWorkOrderRoutingList(where);
        }
        
        public System.Threading.Tasks.Task<WorkOrderRoutingList> GetWorkOrderRoutingListAsync(SqlWhereClause where) {
            return base.Channel.GetWorkOrderRoutingListAsync(where);
        }
        
        public WorkOrderRouting SaveWorkOrderRouting(WorkOrderRouting item) {
            return base.Channel.SaveWorkOrderRouting(item);
        }
        
        public System.Threading.Tasks.Task<WorkOrderRouting> SaveWorkOrderRoutingAsync(WorkOrderRouting item) {
            return base.Channel.SaveWorkOrderRoutingAsync(item);
        }
        
        public bool RemoveWorkOrderRouting(WorkOrderRouting item) {
            return base.Channel.RemoveWorkOrderRouting(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveWorkOrderRoutingAsync(WorkOrderRouting item) {
            return base.Channel.RemoveWorkOrderRoutingAsync(item);
        }
        
        public string GetData(int value) {
            return base.Channel.GetData(value);
        }
        
        public System.Threading.Tasks.Task<string> GetDataAsync(int value) {
            return base.Channel.GetDataAsync(value);
        }
        
        public CompositeType GetDataUsingDataContract(CompositeType composite) {
            return base.Channel.GetDataUsingDataContract(composite);
        }
        
        public System.Threading.Tasks.Task<CompositeType> GetDataUsingDataContractAsync(CompositeType composite) {
            return base.Channel.GetDataUsingDataContractAsync(composite);
        }
        
        public ProductCategory GetProductCategory(int productCategoryId) {
            return base.Channel.GetProductCategory(productCategoryId);
        }
        
        public System.Threading.Tasks.Task<ProductCategory> GetProductCategoryAsync(int productCategoryId) {
            return base.Channel.GetProductCategoryAsync(productCategoryId);
        }
        
        public ProductCategoryList GetProductCategoryList(SqlWhereClause where) {
            return base.Channel.GetProductCategoryList(where);
        }
        
        public System.Threading.Tasks.Task<ProductCategoryList> GetProductCategoryListAsync(SqlWhereClause where) {
            return base.Channel.GetProductCategoryListAsync(where);
        }
        
        public ProductCategory SaveProductCategory(ProductCategory item) {
            return base.Channel.SaveProductCategory(item);
        }
        
        public System.Threading.Tasks.Task<ProductCategory> SaveProductCategoryAsync(ProductCategory item) {
            return base.Channel.SaveProductCategoryAsync(item);
        }
        
        public bool RemoveProductCategory(ProductCategory item) {
            return base.Channel.RemoveProductCategory(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveProductCategoryAsync(ProductCategory item) {
            return base.Channel.RemoveProductCategoryAsync(item);
        }
        
        public ProductCostHistory GetProductCostHistory(int productId, System.DateTime startDate) {
            return base.Channel.GetProductCostHistory(productId, startDate);
        }
        
        public System.Threading.Tasks.Task<ProductCostHistory> GetProductCostHistoryAsync(int productId, System.DateTime startDate) {
            return base.Channel.GetProductCostHistoryAsync(productId, startDate);
        }
        
        public ProductCostHistoryList GetProductCostHistoryList(SqlWhereClause where) {
            return base.Channel.GetProductCostHistoryList(where);
        }
        
        public System.Threading.Tasks.Task<ProductCostHistoryList> GetProductCostHistoryListAsync(SqlWhereClause where) {
            return base.Channel.GetProductCostHistoryListAsync(where);
        }
        
        public ProductCostHistory SaveProductCostHistory(ProductCostHistory item) {
            return base.Channel.SaveProductCostHistory(item);
        }
        
        public System.Threading.Tasks.Task<ProductCostHistory> SaveProductCostHistoryAsync(ProductCostHistory item) {
            return base.Channel.SaveProductCostHistoryAsync(item);
        }
        
        public bool RemoveProductCostHistory(ProductCostHistory item) {
            return base.Channel.RemoveProductCostHistory(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveProductCostHistoryAsync(ProductCostHistory item) {
            return base.Channel.RemoveProductCostHistoryAsync(item);
        }
        
        public ProductDescription GetProductDescription(int productDescriptionId) {
            return base.Channel.GetProductDescription(productDescriptionId);
        }
        
        public System.Threading.Tasks.Task<ProductDescription> GetProductDescriptionAsync(int productDescriptionId) {
            return base.Channel.GetProductDescriptionAsync(productDescriptionId);
        }
        
        public ProductDescriptionList GetProductDescriptionList(SqlWhereClause where) {
            return base.Channel.GetProductDescriptionList(where);
        }
        
        public System.Threading.Tasks.Task<ProductDescriptionList> GetProductDescriptionListAsync(SqlWhereClause where) {
            return base.Channel.GetProductDescriptionListAsync(where);
        }
        
        public ProductDescription SaveProductDescription(ProductDescription item) {
            return base.Channel.SaveProductDescription(item);
        }
        
        public System.Threading.Tasks.Task<ProductDescription> SaveProductDescriptionAsync(ProductDescription item) {
            return base.Channel.SaveProductDescriptionAsync(item);
        }
        
        public bool RemoveProductDescription(ProductDescription item) {
            return base.Channel.RemoveProductDescription(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveProductDescriptionAsync(ProductDescription item) {
            return base.Channel.RemoveProductDescriptionAsync(item);
        }
        
        public ProductDocument GetProductDocument(int productId, string documentNode) {
            return base.Channel.GetProductDocument(productId, documentNode);
        }
        
        public System.Threading.Tasks.Task<ProductDocument> GetProductDocumentAsync(int productId, string documentNode) {
            return base.Channel.GetProductDocumentAsync(productId, documentNode);
        }
        
        public ProductDocumentList GetProductDocumentList(SqlWhereClause where) {
            return base.Channel.GetProductDocumentList(where);
        }
        
        public System.Threading.Tasks.Task<ProductDocumentList> GetProductDocumentListAsync(SqlWhereClause where) {
            return base.Channel.GetProductDocumentListAsync(where);
        }
        
        public ProductDocument SaveProductDocument(ProductDocument item) {
            return base.Channel.SaveProductDocument(item);
        }
        
        public System.Threading.Tasks.Task<ProductDocument> SaveProductDocumentAsync(ProductDocument item) {
            return base.Channel.SaveProductDocumentAsync(item);
        }
        
        public bool RemoveProductDocument(ProductDocument item) {
            return base.Channel.RemoveProductDocument(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveProductDocumentAsync(ProductDocument item) {
            return base.Channel.RemoveProductDocumentAsync(item);
        }
        
        public ProductInventory GetProductInventory(int productId, short locationId) {
            return base.Channel.GetProductInventory(productId, locationId);
        }
        
        public System.Threading.Tasks.Task<ProductInventory> GetProductInventoryAsync(int productId, short locationId) {
            return base.Channel.GetProductInventoryAsync(productId, locationId);
        }
        
        public ProductInventoryList GetProductInventoryList(SqlWhereClause where) {
            return base.Channel.GetProductInventoryList(where);
        }
        
        public System.Threading.Tasks.Task<ProductInventoryList> GetProductInventoryListAsync(SqlWhereClause where) {
            return base.Channel.GetProductInventoryListAsync(where);
        }
        
        public ProductInventory SaveProductInventory(ProductInventory item) {
            return base.Channel.SaveProductInventory(item);
        }
        
        public System.Threading.Tasks.Task<ProductInventory> SaveProductInventoryAsync(ProductInventory item) {
            return base.Channel.SaveProductInventoryAsync(item);
        }
        
        public bool RemoveProductInventory(ProductInventory item) {
            return base.Channel.RemoveProductInventory(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveProductInventoryAsync(ProductInventory item) {
            return base.Channel.RemoveProductInventoryAsync(item);
        }
        
        public ProductListPriceHistory GetProductListPriceHistory(int productId, System.DateTime startDate) {
            return base.Channel.GetProductListPriceHistory(productId, startDate);
        }
        
        public System.Threading.Tasks.Task<ProductListPriceHistory> GetProductListPriceHistoryAsync(int productId, System.DateTime startDate) {
            return base.Channel.GetProductListPriceHistoryAsync(productId, startDate);
        }
        
        public ProductListPriceHistoryList GetProductListPriceHistoryList(SqlWhereClause where) {
            return base.Channel.GetProductListPriceHistoryList(where);
        }
        
        public System.Threading.Tasks.Task<ProductListPriceHistoryList> GetProductListPriceHistoryListAsync(SqlWhereClause where) {
            return base.Channel.GetProductListPriceHistoryListAsync(where);
        }
        
        public ProductListPriceHistory SaveProductListPriceHistory(ProductListPriceHistory item) {
            return base.Channel.SaveProductListPriceHistory(item);
        }
        
        public System.Threading.Tasks.Task<ProductListPriceHistory> SaveProductListPriceHistoryAsync(ProductListPriceHistory item) {
            return base.Channel.SaveProductListPriceHistoryAsync(item);
        }
        
        public bool RemoveProductListPriceHistory(ProductListPriceHistory item) {
            return base.Channel.RemoveProductListPriceHistory(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveProductListPriceHistoryAsync(ProductListPriceHistory item) {
            return base.Channel.RemoveProductListPriceHistoryAsync(item);
        }
        
        public ProductModel GetProductModel(int productModelId) {
            return base.Channel.GetProductModel(productModelId);
        }
        
        public System.Threading.Tasks.Task<ProductModel> GetProductModelAsync(int productModelId) {
            return base.Channel.GetProductModelAsync(productModelId);
        }
        
        public ProductModelList GetProductModelList(SqlWhereClause where) {
            return base.Channel.GetProductModelList(where);
        }
        
        public System.Threading.Tasks.Task<ProductModelList> GetProductModelListAsync(SqlWhereClause where) {
            return base.Channel.GetProductModelListAsync(where);
        }
        
        public ProductModel SaveProductModel(ProductModel item) {
            return base.Channel.SaveProductModel(item);
        }
        
        public System.Threading.Tasks.Task<ProductModel> SaveProductModelAsync(ProductModel item) {
            return base.Channel.SaveProductModelAsync(item);
        }
        
        public bool RemoveProductModel(ProductModel item) {
            return base.Channel.RemoveProductModel(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveProductModelAsync(ProductModel item) {
            return base.Channel.RemoveProductModelAsync(item);
        }
        
        public ProductModelIllustration GetProductModelIllustration(int productModelId, int illustrationId) {
            return base.Channel.GetProductModelIllustration(productModelId, illustrationId);
        }
        
        public System.Threading.Tasks.Task<ProductModelIllustration> GetProductModelIllustrationAsync(int productModelId, int illustrationId) {
            return base.Channel.GetProductModelIllustrationAsync(productModelId, illustrationId);
        }
        
        public ProductModelIllustrationList GetProductModelIllustrationList(SqlWhereClause where) {
            return base.Channel.GetProductModelIllustrationList(where);
        }
        
        public System.Threading.Tasks.Task<ProductModelIllustrationList> GetProductModelIllustrationListAsync(SqlWhereClause where) {
            return base.Channel.GetProductModelIllustrationListAsync(where);
        }
        
        public ProductModelIllustration SaveProductModelIllustration(ProductModelIllustration item) {
            return base.Channel.SaveProductModelIllustration(item);
        }
        
        public System.Threading.Tasks.Task<ProductModelIllustration> SaveProductModelIllustrationAsync(ProductModelIllustration item) {
            return base.Channel.SaveProductModelIllustrationAsync(item);
        }
        
        public bool RemoveProductModelIllustration(ProductModelIllustration item) {
            return base.Channel.RemoveProductModelIllustration(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveProductModelIllustrationAsync(ProductModelIllustration item) {
            return base.Channel.RemoveProductModelIllustrationAsync(item);
        }
        
        public ProductModelProductDescriptionCulture GetProductModelProductDescriptionCulture(int productModelId, int productDescriptionId, string cultureId) {
            return base.Channel.GetProductModelProductDescriptionCulture(productModelId, productDescriptionId, cultureId);
        }
        
        public System.Threading.Tasks.Task<ProductModelProductDescriptionCulture> GetProductModelProductDescriptionCultureAsync(int productModelId, int productDescriptionId, string cultureId) {
            return base.Channel.GetProductModelProductDescriptionCultureAsync(productModelId, productDescriptionId, cultureId);
        }
        
        public ProductModelProductDescriptionCultureList GetProductModelProductDescriptionCultureList(SqlWhereClause where) {
            return base.Channel.GetProductModelProductDescriptionCultureList(where);
        }
        
        public System.Threading.Tasks.Task<ProductModelProductDescriptionCultureList> GetProductModelProductDescriptionCultureListAsync(SqlWhereClause where) {
            return base.Channel.GetProductModelProductDescriptionCultureListAsync(where);
        }
        
        public ProductModelProductDescriptionCulture SaveProductModelProductDescriptionCulture(ProductModelProductDescriptionCulture item) {
            return base.Channel.SaveProductModelProductDescriptionCulture(item);
        }
        
        public System.Threading.Tasks.Task<ProductModelProductDescriptionCulture> SaveProductModelProductDescriptionCultureAsync(ProductModelProductDescriptionCulture item) {
            return base.Channel.SaveProductModelProductDescriptionCultureAsync(item);
        }
        
        public bool RemoveProductModelProductDescriptionCulture(ProductModelProductDescriptionCulture item) {
            return base.Channel.RemoveProductModelProductDescriptionCulture(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveProductModelProductDescriptionCultureAsync(ProductModelProductDescriptionCulture item) {
            return base.Channel.RemoveProductModelProductDescriptionCultureAsync(item);
        }
        
        public ProductPhoto GetProductPhoto(int productPhotoId) {
            return base.Channel.GetProductPhoto(productPhotoId);
        }
        
        public System.Threading.Tasks.Task<ProductPhoto> GetProductPhotoAsync(int productPhotoId) {
            return base.Channel.GetProductPhotoAsync(productPhotoId);
        }
        
        public ProductPhotoList GetProductPhotoList(SqlWhereClause where) {
            return base.Channel.GetProductPhotoList(where);
        }
        
        public System.Threading.Tasks.Task<ProductPhotoList> GetProductPhotoListAsync(SqlWhereClause where) {
            return base.Channel.GetProductPhotoListAsync(where);
        }
        
        public ProductPhoto SaveProductPhoto(ProductPhoto item) {
            return base.Channel.SaveProductPhoto(item);
        }
        
        public System.Threading.Tasks.Task<ProductPhoto> SaveProductPhotoAsync(ProductPhoto item) {
            return base.Channel.SaveProductPhotoAsync(item);
        }
        
        public bool RemoveProductPhoto(ProductPhoto item) {
            return base.Channel.RemoveProductPhoto(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveProductPhotoAsync(ProductPhoto item) {
            return base.Channel.RemoveProductPhotoAsync(item);
        }
        
        public ProductProductPhoto GetProductProductPhoto(int productId, int productPhotoId) {
            return base.Channel.GetProductProductPhoto(productId, productPhotoId);
        }
        
        public System.Threading.Tasks.Task<ProductProductPhoto> GetProductProductPhotoAsync(int productId, int productPhotoId) {
            return base.Channel.GetProductProductPhotoAsync(productId, productPhotoId);
        }
        
        public ProductProductPhotoList GetProductProductPhotoList(SqlWhereClause where) {
            return base.Channel.GetProductProductPhotoList(where);
        }
        
        public System.Threading.Tasks.Task<ProductProductPhotoList> GetProductProductPhotoListAsync(SqlWhereClause where) {
            return base.Channel.GetProductProductPhotoListAsync(where);
        }
        
        public ProductProductPhoto SaveProductProductPhoto(ProductProductPhoto item) {
            return base.Channel.SaveProductProductPhoto(item);
        }
        
        public System.Threading.Tasks.Task<ProductProductPhoto> SaveProductProductPhotoAsync(ProductProductPhoto item) {
            return base.Channel.SaveProductProductPhotoAsync(item);
        }
        
        public bool RemoveProductProductPhoto(ProductProductPhoto item) {
            return base.Channel.RemoveProductProductPhoto(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveProductProductPhotoAsync(ProductProductPhoto item) {
            return base.Channel.RemoveProductProductPhotoAsync(item);
        }
        
        public ProductReview GetProductReview(int productReviewId) {
            return base.Channel.GetProductReview(productReviewId);
        }
        
        public System.Threading.Tasks.Task<ProductReview> GetProductReviewAsync(int productReviewId) {
            return base.Channel.GetProductReviewAsync(productReviewId);
        }
        
        public ProductReviewList GetProductReviewList(SqlWhereClause where) {
            return base.Channel.GetProductReviewList(where);
        }
        
        public System.Threading.Tasks.Task<ProductReviewList> GetProductReviewListAsync(SqlWhereClause where) {
            return base.Channel.GetProductReviewListAsync(where);
        }
        
        public ProductReview SaveProductReview(ProductReview item) {
            return base.Channel.SaveProductReview(item);
        }
        
        public System.Threading.Tasks.Task<ProductReview> SaveProductReviewAsync(ProductReview item) {
            return base.Channel.SaveProductReviewAsync(item);
        }
        
        public bool RemoveProductReview(ProductReview item) {
            return base.Channel.RemoveProductReview(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveProductReviewAsync(ProductReview item) {
            return base.Channel.RemoveProductReviewAsync(item);
        }
        
        public ProductSubcategory GetProductSubcategory(int productSubcategoryId) {
            return base.Channel.GetProductSubcategory(productSubcategoryId);
        }
        
        public System.Threading.Tasks.Task<ProductSubcategory> GetProductSubcategoryAsync(int productSubcategoryId) {
            return base.Channel.GetProductSubcategoryAsync(productSubcategoryId);
        }
        
        public ProductSubcategoryList GetProductSubcategoryList(SqlWhereClause where) {
            return base.Channel.GetProductSubcategoryList(where);
        }
        
        public System.Threading.Tasks.Task<ProductSubcategoryList> GetProductSubcategoryListAsync(SqlWhereClause where) {
            return base.Channel.GetProductSubcategoryListAsync(where);
        }
        
        public ProductSubcategory SaveProductSubcategory(ProductSubcategory item) {
            return base.Channel.SaveProductSubcategory(item);
        }
        
        public System.Threading.Tasks.Task<ProductSubcategory> SaveProductSubcategoryAsync(ProductSubcategory item) {
            return base.Channel.SaveProductSubcategoryAsync(item);
        }
        
        public bool RemoveProductSubcategory(ProductSubcategory item) {
            return base.Channel.RemoveProductSubcategory(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveProductSubcategoryAsync(ProductSubcategory item) {
            return base.Channel.RemoveProductSubcategoryAsync(item);
        }
        
        public ProductVendor GetProductVendor(int productId, int businessEntityId) {
            return base.Channel.GetProductVendor(productId, businessEntityId);
        }
        
        public System.Threading.Tasks.Task<ProductVendor> GetProductVendorAsync(int productId, int businessEntityId) {
            return base.Channel.GetProductVendorAsync(productId, businessEntityId);
        }
        
        public ProductVendorList GetProductVendorList(SqlWhereClause where) {
            return base.Channel.GetProductVendorList(where);
        }
        
        public System.Threading.Tasks.Task<ProductVendorList> GetProductVendorListAsync(SqlWhereClause where) {
            return base.Channel.GetProductVendorListAsync(where);
        }
        
        public ProductVendor SaveProductVendor(ProductVendor item) {
            return base.Channel.SaveProductVendor(item);
        }
        
        public System.Threading.Tasks.Task<ProductVendor> SaveProductVendorAsync(ProductVendor item) {
            return base.Channel.SaveProductVendorAsync(item);
        }
        
        public bool RemoveProductVendor(ProductVendor item) {
            return base.Channel.RemoveProductVendor(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveProductVendorAsync(ProductVendor item) {
            return base.Channel.RemoveProductVendorAsync(item);
        }
        
        public PurchaseOrderDetail GetPurchaseOrderDetail(int purchaseOrderId, int purchaseOrderDetailId) {
            return base.Channel.GetPurchaseOrderDetail(purchaseOrderId, purchaseOrderDetailId);
        }
        
        public System.Threading.Tasks.Task<PurchaseOrderDetail> GetPurchaseOrderDetailAsync(int purchaseOrderId, int purchaseOrderDetailId) {
            return base.Channel.GetPurchaseOrderDetailAsync(purchaseOrderId, purchaseOrderDetailId);
        }
        
        public PurchaseOrderDetailList GetPurchaseOrderDetailList(SqlWhereClause where) {
            return base.Channel.GetPurchaseOrderDetailList(where);
        }
        
        public System.Threading.Tasks.Task<PurchaseOrderDetailList> GetPurchaseOrderDetailListAsync(SqlWhereClause where) {
            return base.Channel.GetPurchaseOrderDetailListAsync(where);
        }
        
        public PurchaseOrderDetail SavePurchaseOrderDetail(PurchaseOrderDetail item) {
            return base.Channel.SavePurchaseOrderDetail(item);
        }
        
        public System.Threading.Tasks.Task<PurchaseOrderDetail> SavePurchaseOrderDetailAsync(PurchaseOrderDetail item) {
            return base.Channel.SavePurchaseOrderDetailAsync(item);
        }
        
        public bool RemovePurchaseOrderDetail(PurchaseOrderDetail item) {
            return base.Channel.RemovePurchaseOrderDetail(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemovePurchaseOrderDetailAsync(PurchaseOrderDetail item) {
            return base.Channel.RemovePurchaseOrderDetailAsync(item);
        }
        
        public PurchaseOrderHeader GetPurchaseOrderHeader(int purchaseOrderId) {
            return base.Channel.GetPurchaseOrderHeader(purchaseOrderId);
        }
        
        public System.Threading.Tasks.Task<PurchaseOrderHeader> GetPurchaseOrderHeaderAsync(int purchaseOrderId) {
            return base.Channel.GetPurchaseOrderHeaderAsync(purchaseOrderId);
        }
        
        public PurchaseOrderHeaderList GetPurchaseOrderHeaderList(SqlWhereClause where) {
            return base.Channel.GetPurchaseOrderHeaderList(where);
        }
        
        public System.Threading.Tasks.Task<PurchaseOrderHeaderList> GetPurchaseOrderHeaderListAsync(SqlWhereClause where) {
            return base.Channel.GetPurchaseOrderHeaderListAsync(where);
        }
        
        public PurchaseOrderHeader SavePurchaseOrderHeader(PurchaseOrderHeader item) {
            return base.Channel.SavePurchaseOrderHeader(item);
        }
        
        public System.Threading.Tasks.Task<PurchaseOrderHeader> SavePurchaseOrderHeaderAsync(PurchaseOrderHeader item) {
            return base.Channel.SavePurchaseOrderHeaderAsync(item);
        }
        
        public bool RemovePurchaseOrderHeader(PurchaseOrderHeader item) {
            return base.Channel.RemovePurchaseOrderHeader(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemovePurchaseOrderHeaderAsync(PurchaseOrderHeader item) {
            return base.Channel.RemovePurchaseOrderHeaderAsync(item);
        }
        
        public SalesOrderDetail GetSalesOrderDetail(int salesOrderId, int salesOrderDetailId) {
            return base.Channel.GetSalesOrderDetail(salesOrderId, salesOrderDetailId);
        }
        
        public System.Threading.Tasks.Task<SalesOrderDetail> GetSalesOrderDetailAsync(int salesOrderId, int salesOrderDetailId) {
            return base.Channel.GetSalesOrderDetailAsync(salesOrderId, salesOrderDetailId);
        }
        
        public SalesOrderDetailList GetSalesOrderDetailList(SqlWhereClause where) {
            return base.Channel.GetSalesOrderDetailList(where);
        }
        
        public System.Threading.Tasks.Task<SalesOrderDetailList> GetSalesOrderDetailListAsync(SqlWhereClause where) {
            return base.Channel.GetSalesOrderDetailListAsync(where);
        }
        
        public SalesOrderDetail SaveSalesOrderDetail(SalesOrderDetail item) {
            return base.Channel.SaveSalesOrderDetail(item);
        }
        
        public System.Threading.Tasks.Task<SalesOrderDetail> SaveSalesOrderDetailAsync(SalesOrderDetail item) {
            return base.Channel.SaveSalesOrderDetailAsync(item);
        }
        
        public bool RemoveSalesOrderDetail(SalesOrderDetail item) {
            return base.Channel.RemoveSalesOrderDetail(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveSalesOrderDetailAsync(SalesOrderDetail item) {
            return base.Channel.RemoveSalesOrderDetailAsync(item);
        }
        
        public SalesOrderHeader GetSalesOrderHeader(int salesOrderId) {
            return base.Channel.GetSalesOrderHeader(salesOrderId);
        }
        
        public System.Threading.Tasks.Task<SalesOrderHeader> GetSalesOrderHeaderAsync(int salesOrderId) {
            return base.Channel.GetSalesOrderHeaderAsync(salesOrderId);
        }
        
        public SalesOrderHeaderList GetSalesOrderHeaderList(SqlWhereClause where) {
            return base.Channel.GetSalesOrderHeaderList(where);
        }
        
        public System.Threading.Tasks.Task<SalesOrderHeaderList> GetSalesOrderHeaderListAsync(SqlWhereClause where) {
            return base.Channel.GetSalesOrderHeaderListAsync(where);
        }
        
        public SalesOrderHeader SaveSalesOrderHeader(SalesOrderHeader item) {
            return base.Channel.SaveSalesOrderHeader(item);
        }
        
        public System.Threading.Tasks.Task<SalesOrderHeader> SaveSalesOrderHeaderAsync(SalesOrderHeader item) {
            return base.Channel.SaveSalesOrderHeaderAsync(item);
        }
        
        public bool RemoveSalesOrderHeader(SalesOrderHeader item) {
            return base.Channel.RemoveSalesOrderHeader(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveSalesOrderHeaderAsync(SalesOrderHeader item) {
            return base.Channel.RemoveSalesOrderHeaderAsync(item);
        }
        
        public SalesOrderHeaderSalesReason GetSalesOrderHeaderSalesReason(int salesOrderId, int salesReasonId) {
            return base.Channel.GetSalesOrderHeaderSalesReason(salesOrderId, salesReasonId);
        }
        
        public System.Threading.Tasks.Task<SalesOrderHeaderSalesReason> GetSalesOrderHeaderSalesReasonAsync(int salesOrderId, int salesReasonId) {
            return base.Channel.GetSalesOrderHeaderSalesReasonAsync(salesOrderId, salesReasonId);
        }
        
        public SalesOrderHeaderSalesReasonList GetSalesOrderHeaderSalesReasonList(SqlWhereClause where) {
            return base.Channel.GetSalesOrderHeaderSalesReasonList(where);
        }
        
        public System.Threading.Tasks.Task<SalesOrderHeaderSalesReasonList> GetSalesOrderHeaderSalesReasonListAsync(SqlWhereClause where) {
            return base.Channel.GetSalesOrderHeaderSalesReasonListAsync(where);
        }
        
        public SalesOrderHeaderSalesReason SaveSalesOrderHeaderSalesReason(SalesOrderHeaderSalesReason item) {
            return base.Channel.SaveSalesOrderHeaderSalesReason(item);
        }
        
        public System.Threading.Tasks.Task<SalesOrderHeaderSalesReason> SaveSalesOrderHeaderSalesReasonAsync(SalesOrderHeaderSalesReason item) {
            return base.Channel.SaveSalesOrderHeaderSalesReasonAsync(item);
        }
        
        public bool RemoveSalesOrderHeaderSalesReason(SalesOrderHeaderSalesReason item) {
            return base.Channel.RemoveSalesOrderHeaderSalesReason(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveSalesOrderHeaderSalesReasonAsync(SalesOrderHeaderSalesReason item) {
            return base.Channel.RemoveSalesOrderHeaderSalesReasonAsync(item);
        }
        
        public SalesPerson GetSalesPerson(int businessEntityId) {
            return base.Channel.GetSalesPerson(businessEntityId);
        }
        
        public System.Threading.Tasks.Task<SalesPerson> GetSalesPersonAsync(int businessEntityId) {
            return base.Channel.GetSalesPersonAsync(businessEntityId);
        }
        
        public SalesPersonList GetSalesPersonList(SqlWhereClause where) {
            return base.Channel.GetSalesPersonList(where);
        }
        
        public System.Threading.Tasks.Task<SalesPersonList> GetSalesPersonListAsync(SqlWhereClause where) {
            return base.Channel.GetSalesPersonListAsync(where);
        }
        
        public SalesPerson SaveSalesPerson(SalesPerson item) {
            return base.Channel.SaveSalesPerson(item);
        }
        
        public System.Threading.Tasks.Task<SalesPerson> SaveSalesPersonAsync(SalesPerson item) {
            return base.Channel.SaveSalesPersonAsync(item);
        }
        
        public bool RemoveSalesPerson(SalesPerson item) {
            return base.Channel.RemoveSalesPerson(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveSalesPersonAsync(SalesPerson item) {
            return base.Channel.RemoveSalesPersonAsync(item);
        }
        
        public SalesPersonQuotaHistory GetSalesPersonQuotaHistory(int businessEntityId, System.DateTime quotaDate) {
            return base.Channel.GetSalesPersonQuotaHistory(businessEntityId, quotaDate);
        }
        
        public System.Threading.Tasks.Task<SalesPersonQuotaHistory> GetSalesPersonQuotaHistoryAsync(int businessEntityId, System.DateTime quotaDate) {
            return base.Channel.GetSalesPersonQuotaHistoryAsync(businessEntityId, quotaDate);
        }
        
        public SalesPersonQuotaHistoryList GetSalesPersonQuotaHistoryList(SqlWhereClause where) {
            return base.Channel.GetSalesPersonQuotaHistoryList(where);
        }
        
        public System.Threading.Tasks.Task<SalesPersonQuotaHistoryList> GetSalesPersonQuotaHistoryListAsync(SqlWhereClause where) {
            return base.Channel.GetSalesPersonQuotaHistoryListAsync(where);
        }
        
        public SalesPersonQuotaHistory SaveSalesPersonQuotaHistory(SalesPersonQuotaHistory item) {
            return base.Channel.SaveSalesPersonQuotaHistory(item);
        }
        
        public System.Threading.Tasks.Task<SalesPersonQuotaHistory> SaveSalesPersonQuotaHistoryAsync(SalesPersonQuotaHistory item) {
            return base.Channel.SaveSalesPersonQuotaHistoryAsync(item);
        }
        
        public bool RemoveSalesPersonQuotaHistory(SalesPersonQuotaHistory item) {
            return base.Channel.RemoveSalesPersonQuotaHistory(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveSalesPersonQuotaHistoryAsync(SalesPersonQuotaHistory item) {
            return base.Channel.RemoveSalesPersonQuotaHistoryAsync(item);
        }
        
        public SalesReason GetSalesReason(int salesReasonId) {
            return base.Channel.GetSalesReason(salesReasonId);
        }
        
        public System.Threading.Tasks.Task<SalesReason> GetSalesReasonAsync(int salesReasonId) {
            return base.Channel.GetSalesReasonAsync(salesReasonId);
        }
        
        public SalesReasonList GetSalesReasonList(SqlWhereClause where) {
            return base.Channel.GetSalesReasonList(where);
        }
        
        public System.Threading.Tasks.Task<SalesReasonList> GetSalesReasonListAsync(SqlWhereClause where) {
            return base.Channel.GetSalesReasonListAsync(where);
        }
        
        public SalesReason SaveSalesReason(SalesReason item) {
            return base.Channel.SaveSalesReason(item);
        }
        
        public System.Threading.Tasks.Task<SalesReason> SaveSalesReasonAsync(SalesReason item) {
            return base.Channel.SaveSalesReasonAsync(item);
        }
        
        public bool RemoveSalesReason(SalesReason item) {
            return base.Channel.RemoveSalesReason(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveSalesReasonAsync(SalesReason item) {
            return base.Channel.RemoveSalesReasonAsync(item);
        }
        
        public SalesTaxRate GetSalesTaxRate(int salesTaxRateId) {
            return base.Channel.GetSalesTaxRate(salesTaxRateId);
        }
        
        public System.Threading.Tasks.Task<SalesTaxRate> GetSalesTaxRateAsync(int salesTaxRateId) {
            return base.Channel.GetSalesTaxRateAsync(salesTaxRateId);
        }
        
        public SalesTaxRateList GetSalesTaxRateList(SqlWhereClause where) {
            return base.Channel.GetSalesTaxRateList(where);
        }
        
        public System.Threading.Tasks.Task<SalesTaxRateList> GetSalesTaxRateListAsync(SqlWhereClause where) {
            return base.Channel.GetSalesTaxRateListAsync(where);
        }
        
        public SalesTaxRate SaveSalesTaxRate(SalesTaxRate item) {
            return base.Channel.SaveSalesTaxRate(item);
        }
        
        public System.Threading.Tasks.Task<SalesTaxRate> SaveSalesTaxRateAsync(SalesTaxRate item) {
            return base.Channel.SaveSalesTaxRateAsync(item);
        }
        
        public bool RemoveSalesTaxRate(SalesTaxRate item) {
            return base.Channel.RemoveSalesTaxRate(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveSalesTaxRateAsync(SalesTaxRate item) {
            return base.Channel.RemoveSalesTaxRateAsync(item);
        }
        
        public SalesTerritory GetSalesTerritory(int territoryId) {
            return base.Channel.GetSalesTerritory(territoryId);
        }
        
        public System.Threading.Tasks.Task<SalesTerritory> GetSalesTerritoryAsync(int territoryId) {
            return base.Channel.GetSalesTerritoryAsync(territoryId);
        }
        
        public SalesTerritoryList GetSalesTerritoryList(SqlWhereClause where) {
            return base.Channel.GetSalesTerritoryList(where);
        }
        
        public System.Threading.Tasks.Task<SalesTerritoryList> GetSalesTerritoryListAsync(SqlWhereClause where) {
            return base.Channel.GetSalesTerritoryListAsync(where);
        }
        
        public SalesTerritory SaveSalesTerritory(SalesTerritory item) {
            return base.Channel.SaveSalesTerritory(item);
        }
        
        public System.Threading.Tasks.Task<SalesTerritory> SaveSalesTerritoryAsync(SalesTerritory item) {
            return base.Channel.SaveSalesTerritoryAsync(item);
        }
        
        public bool RemoveSalesTerritory(SalesTerritory item) {
            return base.Channel.RemoveSalesTerritory(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveSalesTerritoryAsync(SalesTerritory item) {
            return base.Channel.RemoveSalesTerritoryAsync(item);
        }
        
        public SalesTerritoryHistory GetSalesTerritoryHistory(int businessEntityId, System.DateTime startDate, int territoryId) {
            return base.Channel.GetSalesTerritoryHistory(businessEntityId, startDate, territoryId);
        }
        
        public System.Threading.Tasks.Task<SalesTerritoryHistory> GetSalesTerritoryHistoryAsync(int businessEntityId, System.DateTime startDate, int territoryId) {
            return base.Channel.GetSalesTerritoryHistoryAsync(businessEntityId, startDate, territoryId);
        }
        
        public SalesTerritoryHistoryList GetSalesTerritoryHistoryList(SqlWhereClause where) {
            return base.Channel.GetSalesTerritoryHistoryList(where);
        }
        
        public System.Threading.Tasks.Task<SalesTerritoryHistoryList> GetSalesTerritoryHistoryListAsync(SqlWhereClause where) {
            return base.Channel.GetSalesTerritoryHistoryListAsync(where);
        }
        
        public SalesTerritoryHistory SaveSalesTerritoryHistory(SalesTerritoryHistory item) {
            return base.Channel.SaveSalesTerritoryHistory(item);
        }
        
        public System.Threading.Tasks.Task<SalesTerritoryHistory> SaveSalesTerritoryHistoryAsync(SalesTerritoryHistory item) {
            return base.Channel.SaveSalesTerritoryHistoryAsync(item);
        }
        
        public bool RemoveSalesTerritoryHistory(SalesTerritoryHistory item) {
            return base.Channel.RemoveSalesTerritoryHistory(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveSalesTerritoryHistoryAsync(SalesTerritoryHistory item) {
            return base.Channel.RemoveSalesTerritoryHistoryAsync(item);
        }
        
        public ScrapReason GetScrapReason(short scrapReasonId) {
            return base.Channel.GetScrapReason(scrapReasonId);
        }
        
        public System.Threading.Tasks.Task<ScrapReason> GetScrapReasonAsync(short scrapReasonId) {
            return base.Channel.GetScrapReasonAsync(scrapReasonId);
        }
        
        public ScrapReasonList GetScrapReasonList(SqlWhereClause where) {
            return base.Channel.GetScrapReasonList(where);
        }
        
        public System.Threading.Tasks.Task<ScrapReasonList> GetScrapReasonListAsync(SqlWhereClause where) {
            return base.Channel.GetScrapReasonListAsync(where);
        }
        
        public ScrapReason SaveScrapReason(ScrapReason item) {
            return base.Channel.SaveScrapReason(item);
        }
        
        public System.Threading.Tasks.Task<ScrapReason> SaveScrapReasonAsync(ScrapReason item) {
            return base.Channel.SaveScrapReasonAsync(item);
        }
        
        public bool RemoveScrapReason(ScrapReason item) {
            return base.Channel.RemoveScrapReason(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveScrapReasonAsync(ScrapReason item) {
            return base.Channel.RemoveScrapReasonAsync(item);
        }
        
        public Shift GetShift(byte shiftId) {
            return base.Channel.GetShift(shiftId);
        }
        
        public System.Threading.Tasks.Task<Shift> GetShiftAsync(byte shiftId) {
            return base.Channel.GetShiftAsync(shiftId);
        }
        
        public ShiftList GetShiftList(SqlWhereClause where) {
            return base.Channel.GetShiftList(where);
        }
        
        public System.Threading.Tasks.Task<ShiftList> GetShiftListAsync(SqlWhereClause where) {
            return base.Channel.GetShiftListAsync(where);
        }
        
        public Shift SaveShift(Shift item) {
            return base.Channel.SaveShift(item);
        }
        
        public System.Threading.Tasks.Task<Shift> SaveShiftAsync(Shift item) {
            return base.Channel.SaveShiftAsync(item);
        }
        
        public bool RemoveShift(Shift item) {
            return base.Channel.RemoveShift(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveShiftAsync(Shift item) {
            return base.Channel.RemoveShiftAsync(item);
        }
        
        public ShipMethod GetShipMethod(int shipMethodId) {
            return base.Channel.GetShipMethod(shipMethodId);
        }
        
        public System.Threading.Tasks.Task<ShipMethod> GetShipMethodAsync(int shipMethodId) {
            return base.Channel.GetShipMethodAsync(shipMethodId);
        }
        
        public ShipMethodList GetShipMethodList(SqlWhereClause where) {
            return base.Channel.GetShipMethodList(where);
        }
        
        public System.Threading.Tasks.Task<ShipMethodList> GetShipMethodListAsync(SqlWhereClause where) {
            return base.Channel.GetShipMethodListAsync(where);
        }
        
        public ShipMethod SaveShipMethod(ShipMethod item) {
            return base.Channel.SaveShipMethod(item);
        }
        
        public System.Threading.Tasks.Task<ShipMethod> SaveShipMethodAsync(ShipMethod item) {
            return base.Channel.SaveShipMethodAsync(item);
        }
        
        public bool RemoveShipMethod(ShipMethod item) {
            return base.Channel.RemoveShipMethod(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveShipMethodAsync(ShipMethod item) {
            return base.Channel.RemoveShipMethodAsync(item);
        }
        
        public ShoppingCartItem GetShoppingCartItem(int shoppingCartItemId) {
            return base.Channel.GetShoppingCartItem(shoppingCartItemId);
        }
        
        public System.Threading.Tasks.Task<ShoppingCartItem> GetShoppingCartItemAsync(int shoppingCartItemId) {
            return base.Channel.GetShoppingCartItemAsync(shoppingCartItemId);
        }
        
        public ShoppingCartItemList GetShoppingCartItemList(SqlWhereClause where) {
            return base.Channel.GetShoppingCartItemList(where);
        }
        
        public System.Threading.Tasks.Task<ShoppingCartItemList> GetShoppingCartItemListAsync(SqlWhereClause where) {
            return base.Channel.GetShoppingCartItemListAsync(where);
        }
        
        public ShoppingCartItem SaveShoppingCartItem(ShoppingCartItem item) {
            return base.Channel.SaveShoppingCartItem(item);
        }
        
        public System.Threading.Tasks.Task<ShoppingCartItem> SaveShoppingCartItemAsync(ShoppingCartItem item) {
            return base.Channel.SaveShoppingCartItemAsync(item);
        }
        
        public bool RemoveShoppingCartItem(ShoppingCartItem item) {
            return base.Channel.RemoveShoppingCartItem(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveShoppingCartItemAsync(ShoppingCartItem item) {
            return base.Channel.RemoveShoppingCartItemAsync(item);
        }
        
        public SpecialOffer GetSpecialOffer(int specialOfferId) {
            return base.Channel.GetSpecialOffer(specialOfferId);
        }
        
        public System.Threading.Tasks.Task<SpecialOffer> GetSpecialOfferAsync(int specialOfferId) {
            return base.Channel.GetSpecialOfferAsync(specialOfferId);
        }
        
        public SpecialOfferList GetSpecialOfferList(SqlWhereClause where) {
            return base.Channel.GetSpecialOfferList(where);
        }
        
        public System.Threading.Tasks.Task<SpecialOfferList> GetSpecialOfferListAsync(SqlWhereClause where) {
            return base.Channel.GetSpecialOfferListAsync(where);
        }
        
        public SpecialOffer SaveSpecialOffer(SpecialOffer item) {
            return base.Channel.SaveSpecialOffer(item);
        }
        
        public System.Threading.Tasks.Task<SpecialOffer> SaveSpecialOfferAsync(SpecialOffer item) {
            return base.Channel.SaveSpecialOfferAsync(item);
        }
        
        public bool RemoveSpecialOffer(SpecialOffer item) {
            return base.Channel.RemoveSpecialOffer(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveSpecialOfferAsync(SpecialOffer item) {
            return base.Channel.RemoveSpecialOfferAsync(item);
        }
        
        public SpecialOfferProduct GetSpecialOfferProduct(int specialOfferId, int productId) {
            return base.Channel.GetSpecialOfferProduct(specialOfferId, productId);
        }
        
        public System.Threading.Tasks.Task<SpecialOfferProduct> GetSpecialOfferProductAsync(int specialOfferId, int productId) {
            return base.Channel.GetSpecialOfferProductAsync(specialOfferId, productId);
        }
        
        public SpecialOfferProductList GetSpecialOfferProductList(SqlWhereClause where) {
            return base.Channel.GetSpecialOfferProductList(where);
        }
        
        public System.Threading.Tasks.Task<SpecialOfferProductList> GetSpecialOfferProductListAsync(SqlWhereClause where) {
            return base.Channel.GetSpecialOfferProductListAsync(where);
        }
        
        public SpecialOfferProduct SaveSpecialOfferProduct(SpecialOfferProduct item) {
            return base.Channel.SaveSpecialOfferProduct(item);
        }
        
        public System.Threading.Tasks.Task<SpecialOfferProduct> SaveSpecialOfferProductAsync(SpecialOfferProduct item) {
            return base.Channel.SaveSpecialOfferProductAsync(item);
        }
        
        public bool RemoveSpecialOfferProduct(SpecialOfferProduct item) {
            return base.Channel.RemoveSpecialOfferProduct(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveSpecialOfferProductAsync(SpecialOfferProduct item) {
            return base.Channel.RemoveSpecialOfferProductAsync(item);
        }
        
        public StateProvince GetStateProvince(int stateProvinceId) {
            return base.Channel.GetStateProvince(stateProvinceId);
        }
        
        public System.Threading.Tasks.Task<StateProvince> GetStateProvinceAsync(int stateProvinceId) {
            return base.Channel.GetStateProvinceAsync(stateProvinceId);
        }
        
        public StateProvinceList GetStateProvinceList(SqlWhereClause where) {
            return base.Channel.GetStateProvinceList(where);
        }
        
        public System.Threading.Tasks.Task<StateProvinceList> GetStateProvinceListAsync(SqlWhereClause where) {
            return base.Channel.GetStateProvinceListAsync(where);
        }
        
        public StateProvince SaveStateProvince(StateProvince item) {
            return base.Channel.SaveStateProvince(item);
        }
        
        public System.Threading.Tasks.Task<StateProvince> SaveStateProvinceAsync(StateProvince item) {
            return base.Channel.SaveStateProvinceAsync(item);
        }
        
        public bool RemoveStateProvince(StateProvince item) {
            return base.Channel.RemoveStateProvince(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveStateProvinceAsync(StateProvince item) {
            return base.Channel.RemoveStateProvinceAsync(item);
        }
        
        public Address GetAddress(int addressId) {
            return base.Channel.GetAddress(addressId);
        }
        
        public System.Threading.Tasks.Task<Address> GetAddressAsync(int addressId) {
            return base.Channel.GetAddressAsync(addressId);
        }
        
        public AddressList GetAddressList(SqlWhereClause where) {
            return base.Channel.GetAddressList(where);
        }
        
        public System.Threading.Tasks.Task<AddressList> GetAddressListAsync(SqlWhereClause where) {
            return base.Channel.GetAddressListAsync(where);
        }
        
        public Address SaveAddress(Address item) {
            return base.Channel.SaveAddress(item);
        }
        
        public System.Threading.Tasks.Task<Address> SaveAddressAsync(Address item) {
            return base.Channel.SaveAddressAsync(item);
        }
        
        public bool RemoveAddress(Address item) {
            return base.Channel.RemoveAddress(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveAddressAsync(Address item) {
            return base.Channel.RemoveAddressAsync(item);
        }
        
        public AddressType GetAddressType(int addressTypeId) {
            return base.Channel.GetAddressType(addressTypeId);
        }
        
        public System.Threading.Tasks.Task<AddressType> GetAddressTypeAsync(int addressTypeId) {
            return base.Channel.GetAddressTypeAsync(addressTypeId);
        }
        
        public AddressTypeList GetAddressTypeList(SqlWhereClause where) {
            return base.Channel.GetAddressTypeList(where);
        }
        
        public System.Threading.Tasks.Task<AddressTypeList> GetAddressTypeListAsync(SqlWhereClause where) {
            return base.Channel.GetAddressTypeListAsync(where);
        }
        
        public AddressType SaveAddressType(AddressType item) {
            return base.Channel.SaveAddressType(item);
        }
        
        public System.Threading.Tasks.Task<AddressType> SaveAddressTypeAsync(AddressType item) {
            return base.Channel.SaveAddressTypeAsync(item);
        }
        
        public bool RemoveAddressType(AddressType item) {
            return base.Channel.RemoveAddressType(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveAddressTypeAsync(AddressType item) {
            return base.Channel.RemoveAddressTypeAsync(item);
        }
        
        public AwbUildVersion GetAwbUildVersion(byte systemInformationId) {
            return base.Channel.GetAwbUildVersion(systemInformationId);
        }
        
        public System.Threading.Tasks.Task<AwbUildVersion> GetAwbUildVersionAsync(byte systemInformationId) {
            return base.Channel.GetAwbUildVersionAsync(systemInformationId);
        }
        
        public AwbUildVersionList GetAwbUildVersionList(SqlWhereClause where) {
            return base.Channel.GetAwbUildVersionList(where);
        }
        
        public System.Threading.Tasks.Task<AwbUildVersionList> GetAwbUildVersionListAsync(SqlWhereClause where) {
            return base.Channel.GetAwbUildVersionListAsync(where);
        }
        
        public AwbUildVersion SaveAwbUildVersion(AwbUildVersion item) {
            return base.Channel.SaveAwbUildVersion(item);
        }
        
        public System.Threading.Tasks.Task<AwbUildVersion> SaveAwbUildVersionAsync(AwbUildVersion item) {
            return base.Channel.SaveAwbUildVersionAsync(item);
        }
        
        public bool RemoveAwbUildVersion(AwbUildVersion item) {
            return base.Channel.RemoveAwbUildVersion(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveAwbUildVersionAsync(AwbUildVersion item) {
            return base.Channel.RemoveAwbUildVersionAsync(item);
        }
        
        public BillOfMaterials GetBillOfMaterials(int billOfMaterialsId) {
            return base.Channel.GetBillOfMaterials(billOfMaterialsId);
        }
        
        public System.Threading.Tasks.Task<BillOfMaterials> GetBillOfMaterialsAsync(int billOfMaterialsId) {
            return base.Channel.GetBillOfMaterialsAsync(billOfMaterialsId);
        }
        
        public BillOfMaterialsList GetBillOfMaterialsList(SqlWhereClause where) {
            return base.Channel.GetBillOfMaterialsList(where);
        }
        
        public System.Threading.Tasks.Task<BillOfMaterialsList> GetBillOfMaterialsListAsync(SqlWhereClause where) {
            return base.Channel.GetBillOfMaterialsListAsync(where);
        }
        
        public BillOfMaterials SaveBillOfMaterials(BillOfMaterials item) {
            return base.Channel.SaveBillOfMaterials(item);
        }
        
        public System.Threading.Tasks.Task<BillOfMaterials> SaveBillOfMaterialsAsync(BillOfMaterials item) {
            return base.Channel.SaveBillOfMaterialsAsync(item);
        }
        
        public bool RemoveBillOfMaterials(BillOfMaterials item) {
            return base.Channel.RemoveBillOfMaterials(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveBillOfMaterialsAsync(BillOfMaterials item) {
            return base.Channel.RemoveBillOfMaterialsAsync(item);
        }
        
        public BusinessEntity GetBusinessEntity(int businessEntityId) {
            return base.Channel.GetBusinessEntity(businessEntityId);
        }
        
        public System.Threading.Tasks.Task<BusinessEntity> GetBusinessEntityAsync(int businessEntityId) {
            return base.Channel.GetBusinessEntityAsync(businessEntityId);
        }
        
        public BusinessEntityList GetBusinessEntityList(SqlWhereClause where) {
            return base.Channel.GetBusinessEntityList(where);
        }
        
        public System.Threading.Tasks.Task<BusinessEntityList> GetBusinessEntityListAsync(SqlWhereClause where) {
            return base.Channel.GetBusinessEntityListAsync(where);
        }
        
        public BusinessEntity SaveBusinessEntity(BusinessEntity item) {
            return base.Channel.SaveBusinessEntity(item);
        }
        
        public System.Threading.Tasks.Task<BusinessEntity> SaveBusinessEntityAsync(BusinessEntity item) {
            return base.Channel.SaveBusinessEntityAsync(item);
        }
        
        public bool RemoveBusinessEntity(BusinessEntity item) {
            return base.Channel.RemoveBusinessEntity(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveBusinessEntityAsync(BusinessEntity item) {
            return base.Channel.RemoveBusinessEntityAsync(item);
        }
        
        public BusinessEntityAddress GetBusinessEntityAddress(int businessEntityId, int addressId, int addressTypeId) {
            return base.Channel.GetBusinessEntityAddress(businessEntityId, addressId, addressTypeId);
        }
        
        public System.Threading.Tasks.Task<BusinessEntityAddress> GetBusinessEntityAddressAsync(int businessEntityId, int addressId, int addressTypeId) {
            return base.Channel.GetBusinessEntityAddressAsync(businessEntityId, addressId, addressTypeId);
        }
        
        public BusinessEntityAddressList GetBusinessEntityAddressList(SqlWhereClause where) {
            return base.Channel.GetBusinessEntityAddressList(where);
        }
        
        public System.Threading.Tasks.Task<BusinessEntityAddressList> GetBusinessEntityAddressListAsync(SqlWhereClause where) {
            return base.Channel.GetBusinessEntityAddressListAsync(where);
        }
        
        public BusinessEntityAddress SaveBusinessEntityAddress(BusinessEntityAddress item) {
            return base.Channel.SaveBusinessEntityAddress(item);
        }
        
        public System.Threading.Tasks.Task<BusinessEntityAddress> SaveBusinessEntityAddressAsync(BusinessEntityAddress item) {
            return base.Channel.SaveBusinessEntityAddressAsync(item);
        }
        
        public bool RemoveBusinessEntityAddress(BusinessEntityAddress item) {
            return base.Channel.RemoveBusinessEntityAddress(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveBusinessEntityAddressAsync(BusinessEntityAddress item) {
            return base.Channel.RemoveBusinessEntityAddressAsync(item);
        }
        
        public BusinessEntityContact GetBusinessEntityContact(int businessEntityId, int personId, int contactTypeId) {
            return base.Channel.GetBusinessEntityContact(businessEntityId, personId, contactTypeId);
        }
        
        public System.Threading.Tasks.Task<BusinessEntityContact> GetBusinessEntityContactAsync(int businessEntityId, int personId, int contactTypeId) {
            return base.Channel.GetBusinessEntityContactAsync(businessEntityId, personId, contactTypeId);
        }
        
        public BusinessEntityContactList GetBusinessEntityContactList(SqlWhereClause where) {
            return base.Channel.GetBusinessEntityContactList(where);
        }
        
        public System.Threading.Tasks.Task<BusinessEntityContactList> GetBusinessEntityContactListAsync(SqlWhereClause where) {
            return base.Channel.GetBusinessEntityContactListAsync(where);
        }
        
        public BusinessEntityContact SaveBusinessEntityContact(BusinessEntityContact item) {
            return base.Channel.SaveBusinessEntityContact(item);
        }
        
        public System.Threading.Tasks.Task<BusinessEntityContact> SaveBusinessEntityContactAsync(BusinessEntityContact item) {
            return base.Channel.SaveBusinessEntityContactAsync(item);
        }
        
        public bool RemoveBusinessEntityContact(BusinessEntityContact item) {
            return base.Channel.RemoveBusinessEntityContact(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveBusinessEntityContactAsync(BusinessEntityContact item) {
            return base.Channel.RemoveBusinessEntityContactAsync(item);
        }
        
        public ContactType GetContactType(int contactTypeId) {
            return base.Channel.GetContactType(contactTypeId);
        }
        
        public System.Threading.Tasks.Task<ContactType> GetContactTypeAsync(int contactTypeId) {
            return base.Channel.GetContactTypeAsync(contactTypeId);
        }
        
        public ContactTypeList GetContactTypeList(SqlWhereClause where) {
            return base.Channel.GetContactTypeList(where);
        }
        
        public System.Threading.Tasks.Task<ContactTypeList> GetContactTypeListAsync(SqlWhereClause where) {
            return base.Channel.GetContactTypeListAsync(where);
        }
        
        public ContactType SaveContactType(ContactType item) {
            return base.Channel.SaveContactType(item);
        }
        
        public System.Threading.Tasks.Task<ContactType> SaveContactTypeAsync(ContactType item) {
            return base.Channel.SaveContactTypeAsync(item);
        }
        
        public bool RemoveContactType(ContactType item) {
            return base.Channel.RemoveContactType(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveContactTypeAsync(ContactType item) {
            return base.Channel.RemoveContactTypeAsync(item);
        }
        
        public CountryRegion GetCountryRegion(string countryRegionCode) {
            return base.Channel.GetCountryRegion(countryRegionCode);
        }
        
        public System.Threading.Tasks.Task<CountryRegion> GetCountryRegionAsync(string countryRegionCode) {
            return base.Channel.GetCountryRegionAsync(countryRegionCode);
        }
        
        public CountryRegionList GetCountryRegionList(SqlWhereClause where) {
            return base.Channel.GetCountryRegionList(where);
        }
        
        public System.Threading.Tasks.Task<CountryRegionList> GetCountryRegionListAsync(SqlWhereClause where) {
            return base.Channel.GetCountryRegionListAsync(where);
        }
        
        public CountryRegion SaveCountryRegion(CountryRegion item) {
            return base.Channel.SaveCountryRegion(item);
        }
        
        public System.Threading.Tasks.Task<CountryRegion> SaveCountryRegionAsync(CountryRegion item) {
            return base.Channel.SaveCountryRegionAsync(item);
        }
        
        public bool RemoveCountryRegion(CountryRegion item) {
            return base.Channel.RemoveCountryRegion(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveCountryRegionAsync(CountryRegion item) {
            return base.Channel.RemoveCountryRegionAsync(item);
        }
        
        public CountryRegionCurrency GetCountryRegionCurrency(string countryRegionCode, string currencyCode) {
            return base.Channel.GetCountryRegionCurrency(countryRegionCode, currencyCode);
        }
        
        public System.Threading.Tasks.Task<CountryRegionCurrency> GetCountryRegionCurrencyAsync(string countryRegionCode, string currencyCode) {
            return base.Channel.GetCountryRegionCurrencyAsync(countryRegionCode, currencyCode);
        }
        
        public CountryRegionCurrencyList GetCountryRegionCurrencyList(SqlWhereClause where) {
            return base.Channel.GetCountryRegionCurrencyList(where);
        }
        
        public System.Threading.Tasks.Task<CountryRegionCurrencyList> GetCountryRegionCurrencyListAsync(SqlWhereClause where) {
            return base.Channel.GetCountryRegionCurrencyListAsync(where);
        }
        
        public CountryRegionCurrency SaveCountryRegionCurrency(CountryRegionCurrency item) {
            return base.Channel.SaveCountryRegionCurrency(item);
        }
        
        public System.Threading.Tasks.Task<CountryRegionCurrency> SaveCountryRegionCurrencyAsync(CountryRegionCurrency item) {
            return base.Channel.SaveCountryRegionCurrencyAsync(item);
        }
        
        public bool RemoveCountryRegionCurrency(CountryRegionCurrency item) {
            return base.Channel.RemoveCountryRegionCurrency(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveCountryRegionCurrencyAsync(CountryRegionCurrency item) {
            return base.Channel.RemoveCountryRegionCurrencyAsync(item);
        }
        
        public CreditCard GetCreditCard(int creditCardId) {
            return base.Channel.GetCreditCard(creditCardId);
        }
        
        public System.Threading.Tasks.Task<CreditCard> GetCreditCardAsync(int creditCardId) {
            return base.Channel.GetCreditCardAsync(creditCardId);
        }
        
        public CreditCardList GetCreditCardList(SqlWhereClause where) {
            return base.Channel.GetCreditCardList(where);
        }
        
        public System.Threading.Tasks.Task<CreditCardList> GetCreditCardListAsync(SqlWhereClause where) {
            return base.Channel.GetCreditCardListAsync(where);
        }
        
        public CreditCard SaveCreditCard(CreditCard item) {
            return base.Channel.SaveCreditCard(item);
        }
        
        public System.Threading.Tasks.Task<CreditCard> SaveCreditCardAsync(CreditCard item) {
            return base.Channel.SaveCreditCardAsync(item);
        }
        
        public bool RemoveCreditCard(CreditCard item) {
            return base.Channel.RemoveCreditCard(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveCreditCardAsync(CreditCard item) {
            return base.Channel.RemoveCreditCardAsync(item);
        }
        
        public Culture GetCulture(string cultureId) {
            return base.Channel.GetCulture(cultureId);
        }
        
        public System.Threading.Tasks.Task<Culture> GetCultureAsync(string cultureId) {
            return base.Channel.GetCultureAsync(cultureId);
        }
        
        public CultureList GetCultureList(SqlWhereClause where) {
            return base.Channel.GetCultureList(where);
        }
        
        public System.Threading.Tasks.Task<CultureList> GetCultureListAsync(SqlWhereClause where) {
            return base.Channel.GetCultureListAsync(where);
        }
        
        public Culture SaveCulture(Culture item) {
            return base.Channel.SaveCulture(item);
        }
        
        public System.Threading.Tasks.Task<Culture> SaveCultureAsync(Culture item) {
            return base.Channel.SaveCultureAsync(item);
        }
        
        public bool RemoveCulture(Culture item) {
            return base.Channel.RemoveCulture(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveCultureAsync(Culture item) {
            return base.Channel.RemoveCultureAsync(item);
        }
        
        public Currency GetCurrency(string currencyCode) {
            return base.Channel.GetCurrency(currencyCode);
        }
        
        public System.Threading.Tasks.Task<Currency> GetCurrencyAsync(string currencyCode) {
            return base.Channel.GetCurrencyAsync(currencyCode);
        }
        
        public CurrencyList GetCurrencyList(SqlWhereClause where) {
            return base.Channel.GetCurrencyList(where);
        }
        
        public System.Threading.Tasks.Task<CurrencyList> GetCurrencyListAsync(SqlWhereClause where) {
            return base.Channel.GetCurrencyListAsync(where);
        }
        
        public Currency SaveCurrency(Currency item) {
            return base.Channel.SaveCurrency(item);
        }
        
        public System.Threading.Tasks.Task<Currency> SaveCurrencyAsync(Currency item) {
            return base.Channel.SaveCurrencyAsync(item);
        }
        
        public bool RemoveCurrency(Currency item) {
            return base.Channel.RemoveCurrency(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveCurrencyAsync(Currency item) {
            return base.Channel.RemoveCurrencyAsync(item);
        }
        
        public CurrencyRate GetCurrencyRate(int currencyRateId) {
            return base.Channel.GetCurrencyRate(currencyRateId);
        }
        
        public System.Threading.Tasks.Task<CurrencyRate> GetCurrencyRateAsync(int currencyRateId) {
            return base.Channel.GetCurrencyRateAsync(currencyRateId);
        }
        
        public CurrencyRateList GetCurrencyRateList(SqlWhereClause where) {
            return base.Channel.GetCurrencyRateList(where);
        }
        
        public System.Threading.Tasks.Task<CurrencyRateList> GetCurrencyRateListAsync(SqlWhereClause where) {
            return base.Channel.GetCurrencyRateListAsync(where);
        }
        
        public CurrencyRate SaveCurrencyRate(CurrencyRate item) {
            return base.Channel.SaveCurrencyRate(item);
        }
        
        public System.Threading.Tasks.Task<CurrencyRate> SaveCurrencyRateAsync(CurrencyRate item) {
            return base.Channel.SaveCurrencyRateAsync(item);
        }
        
        public bool RemoveCurrencyRate(CurrencyRate item) {
            return base.Channel.RemoveCurrencyRate(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveCurrencyRateAsync(CurrencyRate item) {
            return base.Channel.RemoveCurrencyRateAsync(item);
        }
        
        public Customer GetCustomer(int customerId) {
            return base.Channel.GetCustomer(customerId);
        }
        
        public System.Threading.Tasks.Task<Customer> GetCustomerAsync(int customerId) {
            return base.Channel.GetCustomerAsync(customerId);
        }
        
        public CustomerList GetCustomerList(SqlWhereClause where) {
            return base.Channel.GetCustomerList(where);
        }
        
        public System.Threading.Tasks.Task<CustomerList> GetCustomerListAsync(SqlWhereClause where) {
            return base.Channel.GetCustomerListAsync(where);
        }
        
        public Customer SaveCustomer(Customer item) {
            return base.Channel.SaveCustomer(item);
        }
        
        public System.Threading.Tasks.Task<Customer> SaveCustomerAsync(Customer item) {
            return base.Channel.SaveCustomerAsync(item);
        }
        
        public bool RemoveCustomer(Customer item) {
            return base.Channel.RemoveCustomer(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveCustomerAsync(Customer item) {
            return base.Channel.RemoveCustomerAsync(item);
        }
        
        public DatabaseLog GetDatabaseLog(int databaseLogId) {
            return base.Channel.GetDatabaseLog(databaseLogId);
        }
        
        public System.Threading.Tasks.Task<DatabaseLog> GetDatabaseLogAsync(int databaseLogId) {
            return base.Channel.GetDatabaseLogAsync(databaseLogId);
        }
        
        public DatabaseLogList GetDatabaseLogList(SqlWhereClause where) {
            return base.Channel.GetDatabaseLogList(where);
        }
        
        public System.Threading.Tasks.Task<DatabaseLogList> GetDatabaseLogListAsync(SqlWhereClause where) {
            return base.Channel.GetDatabaseLogListAsync(where);
        }
        
        public DatabaseLog SaveDatabaseLog(DatabaseLog item) {
            return base.Channel.SaveDatabaseLog(item);
        }
        
        public System.Threading.Tasks.Task<DatabaseLog> SaveDatabaseLogAsync(DatabaseLog item) {
            return base.Channel.SaveDatabaseLogAsync(item);
        }
        
        public bool RemoveDatabaseLog(DatabaseLog item) {
            return base.Channel.RemoveDatabaseLog(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveDatabaseLogAsync(DatabaseLog item) {
            return base.Channel.RemoveDatabaseLogAsync(item);
        }
        
        public Department GetDepartment(short departmentId) {
            return base.Channel.GetDepartment(departmentId);
        }
        
        public System.Threading.Tasks.Task<Department> GetDepartmentAsync(short departmentId) {
            return base.Channel.GetDepartmentAsync(departmentId);
        }
        
        public DepartmentList GetDepartmentList(SqlWhereClause where) {
            return base.Channel.GetDepartmentList(where);
        }
        
        public System.Threading.Tasks.Task<DepartmentList> GetDepartmentListAsync(SqlWhereClause where) {
            return base.Channel.GetDepartmentListAsync(where);
        }
        
        public Department SaveDepartment(Department item) {
            return base.Channel.SaveDepartment(item);
        }
        
        public System.Threading.Tasks.Task<Department> SaveDepartmentAsync(Department item) {
            return base.Channel.SaveDepartmentAsync(item);
        }
        
        public bool RemoveDepartment(Department item) {
            return base.Channel.RemoveDepartment(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveDepartmentAsync(Department item) {
            return base.Channel.RemoveDepartmentAsync(item);
        }
        
        public Document GetDocument(string documentNode) {
            return base.Channel.GetDocument(documentNode);
        }
        
        public System.Threading.Tasks.Task<Document> GetDocumentAsync(string documentNode) {
            return base.Channel.GetDocumentAsync(documentNode);
        }
        
        public DocumentList GetDocumentList(SqlWhereClause where) {
            return base.Channel.GetDocumentList(where);
        }
        
        public System.Threading.Tasks.Task<DocumentList> GetDocumentListAsync(SqlWhereClause where) {
            return base.Channel.GetDocumentListAsync(where);
        }
        
        public Document SaveDocument(Document item) {
            return base.Channel.SaveDocument(item);
        }
        
        public System.Threading.Tasks.Task<Document> SaveDocumentAsync(Document item) {
            return base.Channel.SaveDocumentAsync(item);
        }
        
        public bool RemoveDocument(Document item) {
            return base.Channel.RemoveDocument(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveDocumentAsync(Document item) {
            return base.Channel.RemoveDocumentAsync(item);
        }
        
        public EmailAddress GetEmailAddress(int businessEntityId, int emailAddressId) {
            return base.Channel.GetEmailAddress(businessEntityId, emailAddressId);
        }
        
        public System.Threading.Tasks.Task<EmailAddress> GetEmailAddressAsync(int businessEntityId, int emailAddressId) {
            return base.Channel.GetEmailAddressAsync(businessEntityId, emailAddressId);
        }
        
        public EmailAddressList GetEmailAddressList(SqlWhereClause where) {
            return base.Channel.GetEmailAddressList(where);
        }
        
        public System.Threading.Tasks.Task<EmailAddressList> GetEmailAddressListAsync(SqlWhereClause where) {
            return base.Channel.GetEmailAddressListAsync(where);
        }
        
        public EmailAddress SaveEmailAddress(EmailAddress item) {
            return base.Channel.SaveEmailAddress(item);
        }
        
        public System.Threading.Tasks.Task<EmailAddress> SaveEmailAddressAsync(EmailAddress item) {
            return base.Channel.SaveEmailAddressAsync(item);
        }
        
        public bool RemoveEmailAddress(EmailAddress item) {
            return base.Channel.RemoveEmailAddress(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveEmailAddressAsync(EmailAddress item) {
            return base.Channel.RemoveEmailAddressAsync(item);
        }
        
        public Employee GetEmployee(int businessEntityId) {
            return base.Channel.GetEmployee(businessEntityId);
        }
        
        public System.Threading.Tasks.Task<Employee> GetEmployeeAsync(int businessEntityId) {
            return base.Channel.GetEmployeeAsync(businessEntityId);
        }
        
        public EmployeeList GetEmployeeList(SqlWhereClause where) {
            return base.Channel.GetEmployeeList(where);
        }
        
        public System.Threading.Tasks.Task<EmployeeList> GetEmployeeListAsync(SqlWhereClause where) {
            return base.Channel.GetEmployeeListAsync(where);
        }
        
        public Employee SaveEmployee(Employee item) {
            return base.Channel.SaveEmployee(item);
        }
        
        public System.Threading.Tasks.Task<Employee> SaveEmployeeAsync(Employee item) {
            return base.Channel.SaveEmployeeAsync(item);
        }
        
        public bool RemoveEmployee(Employee item) {
            return base.Channel.RemoveEmployee(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveEmployeeAsync(Employee item) {
            return base.Channel.RemoveEmployeeAsync(item);
        }
        
        public EmployeeDepartmentHistory GetEmployeeDepartmentHistory(int businessEntityId, System.DateTime startDate, short departmentId, byte shiftId) {
            return base.Channel.GetEmployeeDepartmentHistory(businessEntityId, startDate, departmentId, shiftId);
        }
        
        public System.Threading.Tasks.Task<EmployeeDepartmentHistory> GetEmployeeDepartmentHistoryAsync(int businessEntityId, System.DateTime startDate, short departmentId, byte shiftId) {
            return base.Channel.GetEmployeeDepartmentHistoryAsync(businessEntityId, startDate, departmentId, shiftId);
        }
        
        public EmployeeDepartmentHistoryList GetEmployeeDepartmentHistoryList(SqlWhereClause where) {
            return base.Channel.GetEmployeeDepartmentHistoryList(where);
        }
        
        public System.Threading.Tasks.Task<EmployeeDepartmentHistoryList> GetEmployeeDepartmentHistoryListAsync(SqlWhereClause where) {
            return base.Channel.GetEmployeeDepartmentHistoryListAsync(where);
        }
        
        public EmployeeDepartmentHistory SaveEmployeeDepartmentHistory(EmployeeDepartmentHistory item) {
            return base.Channel.SaveEmployeeDepartmentHistory(item);
        }
        
        public System.Threading.Tasks.Task<EmployeeDepartmentHistory> SaveEmployeeDepartmentHistoryAsync(EmployeeDepartmentHistory item) {
            return base.Channel.SaveEmployeeDepartmentHistoryAsync(item);
        }
        
        public bool RemoveEmployeeDepartmentHistory(EmployeeDepartmentHistory item) {
            return base.Channel.RemoveEmployeeDepartmentHistory(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveEmployeeDepartmentHistoryAsync(EmployeeDepartmentHistory item) {
            return base.Channel.RemoveEmployeeDepartmentHistoryAsync(item);
        }
        
        public EmployeePayHistory GetEmployeePayHistory(int businessEntityId, System.DateTime rateChangeDate) {
            return base.Channel.GetEmployeePayHistory(businessEntityId, rateChangeDate);
        }
        
        public System.Threading.Tasks.Task<EmployeePayHistory> GetEmployeePayHistoryAsync(int businessEntityId, System.DateTime rateChangeDate) {
            return base.Channel.GetEmployeePayHistoryAsync(businessEntityId, rateChangeDate);
        }
        
        public EmployeePayHistoryList GetEmployeePayHistoryList(SqlWhereClause where) {
            return base.Channel.GetEmployeePayHistoryList(where);
        }
        
        public System.Threading.Tasks.Task<EmployeePayHistoryList> GetEmployeePayHistoryListAsync(SqlWhereClause where) {
            return base.Channel.GetEmployeePayHistoryListAsync(where);
        }
        
        public EmployeePayHistory SaveEmployeePayHistory(EmployeePayHistory item) {
            return base.Channel.SaveEmployeePayHistory(item);
        }
        
        public System.Threading.Tasks.Task<EmployeePayHistory> SaveEmployeePayHistoryAsync(EmployeePayHistory item) {
            return base.Channel.SaveEmployeePayHistoryAsync(item);
        }
        
        public bool RemoveEmployeePayHistory(EmployeePayHistory item) {
            return base.Channel.RemoveEmployeePayHistory(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveEmployeePayHistoryAsync(EmployeePayHistory item) {
            return base.Channel.RemoveEmployeePayHistoryAsync(item);
        }
        
        public ErrorLog GetErrorLog(int errorLogId) {
            return base.Channel.GetErrorLog(errorLogId);
        }
        
        public System.Threading.Tasks.Task<ErrorLog> GetErrorLogAsync(int errorLogId) {
            return base.Channel.GetErrorLogAsync(errorLogId);
        }
        
        public ErrorLogList GetErrorLogList(SqlWhereClause where) {
            return base.Channel.GetErrorLogList(where);
        }
        
        public System.Threading.Tasks.Task<ErrorLogList> GetErrorLogListAsync(SqlWhereClause where) {
            return base.Channel.GetErrorLogListAsync(where);
        }
        
        public ErrorLog SaveErrorLog(ErrorLog item) {
            return base.Channel.SaveErrorLog(item);
        }
        
        public System.Threading.Tasks.Task<ErrorLog> SaveErrorLogAsync(ErrorLog item) {
            return base.Channel.SaveErrorLogAsync(item);
        }
        
        public bool RemoveErrorLog(ErrorLog item) {
            return base.Channel.RemoveErrorLog(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveErrorLogAsync(ErrorLog item) {
            return base.Channel.RemoveErrorLogAsync(item);
        }
        
        public Illustration GetIllustration(int illustrationId) {
            return base.Channel.GetIllustration(illustrationId);
        }
        
        public System.Threading.Tasks.Task<Illustration> GetIllustrationAsync(int illustrationId) {
            return base.Channel.GetIllustrationAsync(illustrationId);
        }
        
        public IllustrationList GetIllustrationList(SqlWhereClause where) {
            return base.Channel.GetIllustrationList(where);
        }
        
        public System.Threading.Tasks.Task<IllustrationList> GetIllustrationListAsync(SqlWhereClause where) {
            return base.Channel.GetIllustrationListAsync(where);
        }
        
        public Illustration SaveIllustration(Illustration item) {
            return base.Channel.SaveIllustration(item);
        }
        
        public System.Threading.Tasks.Task<Illustration> SaveIllustrationAsync(Illustration item) {
            return base.Channel.SaveIllustrationAsync(item);
        }
        
        public bool RemoveIllustration(Illustration item) {
            return base.Channel.RemoveIllustration(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveIllustrationAsync(Illustration item) {
            return base.Channel.RemoveIllustrationAsync(item);
        }
        
        public JobCandidate GetJobCandidate(int jobCandidateId) {
            return base.Channel.GetJobCandidate(jobCandidateId);
        }
        
        public System.Threading.Tasks.Task<JobCandidate> GetJobCandidateAsync(int jobCandidateId) {
            return base.Channel.GetJobCandidateAsync(jobCandidateId);
        }
        
        public JobCandidateList GetJobCandidateList(SqlWhereClause where) {
            return base.Channel.GetJobCandidateList(where);
        }
        
        public System.Threading.Tasks.Task<JobCandidateList> GetJobCandidateListAsync(SqlWhereClause where) {
            return base.Channel.GetJobCandidateListAsync(where);
        }
        
        public JobCandidate SaveJobCandidate(JobCandidate item) {
            return base.Channel.SaveJobCandidate(item);
        }
        
        public System.Threading.Tasks.Task<JobCandidate> SaveJobCandidateAsync(JobCandidate item) {
            return base.Channel.SaveJobCandidateAsync(item);
        }
        
        public bool RemoveJobCandidate(JobCandidate item) {
            return base.Channel.RemoveJobCandidate(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveJobCandidateAsync(JobCandidate item) {
            return base.Channel.RemoveJobCandidateAsync(item);
        }
        
        public Location GetLocation(short locationId) {
            return base.Channel.GetLocation(locationId);
        }
        
        public System.Threading.Tasks.Task<Location> GetLocationAsync(short locationId) {
            return base.Channel.GetLocationAsync(locationId);
        }
        
        public LocationList GetLocationList(SqlWhereClause where) {
            return base.Channel.GetLocationList(where);
        }
        
        public System.Threading.Tasks.Task<LocationList> GetLocationListAsync(SqlWhereClause where) {
            return base.Channel.GetLocationListAsync(where);
        }
        
        public Location SaveLocation(Location item) {
            return base.Channel.SaveLocation(item);
        }
        
        public System.Threading.Tasks.Task<Location> SaveLocationAsync(Location item) {
            return base.Channel.SaveLocationAsync(item);
        }
        
        public bool RemoveLocation(Location item) {
            return base.Channel.RemoveLocation(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveLocationAsync(Location item) {
            return base.Channel.RemoveLocationAsync(item);
        }
        
        public Password GetPassword(int businessEntityId) {
            return base.Channel.GetPassword(businessEntityId);
        }
        
        public System.Threading.Tasks.Task<Password> GetPasswordAsync(int businessEntityId) {
            return base.Channel.GetPasswordAsync(businessEntityId);
        }
        
        public PasswordList GetPasswordList(SqlWhereClause where) {
            return base.Channel.GetPasswordList(where);
        }
        
        public System.Threading.Tasks.Task<PasswordList> GetPasswordListAsync(SqlWhereClause where) {
            return base.Channel.GetPasswordListAsync(where);
        }
        
        public Password SavePassword(Password item) {
            return base.Channel.SavePassword(item);
        }
        
        public System.Threading.Tasks.Task<Password> SavePasswordAsync(Password item) {
            return base.Channel.SavePasswordAsync(item);
        }
        
        public bool RemovePassword(Password item) {
            return base.Channel.RemovePassword(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemovePasswordAsync(Password item) {
            return base.Channel.RemovePasswordAsync(item);
        }
        
        public Person GetPerson(int businessEntityId) {
            return base.Channel.GetPerson(businessEntityId);
        }
        
        public System.Threading.Tasks.Task<Person> GetPersonAsync(int businessEntityId) {
            return base.Channel.GetPersonAsync(businessEntityId);
        }
        
        public PersonList GetPersonList(SqlWhereClause where) {
            return base.Channel.GetPersonList(where);
        }
        
        public System.Threading.Tasks.Task<PersonList> GetPersonListAsync(SqlWhereClause where) {
            return base.Channel.GetPersonListAsync(where);
        }
        
        public Person SavePerson(Person item) {
            return base.Channel.SavePerson(item);
        }
        
        public System.Threading.Tasks.Task<Person> SavePersonAsync(Person item) {
            return base.Channel.SavePersonAsync(item);
        }
        
        public bool RemovePerson(Person item) {
            return base.Channel.RemovePerson(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemovePersonAsync(Person item) {
            return base.Channel.RemovePersonAsync(item);
        }
        
        public PersonCreditCard GetPersonCreditCard(int businessEntityId, int creditCardId) {
            return base.Channel.GetPersonCreditCard(businessEntityId, creditCardId);
        }
        
        public System.Threading.Tasks.Task<PersonCreditCard> GetPersonCreditCardAsync(int businessEntityId, int creditCardId) {
            return base.Channel.GetPersonCreditCardAsync(businessEntityId, creditCardId);
        }
        
        public PersonCreditCardList GetPersonCreditCardList(SqlWhereClause where) {
            return base.Channel.GetPersonCreditCardList(where);
        }
        
        public System.Threading.Tasks.Task<PersonCreditCardList> GetPersonCreditCardListAsync(SqlWhereClause where) {
            return base.Channel.GetPersonCreditCardListAsync(where);
        }
        
        public PersonCreditCard SavePersonCreditCard(PersonCreditCard item) {
            return base.Channel.SavePersonCreditCard(item);
        }
        
        public System.Threading.Tasks.Task<PersonCreditCard> SavePersonCreditCardAsync(PersonCreditCard item) {
            return base.Channel.SavePersonCreditCardAsync(item);
        }
        
        public bool RemovePersonCreditCard(PersonCreditCard item) {
            return base.Channel.RemovePersonCreditCard(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemovePersonCreditCardAsync(PersonCreditCard item) {
            return base.Channel.RemovePersonCreditCardAsync(item);
        }
        
        public PersonPhone GetPersonPhone(int businessEntityId, string phoneNumber, int phoneNumberTypeId) {
            return base.Channel.GetPersonPhone(businessEntityId, phoneNumber, phoneNumberTypeId);
        }
        
        public System.Threading.Tasks.Task<PersonPhone> GetPersonPhoneAsync(int businessEntityId, string phoneNumber, int phoneNumberTypeId) {
            return base.Channel.GetPersonPhoneAsync(businessEntityId, phoneNumber, phoneNumberTypeId);
        }
        
        public PersonPhoneList GetPersonPhoneList(SqlWhereClause where) {
            return base.Channel.GetPersonPhoneList(where);
        }
        
        public System.Threading.Tasks.Task<PersonPhoneList> GetPersonPhoneListAsync(SqlWhereClause where) {
            return base.Channel.GetPersonPhoneListAsync(where);
        }
        
        public PersonPhone SavePersonPhone(PersonPhone item) {
            return base.Channel.SavePersonPhone(item);
        }
        
        public System.Threading.Tasks.Task<PersonPhone> SavePersonPhoneAsync(PersonPhone item) {
            return base.Channel.SavePersonPhoneAsync(item);
        }
        
        public bool RemovePersonPhone(PersonPhone item) {
            return base.Channel.RemovePersonPhone(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemovePersonPhoneAsync(PersonPhone item) {
            return base.Channel.RemovePersonPhoneAsync(item);
        }
        
        public PhoneNumberType GetPhoneNumberType(int phoneNumberTypeId) {
            return base.Channel.GetPhoneNumberType(phoneNumberTypeId);
        }
        
        public System.Threading.Tasks.Task<PhoneNumberType> GetPhoneNumberTypeAsync(int phoneNumberTypeId) {
            return base.Channel.GetPhoneNumberTypeAsync(phoneNumberTypeId);
        }
        
        public PhoneNumberTypeList GetPhoneNumberTypeList(SqlWhereClause where) {
            return base.Channel.GetPhoneNumberTypeList(where);
        }
        
        public System.Threading.Tasks.Task<PhoneNumberTypeList> GetPhoneNumberTypeListAsync(SqlWhereClause where) {
            return base.Channel.GetPhoneNumberTypeListAsync(where);
        }
        
        public PhoneNumberType SavePhoneNumberType(PhoneNumberType item) {
            return base.Channel.SavePhoneNumberType(item);
        }
        
        public System.Threading.Tasks.Task<PhoneNumberType> SavePhoneNumberTypeAsync(PhoneNumberType item) {
            return base.Channel.SavePhoneNumberTypeAsync(item);
        }
        
        public bool RemovePhoneNumberType(PhoneNumberType item) {
            return base.Channel.RemovePhoneNumberType(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemovePhoneNumberTypeAsync(PhoneNumberType item) {
            return base.Channel.RemovePhoneNumberTypeAsync(item);
        }
        
        public Product GetProduct(int productId) {
            return base.Channel.GetProduct(productId);
        }
        
        public System.Threading.Tasks.Task<Product> GetProductAsync(int productId) {
            return base.Channel.GetProductAsync(productId);
        }
        
        public ProductList GetProductList(SqlWhereClause where) {
            return base.Channel.GetProductList(where);
        }
        
        public System.Threading.Tasks.Task<ProductList> GetProductListAsync(SqlWhereClause where) {
            return base.Channel.GetProductListAsync(where);
        }
        
        public Product SaveProduct(Product item) {
            return base.Channel.SaveProduct(item);
        }
        
        public System.Threading.Tasks.Task<Product> SaveProductAsync(Product item) {
            return base.Channel.SaveProductAsync(item);
        }
        
        public bool RemoveProduct(Product item) {
            return base.Channel.RemoveProduct(item);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveProductAsync(Product item) {
            return base.Channel.RemoveProductAsync(item);
        }
    }
}
