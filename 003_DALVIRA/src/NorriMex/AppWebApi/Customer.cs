namespace NorriMex.AppWebApi
{
    using System = global::System;

    /// <summary>Customer information</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class Customer
    {
        /// <summary>CF 079</summary>
        [Newtonsoft.Json.JsonProperty("CustomerType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerType? CustomerType { get; set; }

        /// <summary>CF 752</summary>
        [Newtonsoft.Json.JsonProperty("Category", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerCategory? Category { get; set; }

        /// <summary>CF 081</summary>
        [Newtonsoft.Json.JsonProperty("NoLocations", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NoLocations { get; set; }

        /// <summary>CF 790 / 012</summary>
        [Newtonsoft.Json.JsonProperty("PhoneNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PhoneNumber { get; set; }

        /// <summary>CF 1571 / 789</summary>
        [Newtonsoft.Json.JsonProperty("PhoneExt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PhoneExt { get; set; }

        /// <summary>CF 100</summary>
        [Newtonsoft.Json.JsonProperty("StartCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StartCode { get; set; }

        /// <summary>CF 103</summary>
        [Newtonsoft.Json.JsonProperty("StartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? StartDate { get; set; }

        /// <summary>CF 095 / 639</summary>
        [Newtonsoft.Json.JsonProperty("TaxGroup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TaxGroup { get; set; }

        /// <summary>CF 096</summary>
        [Newtonsoft.Json.JsonProperty("TaxClass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TaxClass { get; set; }

        /// <summary>CF 116</summary>
        [Newtonsoft.Json.JsonProperty("BudPymt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudPymt { get; set; }

        /// <summary>CF 126</summary>
        [Newtonsoft.Json.JsonProperty("BudBal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudBal { get; set; }

        /// <summary>CF 610</summary>
        [Newtonsoft.Json.JsonProperty("ContractBal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ContractBal { get; set; }

        /// <summary>CF 097</summary>
        [Newtonsoft.Json.JsonProperty("IsActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsActive { get; set; }

        /// <summary>CF 2509</summary>
        [Newtonsoft.Json.JsonProperty("IsActiveVisibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerIsActiveVisibility? IsActiveVisibility { get; set; }

        /// <summary>CF 098</summary>
        [Newtonsoft.Json.JsonProperty("IsLegal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsLegal { get; set; }

        /// <summary>CF 728</summary>
        [Newtonsoft.Json.JsonProperty("IsBudget", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsBudget { get; set; }

        /// <summary>Contacts</summary>
        [Newtonsoft.Json.JsonProperty("Contacts", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<Contact> Contacts { get; set; }

        /// <summary>CF 543</summary>
        [Newtonsoft.Json.JsonProperty("AcctStat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AcctStat { get; set; }

        /// <summary>CF 84</summary>
        [Newtonsoft.Json.JsonProperty("AcctStatDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AcctStatDesc { get; set; }

        /// <summary>CF 2510</summary>
        [Newtonsoft.Json.JsonProperty("AcctStatVisibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerAcctStatVisibility? AcctStatVisibility { get; set; }

        /// <summary>CF 85 / 466</summary>
        [Newtonsoft.Json.JsonProperty("AcctStatColor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AcctStatColor { get; set; }

        /// <summary>CF 86</summary>
        [Newtonsoft.Json.JsonProperty("AcctStatAllowSales", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AcctStatAllowSales { get; set; }

        /// <summary>CF 87</summary>
        [Newtonsoft.Json.JsonProperty("AcctStatAllowTicketOrSwo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AcctStatAllowTicketOrSwo { get; set; }

        /// <summary>CF 88</summary>
        [Newtonsoft.Json.JsonProperty("AcctStatSameAsLegal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AcctStatSameAsLegal { get; set; }

        /// <summary>CF 89</summary>
        [Newtonsoft.Json.JsonProperty("AcctStatCollectPhase2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AcctStatCollectPhase2 { get; set; }

        /// <summary>CF 130</summary>
        [Newtonsoft.Json.JsonProperty("AcctStatSameAsCod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AcctStatSameAsCod { get; set; }

        /// <summary>CF 1657</summary>
        [Newtonsoft.Json.JsonProperty("AcctStatTempCustomer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AcctStatTempCustomer { get; set; }

        /// <summary>CF 037</summary>
        [Newtonsoft.Json.JsonProperty("CountryTeleAccess", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CountryTeleAccess { get; set; }

        /// <summary>CF 607</summary>
        [Newtonsoft.Json.JsonProperty("LocAltAdr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocAltAdr { get; set; }

        /// <summary>CF 799</summary>
        [Newtonsoft.Json.JsonProperty("Note1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Note1 { get; set; }

        /// <summary>CF 798</summary>
        [Newtonsoft.Json.JsonProperty("Note2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Note2 { get; set; }

        /// <summary>CF has_comment</summary>
        [Newtonsoft.Json.JsonProperty("HasComment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? HasComment { get; set; }

        /// <summary>CF 132</summary>
        [Newtonsoft.Json.JsonProperty("NoteDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? NoteDate { get; set; }

        /// <summary>CF 068</summary>
        [Newtonsoft.Json.JsonProperty("CurBal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CurBal { get; set; }

        /// <summary>CF 069</summary>
        [Newtonsoft.Json.JsonProperty("Bal3160", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Bal3160 { get; set; }

        /// <summary>CF 070</summary>
        [Newtonsoft.Json.JsonProperty("Bal6190", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Bal6190 { get; set; }

        /// <summary>CF 071</summary>
        [Newtonsoft.Json.JsonProperty("Bal91120", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Bal91120 { get; set; }

        /// <summary>CF 072</summary>
        [Newtonsoft.Json.JsonProperty("Bal121Up", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Bal121Up { get; set; }

        /// <summary>CF 076</summary>
        [Newtonsoft.Json.JsonProperty("BudStartMo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BudStartMo { get; set; }

        /// <summary>CF 077</summary>
        [Newtonsoft.Json.JsonProperty("BudEndMo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BudEndMo { get; set; }

        /// <summary>CF 125</summary>
        [Newtonsoft.Json.JsonProperty("BudNewPymt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudNewPymt { get; set; }

        /// <summary>CF 127</summary>
        [Newtonsoft.Json.JsonProperty("NonBudBal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NonBudBal { get; set; }

        /// <summary>CF 638</summary>
        [Newtonsoft.Json.JsonProperty("ContractBudget", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ContractBudget { get; set; }

        /// <summary>CF 665</summary>
        [Newtonsoft.Json.JsonProperty("LtrBudStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LtrBudStatus { get; set; }

        /// <summary>CF 118</summary>
        [Newtonsoft.Json.JsonProperty("FcCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FcCode { get; set; }

        /// <summary>CF 075</summary>
        [Newtonsoft.Json.JsonProperty("MailCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MailCode { get; set; }

        /// <summary>CF 200</summary>
        [Newtonsoft.Json.JsonProperty("StmtRunCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StmtRunCode { get; set; }

        /// <summary>CF 208</summary>
        [Newtonsoft.Json.JsonProperty("StmtCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StmtCode { get; set; }

        /// <summary>CF 750</summary>
        [Newtonsoft.Json.JsonProperty("OldStmtCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OldStmtCode { get; set; }

        /// <summary>CF 108</summary>
        [Newtonsoft.Json.JsonProperty("TermsCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TermsCode { get; set; }

        /// <summary>CF 123</summary>
        [Newtonsoft.Json.JsonProperty("AgingPeriods", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AgingPeriods { get; set; }

        /// <summary>CF 145</summary>
        [Newtonsoft.Json.JsonProperty("CrLimitAmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CrLimitAmt { get; set; }

        /// <summary>CF 070</summary>
        [Newtonsoft.Json.JsonProperty("DepositAmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DepositAmt { get; set; }

        /// <summary>CF 071</summary>
        [Newtonsoft.Json.JsonProperty("DepositDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DepositDate { get; set; }

        /// <summary>CF 191</summary>
        [Newtonsoft.Json.JsonProperty("HiBalCurrYr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? HiBalCurrYr { get; set; }

        /// <summary>CF 192</summary>
        [Newtonsoft.Json.JsonProperty("HiBalLastYr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? HiBalLastYr { get; set; }

        /// <summary>CF 193</summary>
        [Newtonsoft.Json.JsonProperty("HiBalLastY2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? HiBalLastY2 { get; set; }

        /// <summary>CF 194</summary>
        [Newtonsoft.Json.JsonProperty("HiBalLtd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? HiBalLtd { get; set; }

        /// <summary>CF 221</summary>
        [Newtonsoft.Json.JsonProperty("HistAgeAvg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? HistAgeAvg { get; set; }

        /// <summary>CF 226</summary>
        [Newtonsoft.Json.JsonProperty("DunnCycles", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DunnCycles { get; set; }

        /// <summary>CF 227</summary>
        [Newtonsoft.Json.JsonProperty("LastLtr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LastLtr { get; set; }

        /// <summary>CF 228</summary>
        [Newtonsoft.Json.JsonProperty("LastLtrDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastLtrDate { get; set; }

        /// <summary>CF 098</summary>
        [Newtonsoft.Json.JsonProperty("LtrStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LtrStatus { get; set; }

        /// <summary>CF 745</summary>
        [Newtonsoft.Json.JsonProperty("LtrPrinted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LtrPrinted { get; set; }

        /// <summary>CF 094</summary>
        [Newtonsoft.Json.JsonProperty("LastFcDailyDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastFcDailyDate { get; set; }

        /// <summary>CF 095</summary>
        [Newtonsoft.Json.JsonProperty("NewFc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NewFc { get; set; }

        /// <summary>CF 096</summary>
        [Newtonsoft.Json.JsonProperty("UnpaidFc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UnpaidFc { get; set; }

        /// <summary>CF 133</summary>
        [Newtonsoft.Json.JsonProperty("AcctNo2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AcctNo2 { get; set; }

        /// <summary>CF 222</summary>
        [Newtonsoft.Json.JsonProperty("CorpCust", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CorpCust { get; set; }

        /// <summary>CF 200</summary>
        [Newtonsoft.Json.JsonProperty("SalespersonNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SalespersonNo { get; set; }

        /// <summary>CF 157</summary>
        [Newtonsoft.Json.JsonProperty("GpsLong", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? GpsLong { get; set; }

        /// <summary>CF 607</summary>
        [Newtonsoft.Json.JsonProperty("GpsLongEw", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GpsLongEw { get; set; }

        /// <summary>CF 158</summary>
        [Newtonsoft.Json.JsonProperty("GpsLat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? GpsLat { get; set; }

        /// <summary>CF 608</summary>
        [Newtonsoft.Json.JsonProperty("GpsLatNs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GpsLatNs { get; set; }

        /// <summary>CF 098</summary>
        [Newtonsoft.Json.JsonProperty("SalesMtd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SalesMtd { get; set; }

        /// <summary>CF 099</summary>
        [Newtonsoft.Json.JsonProperty("InvoicesMtd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? InvoicesMtd { get; set; }

        /// <summary>CF 100</summary>
        [Newtonsoft.Json.JsonProperty("SalesYtd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SalesYtd { get; set; }

        /// <summary>CF 101</summary>
        [Newtonsoft.Json.JsonProperty("InvoicesYtd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? InvoicesYtd { get; set; }

        /// <summary>CF 102</summary>
        [Newtonsoft.Json.JsonProperty("SalesLyr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SalesLyr { get; set; }

        /// <summary>CF 103</summary>
        [Newtonsoft.Json.JsonProperty("InvoicesLyr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? InvoicesLyr { get; set; }

        /// <summary>CF 104</summary>
        [Newtonsoft.Json.JsonProperty("SalesLy2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SalesLy2 { get; set; }

        /// <summary>CF 105</summary>
        [Newtonsoft.Json.JsonProperty("InvoicesLy2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? InvoicesLy2 { get; set; }

        /// <summary>CF 133</summary>
        [Newtonsoft.Json.JsonProperty("LastPymtDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastPymtDate { get; set; }

        /// <summary>CF 136</summary>
        [Newtonsoft.Json.JsonProperty("LastSalesDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastSalesDate { get; set; }

        /// <summary>CF 108</summary>
        [Newtonsoft.Json.JsonProperty("StartReason", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StartReason { get; set; }

        /// <summary>CF 113</summary>
        [Newtonsoft.Json.JsonProperty("EndDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EndDate { get; set; }

        /// <summary>CF 109</summary>
        [Newtonsoft.Json.JsonProperty("EndCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EndCode { get; set; }

        /// <summary>CF 110</summary>
        [Newtonsoft.Json.JsonProperty("EndReason", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EndReason { get; set; }

        /// <summary>CF 114</summary>
        [Newtonsoft.Json.JsonProperty("LegalDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LegalDate { get; set; }

        /// <summary>CF 111</summary>
        [Newtonsoft.Json.JsonProperty("LegalCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LegalCode { get; set; }

        /// <summary>CF 112</summary>
        [Newtonsoft.Json.JsonProperty("LegalReason", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LegalReason { get; set; }

        /// <summary>CF 021</summary>
        [Newtonsoft.Json.JsonProperty("ActivityCntrl", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ActivityCntrl { get; set; }

        /// <summary>CF 750</summary>
        [Newtonsoft.Json.JsonProperty("StmtPrinted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StmtPrinted { get; set; }

        /// <summary>CF 096</summary>
        [Newtonsoft.Json.JsonProperty("StmtFc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? StmtFc { get; set; }

        /// <summary>CF 097</summary>
        [Newtonsoft.Json.JsonProperty("StmtFcTax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? StmtFcTax { get; set; }

        /// <summary>CF 134</summary>
        [Newtonsoft.Json.JsonProperty("StmtCcCustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StmtCcCustId { get; set; }

        /// <summary>CF 011</summary>
        [Newtonsoft.Json.JsonProperty("Cat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Cat { get; set; }

        /// <summary>CF 096</summary>
        [Newtonsoft.Json.JsonProperty("SlType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SlType { get; set; }

        /// <summary>CF 634</summary>
        [Newtonsoft.Json.JsonProperty("StateTaxLic", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StateTaxLic { get; set; }

        /// <summary>CF 636</summary>
        [Newtonsoft.Json.JsonProperty("TaxLicenseNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TaxLicenseNo { get; set; }

        /// <summary>CF 637 Social Security Number.  Sensitive - set to nul/empty string before sending client side.</summary>
        [Newtonsoft.Json.JsonProperty("SocialSecurityNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SocialSecurityNumber { get; set; }

        /// <summary>Masked Social Security Number.  Client side should use this.</summary>
        [Newtonsoft.Json.JsonProperty("MaskedSocialSecurityNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaskedSocialSecurityNumber { get; set; }

        /// <summary>CF 637 encrypted Social Security Number</summary>
        [Newtonsoft.Json.JsonProperty("SocialSecurityNumberEncrypted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SocialSecurityNumberEncrypted { get; set; }

        /// <summary>CF 638</summary>
        [Newtonsoft.Json.JsonProperty("EInvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EInvc { get; set; }

        /// <summary>CF 639</summary>
        [Newtonsoft.Json.JsonProperty("EStmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EStmt { get; set; }

        /// <summary>CF 640</summary>
        [Newtonsoft.Json.JsonProperty("ELtr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ELtr { get; set; }

        /// <summary>CF 796</summary>
        [Newtonsoft.Json.JsonProperty("CcEmailSubscript", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CcEmailSubscript { get; set; }

        /// <summary>CF 609</summary>
        [Newtonsoft.Json.JsonProperty("WebLoginsYtd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WebLoginsYtd { get; set; }

        /// <summary>CF 610</summary>
        [Newtonsoft.Json.JsonProperty("WebLoginsLyr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WebLoginsLyr { get; set; }

        /// <summary>CF 611</summary>
        [Newtonsoft.Json.JsonProperty("WebLoginsLtd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WebLoginsLtd { get; set; }

        /// <summary>CF 612</summary>
        [Newtonsoft.Json.JsonProperty("WebAttemptsYtd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WebAttemptsYtd { get; set; }

        /// <summary>CF 613</summary>
        [Newtonsoft.Json.JsonProperty("WebAttemptsLyr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WebAttemptsLyr { get; set; }

        /// <summary>CF 614</summary>
        [Newtonsoft.Json.JsonProperty("WebAttemptsLtd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WebAttemptsLtd { get; set; }

        /// <summary>CF 667</summary>
        [Newtonsoft.Json.JsonProperty("LastBalChg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastBalChg { get; set; }

        /// <summary>CF 639</summary>
        [Newtonsoft.Json.JsonProperty("TrfBranchNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TrfBranchNo { get; set; }

        /// <summary>CF 660</summary>
        [Newtonsoft.Json.JsonProperty("PayMethod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PayMethod { get; set; }

        /// <summary>CF 15</summary>
        [Newtonsoft.Json.JsonProperty("AutoPayForceDay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AutoPayForceDay { get; set; }

        /// <summary>CF 121</summary>
        [Newtonsoft.Json.JsonProperty("ApsSourceNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ApsSourceNo { get; set; }

        /// <summary>CF 122</summary>
        [Newtonsoft.Json.JsonProperty("ApsProcessedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ApsProcessedDate { get; set; }

        /// <summary>CF 123</summary>
        [Newtonsoft.Json.JsonProperty("Language", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Language { get; set; }

        /// <summary>CF 135</summary>
        [Newtonsoft.Json.JsonProperty("PoNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PoNumber { get; set; }

        /// <summary>CF 632</summary>
        [Newtonsoft.Json.JsonProperty("PatronageType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PatronageType { get; set; }

        /// <summary>CF 640</summary>
        [Newtonsoft.Json.JsonProperty("BirthDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? BirthDate { get; set; }

        /// <summary>CF 648</summary>
        [Newtonsoft.Json.JsonProperty("LastFcCalcDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastFcCalcDate { get; set; }

        /// <summary>CF 675</summary>
        [Newtonsoft.Json.JsonProperty("SalesforceId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SalesforceId { get; set; }

        /// <summary>CF 683</summary>
        [Newtonsoft.Json.JsonProperty("EstAnnualQty", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? EstAnnualQty { get; set; }

        /// <summary>CF 694</summary>
        [Newtonsoft.Json.JsonProperty("BillingCycle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BillingCycle { get; set; }

        /// <summary>CF 697</summary>
        [Newtonsoft.Json.JsonProperty("BillCycleLock", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BillCycleLock { get; set; }

        /// <summary>CF 754</summary>
        [Newtonsoft.Json.JsonProperty("NameUpper", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NameUpper { get; set; }

        /// <summary>CF 755</summary>
        [Newtonsoft.Json.JsonProperty("PrimaryEmail", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PrimaryEmail { get; set; }

        /// <summary>CF 1050</summary>
        [Newtonsoft.Json.JsonProperty("TempWebPassword", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TempWebPassword { get; set; }

        /// <summary>CF 1051</summary>
        [Newtonsoft.Json.JsonProperty("WebLockoutDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? WebLockoutDateTime { get; set; }

        /// <summary>CF 1052</summary>
        [Newtonsoft.Json.JsonProperty("WebFailedLoginAttempts", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WebFailedLoginAttempts { get; set; }

        /// <summary>CF 855</summary>
        [Newtonsoft.Json.JsonProperty("Password", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Password { get; set; }

        /// <summary>CF 856</summary>
        [Newtonsoft.Json.JsonProperty("PasswordDisplay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PasswordDisplay { get; set; }

        /// <summary>CF 1047</summary>
        [Newtonsoft.Json.JsonProperty("IsPasswordBlank", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsPasswordBlank { get; set; }

        /// <summary>CF 1053</summary>
        [Newtonsoft.Json.JsonProperty("PasswordEncrypted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PasswordEncrypted { get; set; }

        /// <summary>CF 1078</summary>
        [Newtonsoft.Json.JsonProperty("Patr1099Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Patr1099Name { get; set; }

        /// <summary>CF 1079</summary>
        [Newtonsoft.Json.JsonProperty("Patr1099License", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Patr1099License { get; set; }

        /// <summary>CF 1343</summary>
        [Newtonsoft.Json.JsonProperty("BadDebtBal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BadDebtBal { get; set; }

        /// <summary>CF 227</summary>
        [Newtonsoft.Json.JsonProperty("OldLtrStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OldLtrStatus { get; set; }

        /// <summary>CF 1549</summary>
        [Newtonsoft.Json.JsonProperty("NoCombineInvoice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NoCombineInvoice { get; set; }

        /// <summary>CF 1785</summary>
        [Newtonsoft.Json.JsonProperty("ForceStmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ForceStmt { get; set; }

        /// <summary>CF 210</summary>
        [Newtonsoft.Json.JsonProperty("EpaNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EpaNumber { get; set; }

        /// <summary>CF 351</summary>
        [Newtonsoft.Json.JsonProperty("HighFC", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HighFC { get; set; }

        /// <summary>CF 123</summary>
        [Newtonsoft.Json.JsonProperty("NewFCDaily", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NewFCDaily { get; set; }

        /// <summary>CF 125</summary>
        [Newtonsoft.Json.JsonProperty("NewFCTaxDaily", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NewFCTaxDaily { get; set; }

        /// <summary>CF 95</summary>
        [Newtonsoft.Json.JsonProperty("NewFCTax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NewFCTax { get; set; }

        /// <summary>History of last 36 months of aging.  The array is fixed length, 0 indexed.  Array position 0 is the oldest aging available.  Position 35 is the most current.</summary>
        [Newtonsoft.Json.JsonProperty("AgingHistory", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<double> AgingHistory { get; set; }

        /// <summary>Flag to inform the backend that this customer has changed budget-related information and that budget adjustments must take place.</summary>
        [Newtonsoft.Json.JsonProperty("UserDefinedIsDirty", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? UserDefinedIsDirty { get; set; }

        /// <summary>CF 1344</summary>
        [Newtonsoft.Json.JsonProperty("BudgetToBeProcessed", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? BudgetToBeProcessed { get; set; }

        /// <summary>CF 95</summary>
        [Newtonsoft.Json.JsonProperty("NewFcTax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NewFcTax { get; set; }

        /// <summary>CF 302</summary>
        [Newtonsoft.Json.JsonProperty("DecimalGpsLat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DecimalGpsLat { get; set; }

        /// <summary>CF 303</summary>
        [Newtonsoft.Json.JsonProperty("DecimalGpsLon", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DecimalGpsLon { get; set; }

        /// <summary>CF 372</summary>
        [Newtonsoft.Json.JsonProperty("BudgetOnHold", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? BudgetOnHold { get; set; }

        /// <summary>CF 337</summary>
        [Newtonsoft.Json.JsonProperty("AutoPayDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? AutoPayDate { get; set; }

        /// <summary>CF 338</summary>
        [Newtonsoft.Json.JsonProperty("PaymentReceived", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PaymentReceived { get; set; }

        /// <summary>Customer's key user defined field labels</summary>
        [Newtonsoft.Json.JsonProperty("StringDescriptions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerStringDescriptions StringDescriptions { get; set; }

        /// <summary>Communications templates</summary>
        [Newtonsoft.Json.JsonProperty("CommunicationTemplates", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<CommunicationTemplatesCustomer> CommunicationTemplates { get; set; }

        /// <summary>Composite key.  CF 452</summary>
        [Newtonsoft.Json.JsonProperty("BranchCustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchCustId { get; set; }

        /// <summary>Composite key. CF 012</summary>
        [Newtonsoft.Json.JsonProperty("BranchNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchNo { get; set; }

        /// <summary>Composite key. CF 014</summary>
        [Newtonsoft.Json.JsonProperty("CustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustId { get; set; }

        /// <summary>CF 015</summary>
        [Newtonsoft.Json.JsonProperty("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>CF 16</summary>
        [Newtonsoft.Json.JsonProperty("AcctNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AcctNo { get; set; }

        /// <summary>CF 017</summary>
        [Newtonsoft.Json.JsonProperty("Addr1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Addr1 { get; set; }

        /// <summary>Original JSON record returned from REST Server.  After a put operation, this property will be nulled in the REST response only.</summary>
        [Newtonsoft.Json.JsonProperty("OriginalRecord", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OriginalRecord { get; set; }

        /// <summary>CF 2508</summary>
        [Newtonsoft.Json.JsonProperty("Addr1Visibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerAddr1Visibility? Addr1Visibility { get; set; }

        /// <summary>CF 018</summary>
        [Newtonsoft.Json.JsonProperty("Addr2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Addr2 { get; set; }

        /// <summary>CF 2515</summary>
        [Newtonsoft.Json.JsonProperty("Addr2Visibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerAddr2Visibility? Addr2Visibility { get; set; }

        /// <summary>Composite of addr1, addr2, city, state, zip</summary>
        [Newtonsoft.Json.JsonProperty("FullAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FullAddress { get; set; }

        /// <summary>City, State and Zip combo</summary>
        [Newtonsoft.Json.JsonProperty("CityStateZip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CityStateZip { get; set; }

        /// <summary>CF 019</summary>
        [Newtonsoft.Json.JsonProperty("City", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string City { get; set; }

        /// <summary>CF 020</summary>
        [Newtonsoft.Json.JsonProperty("State", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string State { get; set; }

        /// <summary>CF 021</summary>
        [Newtonsoft.Json.JsonProperty("Zip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Zip { get; set; }

        /// <summary>CF 015</summary>
        [Newtonsoft.Json.JsonProperty("CountryCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CountryCode { get; set; }

        /// <summary>CF 017</summary>
        [Newtonsoft.Json.JsonProperty("RunCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RunCode { get; set; }

        /// <summary>CF 016</summary>
        [Newtonsoft.Json.JsonProperty("AcctType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AcctType { get; set; }

        /// <summary>AcctType description is retrieved from AcctTyp table with first six or so chars displayed corresponding to the key value</summary>
        [Newtonsoft.Json.JsonProperty("AcctTypeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AcctTypeDescription { get; set; }

        /// <summary>CF 609</summary>
        [Newtonsoft.Json.JsonProperty("CommercialCust", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CommercialCust { get; set; }

        /// <summary>Use this for determining added/modified/deleted record type</summary>
        [Newtonsoft.Json.JsonProperty("RowState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerRowState? RowState { get; set; }

        /// <summary>MAUI checkbox field for array processing</summary>
        [Newtonsoft.Json.JsonProperty("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }

        /// <summary>Message Id that was created during this session and passed to all records</summary>
        [Newtonsoft.Json.JsonProperty("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }
    }
}
