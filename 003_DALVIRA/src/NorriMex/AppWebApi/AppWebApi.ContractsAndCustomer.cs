/*
 * Plain data shapes for contract letters, contract offers, agreements, paged responses, customers
 * and customer contacts, read from and written to JSON by Newtonsoft.Json. Every property carries
 * a JsonProperty attribute that fixes its JSON key, makes it optional and skips nulls: writing
 * leaves out null members, and reading leaves any absent or null key at the property's initial
 * value. The numeric, boolean and date properties are all nullable, so a missing key stays
 * distinct from 0 or false. WebContractAgreement and ContractLetterResponse hold sequences of
 * ContractLetter, and WebCustomer holds WebCustomerContact items.
 */
namespace NorriMex.AppWebApi
{
    using System = global::System;

    /// <summary>
    /// GeneratedCode tags the class as tool-produced, so analyzers and metrics that skip generated
    /// code skip it. The alias above makes System name the global namespace here, so
    /// System.DateTime in WebCustomer cannot resolve to a System inside NorriMex.AppWebApi.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class ContractLetter
    {
        /// <summary>
        /// The string argument is the JSON key, so renaming the C# property leaves the wire format
        /// alone, while editing the string changes it. On read Newtonsoft tries an exact key match
        /// and then a case-insensitive one, so "branchno" also fills BranchNo. Required.Default
        /// accepts a missing key or a null without error.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("BranchNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchNo { get; set; }

        [Newtonsoft.Json.JsonProperty("CustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustId { get; set; }

        /// <summary>
        /// BranchCustId is its own key; nothing here derives it from BranchNo and CustId, so the
        /// three values are only as consistent as the JSON they came from.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("BranchCustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchCustId { get; set; }

        /// <summary>
        /// Nullable, so {} reads as null rather than 0 and {"AccountNumber":1207} reads as 1207; a
        /// JSON null is skipped, which leaves null as well.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("AccountNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AccountNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("RunCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RunCode { get; set; }

        /// <summary>
        /// CommercialOrResidential is free text here, while WebCustomer uses the integer
        /// CommercialCust; these types hold no mapping between the two.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CommercialOrResidential", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CommercialOrResidential { get; set; }

        [Newtonsoft.Json.JsonProperty("Category", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Category { get; set; }

        /// <summary>
        /// Location is an int; LocationCapacity and LocationAddress further down are separate keys
        /// and are not looked up from this number.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Location", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Location { get; set; }

        [Newtonsoft.Json.JsonProperty("HistoryGallons", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? HistoryGallons { get; set; }

        /// <summary>
        /// DeliveryType is free text like the other code strings, so unexpected values are kept
        /// rather than rejected.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DeliveryType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryType { get; set; }

        /// <summary>
        /// Amounts are binary doubles, so decimal values are held approximately: adding 0.1 and 0.2
        /// gives 0.30000000000000004, and totals built from these properties can differ from the
        /// server's figures in the last digits.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CurrentBalance", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CurrentBalance { get; set; }

        /// <summary>
        /// TruckCharge is nullable like the balances; null means the key was absent, not a zero
        /// charge.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TruckCharge", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TruckCharge { get; set; }

        /// <summary>
        /// Each plan arrives as a flat group of keys (FullPrebuy, InstallPrebuy, Locked, Budget)
        /// with a matching Type string near the end. No field is computed from another, so for 500
        /// gallons at a price of 2.5 nothing here makes the amount due 1250.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("FullPrebuyGallons", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FullPrebuyGallons { get; set; }

        [Newtonsoft.Json.JsonProperty("FullPrebuyCashPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FullPrebuyCashPrice { get; set; }

        [Newtonsoft.Json.JsonProperty("FullPrebuyCreditPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FullPrebuyCreditPrice { get; set; }

        [Newtonsoft.Json.JsonProperty("FullPrebuyCashAmountDue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FullPrebuyCashAmountDue { get; set; }

        [Newtonsoft.Json.JsonProperty("FullPrebuyCreditAmountDue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FullPrebuyCreditAmountDue { get; set; }

        [Newtonsoft.Json.JsonProperty("InstallPrebuyGallons", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? InstallPrebuyGallons { get; set; }

        [Newtonsoft.Json.JsonProperty("InstallPrebuyCashPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? InstallPrebuyCashPrice { get; set; }

        [Newtonsoft.Json.JsonProperty("InstallPrebuyCreditPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? InstallPrebuyCreditPrice { get; set; }

        [Newtonsoft.Json.JsonProperty("InstallPrebuyCashAmountDue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? InstallPrebuyCashAmountDue { get; set; }

        /// <summary>
        /// The key is spelled InstallPrebuyCreditAmtDue, unlike the cash key
        /// InstallPrebuyCashAmountDue above. The serializer matches this exact spelling, apart from
        /// case, so JSON using InstallPrebuyCreditAmountDue would not fill it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("InstallPrebuyCreditAmtDue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? InstallPrebuyCreditAmtDue { get; set; }

        /// <summary>
        /// Installments are three fixed properties per payment kind, not a list. Under Newtonsoft's
        /// default handling of unknown members, a JSON key such as InstallPrebuyCashPymt4 is
        /// dropped on read.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("InstallPrebuyCashPymt1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? InstallPrebuyCashPymt1 { get; set; }

        [Newtonsoft.Json.JsonProperty("InstallPrebuyCashPymt2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? InstallPrebuyCashPymt2 { get; set; }

        [Newtonsoft.Json.JsonProperty("InstallPrebuyCashPymt3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? InstallPrebuyCashPymt3 { get; set; }

        [Newtonsoft.Json.JsonProperty("InstallPrebuyCreditPymt1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? InstallPrebuyCreditPymt1 { get; set; }

        [Newtonsoft.Json.JsonProperty("InstallPrebuyCreditPymt2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? InstallPrebuyCreditPymt2 { get; set; }

        [Newtonsoft.Json.JsonProperty("InstallPrebuyCreditPymt3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? InstallPrebuyCreditPymt3 { get; set; }

        /// <summary>
        /// The Locked values are independent of each other: LockedEstimatedTotal is taken as sent,
        /// not derived from LockedGallons, LockedPrice or LockedAmtDown.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("LockedGallons", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LockedGallons { get; set; }

        [Newtonsoft.Json.JsonProperty("LockedPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LockedPrice { get; set; }

        [Newtonsoft.Json.JsonProperty("LockedAmtInvcPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LockedAmtInvcPrice { get; set; }

        [Newtonsoft.Json.JsonProperty("LockedAmtDown", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LockedAmtDown { get; set; }

        [Newtonsoft.Json.JsonProperty("LockedEstimatedTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LockedEstimatedTotal { get; set; }

        /// <summary>
        /// The Budget values follow the same pattern: BudgetMonthlyPayment and BudgetEstimatedTotal
        /// are read as sent and never recomputed here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("BudgetGallons", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudgetGallons { get; set; }

        [Newtonsoft.Json.JsonProperty("BudgetPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudgetPrice { get; set; }

        [Newtonsoft.Json.JsonProperty("BudgetCapPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudgetCapPrice { get; set; }

        [Newtonsoft.Json.JsonProperty("BudgetMonthlyPayment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudgetMonthlyPayment { get; set; }

        [Newtonsoft.Json.JsonProperty("BudgetEstimatedTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudgetEstimatedTotal { get; set; }

        /// <summary>
        /// The plan types are plain strings, not enums, so any text the server sends is kept as it
        /// is instead of failing deserialization; a null or missing key leaves them null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("FullPrebuyType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FullPrebuyType { get; set; }

        [Newtonsoft.Json.JsonProperty("InstallPrebuyType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InstallPrebuyType { get; set; }

        [Newtonsoft.Json.JsonProperty("LockedType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LockedType { get; set; }

        [Newtonsoft.Json.JsonProperty("BudgetType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BudgetType { get; set; }

        /// <summary>
        /// WebContractLetter repeats LocationCapacity and LocationAddress under the same keys, so
        /// both classes read these two values from the same JSON names.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("LocationCapacity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LocationCapacity { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocationAddress { get; set; }

        /// <summary>
        /// No converter is named on this property, so the enum's own declaration and the serializer
        /// settings decide whether it is written as a name or a number; null is left out like every
        /// other null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("RowState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ContractLetterRowState? RowState { get; set; }

        /// <summary>
        /// Three states: true and false are written, and null is omitted. IsChecked = false gives
        /// "IsChecked":false in the JSON, while IsChecked = null leaves the key out.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }

        [Newtonsoft.Json.JsonProperty("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }
    }

    /// <summary>
    /// A smaller set of the ContractLetter keys plus IsAvailable. The two classes share no base
    /// type or conversion, so one cannot be passed where the other is expected, and values move
    /// between them only by copying properties.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class WebContractLetter
    {
        [Newtonsoft.Json.JsonProperty("BranchNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchNo { get; set; }

        [Newtonsoft.Json.JsonProperty("CustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustId { get; set; }

        [Newtonsoft.Json.JsonProperty("BranchCustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchCustId { get; set; }

        [Newtonsoft.Json.JsonProperty("AccountNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AccountNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("Location", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Location { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationCapacity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LocationCapacity { get; set; }

        [Newtonsoft.Json.JsonProperty("FullPrebuyGallons", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FullPrebuyGallons { get; set; }

        [Newtonsoft.Json.JsonProperty("FullPrebuyCashPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FullPrebuyCashPrice { get; set; }

        /// <summary>
        /// IsAvailable is null when the key is absent. In C#, IsAvailable == true is false both for
        /// null and for false, so the two cases read the same unless they are checked apart.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IsAvailable", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsAvailable { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocationAddress { get; set; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class WebContractAgreement
    {
        /// <summary>
        /// Declared as IEnumerable, so Newtonsoft fills it with a List&lt;ContractLetter&gt; on
        /// read. On write the sequence is enumerated during serialization, so a lazy query assigned
        /// here runs at that moment; an empty sequence writes [] and null leaves the key out.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Contracts", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.IEnumerable<ContractLetter> Contracts { get; set; }

        /// <summary>
        /// CustomerEmail and CustomerName are plain strings with no format check; an empty string
        /// is written, while null is left out.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CustomerEmail", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomerEmail { get; set; }

        [Newtonsoft.Json.JsonProperty("CustomerName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomerName { get; set; }

        [Newtonsoft.Json.JsonProperty("Company", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public WebCompany Company { get; set; }
    }

    /// <summary>
    /// A response envelope with a list in Items, a single entry in Item, SelectionItems, a paging
    /// flag and status fields. The keys are independent, so any mix of them may be present or
    /// absent.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class ContractLetterResponse
    {
        /// <summary>
        /// Null is distinct from false here: when the key is missing, both HasMoreRecords == true
        /// and HasMoreRecords == false are false in C#.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("HasMoreRecords", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? HasMoreRecords { get; set; }

        [Newtonsoft.Json.JsonProperty("Items", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.IEnumerable<ContractLetter> Items { get; set; }

        [Newtonsoft.Json.JsonProperty("Item", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ContractLetter Item { get; set; }

        [Newtonsoft.Json.JsonProperty("SelectionItems", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.IEnumerable<SelectionItem> SelectionItems { get; set; }

        /// <summary>
        /// Successful follows the same three-state rule, so Successful != true covers both false
        /// and a missing key. Nothing in this type ties ResponseMsg or ErrorMessage to it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Successful", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Successful { get; set; }

        [Newtonsoft.Json.JsonProperty("ResponseMsg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResponseMsg { get; set; }

        [Newtonsoft.Json.JsonProperty("ErrorMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ErrorMessage { get; set; }

        [Newtonsoft.Json.JsonProperty("ResponseStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResponseStatus ResponseStatus { get; set; }
    }

    /// <summary>
    /// A flat customer record: identity keys, address lines, account status fields, balances,
    /// dates, login counters and a nested contact list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class WebCustomer
    {
        [Newtonsoft.Json.JsonProperty("CustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustId { get; set; }

        [Newtonsoft.Json.JsonProperty("BranchCustId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchCustId { get; set; }

        [Newtonsoft.Json.JsonProperty("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// AcctNo is the account number key here, while ContractLetter uses AccountNumber, so the
        /// same number travels under two different keys in these types.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("AcctNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AcctNo { get; set; }

        [Newtonsoft.Json.JsonProperty("CreditLimit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CreditLimit { get; set; }

        [Newtonsoft.Json.JsonProperty("Addr1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Addr1 { get; set; }

        [Newtonsoft.Json.JsonProperty("Addr2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Addr2 { get; set; }

        [Newtonsoft.Json.JsonProperty("City", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string City { get; set; }

        [Newtonsoft.Json.JsonProperty("State", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string State { get; set; }

        /// <summary>
        /// Zip is a string, so a leading zero survives: "02134" stays "02134", where a numeric type
        /// would hold 2134.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Zip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Zip { get; set; }

        [Newtonsoft.Json.JsonProperty("ApsSourceNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ApsSourceNo { get; set; }

        [Newtonsoft.Json.JsonProperty("BranchNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchNo { get; set; }

        [Newtonsoft.Json.JsonProperty("IsActiveVisibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsActiveVisibility { get; set; }

        [Newtonsoft.Json.JsonProperty("AcctStatSameAsCod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AcctStatSameAsCod { get; set; }

        /// <summary>
        /// Account status arrives as the number AcctStat plus a description, a colour string and
        /// visibility flags, all taken as sent; AcctStatColor is plain text and is not parsed into
        /// any colour type here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("AcctStatDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AcctStatDesc { get; set; }

        [Newtonsoft.Json.JsonProperty("AcctStatColor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AcctStatColor { get; set; }

        [Newtonsoft.Json.JsonProperty("AcctStatVisibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AcctStatVisibility { get; set; }

        [Newtonsoft.Json.JsonProperty("AcctStat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AcctStat { get; set; }

        /// <summary>
        /// AutoPayForceDay is an int? with no range check, so any integer in the JSON is kept; a
        /// JSON value beyond the Int32 range makes deserialization fail.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("AutoPayForceDay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AutoPayForceDay { get; set; }

        [Newtonsoft.Json.JsonProperty("PayMethod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PayMethod { get; set; }

        [Newtonsoft.Json.JsonProperty("CommercialCust", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CommercialCust { get; set; }

        [Newtonsoft.Json.JsonProperty("RunCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RunCode { get; set; }

        /// <summary>
        /// BudBal, ContractBal and ContractBudget are separate balance keys; no total is computed
        /// from them here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("BudBal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudBal { get; set; }

        [Newtonsoft.Json.JsonProperty("ContractBal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ContractBal { get; set; }

        [Newtonsoft.Json.JsonProperty("ContractBudget", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ContractBudget { get; set; }

        /// <summary>
        /// These attributes set no date format or time-zone handling, so the serializer's settings
        /// decide how offsets and formats are read and written.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("LastSalesDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastSalesDate { get; set; }

        [Newtonsoft.Json.JsonProperty("LastPymtDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastPymtDate { get; set; }

        [Newtonsoft.Json.JsonProperty("TempWebPassword", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TempWebPassword { get; set; }

        [Newtonsoft.Json.JsonProperty("WebLockoutDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? WebLockoutDateTime { get; set; }

        /// <summary>
        /// The lockout time and the failed attempt count are stored values only; nothing in this
        /// type increments, resets or compares them.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("WebFailedLoginAttempts", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WebFailedLoginAttempts { get; set; }

        [Newtonsoft.Json.JsonProperty("Password", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Password { get; set; }

        /// <summary>
        /// Read as a List&lt;WebCustomerContact&gt;. A missing or null key leaves it null, so
        /// enumerating it without a null check throws NullReferenceException.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Contacts", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.IEnumerable<WebCustomerContact> Contacts { get; set; }

        [Newtonsoft.Json.JsonProperty("StartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? StartDate { get; set; }

        [Newtonsoft.Json.JsonProperty("UnpaidFc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UnpaidFc { get; set; }

        [Newtonsoft.Json.JsonProperty("NewFc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NewFc { get; set; }

        /// <summary>
        /// IsBudget, BudBal and NonBudBal are independent keys. A true IsBudget does not ensure
        /// that a BudBal is present, and a null IsBudget only means the key was absent.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IsBudget", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsBudget { get; set; }

        [Newtonsoft.Json.JsonProperty("NonBudBal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NonBudBal { get; set; }

        /// <summary>
        /// Nullable like the other flags, so AcctStatAllowTicketOrSwo == true is false for a
        /// missing value, and code testing it must decide what null means.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("AcctStatAllowTicketOrSwo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AcctStatAllowTicketOrSwo { get; set; }
    }

    /// <summary>
    /// One contact as nested in WebCustomer.Contacts. Phone is a string, so text such as "(555)
    /// 123-4567" is kept exactly as sent, with no digit extraction or numeric range.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class WebCustomerContact
    {
        [Newtonsoft.Json.JsonProperty("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("Phone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Phone { get; set; }

        [Newtonsoft.Json.JsonProperty("Email", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email { get; set; }
    }
}
