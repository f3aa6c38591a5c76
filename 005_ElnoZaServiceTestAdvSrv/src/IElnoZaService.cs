namespace ElnoZaServiceTest.AdvSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AdvSrv.IElnoZaService")]
    public interface IElnoZaService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetStore", ReplyAction="http://tempuri.org/IElnoZaService/GetStoreResponse")]
        ElnoZaServiceTest.AdvSrv.Store GetStore(int businessEntityId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetStore", ReplyAction="http://tempuri.org/IElnoZaService/GetStoreResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Store> GetStoreAsync(int businessEntityId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetStoreList", ReplyAction="http://tempuri.org/IElnoZaService/GetStoreListResponse")]
        ElnoZaServiceTest.AdvSrv.StoreList GetStoreList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetStoreList", ReplyAction="http://tempuri.org/IElnoZaService/GetStoreListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.StoreList> GetStoreListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveStore", ReplyAction="http://tempuri.org/IElnoZaService/SaveStoreResponse")]
        ElnoZaServiceTest.AdvSrv.Store SaveStore(ElnoZaServiceTest.AdvSrv.Store item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveStore", ReplyAction="http://tempuri.org/IElnoZaService/SaveStoreResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Store> SaveStoreAsync(ElnoZaServiceTest.AdvSrv.Store item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveStore", ReplyAction="http://tempuri.org/IElnoZaService/RemoveStoreResponse")]
        bool RemoveStore(ElnoZaServiceTest.AdvSrv.Store item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveStore", ReplyAction="http://tempuri.org/IElnoZaService/RemoveStoreResponse")]
        System.Threading.Tasks.Task<bool> RemoveStoreAsync(ElnoZaServiceTest.AdvSrv.Store item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetTransactionHistory", ReplyAction="http://tempuri.org/IElnoZaService/GetTransactionHistoryResponse")]
        ElnoZaServiceTest.AdvSrv.TransactionHistory GetTransactionHistory(int transactionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetTransactionHistory", ReplyAction="http://tempuri.org/IElnoZaService/GetTransactionHistoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.TransactionHistory> GetTransactionHistoryAsync(int transactionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetTransactionHistoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetTransactionHistoryListResponse")]
        ElnoZaServiceTest.AdvSrv.TransactionHistoryList GetTransactionHistoryList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetTransactionHistoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetTransactionHistoryListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.TransactionHistoryList> GetTransactionHistoryListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveTransactionHistory", ReplyAction="http://tempuri.org/IElnoZaService/SaveTransactionHistoryResponse")]
        ElnoZaServiceTest.AdvSrv.TransactionHistory SaveTransactionHistory(ElnoZaServiceTest.AdvSrv.TransactionHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveTransactionHistory", ReplyAction="http://tempuri.org/IElnoZaService/SaveTransactionHistoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.TransactionHistory> SaveTransactionHistoryAsync(ElnoZaServiceTest.AdvSrv.TransactionHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveTransactionHistory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveTransactionHistoryResponse")]
        bool RemoveTransactionHistory(ElnoZaServiceTest.AdvSrv.TransactionHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveTransactionHistory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveTransactionHistoryResponse")]
        System.Threading.Tasks.Task<bool> RemoveTransactionHistoryAsync(ElnoZaServiceTest.AdvSrv.TransactionHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetTransactionHistoryArchive", ReplyAction="http://tempuri.org/IElnoZaService/GetTransactionHistoryArchiveResponse")]
        ElnoZaServiceTest.AdvSrv.TransactionHistoryArchive GetTransactionHistoryArchive(int transactionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetTransactionHistoryArchive", ReplyAction="http://tempuri.org/IElnoZaService/GetTransactionHistoryArchiveResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.TransactionHistoryArchive> GetTransactionHistoryArchiveAsync(int transactionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetTransactionHistoryArchiveList", ReplyAction="http://tempuri.org/IElnoZaService/GetTransactionHistoryArchiveListResponse")]
        ElnoZaServiceTest.AdvSrv.TransactionHistoryArchiveList GetTransactionHistoryArchiveList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetTransactionHistoryArchiveList", ReplyAction="http://tempuri.org/IElnoZaService/GetTransactionHistoryArchiveListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.TransactionHistoryArchiveList> GetTransactionHistoryArchiveListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveTransactionHistoryArchive", ReplyAction="http://tempuri.org/IElnoZaService/SaveTransactionHistoryArchiveResponse")]
        ElnoZaServiceTest.AdvSrv.TransactionHistoryArchive SaveTransactionHistoryArchive(ElnoZaServiceTest.AdvSrv.TransactionHistoryArchive item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveTransactionHistoryArchive", ReplyAction="http://tempuri.org/IElnoZaService/SaveTransactionHistoryArchiveResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.TransactionHistoryArchive> SaveTransactionHistoryArchiveAsync(ElnoZaServiceTest.AdvSrv.TransactionHistoryArchive item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveTransactionHistoryArchive", ReplyAction="http://tempuri.org/IElnoZaService/RemoveTransactionHistoryArchiveResponse")]
        bool RemoveTransactionHistoryArchive(ElnoZaServiceTest.AdvSrv.TransactionHistoryArchive item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveTransactionHistoryArchive", ReplyAction="http://tempuri.org/IElnoZaService/RemoveTransactionHistoryArchiveResponse")]
        System.Threading.Tasks.Task<bool> RemoveTransactionHistoryArchiveAsync(ElnoZaServiceTest.AdvSrv.TransactionHistoryArchive item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetUnitMeasure", ReplyAction="http://tempuri.org/IElnoZaService/GetUnitMeasureResponse")]
        ElnoZaServiceTest.AdvSrv.UnitMeasure GetUnitMeasure(string unitMeasureCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetUnitMeasure", ReplyAction="http://tempuri.org/IElnoZaService/GetUnitMeasureResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.UnitMeasure> GetUnitMeasureAsync(string unitMeasureCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetUnitMeasureList", ReplyAction="http://tempuri.org/IElnoZaService/GetUnitMeasureListResponse")]
        ElnoZaServiceTest.AdvSrv.UnitMeasureList GetUnitMeasureList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetUnitMeasureList", ReplyAction="http://tempuri.org/IElnoZaService/GetUnitMeasureListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.UnitMeasureList> GetUnitMeasureListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveUnitMeasure", ReplyAction="http://tempuri.org/IElnoZaService/SaveUnitMeasureResponse")]
        ElnoZaServiceTest.AdvSrv.UnitMeasure SaveUnitMeasure(ElnoZaServiceTest.AdvSrv.UnitMeasure item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveUnitMeasure", ReplyAction="http://tempuri.org/IElnoZaService/SaveUnitMeasureResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.UnitMeasure> SaveUnitMeasureAsync(ElnoZaServiceTest.AdvSrv.UnitMeasure item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveUnitMeasure", ReplyAction="http://tempuri.org/IElnoZaService/RemoveUnitMeasureResponse")]
        bool RemoveUnitMeasure(ElnoZaServiceTest.AdvSrv.UnitMeasure item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveUnitMeasure", ReplyAction="http://tempuri.org/IElnoZaService/RemoveUnitMeasureResponse")]
        System.Threading.Tasks.Task<bool> RemoveUnitMeasureAsync(ElnoZaServiceTest.AdvSrv.UnitMeasure item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetVendor", ReplyAction="http://tempuri.org/IElnoZaService/GetVendorResponse")]
        ElnoZaServiceTest.AdvSrv.Vendor GetVendor(int businessEntityId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetVendor", ReplyAction="http://tempuri.org/IElnoZaService/GetVendorResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Vendor> GetVendorAsync(int businessEntityId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetVendorList", ReplyAction="http://tempuri.org/IElnoZaService/GetVendorListResponse")]
        ElnoZaServiceTest.AdvSrv.VendorList GetVendorList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetVendorList", ReplyAction="http://tempuri.org/IElnoZaService/GetVendorListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.VendorList> GetVendorListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveVendor", ReplyAction="http://tempuri.org/IElnoZaService/SaveVendorResponse")]
        ElnoZaServiceTest.AdvSrv.Vendor SaveVendor(ElnoZaServiceTest.AdvSrv.Vendor item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveVendor", ReplyAction="http://tempuri.org/IElnoZaService/SaveVendorResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Vendor> SaveVendorAsync(ElnoZaServiceTest.AdvSrv.Vendor item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveVendor", ReplyAction="http://tempuri.org/IElnoZaService/RemoveVendorResponse")]
        bool RemoveVendor(ElnoZaServiceTest.AdvSrv.Vendor item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveVendor", ReplyAction="http://tempuri.org/IElnoZaService/RemoveVendorResponse")]
        System.Threading.Tasks.Task<bool> RemoveVendorAsync(ElnoZaServiceTest.AdvSrv.Vendor item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetWorkOrder", ReplyAction="http://tempuri.org/IElnoZaService/GetWorkOrderResponse")]
        ElnoZaServiceTest.AdvSrv.WorkOrder GetWorkOrder(int workOrderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetWorkOrder", ReplyAction="http://tempuri.org/IElnoZaService/GetWorkOrderResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.WorkOrder> GetWorkOrderAsync(int workOrderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetWorkOrderList", ReplyAction="http://tempuri.org/IElnoZaService/GetWorkOrderListResponse")]
        ElnoZaServiceTest.AdvSrv.WorkOrderList GetWorkOrderList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetWorkOrderList", ReplyAction="http://tempuri.org/IElnoZaService/GetWorkOrderListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.WorkOrderList> GetWorkOrderListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveWorkOrder", ReplyAction="http://tempuri.org/IElnoZaService/SaveWorkOrderResponse")]
        ElnoZaServiceTest.AdvSrv.WorkOrder SaveWorkOrder(ElnoZaServiceTest.AdvSrv.WorkOrder item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveWorkOrder", ReplyAction="http://tempuri.org/IElnoZaService/SaveWorkOrderResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.WorkOrder> SaveWorkOrderAsync(ElnoZaServiceTest.AdvSrv.WorkOrder item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveWorkOrder", ReplyAction="http://tempuri.org/IElnoZaService/RemoveWorkOrderResponse")]
        bool RemoveWorkOrder(ElnoZaServiceTest.AdvSrv.WorkOrder item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveWorkOrder", ReplyAction="http://tempuri.org/IElnoZaService/RemoveWorkOrderResponse")]
        System.Threading.Tasks.Task<bool> RemoveWorkOrderAsync(ElnoZaServiceTest.AdvSrv.WorkOrder item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetWorkOrderRouting", ReplyAction="http://tempuri.org/IElnoZaService/GetWorkOrderRoutingResponse")]
        ElnoZaServiceTest.AdvSrv.WorkOrderRouting GetWorkOrderRouting(int workOrderId, int productId, short operationSequence);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetWorkOrderRouting", ReplyAction="http://tempuri.org/IElnoZaService/GetWorkOrderRoutingResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.WorkOrderRouting> GetWorkOrderRoutingAsync(int workOrderId, int productId, short operationSequence);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetWorkOrderRoutingList", ReplyAction="http://tempuri.org/IElnoZaService/GetWorkOrderRoutingListResponse")]
        ElnoZaServiceTest.AdvSrv.WorkOrderRoutingList GetWorkOrderRoutingList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetWorkOrderRoutingList", ReplyAction="http://tempuri.org/IElnoZaService/GetWorkOrderRoutingListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.WorkOrderRoutingList> GetWorkOrderRoutingListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveWorkOrderRouting", ReplyAction="http://tempuri.org/IElnoZaService/SaveWorkOrderRoutingResponse")]
        ElnoZaServiceTest.AdvSrv.WorkOrderRouting SaveWorkOrderRouting(ElnoZaServiceTest.AdvSrv.WorkOrderRouting item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveWorkOrderRouting", ReplyAction="http://tempuri.org/IElnoZaService/SaveWorkOrderRoutingResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.WorkOrderRouting> SaveWorkOrderRoutingAsync(ElnoZaServiceTest.AdvSrv.WorkOrderRouting item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveWorkOrderRouting", ReplyAction="http://tempuri.org/IElnoZaService/RemoveWorkOrderRoutingResponse")]
        bool RemoveWorkOrderRouting(ElnoZaServiceTest.AdvSrv.WorkOrderRouting item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveWorkOrderRouting", ReplyAction="http://tempuri.org/IElnoZaService/RemoveWorkOrderRoutingResponse")]
        System.Threading.Tasks.Task<bool> RemoveWorkOrderRoutingAsync(ElnoZaServiceTest.AdvSrv.WorkOrderRouting item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetData", ReplyAction="http://tempuri.org/IElnoZaService/GetDataResponse")]
        string GetData(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetData", ReplyAction="http://tempuri.org/IElnoZaService/GetDataResponse")]
        System.Threading.Tasks.Task<string> GetDataAsync(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IElnoZaService/GetDataUsingDataContractResponse")]
        ElnoZaServiceTest.AdvSrv.CompositeType GetDataUsingDataContract(ElnoZaServiceTest.AdvSrv.CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IElnoZaService/GetDataUsingDataContractResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.CompositeType> GetDataUsingDataContractAsync(ElnoZaServiceTest.AdvSrv.CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductCategory", ReplyAction="http://tempuri.org/IElnoZaService/GetProductCategoryResponse")]
        ElnoZaServiceTest.AdvSrv.ProductCategory GetProductCategory(int productCategoryId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductCategory", ReplyAction="http://tempuri.org/IElnoZaService/GetProductCategoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductCategory> GetProductCategoryAsync(int productCategoryId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductCategoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductCategoryListResponse")]
        ElnoZaServiceTest.AdvSrv.ProductCategoryList GetProductCategoryList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductCategoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductCategoryListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductCategoryList> GetProductCategoryListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductCategory", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductCategoryResponse")]
        ElnoZaServiceTest.AdvSrv.ProductCategory SaveProductCategory(ElnoZaServiceTest.AdvSrv.ProductCategory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductCategory", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductCategoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductCategory> SaveProductCategoryAsync(ElnoZaServiceTest.AdvSrv.ProductCategory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductCategory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductCategoryResponse")]
        bool RemoveProductCategory(ElnoZaServiceTest.AdvSrv.ProductCategory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductCategory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductCategoryResponse")]
        System.Threading.Tasks.Task<bool> RemoveProductCategoryAsync(ElnoZaServiceTest.AdvSrv.ProductCategory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductCostHistory", ReplyAction="http://tempuri.org/IElnoZaService/GetProductCostHistoryResponse")]
        ElnoZaServiceTest.AdvSrv.ProductCostHistory GetProductCostHistory(int productId, System.DateTime startDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductCostHistory", ReplyAction="http://tempuri.org/IElnoZaService/GetProductCostHistoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductCostHistory> GetProductCostHistoryAsync(int productId, System.DateTime startDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductCostHistoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductCostHistoryListResponse")]
        ElnoZaServiceTest.AdvSrv.ProductCostHistoryList GetProductCostHistoryList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductCostHistoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductCostHistoryListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductCostHistoryList> GetProductCostHistoryListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductCostHistory", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductCostHistoryResponse")]
        ElnoZaServiceTest.AdvSrv.ProductCostHistory SaveProductCostHistory(ElnoZaServiceTest.AdvSrv.ProductCostHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductCostHistory", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductCostHistoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductCostHistory> SaveProductCostHistoryAsync(ElnoZaServiceTest.AdvSrv.ProductCostHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductCostHistory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductCostHistoryResponse")]
        bool RemoveProductCostHistory(ElnoZaServiceTest.AdvSrv.ProductCostHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductCostHistory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductCostHistoryResponse")]
        System.Threading.Tasks.Task<bool> RemoveProductCostHistoryAsync(ElnoZaServiceTest.AdvSrv.ProductCostHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductDescription", ReplyAction="http://tempuri.org/IElnoZaService/GetProductDescriptionResponse")]
        ElnoZaServiceTest.AdvSrv.ProductDescription GetProductDescription(int productDescriptionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductDescription", ReplyAction="http://tempuri.org/IElnoZaService/GetProductDescriptionResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductDescription> GetProductDescriptionAsync(int productDescriptionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductDescriptionList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductDescriptionListResponse")]
        ElnoZaServiceTest.AdvSrv.ProductDescriptionList GetProductDescriptionList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductDescriptionList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductDescriptionListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductDescriptionList> GetProductDescriptionListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductDescription", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductDescriptionResponse")]
        ElnoZaServiceTest.AdvSrv.ProductDescription SaveProductDescription(ElnoZaServiceTest.AdvSrv.ProductDescription item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductDescription", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductDescriptionResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductDescription> SaveProductDescriptionAsync(ElnoZaServiceTest.AdvSrv.ProductDescription item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductDescription", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductDescriptionResponse")]
        bool RemoveProductDescription(ElnoZaServiceTest.AdvSrv.ProductDescription item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductDescription", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductDescriptionResponse")]
        System.Threading.Tasks.Task<bool> RemoveProductDescriptionAsync(ElnoZaServiceTest.AdvSrv.ProductDescription item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductDocument", ReplyAction="http://tempuri.org/IElnoZaService/GetProductDocumentResponse")]
        ElnoZaServiceTest.AdvSrv.ProductDocument GetProductDocument(int productId, string documentNode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductDocument", ReplyAction="http://tempuri.org/IElnoZaService/GetProductDocumentResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductDocument> GetProductDocumentAsync(int productId, string documentNode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductDocumentList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductDocumentListResponse")]
        ElnoZaServiceTest.AdvSrv.ProductDocumentList GetProductDocumentList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductDocumentList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductDocumentListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductDocumentList> GetProductDocumentListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductDocument", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductDocumentResponse")]
        ElnoZaServiceTest.AdvSrv.ProductDocument SaveProductDocument(ElnoZaServiceTest.AdvSrv.ProductDocument item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductDocument", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductDocumentResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductDocument> SaveProductDocumentAsync(ElnoZaServiceTest.AdvSrv.ProductDocument item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductDocument", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductDocumentResponse")]
        bool RemoveProductDocument(ElnoZaServiceTest.AdvSrv.ProductDocument item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductDocument", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductDocumentResponse")]
        System.Threading.Tasks.Task<bool> RemoveProductDocumentAsync(ElnoZaServiceTest.AdvSrv.ProductDocument item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductInventory", ReplyAction="http://tempuri.org/IElnoZaService/GetProductInventoryResponse")]
        ElnoZaServiceTest.AdvSrv.ProductInventory GetProductInventory(int productId, short locationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductInventory", ReplyAction="http://tempuri.org/IElnoZaService/GetProductInventoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductInventory> GetProductInventoryAsync(int productId, short locationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductInventoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductInventoryListResponse")]
        ElnoZaServiceTest.AdvSrv.ProductInventoryList GetProductInventoryList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductInventoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductInventoryListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductInventoryList> GetProductInventoryListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductInventory", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductInventoryResponse")]
        ElnoZaServiceTest.AdvSrv.ProductInventory SaveProductInventory(ElnoZaServiceTest.AdvSrv.ProductInventory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductInventory", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductInventoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductInventory> SaveProductInventoryAsync(ElnoZaServiceTest.AdvSrv.ProductInventory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductInventory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductInventoryResponse")]
        bool RemoveProductInventory(ElnoZaServiceTest.AdvSrv.ProductInventory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductInventory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductInventoryResponse")]
        System.Threading.Tasks.Task<bool> RemoveProductInventoryAsync(ElnoZaServiceTest.AdvSrv.ProductInventory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductListPriceHistory", ReplyAction="http://tempuri.org/IElnoZaService/GetProductListPriceHistoryResponse")]
        ElnoZaServiceTest.AdvSrv.ProductListPriceHistory GetProductListPriceHistory(int productId, System.DateTime startDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductListPriceHistory", ReplyAction="http://tempuri.org/IElnoZaService/GetProductListPriceHistoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductListPriceHistory> GetProductListPriceHistoryAsync(int productId, System.DateTime startDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductListPriceHistoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductListPriceHistoryListResponse")]
        ElnoZaServiceTest.AdvSrv.ProductListPriceHistoryList GetProductListPriceHistoryList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductListPriceHistoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductListPriceHistoryListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductListPriceHistoryList> GetProductListPriceHistoryListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductListPriceHistory", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductListPriceHistoryResponse")]
        ElnoZaServiceTest.AdvSrv.ProductListPriceHistory SaveProductListPriceHistory(ElnoZaServiceTest.AdvSrv.ProductListPriceHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductListPriceHistory", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductListPriceHistoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductListPriceHistory> SaveProductListPriceHistoryAsync(ElnoZaServiceTest.AdvSrv.ProductListPriceHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductListPriceHistory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductListPriceHistoryResponse")]
        bool RemoveProductListPriceHistory(ElnoZaServiceTest.AdvSrv.ProductListPriceHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductListPriceHistory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductListPriceHistoryResponse")]
        System.Threading.Tasks.Task<bool> RemoveProductListPriceHistoryAsync(ElnoZaServiceTest.AdvSrv.ProductListPriceHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductModel", ReplyAction="http://tempuri.org/IElnoZaService/GetProductModelResponse")]
        ElnoZaServiceTest.AdvSrv.ProductModel GetProductModel(int productModelId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductModel", ReplyAction="http://tempuri.org/IElnoZaService/GetProductModelResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductModel> GetProductModelAsync(int productModelId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductModelList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductModelListResponse")]
        ElnoZaServiceTest.AdvSrv.ProductModelList GetProductModelList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductModelList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductModelListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductModelList> GetProductModelListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductModel", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductModelResponse")]
        ElnoZaServiceTest.AdvSrv.ProductModel SaveProductModel(ElnoZaServiceTest.AdvSrv.ProductModel item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductModel", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductModelResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductModel> SaveProductModelAsync(ElnoZaServiceTest.AdvSrv.ProductModel item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductModel", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductModelResponse")]
        bool RemoveProductModel(ElnoZaServiceTest.AdvSrv.ProductModel item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductModel", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductModelResponse")]
        System.Threading.Tasks.Task<bool> RemoveProductModelAsync(ElnoZaServiceTest.AdvSrv.ProductModel item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductModelIllustration", ReplyAction="http://tempuri.org/IElnoZaService/GetProductModelIllustrationResponse")]
        ElnoZaServiceTest.AdvSrv.ProductModelIllustration GetProductModelIllustration(int productModelId, int illustrationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductModelIllustration", ReplyAction="http://tempuri.org/IElnoZaService/GetProductModelIllustrationResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductModelIllustration> GetProductModelIllustrationAsync(int productModelId, int illustrationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductModelIllustrationList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductModelIllustrationListResponse")]
        ElnoZaServiceTest.AdvSrv.ProductModelIllustrationList GetProductModelIllustrationList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductModelIllustrationList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductModelIllustrationListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductModelIllustrationList> GetProductModelIllustrationListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductModelIllustration", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductModelIllustrationResponse")]
        ElnoZaServiceTest.AdvSrv.ProductModelIllustration SaveProductModelIllustration(ElnoZaServiceTest.AdvSrv.ProductModelIllustration item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductModelIllustration", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductModelIllustrationResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductModelIllustration> SaveProductModelIllustrationAsync(ElnoZaServiceTest.AdvSrv.ProductModelIllustration item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductModelIllustration", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductModelIllustrationResponse")]
        bool RemoveProductModelIllustration(ElnoZaServiceTest.AdvSrv.ProductModelIllustration item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductModelIllustration", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductModelIllustrationResponse")]
        System.Threading.Tasks.Task<bool> RemoveProductModelIllustrationAsync(ElnoZaServiceTest.AdvSrv.ProductModelIllustration item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductModelProductDescriptionCulture", ReplyAction="http://tempuri.org/IElnoZaService/GetProductModelProductDescriptionCultureResponse" +
            "")]
        ElnoZaServiceTest.AdvSrv.ProductModelProductDescriptionCulture GetProductModelProductDescriptionCulture(int productModelId, int productDescriptionId, string cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductModelProductDescriptionCulture", ReplyAction="http://tempuri.org/IElnoZaService/GetProductModelProductDescriptionCultureResponse" +
            "")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductModelProductDescriptionCulture> GetProductModelProductDescriptionCultureAsync(int productModelId, int productDescriptionId, string cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductModelProductDescriptionCultureList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductModelProductDescriptionCultureListRes" +
            "ponse")]
        ElnoZaServiceTest.AdvSrv.ProductModelProductDescriptionCultureList GetProductModelProductDescriptionCultureList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductModelProductDescriptionCultureList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductModelProductDescriptionCultureListRes" +
            "ponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductModelProductDescriptionCultureList> GetProductModelProductDescriptionCultureListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductModelProductDescriptionCulture", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductModelProductDescriptionCultureResp" +
            "onse")]
        ElnoZaServiceTest.AdvSrv.ProductModelProductDescriptionCulture SaveProductModelProductDescriptionCulture(ElnoZaServiceTest.AdvSrv.ProductModelProductDescriptionCulture item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductModelProductDescriptionCulture", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductModelProductDescriptionCultureResp" +
            "onse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductModelProductDescriptionCulture> SaveProductModelProductDescriptionCultureAsync(ElnoZaServiceTest.AdvSrv.ProductModelProductDescriptionCulture item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductModelProductDescriptionCulture" +
            "", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductModelProductDescriptionCultureRespo" +
            "nse")]
        bool RemoveProductModelProductDescriptionCulture(ElnoZaServiceTest.AdvSrv.ProductModelProductDescriptionCulture item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductModelProductDescriptionCulture" +
            "", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductModelProductDescriptionCultureRespo" +
            "nse")]
        System.Threading.Tasks.Task<bool> RemoveProductModelProductDescriptionCultureAsync(ElnoZaServiceTest.AdvSrv.ProductModelProductDescriptionCulture item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductPhoto", ReplyAction="http://tempuri.org/IElnoZaService/GetProductPhotoResponse")]
        ElnoZaServiceTest.AdvSrv.ProductPhoto GetProductPhoto(int productPhotoId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductPhoto", ReplyAction="http://tempuri.org/IElnoZaService/GetProductPhotoResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductPhoto> GetProductPhotoAsync(int productPhotoId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductPhotoList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductPhotoListResponse")]
        ElnoZaServiceTest.AdvSrv.ProductPhotoList GetProductPhotoList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductPhotoList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductPhotoListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductPhotoList> GetProductPhotoListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductPhoto", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductPhotoResponse")]
        ElnoZaServiceTest.AdvSrv.ProductPhoto SaveProductPhoto(ElnoZaServiceTest.AdvSrv.ProductPhoto item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductPhoto", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductPhotoResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductPhoto> SaveProductPhotoAsync(ElnoZaServiceTest.AdvSrv.ProductPhoto item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductPhoto", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductPhotoResponse")]
        bool RemoveProductPhoto(ElnoZaServiceTest.AdvSrv.ProductPhoto item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductPhoto", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductPhotoResponse")]
        System.Threading.Tasks.Task<bool> RemoveProductPhotoAsync(ElnoZaServiceTest.AdvSrv.ProductPhoto item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductProductPhoto", ReplyAction="http://tempuri.org/IElnoZaService/GetProductProductPhotoResponse")]
        ElnoZaServiceTest.AdvSrv.ProductProductPhoto GetProductProductPhoto(int productId, int productPhotoId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductProductPhoto", ReplyAction="http://tempuri.org/IElnoZaService/GetProductProductPhotoResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductProductPhoto> GetProductProductPhotoAsync(int productId, int productPhotoId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductProductPhotoList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductProductPhotoListResponse")]
        ElnoZaServiceTest.AdvSrv.ProductProductPhotoList GetProductProductPhotoList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductProductPhotoList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductProductPhotoListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductProductPhotoList> GetProductProductPhotoListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductProductPhoto", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductProductPhotoResponse")]
        ElnoZaServiceTest.AdvSrv.ProductProductPhoto SaveProductProductPhoto(ElnoZaServiceTest.AdvSrv.ProductProductPhoto item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductProductPhoto", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductProductPhotoResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductProductPhoto> SaveProductProductPhotoAsync(ElnoZaServiceTest.AdvSrv.ProductProductPhoto item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductProductPhoto", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductProductPhotoResponse")]
        bool RemoveProductProductPhoto(ElnoZaServiceTest.AdvSrv.ProductProductPhoto item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductProductPhoto", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductProductPhotoResponse")]
        System.Threading.Tasks.Task<bool> RemoveProductProductPhotoAsync(ElnoZaServiceTest.AdvSrv.ProductProductPhoto item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductReview", ReplyAction="http://tempuri.org/IElnoZaService/GetProductReviewResponse")]
        ElnoZaServiceTest.AdvSrv.ProductReview GetProductReview(int productReviewId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductReview", ReplyAction="http://tempuri.org/IElnoZaService/GetProductReviewResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductReview> GetProductReviewAsync(int productReviewId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductReviewList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductReviewListResponse")]
        ElnoZaServiceTest.AdvSrv.ProductReviewList GetProductReviewList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductReviewList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductReviewListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductReviewList> GetProductReviewListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductReview", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductReviewResponse")]
        ElnoZaServiceTest.AdvSrv.ProductReview SaveProductReview(ElnoZaServiceTest.AdvSrv.ProductReview item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductReview", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductReviewResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductReview> SaveProductReviewAsync(ElnoZaServiceTest.AdvSrv.ProductReview item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductReview", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductReviewResponse")]
        bool RemoveProductReview(ElnoZaServiceTest.AdvSrv.ProductReview item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductReview", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductReviewResponse")]
        System.Threading.Tasks.Task<bool> RemoveProductReviewAsync(ElnoZaServiceTest.AdvSrv.ProductReview item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductSubcategory", ReplyAction="http://tempuri.org/IElnoZaService/GetProductSubcategoryResponse")]
        ElnoZaServiceTest.AdvSrv.ProductSubcategory GetProductSubcategory(int productSubcategoryId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductSubcategory", ReplyAction="http://tempuri.org/IElnoZaService/GetProductSubcategoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductSubcategory> GetProductSubcategoryAsync(int productSubcategoryId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductSubcategoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductSubcategoryListResponse")]
        ElnoZaServiceTest.AdvSrv.ProductSubcategoryList GetProductSubcategoryList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductSubcategoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductSubcategoryListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductSubcategoryList> GetProductSubcategoryListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductSubcategory", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductSubcategoryResponse")]
        ElnoZaServiceTest.AdvSrv.ProductSubcategory SaveProductSubcategory(ElnoZaServiceTest.AdvSrv.ProductSubcategory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductSubcategory", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductSubcategoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductSubcategory> SaveProductSubcategoryAsync(ElnoZaServiceTest.AdvSrv.ProductSubcategory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductSubcategory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductSubcategoryResponse")]
        bool RemoveProductSubcategory(ElnoZaServiceTest.AdvSrv.ProductSubcategory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductSubcategory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductSubcategoryResponse")]
        System.Threading.Tasks.Task<bool> RemoveProductSubcategoryAsync(ElnoZaServiceTest.AdvSrv.ProductSubcategory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductVendor", ReplyAction="http://tempuri.org/IElnoZaService/GetProductVendorResponse")]
        ElnoZaServiceTest.AdvSrv.ProductVendor GetProductVendor(int productId, int businessEntityId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductVendor", ReplyAction="http://tempuri.org/IElnoZaService/GetProductVendorResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductVendor> GetProductVendorAsync(int productId, int businessEntityId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductVendorList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductVendorListResponse")]
        ElnoZaServiceTest.AdvSrv.ProductVendorList GetProductVendorList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductVendorList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductVendorListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductVendorList> GetProductVendorListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductVendor", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductVendorResponse")]
        ElnoZaServiceTest.AdvSrv.ProductVendor SaveProductVendor(ElnoZaServiceTest.AdvSrv.ProductVendor item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProductVendor", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductVendorResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductVendor> SaveProductVendorAsync(ElnoZaServiceTest.AdvSrv.ProductVendor item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductVendor", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductVendorResponse")]
        bool RemoveProductVendor(ElnoZaServiceTest.AdvSrv.ProductVendor item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProductVendor", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductVendorResponse")]
        System.Threading.Tasks.Task<bool> RemoveProductVendorAsync(ElnoZaServiceTest.AdvSrv.ProductVendor item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPurchaseOrderDetail", ReplyAction="http://tempuri.org/IElnoZaService/GetPurchaseOrderDetailResponse")]
        ElnoZaServiceTest.AdvSrv.PurchaseOrderDetail GetPurchaseOrderDetail(int purchaseOrderId, int purchaseOrderDetailId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPurchaseOrderDetail", ReplyAction="http://tempuri.org/IElnoZaService/GetPurchaseOrderDetailResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.PurchaseOrderDetail> GetPurchaseOrderDetailAsync(int purchaseOrderId, int purchaseOrderDetailId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPurchaseOrderDetailList", ReplyAction="http://tempuri.org/IElnoZaService/GetPurchaseOrderDetailListResponse")]
        ElnoZaServiceTest.AdvSrv.PurchaseOrderDetailList GetPurchaseOrderDetailList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPurchaseOrderDetailList", ReplyAction="http://tempuri.org/IElnoZaService/GetPurchaseOrderDetailListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.PurchaseOrderDetailList> GetPurchaseOrderDetailListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SavePurchaseOrderDetail", ReplyAction="http://tempuri.org/IElnoZaService/SavePurchaseOrderDetailResponse")]
        ElnoZaServiceTest.AdvSrv.PurchaseOrderDetail SavePurchaseOrderDetail(ElnoZaServiceTest.AdvSrv.PurchaseOrderDetail item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SavePurchaseOrderDetail", ReplyAction="http://tempuri.org/IElnoZaService/SavePurchaseOrderDetailResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.PurchaseOrderDetail> SavePurchaseOrderDetailAsync(ElnoZaServiceTest.AdvSrv.PurchaseOrderDetail item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemovePurchaseOrderDetail", ReplyAction="http://tempuri.org/IElnoZaService/RemovePurchaseOrderDetailResponse")]
        bool RemovePurchaseOrderDetail(ElnoZaServiceTest.AdvSrv.PurchaseOrderDetail item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemovePurchaseOrderDetail", ReplyAction="http://tempuri.org/IElnoZaService/RemovePurchaseOrderDetailResponse")]
        System.Threading.Tasks.Task<bool> RemovePurchaseOrderDetailAsync(ElnoZaServiceTest.AdvSrv.PurchaseOrderDetail item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPurchaseOrderHeader", ReplyAction="http://tempuri.org/IElnoZaService/GetPurchaseOrderHeaderResponse")]
        ElnoZaServiceTest.AdvSrv.PurchaseOrderHeader GetPurchaseOrderHeader(int purchaseOrderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPurchaseOrderHeader", ReplyAction="http://tempuri.org/IElnoZaService/GetPurchaseOrderHeaderResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.PurchaseOrderHeader> GetPurchaseOrderHeaderAsync(int purchaseOrderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPurchaseOrderHeaderList", ReplyAction="http://tempuri.org/IElnoZaService/GetPurchaseOrderHeaderListResponse")]
        ElnoZaServiceTest.AdvSrv.PurchaseOrderHeaderList GetPurchaseOrderHeaderList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPurchaseOrderHeaderList", ReplyAction="http://tempuri.org/IElnoZaService/GetPurchaseOrderHeaderListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.PurchaseOrderHeaderList> GetPurchaseOrderHeaderListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SavePurchaseOrderHeader", ReplyAction="http://tempuri.org/IElnoZaService/SavePurchaseOrderHeaderResponse")]
        ElnoZaServiceTest.AdvSrv.PurchaseOrderHeader SavePurchaseOrderHeader(ElnoZaServiceTest.AdvSrv.PurchaseOrderHeader item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SavePurchaseOrderHeader", ReplyAction="http://tempuri.org/IElnoZaService/SavePurchaseOrderHeaderResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.PurchaseOrderHeader> SavePurchaseOrderHeaderAsync(ElnoZaServiceTest.AdvSrv.PurchaseOrderHeader item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemovePurchaseOrderHeader", ReplyAction="http://tempuri.org/IElnoZaService/RemovePurchaseOrderHeaderResponse")]
        bool RemovePurchaseOrderHeader(ElnoZaServiceTest.AdvSrv.PurchaseOrderHeader item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemovePurchaseOrderHeader", ReplyAction="http://tempuri.org/IElnoZaService/RemovePurchaseOrderHeaderResponse")]
        System.Threading.Tasks.Task<bool> RemovePurchaseOrderHeaderAsync(ElnoZaServiceTest.AdvSrv.PurchaseOrderHeader item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesOrderDetail", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesOrderDetailResponse")]
        ElnoZaServiceTest.AdvSrv.SalesOrderDetail GetSalesOrderDetail(int salesOrderId, int salesOrderDetailId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesOrderDetail", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesOrderDetailResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesOrderDetail> GetSalesOrderDetailAsync(int salesOrderId, int salesOrderDetailId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesOrderDetailList", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesOrderDetailListResponse")]
        ElnoZaServiceTest.AdvSrv.SalesOrderDetailList GetSalesOrderDetailList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesOrderDetailList", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesOrderDetailListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesOrderDetailList> GetSalesOrderDetailListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSalesOrderDetail", ReplyAction="http://tempuri.org/IElnoZaService/SaveSalesOrderDetailResponse")]
        ElnoZaServiceTest.AdvSrv.SalesOrderDetail SaveSalesOrderDetail(ElnoZaServiceTest.AdvSrv.SalesOrderDetail item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSalesOrderDetail", ReplyAction="http://tempuri.org/IElnoZaService/SaveSalesOrderDetailResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesOrderDetail> SaveSalesOrderDetailAsync(ElnoZaServiceTest.AdvSrv.SalesOrderDetail item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSalesOrderDetail", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSalesOrderDetailResponse")]
        bool RemoveSalesOrderDetail(ElnoZaServiceTest.AdvSrv.SalesOrderDetail item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSalesOrderDetail", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSalesOrderDetailResponse")]
        System.Threading.Tasks.Task<bool> RemoveSalesOrderDetailAsync(ElnoZaServiceTest.AdvSrv.SalesOrderDetail item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesOrderHeader", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesOrderHeaderResponse")]
        ElnoZaServiceTest.AdvSrv.SalesOrderHeader GetSalesOrderHeader(int salesOrderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesOrderHeader", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesOrderHeaderResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesOrderHeader> GetSalesOrderHeaderAsync(int salesOrderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesOrderHeaderList", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesOrderHeaderListResponse")]
        ElnoZaServiceTest.AdvSrv.SalesOrderHeaderList GetSalesOrderHeaderList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesOrderHeaderList", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesOrderHeaderListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesOrderHeaderList> GetSalesOrderHeaderListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSalesOrderHeader", ReplyAction="http://tempuri.org/IElnoZaService/SaveSalesOrderHeaderResponse")]
        ElnoZaServiceTest.AdvSrv.SalesOrderHeader SaveSalesOrderHeader(ElnoZaServiceTest.AdvSrv.SalesOrderHeader item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSalesOrderHeader", ReplyAction="http://tempuri.org/IElnoZaService/SaveSalesOrderHeaderResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesOrderHeader> SaveSalesOrderHeaderAsync(ElnoZaServiceTest.AdvSrv.SalesOrderHeader item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSalesOrderHeader", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSalesOrderHeaderResponse")]
        bool RemoveSalesOrderHeader(ElnoZaServiceTest.AdvSrv.SalesOrderHeader item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSalesOrderHeader", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSalesOrderHeaderResponse")]
        System.Threading.Tasks.Task<bool> RemoveSalesOrderHeaderAsync(ElnoZaServiceTest.AdvSrv.SalesOrderHeader item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesOrderHeaderSalesReason", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesOrderHeaderSalesReasonResponse")]
        ElnoZaServiceTest.AdvSrv.SalesOrderHeaderSalesReason GetSalesOrderHeaderSalesReason(int salesOrderId, int salesReasonId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesOrderHeaderSalesReason", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesOrderHeaderSalesReasonResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesOrderHeaderSalesReason> GetSalesOrderHeaderSalesReasonAsync(int salesOrderId, int salesReasonId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesOrderHeaderSalesReasonList", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesOrderHeaderSalesReasonListResponse")]
        ElnoZaServiceTest.AdvSrv.SalesOrderHeaderSalesReasonList GetSalesOrderHeaderSalesReasonList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesOrderHeaderSalesReasonList", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesOrderHeaderSalesReasonListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesOrderHeaderSalesReasonList> GetSalesOrderHeaderSalesReasonListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSalesOrderHeaderSalesReason", ReplyAction="http://tempuri.org/IElnoZaService/SaveSalesOrderHeaderSalesReasonResponse")]
        ElnoZaServiceTest.AdvSrv.SalesOrderHeaderSalesReason SaveSalesOrderHeaderSalesReason(ElnoZaServiceTest.AdvSrv.SalesOrderHeaderSalesReason item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSalesOrderHeaderSalesReason", ReplyAction="http://tempuri.org/IElnoZaService/SaveSalesOrderHeaderSalesReasonResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesOrderHeaderSalesReason> SaveSalesOrderHeaderSalesReasonAsync(ElnoZaServiceTest.AdvSrv.SalesOrderHeaderSalesReason item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSalesOrderHeaderSalesReason", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSalesOrderHeaderSalesReasonResponse")]
        bool RemoveSalesOrderHeaderSalesReason(ElnoZaServiceTest.AdvSrv.SalesOrderHeaderSalesReason item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSalesOrderHeaderSalesReason", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSalesOrderHeaderSalesReasonResponse")]
        System.Threading.Tasks.Task<bool> RemoveSalesOrderHeaderSalesReasonAsync(ElnoZaServiceTest.AdvSrv.SalesOrderHeaderSalesReason item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesPerson", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesPersonResponse")]
        ElnoZaServiceTest.AdvSrv.SalesPerson GetSalesPerson(int businessEntityId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesPerson", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesPersonResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesPerson> GetSalesPersonAsync(int businessEntityId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesPersonList", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesPersonListResponse")]
        ElnoZaServiceTest.AdvSrv.SalesPersonList GetSalesPersonList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesPersonList", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesPersonListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesPersonList> GetSalesPersonListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSalesPerson", ReplyAction="http://tempuri.org/IElnoZaService/SaveSalesPersonResponse")]
        ElnoZaServiceTest.AdvSrv.SalesPerson SaveSalesPerson(ElnoZaServiceTest.AdvSrv.SalesPerson item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSalesPerson", ReplyAction="http://tempuri.org/IElnoZaService/SaveSalesPersonResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesPerson> SaveSalesPersonAsync(ElnoZaServiceTest.AdvSrv.SalesPerson item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSalesPerson", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSalesPersonResponse")]
        bool RemoveSalesPerson(ElnoZaServiceTest.AdvSrv.SalesPerson item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSalesPerson", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSalesPersonResponse")]
        System.Threading.Tasks.Task<bool> RemoveSalesPersonAsync(ElnoZaServiceTest.AdvSrv.SalesPerson item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesPersonQuotaHistory", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesPersonQuotaHistoryResponse")]
        ElnoZaServiceTest.AdvSrv.SalesPersonQuotaHistory GetSalesPersonQuotaHistory(int businessEntityId, System.DateTime quotaDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesPersonQuotaHistory", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesPersonQuotaHistoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesPersonQuotaHistory> GetSalesPersonQuotaHistoryAsync(int businessEntityId, System.DateTime quotaDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesPersonQuotaHistoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesPersonQuotaHistoryListResponse")]
        ElnoZaServiceTest.AdvSrv.SalesPersonQuotaHistoryList GetSalesPersonQuotaHistoryList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesPersonQuotaHistoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesPersonQuotaHistoryListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesPersonQuotaHistoryList> GetSalesPersonQuotaHistoryListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSalesPersonQuotaHistory", ReplyAction="http://tempuri.org/IElnoZaService/SaveSalesPersonQuotaHistoryResponse")]
        ElnoZaServiceTest.AdvSrv.SalesPersonQuotaHistory SaveSalesPersonQuotaHistory(ElnoZaServiceTest.AdvSrv.SalesPersonQuotaHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSalesPersonQuotaHistory", ReplyAction="http://tempuri.org/IElnoZaService/SaveSalesPersonQuotaHistoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesPersonQuotaHistory> SaveSalesPersonQuotaHistoryAsync(ElnoZaServiceTest.AdvSrv.SalesPersonQuotaHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSalesPersonQuotaHistory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSalesPersonQuotaHistoryResponse")]
        bool RemoveSalesPersonQuotaHistory(ElnoZaServiceTest.AdvSrv.SalesPersonQuotaHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSalesPersonQuotaHistory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSalesPersonQuotaHistoryResponse")]
        System.Threading.Tasks.Task<bool> RemoveSalesPersonQuotaHistoryAsync(ElnoZaServiceTest.AdvSrv.SalesPersonQuotaHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesReason", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesReasonResponse")]
        ElnoZaServiceTest.AdvSrv.SalesReason GetSalesReason(int salesReasonId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesReason", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesReasonResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesReason> GetSalesReasonAsync(int salesReasonId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesReasonList", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesReasonListResponse")]
        ElnoZaServiceTest.AdvSrv.SalesReasonList GetSalesReasonList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesReasonList", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesReasonListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesReasonList> GetSalesReasonListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSalesReason", ReplyAction="http://tempuri.org/IElnoZaService/SaveSalesReasonResponse")]
        ElnoZaServiceTest.AdvSrv.SalesReason SaveSalesReason(ElnoZaServiceTest.AdvSrv.SalesReason item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSalesReason", ReplyAction="http://tempuri.org/IElnoZaService/SaveSalesReasonResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesReason> SaveSalesReasonAsync(ElnoZaServiceTest.AdvSrv.SalesReason item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSalesReason", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSalesReasonResponse")]
        bool RemoveSalesReason(ElnoZaServiceTest.AdvSrv.SalesReason item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSalesReason", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSalesReasonResponse")]
        System.Threading.Tasks.Task<bool> RemoveSalesReasonAsync(ElnoZaServiceTest.AdvSrv.SalesReason item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesTaxRate", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesTaxRateResponse")]
        ElnoZaServiceTest.AdvSrv.SalesTaxRate GetSalesTaxRate(int salesTaxRateId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesTaxRate", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesTaxRateResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesTaxRate> GetSalesTaxRateAsync(int salesTaxRateId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesTaxRateList", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesTaxRateListResponse")]
        ElnoZaServiceTest.AdvSrv.SalesTaxRateList GetSalesTaxRateList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesTaxRateList", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesTaxRateListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesTaxRateList> GetSalesTaxRateListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSalesTaxRate", ReplyAction="http://tempuri.org/IElnoZaService/SaveSalesTaxRateResponse")]
        ElnoZaServiceTest.AdvSrv.SalesTaxRate SaveSalesTaxRate(ElnoZaServiceTest.AdvSrv.SalesTaxRate item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSalesTaxRate", ReplyAction="http://tempuri.org/IElnoZaService/SaveSalesTaxRateResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesTaxRate> SaveSalesTaxRateAsync(ElnoZaServiceTest.AdvSrv.SalesTaxRate item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSalesTaxRate", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSalesTaxRateResponse")]
        bool RemoveSalesTaxRate(ElnoZaServiceTest.AdvSrv.SalesTaxRate item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSalesTaxRate", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSalesTaxRateResponse")]
        System.Threading.Tasks.Task<bool> RemoveSalesTaxRateAsync(ElnoZaServiceTest.AdvSrv.SalesTaxRate item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesTerritory", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesTerritoryResponse")]
        ElnoZaServiceTest.AdvSrv.SalesTerritory GetSalesTerritory(int territoryId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesTerritory", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesTerritoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesTerritory> GetSalesTerritoryAsync(int territoryId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesTerritoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesTerritoryListResponse")]
        ElnoZaServiceTest.AdvSrv.SalesTerritoryList GetSalesTerritoryList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesTerritoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesTerritoryListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesTerritoryList> GetSalesTerritoryListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSalesTerritory", ReplyAction="http://tempuri.org/IElnoZaService/SaveSalesTerritoryResponse")]
        ElnoZaServiceTest.AdvSrv.SalesTerritory SaveSalesTerritory(ElnoZaServiceTest.AdvSrv.SalesTerritory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSalesTerritory", ReplyAction="http://tempuri.org/IElnoZaService/SaveSalesTerritoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesTerritory> SaveSalesTerritoryAsync(ElnoZaServiceTest.AdvSrv.SalesTerritory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSalesTerritory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSalesTerritoryResponse")]
        bool RemoveSalesTerritory(ElnoZaServiceTest.AdvSrv.SalesTerritory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSalesTerritory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSalesTerritoryResponse")]
        System.Threading.Tasks.Task<bool> RemoveSalesTerritoryAsync(ElnoZaServiceTest.AdvSrv.SalesTerritory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesTerritoryHistory", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesTerritoryHistoryResponse")]
        ElnoZaServiceTest.AdvSrv.SalesTerritoryHistory GetSalesTerritoryHistory(int businessEntityId, System.DateTime startDate, int territoryId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesTerritoryHistory", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesTerritoryHistoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesTerritoryHistory> GetSalesTerritoryHistoryAsync(int businessEntityId, System.DateTime startDate, int territoryId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesTerritoryHistoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesTerritoryHistoryListResponse")]
        ElnoZaServiceTest.AdvSrv.SalesTerritoryHistoryList GetSalesTerritoryHistoryList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSalesTerritoryHistoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetSalesTerritoryHistoryListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesTerritoryHistoryList> GetSalesTerritoryHistoryListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSalesTerritoryHistory", ReplyAction="http://tempuri.org/IElnoZaService/SaveSalesTerritoryHistoryResponse")]
        ElnoZaServiceTest.AdvSrv.SalesTerritoryHistory SaveSalesTerritoryHistory(ElnoZaServiceTest.AdvSrv.SalesTerritoryHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSalesTerritoryHistory", ReplyAction="http://tempuri.org/IElnoZaService/SaveSalesTerritoryHistoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SalesTerritoryHistory> SaveSalesTerritoryHistoryAsync(ElnoZaServiceTest.AdvSrv.SalesTerritoryHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSalesTerritoryHistory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSalesTerritoryHistoryResponse")]
        bool RemoveSalesTerritoryHistory(ElnoZaServiceTest.AdvSrv.SalesTerritoryHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSalesTerritoryHistory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSalesTerritoryHistoryResponse")]
        System.Threading.Tasks.Task<bool> RemoveSalesTerritoryHistoryAsync(ElnoZaServiceTest.AdvSrv.SalesTerritoryHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetScrapReason", ReplyAction="http://tempuri.org/IElnoZaService/GetScrapReasonResponse")]
        ElnoZaServiceTest.AdvSrv.ScrapReason GetScrapReason(short scrapReasonId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetScrapReason", ReplyAction="http://tempuri.org/IElnoZaService/GetScrapReasonResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ScrapReason> GetScrapReasonAsync(short scrapReasonId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetScrapReasonList", ReplyAction="http://tempuri.org/IElnoZaService/GetScrapReasonListResponse")]
        ElnoZaServiceTest.AdvSrv.ScrapReasonList GetScrapReasonList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetScrapReasonList", ReplyAction="http://tempuri.org/IElnoZaService/GetScrapReasonListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ScrapReasonList> GetScrapReasonListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveScrapReason", ReplyAction="http://tempuri.org/IElnoZaService/SaveScrapReasonResponse")]
        ElnoZaServiceTest.AdvSrv.ScrapReason SaveScrapReason(ElnoZaServiceTest.AdvSrv.ScrapReason item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveScrapReason", ReplyAction="http://tempuri.org/IElnoZaService/SaveScrapReasonResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ScrapReason> SaveScrapReasonAsync(ElnoZaServiceTest.AdvSrv.ScrapReason item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveScrapReason", ReplyAction="http://tempuri.org/IElnoZaService/RemoveScrapReasonResponse")]
        bool RemoveScrapReason(ElnoZaServiceTest.AdvSrv.ScrapReason item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveScrapReason", ReplyAction="http://tempuri.org/IElnoZaService/RemoveScrapReasonResponse")]
        System.Threading.Tasks.Task<bool> RemoveScrapReasonAsync(ElnoZaServiceTest.AdvSrv.ScrapReason item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetShift", ReplyAction="http://tempuri.org/IElnoZaService/GetShiftResponse")]
        ElnoZaServiceTest.AdvSrv.Shift GetShift(byte shiftId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetShift", ReplyAction="http://tempuri.org/IElnoZaService/GetShiftResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Shift> GetShiftAsync(byte shiftId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetShiftList", ReplyAction="http://tempuri.org/IElnoZaService/GetShiftListResponse")]
        ElnoZaServiceTest.AdvSrv.ShiftList GetShiftList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetShiftList", ReplyAction="http://tempuri.org/IElnoZaService/GetShiftListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ShiftList> GetShiftListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveShift", ReplyAction="http://tempuri.org/IElnoZaService/SaveShiftResponse")]
        ElnoZaServiceTest.AdvSrv.Shift SaveShift(ElnoZaServiceTest.AdvSrv.Shift item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveShift", ReplyAction="http://tempuri.org/IElnoZaService/SaveShiftResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Shift> SaveShiftAsync(ElnoZaServiceTest.AdvSrv.Shift item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveShift", ReplyAction="http://tempuri.org/IElnoZaService/RemoveShiftResponse")]
        bool RemoveShift(ElnoZaServiceTest.AdvSrv.Shift item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveShift", ReplyAction="http://tempuri.org/IElnoZaService/RemoveShiftResponse")]
        System.Threading.Tasks.Task<bool> RemoveShiftAsync(ElnoZaServiceTest.AdvSrv.Shift item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetShipMethod", ReplyAction="http://tempuri.org/IElnoZaService/GetShipMethodResponse")]
        ElnoZaServiceTest.AdvSrv.ShipMethod GetShipMethod(int shipMethodId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetShipMethod", ReplyAction="http://tempuri.org/IElnoZaService/GetShipMethodResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ShipMethod> GetShipMethodAsync(int shipMethodId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetShipMethodList", ReplyAction="http://tempuri.org/IElnoZaService/GetShipMethodListResponse")]
        ElnoZaServiceTest.AdvSrv.ShipMethodList GetShipMethodList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetShipMethodList", ReplyAction="http://tempuri.org/IElnoZaService/GetShipMethodListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ShipMethodList> GetShipMethodListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveShipMethod", ReplyAction="http://tempuri.org/IElnoZaService/SaveShipMethodResponse")]
        ElnoZaServiceTest.AdvSrv.ShipMethod SaveShipMethod(ElnoZaServiceTest.AdvSrv.ShipMethod item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveShipMethod", ReplyAction="http://tempuri.org/IElnoZaService/SaveShipMethodResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ShipMethod> SaveShipMethodAsync(ElnoZaServiceTest.AdvSrv.ShipMethod item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveShipMethod", ReplyAction="http://tempuri.org/IElnoZaService/RemoveShipMethodResponse")]
        bool RemoveShipMethod(ElnoZaServiceTest.AdvSrv.ShipMethod item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveShipMethod", ReplyAction="http://tempuri.org/IElnoZaService/RemoveShipMethodResponse")]
        System.Threading.Tasks.Task<bool> RemoveShipMethodAsync(ElnoZaServiceTest.AdvSrv.ShipMethod item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetShoppingCartItem", ReplyAction="http://tempuri.org/IElnoZaService/GetShoppingCartItemResponse")]
        ElnoZaServiceTest.AdvSrv.ShoppingCartItem GetShoppingCartItem(int shoppingCartItemId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetShoppingCartItem", ReplyAction="http://tempuri.org/IElnoZaService/GetShoppingCartItemResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ShoppingCartItem> GetShoppingCartItemAsync(int shoppingCartItemId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetShoppingCartItemList", ReplyAction="http://tempuri.org/IElnoZaService/GetShoppingCartItemListResponse")]
        ElnoZaServiceTest.AdvSrv.ShoppingCartItemList GetShoppingCartItemList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetShoppingCartItemList", ReplyAction="http://tempuri.org/IElnoZaService/GetShoppingCartItemListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ShoppingCartItemList> GetShoppingCartItemListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveShoppingCartItem", ReplyAction="http://tempuri.org/IElnoZaService/SaveShoppingCartItemResponse")]
        ElnoZaServiceTest.AdvSrv.ShoppingCartItem SaveShoppingCartItem(ElnoZaServiceTest.AdvSrv.ShoppingCartItem item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveShoppingCartItem", ReplyAction="http://tempuri.org/IElnoZaService/SaveShoppingCartItemResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ShoppingCartItem> SaveShoppingCartItemAsync(ElnoZaServiceTest.AdvSrv.ShoppingCartItem item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveShoppingCartItem", ReplyAction="http://tempuri.org/IElnoZaService/RemoveShoppingCartItemResponse")]
        bool RemoveShoppingCartItem(ElnoZaServiceTest.AdvSrv.ShoppingCartItem item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveShoppingCartItem", ReplyAction="http://tempuri.org/IElnoZaService/RemoveShoppingCartItemResponse")]
        System.Threading.Tasks.Task<bool> RemoveShoppingCartItemAsync(ElnoZaServiceTest.AdvSrv.ShoppingCartItem item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSpecialOffer", ReplyAction="http://tempuri.org/IElnoZaService/GetSpecialOfferResponse")]
        ElnoZaServiceTest.AdvSrv.SpecialOffer GetSpecialOffer(int specialOfferId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSpecialOffer", ReplyAction="http://tempuri.org/IElnoZaService/GetSpecialOfferResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SpecialOffer> GetSpecialOfferAsync(int specialOfferId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSpecialOfferList", ReplyAction="http://tempuri.org/IElnoZaService/GetSpecialOfferListResponse")]
        ElnoZaServiceTest.AdvSrv.SpecialOfferList GetSpecialOfferList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSpecialOfferList", ReplyAction="http://tempuri.org/IElnoZaService/GetSpecialOfferListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SpecialOfferList> GetSpecialOfferListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSpecialOffer", ReplyAction="http://tempuri.org/IElnoZaService/SaveSpecialOfferResponse")]
        ElnoZaServiceTest.AdvSrv.SpecialOffer SaveSpecialOffer(ElnoZaServiceTest.AdvSrv.SpecialOffer item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSpecialOffer", ReplyAction="http://tempuri.org/IElnoZaService/SaveSpecialOfferResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SpecialOffer> SaveSpecialOfferAsync(ElnoZaServiceTest.AdvSrv.SpecialOffer item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSpecialOffer", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSpecialOfferResponse")]
        bool RemoveSpecialOffer(ElnoZaServiceTest.AdvSrv.SpecialOffer item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSpecialOffer", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSpecialOfferResponse")]
        System.Threading.Tasks.Task<bool> RemoveSpecialOfferAsync(ElnoZaServiceTest.AdvSrv.SpecialOffer item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSpecialOfferProduct", ReplyAction="http://tempuri.org/IElnoZaService/GetSpecialOfferProductResponse")]
        ElnoZaServiceTest.AdvSrv.SpecialOfferProduct GetSpecialOfferProduct(int specialOfferId, int productId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSpecialOfferProduct", ReplyAction="http://tempuri.org/IElnoZaService/GetSpecialOfferProductResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SpecialOfferProduct> GetSpecialOfferProductAsync(int specialOfferId, int productId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSpecialOfferProductList", ReplyAction="http://tempuri.org/IElnoZaService/GetSpecialOfferProductListResponse")]
        ElnoZaServiceTest.AdvSrv.SpecialOfferProductList GetSpecialOfferProductList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetSpecialOfferProductList", ReplyAction="http://tempuri.org/IElnoZaService/GetSpecialOfferProductListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SpecialOfferProductList> GetSpecialOfferProductListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSpecialOfferProduct", ReplyAction="http://tempuri.org/IElnoZaService/SaveSpecialOfferProductResponse")]
        ElnoZaServiceTest.AdvSrv.SpecialOfferProduct SaveSpecialOfferProduct(ElnoZaServiceTest.AdvSrv.SpecialOfferProduct item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveSpecialOfferProduct", ReplyAction="http://tempuri.org/IElnoZaService/SaveSpecialOfferProductResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.SpecialOfferProduct> SaveSpecialOfferProductAsync(ElnoZaServiceTest.AdvSrv.SpecialOfferProduct item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSpecialOfferProduct", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSpecialOfferProductResponse")]
        bool RemoveSpecialOfferProduct(ElnoZaServiceTest.AdvSrv.SpecialOfferProduct item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveSpecialOfferProduct", ReplyAction="http://tempuri.org/IElnoZaService/RemoveSpecialOfferProductResponse")]
        System.Threading.Tasks.Task<bool> RemoveSpecialOfferProductAsync(ElnoZaServiceTest.AdvSrv.SpecialOfferProduct item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetStateProvince", ReplyAction="http://tempuri.org/IElnoZaService/GetStateProvinceResponse")]
        ElnoZaServiceTest.AdvSrv.StateProvince GetStateProvince(int stateProvinceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetStateProvince", ReplyAction="http://tempuri.org/IElnoZaService/GetStateProvinceResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.StateProvince> GetStateProvinceAsync(int stateProvinceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetStateProvinceList", ReplyAction="http://tempuri.org/IElnoZaService/GetStateProvinceListResponse")]
        ElnoZaServiceTest.AdvSrv.StateProvinceList GetStateProvinceList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetStateProvinceList", ReplyAction="http://tempuri.org/IElnoZaService/GetStateProvinceListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.StateProvinceList> GetStateProvinceListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveStateProvince", ReplyAction="http://tempuri.org/IElnoZaService/SaveStateProvinceResponse")]
        ElnoZaServiceTest.AdvSrv.StateProvince SaveStateProvince(ElnoZaServiceTest.AdvSrv.StateProvince item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveStateProvince", ReplyAction="http://tempuri.org/IElnoZaService/SaveStateProvinceResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.StateProvince> SaveStateProvinceAsync(ElnoZaServiceTest.AdvSrv.StateProvince item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveStateProvince", ReplyAction="http://tempuri.org/IElnoZaService/RemoveStateProvinceResponse")]
        bool RemoveStateProvince(ElnoZaServiceTest.AdvSrv.StateProvince item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveStateProvince", ReplyAction="http://tempuri.org/IElnoZaService/RemoveStateProvinceResponse")]
        System.Threading.Tasks.Task<bool> RemoveStateProvinceAsync(ElnoZaServiceTest.AdvSrv.StateProvince item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetAddress", ReplyAction="http://tempuri.org/IElnoZaService/GetAddressResponse")]
        ElnoZaServiceTest.AdvSrv.Address GetAddress(int addressId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetAddress", ReplyAction="http://tempuri.org/IElnoZaService/GetAddressResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Address> GetAddressAsync(int addressId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetAddressList", ReplyAction="http://tempuri.org/IElnoZaService/GetAddressListResponse")]
        ElnoZaServiceTest.AdvSrv.AddressList GetAddressList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetAddressList", ReplyAction="http://tempuri.org/IElnoZaService/GetAddressListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.AddressList> GetAddressListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveAddress", ReplyAction="http://tempuri.org/IElnoZaService/SaveAddressResponse")]
        ElnoZaServiceTest.AdvSrv.Address SaveAddress(ElnoZaServiceTest.AdvSrv.Address item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveAddress", ReplyAction="http://tempuri.org/IElnoZaService/SaveAddressResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Address> SaveAddressAsync(ElnoZaServiceTest.AdvSrv.Address item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveAddress", ReplyAction="http://tempuri.org/IElnoZaService/RemoveAddressResponse")]
        bool RemoveAddress(ElnoZaServiceTest.AdvSrv.Address item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveAddress", ReplyAction="http://tempuri.org/IElnoZaService/RemoveAddressResponse")]
        System.Threading.Tasks.Task<bool> RemoveAddressAsync(ElnoZaServiceTest.AdvSrv.Address item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetAddressType", ReplyAction="http://tempuri.org/IElnoZaService/GetAddressTypeResponse")]
        ElnoZaServiceTest.AdvSrv.AddressType GetAddressType(int addressTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetAddressType", ReplyAction="http://tempuri.org/IElnoZaService/GetAddressTypeResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.AddressType> GetAddressTypeAsync(int addressTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetAddressTypeList", ReplyAction="http://tempuri.org/IElnoZaService/GetAddressTypeListResponse")]
        ElnoZaServiceTest.AdvSrv.AddressTypeList GetAddressTypeList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetAddressTypeList", ReplyAction="http://tempuri.org/IElnoZaService/GetAddressTypeListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.AddressTypeList> GetAddressTypeListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveAddressType", ReplyAction="http://tempuri.org/IElnoZaService/SaveAddressTypeResponse")]
        ElnoZaServiceTest.AdvSrv.AddressType SaveAddressType(ElnoZaServiceTest.AdvSrv.AddressType item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveAddressType", ReplyAction="http://tempuri.org/IElnoZaService/SaveAddressTypeResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.AddressType> SaveAddressTypeAsync(ElnoZaServiceTest.AdvSrv.AddressType item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveAddressType", ReplyAction="http://tempuri.org/IElnoZaService/RemoveAddressTypeResponse")]
        bool RemoveAddressType(ElnoZaServiceTest.AdvSrv.AddressType item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveAddressType", ReplyAction="http://tempuri.org/IElnoZaService/RemoveAddressTypeResponse")]
        System.Threading.Tasks.Task<bool> RemoveAddressTypeAsync(ElnoZaServiceTest.AdvSrv.AddressType item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetAwbUildVersion", ReplyAction="http://tempuri.org/IElnoZaService/GetAwbUildVersionResponse")]
        ElnoZaServiceTest.AdvSrv.AwbUildVersion GetAwbUildVersion(byte systemInformationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetAwbUildVersion", ReplyAction="http://tempuri.org/IElnoZaService/GetAwbUildVersionResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.AwbUildVersion> GetAwbUildVersionAsync(byte systemInformationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetAwbUildVersionList", ReplyAction="http://tempuri.org/IElnoZaService/GetAwbUildVersionListResponse")]
        ElnoZaServiceTest.AdvSrv.AwbUildVersionList GetAwbUildVersionList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetAwbUildVersionList", ReplyAction="http://tempuri.org/IElnoZaService/GetAwbUildVersionListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.AwbUildVersionList> GetAwbUildVersionListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveAwbUildVersion", ReplyAction="http://tempuri.org/IElnoZaService/SaveAwbUildVersionResponse")]
        ElnoZaServiceTest.AdvSrv.AwbUildVersion SaveAwbUildVersion(ElnoZaServiceTest.AdvSrv.AwbUildVersion item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveAwbUildVersion", ReplyAction="http://tempuri.org/IElnoZaService/SaveAwbUildVersionResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.AwbUildVersion> SaveAwbUildVersionAsync(ElnoZaServiceTest.AdvSrv.AwbUildVersion item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveAwbUildVersion", ReplyAction="http://tempuri.org/IElnoZaService/RemoveAwbUildVersionResponse")]
        bool RemoveAwbUildVersion(ElnoZaServiceTest.AdvSrv.AwbUildVersion item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveAwbUildVersion", ReplyAction="http://tempuri.org/IElnoZaService/RemoveAwbUildVersionResponse")]
        System.Threading.Tasks.Task<bool> RemoveAwbUildVersionAsync(ElnoZaServiceTest.AdvSrv.AwbUildVersion item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetBillOfMaterials", ReplyAction="http://tempuri.org/IElnoZaService/GetBillOfMaterialsResponse")]
        ElnoZaServiceTest.AdvSrv.BillOfMaterials GetBillOfMaterials(int billOfMaterialsId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetBillOfMaterials", ReplyAction="http://tempuri.org/IElnoZaService/GetBillOfMaterialsResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.BillOfMaterials> GetBillOfMaterialsAsync(int billOfMaterialsId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetBillOfMaterialsList", ReplyAction="http://tempuri.org/IElnoZaService/GetBillOfMaterialsListResponse")]
        ElnoZaServiceTest.AdvSrv.BillOfMaterialsList GetBillOfMaterialsList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetBillOfMaterialsList", ReplyAction="http://tempuri.org/IElnoZaService/GetBillOfMaterialsListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.BillOfMaterialsList> GetBillOfMaterialsListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveBillOfMaterials", ReplyAction="http://tempuri.org/IElnoZaService/SaveBillOfMaterialsResponse")]
        ElnoZaServiceTest.AdvSrv.BillOfMaterials SaveBillOfMaterials(ElnoZaServiceTest.AdvSrv.BillOfMaterials item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveBillOfMaterials", ReplyAction="http://tempuri.org/IElnoZaService/SaveBillOfMaterialsResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.BillOfMaterials> SaveBillOfMaterialsAsync(ElnoZaServiceTest.AdvSrv.BillOfMaterials item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveBillOfMaterials", ReplyAction="http://tempuri.org/IElnoZaService/RemoveBillOfMaterialsResponse")]
        bool RemoveBillOfMaterials(ElnoZaServiceTest.AdvSrv.BillOfMaterials item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveBillOfMaterials", ReplyAction="http://tempuri.org/IElnoZaService/RemoveBillOfMaterialsResponse")]
        System.Threading.Tasks.Task<bool> RemoveBillOfMaterialsAsync(ElnoZaServiceTest.AdvSrv.BillOfMaterials item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetBusinessEntity", ReplyAction="http://tempuri.org/IElnoZaService/GetBusinessEntityResponse")]
        ElnoZaServiceTest.AdvSrv.BusinessEntity GetBusinessEntity(int businessEntityId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetBusinessEntity", ReplyAction="http://tempuri.org/IElnoZaService/GetBusinessEntityResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.BusinessEntity> GetBusinessEntityAsync(int businessEntityId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetBusinessEntityList", ReplyAction="http://tempuri.org/IElnoZaService/GetBusinessEntityListResponse")]
        ElnoZaServiceTest.AdvSrv.BusinessEntityList GetBusinessEntityList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetBusinessEntityList", ReplyAction="http://tempuri.org/IElnoZaService/GetBusinessEntityListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.BusinessEntityList> GetBusinessEntityListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveBusinessEntity", ReplyAction="http://tempuri.org/IElnoZaService/SaveBusinessEntityResponse")]
        ElnoZaServiceTest.AdvSrv.BusinessEntity SaveBusinessEntity(ElnoZaServiceTest.AdvSrv.BusinessEntity item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveBusinessEntity", ReplyAction="http://tempuri.org/IElnoZaService/SaveBusinessEntityResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.BusinessEntity> SaveBusinessEntityAsync(ElnoZaServiceTest.AdvSrv.BusinessEntity item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveBusinessEntity", ReplyAction="http://tempuri.org/IElnoZaService/RemoveBusinessEntityResponse")]
        bool RemoveBusinessEntity(ElnoZaServiceTest.AdvSrv.BusinessEntity item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveBusinessEntity", ReplyAction="http://tempuri.org/IElnoZaService/RemoveBusinessEntityResponse")]
        System.Threading.Tasks.Task<bool> RemoveBusinessEntityAsync(ElnoZaServiceTest.AdvSrv.BusinessEntity item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetBusinessEntityAddress", ReplyAction="http://tempuri.org/IElnoZaService/GetBusinessEntityAddressResponse")]
        ElnoZaServiceTest.AdvSrv.BusinessEntityAddress GetBusinessEntityAddress(int businessEntityId, int addressId, int addressTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetBusinessEntityAddress", ReplyAction="http://tempuri.org/IElnoZaService/GetBusinessEntityAddressResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.BusinessEntityAddress> GetBusinessEntityAddressAsync(int businessEntityId, int addressId, int addressTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetBusinessEntityAddressList", ReplyAction="http://tempuri.org/IElnoZaService/GetBusinessEntityAddressListResponse")]
        ElnoZaServiceTest.AdvSrv.BusinessEntityAddressList GetBusinessEntityAddressList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetBusinessEntityAddressList", ReplyAction="http://tempuri.org/IElnoZaService/GetBusinessEntityAddressListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.BusinessEntityAddressList> GetBusinessEntityAddressListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveBusinessEntityAddress", ReplyAction="http://tempuri.org/IElnoZaService/SaveBusinessEntityAddressResponse")]
        ElnoZaServiceTest.AdvSrv.BusinessEntityAddress SaveBusinessEntityAddress(ElnoZaServiceTest.AdvSrv.BusinessEntityAddress item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveBusinessEntityAddress", ReplyAction="http://tempuri.org/IElnoZaService/SaveBusinessEntityAddressResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.BusinessEntityAddress> SaveBusinessEntityAddressAsync(ElnoZaServiceTest.AdvSrv.BusinessEntityAddress item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveBusinessEntityAddress", ReplyAction="http://tempuri.org/IElnoZaService/RemoveBusinessEntityAddressResponse")]
        bool RemoveBusinessEntityAddress(ElnoZaServiceTest.AdvSrv.BusinessEntityAddress item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveBusinessEntityAddress", ReplyAction="http://tempuri.org/IElnoZaService/RemoveBusinessEntityAddressResponse")]
        System.Threading.Tasks.Task<bool> RemoveBusinessEntityAddressAsync(ElnoZaServiceTest.AdvSrv.BusinessEntityAddress item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetBusinessEntityContact", ReplyAction="http://tempuri.org/IElnoZaService/GetBusinessEntityContactResponse")]
        ElnoZaServiceTest.AdvSrv.BusinessEntityContact GetBusinessEntityContact(int businessEntityId, int personId, int contactTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetBusinessEntityContact", ReplyAction="http://tempuri.org/IElnoZaService/GetBusinessEntityContactResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.BusinessEntityContact> GetBusinessEntityContactAsync(int businessEntityId, int personId, int contactTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetBusinessEntityContactList", ReplyAction="http://tempuri.org/IElnoZaService/GetBusinessEntityContactListResponse")]
        ElnoZaServiceTest.AdvSrv.BusinessEntityContactList GetBusinessEntityContactList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetBusinessEntityContactList", ReplyAction="http://tempuri.org/IElnoZaService/GetBusinessEntityContactListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.BusinessEntityContactList> GetBusinessEntityContactListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveBusinessEntityContact", ReplyAction="http://tempuri.org/IElnoZaService/SaveBusinessEntityContactResponse")]
        ElnoZaServiceTest.AdvSrv.BusinessEntityContact SaveBusinessEntityContact(ElnoZaServiceTest.AdvSrv.BusinessEntityContact item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveBusinessEntityContact", ReplyAction="http://tempuri.org/IElnoZaService/SaveBusinessEntityContactResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.BusinessEntityContact> SaveBusinessEntityContactAsync(ElnoZaServiceTest.AdvSrv.BusinessEntityContact item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveBusinessEntityContact", ReplyAction="http://tempuri.org/IElnoZaService/RemoveBusinessEntityContactResponse")]
        bool RemoveBusinessEntityContact(ElnoZaServiceTest.AdvSrv.BusinessEntityContact item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveBusinessEntityContact", ReplyAction="http://tempuri.org/IElnoZaService/RemoveBusinessEntityContactResponse")]
        System.Threading.Tasks.Task<bool> RemoveBusinessEntityContactAsync(ElnoZaServiceTest.AdvSrv.BusinessEntityContact item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetContactType", ReplyAction="http://tempuri.org/IElnoZaService/GetContactTypeResponse")]
        ElnoZaServiceTest.AdvSrv.ContactType GetContactType(int contactTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetContactType", ReplyAction="http://tempuri.org/IElnoZaService/GetContactTypeResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ContactType> GetContactTypeAsync(int contactTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetContactTypeList", ReplyAction="http://tempuri.org/IElnoZaService/GetContactTypeListResponse")]
        ElnoZaServiceTest.AdvSrv.ContactTypeList GetContactTypeList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetContactTypeList", ReplyAction="http://tempuri.org/IElnoZaService/GetContactTypeListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ContactTypeList> GetContactTypeListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveContactType", ReplyAction="http://tempuri.org/IElnoZaService/SaveContactTypeResponse")]
        ElnoZaServiceTest.AdvSrv.ContactType SaveContactType(ElnoZaServiceTest.AdvSrv.ContactType item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveContactType", ReplyAction="http://tempuri.org/IElnoZaService/SaveContactTypeResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ContactType> SaveContactTypeAsync(ElnoZaServiceTest.AdvSrv.ContactType item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveContactType", ReplyAction="http://tempuri.org/IElnoZaService/RemoveContactTypeResponse")]
        bool RemoveContactType(ElnoZaServiceTest.AdvSrv.ContactType item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveContactType", ReplyAction="http://tempuri.org/IElnoZaService/RemoveContactTypeResponse")]
        System.Threading.Tasks.Task<bool> RemoveContactTypeAsync(ElnoZaServiceTest.AdvSrv.ContactType item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCountryRegion", ReplyAction="http://tempuri.org/IElnoZaService/GetCountryRegionResponse")]
        ElnoZaServiceTest.AdvSrv.CountryRegion GetCountryRegion(string countryRegionCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCountryRegion", ReplyAction="http://tempuri.org/IElnoZaService/GetCountryRegionResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.CountryRegion> GetCountryRegionAsync(string countryRegionCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCountryRegionList", ReplyAction="http://tempuri.org/IElnoZaService/GetCountryRegionListResponse")]
        ElnoZaServiceTest.AdvSrv.CountryRegionList GetCountryRegionList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCountryRegionList", ReplyAction="http://tempuri.org/IElnoZaService/GetCountryRegionListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.CountryRegionList> GetCountryRegionListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveCountryRegion", ReplyAction="http://tempuri.org/IElnoZaService/SaveCountryRegionResponse")]
        ElnoZaServiceTest.AdvSrv.CountryRegion SaveCountryRegion(ElnoZaServiceTest.AdvSrv.CountryRegion item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveCountryRegion", ReplyAction="http://tempuri.org/IElnoZaService/SaveCountryRegionResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.CountryRegion> SaveCountryRegionAsync(ElnoZaServiceTest.AdvSrv.CountryRegion item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveCountryRegion", ReplyAction="http://tempuri.org/IElnoZaService/RemoveCountryRegionResponse")]
        bool RemoveCountryRegion(ElnoZaServiceTest.AdvSrv.CountryRegion item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveCountryRegion", ReplyAction="http://tempuri.org/IElnoZaService/RemoveCountryRegionResponse")]
        System.Threading.Tasks.Task<bool> RemoveCountryRegionAsync(ElnoZaServiceTest.AdvSrv.CountryRegion item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCountryRegionCurrency", ReplyAction="http://tempuri.org/IElnoZaService/GetCountryRegionCurrencyResponse")]
        ElnoZaServiceTest.AdvSrv.CountryRegionCurrency GetCountryRegionCurrency(string countryRegionCode, string currencyCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCountryRegionCurrency", ReplyAction="http://tempuri.org/IElnoZaService/GetCountryRegionCurrencyResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.CountryRegionCurrency> GetCountryRegionCurrencyAsync(string countryRegionCode, string currencyCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCountryRegionCurrencyList", ReplyAction="http://tempuri.org/IElnoZaService/GetCountryRegionCurrencyListResponse")]
        ElnoZaServiceTest.AdvSrv.CountryRegionCurrencyList GetCountryRegionCurrencyList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCountryRegionCurrencyList", ReplyAction="http://tempuri.org/IElnoZaService/GetCountryRegionCurrencyListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.CountryRegionCurrencyList> GetCountryRegionCurrencyListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveCountryRegionCurrency", ReplyAction="http://tempuri.org/IElnoZaService/SaveCountryRegionCurrencyResponse")]
        ElnoZaServiceTest.AdvSrv.CountryRegionCurrency SaveCountryRegionCurrency(ElnoZaServiceTest.AdvSrv.CountryRegionCurrency item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveCountryRegionCurrency", ReplyAction="http://tempuri.org/IElnoZaService/SaveCountryRegionCurrencyResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.CountryRegionCurrency> SaveCountryRegionCurrencyAsync(ElnoZaServiceTest.AdvSrv.CountryRegionCurrency item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveCountryRegionCurrency", ReplyAction="http://tempuri.org/IElnoZaService/RemoveCountryRegionCurrencyResponse")]
        bool RemoveCountryRegionCurrency(ElnoZaServiceTest.AdvSrv.CountryRegionCurrency item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveCountryRegionCurrency", ReplyAction="http://tempuri.org/IElnoZaService/RemoveCountryRegionCurrencyResponse")]
        System.Threading.Tasks.Task<bool> RemoveCountryRegionCurrencyAsync(ElnoZaServiceTest.AdvSrv.CountryRegionCurrency item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCreditCard", ReplyAction="http://tempuri.org/IElnoZaService/GetCreditCardResponse")]
        ElnoZaServiceTest.AdvSrv.CreditCard GetCreditCard(int creditCardId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCreditCard", ReplyAction="http://tempuri.org/IElnoZaService/GetCreditCardResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.CreditCard> GetCreditCardAsync(int creditCardId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCreditCardList", ReplyAction="http://tempuri.org/IElnoZaService/GetCreditCardListResponse")]
        ElnoZaServiceTest.AdvSrv.CreditCardList GetCreditCardList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCreditCardList", ReplyAction="http://tempuri.org/IElnoZaService/GetCreditCardListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.CreditCardList> GetCreditCardListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveCreditCard", ReplyAction="http://tempuri.org/IElnoZaService/SaveCreditCardResponse")]
        ElnoZaServiceTest.AdvSrv.CreditCard SaveCreditCard(ElnoZaServiceTest.AdvSrv.CreditCard item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveCreditCard", ReplyAction="http://tempuri.org/IElnoZaService/SaveCreditCardResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.CreditCard> SaveCreditCardAsync(ElnoZaServiceTest.AdvSrv.CreditCard item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveCreditCard", ReplyAction="http://tempuri.org/IElnoZaService/RemoveCreditCardResponse")]
        bool RemoveCreditCard(ElnoZaServiceTest.AdvSrv.CreditCard item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveCreditCard", ReplyAction="http://tempuri.org/IElnoZaService/RemoveCreditCardResponse")]
        System.Threading.Tasks.Task<bool> RemoveCreditCardAsync(ElnoZaServiceTest.AdvSrv.CreditCard item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCulture", ReplyAction="http://tempuri.org/IElnoZaService/GetCultureResponse")]
        ElnoZaServiceTest.AdvSrv.Culture GetCulture(string cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCulture", ReplyAction="http://tempuri.org/IElnoZaService/GetCultureResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Culture> GetCultureAsync(string cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCultureList", ReplyAction="http://tempuri.org/IElnoZaService/GetCultureListResponse")]
        ElnoZaServiceTest.AdvSrv.CultureList GetCultureList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCultureList", ReplyAction="http://tempuri.org/IElnoZaService/GetCultureListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.CultureList> GetCultureListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveCulture", ReplyAction="http://tempuri.org/IElnoZaService/SaveCultureResponse")]
        ElnoZaServiceTest.AdvSrv.Culture SaveCulture(ElnoZaServiceTest.AdvSrv.Culture item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveCulture", ReplyAction="http://tempuri.org/IElnoZaService/SaveCultureResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Culture> SaveCultureAsync(ElnoZaServiceTest.AdvSrv.Culture item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveCulture", ReplyAction="http://tempuri.org/IElnoZaService/RemoveCultureResponse")]
        bool RemoveCulture(ElnoZaServiceTest.AdvSrv.Culture item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveCulture", ReplyAction="http://tempuri.org/IElnoZaService/RemoveCultureResponse")]
        System.Threading.Tasks.Task<bool> RemoveCultureAsync(ElnoZaServiceTest.AdvSrv.Culture item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCurrency", ReplyAction="http://tempuri.org/IElnoZaService/GetCurrencyResponse")]
        ElnoZaServiceTest.AdvSrv.Currency GetCurrency(string currencyCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCurrency", ReplyAction="http://tempuri.org/IElnoZaService/GetCurrencyResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Currency> GetCurrencyAsync(string currencyCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCurrencyList", ReplyAction="http://tempuri.org/IElnoZaService/GetCurrencyListResponse")]
        ElnoZaServiceTest.AdvSrv.CurrencyList GetCurrencyList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCurrencyList", ReplyAction="http://tempuri.org/IElnoZaService/GetCurrencyListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.CurrencyList> GetCurrencyListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveCurrency", ReplyAction="http://tempuri.org/IElnoZaService/SaveCurrencyResponse")]
        ElnoZaServiceTest.AdvSrv.Currency SaveCurrency(ElnoZaServiceTest.AdvSrv.Currency item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveCurrency", ReplyAction="http://tempuri.org/IElnoZaService/SaveCurrencyResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Currency> SaveCurrencyAsync(ElnoZaServiceTest.AdvSrv.Currency item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveCurrency", ReplyAction="http://tempuri.org/IElnoZaService/RemoveCurrencyResponse")]
        bool RemoveCurrency(ElnoZaServiceTest.AdvSrv.Currency item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveCurrency", ReplyAction="http://tempuri.org/IElnoZaService/RemoveCurrencyResponse")]
        System.Threading.Tasks.Task<bool> RemoveCurrencyAsync(ElnoZaServiceTest.AdvSrv.Currency item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCurrencyRate", ReplyAction="http://tempuri.org/IElnoZaService/GetCurrencyRateResponse")]
        ElnoZaServiceTest.AdvSrv.CurrencyRate GetCurrencyRate(int currencyRateId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCurrencyRate", ReplyAction="http://tempuri.org/IElnoZaService/GetCurrencyRateResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.CurrencyRate> GetCurrencyRateAsync(int currencyRateId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCurrencyRateList", ReplyAction="http://tempuri.org/IElnoZaService/GetCurrencyRateListResponse")]
        ElnoZaServiceTest.AdvSrv.CurrencyRateList GetCurrencyRateList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCurrencyRateList", ReplyAction="http://tempuri.org/IElnoZaService/GetCurrencyRateListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.CurrencyRateList> GetCurrencyRateListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveCurrencyRate", ReplyAction="http://tempuri.org/IElnoZaService/SaveCurrencyRateResponse")]
        ElnoZaServiceTest.AdvSrv.CurrencyRate SaveCurrencyRate(ElnoZaServiceTest.AdvSrv.CurrencyRate item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveCurrencyRate", ReplyAction="http://tempuri.org/IElnoZaService/SaveCurrencyRateResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.CurrencyRate> SaveCurrencyRateAsync(ElnoZaServiceTest.AdvSrv.CurrencyRate item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveCurrencyRate", ReplyAction="http://tempuri.org/IElnoZaService/RemoveCurrencyRateResponse")]
        bool RemoveCurrencyRate(ElnoZaServiceTest.AdvSrv.CurrencyRate item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveCurrencyRate", ReplyAction="http://tempuri.org/IElnoZaService/RemoveCurrencyRateResponse")]
        System.Threading.Tasks.Task<bool> RemoveCurrencyRateAsync(ElnoZaServiceTest.AdvSrv.CurrencyRate item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCustomer", ReplyAction="http://tempuri.org/IElnoZaService/GetCustomerResponse")]
        ElnoZaServiceTest.AdvSrv.Customer GetCustomer(int customerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCustomer", ReplyAction="http://tempuri.org/IElnoZaService/GetCustomerResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Customer> GetCustomerAsync(int customerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCustomerList", ReplyAction="http://tempuri.org/IElnoZaService/GetCustomerListResponse")]
        ElnoZaServiceTest.AdvSrv.CustomerList GetCustomerList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetCustomerList", ReplyAction="http://tempuri.org/IElnoZaService/GetCustomerListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.CustomerList> GetCustomerListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveCustomer", ReplyAction="http://tempuri.org/IElnoZaService/SaveCustomerResponse")]
        ElnoZaServiceTest.AdvSrv.Customer SaveCustomer(ElnoZaServiceTest.AdvSrv.Customer item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveCustomer", ReplyAction="http://tempuri.org/IElnoZaService/SaveCustomerResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Customer> SaveCustomerAsync(ElnoZaServiceTest.AdvSrv.Customer item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveCustomer", ReplyAction="http://tempuri.org/IElnoZaService/RemoveCustomerResponse")]
        bool RemoveCustomer(ElnoZaServiceTest.AdvSrv.Customer item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveCustomer", ReplyAction="http://tempuri.org/IElnoZaService/RemoveCustomerResponse")]
        System.Threading.Tasks.Task<bool> RemoveCustomerAsync(ElnoZaServiceTest.AdvSrv.Customer item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetDatabaseLog", ReplyAction="http://tempuri.org/IElnoZaService/GetDatabaseLogResponse")]
        ElnoZaServiceTest.AdvSrv.DatabaseLog GetDatabaseLog(int databaseLogId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetDatabaseLog", ReplyAction="http://tempuri.org/IElnoZaService/GetDatabaseLogResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.DatabaseLog> GetDatabaseLogAsync(int databaseLogId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetDatabaseLogList", ReplyAction="http://tempuri.org/IElnoZaService/GetDatabaseLogListResponse")]
        ElnoZaServiceTest.AdvSrv.DatabaseLogList GetDatabaseLogList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetDatabaseLogList", ReplyAction="http://tempuri.org/IElnoZaService/GetDatabaseLogListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.DatabaseLogList> GetDatabaseLogListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveDatabaseLog", ReplyAction="http://tempuri.org/IElnoZaService/SaveDatabaseLogResponse")]
        ElnoZaServiceTest.AdvSrv.DatabaseLog SaveDatabaseLog(ElnoZaServiceTest.AdvSrv.DatabaseLog item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveDatabaseLog", ReplyAction="http://tempuri.org/IElnoZaService/SaveDatabaseLogResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.DatabaseLog> SaveDatabaseLogAsync(ElnoZaServiceTest.AdvSrv.DatabaseLog item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveDatabaseLog", ReplyAction="http://tempuri.org/IElnoZaService/RemoveDatabaseLogResponse")]
        bool RemoveDatabaseLog(ElnoZaServiceTest.AdvSrv.DatabaseLog item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveDatabaseLog", ReplyAction="http://tempuri.org/IElnoZaService/RemoveDatabaseLogResponse")]
        System.Threading.Tasks.Task<bool> RemoveDatabaseLogAsync(ElnoZaServiceTest.AdvSrv.DatabaseLog item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetDepartment", ReplyAction="http://tempuri.org/IElnoZaService/GetDepartmentResponse")]
        ElnoZaServiceTest.AdvSrv.Department GetDepartment(short departmentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetDepartment", ReplyAction="http://tempuri.org/IElnoZaService/GetDepartmentResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Department> GetDepartmentAsync(short departmentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetDepartmentList", ReplyAction="http://tempuri.org/IElnoZaService/GetDepartmentListResponse")]
        ElnoZaServiceTest.AdvSrv.DepartmentList GetDepartmentList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetDepartmentList", ReplyAction="http://tempuri.org/IElnoZaService/GetDepartmentListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.DepartmentList> GetDepartmentListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveDepartment", ReplyAction="http://tempuri.org/IElnoZaService/SaveDepartmentResponse")]
        ElnoZaServiceTest.AdvSrv.Department SaveDepartment(ElnoZaServiceTest.AdvSrv.Department item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveDepartment", ReplyAction="http://tempuri.org/IElnoZaService/SaveDepartmentResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Department> SaveDepartmentAsync(ElnoZaServiceTest.AdvSrv.Department item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveDepartment", ReplyAction="http://tempuri.org/IElnoZaService/RemoveDepartmentResponse")]
        bool RemoveDepartment(ElnoZaServiceTest.AdvSrv.Department item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveDepartment", ReplyAction="http://tempuri.org/IElnoZaService/RemoveDepartmentResponse")]
        System.Threading.Tasks.Task<bool> RemoveDepartmentAsync(ElnoZaServiceTest.AdvSrv.Department item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetDocument", ReplyAction="http://tempuri.org/IElnoZaService/GetDocumentResponse")]
        ElnoZaServiceTest.AdvSrv.Document GetDocument(string documentNode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetDocument", ReplyAction="http://tempuri.org/IElnoZaService/GetDocumentResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Document> GetDocumentAsync(string documentNode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetDocumentList", ReplyAction="http://tempuri.org/IElnoZaService/GetDocumentListResponse")]
        ElnoZaServiceTest.AdvSrv.DocumentList GetDocumentList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetDocumentList", ReplyAction="http://tempuri.org/IElnoZaService/GetDocumentListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.DocumentList> GetDocumentListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveDocument", ReplyAction="http://tempuri.org/IElnoZaService/SaveDocumentResponse")]
        ElnoZaServiceTest.AdvSrv.Document SaveDocument(ElnoZaServiceTest.AdvSrv.Document item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveDocument", ReplyAction="http://tempuri.org/IElnoZaService/SaveDocumentResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Document> SaveDocumentAsync(ElnoZaServiceTest.AdvSrv.Document item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveDocument", ReplyAction="http://tempuri.org/IElnoZaService/RemoveDocumentResponse")]
        bool RemoveDocument(ElnoZaServiceTest.AdvSrv.Document item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveDocument", ReplyAction="http://tempuri.org/IElnoZaService/RemoveDocumentResponse")]
        System.Threading.Tasks.Task<bool> RemoveDocumentAsync(ElnoZaServiceTest.AdvSrv.Document item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetEmailAddress", ReplyAction="http://tempuri.org/IElnoZaService/GetEmailAddressResponse")]
        ElnoZaServiceTest.AdvSrv.EmailAddress GetEmailAddress(int businessEntityId, int emailAddressId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetEmailAddress", ReplyAction="http://tempuri.org/IElnoZaService/GetEmailAddressResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.EmailAddress> GetEmailAddressAsync(int businessEntityId, int emailAddressId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetEmailAddressList", ReplyAction="http://tempuri.org/IElnoZaService/GetEmailAddressListResponse")]
        ElnoZaServiceTest.AdvSrv.EmailAddressList GetEmailAddressList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetEmailAddressList", ReplyAction="http://tempuri.org/IElnoZaService/GetEmailAddressListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.EmailAddressList> GetEmailAddressListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveEmailAddress", ReplyAction="http://tempuri.org/IElnoZaService/SaveEmailAddressResponse")]
        ElnoZaServiceTest.AdvSrv.EmailAddress SaveEmailAddress(ElnoZaServiceTest.AdvSrv.EmailAddress item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveEmailAddress", ReplyAction="http://tempuri.org/IElnoZaService/SaveEmailAddressResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.EmailAddress> SaveEmailAddressAsync(ElnoZaServiceTest.AdvSrv.EmailAddress item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveEmailAddress", ReplyAction="http://tempuri.org/IElnoZaService/RemoveEmailAddressResponse")]
        bool RemoveEmailAddress(ElnoZaServiceTest.AdvSrv.EmailAddress item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveEmailAddress", ReplyAction="http://tempuri.org/IElnoZaService/RemoveEmailAddressResponse")]
        System.Threading.Tasks.Task<bool> RemoveEmailAddressAsync(ElnoZaServiceTest.AdvSrv.EmailAddress item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetEmployee", ReplyAction="http://tempuri.org/IElnoZaService/GetEmployeeResponse")]
        ElnoZaServiceTest.AdvSrv.Employee GetEmployee(int businessEntityId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetEmployee", ReplyAction="http://tempuri.org/IElnoZaService/GetEmployeeResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Employee> GetEmployeeAsync(int businessEntityId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetEmployeeList", ReplyAction="http://tempuri.org/IElnoZaService/GetEmployeeListResponse")]
        ElnoZaServiceTest.AdvSrv.EmployeeList GetEmployeeList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetEmployeeList", ReplyAction="http://tempuri.org/IElnoZaService/GetEmployeeListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.EmployeeList> GetEmployeeListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveEmployee", ReplyAction="http://tempuri.org/IElnoZaService/SaveEmployeeResponse")]
        ElnoZaServiceTest.AdvSrv.Employee SaveEmployee(ElnoZaServiceTest.AdvSrv.Employee item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveEmployee", ReplyAction="http://tempuri.org/IElnoZaService/SaveEmployeeResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Employee> SaveEmployeeAsync(ElnoZaServiceTest.AdvSrv.Employee item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveEmployee", ReplyAction="http://tempuri.org/IElnoZaService/RemoveEmployeeResponse")]
        bool RemoveEmployee(ElnoZaServiceTest.AdvSrv.Employee item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveEmployee", ReplyAction="http://tempuri.org/IElnoZaService/RemoveEmployeeResponse")]
        System.Threading.Tasks.Task<bool> RemoveEmployeeAsync(ElnoZaServiceTest.AdvSrv.Employee item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetEmployeeDepartmentHistory", ReplyAction="http://tempuri.org/IElnoZaService/GetEmployeeDepartmentHistoryResponse")]
        ElnoZaServiceTest.AdvSrv.EmployeeDepartmentHistory GetEmployeeDepartmentHistory(int businessEntityId, System.DateTime startDate, short departmentId, byte shiftId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetEmployeeDepartmentHistory", ReplyAction="http://tempuri.org/IElnoZaService/GetEmployeeDepartmentHistoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.EmployeeDepartmentHistory> GetEmployeeDepartmentHistoryAsync(int businessEntityId, System.DateTime startDate, short departmentId, byte shiftId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetEmployeeDepartmentHistoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetEmployeeDepartmentHistoryListResponse")]
        ElnoZaServiceTest.AdvSrv.EmployeeDepartmentHistoryList GetEmployeeDepartmentHistoryList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetEmployeeDepartmentHistoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetEmployeeDepartmentHistoryListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.EmployeeDepartmentHistoryList> GetEmployeeDepartmentHistoryListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveEmployeeDepartmentHistory", ReplyAction="http://tempuri.org/IElnoZaService/SaveEmployeeDepartmentHistoryResponse")]
        ElnoZaServiceTest.AdvSrv.EmployeeDepartmentHistory SaveEmployeeDepartmentHistory(ElnoZaServiceTest.AdvSrv.EmployeeDepartmentHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveEmployeeDepartmentHistory", ReplyAction="http://tempuri.org/IElnoZaService/SaveEmployeeDepartmentHistoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.EmployeeDepartmentHistory> SaveEmployeeDepartmentHistoryAsync(ElnoZaServiceTest.AdvSrv.EmployeeDepartmentHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveEmployeeDepartmentHistory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveEmployeeDepartmentHistoryResponse")]
        bool RemoveEmployeeDepartmentHistory(ElnoZaServiceTest.AdvSrv.EmployeeDepartmentHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveEmployeeDepartmentHistory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveEmployeeDepartmentHistoryResponse")]
        System.Threading.Tasks.Task<bool> RemoveEmployeeDepartmentHistoryAsync(ElnoZaServiceTest.AdvSrv.EmployeeDepartmentHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetEmployeePayHistory", ReplyAction="http://tempuri.org/IElnoZaService/GetEmployeePayHistoryResponse")]
        ElnoZaServiceTest.AdvSrv.EmployeePayHistory GetEmployeePayHistory(int businessEntityId, System.DateTime rateChangeDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetEmployeePayHistory", ReplyAction="http://tempuri.org/IElnoZaService/GetEmployeePayHistoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.EmployeePayHistory> GetEmployeePayHistoryAsync(int businessEntityId, System.DateTime rateChangeDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetEmployeePayHistoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetEmployeePayHistoryListResponse")]
        ElnoZaServiceTest.AdvSrv.EmployeePayHistoryList GetEmployeePayHistoryList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetEmployeePayHistoryList", ReplyAction="http://tempuri.org/IElnoZaService/GetEmployeePayHistoryListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.EmployeePayHistoryList> GetEmployeePayHistoryListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveEmployeePayHistory", ReplyAction="http://tempuri.org/IElnoZaService/SaveEmployeePayHistoryResponse")]
        ElnoZaServiceTest.AdvSrv.EmployeePayHistory SaveEmployeePayHistory(ElnoZaServiceTest.AdvSrv.EmployeePayHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveEmployeePayHistory", ReplyAction="http://tempuri.org/IElnoZaService/SaveEmployeePayHistoryResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.EmployeePayHistory> SaveEmployeePayHistoryAsync(ElnoZaServiceTest.AdvSrv.EmployeePayHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveEmployeePayHistory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveEmployeePayHistoryResponse")]
        bool RemoveEmployeePayHistory(ElnoZaServiceTest.AdvSrv.EmployeePayHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveEmployeePayHistory", ReplyAction="http://tempuri.org/IElnoZaService/RemoveEmployeePayHistoryResponse")]
        System.Threading.Tasks.Task<bool> RemoveEmployeePayHistoryAsync(ElnoZaServiceTest.AdvSrv.EmployeePayHistory item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetErrorLog", ReplyAction="http://tempuri.org/IElnoZaService/GetErrorLogResponse")]
        ElnoZaServiceTest.AdvSrv.ErrorLog GetErrorLog(int errorLogId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetErrorLog", ReplyAction="http://tempuri.org/IElnoZaService/GetErrorLogResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ErrorLog> GetErrorLogAsync(int errorLogId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetErrorLogList", ReplyAction="http://tempuri.org/IElnoZaService/GetErrorLogListResponse")]
        ElnoZaServiceTest.AdvSrv.ErrorLogList GetErrorLogList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetErrorLogList", ReplyAction="http://tempuri.org/IElnoZaService/GetErrorLogListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ErrorLogList> GetErrorLogListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveErrorLog", ReplyAction="http://tempuri.org/IElnoZaService/SaveErrorLogResponse")]
        ElnoZaServiceTest.AdvSrv.ErrorLog SaveErrorLog(ElnoZaServiceTest.AdvSrv.ErrorLog item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveErrorLog", ReplyAction="http://tempuri.org/IElnoZaService/SaveErrorLogResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ErrorLog> SaveErrorLogAsync(ElnoZaServiceTest.AdvSrv.ErrorLog item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveErrorLog", ReplyAction="http://tempuri.org/IElnoZaService/RemoveErrorLogResponse")]
        bool RemoveErrorLog(ElnoZaServiceTest.AdvSrv.ErrorLog item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveErrorLog", ReplyAction="http://tempuri.org/IElnoZaService/RemoveErrorLogResponse")]
        System.Threading.Tasks.Task<bool> RemoveErrorLogAsync(ElnoZaServiceTest.AdvSrv.ErrorLog item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetIllustration", ReplyAction="http://tempuri.org/IElnoZaService/GetIllustrationResponse")]
        ElnoZaServiceTest.AdvSrv.Illustration GetIllustration(int illustrationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetIllustration", ReplyAction="http://tempuri.org/IElnoZaService/GetIllustrationResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Illustration> GetIllustrationAsync(int illustrationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetIllustrationList", ReplyAction="http://tempuri.org/IElnoZaService/GetIllustrationListResponse")]
        ElnoZaServiceTest.AdvSrv.IllustrationList GetIllustrationList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetIllustrationList", ReplyAction="http://tempuri.org/IElnoZaService/GetIllustrationListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.IllustrationList> GetIllustrationListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveIllustration", ReplyAction="http://tempuri.org/IElnoZaService/SaveIllustrationResponse")]
        ElnoZaServiceTest.AdvSrv.Illustration SaveIllustration(ElnoZaServiceTest.AdvSrv.Illustration item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveIllustration", ReplyAction="http://tempuri.org/IElnoZaService/SaveIllustrationResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Illustration> SaveIllustrationAsync(ElnoZaServiceTest.AdvSrv.Illustration item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveIllustration", ReplyAction="http://tempuri.org/IElnoZaService/RemoveIllustrationResponse")]
        bool RemoveIllustration(ElnoZaServiceTest.AdvSrv.Illustration item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveIllustration", ReplyAction="http://tempuri.org/IElnoZaService/RemoveIllustrationResponse")]
        System.Threading.Tasks.Task<bool> RemoveIllustrationAsync(ElnoZaServiceTest.AdvSrv.Illustration item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetJobCandidate", ReplyAction="http://tempuri.org/IElnoZaService/GetJobCandidateResponse")]
        ElnoZaServiceTest.AdvSrv.JobCandidate GetJobCandidate(int jobCandidateId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetJobCandidate", ReplyAction="http://tempuri.org/IElnoZaService/GetJobCandidateResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.JobCandidate> GetJobCandidateAsync(int jobCandidateId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetJobCandidateList", ReplyAction="http://tempuri.org/IElnoZaService/GetJobCandidateListResponse")]
        ElnoZaServiceTest.AdvSrv.JobCandidateList GetJobCandidateList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetJobCandidateList", ReplyAction="http://tempuri.org/IElnoZaService/GetJobCandidateListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.JobCandidateList> GetJobCandidateListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveJobCandidate", ReplyAction="http://tempuri.org/IElnoZaService/SaveJobCandidateResponse")]
        ElnoZaServiceTest.AdvSrv.JobCandidate SaveJobCandidate(ElnoZaServiceTest.AdvSrv.JobCandidate item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveJobCandidate", ReplyAction="http://tempuri.org/IElnoZaService/SaveJobCandidateResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.JobCandidate> SaveJobCandidateAsync(ElnoZaServiceTest.AdvSrv.JobCandidate item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveJobCandidate", ReplyAction="http://tempuri.org/IElnoZaService/RemoveJobCandidateResponse")]
        bool RemoveJobCandidate(ElnoZaServiceTest.AdvSrv.JobCandidate item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveJobCandidate", ReplyAction="http://tempuri.org/IElnoZaService/RemoveJobCandidateResponse")]
        System.Threading.Tasks.Task<bool> RemoveJobCandidateAsync(ElnoZaServiceTest.AdvSrv.JobCandidate item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetLocation", ReplyAction="http://tempuri.org/IElnoZaService/GetLocationResponse")]
        ElnoZaServiceTest.AdvSrv.Location GetLocation(short locationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetLocation", ReplyAction="http://tempuri.org/IElnoZaService/GetLocationResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Location> GetLocationAsync(short locationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetLocationList", ReplyAction="http://tempuri.org/IElnoZaService/GetLocationListResponse")]
        ElnoZaServiceTest.AdvSrv.LocationList GetLocationList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetLocationList", ReplyAction="http://tempuri.org/IElnoZaService/GetLocationListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.LocationList> GetLocationListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveLocation", ReplyAction="http://tempuri.org/IElnoZaService/SaveLocationResponse")]
        ElnoZaServiceTest.AdvSrv.Location SaveLocation(ElnoZaServiceTest.AdvSrv.Location item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveLocation", ReplyAction="http://tempuri.org/IElnoZaService/SaveLocationResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Location> SaveLocationAsync(ElnoZaServiceTest.AdvSrv.Location item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveLocation", ReplyAction="http://tempuri.org/IElnoZaService/RemoveLocationResponse")]
        bool RemoveLocation(ElnoZaServiceTest.AdvSrv.Location item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveLocation", ReplyAction="http://tempuri.org/IElnoZaService/RemoveLocationResponse")]
        System.Threading.Tasks.Task<bool> RemoveLocationAsync(ElnoZaServiceTest.AdvSrv.Location item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPassword", ReplyAction="http://tempuri.org/IElnoZaService/GetPasswordResponse")]
        ElnoZaServiceTest.AdvSrv.Password GetPassword(int businessEntityId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPassword", ReplyAction="http://tempuri.org/IElnoZaService/GetPasswordResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Password> GetPasswordAsync(int businessEntityId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPasswordList", ReplyAction="http://tempuri.org/IElnoZaService/GetPasswordListResponse")]
        ElnoZaServiceTest.AdvSrv.PasswordList GetPasswordList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPasswordList", ReplyAction="http://tempuri.org/IElnoZaService/GetPasswordListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.PasswordList> GetPasswordListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SavePassword", ReplyAction="http://tempuri.org/IElnoZaService/SavePasswordResponse")]
        ElnoZaServiceTest.AdvSrv.Password SavePassword(ElnoZaServiceTest.AdvSrv.Password item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SavePassword", ReplyAction="http://tempuri.org/IElnoZaService/SavePasswordResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Password> SavePasswordAsync(ElnoZaServiceTest.AdvSrv.Password item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemovePassword", ReplyAction="http://tempuri.org/IElnoZaService/RemovePasswordResponse")]
        bool RemovePassword(ElnoZaServiceTest.AdvSrv.Password item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemovePassword", ReplyAction="http://tempuri.org/IElnoZaService/RemovePasswordResponse")]
        System.Threading.Tasks.Task<bool> RemovePasswordAsync(ElnoZaServiceTest.AdvSrv.Password item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPerson", ReplyAction="http://tempuri.org/IElnoZaService/GetPersonResponse")]
        ElnoZaServiceTest.AdvSrv.Person GetPerson(int businessEntityId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPerson", ReplyAction="http://tempuri.org/IElnoZaService/GetPersonResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Person> GetPersonAsync(int businessEntityId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPersonList", ReplyAction="http://tempuri.org/IElnoZaService/GetPersonListResponse")]
        ElnoZaServiceTest.AdvSrv.PersonList GetPersonList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPersonList", ReplyAction="http://tempuri.org/IElnoZaService/GetPersonListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.PersonList> GetPersonListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SavePerson", ReplyAction="http://tempuri.org/IElnoZaService/SavePersonResponse")]
        ElnoZaServiceTest.AdvSrv.Person SavePerson(ElnoZaServiceTest.AdvSrv.Person item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SavePerson", ReplyAction="http://tempuri.org/IElnoZaService/SavePersonResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Person> SavePersonAsync(ElnoZaServiceTest.AdvSrv.Person item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemovePerson", ReplyAction="http://tempuri.org/IElnoZaService/RemovePersonResponse")]
        bool RemovePerson(ElnoZaServiceTest.AdvSrv.Person item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemovePerson", ReplyAction="http://tempuri.org/IElnoZaService/RemovePersonResponse")]
        System.Threading.Tasks.Task<bool> RemovePersonAsync(ElnoZaServiceTest.AdvSrv.Person item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPersonCreditCard", ReplyAction="http://tempuri.org/IElnoZaService/GetPersonCreditCardResponse")]
        ElnoZaServiceTest.AdvSrv.PersonCreditCard GetPersonCreditCard(int businessEntityId, int creditCardId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPersonCreditCard", ReplyAction="http://tempuri.org/IElnoZaService/GetPersonCreditCardResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.PersonCreditCard> GetPersonCreditCardAsync(int businessEntityId, int creditCardId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPersonCreditCardList", ReplyAction="http://tempuri.org/IElnoZaService/GetPersonCreditCardListResponse")]
        ElnoZaServiceTest.AdvSrv.PersonCreditCardList GetPersonCreditCardList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPersonCreditCardList", ReplyAction="http://tempuri.org/IElnoZaService/GetPersonCreditCardListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.PersonCreditCardList> GetPersonCreditCardListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SavePersonCreditCard", ReplyAction="http://tempuri.org/IElnoZaService/SavePersonCreditCardResponse")]
        ElnoZaServiceTest.AdvSrv.PersonCreditCard SavePersonCreditCard(ElnoZaServiceTest.AdvSrv.PersonCreditCard item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SavePersonCreditCard", ReplyAction="http://tempuri.org/IElnoZaService/SavePersonCreditCardResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.PersonCreditCard> SavePersonCreditCardAsync(ElnoZaServiceTest.AdvSrv.PersonCreditCard item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemovePersonCreditCard", ReplyAction="http://tempuri.org/IElnoZaService/RemovePersonCreditCardResponse")]
        bool RemovePersonCreditCard(ElnoZaServiceTest.AdvSrv.PersonCreditCard item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemovePersonCreditCard", ReplyAction="http://tempuri.org/IElnoZaService/RemovePersonCreditCardResponse")]
        System.Threading.Tasks.Task<bool> RemovePersonCreditCardAsync(ElnoZaServiceTest.AdvSrv.PersonCreditCard item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPersonPhone", ReplyAction="http://tempuri.org/IElnoZaService/GetPersonPhoneResponse")]
        ElnoZaServiceTest.AdvSrv.PersonPhone GetPersonPhone(int businessEntityId, string phoneNumber, int phoneNumberTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPersonPhone", ReplyAction="http://tempuri.org/IElnoZaService/GetPersonPhoneResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.PersonPhone> GetPersonPhoneAsync(int businessEntityId, string phoneNumber, int phoneNumberTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPersonPhoneList", ReplyAction="http://tempuri.org/IElnoZaService/GetPersonPhoneListResponse")]
        ElnoZaServiceTest.AdvSrv.PersonPhoneList GetPersonPhoneList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPersonPhoneList", ReplyAction="http://tempuri.org/IElnoZaService/GetPersonPhoneListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.PersonPhoneList> GetPersonPhoneListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SavePersonPhone", ReplyAction="http://tempuri.org/IElnoZaService/SavePersonPhoneResponse")]
        ElnoZaServiceTest.AdvSrv.PersonPhone SavePersonPhone(ElnoZaServiceTest.AdvSrv.PersonPhone item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SavePersonPhone", ReplyAction="http://tempuri.org/IElnoZaService/SavePersonPhoneResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.PersonPhone> SavePersonPhoneAsync(ElnoZaServiceTest.AdvSrv.PersonPhone item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemovePersonPhone", ReplyAction="http://tempuri.org/IElnoZaService/RemovePersonPhoneResponse")]
        bool RemovePersonPhone(ElnoZaServiceTest.AdvSrv.PersonPhone item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemovePersonPhone", ReplyAction="http://tempuri.org/IElnoZaService/RemovePersonPhoneResponse")]
        System.Threading.Tasks.Task<bool> RemovePersonPhoneAsync(ElnoZaServiceTest.AdvSrv.PersonPhone item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPhoneNumberType", ReplyAction="http://tempuri.org/IElnoZaService/GetPhoneNumberTypeResponse")]
        ElnoZaServiceTest.AdvSrv.PhoneNumberType GetPhoneNumberType(int phoneNumberTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPhoneNumberType", ReplyAction="http://tempuri.org/IElnoZaService/GetPhoneNumberTypeResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.PhoneNumberType> GetPhoneNumberTypeAsync(int phoneNumberTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPhoneNumberTypeList", ReplyAction="http://tempuri.org/IElnoZaService/GetPhoneNumberTypeListResponse")]
        ElnoZaServiceTest.AdvSrv.PhoneNumberTypeList GetPhoneNumberTypeList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetPhoneNumberTypeList", ReplyAction="http://tempuri.org/IElnoZaService/GetPhoneNumberTypeListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.PhoneNumberTypeList> GetPhoneNumberTypeListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SavePhoneNumberType", ReplyAction="http://tempuri.org/IElnoZaService/SavePhoneNumberTypeResponse")]
        ElnoZaServiceTest.AdvSrv.PhoneNumberType SavePhoneNumberType(ElnoZaServiceTest.AdvSrv.PhoneNumberType item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SavePhoneNumberType", ReplyAction="http://tempuri.org/IElnoZaService/SavePhoneNumberTypeResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.PhoneNumberType> SavePhoneNumberTypeAsync(ElnoZaServiceTest.AdvSrv.PhoneNumberType item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemovePhoneNumberType", ReplyAction="http://tempuri.org/IElnoZaService/RemovePhoneNumberTypeResponse")]
        bool RemovePhoneNumberType(ElnoZaServiceTest.AdvSrv.PhoneNumberType item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemovePhoneNumberType", ReplyAction="http://tempuri.org/IElnoZaService/RemovePhoneNumberTypeResponse")]
        System.Threading.Tasks.Task<bool> RemovePhoneNumberTypeAsync(ElnoZaServiceTest.AdvSrv.PhoneNumberType item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProduct", ReplyAction="http://tempuri.org/IElnoZaService/GetProductResponse")]
        ElnoZaServiceTest.AdvSrv.Product GetProduct(int productId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProduct", ReplyAction="http://tempuri.org/IElnoZaService/GetProductResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Product> GetProductAsync(int productId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductListResponse")]
        ElnoZaServiceTest.AdvSrv.ProductList GetProductList(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/GetProductList", ReplyAction="http://tempuri.org/IElnoZaService/GetProductListResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.ProductList> GetProductListAsync(ElnoZaServiceTest.AdvSrv.SqlWhereClause where);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProduct", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductResponse")]
        ElnoZaServiceTest.AdvSrv.Product SaveProduct(ElnoZaServiceTest.AdvSrv.Product item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/SaveProduct", ReplyAction="http://tempuri.org/IElnoZaService/SaveProductResponse")]
        System.Threading.Tasks.Task<ElnoZaServiceTest.AdvSrv.Product> SaveProductAsync(ElnoZaServiceTest.AdvSrv.Product item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProduct", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductResponse")]
        bool RemoveProduct(ElnoZaServiceTest.AdvSrv.Product item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IElnoZaService/RemoveProduct", ReplyAction="http://tempuri.org/IElnoZaService/RemoveProductResponse")]
        System.Threading.Tasks.Task<bool> RemoveProductAsync(ElnoZaServiceTest.AdvSrv.Product item);
    }
}
