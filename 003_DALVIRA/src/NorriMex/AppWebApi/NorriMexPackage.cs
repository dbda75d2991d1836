namespace NorriMex.AppWebApi
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class WebCustomerAgingVariables 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("BalDueWithDisc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BalDueWithDisc { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CurrBucket", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CurrBucket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Over30Bucket", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Over30Bucket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Over60Bucket", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Over60Bucket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Over90Bucket", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Over90Bucket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Over120Bucket", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Over120Bucket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Pending", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Pending { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FinChrg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FinChrg { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BudgetCurrent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudgetCurrent { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BudgetOver30", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudgetOver30 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BudgetOver60", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudgetOver60 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BudgetOver90", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudgetOver90 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BudgetOver120", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudgetOver120 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DisplayBalance", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DisplayBalance { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Over30BucketDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Over30BucketDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Over60BucketDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Over60BucketDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Over90BucketDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Over90BucketDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Over120BucketDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Over120BucketDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Over30BucketColorHex", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Over30BucketColorHex { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Over60BucketColorHex", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Over60BucketColorHex { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Over90BucketColorHex", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Over90BucketColorHex { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Over120BucketColorHex", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Over120BucketColorHex { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CurrentBucketColorHex", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CurrentBucketColorHex { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DisplayBalanceColorHex", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DisplayBalanceColorHex { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsAccountPastDue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsAccountPastDue { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class CustomerResponse 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("AccountResponse", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public WebAccountResponse AccountResponse { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("HasMoreRecords", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? HasMoreRecords { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BaseItem", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerBase BaseItem { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SearchItem", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerSearchItem SearchItem { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Item", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Customer Item { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Items", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<CustomerSearchItem> Items { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Inquiry", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerInquiry Inquiry { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NotFound", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? NotFound { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("OrderInquiry", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<OrderInquiry> OrderInquiry { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InquiryPriceItem", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public LocationInquiryPriceItem InquiryPriceItem { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Calculator", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PriceCalculator Calculator { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InquiryPriceItems", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<LocationInquiryPriceItem> InquiryPriceItems { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChecklistItems", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<CheckListItem> ChecklistItems { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DataBaseInfo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DataBaseInfo DataBaseInfo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DeleteErrorList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<string> DeleteErrorList { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustomerAgingVars", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerAgingVariables CustomerAgingVars { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UserDefined", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public UserDefined UserDefined { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustomerBaseList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<CustomerBase> CustomerBaseList { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustomerList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<Customer> CustomerList { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SelectionItemList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<SelectionItem> SelectionItemList { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InstallmentList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<Installment> InstallmentList { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PendingParameters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PendingParameters PendingParameters { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PassportHeader", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PassportHeader PassportHeader { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustIdAndCommercial", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustIdFromName CustIdAndCommercial { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ResponseStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResponseStatus ResponseStatus { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class WebAccountResponse 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Warning", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Warning { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Password", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Password { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RowState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public WebAccountResponseRowState? RowState { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class CustomerBase 
    {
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
        public CustomerBaseAddr1Visibility? Addr1Visibility { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Addr2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Addr2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Addr2Visibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerBaseAddr2Visibility? Addr2Visibility { get; set; }
        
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
        public CustomerBaseRowState? RowState { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }
    }
}
