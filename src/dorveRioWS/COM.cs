/*
 * Connects COM callers to a remote SOAP bank-details service. BankDetails is a SOAP client proxy
 * with a blocking method and a Begin/End pair for each of five operations, and Validation,
 * Standardise and BranchDetail are the types the replies are read into. COMBankDetails wraps the
 * five blocking operations for COM: each method builds a new proxy, makes one call, and copies the
 * reply field by field into a COMValidate, COMStandardise or COMBranchDetail. COMBankDetails keeps
 * no fields, so its methods can be called in any order. Any exception inside a wrapper becomes a
 * returned result with IsError set and a fixed message, and no exception reaches the caller.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Web.Services.Description;
using System.ComponentModel;
using System.Diagnostics;

namespace solteZa.dorveRioWS {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BankDetailsSoap", Namespace="https://ws.dorverio.com")]
    public class BankDetails : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The proxy is built fresh for each COM call, so this address, or the one in the
        /// DORVERIO_URL environment variable when that is set, is used on every request.
        /// Changing it redirects every operation, because no method here overrides Url.
        /// </summary>
        public BankDetails() {
            // Default endpoint, set first so that the instance always has an address even when the
            // lookup below finds nothing.
            this.Url = "https://ws.dorverio.com/bankdetails.asmx";
            // The variable is read on every construction. A change to it in this process takes
            // effect on the next proxy built, but not on proxies that already exist.
            string url = System.Environment.GetEnvironmentVariable("DORVERIO_URL");
            // IsNullOrEmpty treats an unset variable and one set to an empty string alike, so both
            // keep the default. Any other text replaces it as given, whitespace included, because
            // the value is not trimmed.
            if (!string.IsNullOrEmpty(url)) {
                // Affects only this instance; each new proxy repeats the lookup.
                this.Url = url;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://ws.dorverio.com/ValidateAccount", RequestNamespace="https://ws.dorverio.com", ResponseNamespace="https://ws.dorverio.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Validation ValidateAccount(string sSortcode, string sAccountNumber, string sUserName, string sGUID, string sIPAddress) {
            // Invoke looks up the SOAP metadata of the method on this class whose name matches the
            // string. The string must therefore name a method that carries
            // SoapDocumentMethodAttribute, and the array must list the arguments in that method's
            // parameter order. With the Wrapped style, the arguments are sent as child elements of
            // one element named after the operation.
            object[] results = this.Invoke("ValidateAccount", new object[] {
                        sSortcode,
                        sAccountNumber,
                        sUserName,
                        sGUID,
                        sIPAddress});
            // Invoke returns the return value first and any out parameters after it. This
            // operation has none, so results holds only the deserialized Validation. A SOAP fault
            // or a transport error throws out of Invoke before this line is reached.
            return ((Validation)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginValidateAccount(string sSortcode, string sAccountNumber, string sUserName, string sGUID, string sIPAddress, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking and returns at once. It names the blocking
            // ValidateAccount to reuse that method's metadata, so the argument order must match
            // it. callback runs when the call completes, and asyncState comes back on the
            // IAsyncResult.
            return this.BeginInvoke("ValidateAccount", new object[] {
                        sSortcode,
                        sAccountNumber,
                        sUserName,
                        sGUID,
                        sIPAddress}, callback, asyncState);
        }
        
        /// <remarks/>
        public Validation EndValidateAccount(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult returned by BeginValidateAccount. EndInvoke waits if
            // the call is still running and rethrows any failure from it, so errors surface here
            // rather than at Begin.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the blocking form: slot 0 is the Validation reply.
            return ((Validation)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://ws.dorverio.com/ValidateCreditCard", RequestNamespace="https://ws.dorverio.com", ResponseNamespace="https://ws.dorverio.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Validation ValidateCreditCard(string sCreditCardNumber, string sCardType, string sUserName, string sGUID, string sIPAddress) {
            // Same pattern as ValidateAccount, but the first two elements are the card number and
            // the card type, in that order, and the reply uses the same Validation shape.
            object[] results = this.Invoke("ValidateCreditCard", new object[] {
                        sCreditCardNumber,
                        sCardType,
                        sUserName,
                        sGUID,
                        sIPAddress});
            // The cast is to the same type as the account check, so callers read card results from
            // the same three fields.
            return ((Validation)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginValidateCreditCard(string sCreditCardNumber, string sCardType, string sUserName, string sGUID, string sIPAddress, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the card check. It reuses the ValidateCreditCard metadata by
            // name, so the five arguments must keep the blocking method's order.
            return this.BeginInvoke("ValidateCreditCard", new object[] {
                        sCreditCardNumber,
                        sCardType,
                        sUserName,
                        sGUID,
                        sIPAddress}, callback, asyncState);
        }
        
        /// <remarks/>
        public Validation EndValidateCreditCard(System.IAsyncResult asyncResult) {
            // Pass the IAsyncResult from BeginValidateCreditCard; failures from the call are
            // rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((Validation)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://ws.dorverio.com/ValidateAccountGetBranchDetails", RequestNamespace="https://ws.dorverio.com", ResponseNamespace="https://ws.dorverio.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BranchDetail ValidateAccountGetBranchDetails(string sSortcode, string sAccountNumber, string sUserName, string sGUID, string sIPAddress) {
            // Takes the same five arguments as ValidateAccount, but the reply is read as a
            // BranchDetail, which carries the check outcome together with the branch record.
            object[] results = this.Invoke("ValidateAccountGetBranchDetails", new object[] {
                        sSortcode,
                        sAccountNumber,
                        sUserName,
                        sGUID,
                        sIPAddress});
            // The serializer builds slot 0 from this method's declared return type, which is why
            // the cast names BranchDetail and not Validation.
            return ((BranchDetail)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginValidateAccountGetBranchDetails(string sSortcode, string sAccountNumber, string sUserName, string sGUID, string sIPAddress, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the combined check and lookup. It depends on the name string
            // matching the blocking method above.
            return this.BeginInvoke("ValidateAccountGetBranchDetails", new object[] {
                        sSortcode,
                        sAccountNumber,
                        sUserName,
                        sGUID,
                        sIPAddress}, callback, asyncState);
        }
        
        /// <remarks/>
        public BranchDetail EndValidateAccountGetBranchDetails(System.IAsyncResult asyncResult) {
            // Completes a BeginValidateAccountGetBranchDetails call and rethrows any failure it
            // had.
            object[] results = this.EndInvoke(asyncResult);
            return ((BranchDetail)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://ws.dorverio.com/StandardiseAccount", RequestNamespace="https://ws.dorverio.com", ResponseNamespace="https://ws.dorverio.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Standardise StandardiseAccount(string sSortcode, string sAccountNumber, string sUserName, string sGUID, string sIPAddress) {
            // The reply adds StandardisedSortcode and StandardisedAccountNumber to the three
            // outcome fields shared by every reply type.
            object[] results = this.Invoke("StandardiseAccount", new object[] {
                        sSortcode,
                        sAccountNumber,
                        sUserName,
                        sGUID,
                        sIPAddress});
            // Slot 0 is read as Standardise because that is this method's declared return type.
            return ((Standardise)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStandardiseAccount(string sSortcode, string sAccountNumber, string sUserName, string sGUID, string sIPAddress, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of standardisation, tied by name to the blocking
            // StandardiseAccount.
            return this.BeginInvoke("StandardiseAccount", new object[] {
                        sSortcode,
                        sAccountNumber,
                        sUserName,
                        sGUID,
                        sIPAddress}, callback, asyncState);
        }
        
        /// <remarks/>
        public Standardise EndStandardiseAccount(System.IAsyncResult asyncResult) {
            // Completes a BeginStandardiseAccount call; errors from the request surface here.
            object[] results = this.EndInvoke(asyncResult);
            return ((Standardise)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://ws.dorverio.com/BranchDetails", RequestNamespace="https://ws.dorverio.com", ResponseNamespace="https://ws.dorverio.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BranchDetail BranchDetails(string sSortcode,  string sUserName, string sGUID, string sIPAddress) {
            // Only four arguments, because this lookup takes a sortcode without an account number.
            // The array length and order must stay in step with the four-parameter signature.
            object[] results = this.Invoke("BranchDetails", new object[] {
                        sSortcode,
                        sUserName,
                        sGUID,
                        sIPAddress});
            // The reply has the same BranchDetail shape as the combined account check.
            return ((BranchDetail)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBranchDetails(string sSortcode, string sUserName, string sGUID, string sIPAddress, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the sortcode lookup, with four arguments to match the blocking
            // BranchDetails.
            return this.BeginInvoke("BranchDetails", new object[] {
                        sSortcode,
                        sUserName,
                        sGUID,
                        sIPAddress}, callback, asyncState);
        }
        
        /// <remarks/>
        public BranchDetail EndBranchDetails(System.IAsyncResult asyncResult) {
            // Completes a BeginBranchDetails call and returns its BranchDetail reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((BranchDetail)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ws.dorverio.com")]
    public class Validation {
        /// <summary>
        /// XmlSerializer binds each public field to a child element of the same name in the type's
        /// namespace. Renaming a field stops it from reading that element, and it is left at its
        /// default: null for strings, false for IsError.
        /// </summary>
        public string ValidationMessage;
        
        /// <remarks/>
        public bool IsError;
        
        /// <remarks/>
        public string ErrorMessage;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ws.dorverio.com")]
    public class Standardise {
        /// <summary>
        /// Also bound by field name. Validation, Standardise and BranchDetail each declare the
        /// three outcome fields separately, so a change to those fields must be made in all three.
        /// </summary>
        public string ValidationMessage;
        
        /// <remarks/>
        public bool IsError;
        
        /// <remarks/>
        public string ErrorMessage;
        
        /// <remarks/>
        public string StandardisedSortcode;
        
        /// <remarks/>
        public string StandardisedAccountNumber;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ws.dorverio.com")]
    public class BranchDetail {
        /// <summary>
        /// All fields here are strings except IsError, so dates, flags and codes arrive as the raw
        /// text of their elements, with no parsing. The field names are the element names, so they
        /// must not be changed on this side alone.
        /// </summary>
        public string ValidationMessage;
        
        /// <remarks/>
        public bool IsError;
        
        /// <remarks/>
        public string ErrorMessage;
        
        /// <remarks/>
        public string GENERALSortingCode;
        
        /// <remarks/>
        public string GENERALBIC1;
        
        /// <remarks/>
        public string GENERALBIC2;
        
        /// <remarks/>
        public string GENERALSubBranchSuffix;
        
        /// <remarks/>
        public string GENERALShortBranchTitle;
        
        /// <remarks/>
        public string GENERALShortNameOwningBank;
        
        /// <remarks/>
        public string GENERALFullNameOwningBankLine1;
        
        /// <remarks/>
        public string GENERALFullNameOwningBankLine2;
        
        /// <remarks/>
        public string GENERALBankCodeOwningBank;
        
        /// <remarks/>
        public string GENERALNationalCentralBankCountryCode;
        
        /// <remarks/>
        public string GENERALSupervisoryBody;
        
        /// <remarks/>
        public string GENERALDeletedDate;
        
        /// <remarks/>
        public string GENERALDateofLastChange;
        
        /// <remarks/>
        public string GENERALPrintIndicator;
        
        /// <remarks/>
        public string BACSStatus;
        
        /// <remarks/>
        public string BACSDateofLastChange;
        
        /// <remarks/>
        public string BACSDateClosedInBACSClearing;
        
        /// <remarks/>
        public string BACSRedirectionFromFlag;
        
        /// <remarks/>
        public string BACSRedirectToSortcode;
        
        /// <remarks/>
        public string BACSSettlementBank;
        
        /// <remarks/>
        public string BACSSettlementSection;
        
        /// <remarks/>
        public string BACSSettlementSubSection;
        
        /// <remarks/>
        public string BACSHandlingBank;
        
        /// <remarks/>
        public string BACSHandlingBankStream;
        
        /// <remarks/>
        public string BACSAccountsNumberedFlag;
        
        /// <remarks/>
        public string BACSDDIVoucherFlag;
        
        /// <remarks/>
        public string BACSTransactionsDisallowedDR;
        
        /// <remarks/>
        public string BACSTransactionsDisallowedCR;
        
        /// <remarks/>
        public string BACSTransactionsDisallowedCU;
        
        /// <remarks/>
        public string BACSTransactionsDisallowedPR;
        
        /// <remarks/>
        public string BACSTransactionsDisallowedBS;
        
        /// <remarks/>
        public string BACSTransactionsDisallowedDV;
        
        /// <remarks/>
        public string BACSTransactionsDisallowedAU;
        
        /// <remarks/>
        public string BACSTransactionsDisallowedSpare1;
        
        /// <remarks/>
        public string BACSTransactionsDisallowedSpare2;
        
        /// <remarks/>
        public string BACSTransactionsDisallowedSpare3;
        
        /// <remarks/>
        public string BACSSpare1;
        
        /// <remarks/>
        public string CHAPSSTERLINGReturnIndicator;
        
        /// <remarks/>
        public string CHAPSSTERLINGStatus;
        
        /// <remarks/>
        public string CHAPSSTERLINGEffectiveDateOfLastChange;
        
        /// <remarks/>
        public string CHAPSSTERLINGDateClosed;
        
        /// <remarks/>
        public string CHAPSSTERLINGSettlementMember;
        
        /// <remarks/>
        public string CHAPSSTERLINGRoutingBICField1;
        
        /// <remarks/>
        public string CHAPSSTERLINGRoutingBICField2;
        
        /// <remarks/>
        public string CHAPSEUROStatus;
        
        /// <remarks/>
        public string CHAPSEUROEffectiveDateOfLastChange;
        
        /// <remarks/>
        public string CHAPSEURODateClosed;
        
        /// <remarks/>
        public string CHAPSEURORoutingBICField1;
        
        /// <remarks/>
        public string CHAPSEURORoutingBICField2;
        
        /// <remarks/>
        public string CHAPSEUROSettlementMember;
        
        /// <remarks/>
        public string CHAPSEUROReturnIndicator;
        
        /// <remarks/>
        public string CHAPSEUROSwiftData;
        
        /// <remarks/>
        public string CHAPSEUROSpare1;
        
        /// <remarks/>
        public string CCCCStatus;
        
        /// <remarks/>
        public string CCCCeffectiveDateofLastChange;
        
        /// <remarks/>
        public string CCCCDateClosed;
        
        /// <remarks/>
        public string CCCCSettlementBank;
        
        /// <remarks/>
        public string CCCCDebitAgencySortingCode;
        
        /// <remarks/>
        public string CCCCReturnIndicator;
        
        /// <remarks/>
        public string CCCCGBNIIndicator;
        
        /// <remarks/>
        public string PRINTBranchTypeIndicator;
        
        /// <remarks/>
        public string PRINTSortcodeOfMainBranch;
        
        /// <remarks/>
        public string PRINTMajorLocationName;
        
        /// <remarks/>
        public string PRINTMinorLocationName;
        
        /// <remarks/>
        public string PRINTBranchNameOrPlace;
        
        /// <remarks/>
        public string PRINTSecondEntryIndicator;
        
        /// <remarks/>
        public string PRINTBranchNameForSecondEntry;
        
        /// <remarks/>
        public string PRINTFullBranchTitlePart1;
        
        /// <remarks/>
        public string PRINTFullBranchTitlePart2;
        
        /// <remarks/>
        public string PRINTFullBranchTitlePart3;
        
        /// <remarks/>
        public string PRINTAddressLine1;
        
        /// <remarks/>
        public string PRINTAddressLine2;
        
        /// <remarks/>
        public string PRINTAddressLine3;
        
        /// <remarks/>
        public string PRINTAddressLine4;
        
        /// <remarks/>
        public string PRINTTown;
        
        /// <remarks/>
        public string PRINTCounty;
        
        /// <remarks/>
        public string PRINTPostcodeField1;
        
        /// <remarks/>
        public string PRINTPostcodeField2;
        
        /// <remarks/>
        public string PRINTTelephoneArea;
        
        /// <remarks/>
        public string PRINTTelephoneNumber;
        
        /// <remarks/>
        public string PRINTTelephone2Area;
        
        /// <remarks/>
        public string PRINTTelephone2Number;
    }
}

namespace solteZa {
    /***********************/
    /* Sortcode Validation */
    /***********************/
    #region "Sortcode Validation"

    /// <summary>
    /// COM version of DorveRio
    /// </summary>
    public class COMBankDetails : ICOMBankDetails
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public COMBankDetails() { }

     
        /// <summary>
        /// Validate a sortcode and account number combination.    
        /// </summary>
        public ICOMValidate ValidateAccount(string sSortcode, string sAccountNumber, string sUserName, string sGUID, string sIPAddress) 
        {
            // WS object
            dorveRioWS.Validation ws;
            // COM Object
            ICOMValidate result;
            // Web Service
            dorveRioWS.BankDetails eService;
            // Every step, from building the result through copying the reply, sits inside the try.
            // An exception from the proxy constructor or the network call, or a null reply, all
            // lead to the same failure object.
            try
            {
                // COM Object
                result = new COMValidate();
                // Web Service
                eService = new dorveRioWS.BankDetails();                
                // Call Web Service
                ws = eService.ValidateAccount(sSortcode,sAccountNumber,sUserName,sGUID,sIPAddress);
                // Get properties
                result.ErrorMessage = ws.ErrorMessage;
                // Copied as received, so a null string in the reply replaces the "" defaults of
                // COMValidate. IsError comes from the service and is not derived here from the
                // messages.
                result.IsError = ws.IsError;
                // The order of these copies has no effect, because each COMValidate setter only
                // stores its value.
                result.ValidationMessage = ws.ValidationMessage;
                // Return COM object
                return result;
            }
            catch (Exception)
            {
                // Unknown error, return main error
                ICOMValidate rtnValidation = new COMValidate();
                // The exception is discarded without being read, so its type and message never
                // reach the COM caller. Only IsError and the fixed text below tell the caller that
                // something failed.
                rtnValidation.IsError = true;
                rtnValidation.ValidationMessage = "";
                // The same fixed text is used by every wrapper in this class, so it does not
                // identify which operation failed.
                rtnValidation.ErrorMessage = "ERROR : UNKNOWN ERROR IN COM Component" ;
                return rtnValidation;
            }
        }

        /***********************/
        /* Standardise Account */
        /***********************/

        /// <summary>
        /// This function validates a sortcode and account number - It returns the standardised account number and sortcode
        /// </summary>  
        public ICOMStandardise StandardiseAccount(string sSortcode, string sAccountNumber, string sUserName, string sGUID, string sIPAddress) 
        {
            // WS object
            dorveRioWS.Standardise ws;
            // COM Object
            ICOMStandardise result;
            // Web Service
            dorveRioWS.BankDetails eService;
            // Follows the same steps as ValidateAccount; the only difference is that two extra
            // standardised fields are copied.
            try
            {
                // COM Object
                result = new COMStandardise();
                // Web Service
                eService = new dorveRioWS.BankDetails();
                // Call Web Service
                ws = eService.StandardiseAccount(sSortcode,sAccountNumber,sUserName,sGUID,sIPAddress);
                // Get properties
                result.ErrorMessage = ws.ErrorMessage;
                // The order of these five copies has no effect, because each COMStandardise setter
                // just stores its value.
                result.IsError = ws.IsError;
                result.ValidationMessage = ws.ValidationMessage;
                // The standardised values are passed on exactly as the service returned them;
                // nothing in this component reformats a sortcode or an account number.
                result.StandardisedAccountNumber = ws.StandardisedAccountNumber;
                result.StandardisedSortcode = ws.StandardisedSortcode;
                // Return COM object
                return result;
            }
            catch (Exception)
            {
                // Unknown error, return main error
                ICOMStandardise rtnStandardise = new COMStandardise();
                // On failure, the standardised sortcode and account number are not set, so they
                // keep the "" field defaults of COMStandardise. Check IsError before using them.
                rtnStandardise.IsError = true;
                rtnStandardise.ValidationMessage = "";
                rtnStandardise.ErrorMessage = "ERROR : UNKNOWN ERROR IN COM Component";
                return rtnStandardise;
            }
        }


        /*************************/
        /* Credit card Validation */
        /*************************/
        #region "Credit card Validation"

        /// <summary>
        /// This function validates a credit card number of the given card type
        /// </summary>  
        public ICOMValidate ValidateCreditCard(string sCreditCardNumber, string sCardType, string sAccountNumber, string sUserName, string sGUID, string sIPAddress) 
        {
            // WS object
            dorveRioWS.Validation ws;
            // COM Object
            ICOMValidate result;
            // Web Service
            dorveRioWS.BankDetails eService;
            // The proxy takes the card number and card type as its first two arguments, followed
            // by sUserName, sGUID and sIPAddress in the same order as the account methods.
            try
            {
                // COM Object
                result = new COMValidate();
                // Web Service
                eService = new dorveRioWS.BankDetails();
                // Call Web Service
                ws = eService.ValidateCreditCard(sCreditCardNumber,sCardType,sUserName,sGUID,sIPAddress);
                // Get properties
                result.ErrorMessage = ws.ErrorMessage;
                // As with the account check, the reply's flag and messages are copied without
                // interpretation.
                result.IsError = ws.IsError;
                result.ValidationMessage = ws.ValidationMessage;
                // Return COM object
                return result;
            }
            catch (Exception)
            {
                // Unknown error, return main error
                ICOMValidate rtnValidation = new COMValidate();
                // Same fallback as ValidateAccount: a fresh COMValidate with IsError true, a blank
                // validation message and the fixed error text.
                rtnValidation.IsError = true;
                rtnValidation.ValidationMessage = "";
                rtnValidation.ErrorMessage = "ERROR : UNKNOWN ERROR IN COM Component";
                return rtnValidation;
            }
        }
        #endregion

        /************************/
        /* ENHANCED SERVICES    */
        /************************/
        #region "Enhanced Services"

        /// <summary>
        /// This function returns full branch details information for a sortcode
        /// </summary>  
        public ICOMBranchDetail BranchDetails(string sSortcode,  string sUserName, string sGUID, string sIPAddress) 
        {
            // WS object
            dorveRioWS.BranchDetail ws;
            // COM Object
            ICOMBranchDetail result;
            // Web Service
            dorveRioWS.BankDetails eService;
            // If any exception occurs, the partly filled result is dropped and a new object is
            // returned. A caller therefore never receives a mix of copied branch fields and
            // failure fields.
            try
            {
                // COM Object
                result = new COMBranchDetail();
                // Web Service
                eService = new dorveRioWS.BankDetails();
                // Call Web Service
                ws = eService.BranchDetails(sSortcode,sUserName,sGUID,sIPAddress);
                // Get properties
                    result.ValidationMessage = ws.ValidationMessage;
                    // All 85 fields are copied one by one with no loop or reflection. A
                    // field added to BranchDetail and ICOMBranchDetail must be added here and in
                    // ValidateAccountGetBranchDetails, or COM callers will see its default.
                    result.IsError = ws.IsError;
					result.ErrorMessage = ws.ErrorMessage;
					// The sorting code is passed through as the service returned it and is not
					// compared with sSortcode here.
					result.GENERALSortingCode = ws.GENERALSortingCode;
					result.GENERALBIC1 = ws.GENERALBIC1;
					result.GENERALBIC2 = ws.GENERALBIC2;
					result.GENERALSubBranchSuffix = ws.GENERALSubBranchSuffix;
					result.GENERALShortBranchTitle = ws.GENERALShortBranchTitle;
					result.GENERALShortNameOwningBank = ws.GENERALShortNameOwningBank;
					result.GENERALFullNameOwningBankLine1 = ws.GENERALFullNameOwningBankLine1;
					result.GENERALFullNameOwningBankLine2 = ws.GENERALFullNameOwningBankLine2;
					result.GENERALBankCodeOwningBank = ws.GENERALBankCodeOwningBank;
					result.GENERALNationalCentralBankCountryCode = ws.GENERALNationalCentralBankCountryCode;
					result.GENERALSupervisoryBody = ws.GENERALSupervisoryBody;
					result.GENERALDeletedDate = ws.GENERALDeletedDate;
					result.GENERALDateofLastChange = ws.GENERALDateofLastChange;
					result.GENERALPrintIndicator = ws.GENERALPrintIndicator;
					// The copy order follows the field order of BranchDetail, so the two lists can
					// be checked side by side.
					result.BACSStatus = ws.BACSStatus;
					result.BACSDateofLastChange = ws.BACSDateofLastChange;
					result.BACSDateClosedInBACSClearing = ws.BACSDateClosedInBACSClearing;
					result.BACSRedirectionFromFlag = ws.BACSRedirectionFromFlag;
					// The redirect target is copied as text only; no second lookup is made for the
					// sortcode it names.
					result.BACSRedirectToSortcode = ws.BACSRedirectToSortcode;
					result.BACSSettlementBank = ws.BACSSettlementBank;
					result.BACSSettlementSection = ws.BACSSettlementSection;
					result.BACSSettlementSubSection = ws.BACSSettlementSubSection;
					result.BACSHandlingBank = ws.BACSHandlingBank;
					result.BACSHandlingBankStream = ws.BACSHandlingBankStream;
					result.BACSAccountsNumberedFlag = ws.BACSAccountsNumberedFlag;
					result.BACSDDIVoucherFlag = ws.BACSDDIVoucherFlag;
					// Each disallowed-transaction field is a separate string with its own copy
					// line; nothing here combines them into a single flag.
					result.BACSTransactionsDisallowedDR = ws.BACSTransactionsDisallowedDR;
					result.BACSTransactionsDisallowedCR = ws.BACSTransactionsDisallowedCR;
					result.BACSTransactionsDisallowedCU = ws.BACSTransactionsDisallowedCU;
					result.BACSTransactionsDisallowedPR = ws.BACSTransactionsDisallowedPR;
					result.BACSTransactionsDisallowedBS = ws.BACSTransactionsDisallowedBS;
					result.BACSTransactionsDisallowedDV = ws.BACSTransactionsDisallowedDV;
					result.BACSTransactionsDisallowedAU = ws.BACSTransactionsDisallowedAU;
					result.BACSTransactionsDisallowedSpare1 = ws.BACSTransactionsDisallowedSpare1;
					result.BACSTransactionsDisallowedSpare2 = ws.BACSTransactionsDisallowedSpare2;
					result.BACSTransactionsDisallowedSpare3 = ws.BACSTransactionsDisallowedSpare3;
					result.BACSSpare1 = ws.BACSSpare1;
					// The CHAPS sterling group starts here and keeps the same order as its fields
					// in BranchDetail.
					result.CHAPSSTERLINGReturnIndicator = ws.CHAPSSTERLINGReturnIndicator;
					result.CHAPSSTERLINGStatus = ws.CHAPSSTERLINGStatus;
					result.CHAPSSTERLINGEffectiveDateOfLastChange = ws.CHAPSSTERLINGEffectiveDateOfLastChange;
					result.CHAPSSTERLINGDateClosed = ws.CHAPSSTERLINGDateClosed;
					result.CHAPSSTERLINGSettlementMember = ws.CHAPSSTERLINGSettlementMember;
					result.CHAPSSTERLINGRoutingBICField1 = ws.CHAPSSTERLINGRoutingBICField1;
					result.CHAPSSTERLINGRoutingBICField2 = ws.CHAPSSTERLINGRoutingBICField2;
					result.CHAPSEUROStatus = ws.CHAPSEUROStatus;
					result.CHAPSEUROEffectiveDateOfLastChange = ws.CHAPSEUROEffectiveDateOfLastChange;
					result.CHAPSEURODateClosed = ws.CHAPSEURODateClosed;
					result.CHAPSEURORoutingBICField1 = ws.CHAPSEURORoutingBICField1;
					result.CHAPSEURORoutingBICField2 = ws.CHAPSEURORoutingBICField2;
					result.CHAPSEUROSettlementMember = ws.CHAPSEUROSettlementMember;
					result.CHAPSEUROReturnIndicator = ws.CHAPSEUROReturnIndicator;
					result.CHAPSEUROSwiftData = ws.CHAPSEUROSwiftData;
					result.CHAPSEUROSpare1 = ws.CHAPSEUROSpare1;
					// The CCCC group is copied in declaration order, in the same way as the groups
					// before it.
					result.CCCCStatus = ws.CCCCStatus;
					result.CCCCeffectiveDateofLastChange = ws.CCCCeffectiveDateofLastChange;
					result.CCCCDateClosed = ws.CCCCDateClosed;
					result.CCCCSettlementBank = ws.CCCCSettlementBank;
					result.CCCCDebitAgencySortingCode = ws.CCCCDebitAgencySortingCode;
					result.CCCCReturnIndicator = ws.CCCCReturnIndicator;
					result.CCCCGBNIIndicator = ws.CCCCGBNIIndicator;
					// Address and telephone parts stay as separate strings; this component does
					// not join them into one address.
					result.PRINTBranchTypeIndicator = ws.PRINTBranchTypeIndicator;
					result.PRINTSortcodeOfMainBranch = ws.PRINTSortcodeOfMainBranch;
					result.PRINTMajorLocationName = ws.PRINTMajorLocationName;
					result.PRINTMinorLocationName = ws.PRINTMinorLocationName;
					result.PRINTBranchNameOrPlace = ws.PRINTBranchNameOrPlace;
					result.PRINTSecondEntryIndicator = ws.PRINTSecondEntryIndicator;
					result.PRINTBranchNameForSecondEntry = ws.PRINTBranchNameForSecondEntry;
					result.PRINTFullBranchTitlePart1 = ws.PRINTFullBranchTitlePart1;
					result.PRINTFullBranchTitlePart2 = ws.PRINTFullBranchTitlePart2;
					result.PRINTFullBranchTitlePart3 = ws.PRINTFullBranchTitlePart3;
					result.PRINTAddressLine1 = ws.PRINTAddressLine1;
					result.PRINTAddressLine2 = ws.PRINTAddressLine2;
					result.PRINTAddressLine3 = ws.PRINTAddressLine3;
					result.PRINTAddressLine4 = ws.PRINTAddressLine4;
					result.PRINTTown = ws.PRINTTown;
					result.PRINTCounty = ws.PRINTCounty;
					result.PRINTPostcodeField1 = ws.PRINTPostcodeField1;
					result.PRINTPostcodeField2 = ws.PRINTPostcodeField2;
					result.PRINTTelephoneArea = ws.PRINTTelephoneArea;
					result.PRINTTelephoneNumber = ws.PRINTTelephoneNumber;
					result.PRINTTelephone2Area = ws.PRINTTelephone2Area;
					// This is the last field of BranchDetail, so reaching it means every field
					// declared there has been copied.
					result.PRINTTelephone2Number = ws.PRINTTelephone2Number;
					// Return COM object
					return result;
            }
            catch (Exception)
            {
                // Unknown error, return main error
                ICOMBranchDetail rtnDetail = new COMBranchDetail();
                // Only the three outcome fields are set on failure; the branch fields of this new
                // object are left untouched.
                rtnDetail.IsError = true;
                rtnDetail.ValidationMessage = "";
                rtnDetail.ErrorMessage = "ERROR : UNKNOWN ERROR IN COM Component" ;
                return rtnDetail;
            }
        }
         
        /// <summary>
        /// Validates a sortcode and account and returns full branch details information
        /// </summary>  
        public ICOMBranchDetail ValidateAccountGetBranchDetails(string sSortcode, string sAccountNumber, string sUserName, string sGUID, string sIPAddress){
            // WS object
            dorveRioWS.BranchDetail ws;
            // COM Object
            ICOMBranchDetail result;
            // Web Service
            dorveRioWS.BankDetails eService;
            // One request returns both the account check outcome and the branch record, so both
            // share a single failure path and a single fallback.
            try
            {
                // COM Object
                result = new COMBranchDetail();
                // Web Service
                eService = new dorveRioWS.BankDetails();
                // Call Web Service
                ws = eService.ValidateAccountGetBranchDetails(sSortcode,sAccountNumber,sUserName,sGUID,sIPAddress);
                // Get properties
                result.ValidationMessage = ws.ValidationMessage;
                // This copy list must stay identical to the one in BranchDetails, because both
                // fill a COMBranchDetail from the same BranchDetail type.
                result.IsError = ws.IsError;
                result.ErrorMessage = ws.ErrorMessage;
                // From here on, the branch fields are copied in BranchDetail declaration order,
                // group by group, just as in BranchDetails.
                result.GENERALSortingCode = ws.GENERALSortingCode;
                result.GENERALBIC1 = ws.GENERALBIC1;
                result.GENERALBIC2 = ws.GENERALBIC2;
                result.GENERALSubBranchSuffix = ws.GENERALSubBranchSuffix;
                result.GENERALShortBranchTitle = ws.GENERALShortBranchTitle;
                result.GENERALShortNameOwningBank = ws.GENERALShortNameOwningBank;
                result.GENERALFullNameOwningBankLine1 = ws.GENERALFullNameOwningBankLine1;
                result.GENERALFullNameOwningBankLine2 = ws.GENERALFullNameOwningBankLine2;
                result.GENERALBankCodeOwningBank = ws.GENERALBankCodeOwningBank;
                result.GENERALNationalCentralBankCountryCode = ws.GENERALNationalCentralBankCountryCode;
                result.GENERALSupervisoryBody = ws.GENERALSupervisoryBody;
                result.GENERALDeletedDate = ws.GENERALDeletedDate;
                result.GENERALDateofLastChange = ws.GENERALDateofLastChange;
                result.GENERALPrintIndicator = ws.GENERALPrintIndicator;
                // The BACS group, including the disallowed-transaction strings, is copied
                // unchanged.
                result.BACSStatus = ws.BACSStatus;
                result.BACSDateofLastChange = ws.BACSDateofLastChange;
                result.BACSDateClosedInBACSClearing = ws.BACSDateClosedInBACSClearing;
                result.BACSRedirectionFromFlag = ws.BACSRedirectionFromFlag;
                result.BACSRedirectToSortcode = ws.BACSRedirectToSortcode;
                result.BACSSettlementBank = ws.BACSSettlementBank;
                result.BACSSettlementSection = ws.BACSSettlementSection;
                result.BACSSettlementSubSection = ws.BACSSettlementSubSection;
                result.BACSHandlingBank = ws.BACSHandlingBank;
                result.BACSHandlingBankStream = ws.BACSHandlingBankStream;
                result.BACSAccountsNumberedFlag = ws.BACSAccountsNumberedFlag;
                result.BACSDDIVoucherFlag = ws.BACSDDIVoucherFlag;
                result.BACSTransactionsDisallowedDR = ws.BACSTransactionsDisallowedDR;
                result.BACSTransactionsDisallowedCR = ws.BACSTransactionsDisallowedCR;
                result.BACSTransactionsDisallowedCU = ws.BACSTransactionsDisallowedCU;
                result.BACSTransactionsDisallowedPR = ws.BACSTransactionsDisallowedPR;
                result.BACSTransactionsDisallowedBS = ws.BACSTransactionsDisallowedBS;
                result.BACSTransactionsDisallowedDV = ws.BACSTransactionsDisallowedDV;
                result.BACSTransactionsDisallowedAU = ws.BACSTransactionsDisallowedAU;
                result.BACSTransactionsDisallowedSpare1 = ws.BACSTransactionsDisallowedSpare1;
                result.BACSTransactionsDisallowedSpare2 = ws.BACSTransactionsDisallowedSpare2;
                result.BACSTransactionsDisallowedSpare3 = ws.BACSTransactionsDisallowedSpare3;
                result.BACSSpare1 = ws.BACSSpare1;
                result.CHAPSSTERLINGReturnIndicator = ws.CHAPSSTERLINGReturnIndicator;
                result.CHAPSSTERLINGStatus = ws.CHAPSSTERLINGStatus;
                result.CHAPSSTERLINGEffectiveDateOfLastChange = ws.CHAPSSTERLINGEffectiveDateOfLastChange;
                result.CHAPSSTERLINGDateClosed = ws.CHAPSSTERLINGDateClosed;
                result.CHAPSSTERLINGSettlementMember = ws.CHAPSSTERLINGSettlementMember;
                result.CHAPSSTERLINGRoutingBICField1 = ws.CHAPSSTERLINGRoutingBICField1;
                result.CHAPSSTERLINGRoutingBICField2 = ws.CHAPSSTERLINGRoutingBICField2;
                result.CHAPSEUROStatus = ws.CHAPSEUROStatus;
                result.CHAPSEUROEffectiveDateOfLastChange = ws.CHAPSEUROEffectiveDateOfLastChange;
                result.CHAPSEURODateClosed = ws.CHAPSEURODateClosed;
                result.CHAPSEURORoutingBICField1 = ws.CHAPSEURORoutingBICField1;
                result.CHAPSEURORoutingBICField2 = ws.CHAPSEURORoutingBICField2;
                result.CHAPSEUROSettlementMember = ws.CHAPSEUROSettlementMember;
                result.CHAPSEUROReturnIndicator = ws.CHAPSEUROReturnIndicator;
                result.CHAPSEUROSwiftData = ws.CHAPSEUROSwiftData;
                result.CHAPSEUROSpare1 = ws.CHAPSEUROSpare1;
                result.CCCCStatus = ws.CCCCStatus;
                result.CCCCeffectiveDateofLastChange = ws.CCCCeffectiveDateofLastChange;
                result.CCCCDateClosed = ws.CCCCDateClosed;
                result.CCCCSettlementBank = ws.CCCCSettlementBank;
                result.CCCCDebitAgencySortingCode = ws.CCCCDebitAgencySortingCode;
                result.CCCCReturnIndicator = ws.CCCCReturnIndicator;
                result.CCCCGBNIIndicator = ws.CCCCGBNIIndicator;
                // The PRINT group carries the branch name, address and telephone parts as separate
                // strings.
                result.PRINTBranchTypeIndicator = ws.PRINTBranchTypeIndicator;
                result.PRINTSortcodeOfMainBranch = ws.PRINTSortcodeOfMainBranch;
                result.PRINTMajorLocationName = ws.PRINTMajorLocationName;
                result.PRINTMinorLocationName = ws.PRINTMinorLocationName;
                result.PRINTBranchNameOrPlace = ws.PRINTBranchNameOrPlace;
                result.PRINTSecondEntryIndicator = ws.PRINTSecondEntryIndicator;
                result.PRINTBranchNameForSecondEntry = ws.PRINTBranchNameForSecondEntry;
                result.PRINTFullBranchTitlePart1 = ws.PRINTFullBranchTitlePart1;
                result.PRINTFullBranchTitlePart2 = ws.PRINTFullBranchTitlePart2;
                result.PRINTFullBranchTitlePart3 = ws.PRINTFullBranchTitlePart3;
                result.PRINTAddressLine1 = ws.PRINTAddressLine1;
                result.PRINTAddressLine2 = ws.PRINTAddressLine2;
                result.PRINTAddressLine3 = ws.PRINTAddressLine3;
                result.PRINTAddressLine4 = ws.PRINTAddressLine4;
                result.PRINTTown = ws.PRINTTown;
                result.PRINTCounty = ws.PRINTCounty;
                result.PRINTPostcodeField1 = ws.PRINTPostcodeField1;
                result.PRINTPostcodeField2 = ws.PRINTPostcodeField2;
                result.PRINTTelephoneArea = ws.PRINTTelephoneArea;
                result.PRINTTelephoneNumber = ws.PRINTTelephoneNumber;
                result.PRINTTelephone2Area = ws.PRINTTelephone2Area;
                // Nothing after this line changes result, so returning it hands the COM caller the
                // complete reply.
                result.PRINTTelephone2Number = ws.PRINTTelephone2Number;
                // Return COM object
                return result;
            }
            catch (Exception)
            {
                // Unknown error, return main error
                ICOMBranchDetail rtnDetail = new COMBranchDetail();
                // Same fallback as BranchDetails: a new object with only IsError,
                // ValidationMessage and ErrorMessage set, and the exception dropped.
                rtnDetail.IsError = true;
                rtnDetail.ValidationMessage = "";
                // A caller receives this same text whether the account check or the branch lookup
                // failed.
                rtnDetail.ErrorMessage = "ERROR : UNKNOWN ERROR IN COM Component";
                return rtnDetail;
            }
		}

        #endregion
    }

    #endregion
}
