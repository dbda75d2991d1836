namespace NorriMex.AppWebApi{
	using System = global::System;
	
	
	/// <summary>
	/// Request object that contains information sent to server.  Contains the entire set of webpayment entries and the payment details.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
	public partial class OneTimePaymentRequest
	{
	
		[Newtonsoft.Json.JsonPropertyAttribute("APSPayment", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public APSPayment APSPayment { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Company", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public WebCompany Company { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("AccountAmount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<double> AccountAmount { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("BudgetAmount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<double> BudgetAmount { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("ContractAmount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<double> ContractAmount { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("CustomerEmail", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CustomerEmail { get; set; }
	}
}
