namespace NorriMex.AppWebApi
{
	using System = global::System;

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
	public class CompanyInterfaces
	{
		[Newtonsoft.Json.JsonProperty("IsFixedAssetsActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsFixedAssetsActive { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsFixedAssetsInterfaced", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsFixedAssetsInterfaced { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsPayrollActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsPayrollActive { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsPayrollInterfaced", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsPayrollInterfaced { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsInventoryActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsInventoryActive { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsFuelInventoryInterfaced", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsFuelInventoryInterfaced { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsGLActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsGLActive { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsFuelGLInterfaced", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsFuelGLInterfaced { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsAPActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsAPActive { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsFuelAPInterfaced", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsFuelAPInterfaced { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsReplicationActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsReplicationActive { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsApsActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsApsActive { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsACHSetup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsACHSetup { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsConvenienceFeeActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsConvenienceFeeActive { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsPatronageActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsPatronageActive { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsBranchesActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsBranchesActive { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsCityFromZipUppercase", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsCityFromZipUppercase { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsArchiveAvailable", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsArchiveAvailable { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsECommerceActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsECommerceActive { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsWarehouseActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsWarehouseActive { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsFifoInventory", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsFifoInventory { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsFuelSql", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsFuelSql { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsTrackFileOpenCloseActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsTrackFileOpenCloseActive { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsWebActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsWebActive { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsContractLocationActiveByBranch", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.IDictionary<string, bool> IsContractLocationActiveByBranch { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsSMSNotificationsActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsSMSNotificationsActive { get; set; }
	
		[Newtonsoft.Json.JsonProperty("IsSMTPNotificationsActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsSMTPNotificationsActive { get; set; }
	}
}
