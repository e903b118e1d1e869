/*
 * Holds the outcome of one account standardisation for COM callers: an error flag, error and
 * validation messages, and the standardised sortcode and account number, each behind a read-write
 * property over a protected field. COMBankDetails.StandardiseAccount fills it from the web service
 * reply, or sets only the error fields when the call fails.
 */
namespace solteZa {
    public class COMStandardise : ICOMStandardise
    {
       
        protected bool _IsError = false;
        protected string _ErrorMessage = "";
        protected string _ValidationMessage = "";            
        /// <summary>
        /// Both standardised values start as empty strings. They keep that value when the failure
        /// path in COMBankDetails.StandardiseAccount returns this object without setting them.
        /// </summary>
        protected string _StandardisedAccountNumber = "";
        protected string _StandardisedSortcode = "";


        public string ValidationMessage
        {
            get
            {
                return _ValidationMessage;
            }
            set
            {
                _ValidationMessage = value;
            }
        }

        public bool IsError
        {
            get
            {
                return _IsError;
            }
            set
            {
                _IsError = value;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return _ErrorMessage;
            }
            set
            {
                _ErrorMessage = value;
            }
        }

        public string StandardisedAccountNumber
        {
            get
            {
                return _StandardisedAccountNumber;
            }
            set
            {
                _StandardisedAccountNumber = value;
            }
        }

        public string StandardisedSortcode
        {
            get
            {
                return _StandardisedSortcode;
            }
            set
            {
                _StandardisedSortcode = value;
            }
        }

    }
}
