namespace NorriMex.AppWebApi {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class CustomerSearchItem {
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustLocContactsDisplayStr", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustLocContactsDisplayStr { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustLocAddrDisplayStr", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustLocAddrDisplayStr { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CurBal", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CurBal { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Over30", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Over30 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Over60", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Over60 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Over90", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Over90 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Over120", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Over120 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CreditLimit", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CreditLimit { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BudgetBalance", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudgetBalance { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ContractBalance", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ContractBalance { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctStat", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AcctStat { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctStatDesc", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AcctStatDesc { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctStatVisibility", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerSearchItemAcctStatVisibility? AcctStatVisibility { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctStatColor", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AcctStatColor { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsActive", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsActive { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsActiveVisibility", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerSearchItemIsActiveVisibility? IsActiveVisibility { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustomerType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerSearchItemCustomerType? CustomerType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Contacts", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<Contact> Contacts { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Contact1PhoneName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Contact1PhoneName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Contact2PhoneName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Contact2PhoneName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LocNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SearchMatchLabel", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SearchMatchLabel { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SearchMatchValue", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SearchMatchValue { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SearchMatchLabel2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SearchMatchLabel2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SearchMatchValue2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SearchMatchValue2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StartDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> StartDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LocAddressDisplayName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocAddressDisplayName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LocAddressDisplayNameVisibility", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerSearchItemLocAddressDisplayNameVisibility? LocAddressDisplayNameVisibility { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SearchMatchVisibility", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerSearchItemSearchMatchVisibility? SearchMatchVisibility { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SearchMatchVisibility2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerSearchItemSearchMatchVisibility2? SearchMatchVisibility2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SearchMatchLocationVisibility", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerSearchItemSearchMatchLocationVisibility? SearchMatchLocationVisibility { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SearchMatchEquipmentVisibility", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerSearchItemSearchMatchEquipmentVisibility? SearchMatchEquipmentVisibility { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustLocDisplayStr", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustLocDisplayStr { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BranchCustId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchCustId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BranchNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AcctNo { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Addr1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Addr1 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("OriginalRecord", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OriginalRecord { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Addr1Visibility", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerSearchItemAddr1Visibility? Addr1Visibility { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Addr2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Addr2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Addr2Visibility", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerSearchItemAddr2Visibility? Addr2Visibility { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FullAddress", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FullAddress { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CityStateZip", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CityStateZip { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("City", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string City { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("State", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string State { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Zip", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Zip { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CountryCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CountryCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RunCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RunCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AcctType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AcctTypeDescription", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AcctTypeDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CommercialCust", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CommercialCust { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RowState", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerSearchItemRowState? RowState { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsChecked", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("MessageId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }
    }
}
