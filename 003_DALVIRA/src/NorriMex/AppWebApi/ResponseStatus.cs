namespace NorriMex.AppWebApi{
	using System = global::System;
	
	
	/// <summary>
	/// This is the standard error status object returned from web calls
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
	public partial class ResponseStatus
	{
	
		[Newtonsoft.Json.JsonPropertyAttribute("ErrorCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ErrorCode { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Message", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Message { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("StackTrace", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string StackTrace { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Errors", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.IEnumerable<string> Errors { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Title", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Title { get; set; }
	}
}
