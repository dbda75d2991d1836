namespace NorriMex.AppWebApi {
    
    
    /// <summary>
    /// Module Settings (BRILALINModuleSetting table)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class ModuleSettings {
        
        /// <summary>
        /// Is Accounts Payables Active - True or False Logic (1=True [LogicTrue] - 0=False [LogicFalse])
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IsAPActive", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsAPActive { get; set; }
        
        /// <summary>
        /// Is General Ledger Active - True or False Logic (1=True [LogicTrue] - 0=False [LogicFalse])
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IsGLActive", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsGLActive { get; set; }
        
        /// <summary>
        /// List of yes/no values of all Active GL Branch/Divisions in the posting environment
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ActiveGLBranches", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<BranchListItem> ActiveGLBranches { get; set; }
        
        /// <summary>
        /// Is Inventory Active - True or False Logic (1=True [LogicTrue] - 0=False [LogicFalse])
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IsInventoryActive", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsInventoryActive { get; set; }
        
        [Newtonsoft.Json.JsonProperty("RowState", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ModuleSettingsRowState? RowState { get; set; }
        
        [Newtonsoft.Json.JsonProperty("IsChecked", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }
        
        [Newtonsoft.Json.JsonProperty("MessageId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }
    }

    /// <summary>
    /// User (BRILALINUser table)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class User {
        
        /// <summary>
        /// BRILALIN Key of UserDefs user associated with this user (Primary Key)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("KeyUsrOrPrg", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string KeyUsrOrPrg { get; set; }
        
        /// <summary>
        /// Short name for the user (Index Key)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("KeyName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string KeyName { get; set; }
        
        [Newtonsoft.Json.JsonProperty("Description", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PrntNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PrntNo { get; set; }
        
        /// <summary>
        /// Dedicated printer number for special printing
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsPrnDedicated", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsPrnDedicated { get; set; }
        
        /// <summary>
        /// Users preferred foreground color (Integer version)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsForegroundColor", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsForegroundColor { get; set; }
        
        /// <summary>
        /// Users preferred background color (Integer version)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsBackgroundColor", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsBackgroundColor { get; set; }
        
        /// <summary>
        /// Users preferred field color (Integer version of the OLE color)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsFieldColor", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsFieldColor { get; set; }
        
        /// <summary>
        /// Users preferred system color (Integer version of the OLE color)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsSystemColor", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsSystemColor { get; set; }
        
        [Newtonsoft.Json.JsonProperty("UserDefsHiLiteColor", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsHiLiteColor { get; set; }
        
        /// <summary>
        /// Users preferred language. (0 = English)
        ///  (1 = Spanish)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsLanguage", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsLanguage { get; set; }
        
        /// <summary>
        /// Start up Initialization MODE from the command line.
        ///  This has an impact on Branch Desktops ONLY and
        ///  should be set to 0 in the database if it is Empty
        ///  or NULL.
        ///   0 = Create New Manifest, 1 = Print Unassigned,
        ///  2 = Reprint Manifest, 3 = Assign Pro's,
        ///  4 = Print Empty Manifest, 5 = Reopen MAnifest,
        ///  6 = Demo Mode, 7 = Create Bare Manifest.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsInitMode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsInitMode { get; set; }
        
        /// <summary>
        /// List of direct call numbers to unlock in the
        /// FormsDesktop mode. For example "5000;5023;1000".
        /// Applies only in the FormsDesktop Mode.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsListMode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UserDefsListMode { get; set; }
        
        /// <summary>
        /// Type of Desktop Initialization Interface.(0=Setup,1=Cashier) FormsDesktop Desktop start type.
        /// 0 (Default) = GridView Startup,
        /// 1 = FormsDesktop Dialog,
        /// 2 = User Defined Dialog,
        /// 3 = Auto Login then GridView or User Defined Dialog.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsInitFunction", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsInitFunction { get; set; }
        
        /// <summary>
        /// Flag for user to gain administrative rights
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsAdministrator", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsAdministrator { get; set; }
        
        /// <summary>
        /// User password
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsUserPassword", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UserDefsUserPassword { get; set; }
        
        /// <summary>
        /// Start up Window menu
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsStartMenu", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UserDefsStartMenu { get; set; }
        
        /// <summary>
        /// User email address
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsEmail", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UserDefsEmail { get; set; }
        
        /// <summary>
        /// Disable list editing if it is not false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsDisableListEdit", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsDisableListEdit { get; set; }
        
        /// <summary>
        /// Level of administrative rights
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsUserLevel", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsUserLevel { get; set; }
        
        /// <summary>
        /// Password Mode for type of user
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsPasswordMode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsPasswordMode { get; set; }
        
        /// <summary>
        /// Categories that the user is authorized to access
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsFormsControl", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UserDefsFormsControl { get; set; }
        
        /// <summary>
        /// Menu bar and document background color (Integer version).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsBarColor", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsBarColor { get; set; }
        
        /// <summary>
        /// Menu bar letter color (Integer version).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsLtrColor", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsLtrColor { get; set; }
        
        /// <summary>
        /// Menu bar and document background color (RGB
        /// version actual version values).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsBarRed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsBarRed { get; set; }
        
        /// <summary>
        /// Menu bar and document background color (RGB
        /// version actual version values).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsBarGreen", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsBarGreen { get; set; }
        
        /// <summary>
        /// Menu bar and document background color (RGB
        /// version actual version values).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsBarBlue", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsBarBlue { get; set; }
        
        /// <summary>
        /// Menu bar letter color (RGB version actual
        /// version values).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsLtrRed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsLtrRed { get; set; }
        
        /// <summary>
        /// Menu bar letter color (RGB version actual
        /// version values).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsLtrGreen", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsLtrGreen { get; set; }
        
        /// <summary>
        /// Menu bar letter color (RGB version actual
        /// version values).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsLtrBlue", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsLtrBlue { get; set; }
        
        /// <summary>
        /// Total number of WEB logins that the user has had.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsWebLogins", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsWebLogins { get; set; }
        
        /// <summary>
        /// Number of failed web login attempts.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsWebAttempts", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsWebAttempts { get; set; }
        
        [Newtonsoft.Json.JsonProperty("UserDefsBranchFrom", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsBranchFrom { get; set; }
        
        [Newtonsoft.Json.JsonProperty("UserDefsBranchThru", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsBranchThru { get; set; }
        
        /// <summary>
        /// User Batch Posting Mode FormsDesktop.
        /// 0 (Default) = Allow Record Changes during Batch Posting,
        /// 1 = Don't Allow Record Changes during Batch Posting),
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsUserBatchMode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsUserBatchMode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("UserDefsWindowsLook", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsWindowsLook { get; set; }
        
        [Newtonsoft.Json.JsonProperty("UserDefsDymo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsDymo { get; set; }
        
        /// <summary>
        /// Verifies user/role access is available to map reports
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserDefsMappingAvailable", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefsMappingAvailable { get; set; }
        
        [Newtonsoft.Json.JsonProperty("RowState", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public UserRowState? RowState { get; set; }
        
        [Newtonsoft.Json.JsonProperty("IsChecked", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }
        
        [Newtonsoft.Json.JsonProperty("MessageId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }
    }

    /// <summary>
    /// CountryMaster Class
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class CountryMaster {
        
        [Newtonsoft.Json.JsonProperty("CountryId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? CountryId { get; set; }
        
        /// <summary>
        /// This property contains the name of the country. 
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
        
        /// <summary>
        /// This property contains Iso Abbreviation 2 onf the Country. 
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ISOAbbreviation2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ISOAbbreviation2 { get; set; }
        
        /// <summary>
        /// This property contains Iso Abbreviation 3 onf the Country. 
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ISOAbbreviation3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ISOAbbreviation3 { get; set; }
        
        /// <summary>
        /// This property contains Country Code of the Country. 
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CountryCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CountryCode { get; set; }
        
        /// <summary>
        /// This property contains Phone Digits of the Country. 
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PhoneDigits", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PhoneDigits { get; set; }
        
        /// <summary>
        /// This property contains Phone Format of the Country. 
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PhoneFormat", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PhoneFormat { get; set; }
        
        /// <summary>
        /// This property contains Sort Order.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("SortOrder", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SortOrder { get; set; }
        
        /// <summary>
        /// This column indicates whether country is active or not. 
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IsActive", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsActive { get; set; }
        
        /// <summary>
        /// This column contains the date at which the country was saved. 
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CreatedOn", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedOn { get; set; }
        
        /// <summary>
        /// This column indicates the name of the user who created the country. 
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CreatedBy", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CreatedBy { get; set; }
        
        /// <summary>
        /// This column contains the date at which the country was last modified. 
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ModifiedOn", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedOn { get; set; }
        
        /// <summary>
        /// This column indicates the name of the user who last modified this country. 
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ModifiedBy", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ModifiedBy { get; set; }
        
        /// <summary>
        /// This property is a virtual collection of States. 
        /// </summary>
        [Newtonsoft.Json.JsonProperty("StatesProvinces", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<StateProvinceMaster> StatesProvinces { get; set; }
        
        [Newtonsoft.Json.JsonProperty("RowState", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public CountryMasterRowState? RowState { get; set; }
        
        [Newtonsoft.Json.JsonProperty("IsChecked", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }
        
        [Newtonsoft.Json.JsonProperty("MessageId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }
    }

    /// <summary>
    /// CompanyBase (BRILALINCompany) define information that can be applied to multiple lables or other clients.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class CompanyBase {
        
        [Newtonsoft.Json.JsonProperty("CorpId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CorpId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("Name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
        
        [Newtonsoft.Json.JsonProperty("Phone", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Phone { get; set; }
        
        [Newtonsoft.Json.JsonProperty("Address1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address1 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("Address2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address2 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("Address3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address3 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("City", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string City { get; set; }
        
        [Newtonsoft.Json.JsonProperty("State", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string State { get; set; }
        
        [Newtonsoft.Json.JsonProperty("Zip", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Zip { get; set; }
        
        [Newtonsoft.Json.JsonProperty("RunCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RunCode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("GpsLat", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? GpsLat { get; set; }
        
        [Newtonsoft.Json.JsonProperty("GpsLong", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? GpsLong { get; set; }
        
        [Newtonsoft.Json.JsonProperty("GpsLatNS", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GpsLatNS { get; set; }
        
        [Newtonsoft.Json.JsonProperty("GpsLongEW", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GpsLongEW { get; set; }
        
        [Newtonsoft.Json.JsonProperty("DecimalGpsLat", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DecimalGpsLat { get; set; }
        
        [Newtonsoft.Json.JsonProperty("DecimalGpsLon", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DecimalGpsLon { get; set; }
        
        /// <summary>
        /// Branch number associated with this company (also populated in BRILALINSettings)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("BranchNo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BranchNo { get; set; }
        
        [Newtonsoft.Json.JsonProperty("RowState", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public CompanyBaseRowState? RowState { get; set; }
        
        [Newtonsoft.Json.JsonProperty("IsChecked", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }
        
        [Newtonsoft.Json.JsonProperty("MessageId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }
    }

    /// <summary>
    /// License Information (BRILALINLicense table)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class LicenseMaster {
        
        /// <summary>
        /// The name of the organization the license is issued to
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IssuedTo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IssuedTo { get; set; }
        
        /// <summary>
        /// The hostname of the authority that issued this license.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UriAuthority", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UriAuthority { get; set; }
        
        /// <summary>
        /// The number of purchased module access seats (-1 is for unlimited).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("NumberOfSeats", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NumberOfSeats { get; set; }
        
        /// <summary>
        /// The date and Time that this license will expire
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ExpirationDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ExpirationDate { get; set; }
        
        /// <summary>
        /// The number of days prior to license expiration to start notifying users
        /// </summary>
        [Newtonsoft.Json.JsonProperty("WarningDays", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WarningDays { get; set; }
        
        /// <summary>
        /// The number of days after a license has expired that the application will still run
        /// </summary>
        [Newtonsoft.Json.JsonProperty("GracePeriodDays", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? GracePeriodDays { get; set; }
        
        /// <summary>
        /// The user who issued the license request
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IssuedBy", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IssuedBy { get; set; }
        
        /// <summary>
        /// The date the license was issued on 
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IssuedOn", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? IssuedOn { get; set; }
    }

    /// <summary>
    /// SelectionItem (BRILALINSelection table) 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class SelectionItem {
        
        /// <summary>
        /// Table string name of List Value Message (i.e. C1 or GC_BOL)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Msg", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Msg { get; set; }
        
        [Newtonsoft.Json.JsonProperty("Msg2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Msg2 { get; set; }
        
        /// <summary>
        /// Value to be stored
        /// </summary>
        [Newtonsoft.Json.JsonProperty("MsgVal", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MsgVal { get; set; }
        
        /// <summary>
        /// Alternative INT value to be stored
        /// </summary>
        [Newtonsoft.Json.JsonProperty("MsgValNum", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MsgValNum { get; set; }
        
        /// <summary>
        /// Item is enabled (t/f)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IsItemEnabled", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsItemEnabled { get; set; }
        
        [Newtonsoft.Json.JsonProperty("RowState", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public SelectionItemRowState? RowState { get; set; }
        
        [Newtonsoft.Json.JsonProperty("IsChecked", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }
        
        [Newtonsoft.Json.JsonProperty("MessageId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }
    }

    /// <summary>
    /// BranchListItem (BRILALINSite table)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class BranchListItem {
        
        /// <summary>
        /// T: Branch, Q: Queue, L: Location
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Id { get; set; }
        
        [Newtonsoft.Json.JsonProperty("IsSelected", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsSelected { get; set; }
        
        /// <summary>
        /// T: Branch, Q: Queue, L: Location
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Region", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Region { get; set; }
        
        [Newtonsoft.Json.JsonProperty("Name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
        
        [Newtonsoft.Json.JsonProperty("BranchDirectory", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BranchDirectory { get; set; }
        
        [Newtonsoft.Json.JsonProperty("GLDivision", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GLDivision { get; set; }
        
        [Newtonsoft.Json.JsonProperty("RowState", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public BranchListItemRowState? RowState { get; set; }
        
        [Newtonsoft.Json.JsonProperty("IsChecked", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }
        
        [Newtonsoft.Json.JsonProperty("MessageId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }
    }
}
