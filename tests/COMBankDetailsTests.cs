using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using solteZa.dorveRioWS;
using Xunit;

namespace solteZa.Tests {
    /// <summary>
    /// Starts the dorveRio stand-in from stubs/ on a free loopback port, and ends it by its id.
    /// </summary>
    public sealed class StandIn : IDisposable {
        /// <summary>
        /// Only the id is kept; Dispose looks the process up again by it.
        /// </summary>
        readonly int id;

        public StandIn() {
            Url = "http://127.0.0.1:" + FreePort() + "/";
            // Runs DorveRioStub.exe under mono with the URL as its listener prefix, quoting the
            // path so that spaces survive. Output is redirected so that the constructor can wait
            // for the first line.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DorveRioStub.exe") + "\" " + Url) {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            Process process = Process.Start(start);
            id = process.Id;
            // Its first line says that it listens.
            process.StandardOutput.ReadLine();
        }

        public string Url { get; private set; }

        public static int FreePort() {
            // Port 0 lets the system pick any free loopback port, which is read from LocalEndpoint
            // before the listener is released.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose() {
            Process.GetProcessById(id).Kill();
        }
    }

    /// <summary>
    /// One class, so that no two tests change DORVERIO_URL at once; each starts pointed at the stand-in.
    /// </summary>
    public class COMBankDetailsTests : IClassFixture<StandIn> {
        const string UnknownError = "ERROR : UNKNOWN ERROR IN COM Component";
        readonly COMBankDetails bank = new COMBankDetails();

        /// <summary>
        /// xUnit builds a new instance for each test, so this resets the URL even after the
        /// unreachable-service test changes it.
        /// </summary>
        public COMBankDetailsTests(StandIn standIn) {
            Environment.SetEnvironmentVariable("DORVERIO_URL", standIn.Url + "bankdetails.asmx");
        }

        [Fact]
        public void ValidateAccountPassesAValidPair() {
            // Plain turns 99-12-30 into 991230. The weighted digits of 99123041702389 sum to 330,
            // which is 11 × 30, so the modulus 11 check passes.
            ICOMValidate result = bank.ValidateAccount("99-12-30", "41702389", "user", "guid", "127.0.0.1");
            Assert.False(result.IsError);
            Assert.Equal("VALID", result.ValidationMessage);
        }

        [Fact]
        public void StandardiseAccountReturnsTheStandardisedPair() {
            // With 10 digits, StandardisePair drops the first two, leaving 41702389 and the same
            // pair as above.
            ICOMStandardise result = bank.StandardiseAccount("991230", "1541702389", "user", "guid", "127.0.0.1");
            Assert.False(result.IsError);
            Assert.Equal("VALID", result.ValidationMessage);
            Assert.Equal("991230", result.StandardisedSortcode);
            Assert.Equal("41702389", result.StandardisedAccountNumber);
        }

        [Fact]
        public void ValidateCreditCardPassesAValidCardOfItsType() {
            // 4111111111111111 matches the VISA pattern. In Luhn, the seven doubled 1s give 14,
            // the leading 4 doubles to 8, and the eight undoubled 1s add 8, for 30, a multiple of
            // 10.
            ICOMValidate result = bank.ValidateCreditCard("4111111111111111", "VISA", "", "user", "guid", "127.0.0.1");
            Assert.False(result.IsError);
            Assert.Equal("VALID", result.ValidationMessage);
        }

        [Fact]
        public void BranchDetailsCopiesEveryField() {
            AssertSameRecord(new BankDetails().BranchDetails("991230", "user", "guid", "127.0.0.1"),
                bank.BranchDetails("991230", "user", "guid", "127.0.0.1"));
        }

        [Fact]
        public void ValidateAccountGetBranchDetailsCopiesEveryField() {
            AssertSameRecord(new BankDetails().ValidateAccountGetBranchDetails("991230", "41702389", "user", "guid", "127.0.0.1"),
                bank.ValidateAccountGetBranchDetails("991230", "41702389", "user", "guid", "127.0.0.1"));
        }

        static void AssertSameRecord(BranchDetail expected, ICOMBranchDetail actual) {
            // Needing VALID keeps two matching error records from passing as equal.
            Assert.Equal("VALID", expected.ValidationMessage);
            foreach (var property in typeof(ICOMBranchDetail).GetProperties()) {
                // Properties are matched to fields by name. A property with no same-named field
                // makes GetField return null, and the GetValue call then throws.
                Assert.Equal(typeof(BranchDetail).GetField(property.Name).GetValue(expected), property.GetValue(actual));
            }
        }

        [Fact]
        public void ProxyBeginEndValidateAccount() {
            BankDetails proxy = new BankDetails();
            // There is no callback or state; EndValidateAccount waits for the reply.
            IAsyncResult pending = proxy.BeginValidateAccount("991230", "41702389", "user", "guid", "127.0.0.1", null, null);
            Validation result = proxy.EndValidateAccount(pending);
            Assert.False(result.IsError);
            Assert.Equal("VALID", result.ValidationMessage);
        }

        [Fact]
        public void ServiceErrorsComeThrough() {
            const string message = "Sortcode must be 6 digits";
            // 99123 has five digits, so every path fails the six-digit check with the same
            // message.
            ICOMValidate validate = bank.ValidateAccount("99123", "41702389", "user", "guid", "127.0.0.1");
            ICOMStandardise standardise = bank.StandardiseAccount("99123", "41702389", "user", "guid", "127.0.0.1");
            ICOMBranchDetail branch = bank.BranchDetails("99123", "user", "guid", "127.0.0.1");
            ICOMBranchDetail validateBranch = bank.ValidateAccountGetBranchDetails("99123", "41702389", "user", "guid", "127.0.0.1");
            Assert.True(validate.IsError && standardise.IsError && branch.IsError && validateBranch.IsError);
            Assert.Equal(new[] { message, message, message, message },
                new[] { validate.ErrorMessage, standardise.ErrorMessage, branch.ErrorMessage, validateBranch.ErrorMessage });
        }

        [Fact]
        public void UnreachableServiceGivesTheUnknownError() {
            // The port has just been released, so no service answers there.
            Environment.SetEnvironmentVariable("DORVERIO_URL", "http://127.0.0.1:" + StandIn.FreePort() + "/bankdetails.asmx");
            var results = new[] {
                Status(bank.ValidateAccount("991230", "41702389", "user", "guid", "127.0.0.1")),
                Status(bank.StandardiseAccount("991230", "41702389", "user", "guid", "127.0.0.1")),
                Status(bank.ValidateCreditCard("4111111111111111", "VISA", "", "user", "guid", "127.0.0.1")),
                Status(bank.BranchDetails("991230", "user", "guid", "127.0.0.1")),
                Status(bank.ValidateAccountGetBranchDetails("991230", "41702389", "user", "guid", "127.0.0.1")),
            };
            // The expected result has IsError true, an empty ValidationMessage and the fixed
            // message.
            Assert.All(results, status => Assert.Equal(Tuple.Create(true, "", UnknownError), status));
        }

        static Tuple<bool, string, string> Status(dynamic result) {
            // Dynamic lets one helper read the same three members from the three different result
            // interfaces.
            return Tuple.Create((bool)result.IsError, (string)result.ValidationMessage, (string)result.ErrorMessage);
        }
    }
}
