namespace NorriMex.AppWebApi
{
	using System = global::System;

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
	public class DispatchManagerSettings
	{
		[Newtonsoft.Json.JsonProperty("IsPcMilerMappingEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsPcMilerMappingEnabled { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsDMMappingEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsDMMappingEnabled { get; set; }
	
		[Newtonsoft.Json.JsonProperty("BingMapKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string BingMapKey { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsBingKeyPopulated", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsBingKeyPopulated { get; set; }
	
		[Newtonsoft.Json.JsonProperty("RowState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public DispatchManagerSettingsRowState? RowState { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsChecked { get; set; }
	
		[Newtonsoft.Json.JsonProperty("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string MessageId { get; set; }
	}
}
