namespace NorriMex.AppWebApi
{
	using System = global::System;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
	public class EquipmentStringDescriptions 
	{
		[Newtonsoft.Json.JsonPropertyAttribute("TypeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string TypeDescription { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("AltCodeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AltCodeDescription { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("MeterQuantityDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string MeterQuantityDescription { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("StatusDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string StatusDescription { get; set; }

		[Newtonsoft.Json.JsonPropertyAttribute("RowState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public EquipmentStringDescriptionsRowState? RowState { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsChecked { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string MessageId { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
	public class EquipmentListItem 
	{

		[Newtonsoft.Json.JsonPropertyAttribute("TotalLocationCapacity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? TotalLocationCapacity { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Own", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Own { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("OwnDisplay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string OwnDisplay { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("InstallDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? InstallDate { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Leased", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? Leased { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("LeaseAmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? LeaseAmt { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("LeaseStartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? LeaseStartDate { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("LeaseLinkTo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string LeaseLinkTo { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("LeaseSn", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? LeaseSn { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("LeaseNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? LeaseNo { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("LeasePC", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string LeasePC { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("LeasePDCycle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? LeasePDCycle { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("County", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string County { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("LeaseCat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string LeaseCat { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("LeaseTC", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string LeaseTC { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("LeaseBillTo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string LeaseBillTo { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("IsRental", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsRental { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("RentalGroupHeader", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string RentalGroupHeader { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("LeaseSetInstallDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? LeaseSetInstallDate { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Status { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("StatusVisibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public EquipmentListItemStatusVisibility? StatusVisibility { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("NextLeaseBillDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? NextLeaseBillDate { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("DaysFromNextBill", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? DaysFromNextBill { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("CkOutDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? CkOutDate { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("NextCkDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? NextCkDate { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("DaysFromNextCk", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? DaysFromNextCk { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("IsSystemCheck", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsSystemCheck { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("UndergroundTank", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? UndergroundTank { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("LocDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string LocDesc { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("CustName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CustName { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("TypeDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string TypeDesc { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("TypeValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string TypeValue { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("TypeValueDisplay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string TypeValueDisplay { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("LocCap", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? LocCap { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Digits", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Digits { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("MeterRead", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? MeterRead { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("LocationStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string LocationStatus { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("MfrDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? MfrDate { get; set; }

		[Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Id { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("CustIdLoc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CustIdLoc { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("BranchNoCustKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string BranchNoCustKey { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("CustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CustId { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Loc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Loc { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Desc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Desc { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Type { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Cap", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? Cap { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Model", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Model { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Mfr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Mfr { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("BranchNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string BranchNo { get; set; }

		[Newtonsoft.Json.JsonPropertyAttribute("RowState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public EquipmentListItemRowState? RowState { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsChecked { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string MessageId { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
	public class WebRecentActivity 
	{
		[Newtonsoft.Json.JsonPropertyAttribute("Date", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? Date { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Type { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Description { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Desc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Desc { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("RefNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string RefNo { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Tran", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Tran { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("CheckNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CheckNo { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
	public class WebTransaction 
	{
		[Newtonsoft.Json.JsonPropertyAttribute("Date", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? Date { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("RefNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string RefNo { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Type { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Qty", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? Qty { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("CheckNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CheckNo { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Desc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Desc { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("SaleAmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? SaleAmt { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("UnitPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? UnitPrice { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("PriceTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? PriceTotal { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Loc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Loc { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("SaleType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string SaleType { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Category", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Category { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("InventoryNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string InventoryNo { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("Tran", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Tran { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("DetailItemCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? DetailItemCount { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("IsPayment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsPayment { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("IsNoteItem", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IsNoteItem { get; set; }
	
		[Newtonsoft.Json.JsonPropertyAttribute("NoteText", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string NoteText { get; set; }
	}
}
