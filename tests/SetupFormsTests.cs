// The setup forms: connections, Peppol parameters, refusal reasons and the two log forms.
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Peppol.Tests
{
    /// <summary>
    /// Drives the setup forms through OpenForm: each test sets field values as a user would,
    /// presses OK, and then reads the saved rows back with Rows or the tables' find methods. The
    /// connection tests also ask the still-open form which field groups it left editable for the
    /// chosen connector type. The log test inserts rows directly and checks that each log form
    /// lists them.
    /// </summary>
    public class SetupFormsTests : HostTest
    {
        [Fact]
        public void ConnectionFormTakesDefaultsEnablesTheChosenGroupAndSaves()
        {
            FormRun form = OpenForm("TALDETORConnection", create: true, sets: new[] { "ConnectionId=BQ1", "ConnectorType=Banqup" }, ok: true);

            // Only ConnectionId and ConnectorType were set, so the page size, retry count and
            // retry seconds checked below are the values a new record takes by itself.
            var saved = (TALDETORConnection)Assert.Single(Rows("TALDETORConnection", "ConnectionId=BQ1"));
            Assert.Equal(TALDETORConnectorTypes.Banqup, saved.ConnectorType);
            Assert.Equal(20L, saved.FlowinRequestPageSize);
            Assert.Equal(5, saved.FlowinErrorRetryCount);
            Assert.Equal(1L, saved.FlowinErrorRetrySeconds);
            // The form stays open after OK, so its data source can still report which fields are
            // editable: only the group that matches the chosen connector type.
            FormDataSource ds = form.dataSource();
            Assert.True(ds.fieldByName("BanqupApiUrl").allowEdit());
            Assert.False(ds.fieldByName("FlowinApiUrl").allowEdit());
            Assert.False(ds.fieldByName("SmartLinkApiUrl").allowEdit());
        }

        [Fact]
        public void ConnectionWithoutConnectorTypeIsRefused()
        {
            // With no connector type the save is refused, so no row is written and a warning
            // naming ConnectorType is logged.
            OpenForm("TALDETORConnection", create: true, sets: new[] { "ConnectionId=NONE" }, ok: true);

            Assert.Empty(Rows("TALDETORConnection"));
            Assert.Contains(Infolog.Lines, l => l.Type == ExceptionType.Warning && l.Text == "@SYS84753 (ConnectorType)");
        }

        [Fact]
        public void ChangingTheConnectorTypeOfASavedConnectionSwitchesTheGroups()
        {
            OpenForm("TALDETORConnection", create: true, sets: new[] { "ConnectionId=C1", "ConnectorType=Banqup" }, ok: true);

            // Reopens the saved row instead of creating one, so this covers changing the type of
            // an existing record: the editable groups must switch and the new type must be stored.
            FormRun form = OpenForm("TALDETORConnection", Rows("TALDETORConnection", "ConnectionId=C1")[0], sets: new[] { "ConnectorType=IbanityFlowin" }, ok: true);

            Assert.True(form.dataSource().fieldByName("FlowinClientId").allowEdit());
            Assert.False(form.dataSource().fieldByName("BanqupClientId").allowEdit());
            Assert.Equal(TALDETORConnectorTypes.IbanityFlowin, ((TALDETORConnection)Rows("TALDETORConnection", "ConnectionId=C1")[0]).ConnectorType);
        }

        [Fact]
        public void ParametersFormCreatesTheRecordThroughFindAndSavesEdits()
        {
            // There is no create flag here, so the form itself must bring the parameters record
            // into being through find. After the edit exactly one row exists, and fields that were
            // not touched keep their defaults, such as the wait of 1000.
            OpenForm("TALDETORPeppolParameters", sets: new[] { "CustomerSearchThrottleRequestCount=7" }, ok: true);

            TALDETORPeppolParameters parameters = TALDETORPeppolParameters.find();
            Assert.Equal(7, parameters.CustomerSearchThrottleRequestCount);
            Assert.Equal(1000, parameters.CustomerSearchThrottleRequestWait);
            Assert.Single(Rows("TALDETORPeppolParameters"));
        }

        [Fact]
        public void RefusalReasonsAreAddedEditedAndFound()
        {
            OpenForm("DLWPCEInvoiceRefusalReasonCode", create: true, sets: new[] { "ReasonCode=R1", "Description=Wrong amount" }, ok: true);
            // Edits the row written by the first call; the form name lacks the final s of the
            // table DLWPCEInvoiceRefusalReasonCodes.
            OpenForm("DLWPCEInvoiceRefusalReasonCode", Rows("DLWPCEInvoiceRefusalReasonCodes", "ReasonCode=R1")[0], sets: new[] { "CommentMandatory=Yes" }, ok: true);

            DLWPCEInvoiceRefusalReasonCodes reason = DLWPCEInvoiceRefusalReasonCodes.find("R1");
            Assert.Equal("Wrong amount", reason.Description);
            Assert.Equal(NoYes.Yes, reason.CommentMandatory);
        }

        [Fact]
        public void LogFormsListTheirRows()
        {
            // The rows are inserted directly, not through a form, so the assertions only test that
            // each log form's data source lists what is in its table.
            new TALDETORCustomerSearchLog { CustAccount = "C001", ParticipantId = "0208:0123456789" }.Insert();
            new TALDETORDocumentStatusHistory { DocumentID = "D1", DocumentStatusCode = "SENT" }.Insert();

            Assert.Single(OpenForm("TALDETORCustomerSearchLog").dataSource().Rows);
            Assert.Single(OpenForm("TALDETORDocumentStatusHistory").dataSource().Rows);
        }
    }
}
