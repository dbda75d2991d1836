namespace NorriMex.AppWebApi
{
	using System = global::System;

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
	public class GeneralSettings
	{
		[Newtonsoft.Json.JsonProperty("RccDirectory", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string RccDirectory { get; set; }
	
		[Newtonsoft.Json.JsonProperty("DataFilePath", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string DataFilePath { get; set; }
	
		[Newtonsoft.Json.JsonProperty("TrackFileOpenClose", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? TrackFileOpenClose { get; set; }
	
		[Newtonsoft.Json.JsonProperty("SavePersistenceDataText", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? SavePersistenceDataText { get; set; }
	
		[Newtonsoft.Json.JsonProperty("OpenClassicWindowsInDebug", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? OpenClassicWindowsInDebug { get; set; }
	
		[Newtonsoft.Json.JsonProperty("PCMilerKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string PCMilerKey { get; set; }
	
		[Newtonsoft.Json.JsonProperty("PCMilerBaseURL", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string PCMilerBaseURL { get; set; }
	
		[Newtonsoft.Json.JsonProperty("MapDistanceUnits", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? MapDistanceUnits { get; set; }
	
		[Newtonsoft.Json.JsonProperty("BingMapKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string BingMapKey { get; set; }
	
		[Newtonsoft.Json.JsonProperty("WhatsRunningRefreshMinutes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? WhatsRunningRefreshMinutes { get; set; }
	
		[Newtonsoft.Json.JsonProperty("WhatsRunningFlushMinutes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? WhatsRunningFlushMinutes { get; set; }
	
		[Newtonsoft.Json.JsonProperty("AllowRccDataCollection", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? AllowRccDataCollection { get; set; }
	
		[Newtonsoft.Json.JsonProperty("BudgetRecalcReportNewIsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? BudgetRecalcReportNewIsEnabled { get; set; }
	
		[Newtonsoft.Json.JsonProperty("AgedTrialBalanceNewIsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? AgedTrialBalanceNewIsEnabled { get; set; }
	
		[Newtonsoft.Json.JsonProperty("GenerateStatementChargesNewIsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? GenerateStatementChargesNewIsEnabled { get; set; }
	
		[Newtonsoft.Json.JsonProperty("GenerateStatementsNewIsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? GenerateStatementsNewIsEnabled { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ContractLetterIsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? ContractLetterIsEnabled { get; set; }
	
		[Newtonsoft.Json.JsonProperty("GenerateLeasesIsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? GenerateLeasesIsEnabled { get; set; }
	
		[Newtonsoft.Json.JsonProperty("GenerateInvoiceChargeNewIsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? GenerateInvoiceChargeNewIsEnabled { get; set; }
	
		[Newtonsoft.Json.JsonProperty("SMPersonnelTimeOffIsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? SMPersonnelTimeOffIsEnabled { get; set; }
	
		[Newtonsoft.Json.JsonProperty("SMRealTimeCommIsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? SMRealTimeCommIsEnabled { get; set; }
	
		[Newtonsoft.Json.JsonProperty("SalesPostNewIsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? SalesPostNewIsEnabled { get; set; }
	
		[Newtonsoft.Json.JsonProperty("CashReceiptsPostNewIsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? CashReceiptsPostNewIsEnabled { get; set; }
	
		[Newtonsoft.Json.JsonProperty("DegreeDayEntryNewIsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? DegreeDayEntryNewIsEnabled { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsAddressValidateActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsAddressValidateActive { get; set; }
	
		[Newtonsoft.Json.JsonProperty("UspsUserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string UspsUserId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("SalesUploadNewIsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? SalesUploadNewIsEnabled { get; set; }
	
		[Newtonsoft.Json.JsonProperty("MonthYearEndNewIsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? MonthYearEndNewIsEnabled { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ProcessAutoPaymentsNewIsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? ProcessAutoPaymentsNewIsEnabled { get; set; }
	
		[Newtonsoft.Json.JsonProperty("RowState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public GeneralSettingsRowState? RowState { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsChecked { get; set; }
	
		[Newtonsoft.Json.JsonProperty("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string MessageId { get; set; }
	}
}
