namespace NorriMex.AppWebApi {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class Location {
        [Newtonsoft.Json.JsonProperty("SameAsBillingAddr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SameAsBillingAddr { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Driver", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Driver { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DriverName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DriverName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TaxGroup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TaxGroup { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TaxGroupDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TaxGroupDesc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TaxClass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TaxClass { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TaxClassDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TaxClassDesc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TermsCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TermsCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TermsCodeDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TermsCodeDesc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Metered", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Metered { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RouteSeqDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? RouteSeqDesc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RawLatitude", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? RawLatitude { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RawLongitude", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? RawLongitude { get; set; }
    
        [Newtonsoft.Json.JsonProperty("GpsLong", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? GpsLong { get; set; }
    
        [Newtonsoft.Json.JsonProperty("GpsLongEw", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? GpsLongEw { get; set; }
    
        [Newtonsoft.Json.JsonProperty("GpsLat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? GpsLat { get; set; }
    
        [Newtonsoft.Json.JsonProperty("GpsLatNs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? GpsLatNs { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Latitude", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Latitude { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Longitude", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Longitude { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Contract", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Contract { get; set; }
    
        [Newtonsoft.Json.JsonProperty("InvTransfer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? InvTransfer { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LocUsageDesc1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? LocUsageDesc1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LocUsageDesc2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? LocUsageDesc2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LocUsageDesc3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? LocUsageDesc3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LocUsageDesc4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? LocUsageDesc4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LocUsageDesc5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? LocUsageDesc5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LocUsageDesc6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? LocUsageDesc6 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LocUsageDesc7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? LocUsageDesc7 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LocUsageDesc8", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? LocUsageDesc8 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LocUsageDesc9", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? LocUsageDesc9 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LocUsageDesc10", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? LocUsageDesc10 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("PriceAdj", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PriceAdj { get; set; }
    
        [Newtonsoft.Json.JsonProperty("PriceCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PriceCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Price", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Price { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Qty", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Qty { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FuelSales", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FuelSales { get; set; }
    
        [Newtonsoft.Json.JsonProperty("NonfuelSales", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NonfuelSales { get; set; }
    
        [Newtonsoft.Json.JsonProperty("QtyLyr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? QtyLyr { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FuelSalesLyr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FuelSalesLyr { get; set; }
    
        [Newtonsoft.Json.JsonProperty("NonfuelSalesLyr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NonfuelSalesLyr { get; set; }
    
        [Newtonsoft.Json.JsonProperty("QtyLy2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? QtyLy2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FuelSalesLy2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FuelSalesLy2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("NonfuelSalesLy2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NonfuelSalesLy2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DelTicket", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DelTicket { get; set; }
    
        [Newtonsoft.Json.JsonProperty("SveDelTicket", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? SveDelTicket { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DnldExtndTkt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DnldExtndTkt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DnldLeaveTkt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DnldLeaveTkt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DnldNoCopies", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DnldNoCopies { get; set; }
    
        [Newtonsoft.Json.JsonProperty("SignatureRequired", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SignatureRequired { get; set; }
    
        [Newtonsoft.Json.JsonProperty("AllowExtraCharge", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AllowExtraCharge { get; set; }
    
        [Newtonsoft.Json.JsonProperty("CorpId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? CorpId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DailyRteSun", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DailyRteSun { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DailyRteMon", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DailyRteMon { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DailyRteTue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DailyRteTue { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DailyRteWed", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DailyRteWed { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DailyRteThu", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DailyRteThu { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DailyRteFri", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DailyRteFri { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DailyRteSat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DailyRteSat { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ActiveDailyRoutes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<double> ActiveDailyRoutes { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LockPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LockPrice { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LockDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LockDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TotalPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TotalPrice { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LockKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LockKey { get; set; }
    
        [Newtonsoft.Json.JsonProperty("PoNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PoNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("CommisSlsprsn", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CommisSlsprsn { get; set; }
    
        [Newtonsoft.Json.JsonProperty("CommisStartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CommisStartDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("VirtualUsage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? VirtualUsage { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Temperature", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Temperature { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LastDeliveryDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastDeliveryDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LastQtyUsed", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LastQtyUsed { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LastPctFill", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LastPctFill { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MaxPerOfFill", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? MaxPerOfFill { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MinPerOfFill", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? MinPerOfFill { get; set; }
    
        [Newtonsoft.Json.JsonProperty("HistLimitDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? HistLimitDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TchkLastDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? TchkLastDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TchkLastTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? TchkLastTime { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TchkAuto", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TchkAuto { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TchkCycle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TchkCycle { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TchkLastPct", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TchkLastPct { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TchkLastHist", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TchkLastHist { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DdCurrKFact", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DdCurrKFact { get; set; }
    
        [Newtonsoft.Json.JsonProperty("QtyPerDDCurrDisplay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? QtyPerDDCurrDisplay { get; set; }
    
        [Newtonsoft.Json.JsonProperty("QualityOfFit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? QualityOfFit { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MRecalcEnable", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MRecalcEnable { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DdLastKFact", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DdLastKFact { get; set; }
    
        [Newtonsoft.Json.JsonProperty("QtyPerDDLastDisplay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? QtyPerDDLastDisplay { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LastBConst", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LastBConst { get; set; }
    
        [Newtonsoft.Json.JsonProperty("BConstUse", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BConstUse { get; set; }
    
        [Newtonsoft.Json.JsonProperty("BConstUseDisplay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BConstUseDisplay { get; set; }
    
        [Newtonsoft.Json.JsonProperty("SummerConstUse", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SummerConstUse { get; set; }
    
        [Newtonsoft.Json.JsonProperty("KfRecalc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? KfRecalc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("KfSConstCycle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? KfSConstCycle { get; set; }
    
        [Newtonsoft.Json.JsonProperty("KfWConstCycle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? KfWConstCycle { get; set; }
    
        [Newtonsoft.Json.JsonProperty("KfLastCycle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? KfLastCycle { get; set; }
    
        [Newtonsoft.Json.JsonProperty("KfLastKfDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? KfLastKfDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("KfNextKfDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? KfNextKfDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FdSchedCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FdSchedCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FdScheduleCodeHasValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? FdScheduleCodeHasValue { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FdSchedFlip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FdSchedFlip { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FdDlvDay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FdDlvDay { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FcSchedCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FcSchedCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LocCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? LocCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ScalePrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ScalePrice { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ScalePriceType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ScalePriceType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("IsCylinder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsCylinder { get; set; }
    
        [Newtonsoft.Json.JsonProperty("EstimatedNextDelivery", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EstimatedNextDelivery { get; set; }
    
        [Newtonsoft.Json.JsonProperty("EstimatedPercent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? EstimatedPercent { get; set; }
    
        [Newtonsoft.Json.JsonProperty("EstimatedPercentDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EstimatedPercentDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("OriginalRecord", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? OriginalRecord { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Cat1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Cat1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("CatDesc1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? CatDesc1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Price1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Price1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("PrcCode1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PrcCode1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Var1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Var1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LockPrice1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LockPrice1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LockDate1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LockDate1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TotalPrice1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TotalPrice1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Cat2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Cat2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("CatDesc2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? CatDesc2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Price2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Price2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("PrcCode2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PrcCode2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Var2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Var2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LockPrice2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LockPrice2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TotalPrice2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TotalPrice2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LockDate2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LockDate2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Cat3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Cat3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("CatDesc3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? CatDesc3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Price3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Price3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("PrcCode3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PrcCode3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Var3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Var3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LockPrice3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LockPrice3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LockDate3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LockDate3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TotalPrice3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TotalPrice3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Cat4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Cat4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("CatDesc4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? CatDesc4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Price4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Price4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("PrcCode4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PrcCode4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Var4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Var4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LockPrice4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LockPrice4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LockDate4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LockDate4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TotalPrice4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TotalPrice4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Cat5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Cat5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("CatDesc5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? CatDesc5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Price5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Price5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("PrcCode5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PrcCode5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Var5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Var5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LockPrice5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LockPrice5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LockDate5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LockDate5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TotalPrice5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TotalPrice5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("EstimatedFillAmount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? EstimatedFillAmount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Units", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Units { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FWWK1_6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FWWK1_6 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FWWK7_12", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FWWK7_12 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FWWK13_18", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FWWK13_18 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FWWK19_24", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FWWK19_24 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FWWK25_30", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FWWK25_30 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FWWK31_36", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FWWK31_36 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FWWK37_42", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FWWK37_42 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FWWK43_48", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FWWK43_48 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FWWK49_53", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FWWK49_53 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("IsYard", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsYard { get; set; }
    
        [Newtonsoft.Json.JsonProperty("IgnoreContractPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IgnoreContractPrice { get; set; }
    
        [Newtonsoft.Json.JsonProperty("GLDivision", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? GLDivision { get; set; }
    
        [Newtonsoft.Json.JsonProperty("InterfaceField", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? InterfaceField { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LastDeliveryWasOverride", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? LastDeliveryWasOverride { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MeterLockCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? MeterLockCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("StartCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StartCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("EndCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? EndCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("EndDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EndDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LocationTankType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public LocationTankType? LocationTankType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("IsWillCallLocType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsWillCallLocType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Contacts", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<Contact>? Contacts { get; set; }
    
        [Newtonsoft.Json.JsonProperty("SalesforceLocationId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? SalesforceLocationId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FCManualDeliveriesDeleted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? FCManualDeliveriesDeleted { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FCManualDeliveriesGenerated", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? FCManualDeliveriesGenerated { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FCManualDeliveriesModified", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? FCManualDeliveriesModified { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TchkAutoBool", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? TchkAutoBool { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DeliveryCompleteQty", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DeliveryCompleteQty { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DeliveryCompleteAmt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DeliveryCompleteAmt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ServiceDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ServiceDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DeliveryPromiseDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DeliveryPromiseDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ServiceCompleteDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ServiceCompleteDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("NextDeliveryDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? NextDeliveryDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DaysUntilNextDelivery", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DaysUntilNextDelivery { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DaysSinceLastDeliveryInteger", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DaysSinceLastDeliveryInteger { get; set; }
    
        [Newtonsoft.Json.JsonProperty("EstimatedRunOutDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EstimatedRunOutDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DaysUntilRunOut", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DaysUntilRunOut { get; set; }
    
        [Newtonsoft.Json.JsonProperty("NextServiceWorkOrderDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? NextServiceWorkOrderDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DaysUntilNextSWO", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DaysUntilNextSWO { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LastServiceWorkOrderDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastServiceWorkOrderDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DaysSinceLastSWO", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DaysSinceLastSWO { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FullAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FullAddress { get; set; }
    
        [Newtonsoft.Json.JsonProperty("IsAddressFullyFilledOut", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsAddressFullyFilledOut { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Contact1PhoneName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Contact1PhoneName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Contact2PhoneName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Contact2PhoneName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DelTicketDisplay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DelTicketDisplay { get; set; }
    
        [Newtonsoft.Json.JsonProperty("IsLockedPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsLockedPrice { get; set; }
    
        [Newtonsoft.Json.JsonProperty("IsContractPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsContractPrice { get; set; }
    
        [Newtonsoft.Json.JsonProperty("IsLocationPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsLocationPrice { get; set; }
    
        [Newtonsoft.Json.JsonProperty("FWYearSchedule", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FWYearSchedule { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LocationPriceLabel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? LocationPriceLabel { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LocationTypeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? LocationTypeDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LocUsageDescDisplay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? LocUsageDescDisplay { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DeliveryTicketTypeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DeliveryTicketTypeDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ClusteredLocations", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<LocationListItem>? ClusteredLocations { get; set; }
    
        [Newtonsoft.Json.JsonProperty("OrderCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OrderCount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DecimalGpsLat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DecimalGpsLat { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DecimalGpsLon", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DecimalGpsLon { get; set; }
    
        [Newtonsoft.Json.JsonProperty("StringDescriptions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public LocationStringDescriptions? StringDescriptions { get; set; }
    
        [Newtonsoft.Json.JsonProperty("BranchCustIdKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? BranchCustIdKey { get; set; }
    
        [Newtonsoft.Json.JsonProperty("BranchNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? BranchNo { get; set; }
    
        [Newtonsoft.Json.JsonProperty("CustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? CustId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Loc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Loc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DelAdr1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DelAdr1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DelAdr2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DelAdr2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DelAdr3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DelAdr3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DelAdr4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DelAdr4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DeliveryInstructions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DeliveryInstructions { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Type { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TypeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TypeDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Cat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Cat { get; set; }
    
        [Newtonsoft.Json.JsonProperty("CatDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? CatDesc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("AltAdr1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AltAdr1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("AltAdr2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AltAdr2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("AltAdr3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AltAdr3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("AltCity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AltCity { get; set; }
    
        [Newtonsoft.Json.JsonProperty("AltState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AltState { get; set; }
    
        [Newtonsoft.Json.JsonProperty("AltZip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AltZip { get; set; }
    
        [Newtonsoft.Json.JsonProperty("CountryCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? CountryCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TotalHeatCapacity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TotalHeatCapacity { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DdRegion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DdRegion { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DdType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DdType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Dd2Type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Dd2Type { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RouteSeq", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? RouteSeq { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LocUsageDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? LocUsageDesc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("AltAdr1Visibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public LocationAltAdr1Visibility? AltAdr1Visibility { get; set; }
    
        [Newtonsoft.Json.JsonProperty("AltAdr2Visibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public LocationAltAdr2Visibility? AltAdr2Visibility { get; set; }
    
        [Newtonsoft.Json.JsonProperty("AltAdr3Visibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public LocationAltAdr3Visibility? AltAdr3Visibility { get; set; }
    
        [Newtonsoft.Json.JsonProperty("AltCityStateZipVisibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public LocationAltCityStateZipVisibility? AltCityStateZipVisibility { get; set; }
    
        [Newtonsoft.Json.JsonProperty("AltCityStateZip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AltCityStateZip { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RowState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public LocationRowState? RowState { get; set; }
    
        [Newtonsoft.Json.JsonProperty("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? MessageId { get; set; }
    
    }

}
