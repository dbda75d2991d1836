namespace NorriMex.AppWebApi {
    using System = global::System;

	#region Classes

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
	public class Company
	{
		[Newtonsoft.Json.JsonProperty("WebDisplayTransactions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? WebDisplayTransactions { get; set; }

		[Newtonsoft.Json.JsonProperty("WebDisplayEquipment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? WebDisplayEquipment { get; set; }

		[Newtonsoft.Json.JsonProperty("WebDisplayCompanyName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? WebDisplayCompanyName { get; set; }

		[Newtonsoft.Json.JsonProperty("WebSwoDlvs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? WebSwoDlvs { get; set; }

		[Newtonsoft.Json.JsonProperty("WebSwoOnly", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? WebSwoOnly { get; set; }

		[Newtonsoft.Json.JsonProperty("WebDlvOnly", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? WebDlvOnly { get; set; }

		[Newtonsoft.Json.JsonProperty("WebMagtekScanner", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? WebMagtekScanner { get; set; }

		[Newtonsoft.Json.JsonProperty("WebCharts", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? WebCharts { get; set; }

		[Newtonsoft.Json.JsonProperty("WebNoLegalPymts", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? WebNoLegalPymts { get; set; }

		[Newtonsoft.Json.JsonProperty("WebApsSignUpAvailable", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? WebApsSignUpAvailable { get; set; }

		[Newtonsoft.Json.JsonProperty("KeyName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string KeyName { get; set; }

		[Newtonsoft.Json.JsonProperty("KeyUsrOrPrg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string KeyUsrOrPrg { get; set; }

		[Newtonsoft.Json.JsonProperty("Desc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Desc { get; set; }

		[Newtonsoft.Json.JsonProperty("PrtNo1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? PrtNo1 { get; set; }

		[Newtonsoft.Json.JsonProperty("PauseBefore", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? PauseBefore { get; set; }

		[Newtonsoft.Json.JsonProperty("PauseAfter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? PauseAfter { get; set; }

		[Newtonsoft.Json.JsonProperty("NtVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? NtVersion { get; set; }

		[Newtonsoft.Json.JsonProperty("PasswordReq", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? PasswordReq { get; set; }

		[Newtonsoft.Json.JsonProperty("SecureOverride", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? SecureOverride { get; set; }

		[Newtonsoft.Json.JsonProperty("CorpEmail", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CorpEmail { get; set; }

		[Newtonsoft.Json.JsonProperty("WebEmail", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string WebEmail { get; set; }

		[Newtonsoft.Json.JsonProperty("WebSiteAddr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string WebSiteAddr { get; set; }

		[Newtonsoft.Json.JsonProperty("MailServer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string MailServer { get; set; }

		[Newtonsoft.Json.JsonProperty("CorpLanguage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? CorpLanguage { get; set; }

		[Newtonsoft.Json.JsonProperty("CorpDateFormat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? CorpDateFormat { get; set; }

		[Newtonsoft.Json.JsonProperty("MapModule", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? MapModule { get; set; }

		[Newtonsoft.Json.JsonProperty("ImgModule", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ImgModule { get; set; }

		[Newtonsoft.Json.JsonProperty("CalModule", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? CalModule { get; set; }

		[Newtonsoft.Json.JsonProperty("EcomModule", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? EcomModule { get; set; }

		[Newtonsoft.Json.JsonProperty("Terabyte", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Terabyte { get; set; }

		[Newtonsoft.Json.JsonProperty("WebHits", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? WebHits { get; set; }

		[Newtonsoft.Json.JsonProperty("BatchMode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? BatchMode { get; set; }

		[Newtonsoft.Json.JsonProperty("ChartModule", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ChartModule { get; set; }

		[Newtonsoft.Json.JsonProperty("CurrRevision", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CurrRevision { get; set; }

		[Newtonsoft.Json.JsonProperty("WebinqModule", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? WebinqModule { get; set; }

		[Newtonsoft.Json.JsonProperty("SmtpUsername", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string SmtpUsername { get; set; }

		[Newtonsoft.Json.JsonProperty("SmtpPassword", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string SmtpPassword { get; set; }

		[Newtonsoft.Json.JsonProperty("SmtpSsl", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? SmtpSsl { get; set; }

		[Newtonsoft.Json.JsonProperty("NextSeq", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? NextSeq { get; set; }

		[Newtonsoft.Json.JsonProperty("ApsToken", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ApsToken { get; set; }

		[Newtonsoft.Json.JsonProperty("ApsCpayRecNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ApsCpayRecNo { get; set; }

		[Newtonsoft.Json.JsonProperty("ApsCmstRecNo1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ApsCmstRecNo1 { get; set; }

		[Newtonsoft.Json.JsonProperty("ApsCpayRecNoAlt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ApsCpayRecNoAlt { get; set; }

		[Newtonsoft.Json.JsonProperty("ApsCmstRecNoAlt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ApsCmstRecNoAlt { get; set; }

		[Newtonsoft.Json.JsonProperty("ApsServer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ApsServer { get; set; }

		[Newtonsoft.Json.JsonProperty("ApsAvail", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? ApsAvail { get; set; }

		[Newtonsoft.Json.JsonProperty("ApsCardAvailable1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ApsCardAvailable1 { get; set; }

		[Newtonsoft.Json.JsonProperty("ApsBankAvailable1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ApsBankAvailable1 { get; set; }

		[Newtonsoft.Json.JsonProperty("ApsCachRecNo1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ApsCachRecNo1 { get; set; }

		[Newtonsoft.Json.JsonProperty("ApsCachRecNoAlt1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ApsCachRecNoAlt1 { get; set; }

		[Newtonsoft.Json.JsonProperty("ApsProcessor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ApsProcessor { get; set; }

		[Newtonsoft.Json.JsonProperty("Version", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Version { get; set; }

		[Newtonsoft.Json.JsonProperty("DataNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? DataNumber { get; set; }

		[Newtonsoft.Json.JsonProperty("DataDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? DataDateTime { get; set; }

		[Newtonsoft.Json.JsonProperty("CorpId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CorpId { get; set; }

		[Newtonsoft.Json.JsonProperty("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Name { get; set; }

		[Newtonsoft.Json.JsonProperty("Phone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Phone { get; set; }

		[Newtonsoft.Json.JsonProperty("Address1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Address1 { get; set; }

		[Newtonsoft.Json.JsonProperty("Address2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Address2 { get; set; }

		[Newtonsoft.Json.JsonProperty("Address3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Address3 { get; set; }

		[Newtonsoft.Json.JsonProperty("City", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string City { get; set; }

		[Newtonsoft.Json.JsonProperty("State", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string State { get; set; }

		[Newtonsoft.Json.JsonProperty("Zip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Zip { get; set; }

		[Newtonsoft.Json.JsonProperty("RunCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? RunCode { get; set; }

		[Newtonsoft.Json.JsonProperty("GpsLat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? GpsLat { get; set; }

		[Newtonsoft.Json.JsonProperty("GpsLong", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? GpsLong { get; set; }

		[Newtonsoft.Json.JsonProperty("GpsLatNS", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string GpsLatNS { get; set; }

		[Newtonsoft.Json.JsonProperty("GpsLongEW", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string GpsLongEW { get; set; }

		[Newtonsoft.Json.JsonProperty("DecimalGpsLat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? DecimalGpsLat { get; set; }

		[Newtonsoft.Json.JsonProperty("DecimalGpsLon", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? DecimalGpsLon { get; set; }

		[Newtonsoft.Json.JsonProperty("BranchNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? BranchNo { get; set; }

		[Newtonsoft.Json.JsonProperty("RowState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public CompanyRowState? RowState { get; set; }

		[Newtonsoft.Json.JsonProperty("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsChecked { get; set; }

		[Newtonsoft.Json.JsonProperty("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string MessageId { get; set; }

	}

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
	public class AvailableTypes
	{
		[Newtonsoft.Json.JsonProperty("CardTypes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.IEnumerable<APSSelectionItem> CardTypes { get; set; }

		[Newtonsoft.Json.JsonProperty("BankTypes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.IEnumerable<APSSelectionItem> BankTypes { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
	public class APSSelectionItem
	{
		[Newtonsoft.Json.JsonProperty("Type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Type { get; set; }

		[Newtonsoft.Json.JsonProperty("Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Description { get; set; }
	}

	#endregion
}
