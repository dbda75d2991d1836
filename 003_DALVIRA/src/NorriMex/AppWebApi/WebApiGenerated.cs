namespace NorriMex.AppWebApi {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class APSMaster 
    {
        
        private int? _recNo;
        
        private string _appl;
        
        private int? _sourceNo;
        
        private string _pymtMethod;
        
        private int? _recordType;
        
        private string _applId;
        
        private string _coName;
        
        private string _nameFirst;
        
        private string _nameLast;
        
        private string _address1;
        
        private string _address2;
        
        private string _city;
        
        private string _st;
        
        private string _zip;
        
        private string _countryCd;
        
        private long? _telephoneNo;
        
        private int? _telephoneExt;
        
        private int? _telephoneCountryAccess;
        
        private string _emailAddr;
        
        private int? _emailConfirm;
        
        private int? _cardExprYear;
        
        private int? _cardExprMonth;
        
        private long? _cardNo;
        
        private string _cardType;
        
        private string _bankType;
        
        private string _bankTypeString;
        
        private int? _checkType;
        
        private int? _bankNo;
        
        private string _bankAcct;
        
        private string _bankName;
        
        private string _coNameE;
        
        private string _nameFirstE;
        
        private string _nameLastE;
        
        private string _address1E;
        
        private string _cityE;
        
        private string _bankNameE;
        
        private string _telephoneNoE;
        
        private int? _debit;
        
        private int? _origRecNo;
        
        private string _refNo;
        
        private int? _webWorkRecord;
        
        private string _refToken;
        
        private string _refProfileId;
        
        private string _refCardType;
        
        private int? _scanCode;
        
        private string _scanAcct;
        
        private bool? _primary;
        
        private bool? _sameAsBillingAddr;
        
        private string _securityCode;
        
        private int? _forceDay;
        
        private int? _runCode;
        
        private int? _accountNumber;
        
        private int? _branchNo;
        
        private bool? _fromWeb;
        
        private string _cardExprMonthYear;
        
        private string _maskedCardNo;
        
        private string _maskedBankAcct;
        
        private string _primaryString;
        
        private int? _errCode;
        
        private string _errMsg;
        
        private string _cardTypeString;
        
        private APSMasterRowState? _rowState;
        
        private bool? _isChecked;
        
        private string _messageId;

        public string DisplayValue
        {
            get
            {
                return getDisplayValue();
            }
        }

        private string getDisplayValue()
        {
            string imageName = "";
            if (PymtMethod == "C")
            {
                string cardNoText = CardNo?.ToString() ?? "";
                imageName = string.Format("{0} ending with {1}", CardTypeString, cardNoText.Substring(System.Math.Max(0, cardNoText.Length - 4)));
            }
            else
            {
                imageName = BankTypeString + " ending with " + BankAcct.Substring(System.Math.Max(0, BankAcct.Length - 4));
            }
            return imageName;
        }

        [Newtonsoft.Json.JsonPropertyAttribute("RecNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RecNo
        {
            get
            {
                return this._recNo;
            }
            set
            {
                this._recNo = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Appl", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Appl
        {
            get
            {
                return this._appl;
            }
            set
            {
                this._appl = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SourceNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SourceNo
        {
            get
            {
                return this._sourceNo;
            }
            set
            {
                this._sourceNo = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PymtMethod", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PymtMethod
        {
            get
            {
                return this._pymtMethod;
            }
            set
            {
                this._pymtMethod = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RecordType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RecordType
        {
            get
            {
                return this._recordType;
            }
            set
            {
                this._recordType = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ApplId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApplId
        {
            get
            {
                return this._applId;
            }
            set
            {
                this._applId = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CoName", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CoName
        {
            get
            {
                return this._coName;
            }
            set
            {
                this._coName = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NameFirst", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NameFirst
        {
            get
            {
                return this._nameFirst;
            }
            set
            {
                this._nameFirst = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NameLast", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NameLast
        {
            get
            {
                return this._nameLast;
            }
            set
            {
                this._nameLast = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Address1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address1
        {
            get
            {
                return this._address1;
            }
            set
            {
                this._address1 = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Address2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address2
        {
            get
            {
                return this._address2;
            }
            set
            {
                this._address2 = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("City", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                this._city = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("St", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string St
        {
            get
            {
                return this._st;
            }
            set
            {
                this._st = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Zip", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Zip
        {
            get
            {
                return this._zip;
            }
            set
            {
                this._zip = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CountryCd", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CountryCd
        {
            get
            {
                return this._countryCd;
            }
            set
            {
                this._countryCd = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TelephoneNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? TelephoneNo
        {
            get
            {
                return this._telephoneNo;
            }
            set
            {
                this._telephoneNo = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TelephoneExt", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TelephoneExt
        {
            get
            {
                return this._telephoneExt;
            }
            set
            {
                this._telephoneExt = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TelephoneCountryAccess", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TelephoneCountryAccess
        {
            get
            {
                return this._telephoneCountryAccess;
            }
            set
            {
                this._telephoneCountryAccess = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EmailAddr", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmailAddr
        {
            get
            {
                return this._emailAddr;
            }
            set
            {
                this._emailAddr = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EmailConfirm", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmailConfirm
        {
            get
            {
                return this._emailConfirm;
            }
            set
            {
                this._emailConfirm = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CardExprYear", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CardExprYear
        {
            get
            {
                return this._cardExprYear;
            }
            set
            {
                this._cardExprYear = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CardExprMonth", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CardExprMonth
        {
            get
            {
                return this._cardExprMonth;
            }
            set
            {
                this._cardExprMonth = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CardNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? CardNo
        {
            get
            {
                return this._cardNo;
            }
            set
            {
                this._cardNo = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CardType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CardType
        {
            get
            {
                return this._cardType;
            }
            set
            {
                this._cardType = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BankType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BankType
        {
            get
            {
                return this._bankType;
            }
            set
            {
                this._bankType = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BankTypeString", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BankTypeString
        {
            get
            {
                return this._bankTypeString;
            }
            set
            {
                this._bankTypeString = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CheckType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CheckType
        {
            get
            {
                return this._checkType;
            }
            set
            {
                this._checkType = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BankNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BankNo
        {
            get
            {
                return this._bankNo;
            }
            set
            {
                this._bankNo = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BankAcct", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BankAcct
        {
            get
            {
                return this._bankAcct;
            }
            set
            {
                this._bankAcct = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BankName", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BankName
        {
            get
            {
                return this._bankName;
            }
            set
            {
                this._bankName = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CoNameE", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CoNameE
        {
            get
            {
                return this._coNameE;
            }
            set
            {
                this._coNameE = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NameFirstE", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NameFirstE
        {
            get
            {
                return this._nameFirstE;
            }
            set
            {
                this._nameFirstE = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NameLastE", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NameLastE
        {
            get
            {
                return this._nameLastE;
            }
            set
            {
                this._nameLastE = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Address1E", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address1E
        {
            get
            {
                return this._address1E;
            }
            set
            {
                this._address1E = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CityE", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CityE
        {
            get
            {
                return this._cityE;
            }
            set
            {
                this._cityE = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BankNameE", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BankNameE
        {
            get
            {
                return this._bankNameE;
            }
            set
            {
                this._bankNameE = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TelephoneNoE", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TelephoneNoE
        {
            get
            {
                return this._telephoneNoE;
            }
            set
            {
                this._telephoneNoE = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Debit", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Debit
        {
            get
            {
                return this._debit;
            }
            set
            {
                this._debit = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("OrigRecNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OrigRecNo
        {
            get
            {
                return this._origRecNo;
            }
            set
            {
                this._origRecNo = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RefNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RefNo
        {
            get
            {
                return this._refNo;
            }
            set
            {
                this._refNo = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("WebWorkRecord", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WebWorkRecord
        {
            get
            {
                return this._webWorkRecord;
            }
            set
            {
                this._webWorkRecord = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RefToken", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RefToken
        {
            get
            {
                return this._refToken;
            }
            set
            {
                this._refToken = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RefProfileId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RefProfileId
        {
            get
            {
                return this._refProfileId;
            }
            set
            {
                this._refProfileId = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RefCardType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RefCardType
        {
            get
            {
                return this._refCardType;
            }
            set
            {
                this._refCardType = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ScanCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ScanCode
        {
            get
            {
                return this._scanCode;
            }
            set
            {
                this._scanCode = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ScanAcct", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ScanAcct
        {
            get
            {
                return this._scanAcct;
            }
            set
            {
                this._scanAcct = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Primary", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Primary
        {
            get
            {
                return this._primary;
            }
            set
            {
                this._primary = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SameAsBillingAddr", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? SameAsBillingAddr
        {
            get
            {
                return this._sameAsBillingAddr;
            }
            set
            {
                this._sameAsBillingAddr = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SecurityCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SecurityCode
        {
            get
            {
                return this._securityCode;
            }
            set
            {
                this._securityCode = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ForceDay", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ForceDay
        {
            get
            {
                return this._forceDay;
            }
            set
            {
                this._forceDay = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RunCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RunCode
        {
            get
            {
                return this._runCode;
            }
            set
            {
                this._runCode = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AccountNumber", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AccountNumber
        {
            get
            {
                return this._accountNumber;
            }
            set
            {
                this._accountNumber = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("BranchNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BranchNo
        {
            get
            {
                return this._branchNo;
            }
            set
            {
                this._branchNo = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FromWeb", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? FromWeb
        {
            get
            {
                return this._fromWeb;
            }
            set
            {
                this._fromWeb = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CardExprMonthYear", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CardExprMonthYear
        {
            get
            {
                return this._cardExprMonthYear;
            }
            set
            {
                this._cardExprMonthYear = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("MaskedCardNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaskedCardNo
        {
            get
            {
                return this._maskedCardNo;
            }
            set
            {
                this._maskedCardNo = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("MaskedBankAcct", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaskedBankAcct
        {
            get
            {
                return this._maskedBankAcct;
            }
            set
            {
                this._maskedBankAcct = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PrimaryString", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PrimaryString
        {
            get
            {
                return this._primaryString;
            }
            set
            {
                this._primaryString = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ErrCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ErrCode
        {
            get
            {
                return this._errCode;
            }
            set
            {
                this._errCode = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ErrMsg", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ErrMsg
        {
            get
            {
                return this._errMsg;
            }
            set
            {
                this._errMsg = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CardTypeString", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CardTypeString
        {
            get
            {
                return this._cardTypeString;
            }
            set
            {
                this._cardTypeString = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RowState", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public APSMasterRowState? RowState
        {
            get
            {
                return this._rowState;
            }
            set
            {
                this._rowState = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsChecked", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked
        {
            get
            {
                return this._isChecked;
            }
            set
            {
                this._isChecked = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("MessageId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId
        {
            get
            {
                return this._messageId;
            }
            set
            {
                this._messageId = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class ContactWeb : System.IEquatable<ContactWeb>, System.ComponentModel.INotifyPropertyChanged
    {
        
        private int? _seq;
        
        private string _key;
        
        private string _firstName;
        
        private string _lastName;
        
        private string _phoneDesc;
        
        private int? _phoneCountryCode;
        
        private long? _phoneNumber;
        
        private int? _phoneExt;
        
        private string _type;
        
        private string _email;
        
        private string _applCode;
        
        private bool? _allowEmailMsg;
        
        private bool? _allowPhoneTextMsg;
        
        private string _notificationOptions;
        
        private bool? _defaultInvoice;
        
        private bool? _defaultStatements;
        
        private bool? _defaultLetters;

        private bool _markedForDelete;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public bool MarkedForDelete
        {
            get { return _markedForDelete; }
            set
            {
                if (_markedForDelete != value)
                {
                    _markedForDelete = value;
                    OnPropertyChanged(nameof(MarkedForDelete));
                }
            }
        }

        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public ContactWeb Clone()
        {
            return new ContactWeb
            {
                ApplCode = ApplCode,
                Email = Email,
                FirstName = FirstName,
                Key = Key,
                LastName = LastName,
                PhoneCountryCode = PhoneCountryCode,
                PhoneDesc = PhoneDesc,
                PhoneExt = PhoneExt,
                PhoneNumber = PhoneNumber,
                Seq = Seq,
                Type = Type,
                AllowEmailMsg = AllowEmailMsg,
                AllowPhoneTextMsg = AllowPhoneTextMsg,
                DefaultInvoice = DefaultInvoice,
                DefaultLetters = DefaultLetters,
                DefaultStatements = DefaultStatements,
            };
        }

        public bool Equals(ContactWeb other)
        {
            if (other == null)
            {
                return false;
            }
            
            return ApplCode == other.ApplCode && Email == other.Email && FirstName == other.FirstName && Key == other.Key && LastName == other.LastName && PhoneCountryCode == other.PhoneCountryCode && PhoneDesc == other.PhoneDesc && PhoneExt == other.PhoneExt && PhoneNumber == other.PhoneNumber && Seq == other.Seq && Type == other.Type && AllowEmailMsg == other.AllowEmailMsg && AllowPhoneTextMsg == other.AllowPhoneTextMsg && DefaultInvoice == other.DefaultInvoice && DefaultLetters == other.DefaultLetters && DefaultStatements == other.DefaultStatements;
        }

        [Newtonsoft.Json.JsonPropertyAttribute("Seq", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Seq
        {
            get
            {
                return this._seq;
            }
            set
            {
                this._seq = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Key", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FirstName", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FirstName
        {
            get
            {
                return this._firstName;
            }
            set
            {
                this._firstName = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LastName", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LastName
        {
            get
            {
                return this._lastName;
            }
            set
            {
                this._lastName = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PhoneDesc", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PhoneDesc
        {
            get
            {
                return this._phoneDesc;
            }
            set
            {
                this._phoneDesc = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PhoneCountryCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PhoneCountryCode
        {
            get
            {
                return this._phoneCountryCode;
            }
            set
            {
                this._phoneCountryCode = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PhoneNumber", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? PhoneNumber
        {
            get
            {
                return this._phoneNumber;
            }
            set
            {
                this._phoneNumber = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PhoneExt", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PhoneExt
        {
            get
            {
                return this._phoneExt;
            }
            set
            {
                this._phoneExt = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Type", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Email", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                this._email = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ApplCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApplCode
        {
            get
            {
                return this._applCode;
            }
            set
            {
                this._applCode = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AllowEmailMsg", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AllowEmailMsg
        {
            get
            {
                return this._allowEmailMsg;
            }
            set
            {
                this._allowEmailMsg = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AllowPhoneTextMsg", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AllowPhoneTextMsg
        {
            get
            {
                return this._allowPhoneTextMsg;
            }
            set
            {
                this._allowPhoneTextMsg = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NotificationOptions", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NotificationOptions
        {
            get
            {
                return this._notificationOptions;
            }
            set
            {
                this._notificationOptions = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DefaultInvoice", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? DefaultInvoice
        {
            get
            {
                return this._defaultInvoice;
            }
            set
            {
                this._defaultInvoice = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DefaultStatements", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? DefaultStatements
        {
            get
            {
                return this._defaultStatements;
            }
            set
            {
                this._defaultStatements = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DefaultLetters", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? DefaultLetters
        {
            get
            {
                return this._defaultLetters;
            }
            set
            {
                this._defaultLetters = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class LogicalWithDetail 
    {
        
        private string _dataLogical;
        
        private string _companyDescription;

        public string PickerDisplay
        {
            get
            {
                return CompanyDescription;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DataLogical", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DataLogical
        {
            get
            {
                return this._dataLogical;
            }
            set
            {
                this._dataLogical = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CompanyDescription", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CompanyDescription
        {
            get
            {
                return this._companyDescription;
            }
            set
            {
                this._companyDescription = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class LoginModel 
    {
        
        private bool? _isCustomer;
        
        private string _username;
        
        private string _custID;
        
        private string _dataLogical;
        
        private string _password;

        public void ToUpper()
        {
            Username = Username?.ToUpper();
            DataLogical = DataLogical?.ToUpper();
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IsCustomer", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsCustomer
        {
            get
            {
                return this._isCustomer;
            }
            set
            {
                this._isCustomer = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Username", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Username
        {
            get
            {
                return this._username;
            }
            set
            {
                this._username = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CustID", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustID
        {
            get
            {
                return this._custID;
            }
            set
            {
                this._custID = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DataLogical", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DataLogical
        {
            get
            {
                return this._dataLogical;
            }
            set
            {
                this._dataLogical = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Password", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Password
        {
            get
            {
                return this._password;
            }
            set
            {
                this._password = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class WebEquipment : System.ComponentModel.INotifyPropertyChanged
    {
        
        private string _id;
        
        private string _desc;
        
        private WebLocation _location;
        
        private string _type;
        
        private System.Nullable<System.DateTime> _installDate;
        
        private int? _loc;
        
        private string _locDesc;
        
        private string _ownDisplay;
        
        private double? _cap;
        
        private int? _leased;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public WebLocation Location
        {
            get
            {
                return _location;
            }
            set
            {
                if (!ReferenceEquals(_location, value))
                {
                    _location = value;
                    OnPropertyChanged(nameof(Location));
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Desc", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Desc
        {
            get
            {
                return this._desc;
            }
            set
            {
                this._desc = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Type", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("InstallDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> InstallDate
        {
            get
            {
                return this._installDate;
            }
            set
            {
                this._installDate = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Loc", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Loc
        {
            get
            {
                return this._loc;
            }
            set
            {
                this._loc = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LocDesc", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocDesc
        {
            get
            {
                return this._locDesc;
            }
            set
            {
                this._locDesc = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("OwnDisplay", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OwnDisplay
        {
            get
            {
                return this._ownDisplay;
            }
            set
            {
                this._ownDisplay = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Cap", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Cap
        {
            get
            {
                return this._cap;
            }
            set
            {
                this._cap = value;
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Leased", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Leased
        {
            get
            {
                return this._leased;
            }
            set
            {
                this._leased = value;
            }
        }
    }
}
