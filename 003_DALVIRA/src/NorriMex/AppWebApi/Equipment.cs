using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;

namespace NorriMex.AppWebApi
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class Equipment
    {
        [Newtonsoft.Json.JsonProperty("EqmtInv", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EqmtInv { get; set; }

        /// <summary>
        /// uniqueness within brKey
        /// </summary>
        [Newtonsoft.Json.JsonProperty("InvNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InvNo { get; set; }

        [Newtonsoft.Json.JsonProperty("Comment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Comment { get; set; }

        [Newtonsoft.Json.JsonProperty("BillLseTo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BillLseTo { get; set; }

        [Newtonsoft.Json.JsonProperty("CycPaid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CycPaid { get; set; }

        [Newtonsoft.Json.JsonProperty("LeaseCat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LeaseCat { get; set; }

        [Newtonsoft.Json.JsonProperty("LeaseLastBilled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LeaseLastBilled { get; set; }

        [Newtonsoft.Json.JsonProperty("LeaseNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LeaseNo { get; set; }

        [Newtonsoft.Json.JsonProperty("LeasePC", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LeasePC { get; set; }

        [Newtonsoft.Json.JsonProperty("LeasePdCycle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LeasePdCycle { get; set; }

        [Newtonsoft.Json.JsonProperty("LeaseStart", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LeaseStart { get; set; }

        [Newtonsoft.Json.JsonProperty("LeaseTaxClass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LeaseTaxClass { get; set; }

        [Newtonsoft.Json.JsonProperty("Leased", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Leased { get; set; }

        [Newtonsoft.Json.JsonProperty("OwnCat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OwnCat { get; set; }

        [Newtonsoft.Json.JsonProperty("Sn", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Sn { get; set; }

        [Newtonsoft.Json.JsonProperty("AltCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AltCode { get; set; }

        [Newtonsoft.Json.JsonProperty("Btus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Btus { get; set; }

        [Newtonsoft.Json.JsonProperty("CurrDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CurrDate { get; set; }

        [Newtonsoft.Json.JsonProperty("CurrReading", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CurrReading { get; set; }

        [Newtonsoft.Json.JsonProperty("LowPressure", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LowPressure { get; set; }

        [Newtonsoft.Json.JsonProperty("MeterQty", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MeterQty { get; set; }

        [Newtonsoft.Json.JsonProperty("MeterRead", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MeterRead { get; set; }

        [Newtonsoft.Json.JsonProperty("MeterEst", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MeterEst { get; set; }

        [Newtonsoft.Json.JsonProperty("Multiplier", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Multiplier { get; set; }

        [Newtonsoft.Json.JsonProperty("Pressure", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Pressure { get; set; }

        [Newtonsoft.Json.JsonProperty("PrevDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? PrevDate { get; set; }

        [Newtonsoft.Json.JsonProperty("PrevReading", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PrevReading { get; set; }

        [Newtonsoft.Json.JsonProperty("QuantityUsed", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? QuantityUsed { get; set; }

        [Newtonsoft.Json.JsonProperty("CertDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CertDate { get; set; }

        [Newtonsoft.Json.JsonProperty("CertCycle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CertCycle { get; set; }

        [Newtonsoft.Json.JsonProperty("EqLife", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EqLife { get; set; }

        [Newtonsoft.Json.JsonProperty("RedTagDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? RedTagDate { get; set; }

        [Newtonsoft.Json.JsonProperty("DatePaint", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DatePaint { get; set; }

        [Newtonsoft.Json.JsonProperty("CntyCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CntyCode { get; set; }

        [Newtonsoft.Json.JsonProperty("RemoteSensorCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RemoteSensorCode { get; set; }

        [Newtonsoft.Json.JsonProperty("SalePrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SalePrice { get; set; }

        [Newtonsoft.Json.JsonProperty("LinkedToEqmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LinkedToEqmt { get; set; }

        [Newtonsoft.Json.JsonProperty("SerialNoSalesKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SerialNoSalesKey { get; set; }

        [Newtonsoft.Json.JsonProperty("MtrRegion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MtrRegion { get; set; }

        [Newtonsoft.Json.JsonProperty("BatteryLevel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatteryLevel { get; set; }

        [Newtonsoft.Json.JsonProperty("Vin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Vin { get; set; }

        [Newtonsoft.Json.JsonProperty("TradeIn", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TradeIn { get; set; }

        [Newtonsoft.Json.JsonProperty("ListPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ListPrice { get; set; }

        [Newtonsoft.Json.JsonProperty("PaidBoot", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PaidBoot { get; set; }

        [Newtonsoft.Json.JsonProperty("LicPlate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LicPlate { get; set; }

        [Newtonsoft.Json.JsonProperty("LicExpDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LicExpDate { get; set; }

        [Newtonsoft.Json.JsonProperty("Color", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Color { get; set; }

        [Newtonsoft.Json.JsonProperty("PurchDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? PurchDate { get; set; }

        [Newtonsoft.Json.JsonProperty("PurchPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PurchPrice { get; set; }

        [Newtonsoft.Json.JsonProperty("OdomMkh", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OdomMkh { get; set; }

        [Newtonsoft.Json.JsonProperty("StartOdom", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? StartOdom { get; set; }

        [Newtonsoft.Json.JsonProperty("GroupType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GroupType { get; set; }

        [Newtonsoft.Json.JsonProperty("VendorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string VendorId { get; set; }

        [Newtonsoft.Json.JsonProperty("PartNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PartNo { get; set; }

        [Newtonsoft.Json.JsonProperty("PurchOrderNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PurchOrderNo { get; set; }

        [Newtonsoft.Json.JsonProperty("Record", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Record { get; set; }

        [Newtonsoft.Json.JsonProperty("OriginalRecord", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OriginalRecord { get; set; }

        [Newtonsoft.Json.JsonProperty("SwoRef", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SwoRef { get; set; }

        [Newtonsoft.Json.JsonProperty("SaleRef", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SaleRef { get; set; }

        [Newtonsoft.Json.JsonProperty("XferBranchNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string XferBranchNo { get; set; }

        [Newtonsoft.Json.JsonProperty("XferCust", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string XferCust { get; set; }

        [Newtonsoft.Json.JsonProperty("XferLoc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? XferLoc { get; set; }

        [Newtonsoft.Json.JsonProperty("CustNameXfer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustNameXfer { get; set; }

        [Newtonsoft.Json.JsonProperty("UndergroundTankDisplay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UndergroundTankDisplay { get; set; }

        [Newtonsoft.Json.JsonProperty("StatusDisplay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StatusDisplay { get; set; }

        [Newtonsoft.Json.JsonProperty("LeasePCDisplay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LeasePCDisplay { get; set; }

        [Newtonsoft.Json.JsonProperty("IsEquipMeterType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsEquipMeterType { get; set; }

        [Newtonsoft.Json.JsonProperty("IsUndergroundEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsUndergroundEnabled { get; set; }

        [Newtonsoft.Json.JsonProperty("IsRemoteSensorEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsRemoteSensorEnabled { get; set; }

        [Newtonsoft.Json.JsonProperty("MeterEstCB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? MeterEstCB { get; set; }

        [Newtonsoft.Json.JsonProperty("LowPressureCB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? LowPressureCB { get; set; }

        [Newtonsoft.Json.JsonProperty("SnCB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? SnCB { get; set; }

        [Newtonsoft.Json.JsonProperty("UserDefinedIsDirty", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? UserDefinedIsDirty { get; set; }

        [Newtonsoft.Json.JsonProperty("StringDescriptions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public EquipmentStringDescriptions StringDescriptions { get; set; }

        [Newtonsoft.Json.JsonProperty("TotalLocationCapacity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TotalLocationCapacity { get; set; }

        [Newtonsoft.Json.JsonProperty("Own", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Own { get; set; }

        [Newtonsoft.Json.JsonProperty("OwnDisplay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OwnDisplay { get; set; }

        [Newtonsoft.Json.JsonProperty("InstallDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? InstallDate { get; set; }

        [Newtonsoft.Json.JsonProperty("LeaseAmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LeaseAmt { get; set; }

        [Newtonsoft.Json.JsonProperty("LeaseStartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LeaseStartDate { get; set; }

        [Newtonsoft.Json.JsonProperty("LeaseLinkTo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LeaseLinkTo { get; set; }

        [Newtonsoft.Json.JsonProperty("LeaseSn", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? LeaseSn { get; set; }

        [Newtonsoft.Json.JsonProperty("LeasePDCycle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LeasePDCycle { get; set; }

        [Newtonsoft.Json.JsonProperty("County", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string County { get; set; }

        [Newtonsoft.Json.JsonProperty("LeaseTC", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LeaseTC { get; set; }

        [Newtonsoft.Json.JsonProperty("LeaseBillTo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LeaseBillTo { get; set; }

        [Newtonsoft.Json.JsonProperty("IsRental", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsRental { get; set; }

        [Newtonsoft.Json.JsonProperty("RentalGroupHeader", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RentalGroupHeader { get; set; }

        [Newtonsoft.Json.JsonProperty("LeaseSetInstallDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? LeaseSetInstallDate { get; set; }

        [Newtonsoft.Json.JsonProperty("Status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Status { get; set; }

        [Newtonsoft.Json.JsonProperty("StatusVisibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public EquipmentStatusVisibility? StatusVisibility { get; set; }

        [Newtonsoft.Json.JsonProperty("NextLeaseBillDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? NextLeaseBillDate { get; set; }

        [Newtonsoft.Json.JsonProperty("DaysFromNextBill", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DaysFromNextBill { get; set; }

        [Newtonsoft.Json.JsonProperty("CkOutDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CkOutDate { get; set; }

        [Newtonsoft.Json.JsonProperty("NextCkDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? NextCkDate { get; set; }

        [Newtonsoft.Json.JsonProperty("DaysFromNextCk", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DaysFromNextCk { get; set; }

        [Newtonsoft.Json.JsonProperty("IsSystemCheck", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsSystemCheck { get; set; }

        [Newtonsoft.Json.JsonProperty("UndergroundTank", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UndergroundTank { get; set; }

        [Newtonsoft.Json.JsonProperty("LocDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocDesc { get; set; }

        [Newtonsoft.Json.JsonProperty("CustName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustName { get; set; }

        [Newtonsoft.Json.JsonProperty("TypeDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TypeDesc { get; set; }

        /// <summary>
        /// used to store the billabletocustid or the soldto cust key
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TypeValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TypeValue { get; set; }

        [Newtonsoft.Json.JsonProperty("TypeValueDisplay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TypeValueDisplay { get; set; }

        [Newtonsoft.Json.JsonProperty("LocCap", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LocCap { get; set; }

        [Newtonsoft.Json.JsonProperty("Digits", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Digits { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocationStatus { get; set; }

        [Newtonsoft.Json.JsonProperty("MfrDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? MfrDate { get; set; }

        [Newtonsoft.Json.JsonProperty("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("CustIdLoc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustIdLoc { get; set; }

        [Newtonsoft.Json.JsonProperty("BranchNoCustKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchNoCustKey { get; set; }

        [Newtonsoft.Json.JsonProperty("CustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustId { get; set; }

        [Newtonsoft.Json.JsonProperty("Loc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Loc { get; set; }

        [Newtonsoft.Json.JsonProperty("Desc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Desc { get; set; }

        [Newtonsoft.Json.JsonProperty("Type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Type { get; set; }

        [Newtonsoft.Json.JsonProperty("Cap", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Cap { get; set; }

        [Newtonsoft.Json.JsonProperty("Model", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Model { get; set; }

        [Newtonsoft.Json.JsonProperty("Mfr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Mfr { get; set; }

        [Newtonsoft.Json.JsonProperty("BranchNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchNo { get; set; }

        [Newtonsoft.Json.JsonProperty("RowState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public EquipmentRowState? RowState { get; set; }

        [Newtonsoft.Json.JsonProperty("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }

        /// <summary>
        /// Correlation id for the API Response
        /// </summary>
        [Newtonsoft.Json.JsonProperty("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }

    }
}
