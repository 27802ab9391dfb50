// Electronic Reporting: the Flowin destination setting on ERFormatDestinationSettings, an ER run
// through it, the run jobs of one invoice, and the ER model mapping lookup on vendor parameters.
using System.IO;
using System.Linq;
using System.Text;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Peppol.Tests
{
    /// <summary>
    /// Tests the TALDETOREnable option on the ERFormatDestinationSettings form, including that it
    /// is saved only on OK. It checks how DLWPCERFormatDestinationFlowinSettings reads packed
    /// settings, and that an ER run goes through TALDETORFileDestinationFlowin only once the option
    /// is enabled. It checks that the run-jobs form is filtered to the invoice it is opened from.
    /// It checks the lookup of ER model mappings on the vendor parameters. FlowinCheckBox opens the
    /// form on the single destination record, optionally sets the box and returns the box value
    /// after the form has run.
    /// </summary>
    public class ElectronicReportingTests : HostTest
    {
        /// <summary>Opens the settings of the format's destination record as saved, checks the box if asked, closes.</summary>
        private static int FlowinCheckBox(string check = null, bool ok = false)
        {
            // With ok false the form closes without saving, so any value set during that opening
            // is lost.
            FormRun form = Start.OpenForm("ERFormatDestinationSettings", Rows("ERFormatDestinationTable").Single(), false, Pairs(),
                check == null ? Pairs() : Pairs("TALDETOREnable=" + check), ok, new StringBuilder());
            return ((FormCheckBoxControl)form.controlByName("TALDETOREnable")).value();
        }


        [Fact]
        public void FlowinDestinationIsEnabledWithOkShownOnReopenAndDisabled()
        {
            Insert("ERFormatDestinationTable", ("Format", "EInvoice"));

            // The box starts off; it stays set after an OK, an unsaved clear is ignored, and a
            // clear with OK turns it off.
            Assert.Equal(0, FlowinCheckBox());
            FlowinCheckBox("1", ok: true);
            Assert.Equal(1, FlowinCheckBox());
            FlowinCheckBox("0");
            Assert.Equal(1, FlowinCheckBox());
            FlowinCheckBox("0", ok: true);
            Assert.Equal(0, FlowinCheckBox());
        }

        [Fact]
        public void SettingsOfAnotherVersionAreReadAsDisabled()
        {
            var enabled = new DLWPCERFormatDestinationFlowinSettings();
            enabled.setEnabled(true);

            Assert.True(DLWPCERFormatDestinationFlowinSettings.create(enabled.pack()).isEnabled());
            // A container that pack did not produce is read as disabled, even though its second
            // element is true.
            Assert.False(DLWPCERFormatDestinationFlowinSettings.create(new object[] { 2, true }).isEnabled());
        }

        [Fact]
        public void ErRunWritesThroughTheEnabledFlowinDestinationAndKeepsTheFileItHandsOn()
        {
            Insert("ERFormatDestinationTable", ("Format", "EInvoice"));
            string savedPath = null;
            // The post handler records the file path it receives and replaces the return value
            // with a stream of "uploaded", the file the run should keep.
            TALDETORFileDestinationFlowin.saveFilePostHandler = args =>
            {
                Assert.Equal(XppEventHandlerCalledWhen.Post, args.getCalledWhen());
                savedPath = (string)args.getArg("_filePath");
                args.setReturnValue(new MemoryStream(Encoding.UTF8.GetBytes("uploaded")));
            };
            try
            {
                // While the box is off, the run does not reach the destination, so the path is
                // still null.
                ERFormatMappingRun.Run("EInvoice", "INV-1.xml", Encoding.UTF8.GetBytes("<Invoice/>"));
                Assert.Null(savedPath);

                FlowinCheckBox("1", ok: true);
                ERFormatMappingRunJobTable runJob = ERFormatMappingRun.Run("EInvoice", "INV-1.xml", Encoding.UTF8.GetBytes("<Invoice/>"));

                Assert.Equal("INV-1.xml", savedPath);
                Assert.Equal(ERFormatMappingRunJobStatus.Success, runJob.Status);
                // The attachment on the run job holds the stream the handler returned, not the
                // generated XML.
                var file = DocumentManagement.getAttachmentStream(DocuRef.findTableIdRecId("dat", runJob.TableId, runJob.RecId));
                Assert.Equal("uploaded", new StreamReader(file).ReadToEnd());
            }
            finally
            {
                // The handler is a static field, so it is cleared even when an assertion fails, so
                // it does not affect other tests.
                TALDETORFileDestinationFlowin.saveFilePostHandler = null;
            }
        }

        [Fact]
        public void RunJobsFormFromAnInvoiceShowsOnlyItsRunJobsAndOtherwiseAll()
        {
            Common invoice = Insert("CustInvoiceJour", ("InvoiceId", "INV-1"));
            Common other = Insert("CustInvoiceJour", ("InvoiceId", "INV-2"));
            long[] jobs = Enumerable.Range(0, 3).Select(_ => Insert("ERFormatMappingRunJobTable").RecId).ToArray();
            // Jobs 0 and 2 are linked to INV-1 and job 1 to INV-2, so filtering to INV-1 gives two
            // of the three jobs.
            Insert("EInvoiceGenerationBatchLink_W", ("RunJobId", jobs[0]), ("RefTableId", invoice.TableId), ("RefRecId", invoice.RecId), ("RefDataAreaId", "dat"));
            Insert("EInvoiceGenerationBatchLink_W", ("RunJobId", jobs[1]), ("RefTableId", other.TableId), ("RefRecId", other.RecId), ("RefDataAreaId", "dat"));
            Insert("EInvoiceGenerationBatchLink_W", ("RunJobId", jobs[2]), ("RefTableId", invoice.TableId), ("RefRecId", invoice.RecId), ("RefDataAreaId", "dat"));

            long[] Shown(string caller) => Start.OpenForm("ERFormatMappingRunJobTable", invoice, false, Pairs(), Pairs(), false, new StringBuilder(), caller)
                .dataSource().Rows.Select(r => r.RecId).ToArray();

            // Only the CustInvoiceJournal caller filters to the record's links; other callers and
            // no caller show all jobs.
            Assert.Equal(new[] { jobs[0], jobs[2] }, Shown("CustInvoiceJournal"));
            Assert.Equal(jobs, Shown("SalesTable"));
            Assert.Equal(jobs, Shown(null));
        }

        [Fact]
        public void VendorInvoiceMappingLookupListsOnlyMappingsIntoVendorInvoiceHeaderEntity()
        {
            Insert("ERModelMappingTable", ("Name", "Peppol import"), ("Destination", "ERTableDestination#VendorInvoiceHeaderEntity"));
            Insert("ERModelMappingTable", ("Name", "Customer import"), ("Destination", "ERTableDestination#CustCustomerV3Entity"));
            Insert("ERModelMappingTable", ("Name", "OCR import"), ("Destination", "ERTableDestination#VendorInvoiceHeaderEntity"));
            FormRun form = OpenForm("VendParameters");

            // lookupReference returns the first listed mapping; Start.Output records the lookup
            // list.
            Common picked = form.dataSource("PurchParameters").fieldByName("TALDETORVendInvoiceERModelMappingId").lookupReference();

            Assert.Equal("Peppol import", picked.getFieldValue("Name"));
            // Customer import writes to another entity, so the list holds only the two
            // VendorInvoiceHeaderEntity mappings in insertion order.
            Assert.Equal("Lookup ERModelMappingTable:\n  Peppol import\n  OCR import\n", Start.Output.ToString().Replace("\r", ""));
        }
    }
}
