namespace NorriMex.AppWebApi
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class UserDefined 
    {
        [Newtonsoft.Json.JsonProperty("FileCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FileCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FileKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FileKey { get; set; }
    
        [Newtonsoft.Json.JsonProperty("BranchNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchNo { get; set; }
    
        [Newtonsoft.Json.JsonProperty("CusOrEq", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CusOrEq { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrDef1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UserDefinedFieldsUsrDef1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrDef2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UserDefinedFieldsUsrDef2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrDef3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UserDefinedFieldsUsrDef3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrDef4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UserDefinedFieldsUsrDef4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrDef5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UserDefinedFieldsUsrDef5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrDef6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UserDefinedFieldsUsrDef6 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrDate1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? UserDefinedFieldsUsrDate1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrDate2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? UserDefinedFieldsUsrDate2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrDate3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? UserDefinedFieldsUsrDate3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrDate4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? UserDefinedFieldsUsrDate4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrDate5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? UserDefinedFieldsUsrDate5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrDate6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? UserDefinedFieldsUsrDate6 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrNum01", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefinedFieldsUsrNum01 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrNum02", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefinedFieldsUsrNum02 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrNum03", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefinedFieldsUsrNum03 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrNum04", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefinedFieldsUsrNum04 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrNum21", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UserDefinedFieldsUsrNum21 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrNum22", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UserDefinedFieldsUsrNum22 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrNum23", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UserDefinedFieldsUsrNum23 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrNum24", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UserDefinedFieldsUsrNum24 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrNum51", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UserDefinedFieldsUsrNum51 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrNum52", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UserDefinedFieldsUsrNum52 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrNum53", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UserDefinedFieldsUsrNum53 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("UserDefinedFieldsUsrNum54", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UserDefinedFieldsUsrNum54 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("OriginalRecord", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OriginalRecord { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RowState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public UserDefinedRowState? RowState { get; set; }
    
        [Newtonsoft.Json.JsonProperty("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class Installment 
    {
        [Newtonsoft.Json.JsonProperty("KeyBranchCustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string KeyBranchCustId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("KeyInstall", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string KeyInstall { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Bal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Bal { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Cat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Cat { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Desc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Desc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("AmtLeft", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? AmtLeft { get; set; }
    
        [Newtonsoft.Json.JsonProperty("PymtAmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PymtAmt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("PdCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PdCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Record", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Record { get; set; }
    
        [Newtonsoft.Json.JsonProperty("OriginalRecord", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OriginalRecord { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RowState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InstallmentRowState? RowState { get; set; }
    
        [Newtonsoft.Json.JsonProperty("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class PendingParameters 
    {
        [Newtonsoft.Json.JsonProperty("AdjQtyMatch", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? AdjQtyMatch { get; set; }
    
        [Newtonsoft.Json.JsonProperty("AdjustOnly", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? AdjustOnly { get; set; }
    
        [Newtonsoft.Json.JsonProperty("AmountBNO", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? AmountBNO { get; set; }
    
        [Newtonsoft.Json.JsonProperty("AmountBNONB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? AmountBNONB { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ApplKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApplKey { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ApplKeyInvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApplKeyInvc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("BankReturn", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BankReturn { get; set; }
    
        [Newtonsoft.Json.JsonProperty("BankReturnCon", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BankReturnCon { get; set; }
    
        [Newtonsoft.Json.JsonProperty("BankReturnConNB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BankReturnConNB { get; set; }
    
        [Newtonsoft.Json.JsonProperty("BankReturnNB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BankReturnNB { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ConAmtBNO", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ConAmtBNO { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ConAmtBNONB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ConAmtBNONB { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DepAmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DepAmt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DepAmtBNO", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DepAmtBNO { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DepAmtBNONB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DepAmtBNONB { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DepAmtNB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DepAmtNB { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LiHeapAmtBNO", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LiHeapAmtBNO { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Meter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Meter { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MeterBNO", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? MeterBNO { get; set; }
    
        [Newtonsoft.Json.JsonProperty("OrderNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OrderNo { get; set; }
    
        [Newtonsoft.Json.JsonProperty("OrderSeq", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OrderSeq { get; set; }
    
        [Newtonsoft.Json.JsonProperty("OthAmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OthAmt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("OthAmtNB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OthAmtNB { get; set; }
    
        [Newtonsoft.Json.JsonProperty("OthConAmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OthConAmt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("OthConAmtNB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OthConAmtNB { get; set; }
    
        [Newtonsoft.Json.JsonProperty("PendAmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PendAmt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("PendAmtNB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PendAmtNB { get; set; }
    
        [Newtonsoft.Json.JsonProperty("PendConAmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PendConAmt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("PendConAmtNB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PendConAmtNB { get; set; }
    
        [Newtonsoft.Json.JsonProperty("PendLiheapAmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PendLiheapAmt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("PendRecs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PendRecs { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Qty", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Qty { get; set; }
    
        [Newtonsoft.Json.JsonProperty("QtyBNO", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? QtyBNO { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TrfCnt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TrfCnt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TrfCntBNO", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TrfCntBNO { get; set; }
    
        [Newtonsoft.Json.JsonProperty("AmtFromAnotherBatch", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? AmtFromAnotherBatch { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RowState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PendingParametersRowState? RowState { get; set; }
    
        [Newtonsoft.Json.JsonProperty("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class PassportHeader 
    {
        [Newtonsoft.Json.JsonProperty("Date", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Date { get; set; }
    
        [Newtonsoft.Json.JsonProperty("PassportVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PassportVersion { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ExtractionToolVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExtractionToolVersion { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FilePath", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FilePath { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RowState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PassportHeaderRowState? RowState { get; set; }
    
        [Newtonsoft.Json.JsonProperty("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class CustIdFromName 
    {
        [Newtonsoft.Json.JsonProperty("CustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("IsCommercial", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsCommercial { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class CustomerStringDescriptions 
    {
        [Newtonsoft.Json.JsonProperty("TaxGroupDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TaxGroupDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TaxClassDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TaxClassDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MailCodeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MailCodeDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TermsCodeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TermsCodeDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FinanceChargeCodeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FinanceChargeCodeDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("StatementCodeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StatementCodeDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("BudgetStartMonthDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BudgetStartMonthDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("BudgetEndMonthDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BudgetEndMonthDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RunCodeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RunCodeDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RowState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomerStringDescriptionsRowState? RowState { get; set; }
    
        [Newtonsoft.Json.JsonProperty("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }

    }
}
