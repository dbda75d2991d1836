namespace NorriMex.AppWebApi
{
	using System = global::System;

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
	public class AppStartup
	{
		[Newtonsoft.Json.JsonProperty("Valid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? Valid { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Message", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Message { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Version", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Version { get; set; }
	
		[Newtonsoft.Json.JsonProperty("USPSUserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string USPSUserId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("CompanyInterfaces", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public CompanyInterfaces CompanyInterfaces { get; set; }
	
		[Newtonsoft.Json.JsonProperty("GeneralSettings", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public GeneralSettings GeneralSettings { get; set; }
	
		[Newtonsoft.Json.JsonProperty("DispatchManagerSettings", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public DispatchManagerSettings DispatchManagerSettings { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ModuleSettings", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public ModuleSettings ModuleSettings { get; set; }

		[Newtonsoft.Json.JsonProperty("UserSettings", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public User UserSettings { get; set; }

		[Newtonsoft.Json.JsonProperty("APSAvailable", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? APSAvailable { get; set; }
	
		[Newtonsoft.Json.JsonProperty("APSMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string APSMessage { get; set; }
	
		[Newtonsoft.Json.JsonProperty("APSCompany", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public APSCompany APSCompany { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Successful", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? Successful { get; set; }
	
		[Newtonsoft.Json.JsonProperty("UpdatePayMethod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? UpdatePayMethod { get; set; }

		[Newtonsoft.Json.JsonProperty("ResponseMsg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ResponseMsg { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ReferenceNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ReferenceNumber { get; set; }
	
		[Newtonsoft.Json.JsonProperty("RecNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? RecNo { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ErrorMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ErrorMessage { get; set; }
	
		[Newtonsoft.Json.JsonProperty("APSMaster", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public APSMaster APSMaster { get; set; }
	
		[Newtonsoft.Json.JsonProperty("APSAutoPay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public APSAutoPay APSAutoPay { get; set; }
	
		[Newtonsoft.Json.JsonProperty("APSPayment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public APSPayment APSPayment { get; set; }
	
		[Newtonsoft.Json.JsonProperty("APSProcessorInfo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public APSProcessorInfo APSProcessorInfo { get; set; }
	
		[Newtonsoft.Json.JsonProperty("APSAutoPayList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.IEnumerable<APSAutoPayList> APSAutoPayList { get; set; }
	
		[Newtonsoft.Json.JsonProperty("APSAutoPays", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.IEnumerable<APSAutoPay> APSAutoPays { get; set; }
	
		[Newtonsoft.Json.JsonProperty("PayMethods", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.IEnumerable<APSType> PayMethods { get; set; }
	
		[Newtonsoft.Json.JsonProperty("CardType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.IEnumerable<APSType> CardType { get; set; }
	
		[Newtonsoft.Json.JsonProperty("CardTypeAlls", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.IEnumerable<APSType> CardTypeAlls { get; set; }
	
		[Newtonsoft.Json.JsonProperty("BankType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.IEnumerable<APSType> BankType { get; set; }
	
		[Newtonsoft.Json.JsonProperty("APSMasterList", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.IEnumerable<APSMaster> APSMasterList { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ConvenienceFeeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ConvenienceFeeDescription { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ConvenienceFeeAmount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? ConvenienceFeeAmount { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ConvenienceFeeTaxAmount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? ConvenienceFeeTaxAmount { get; set; }

		[Newtonsoft.Json.JsonProperty("Countries", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.IEnumerable<CountryMaster> Countries { get; set; }

		[Newtonsoft.Json.JsonProperty("CompanyBase", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public CompanyBase CompanyBase { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsCorpIdJPENE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsCorpIdJPENE { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsCorpIdNotJPENE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsCorpIdNotJPENE { get; set; }
	
		[Newtonsoft.Json.JsonProperty("WebApiVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string WebApiVersion { get; set; }
	
		[Newtonsoft.Json.JsonProperty("License", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public LicenseMaster License { get; set; }
	
		[Newtonsoft.Json.JsonProperty("AvailableDownloads", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.IEnumerable<SelectionItem> AvailableDownloads { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsForgotPasswordEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsForgotPasswordEnabled { get; set; }
	}
}
