/*
 * Carries a pass or fail validation result to COM callers as a flag and two messages behind plain
 * read-write properties. COMBankDetails fills one on each ValidateAccount or ValidateCreditCard
 * call.
 */
namespace solteZa
{
    public class COMValidate : ICOMValidate
    {
        protected bool _IsError = false;
        protected string _ErrorMessage = "";
        protected string _ValidationMessage = "";                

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

    }
}
