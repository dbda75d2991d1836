namespace NorriMex.AppWebApi{
	using System = global::System;
	
	
	/// <summary>
	/// Encapsulates a list of APS webpayments for a particular account
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
	public partial class APSAutoPayList
	{
	
		[Newtonsoft.Json.JsonPropertyAttribute("DueDt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<System.DateTime> DueDt { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("TotalDue", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<double> TotalDue { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("CardExprDt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<int> CardExprDt { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("CardType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CardType { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("BankNo4", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<int> BankNo4 { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("BankAcct4", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string BankAcct4 { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("RecNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<int> RecNo { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("CreateUser", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CreateUser { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("CreateComputer", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CreateComputer { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("CreateDatetime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<System.DateTime> CreateDatetime { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("CreateIpaddr", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CreateIpaddr { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("UpdateUser", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string UpdateUser { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("UpdateComputer", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string UpdateComputer { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("UpdateDatetime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<System.DateTime> UpdateDatetime { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("UpdateIpaddr", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string UpdateIpaddr { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Processed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> Processed { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Failed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> Failed { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Appl", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Appl { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("SourceNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<int> SourceNo { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("KeepInfo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> KeepInfo { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("PymtMethod", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string PymtMethod { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("InvoiceNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string InvoiceNo { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("DueDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<System.DateTime> DueDate { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("ApplId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ApplId { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Trans", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Trans { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Amt1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<double> Amt1 { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Amt2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<double> Amt2 { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Amt3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<double> Amt3 { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Amt4", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<double> Amt4 { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Amt5", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<double> Amt5 { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Amt6", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<double> Amt6 { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Amt7", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<double> Amt7 { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Amt8", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<double> Amt8 { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Amt9", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<double> Amt9 { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("DiscDt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<System.DateTime> DiscDt { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("DiscAmt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<double> DiscAmt { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("FeeAmt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<double> FeeAmt { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("TotalCharged", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<double> TotalCharged { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("ProcessedImmed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> ProcessedImmed { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("ForceManual", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> ForceManual { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("EffDt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<System.DateTime> EffDt { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("ProcessUser", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ProcessUser { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("ProcessComputer", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ProcessComputer { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("ProcessDatetime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<System.DateTime> ProcessDatetime { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("ProcessedThru", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ProcessedThru { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Result", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<int> Result { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("RefNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string RefNo { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("AuthCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AuthCode { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("RespMsg", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string RespMsg { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Msg1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Msg1 { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Msg2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Msg2 { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Msg3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Msg3 { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("SettleDt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<System.DateTime> SettleDt { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("FromReceipts", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> FromReceipts { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Contract", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> Contract { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Budget", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> Budget { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("NonBudget", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> NonBudget { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("TranType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string TranType { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("TranDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<System.DateTime> TranDate { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("TranInvcNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string TranInvcNo { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("HoldReturn", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> HoldReturn { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("CheckNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CheckNo { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("OrigPymtMethod", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string OrigPymtMethod { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("NsfReturn", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> NsfReturn { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("HoldUntilPosted", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> HoldUntilPosted { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("WebPymt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> WebPymt { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("WrkProcessTran", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<int> WrkProcessTran { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("HoldRecover", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<int> HoldRecover { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("BranchNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<int> BranchNo { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("PymtMethodString", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string PymtMethodString { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Name { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Last4", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<int> Last4 { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("CreditCardType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CreditCardType { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("RowState", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<APSAutoPayListRowState> RowState { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("IsChecked", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> IsChecked { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("MessageId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string MessageId { get; set; }
	}
}
