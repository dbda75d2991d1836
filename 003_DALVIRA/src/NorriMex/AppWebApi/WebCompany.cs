namespace NorriMex.AppWebApi{
	using System = global::System;
	
	
	/// <summary>
	/// Descriptor class encapsulating company attributes
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
	public partial class WebCompany
	{
	
		[Newtonsoft.Json.JsonPropertyAttribute("ShowDelivery", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> ShowDelivery { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("ShowService", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> ShowService { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("ApsProcessor", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<int> ApsProcessor { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Name { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Phone", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Phone { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Address", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Address { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("WebEmail", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string WebEmail { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("CorpEmail", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CorpEmail { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Version", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Version { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("VersionInt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<int> VersionInt { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("UseNewEmailMethod", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> UseNewEmailMethod { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("WebDisplayCompanyName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> WebDisplayCompanyName { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("WebDisplayTransactions", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> WebDisplayTransactions { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("WebDisplayEquipment", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> WebDisplayEquipment { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("WebApsSignUpAvailable", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> WebApsSignUpAvailable { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("BranchNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<int> BranchNo { get; set; }
	}
}
