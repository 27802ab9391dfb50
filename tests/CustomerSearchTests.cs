// The customer Peppol directory search, run from its menu item against the replacement directory.
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Peppol.Tests
{
    /// <summary>
    /// Runs the customer directory search through TALDETORCustomerSearchController against the
    /// services from StartServices and checks which customers get EInvoice set. Customer seeds one
    /// party with a primary location, a scheme rule and a registration. Parameters writes the
    /// directory URL and the throttle values the controller reads. Each test then passes the search
    /// either a customer range, a caller record or nothing. It checks the EInvoice flags, the
    /// TALDETORCustomerSearchLog rows and the infolog.
    /// </summary>
    public class CustomerSearchTests : HostTest
    {
        /// <summary>
        /// Shared empty arguments for RunClass when a test gives no caller records, no values or no
        /// ranges.
        /// </summary>
        private static readonly List<Common> None = new List<Common>();
        private static readonly List<KeyValuePair<string, string>> NoValues = new List<KeyValuePair<string, string>>();

        /// <summary>A customer with one primary registration under a scheme rule.</summary>
        private static void Customer(string account, long party, string registration, string scheme, int useCountryCode)
        {
            // The location and the rule are inserted first because the registration refers to both
            // by RecId, and the customer reaches it only through the party's primary location.
            long location = Insert("DirPartyLocation", ("Party", party), ("IsPrimary", NoYes.Yes)).RecId;
            // The rule holds the electronic address scheme and whether the country code stays in
            // the participant id; 0 drops it and 1 keeps it.
            long rule = Insert("TaxRegistrationTypeApplicabilityRule", ("TALDETORElectronicAddressScheme", scheme), ("TALDETORUseCountryCode", useCountryCode)).RecId;
            Insert("TaxRegistration", ("RegistrationNumber", registration), ("DirPartyLocation", location), ("TaxRegistrationTypeApplicabilityRule", rule));
            Insert("CustTable", ("AccountNum", account), ("Party", party));
        }

        private static void Parameters(string url, int count, int wait)
        {
            // find(true) selects the single parameter record for update, so doUpdate writes these
            // values back to it.
            TALDETORPeppolParameters parameters = TALDETORPeppolParameters.find(true);
            parameters.PeppolDirectoryURL = url;
            parameters.EInvoiceAttachment = NoYes.Yes;
            parameters.CustomerSearchThrottleRequestCount = count;
            parameters.CustomerSearchThrottleRequestWait = wait;
            parameters.doUpdate();
        }

        [Fact]
        public void SearchMarksCustomersFoundInTheDirectoryAndLogsChangesOnce()
        {
            using var services = StartServices();
            Parameters(services.DirectoryUrl, 0, 0);
            // With TALDETORUseCountryCode 0, the country prefix, spaces and dots are removed from
            // "BE 0123.456.789", which gives the participant id 0208:0123456789 checked below.
            Customer("C001", 501, "BE 0123.456.789", "0208", 0);
            // With 1 the country code is kept and lowercased, which gives 9925:be0555666777.
            Customer("C002", 502, "BE0555666777", "9925", 1);
            Customer("C003", 503, "BE0999888777", "0208", 0);

            // Pairs splits at the first '=', so the range is CustTable.AccountNum with the value
            // C001..C002, and C003 stays outside it.
            Start.RunClass("TALDETORCustomerSearchController", None, NoValues, Pairs("CustTable.AccountNum=C001..C002"));
            // The second run over the same range must not add log rows, so only two log rows are
            // expected below.
            Start.RunClass("TALDETORCustomerSearchController", None, NoValues, Pairs("CustTable.AccountNum=C001..C002"));

            Assert.True(CustTable.find("C001").EInvoice);
            Assert.True(CustTable.find("C002").EInvoice);
            // C003 was never searched, so its EInvoiceAttachment keeps the default No.
            Assert.Equal(NoYes.No, CustTable.find("C003").EInvoiceAttachment);
            var logs = Rows("TALDETORCustomerSearchLog").Cast<TALDETORCustomerSearchLog>().OrderBy(l => l.CustAccount).ToList();
            Assert.Equal(new[] { "0208:0123456789", "9925:be0555666777" }, logs.Select(l => l.ParticipantId));
            Assert.All(logs, l => Assert.Equal(NoYes.Yes, l.Match));
            // The last infolog line comes from the second run and reports two customers.
            Assert.Equal("Info: @TALDETOR:TALDETOR0147 (2)", Infolog.Lines.Last().ToString());
        }

        [Fact]
        public void SearchFromOneCustomerRecordChecksOnlyThatCustomer()
        {
            using var services = StartServices();
            Parameters(services.DirectoryUrl, 0, 0);
            Customer("C001", 501, "BE0123456789", "0208", 0);
            Customer("C002", 502, "BE0987654321", "0208", 0);

            // The C002 record is given as the caller record, so the search covers only that
            // customer and ignores C001 even though both could be found.
            Start.RunClass("TALDETORCustomerSearchController", Rows("CustTable", "AccountNum=C002"), NoValues, NoValues);

            Assert.False(CustTable.find("C001").EInvoice);
            Assert.True(CustTable.find("C002").EInvoice);
        }

        [Fact]
        public void RegistrationKeepsItsCountryCodeOnlyWhenTheRuleSaysSo()
        {
            using var services = StartServices();
            Parameters(services.DirectoryUrl, 0, 0);
            // Without the country code the id becomes 9925:0555666777, which does not match, so
            // C001 stays unmarked.
            Customer("C001", 501, "BE 0555.666.777", "9925", 0);
            // The same number with the country code kept is found, and the leading "TVA " text
            // does not stop the match.
            Customer("C002", 502, "TVA BE0555666777", "9925", 1);

            Start.RunClass("TALDETORCustomerSearchController", None, NoValues, NoValues);

            Assert.False(CustTable.find("C001").EInvoice);
            Assert.True(CustTable.find("C002").EInvoice);
        }

        [Fact]
        public void AnErrorStatusIsReportedPerCustomerAndTheRunGoesOn()
        {
            using var services = StartServices();
            // The path does not exist, so every directory request returns Not Found.
            Parameters(services.BaseUrl + "/nowhere", 0, 0);
            Customer("C001", 501, "BE0123456789", "0208", 0);
            Customer("C002", 502, "BE0987654321", "0208", 0);

            Start.RunClass("TALDETORCustomerSearchController", None, NoValues, NoValues);

            // Each of the two customers gets its own error line, which shows that one failed
            // request does not end the run. No log row is written for a failed request.
            Assert.Equal(2, Infolog.Lines.Count(l => l.Type == ExceptionType.Error && l.Text.Contains("@TALDETOR:TALDETOR0131 (Not Found")));
            Assert.Empty(Rows("TALDETORCustomerSearchLog"));
        }

        [Fact]
        public void EveryThirdRequestWaitsWhenTheThrottleAllowsTwo()
        {
            using var services = StartServices();
            // The throttle allows two requests and then waits 400 ms.
            Parameters(services.DirectoryUrl, 2, 400);
            Customer("C001", 501, "BE0123456789", "0208", 0);
            Customer("C002", 502, "BE0987654321", "0208", 0);
            Customer("C003", 503, "BE0111222333", "0208", 0);

            var clock = Stopwatch.StartNew();
            Start.RunClass("TALDETORCustomerSearchController", None, NoValues, NoValues);

            // Three customers mean a third request, so the run must take at least the 400 ms wait.
            Assert.True(clock.ElapsedMilliseconds >= 400);
            Assert.Equal("Info: @TALDETOR:TALDETOR0147 (3)", Infolog.Lines.Last().ToString());
        }
    }
}
