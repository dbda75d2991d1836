namespace NorriMex.AppWebApi
{
	using System = global::System;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
	public class PrintWatcherReportRecord
	{
        [Newtonsoft.Json.JsonPropertyAttribute("MonthsToRetain", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MonthsToRetain { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ArchiveStorageName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ArchiveStorageName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AccountId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AccountId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("PageCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PageCount { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Cabinet", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Cabinet { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Drawer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Drawer { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Permanent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Permanent { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IndexField1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IndexField1 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IndexField2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IndexField2 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IndexField3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IndexField3 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IndexField4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IndexField4 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IndexField5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IndexField5 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IndexField6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IndexField6 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IndexField7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IndexField7 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IndexField8", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IndexField8 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IndexField9", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IndexField9 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IndexField10", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IndexField10 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("NewFolderName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NewFolderName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("FileName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FileName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("FileExtension", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FileExtension { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("FullFileName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FullFileName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Folder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Folder { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Subfolder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Subfolder { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Tab", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Tab { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DocumentName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DocumentName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("RenameFileName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RenameFileName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("RenameFileNameDoesNotExist", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? RenameFileNameDoesNotExist { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("RenameFileNameIsValid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? RenameFileNameIsValid { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("SubfolderKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SubfolderKey { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("TabKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TabKey { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("CabinetKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CabinetKey { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("FolderKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FolderKey { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DrawerKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DrawerKey { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("RowState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PrintWatcherReportRecordRowState? RowState { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
	public class LocationListItem
	{
        [Newtonsoft.Json.JsonPropertyAttribute("FullAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FullAddress { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("FullAddressOneLine", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FullAddressOneLine { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AltFullAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AltFullAddress { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("LocationUsageDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocationUsageDesc { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("PersonnelId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PersonnelId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("TaxGroup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TaxGroup { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("TaxClass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TaxClass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("LocationDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocationDescription { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("VehicleId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? VehicleId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("MaxQty", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? MaxQty { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("MinPct", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? MinPct { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("PoNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PoNumber { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsEnabled { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("BranchCustIdKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchCustIdKey { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("BranchNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchNo { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("CustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Loc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Loc { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DelAdr1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DelAdr1 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DelAdr2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DelAdr2 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DelAdr3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DelAdr3 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DelAdr4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DelAdr4 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DeliveryInstructions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryInstructions { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Type { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("TypeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TypeDescription { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Cat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Cat { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("CatDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CatDesc { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AltAdr1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AltAdr1 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AltAdr2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AltAdr2 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AltAdr3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AltAdr3 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AltCity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AltCity { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AltState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AltState { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AltZip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AltZip { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("CountryCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CountryCode { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("TotalHeatCapacity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TotalHeatCapacity { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DdRegion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DdRegion { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DdType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DdType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Dd2Type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Dd2Type { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("RouteSeq", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? RouteSeq { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("LocUsageDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocUsageDesc { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Inactive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Inactive { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AltAdr1Visibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public LocationListItemAltAdr1Visibility? AltAdr1Visibility { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AltAdr2Visibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public LocationListItemAltAdr2Visibility? AltAdr2Visibility { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AltAdr3Visibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public LocationListItemAltAdr3Visibility? AltAdr3Visibility { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AltCityStateZipVisibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public LocationListItemAltCityStateZipVisibility? AltCityStateZipVisibility { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AltCityStateZip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AltCityStateZip { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("CharactersRemaining", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CharactersRemaining { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("RowState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public LocationListItemRowState? RowState { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }
    }
}
