namespace NorriMex.AppWebApi {
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class AdvancedSearchOptions {
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustomerCustId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? CustomerCustId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustomerCustIdStartsWith", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? CustomerCustIdStartsWith { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustomerAccountNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? CustomerAccountNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustomerName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? CustomerName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustomerAddress", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? CustomerAddress { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustomerPhone", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? CustomerPhone { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustomerEmail", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? CustomerEmail { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LocName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? LocName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LocAddress", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? LocAddress { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EquipmentId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? EquipmentId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PaymentAmount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? PaymentAmount { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CheckNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? CheckNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ReferenceNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ReferenceNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IncludeInactive", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IncludeInactive { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IncludeTempCustomers", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IncludeTempCustomers { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SelectedCategory", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public AdvancedSearchOptionsSelectedCategory? SelectedCategory { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SelectedSortBy", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public AdvancedSearchOptionsSelectedSortBy? SelectedSortBy { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BranchNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LocationNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IncludeObsoleteEquipment", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IncludeObsoleteEquipment { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BranchesToSearch", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<BranchListItem> BranchesToSearch { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustIdSearchString", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustIdSearchString { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AccountNoSearchString", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AccountNoSearchString { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NameSearchString", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NameSearchString { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AddressSearchString", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AddressSearchString { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CommentSearchString", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CommentSearchString { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EmailSearchString", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmailSearchString { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EntireRecordSearchString", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EntireRecordSearchString { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PhoneSearchString", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PhoneSearchString { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LocNameSearchString", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocNameSearchString { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LocAddressSearchString", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocAddressSearchString { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LocPhoneSearchString", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocPhoneSearchString { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LocEntireRecordSearchString", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocEntireRecordSearchString { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SearchFor", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SearchFor { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsInitialized", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsInitialized { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RowState", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public AdvancedSearchOptionsRowState? RowState { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsChecked", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("MessageId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class WebCustomerComment {
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustomerComment1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomerComment1 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustomerComment2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomerComment2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustomerHasComment", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? CustomerHasComment { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustomerCommentDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CustomerCommentDate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class Contact {
        
        [Newtonsoft.Json.JsonPropertyAttribute("Type", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Type { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TypeDescription", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TypeDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PhoneFullDescription", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PhoneFullDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BranchCustIdKey", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchCustIdKey { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BranchNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Phone", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Phone { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PhoneType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ContactPhoneType? PhoneType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PhoneDescription", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PhoneDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PhoneCountryCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PhoneCountryCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Email", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Detail", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Detail { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DefaultInvoice", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? DefaultInvoice { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DefaultStatements", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? DefaultStatements { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DefaultLetters", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? DefaultLetters { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EmailOptions", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmailOptions { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ApplCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApplCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ApplCodeDescription", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApplCodeDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Key", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Key { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Loc", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Loc { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("VendorId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string VendorId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Seq", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Seq { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FirstName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FirstName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LastName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LastName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PhoneNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? PhoneNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PhoneExt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PhoneExt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PhoneDesc", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PhoneDesc { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RepliedStop", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? RepliedStop { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UnreadSmsMessages", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UnreadSmsMessages { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SmsMessages", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<CommunicationResultItem> SmsMessages { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EmailInvc", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmailInvc { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EmailStmt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmailStmt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EmailLtr", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmailLtr { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ApplCodeDesc", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApplCodeDesc { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Record", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Record { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PhoneTypeInt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PhoneTypeInt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AllowPhoneTextMsg", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AllowPhoneTextMsg { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AllowEmailMsg", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AllowEmailMsg { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LastTimeMessagedDateTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LastTimeMessagedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NotificationOptions", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NotificationOptions { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RowState", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ContactRowState? RowState { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsChecked", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("MessageId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }
    }
}
