namespace NorriMex.AppWebApi
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class CustomerInquiry
    {
        [Newtonsoft.Json.JsonPropertyAttribute("BreadCrumbBranchNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BreadCrumbBranchNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DaysSinceLastDelivery", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DaysSinceLastDelivery { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NumberOpenOrders", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NumberOpenOrders { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CurrentBalance", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CurrentBalance { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TotalDue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TotalDue { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DiscAllowed", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DiscAllowed { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TotTaxBack", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TotTaxBack { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CurrentTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CurrentTotal { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TotBal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TotBal { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RunCodeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RunCodeDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SalespersonName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SalespersonName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BudgetDue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudgetDue { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Contact1PhoneName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Contact1PhoneName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Contact2PhoneName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Contact2PhoneName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PayMethodString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PayMethodString { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustomerType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerInquiryCustomerType? CustomerType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Category", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerInquiryCategory? Category { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NoLocations", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NoLocations { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PhoneNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PhoneNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PhoneExt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PhoneExt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StartCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StartCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? StartDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TaxGroup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TaxGroup { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TaxClass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TaxClass { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BudPymt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudPymt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BudBal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudBal { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ContractBal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ContractBal { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsActive { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsActiveVisibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerInquiryIsActiveVisibility? IsActiveVisibility { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsLegal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsLegal { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsBudget", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsBudget { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Contacts", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<Contact> Contacts { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctStat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AcctStat { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctStatDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AcctStatDesc { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctStatVisibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerInquiryAcctStatVisibility? AcctStatVisibility { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctStatColor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AcctStatColor { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctStatAllowSales", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AcctStatAllowSales { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctStatAllowTicketOrSwo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AcctStatAllowTicketOrSwo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctStatSameAsLegal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AcctStatSameAsLegal { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctStatCollectPhase2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AcctStatCollectPhase2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctStatSameAsCod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AcctStatSameAsCod { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctStatTempCustomer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AcctStatTempCustomer { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CountryTeleAccess", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CountryTeleAccess { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LocAltAdr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocAltAdr { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Note1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Note1 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Note2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Note2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("HasComment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? HasComment { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NoteDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? NoteDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CurBal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CurBal { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Bal3160", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Bal3160 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Bal6190", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Bal6190 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Bal91120", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Bal91120 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Bal121Up", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Bal121Up { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BudStartMo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BudStartMo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BudEndMo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BudEndMo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BudNewPymt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudNewPymt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NonBudBal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NonBudBal { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ContractBudget", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ContractBudget { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LtrBudStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LtrBudStatus { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FcCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FcCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("MailCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MailCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StmtRunCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StmtRunCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StmtCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StmtCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("OldStmtCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OldStmtCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TermsCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TermsCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AgingPeriods", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AgingPeriods { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CrLimitAmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CrLimitAmt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DepositAmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DepositAmt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DepositDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DepositDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("HiBalCurrYr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? HiBalCurrYr { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("HiBalLastYr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? HiBalLastYr { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("HiBalLastY2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? HiBalLastY2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("HiBalLtd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? HiBalLtd { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("HistAgeAvg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? HistAgeAvg { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DunnCycles", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DunnCycles { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LastLtr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LastLtr { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LastLtrDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastLtrDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LtrStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LtrStatus { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LtrPrinted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LtrPrinted { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LastFcDailyDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastFcDailyDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NewFc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NewFc { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UnpaidFc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UnpaidFc { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctNo2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AcctNo2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CorpCust", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CorpCust { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SalespersonNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SalespersonNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("GpsLong", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? GpsLong { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("GpsLongEw", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GpsLongEw { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("GpsLat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? GpsLat { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("GpsLatNs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GpsLatNs { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SalesMtd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SalesMtd { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InvoicesMtd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? InvoicesMtd { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SalesYtd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SalesYtd { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InvoicesYtd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? InvoicesYtd { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SalesLyr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SalesLyr { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InvoicesLyr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? InvoicesLyr { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SalesLy2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SalesLy2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InvoicesLy2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? InvoicesLy2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LastPymtDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastPymtDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LastSalesDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastSalesDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StartReason", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StartReason { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EndDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EndDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EndCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EndCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EndReason", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EndReason { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LegalDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LegalDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LegalCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LegalCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LegalReason", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LegalReason { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ActivityCntrl", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ActivityCntrl { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StmtPrinted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StmtPrinted { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StmtFc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? StmtFc { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StmtFcTax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? StmtFcTax { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StmtCcCustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StmtCcCustId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Cat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Cat { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SlType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SlType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StateTaxLic", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StateTaxLic { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TaxLicenseNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TaxLicenseNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SocialSecurityNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SocialSecurityNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("MaskedSocialSecurityNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaskedSocialSecurityNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SocialSecurityNumberEncrypted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SocialSecurityNumberEncrypted { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EInvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EInvc { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EStmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EStmt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ELtr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ELtr { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CcEmailSubscript", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CcEmailSubscript { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("WebLoginsYtd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WebLoginsYtd { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("WebLoginsLyr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WebLoginsLyr { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("WebLoginsLtd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WebLoginsLtd { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("WebAttemptsYtd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WebAttemptsYtd { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("WebAttemptsLyr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WebAttemptsLyr { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("WebAttemptsLtd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WebAttemptsLtd { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LastBalChg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastBalChg { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TrfBranchNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TrfBranchNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PayMethod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PayMethod { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AutoPayForceDay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AutoPayForceDay { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ApsSourceNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ApsSourceNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ApsProcessedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ApsProcessedDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Language", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Language { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PoNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PoNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PatronageType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PatronageType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BirthDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? BirthDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LastFcCalcDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastFcCalcDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SalesforceId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SalesforceId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EstAnnualQty", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? EstAnnualQty { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BillingCycle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BillingCycle { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BillCycleLock", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BillCycleLock { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NameUpper", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NameUpper { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PrimaryEmail", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PrimaryEmail { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempWebPassword", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TempWebPassword { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("WebLockoutDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? WebLockoutDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("WebFailedLoginAttempts", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WebFailedLoginAttempts { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Password", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Password { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PasswordDisplay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PasswordDisplay { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsPasswordBlank", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsPasswordBlank { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PasswordEncrypted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PasswordEncrypted { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Patr1099Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Patr1099Name { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Patr1099License", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Patr1099License { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BadDebtBal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BadDebtBal { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("OldLtrStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OldLtrStatus { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NoCombineInvoice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NoCombineInvoice { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ForceStmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ForceStmt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EpaNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EpaNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("HighFC", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HighFC { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NewFCDaily", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NewFCDaily { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NewFCTaxDaily", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NewFCTaxDaily { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NewFCTax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NewFCTax { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AgingHistory", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<double> AgingHistory { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UserDefinedIsDirty", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? UserDefinedIsDirty { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BudgetToBeProcessed", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? BudgetToBeProcessed { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NewFcTax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NewFcTax { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DecimalGpsLat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DecimalGpsLat { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DecimalGpsLon", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DecimalGpsLon { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BudgetOnHold", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? BudgetOnHold { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AutoPayDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? AutoPayDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PaymentReceived", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PaymentReceived { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StringDescriptions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerStringDescriptions StringDescriptions { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CommunicationTemplates", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<CommunicationTemplatesCustomer> CommunicationTemplates { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BranchCustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchCustId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BranchNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AcctNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Addr1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Addr1 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("OriginalRecord", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OriginalRecord { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Addr1Visibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerInquiryAddr1Visibility? Addr1Visibility { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Addr2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Addr2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Addr2Visibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerInquiryAddr2Visibility? Addr2Visibility { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FullAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FullAddress { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CityStateZip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CityStateZip { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("City", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string City { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("State", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string State { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Zip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Zip { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CountryCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CountryCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RunCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RunCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AcctType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctTypeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AcctTypeDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CommercialCust", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CommercialCust { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RowState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerInquiryRowState? RowState { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }
    }
}
