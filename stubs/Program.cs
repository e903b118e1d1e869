// A stand-in of the dorveRio bank-details web service, so that COMBankDetails can run and be
// tested here. It answers the SOAP 1.1 requests of the proxy's five operations on the
// HttpListener prefix given as its argument, and computes every answer from the request and the
// fictional branches in branches.xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using solteZa.dorveRioWS;

namespace solteZa.dorveRioStub {
    public static class Program {
        const string Ns = "https://ws.dorverio.com";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// Weights of the modulus 11 check over the 14 digits of sort code and account number.
        /// </summary>
        static readonly int[] Weights = { 7, 6, 5, 4, 3, 2, 7, 6, 5, 4, 3, 2, 7, 6 };

        /// <summary>
        /// The digits, prefixes and lengths that a number of each card type must have.
        /// </summary>
        static readonly Dictionary<string, Regex> CardTypes = new Dictionary<string, Regex> {
            { "VISA", new Regex("^4([0-9]{12}|[0-9]{15}|[0-9]{18})$") },
            { "MASTERCARD", new Regex("^(5[1-5][0-9]{2}|222[1-9]|22[3-9][0-9]|2[3-6][0-9]{2}|27[01][0-9]|2720)[0-9]{12}$") },
            { "AMEX", new Regex("^3[47][0-9]{13}$") },
        };

        static Dictionary<string, BranchDetail> branches;

        public static void Main(string[] args) {
            using (Stream data = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "branches.xml"))) {
                branches = ((BranchDetail[])new XmlSerializer(typeof(BranchDetail[]), Ns).Deserialize(data)).ToDictionary(b => b.GENERALSortingCode);
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            Console.WriteLine("dorveRio stand-in listening on " + args[0]);
            while (true) {
                HttpListenerContext context = listener.GetContext();
                try {
                    Answer(context);
                } catch (Exception e) {
                    Console.Error.WriteLine(e.Message);
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
            }
        }

        /// <summary>
        /// Reads the operation from the SOAP Body and its parameters from the operation's children,
        /// and writes {Op}Response holding {Op}Result.
        /// </summary>
        static void Answer(HttpListenerContext context) {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlElement operation = request.GetElementsByTagName("Body", SoapNs)[0].ChildNodes.OfType<XmlElement>().First();
            Func<string, string> arg = name => operation[name, Ns] == null ? "" : operation[name, Ns].InnerText;
            object result;
            switch (operation.LocalName) {
                case "ValidateAccount": result = ValidateAccount(arg("sSortcode"), arg("sAccountNumber")); break;
                case "StandardiseAccount": result = StandardiseAccount(arg("sSortcode"), arg("sAccountNumber")); break;
                case "ValidateCreditCard": result = ValidateCreditCard(arg("sCreditCardNumber"), arg("sCardType")); break;
                case "BranchDetails": result = BranchDetails(arg("sSortcode")); break;
                case "ValidateAccountGetBranchDetails": result = ValidateAccountGetBranchDetails(arg("sSortcode"), arg("sAccountNumber")); break;
                default: throw new ArgumentException("unknown operation " + operation.LocalName);
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) })) {
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                writer.WriteStartElement("soap", "Body", SoapNs);
                writer.WriteStartElement(operation.LocalName + "Response", Ns);
                new XmlSerializer(result.GetType(), new XmlRootAttribute(operation.LocalName + "Result") { Namespace = Ns }).Serialize(writer, result);
                writer.WriteEndDocument();
            }
            context.Response.Close();
        }

        static Validation ValidateAccount(string sSortcode, string sAccountNumber) {
            Standardise standardise = StandardiseAccount(sSortcode, sAccountNumber);
            return new Validation { IsError = standardise.IsError, ErrorMessage = standardise.ErrorMessage, ValidationMessage = standardise.ValidationMessage };
        }

        static Standardise StandardiseAccount(string sSortcode, string sAccountNumber) {
            string error = StandardisePair(ref sSortcode, ref sAccountNumber);
            if (error != null) {
                return new Standardise { IsError = true, ErrorMessage = error };
            }
            return new Standardise { ValidationMessage = Verdict(sSortcode, sAccountNumber), StandardisedSortcode = sSortcode, StandardisedAccountNumber = sAccountNumber };
        }

        static Validation ValidateCreditCard(string sCreditCardNumber, string sCardType) {
            Regex cardType;
            if (!CardTypes.TryGetValue(sCardType.ToUpperInvariant(), out cardType)) {
                return new Validation { IsError = true, ErrorMessage = "Unknown card type " + sCardType };
            }
            string number = Plain(sCreditCardNumber);
            return new Validation { ValidationMessage = cardType.IsMatch(number) && Luhn(number) ? "VALID" : "INVALID" };
        }

        static BranchDetail BranchDetails(string sSortcode) {
            sSortcode = Plain(sSortcode);
            return Branch(IsDigits(sSortcode, 6, 6) ? null : SortcodeError, sSortcode, "VALID");
        }

        static BranchDetail ValidateAccountGetBranchDetails(string sSortcode, string sAccountNumber) {
            string error = StandardisePair(ref sSortcode, ref sAccountNumber);
            return Branch(error, sSortcode, error == null ? Verdict(sSortcode, sAccountNumber) : null);
        }

        /// <summary>
        /// The held record of a standardised sort code with ValidationMessage set, or an error
        /// result when there is an error or the sort code isn't held.
        /// </summary>
        static BranchDetail Branch(string error, string sortcode, string validationMessage) {
            BranchDetail branch = null;
            if (error == null && !branches.TryGetValue(sortcode, out branch)) {
                error = "Sortcode " + sortcode + " not found";
            }
            if (error != null) {
                return new BranchDetail { IsError = true, ErrorMessage = error };
            }
            branch.ValidationMessage = validationMessage;
            return branch;
        }

        const string SortcodeError = "Sortcode must be 6 digits";

        /// <summary>
        /// Standardises a sort code and account number in place; returns the error when either
        /// doesn't have the digits it must, else null.
        /// </summary>
        static string StandardisePair(ref string sortcode, ref string account) {
            sortcode = Plain(sortcode);
            account = Plain(account);
            if (!IsDigits(sortcode, 6, 6)) {
                return SortcodeError;
            }
            if (!IsDigits(account, 6, 10)) {
                return "Account number must be 6 to 10 digits";
            }
            if (account.Length == 9) {
                sortcode = sortcode.Substring(0, 5) + account[0];
                account = account.Substring(1);
            } else if (account.Length == 10) {
                account = account.Substring(2);
            } else {
                account = account.PadLeft(8, '0');
            }
            return null;
        }

        /// <summary>
        /// The account check of a standardised pair: a held sort code and the modulus 11 check.
        /// </summary>
        static string Verdict(string sortcode, string account) {
            string digits = sortcode + account;
            int sum = 0;
            for (int i = 0; i < Weights.Length; i++) {
                sum += (digits[i] - '0') * Weights[i];
            }
            return branches.ContainsKey(sortcode) && sum % 11 == 0 ? "VALID" : "INVALID";
        }

        static bool Luhn(string number) {
            int sum = 0;
            for (int i = 0; i < number.Length; i++) {
                int digit = number[number.Length - 1 - i] - '0';
                if (i % 2 == 1) {
                    digit = digit * 2 > 9 ? digit * 2 - 9 : digit * 2;
                }
                sum += digit;
            }
            return sum % 10 == 0;
        }

        static string Plain(string value) {
            return value.Replace(" ", "").Replace("-", "");
        }

        static bool IsDigits(string value, int min, int max) {
            return value.Length >= min && value.Length <= max && value.All(c => c >= '0' && c <= '9');
        }
    }
}
