namespace NorriMex.AppWebApi
{
    using System = global::System;
    using Newtonsoft.Json;
    using System.Linq;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class WebLocation
    {
        public string DisplayValue
        {
            get
            {
                var value = this.Loc.ToString();
                if (!System.String.IsNullOrEmpty(this.LocUsageDesc))
                    value += " - " + this.LocUsageDesc;
                if (!System.String.IsNullOrEmpty(this.FullAddress))
                    value += " - " + this.FullAddress.Split(new string[] { "\r\n" }, System.StringSplitOptions.None).FirstOrDefault();
                return value;
            }
        }

        private string _address;
        public string Address
        {
            get
            {
                if (_address == null)
                {
                    if (!System.String.IsNullOrEmpty(this.AltAdr1))
                        _address += this.AltAdr1.Trim() + System.Environment.NewLine;
                    if (!System.String.IsNullOrEmpty(this.FullAddress))
                        _address += this.FullAddress.Replace("\r\n", System.Environment.NewLine);

                    if (string.IsNullOrEmpty(_address))
                        _address = _noAddressMessage;
                }

                return _address;
            }
        }

        public string AddressNoLineBreaks
        {
            get
            {
                if (this.FullAddress == null)
                    return _noAddressMessage;
                else
                    return System.Text.RegularExpressions.Regex.Replace(this.FullAddress, @"\r\n?|\n", " ");
            }
        }

        [Newtonsoft.Json.JsonProperty("CatDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CatDesc { get; set; }

        [Newtonsoft.Json.JsonProperty("DaysSinceLastSWO", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DaysSinceLastSWO { get; set; }

        [Newtonsoft.Json.JsonProperty("DaysUntilNextDelivery", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DaysUntilNextDelivery { get; set; }

        [Newtonsoft.Json.JsonProperty("DaysUntilNextSWO", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DaysUntilNextSWO { get; set; }

        [Newtonsoft.Json.JsonProperty("DelTicket", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DelTicket { get; set; }

        [Newtonsoft.Json.JsonProperty("EstimatedNextDelivery", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EstimatedNextDelivery { get; set; }

        [Newtonsoft.Json.JsonProperty("EstimatedPercent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? EstimatedPercent { get; set; }

        [Newtonsoft.Json.JsonProperty("TankType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public WebLocationTankType? TankType { get; set; }

        [Newtonsoft.Json.JsonProperty("FuelSales", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FuelSales { get; set; }

        [Newtonsoft.Json.JsonProperty("FuelSalesLyr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FuelSalesLyr { get; set; }

        [Newtonsoft.Json.JsonProperty("FullAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FullAddress { get; set; }

        [Newtonsoft.Json.JsonProperty("LastDeliveryDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastDeliveryDate { get; set; }

        [Newtonsoft.Json.JsonProperty("Loc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Loc { get; set; }

        [Newtonsoft.Json.JsonProperty("LocUsageDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocUsageDesc { get; set; }

        [Newtonsoft.Json.JsonProperty("TypeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TypeDescription { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationTypeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocationTypeDescription { get; set; }

        [Newtonsoft.Json.JsonProperty("MaxPerOfFill", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? MaxPerOfFill { get; set; }

        [Newtonsoft.Json.JsonProperty("NextDeliveryDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? NextDeliveryDate { get; set; }

        [Newtonsoft.Json.JsonProperty("Qty", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Qty { get; set; }

        [Newtonsoft.Json.JsonProperty("QtyLyr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? QtyLyr { get; set; }

        [Newtonsoft.Json.JsonProperty("TotalHeatCapacity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TotalHeatCapacity { get; set; }

        [Newtonsoft.Json.JsonProperty("Units", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Units { get; set; }

        [Newtonsoft.Json.JsonProperty("AltAdr1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AltAdr1 { get; set; }

        [Newtonsoft.Json.JsonProperty("AltCity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AltCity { get; set; }

        [Newtonsoft.Json.JsonProperty("AltState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AltState { get; set; }

        [Newtonsoft.Json.JsonProperty("AltZip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AltZip { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationPriceLabel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocationPriceLabel { get; set; }

        [Newtonsoft.Json.JsonProperty("Price", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Price { get; set; }

        [Newtonsoft.Json.JsonProperty("TchkAutoBool", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? TchkAutoBool { get; set; }

        [Newtonsoft.Json.JsonProperty("DeliveryInstructions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryInstructions { get; set; }

        [Newtonsoft.Json.JsonProperty("RouteSeqDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RouteSeqDesc { get; set; }

        [Newtonsoft.Json.JsonProperty("DeliveryTicketTypeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryTicketTypeDescription { get; set; }

        private string _noAddressMessage = "No address on file";
    }
}
