/*
 * Holds one branch's reference data as a flat set of string properties, and declares the service
 * contracts that return such records along with validation and standardisation results.
 * COMBranchDetail implements ICOMBranchDetail by giving each interface property its own protected
 * backing field. Those fields are the only state, and nothing links one property to another.
 * ICOMBankDetails names five operations that return ICOMBranchDetail, ICOMValidate or
 * ICOMStandardise. All three result types carry the same IsError, ErrorMessage and
 * ValidationMessage trio, so a caller can check the outcome before reading any data. No call order
 * is required: a new object is usable at once, and each setter stands alone.
 */
namespace solteZa {
    #region COMBranchDetail 
    /// <summary>
    /// A plain value holder. Each getter returns its field and each setter overwrites it, with no
    /// check, conversion or trimming, so a read returns exactly what was last stored, null
    /// included. The properties are not virtual, so a derived class cannot override them. It can,
    /// however, write the protected fields directly, and with no setter logic that gives the same
    /// result as using the property.
    /// </summary>
    public class COMBranchDetail : ICOMBranchDetail {
        #region Variables
        /// <summary>
        /// Starts false and is independent of the two message fields. Setting it never touches
        /// them, and setting a message never sets it. An object can therefore say IsError is true
        /// with an empty ErrorMessage, or carry a message while IsError is false, so a caller that
        /// tests only one of them can miss the other.
        /// </summary>
        protected bool _IsError = false;
        /// <summary>
        /// Starts as an empty string rather than null, so a fresh object can be read with string
        /// methods safely until something assigns null through the setter.
        /// </summary>
        protected string _ErrorMessage = "";
        /// <summary>
        /// Kept separate from _ErrorMessage. The class gives the two no different meaning and never
        /// copies one into the other; whatever fills the object decides which one it sets.
        /// </summary>
        protected string _ValidationMessage = "";
        /// <summary>
        /// The 82 data fields fall into six prefix groups in a fixed order: GENERAL (14), BACS
        /// (23), CHAPSSTERLING (7), CHAPSEURO (9), CCCC (7) and PRINT (22). ICOMBranchDetail lists
        /// its properties in the same order, so a new field needs a matching field, property and
        /// interface member in the same place. Each starts as string.Empty, so an unfilled record
        /// reads as empty strings.
        /// </summary>
        protected string _gENERALSortingCode = string.Empty;
        /// <summary>
        /// BIC1 and BIC2 are stored separately and never joined or compared by the class. A caller
        /// that needs them together must combine them itself.
        /// </summary>
        protected string _gENERALBIC1 = string.Empty;
        protected string _gENERALBIC2 = string.Empty;
        protected string _gENERALSubBranchSuffix = string.Empty;
        protected string _gENERALShortBranchTitle = string.Empty;
        protected string _gENERALShortNameOwningBank = string.Empty;
        protected string _gENERALFullNameOwningBankLine1 = string.Empty;
        protected string _gENERALFullNameOwningBankLine2 = string.Empty;
        protected string _gENERALBankCodeOwningBank = string.Empty;
        protected string _gENERALNationalCentralBankCountryCode = string.Empty;
        protected string _gENERALSupervisoryBody = string.Empty;
        /// <summary>
        /// Dates are held as text with no parsing and no enforced format. Comparing two of these
        /// with string operations compares characters, not dates, and an empty string is the
        /// default rather than a sentinel the class checks.
        /// </summary>
        protected string _gENERALDeletedDate = string.Empty;
        protected string _gENERALDateofLastChange = string.Empty;
        /// <summary>
        /// An indicator stored as a string, not a bool. The class allows any text, so meaning
        /// depends entirely on what the producer writes.
        /// </summary>
        protected string _gENERALPrintIndicator = string.Empty;
        protected string _bACSStatus = string.Empty;
        protected string _bACSDateofLastChange = string.Empty;
        protected string _bACSDateClosedInBACSClearing = string.Empty;
        protected string _bACSRedirectionFromFlag = string.Empty;
        /// <summary>
        /// Kept as a string, so leading zeros in a code survive, which a numeric type would drop.
        /// The class does not check that it refers to an existing record.
        /// </summary>
        protected string _bACSRedirectToSortcode = string.Empty;
        protected string _bACSSettlementBank = string.Empty;
        protected string _bACSSettlementSection = string.Empty;
        protected string _bACSSettlementSubSection = string.Empty;
        protected string _bACSHandlingBank = string.Empty;
        protected string _bACSHandlingBankStream = string.Empty;
        protected string _bACSAccountsNumberedFlag = string.Empty;
        protected string _bACSDDIVoucherFlag = string.Empty;
        /// <summary>
        /// The ten TransactionsDisallowed fields (seven named, three Spare) are separate strings
        /// with no combined mask or helper. Testing whether anything is disallowed means reading
        /// each one in turn.
        /// </summary>
        protected string _bACSTransactionsDisallowedDR = string.Empty;
        protected string _bACSTransactionsDisallowedCR = string.Empty;
        protected string _bACSTransactionsDisallowedCU = string.Empty;
        protected string _bACSTransactionsDisallowedPR = string.Empty;
        protected string _bACSTransactionsDisallowedBS = string.Empty;
        protected string _bACSTransactionsDisallowedDV = string.Empty;
        protected string _bACSTransactionsDisallowedAU = string.Empty;
        protected string _bACSTransactionsDisallowedSpare1 = string.Empty;
        protected string _bACSTransactionsDisallowedSpare2 = string.Empty;
        protected string _bACSTransactionsDisallowedSpare3 = string.Empty;
        /// <summary>
        /// Spare fields pass through exactly like the named ones: stored and returned unchanged,
        /// with no special handling.
        /// </summary>
        protected string _bACSSpare1 = string.Empty;
        /// <summary>
        /// Both CHAPS groups share Status, EffectiveDateOfLastChange, DateClosed, SettlementMember,
        /// RoutingBICField1/2 and ReturnIndicator, but in a different order. The EURO group also
        /// adds SwiftData and Spare1. Code that maps one group onto the other must go by name, not
        /// by position.
        /// </summary>
        protected string _cHAPSSTERLINGReturnIndicator = string.Empty;
        protected string _cHAPSSTERLINGStatus = string.Empty;
        protected string _cHAPSSTERLINGEffectiveDateOfLastChange = string.Empty;
        protected string _cHAPSSTERLINGDateClosed = string.Empty;
        protected string _cHAPSSTERLINGSettlementMember = string.Empty;
        /// <summary>
        /// The routing value is split across Field1 and Field2, and the class never concatenates
        /// them.
        /// </summary>
        protected string _cHAPSSTERLINGRoutingBICField1 = string.Empty;
        protected string _cHAPSSTERLINGRoutingBICField2 = string.Empty;
        protected string _cHAPSEUROStatus = string.Empty;
        protected string _cHAPSEUROEffectiveDateOfLastChange = string.Empty;
        protected string _cHAPSEURODateClosed = string.Empty;
        protected string _cHAPSEURORoutingBICField1 = string.Empty;
        protected string _cHAPSEURORoutingBICField2 = string.Empty;
        protected string _cHAPSEUROSettlementMember = string.Empty;
        protected string _cHAPSEUROReturnIndicator = string.Empty;
        protected string _cHAPSEUROSwiftData = string.Empty;
        protected string _cHAPSEUROSpare1 = string.Empty;
        /// <summary>
        /// The CCCC group follows the same pattern. The property CCCCeffectiveDateofLastChange has
        /// a lowercase "e", and C# names are case-sensitive, so any lookup by name must match this
        /// exact spelling.
        /// </summary>
        protected string _cCCCStatus = string.Empty;
        protected string _cCCCeffectiveDateofLastChange = string.Empty;
        protected string _cCCCDateClosed = string.Empty;
        protected string _cCCCSettlementBank = string.Empty;
        protected string _cCCCDebitAgencySortingCode = string.Empty;
        protected string _cCCCReturnIndicator = string.Empty;
        protected string _cCCCGBNIIndicator = string.Empty;
        /// <summary>
        /// The PRINT group stores address and title text already split into parts: three title
        /// parts, four address lines, town, county, two postcode fields and two phone pairs. The
        /// class offers no combined formatted form.
        /// </summary>
        protected string _pRINTBranchTypeIndicator = string.Empty;
        protected string _pRINTSortcodeOfMainBranch = string.Empty;
        protected string _pRINTMajorLocationName = string.Empty;
        protected string _pRINTMinorLocationName = string.Empty;
        protected string _pRINTBranchNameOrPlace = string.Empty;
        protected string _pRINTSecondEntryIndicator = string.Empty;
        protected string _pRINTBranchNameForSecondEntry = string.Empty;
        /// <summary>
        /// The three title parts are independent. Empty parts are not skipped or collapsed, because
        /// the class never joins them.
        /// </summary>
        protected string _pRINTFullBranchTitlePart1 = string.Empty;
        protected string _pRINTFullBranchTitlePart2 = string.Empty;
        protected string _pRINTFullBranchTitlePart3 = string.Empty;
        protected string _pRINTAddressLine1 = string.Empty;
        protected string _pRINTAddressLine2 = string.Empty;
        protected string _pRINTAddressLine3 = string.Empty;
        protected string _pRINTAddressLine4 = string.Empty;
        protected string _pRINTTown = string.Empty;
        protected string _pRINTCounty = string.Empty;
        /// <summary>
        /// The postcode is kept in two fields with no separator stored between them, so a display
        /// needs the caller to insert spacing.
        /// </summary>
        protected string _pRINTPostcodeField1 = string.Empty;
        protected string _pRINTPostcodeField2 = string.Empty;
        /// <summary>
        /// Each telephone is split into area and number, and there are two such pairs. An empty
        /// second pair is simply the default value.
        /// </summary>
        protected string _pRINTTelephoneArea = string.Empty;
        protected string _pRINTTelephoneNumber = string.Empty;
        protected string _pRINTTelephone2Area = string.Empty;
        protected string _pRINTTelephone2Number = string.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// The body is empty, so every starting value comes from the field initialisers, which run
        /// before it. A new instance reports IsError false with all 84 strings empty.
        /// </summary>
        public COMBranchDetail() {
        }
        #endregion

        #region COMBranchDetail members

        /// <summary>
        /// Same pattern as every property below: an unguarded setter and a getter that returns the
        /// field unchanged.
        /// </summary>
        public string ValidationMessage {
            set {_ValidationMessage = value;}
            get { return _ValidationMessage ; }
        }

        /// <summary>
        /// Set by whatever produces the record. This class never sets it itself, so it stays false
        /// unless assigned.
        /// </summary>
        public bool IsError {
            set { _IsError = value; }
            get { return _IsError; }
        }

        public string ErrorMessage {
            set { _ErrorMessage = value; }
            get { return _ErrorMessage; }
        }

        /// <summary>
        /// Nothing here ties this value to the sSortcode given to ICOMBankDetails.BranchDetails.
        /// Any consistency between the request and the returned record depends on the code that
        /// fills the object.
        /// </summary>
        public string GENERALSortingCode {
            set {_gENERALSortingCode = value;}
            get { return _gENERALSortingCode ; }
        }

        public string GENERALBIC1 {
            set {_gENERALBIC1 = value;}
            get { return _gENERALBIC1 ; }
        }

        public string GENERALBIC2 {
            set {_gENERALBIC2 = value;}
            get { return _gENERALBIC2 ; }
        }

        public string GENERALSubBranchSuffix {
            set {_gENERALSubBranchSuffix = value;}
            get { return _gENERALSubBranchSuffix ; }
        }

        public string GENERALShortBranchTitle {
            set {_gENERALShortBranchTitle = value;}
            get { return _gENERALShortBranchTitle ; }
        }

        public string GENERALShortNameOwningBank {
            set {_gENERALShortNameOwningBank = value;}
            get { return _gENERALShortNameOwningBank ; }
        }

        public string GENERALFullNameOwningBankLine1 {
            set {_gENERALFullNameOwningBankLine1 = value;}
            get { return _gENERALFullNameOwningBankLine1 ; }
        }

        public string GENERALFullNameOwningBankLine2 {
            set {_gENERALFullNameOwningBankLine2 = value;}
            get { return _gENERALFullNameOwningBankLine2 ; }
        }

        public string GENERALBankCodeOwningBank {
            set {_gENERALBankCodeOwningBank = value;}
            get { return _gENERALBankCodeOwningBank ; }
        }

        public string GENERALNationalCentralBankCountryCode {
            set {_gENERALNationalCentralBankCountryCode = value;}
            get { return _gENERALNationalCentralBankCountryCode ; }
        }

        public string GENERALSupervisoryBody {
            set {_gENERALSupervisoryBody = value;}
            get { return _gENERALSupervisoryBody ; }
        }

        public string GENERALDeletedDate {
            set {_gENERALDeletedDate = value;}
            get { return _gENERALDeletedDate ; }
        }

        public string GENERALDateofLastChange {
            set {_gENERALDateofLastChange = value;}
            get { return _gENERALDateofLastChange ; }
        }

        public string GENERALPrintIndicator {
            set {_gENERALPrintIndicator = value;}
            get { return _gENERALPrintIndicator ; }
        }

        /// <summary>
        /// BACS properties begin here. Each maps one-to-one to the same-named field declared in the
        /// BACS block above.
        /// </summary>
        public string BACSStatus {
            set {_bACSStatus = value;}
            get { return _bACSStatus ; }
        }

        public string BACSDateofLastChange {
            set {_bACSDateofLastChange = value;}
            get { return _bACSDateofLastChange ; }
        }

        public string BACSDateClosedInBACSClearing {
            set {_bACSDateClosedInBACSClearing = value;}
            get { return _bACSDateClosedInBACSClearing ; }
        }

        public string BACSRedirectionFromFlag {
            set {_bACSRedirectionFromFlag = value;}
            get { return _bACSRedirectionFromFlag ; }
        }

        public string BACSRedirectToSortcode {
            set {_bACSRedirectToSortcode = value;}
            get { return _bACSRedirectToSortcode ; }
        }

        public string BACSSettlementBank {
            set {_bACSSettlementBank = value;}
            get { return _bACSSettlementBank ; }
        }

        public string BACSSettlementSection {
            set {_bACSSettlementSection = value;}
            get { return _bACSSettlementSection ; }
        }

        public string BACSSettlementSubSection {
            set {_bACSSettlementSubSection = value;}
            get { return _bACSSettlementSubSection ; }
        }

        public string BACSHandlingBank {
            set {_bACSHandlingBank = value;}
            get { return _bACSHandlingBank ; }
        }

        public string BACSHandlingBankStream {
            set {_bACSHandlingBankStream = value;}
            get { return _bACSHandlingBankStream ; }
        }

        public string BACSAccountsNumberedFlag {
            set {_bACSAccountsNumberedFlag = value;}
            get { return _bACSAccountsNumberedFlag ; }
        }

        public string BACSDDIVoucherFlag {
            set {_bACSDDIVoucherFlag = value;}
            get { return _bACSDDIVoucherFlag ; }
        }

        /// <summary>
        /// The disallowed flags are exposed one per property, so adding a code means adding a
        /// field, a property and an interface member.
        /// </summary>
        public string BACSTransactionsDisallowedDR {
            set {_bACSTransactionsDisallowedDR = value;}
            get { return _bACSTransactionsDisallowedDR ; }
        }

        public string BACSTransactionsDisallowedCR {
            set {_bACSTransactionsDisallowedCR = value;}
            get { return _bACSTransactionsDisallowedCR ; }
        }

        public string BACSTransactionsDisallowedCU {
            set {_bACSTransactionsDisallowedCU = value;}
            get { return _bACSTransactionsDisallowedCU ; }
        }

        public string BACSTransactionsDisallowedPR {
            set {_bACSTransactionsDisallowedPR = value;}
            get { return _bACSTransactionsDisallowedPR ; }
        }

        public string BACSTransactionsDisallowedBS {
            set {_bACSTransactionsDisallowedBS = value;}
            get { return _bACSTransactionsDisallowedBS ; }
        }

        public string BACSTransactionsDisallowedDV {
            set {_bACSTransactionsDisallowedDV = value;}
            get { return _bACSTransactionsDisallowedDV ; }
        }

        public string BACSTransactionsDisallowedAU {
            set {_bACSTransactionsDisallowedAU = value;}
            get { return _bACSTransactionsDisallowedAU ; }
        }

        public string BACSTransactionsDisallowedSpare1 {
            set {_bACSTransactionsDisallowedSpare1 = value;}
            get { return _bACSTransactionsDisallowedSpare1 ; }
        }

        public string BACSTransactionsDisallowedSpare2 {
            set {_bACSTransactionsDisallowedSpare2 = value;}
            get { return _bACSTransactionsDisallowedSpare2 ; }
        }

        public string BACSTransactionsDisallowedSpare3 {
            set {_bACSTransactionsDisallowedSpare3 = value;}
            get { return _bACSTransactionsDisallowedSpare3 ; }
        }

        public string BACSSpare1 {
            set {_bACSSpare1 = value;}
            get { return _bACSSpare1 ; }
        }

        /// <summary>
        /// CHAPSSTERLING properties begin here. They are declared in the same order as their
        /// fields, starting with ReturnIndicator, unlike the EURO group.
        /// </summary>
        public string CHAPSSTERLINGReturnIndicator {
            set {_cHAPSSTERLINGReturnIndicator = value;}
            get { return _cHAPSSTERLINGReturnIndicator ; }
        }

        public string CHAPSSTERLINGStatus {
            set {_cHAPSSTERLINGStatus = value;}
            get { return _cHAPSSTERLINGStatus ; }
        }

        public string CHAPSSTERLINGEffectiveDateOfLastChange {
            set {_cHAPSSTERLINGEffectiveDateOfLastChange = value;}
            get { return _cHAPSSTERLINGEffectiveDateOfLastChange ; }
        }

        public string CHAPSSTERLINGDateClosed {
            set {_cHAPSSTERLINGDateClosed = value;}
            get { return _cHAPSSTERLINGDateClosed ; }
        }

        public string CHAPSSTERLINGSettlementMember {
            set {_cHAPSSTERLINGSettlementMember = value;}
            get { return _cHAPSSTERLINGSettlementMember ; }
        }

        public string CHAPSSTERLINGRoutingBICField1 {
            set {_cHAPSSTERLINGRoutingBICField1 = value;}
            get { return _cHAPSSTERLINGRoutingBICField1 ; }
        }

        public string CHAPSSTERLINGRoutingBICField2 {
            set {_cHAPSSTERLINGRoutingBICField2 = value;}
            get { return _cHAPSSTERLINGRoutingBICField2 ; }
        }

        /// <summary>
        /// CHAPSEURO properties. They follow the field order rather than the STERLING property
        /// order.
        /// </summary>
        public string CHAPSEUROStatus {
            set {_cHAPSEUROStatus = value;}
            get { return _cHAPSEUROStatus ; }
        }

        public string CHAPSEUROEffectiveDateOfLastChange {
            set {_cHAPSEUROEffectiveDateOfLastChange = value;}
            get { return _cHAPSEUROEffectiveDateOfLastChange ; }
        }

        public string CHAPSEURODateClosed {
            set {_cHAPSEURODateClosed = value;}
            get { return _cHAPSEURODateClosed ; }
        }

        public string CHAPSEURORoutingBICField1 {
            set {_cHAPSEURORoutingBICField1 = value;}
            get { return _cHAPSEURORoutingBICField1 ; }
        }

        public string CHAPSEURORoutingBICField2 {
            set {_cHAPSEURORoutingBICField2 = value;}
            get { return _cHAPSEURORoutingBICField2 ; }
        }

        public string CHAPSEUROSettlementMember {
            set {_cHAPSEUROSettlementMember = value;}
            get { return _cHAPSEUROSettlementMember ; }
        }

        public string CHAPSEUROReturnIndicator {
            set {_cHAPSEUROReturnIndicator = value;}
            get { return _cHAPSEUROReturnIndicator ; }
        }

        public string CHAPSEUROSwiftData {
            set {_cHAPSEUROSwiftData = value;}
            get { return _cHAPSEUROSwiftData ; }
        }

        public string CHAPSEUROSpare1 {
            set {_cHAPSEUROSpare1 = value;}
            get { return _cHAPSEUROSpare1 ; }
        }

        /// <summary>
        /// CCCC properties begin here. Like the rest, values are not validated.
        /// </summary>
        public string CCCCStatus {
            set {_cCCCStatus = value;}
            get { return _cCCCStatus ; }
        }

        public string CCCCeffectiveDateofLastChange {
            set {_cCCCeffectiveDateofLastChange = value;}
            get { return _cCCCeffectiveDateofLastChange ; }
        }

        public string CCCCDateClosed {
            set {_cCCCDateClosed = value;}
            get { return _cCCCDateClosed ; }
        }

        public string CCCCSettlementBank {
            set {_cCCCSettlementBank = value;}
            get { return _cCCCSettlementBank ; }
        }

        public string CCCCDebitAgencySortingCode {
            set {_cCCCDebitAgencySortingCode = value;}
            get { return _cCCCDebitAgencySortingCode ; }
        }

        public string CCCCReturnIndicator {
            set {_cCCCReturnIndicator = value;}
            get { return _cCCCReturnIndicator ; }
        }

        public string CCCCGBNIIndicator {
            set {_cCCCGBNIIndicator = value;}
            get { return _cCCCGBNIIndicator ; }
        }

        /// <summary>
        /// PRINT properties begin here and run to the end of the class. All 22 are plain
        /// pass-through.
        /// </summary>
        public string PRINTBranchTypeIndicator {
            set {_pRINTBranchTypeIndicator = value;}
            get { return _pRINTBranchTypeIndicator ; }
        }

        public string PRINTSortcodeOfMainBranch {
            set {_pRINTSortcodeOfMainBranch = value;}
            get { return _pRINTSortcodeOfMainBranch ; }
        }

        public string PRINTMajorLocationName {
            set {_pRINTMajorLocationName = value;}
            get { return _pRINTMajorLocationName ; }
        }

        public string PRINTMinorLocationName {
            set {_pRINTMinorLocationName = value;}
            get { return _pRINTMinorLocationName ; }
        }

        public string PRINTBranchNameOrPlace {
            set {_pRINTBranchNameOrPlace = value;}
            get { return _pRINTBranchNameOrPlace ; }
        }

        public string PRINTSecondEntryIndicator {
            set {_pRINTSecondEntryIndicator = value;}
            get { return _pRINTSecondEntryIndicator ; }
        }

        public string PRINTBranchNameForSecondEntry {
            set {_pRINTBranchNameForSecondEntry = value;}
            get { return _pRINTBranchNameForSecondEntry ; }
        }

        public string PRINTFullBranchTitlePart1 {
            set {_pRINTFullBranchTitlePart1 = value;}
            get { return _pRINTFullBranchTitlePart1 ; }
        }

        public string PRINTFullBranchTitlePart2 {
            set {_pRINTFullBranchTitlePart2 = value;}
            get { return _pRINTFullBranchTitlePart2 ; }
        }

        public string PRINTFullBranchTitlePart3 {
            set {_pRINTFullBranchTitlePart3 = value;}
            get { return _pRINTFullBranchTitlePart3 ; }
        }

        public string PRINTAddressLine1 {
            set {_pRINTAddressLine1 = value;}
            get { return _pRINTAddressLine1 ; }
        }

        public string PRINTAddressLine2 {
            set {_pRINTAddressLine2 = value;}
            get { return _pRINTAddressLine2 ; }
        }

        public string PRINTAddressLine3 {
            set {_pRINTAddressLine3 = value;}
            get { return _pRINTAddressLine3 ; }
        }

        public string PRINTAddressLine4 {
            set {_pRINTAddressLine4 = value;}
            get { return _pRINTAddressLine4 ; }
        }

        public string PRINTTown {
            set {_pRINTTown = value;}
            get { return _pRINTTown ; }
        }

        public string PRINTCounty {
            set {_pRINTCounty = value;}
            get { return _pRINTCounty ; }
        }

        public string PRINTPostcodeField1 {
            set {_pRINTPostcodeField1 = value;}
            get { return _pRINTPostcodeField1 ; }
        }

        public string PRINTPostcodeField2 {
            set {_pRINTPostcodeField2 = value;}
            get { return _pRINTPostcodeField2 ; }
        }

        public string PRINTTelephoneArea {
            set {_pRINTTelephoneArea = value;}
            get { return _pRINTTelephoneArea ; }
        }

        public string PRINTTelephoneNumber {
            set {_pRINTTelephoneNumber = value;}
            get { return _pRINTTelephoneNumber ; }
        }

        public string PRINTTelephone2Area {
            set {_pRINTTelephone2Area = value;}
            get { return _pRINTTelephone2Area ; }
        }

        public string PRINTTelephone2Number {
            set {_pRINTTelephone2Number = value;}
            get { return _pRINTTelephone2Number ; }
        }
        #endregion
    }
    #endregion
    #region ICOMBankDetails 
    /// <summary>
    /// Every operation takes only strings, so sort codes, account numbers and card numbers arrive
    /// as text. All five end with sUserName, sGUID and sIPAddress. No exceptions are declared, so
    /// outcomes are reported through the IsError and message members of the returned object.
    /// </summary>
    public interface ICOMBankDetails {
        /// <summary>
        /// Takes only a sort code and returns the full record, including its status trio.
        /// </summary>
        ICOMBranchDetail BranchDetails(string sSortcode, string sUserName, string sGUID, string sIPAddress);
        /// <summary>
        /// The returned ICOMValidate carries nothing but the status trio, so pass or fail is
        /// visible only through IsError and the two messages.
        /// </summary>
        ICOMValidate ValidateAccount(string sSortcode, string sAccountNumber, string sUserName, string sGUID, string sIPAddress);
        /// <summary>
        /// Returns both standardised values together, plus the status trio, in one ICOMStandardise.
        /// </summary>
        ICOMStandardise StandardiseAccount(string sSortcode, string sAccountNumber, string sUserName, string sGUID, string sIPAddress);
        /// <summary>
        /// Takes a card number and card type, and also an sAccountNumber. The result is the same
        /// status-only ICOMValidate used by ValidateAccount.
        /// </summary>
        ICOMValidate ValidateCreditCard(string sCreditCardNumber, string sCardType, string sAccountNumber, string sUserName, string sGUID, string sIPAddress);
        /// <summary>
        /// Combines validation and lookup in one call. Since it returns ICOMBranchDetail, the
        /// validation outcome has to travel in that record's IsError and message properties, next
        /// to the branch data.
        /// </summary>
        ICOMBranchDetail ValidateAccountGetBranchDetails(string sSortcode, string sAccountNumber, string sUserName, string sGUID, string sIPAddress);
    }
    #endregion
    #region ICOMBranchDetail
    /// <summary>
    /// Declares 85 read-write properties, all strings except IsError. Because every one has a
    /// public setter, any holder of the interface can change a returned record.
    /// </summary>
    public interface ICOMBranchDetail {
        string ValidationMessage { get; set; }
        bool IsError { get; set; }
        string ErrorMessage { get; set; }
        string GENERALSortingCode { get; set; }
        string GENERALBIC1 { get; set; }
        string GENERALBIC2 { get; set; }
        string GENERALSubBranchSuffix { get; set; }
        string GENERALShortBranchTitle { get; set; }
        string GENERALShortNameOwningBank { get; set; }
        string GENERALFullNameOwningBankLine1 { get; set; }
        string GENERALFullNameOwningBankLine2 { get; set; }
        string GENERALBankCodeOwningBank { get; set; }
        string GENERALNationalCentralBankCountryCode { get; set; }
        string GENERALSupervisoryBody { get; set; }
        string GENERALDeletedDate { get; set; }
        string GENERALDateofLastChange { get; set; }
        string GENERALPrintIndicator { get; set; }
        string BACSStatus { get; set; }
        string BACSDateofLastChange { get; set; }
        string BACSDateClosedInBACSClearing { get; set; }
        string BACSRedirectionFromFlag { get; set; }
        string BACSRedirectToSortcode { get; set; }
        string BACSSettlementBank { get; set; }
        string BACSSettlementSection { get; set; }
        string BACSSettlementSubSection { get; set; }
        string BACSHandlingBank { get; set; }
        string BACSHandlingBankStream { get; set; }
        string BACSAccountsNumberedFlag { get; set; }
        string BACSDDIVoucherFlag { get; set; }
        string BACSTransactionsDisallowedDR { get; set; }
        string BACSTransactionsDisallowedCR { get; set; }
        string BACSTransactionsDisallowedCU { get; set; }
        string BACSTransactionsDisallowedPR { get; set; }
        string BACSTransactionsDisallowedBS { get; set; }
        string BACSTransactionsDisallowedDV { get; set; }
        string BACSTransactionsDisallowedAU { get; set; }
        string BACSTransactionsDisallowedSpare1 { get; set; }
        string BACSTransactionsDisallowedSpare2 { get; set; }
        string BACSTransactionsDisallowedSpare3 { get; set; }
        string BACSSpare1 { get; set; }
        string CHAPSSTERLINGReturnIndicator { get; set; }
        string CHAPSSTERLINGStatus { get; set; }
        string CHAPSSTERLINGEffectiveDateOfLastChange { get; set; }
        string CHAPSSTERLINGDateClosed { get; set; }
        string CHAPSSTERLINGSettlementMember { get; set; }
        string CHAPSSTERLINGRoutingBICField1 { get; set; }
        string CHAPSSTERLINGRoutingBICField2 { get; set; }
        string CHAPSEUROStatus { get; set; }
        string CHAPSEUROEffectiveDateOfLastChange { get; set; }
        string CHAPSEURODateClosed { get; set; }
        string CHAPSEURORoutingBICField1 { get; set; }
        string CHAPSEURORoutingBICField2 { get; set; }
        string CHAPSEUROSettlementMember { get; set; }
        string CHAPSEUROReturnIndicator { get; set; }
        string CHAPSEUROSwiftData { get; set; }
        string CHAPSEUROSpare1 { get; set; }
        string CCCCStatus { get; set; }
        string CCCCeffectiveDateofLastChange { get; set; }
        string CCCCDateClosed { get; set; }
        string CCCCSettlementBank { get; set; }
        string CCCCDebitAgencySortingCode { get; set; }
        string CCCCReturnIndicator { get; set; }
        string CCCCGBNIIndicator { get; set; }
        string PRINTBranchTypeIndicator { get; set; }
        string PRINTSortcodeOfMainBranch { get; set; }
        string PRINTMajorLocationName { get; set; }
        string PRINTMinorLocationName { get; set; }
        string PRINTBranchNameOrPlace { get; set; }
        string PRINTSecondEntryIndicator { get; set; }
        string PRINTBranchNameForSecondEntry { get; set; }
        string PRINTFullBranchTitlePart1 { get; set; }
        string PRINTFullBranchTitlePart2 { get; set; }
        string PRINTFullBranchTitlePart3 { get; set; }
        string PRINTAddressLine1 { get; set; }
        string PRINTAddressLine2 { get; set; }
        string PRINTAddressLine3 { get; set; }
        string PRINTAddressLine4 { get; set; }
        string PRINTTown { get; set; }
        string PRINTCounty { get; set; }
        string PRINTPostcodeField1 { get; set; }
        string PRINTPostcodeField2 { get; set; }
        string PRINTTelephoneArea { get; set; }
        string PRINTTelephoneNumber { get; set; }
        string PRINTTelephone2Area { get; set; }
        string PRINTTelephone2Number { get; set; }
    }
    #endregion
    #region ICOMStandardise
    /// <summary>
    /// Carries the same status trio as the other results, plus the two standardised outputs. All
    /// members are read-write.
    /// </summary>
    public interface ICOMStandardise {
        string ValidationMessage { set; get; }
        bool IsError { set; get; }
        string ErrorMessage { set; get; }
        /// <summary>
        /// Stored as a string, like the input account number.
        /// </summary>
        string StandardisedAccountNumber { set; get; }
        string StandardisedSortcode { set; get; }
    }
    #endregion
    #region ICOMValidate
    /// <summary>
    /// Holds only the status trio. The three result interfaces repeat these members instead of
    /// sharing a base interface, so code that checks status generically must handle each type
    /// separately.
    /// </summary>
    public interface ICOMValidate {
        string ValidationMessage { set; get; }
        bool IsError { set; get; }
        string ErrorMessage { set; get; }
    }
    #endregion
}
