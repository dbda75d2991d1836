namespace NorriMex.AppWebApi
{
    using System = global::System;

    // Enums that the DTOs name as property types. The server sends them as integers (Visibility, RowState: the values of
    // their .NET enums) or, for RegisterCustomerV2Result, as a name or number.
    public enum APSAutoPayRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum APSAutoPayListRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum APSMasterRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum APSProcessorInfoRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum APSTypeRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum AdvancedSearchOptionsRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum AgedTrialBalanceTransactionRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum ArchiveDocumentRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum ArchiveMenuItemRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum BranchListItemRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum CheckListItemRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum CommunicationResultItemRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum CompanyRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum CompanyBaseRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum ContactRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum ContractLetterRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum ContractRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum ContractWebRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum CountryMasterRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum CustomerAgingVariablesRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum CustomerBaseRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum CustomerInquiryRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum CustomerRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum CustomerSearchItemRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum CustomerStringDescriptionsRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum DataBaseInfoRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum DispatchManagerSettingsRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum EquipmentListItemRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum EquipmentRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum EquipmentStringDescriptionsRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum GeneralSettingsRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum HistoryRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum InstallmentRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum LocationInquiryPriceItemRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum LocationListItemRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum LocationRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum ModuleSettingsRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum OrderInquiryRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum PassportHeaderRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum PendingParametersRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum PriceCalculatorRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum PrintWatcherReportRecordRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum SelectionItemRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum StateProvinceMasterRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum UserDefinedRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum UserRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }
    public enum WebAccountResponseRowState { _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16 }

    public enum CustomerAcctStatVisibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerAddr1Visibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerAddr2Visibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerIsActiveVisibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerAgingVariablesAddr1Visibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerAgingVariablesAddr2Visibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerBaseAddr1Visibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerBaseAddr2Visibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerInquiryAcctStatVisibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerInquiryAddr1Visibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerInquiryAddr2Visibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerInquiryIsActiveVisibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerSearchItemAcctStatVisibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerSearchItemAddr1Visibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerSearchItemAddr2Visibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerSearchItemIsActiveVisibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerSearchItemLocAddressDisplayNameVisibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerSearchItemSearchMatchVisibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerSearchItemSearchMatchEquipmentVisibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerSearchItemSearchMatchLocationVisibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum LocationAltAdr1Visibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum LocationAltAdr2Visibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum LocationAltAdr3Visibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum LocationAltCityStateZipVisibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum LocationListItemAltAdr1Visibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum LocationListItemAltAdr2Visibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum LocationListItemAltAdr3Visibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum LocationListItemAltCityStateZipVisibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum PriceCalculatorAltAdr1Visibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum PriceCalculatorAltAdr2Visibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum PriceCalculatorAltAdr3Visibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum PriceCalculatorAltCityStateZipVisibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum PriceCalculatorSplitContractPricingVisibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CheckListItemCompletedVisibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CheckListItemSignedVisibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum EquipmentListItemStatusVisibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum EquipmentStatusVisibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum ArchiveMenuItemItemVisibility { _0 = 0, _1 = 1, _2 = 2 }
    public enum CustomerSearchItemSearchMatchVisibility2 { _0 = 0, _1 = 1, _2 = 2 }

    public enum AdvancedSearchOptionsSelectedCategory { _0 = 0, _1 = 1 }
    public enum AdvancedSearchOptionsSelectedSortBy { _0 = 0, _1 = 1 }
    public enum ContactPhoneType { _0 = 0, _1 = 1 }
    public enum CustomerCategory { _0 = 0, _1 = 1 }
    public enum CustomerType { _0 = 0, _1 = 1 }
    public enum CustomerInquiryCategory { _0 = 0, _1 = 1 }
    public enum CustomerInquiryCustomerType { _0 = 0, _1 = 1 }
    public enum CustomerSearchItemCustomerType { _0 = 0, _1 = 1 }
    public enum HistoryMyEventType { _0 = 0, _1 = 1 }
    public enum OrderInquiryOrderType { _0 = 0, _1 = 1 }
    public enum LocationTankType { _0 = 0, _1 = 1 }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public enum NotesOption
    {
        _0 = 0,

        _1 = 1,

        _2 = 2,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public enum RegisterCustomerV2Result
    {
        CommEmailPrompt = 0,

        Success = 1,

        EmailPrompt = 2,

        ListOfEmailsPrompt = 3,

        NotAuthorized = 4,
    }

    /// <summary>
    /// WebLocation.TankType; the app names it TankTypeEnum (a global alias in GalbeRel).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public enum WebLocationTankType
    {
        BRILALIN = 0,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class APSPayment
    {
        [Newtonsoft.Json.JsonProperty("PaymentMethod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PaymentMethod { get; set; }

        [Newtonsoft.Json.JsonProperty("Application", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Application { get; set; }

        [Newtonsoft.Json.JsonProperty("CardType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CardType { get; set; }

        [Newtonsoft.Json.JsonProperty("BankAccountType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BankAccountType { get; set; }

        [Newtonsoft.Json.JsonProperty("BankAccountNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BankAccountNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("SecurityCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SecurityCode { get; set; }

        [Newtonsoft.Json.JsonProperty("NameFirst", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NameFirst { get; set; }

        [Newtonsoft.Json.JsonProperty("NameLast", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NameLast { get; set; }

        [Newtonsoft.Json.JsonProperty("CompanyName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CompanyName { get; set; }

        [Newtonsoft.Json.JsonProperty("Address1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address1 { get; set; }

        [Newtonsoft.Json.JsonProperty("Address2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address2 { get; set; }

        [Newtonsoft.Json.JsonProperty("City", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string City { get; set; }

        [Newtonsoft.Json.JsonProperty("State", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string State { get; set; }

        [Newtonsoft.Json.JsonProperty("Zip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Zip { get; set; }

        [Newtonsoft.Json.JsonProperty("DataLogical", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DataLogical { get; set; }

        [Newtonsoft.Json.JsonProperty("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("BankRoutingNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? BankRoutingNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("CardNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? CardNo { get; set; }

        [Newtonsoft.Json.JsonProperty("CardExprMonth", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CardExprMonth { get; set; }

        [Newtonsoft.Json.JsonProperty("CardExprYear", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CardExprYear { get; set; }

        [Newtonsoft.Json.JsonProperty("RecNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RecNo { get; set; }

        [Newtonsoft.Json.JsonProperty("SourceNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SourceNo { get; set; }

        [Newtonsoft.Json.JsonProperty("RunCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RunCode { get; set; }

        [Newtonsoft.Json.JsonProperty("AccountNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AccountNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("Amount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Amount { get; set; }

        [Newtonsoft.Json.JsonProperty("ConvenienceFee", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ConvenienceFee { get; set; }

        [Newtonsoft.Json.JsonProperty("ConvenienceFeeTax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ConvenienceFeeTax { get; set; }

        [Newtonsoft.Json.JsonProperty("ConvenienceFeeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ConvenienceFeeDescription { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class APSResponse
    {
        [Newtonsoft.Json.JsonProperty("APSPayment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public APSPayment APSPayment { get; set; }

        [Newtonsoft.Json.JsonProperty("Successful", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Successful { get; set; }

        [Newtonsoft.Json.JsonProperty("ErrorMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ErrorMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class OneTimePaymentResponse
    {
        [Newtonsoft.Json.JsonProperty("ReferenceNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReferenceNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("Successful", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Successful { get; set; }

        [Newtonsoft.Json.JsonProperty("ResponseMsg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMsg { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class PaymentReceiptItem
    {
        [Newtonsoft.Json.JsonProperty("PaymentRequest", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OneTimePaymentRequest PaymentRequest { get; set; }

        [Newtonsoft.Json.JsonProperty("PaymentResponseList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<OneTimePaymentResponse> PaymentResponseList { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class GeneralResponse
    {
        [Newtonsoft.Json.JsonProperty("Result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Result { get; set; }

        [Newtonsoft.Json.JsonProperty("StringValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StringValue { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class AddAPSRequestOfCreditCardInfo
    {
        [Newtonsoft.Json.JsonProperty("CustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustId { get; set; }

        [Newtonsoft.Json.JsonProperty("SourceNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SourceNo { get; set; }

        [Newtonsoft.Json.JsonProperty("Item", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CreditCardInfo Item { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class AddAPSRequestOfBankInfo
    {
        [Newtonsoft.Json.JsonProperty("CustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustId { get; set; }

        [Newtonsoft.Json.JsonProperty("SourceNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SourceNo { get; set; }

        [Newtonsoft.Json.JsonProperty("Item", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BankInfo Item { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class CreditCardInfo
    {
        [Newtonsoft.Json.JsonProperty("Number", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Number { get; set; }

        [Newtonsoft.Json.JsonProperty("Type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Type { get; set; }

        [Newtonsoft.Json.JsonProperty("NameOnCard", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NameOnCard { get; set; }

        [Newtonsoft.Json.JsonProperty("FirstName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FirstName { get; set; }

        [Newtonsoft.Json.JsonProperty("LastName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LastName { get; set; }

        [Newtonsoft.Json.JsonProperty("Address1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address1 { get; set; }

        [Newtonsoft.Json.JsonProperty("Address2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address2 { get; set; }

        [Newtonsoft.Json.JsonProperty("City", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string City { get; set; }

        [Newtonsoft.Json.JsonProperty("State", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string State { get; set; }

        [Newtonsoft.Json.JsonProperty("Zip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Zip { get; set; }

        [Newtonsoft.Json.JsonProperty("ExpirationMonth", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ExpirationMonth { get; set; }

        [Newtonsoft.Json.JsonProperty("ExpirationYear", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ExpirationYear { get; set; }

        [Newtonsoft.Json.JsonProperty("Primary", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Primary { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class BankInfo
    {
        [Newtonsoft.Json.JsonProperty("NameFirst", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NameFirst { get; set; }

        [Newtonsoft.Json.JsonProperty("NameLast", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NameLast { get; set; }

        [Newtonsoft.Json.JsonProperty("RoutingNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RoutingNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("AccountNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AccountNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("BankName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BankName { get; set; }

        [Newtonsoft.Json.JsonProperty("AccountType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AccountType { get; set; }

        [Newtonsoft.Json.JsonProperty("Address1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address1 { get; set; }

        [Newtonsoft.Json.JsonProperty("Address2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address2 { get; set; }

        [Newtonsoft.Json.JsonProperty("City", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string City { get; set; }

        [Newtonsoft.Json.JsonProperty("State", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string State { get; set; }

        [Newtonsoft.Json.JsonProperty("Zip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Zip { get; set; }

        [Newtonsoft.Json.JsonProperty("Business", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Business { get; set; }

        [Newtonsoft.Json.JsonProperty("Primary", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Primary { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class RemoveAPSItemRequest
    {
        [Newtonsoft.Json.JsonProperty("RecNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RecNo { get; set; }

        [Newtonsoft.Json.JsonProperty("SourceNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SourceNo { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class CustomerPasswordUpdate
    {
        [Newtonsoft.Json.JsonProperty("BranchCustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchCustId { get; set; }

        [Newtonsoft.Json.JsonProperty("AccountNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AccountNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("OldPassword", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OldPassword { get; set; }

        [Newtonsoft.Json.JsonProperty("NewPassword", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NewPassword { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class RegisterCustomerCommand
    {
        [Newtonsoft.Json.JsonProperty("CorpIdDataLogical", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CorpIdDataLogical { get; set; }

        [Newtonsoft.Json.JsonProperty("CustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustId { get; set; }

        [Newtonsoft.Json.JsonProperty("LastName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LastName { get; set; }

        [Newtonsoft.Json.JsonProperty("Email", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email { get; set; }

        [Newtonsoft.Json.JsonProperty("AcctNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AcctNo { get; set; }

        [Newtonsoft.Json.JsonProperty("IsReset", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsReset { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class TempPasswordRequest
    {
        [Newtonsoft.Json.JsonProperty("CustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustId { get; set; }

        [Newtonsoft.Json.JsonProperty("Email", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email { get; set; }

        [Newtonsoft.Json.JsonProperty("CorpId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CorpId { get; set; }

        [Newtonsoft.Json.JsonProperty("DataLogical", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DataLogical { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class UsState
    {
        [Newtonsoft.Json.JsonProperty("Abbreviation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Abbreviation { get; set; }

        [Newtonsoft.Json.JsonProperty("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// The state pickers have no ItemDisplayBinding and show this text.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class WebSwoDeliveryRequest
    {
        [Newtonsoft.Json.JsonProperty("BranchNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchNo { get; set; }

        [Newtonsoft.Json.JsonProperty("CustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustId { get; set; }

        [Newtonsoft.Json.JsonProperty("ContactEmail", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ContactEmail { get; set; }

        [Newtonsoft.Json.JsonProperty("Phone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Phone { get; set; }

        [Newtonsoft.Json.JsonProperty("Contact", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Contact { get; set; }

        [Newtonsoft.Json.JsonProperty("Message", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Message { get; set; }

        [Newtonsoft.Json.JsonProperty("RequestType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestType { get; set; }

        [Newtonsoft.Json.JsonProperty("Date", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Date { get; set; }

        [Newtonsoft.Json.JsonProperty("ActionDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ActionDate { get; set; }

        [Newtonsoft.Json.JsonProperty("Loc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Loc { get; set; }

        [Newtonsoft.Json.JsonProperty("TankLevel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TankLevel { get; set; }

        [Newtonsoft.Json.JsonProperty("Customer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public WebCustomer Customer { get; set; }

        [Newtonsoft.Json.JsonProperty("Company", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public WebCompany Company { get; set; }

        [Newtonsoft.Json.JsonProperty("Location", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public WebLocation Location { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class WebSettings
    {
        [Newtonsoft.Json.JsonProperty("Announcement", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Announcement { get; set; }

        [Newtonsoft.Json.JsonProperty("AreContractsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AreContractsEnabled { get; set; }

        [Newtonsoft.Json.JsonProperty("DeliveryDisclaimerText", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryDisclaimerText { get; set; }

        [Newtonsoft.Json.JsonProperty("RestrictPaymentRequiredDelivery", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? RestrictPaymentRequiredDelivery { get; set; }

        [Newtonsoft.Json.JsonProperty("RestrictPaymentRequiredMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RestrictPaymentRequiredMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class WebFeatureResponse
    {
        [Newtonsoft.Json.JsonProperty("IsNewCustomerSearchAvailable", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsNewCustomerSearchAvailable { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class WebSelectionItem
    {
        [Newtonsoft.Json.JsonProperty("Value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Value { get; set; }

        [Newtonsoft.Json.JsonProperty("Message", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Message { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class PriceControl
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class WebNotificationSettings
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class WebTrackingLog
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class AppWebError
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class APSCompany
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class CommunicationTemplatesCustomer
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class LocationStringDescriptions
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class PriceCalculatorStringDescriptions
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class SplitPriceItem
    {
    }
}
