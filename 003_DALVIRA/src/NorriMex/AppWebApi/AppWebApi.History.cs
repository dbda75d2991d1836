namespace NorriMex.AppWebApi {
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class History {
        
        [Newtonsoft.Json.JsonPropertyAttribute("TrxDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> TrxDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Type", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Type { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Date", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> Date { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BCSeq", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BCSeq { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BC", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BC { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Seq", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Seq { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Budget", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Budget { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Category", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Category { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SlType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SlType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CheckNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CheckNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Contract", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Contract { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ContractNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ContractNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsContractDeposit", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<bool> IsContractDeposit { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Deposit", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Deposit { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("GlAcct", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GlAcct { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Install", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Install { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InventoryNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InventoryNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("OrigRefNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrigRefNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsOrigRefNoDifferentFromRefNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<bool> IsOrigRefNoDifferentFromRefNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InvWarehouse", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> InvWarehouse { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Qty", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> Qty { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SaleType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SaleType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SalespsnNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> SalespsnNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TaxClass", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TaxClass { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TaxGroup", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TaxGroup { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TaxType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TaxType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CostTotal", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> CostTotal { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PriceTotal", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> PriceTotal { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Truck", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Truck { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("OrigInvcDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> OrigInvcDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InvoiceTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InvoiceTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CreatedTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> CreatedTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CreatedDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> CreatedDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("User", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string User { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Desc", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Desc { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Units", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Units { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("QtyInventory", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> QtyInventory { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Warehouse", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Warehouse { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DaysElapsed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> DaysElapsed { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DdElapsed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> DdElapsed { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DdRegion", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> DdRegion { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DdType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DdType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DtlSlsNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> DtlSlsNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EstPctAtFill", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> EstPctAtFill { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DisregardDelivery", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> DisregardDelivery { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BConstUse", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> BConstUse { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PctAtFill", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> PctAtFill { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PerOfFill", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> PerOfFill { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PdCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> PdCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PrevPerFill", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> PrevPerFill { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("QtyNotDd", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> QtyNotDd { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TotHeatCap", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> TotHeatCap { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SortCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SortCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CcType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CcType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NonBudget", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> NonBudget { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NonBudgetDisplay", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NonBudgetDisplay { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PayMethod", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PayMethod { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BegOdom", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> BegOdom { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EndOdom", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> EndOdom { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("MtrRegion", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> MtrRegion { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustOrder", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustOrder { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("VirtualUsage", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> VirtualUsage { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DepositBilled", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> DepositBilled { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PatronYear", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> PatronYear { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PatronUsed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> PatronUsed { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PatronSaleRate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> PatronSaleRate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PatronUnitRate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> PatronUnitRate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FuelAssist", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> FuelAssist { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RefNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RefNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Tran", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Tran { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DelDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> DelDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PostDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> PostDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Delivery", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Delivery { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PostPd", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> PostPd { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Loc", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Loc { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UnitPrice", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> UnitPrice { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PymtAmt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> PymtAmt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SaleAmt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> SaleAmt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Batch", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Batch { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("OrigBatchNum", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> OrigBatchNum { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Note", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Note { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RunningBalance", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> RunningBalance { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ContractLoc", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ContractLoc { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InvHasSerialNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<bool> InvHasSerialNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DetailItemCount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> DetailItemCount { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TransactionOrigin", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TransactionOrigin { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("QtyBkord", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> QtyBkord { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PatronOverride", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<bool> PatronOverride { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SwoDeleted", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<bool> SwoDeleted { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DlvDeleted", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<bool> DlvDeleted { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Record", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Record { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("OriginalRecord", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OriginalRecord { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsExpanded", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<bool> IsExpanded { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EventDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> EventDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Description", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("MyEventType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<HistoryMyEventType> MyEventType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Key", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Key { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BranchCustIdKey", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchCustIdKey { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BranchNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RowState", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<HistoryRowState> RowState { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsChecked", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<bool> IsChecked { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("MessageId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }
    }
}
