namespace NorriMex.AppWebApi{
	using System = global::System;
	
	
	/// <summary>
	/// Encapselates input form WebApsPymtTypes view
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
	public partial class APSType
	{
	
		[Newtonsoft.Json.JsonPropertyAttribute("Type", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Type { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("Description", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Description { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("RowState", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<APSTypeRowState> RowState { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("IsChecked", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Nullable<bool> IsChecked { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("MessageId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
		public string MessageId { get; set; }
	}
}
