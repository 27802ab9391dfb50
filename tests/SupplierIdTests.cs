// Peppol supplier ids: the legal entity's settings, and resolving, clearing and migrating the ids
// of invoice journals and inbound documents through the menu items' main.
using System.Collections.Generic;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Xunit;

namespace Peppol.Tests
{
    /// <summary>
    /// Covers where Peppol supplier ids come from and how they are written. The legal entity form
    /// saves the company's id and the suppliers for each VAT number. The menu items
    /// TALDETORResolvePeppolSupplierID and TALDETORClearPeppolSupplierID run through Start.RunClass
    /// on the selected records, and TALDETORMigrateSupplierIdController runs with a from date. The
    /// helpers insert a company and customer invoice journals, and read a row's TALDETORSupplierId
    /// back by key. When the company has several ids, resolve takes the id from the VAT
    /// registration found through the journal's voucher; otherwise it takes the company's id. Rows
    /// that already have an id keep it.
    /// </summary>
    public class SupplierIdTests : HostTest
    {
        /// <summary>
        /// Empty parameter and argument lists, shared by every run that passes no values.
        /// </summary>
        private static readonly List<KeyValuePair<string, string>> NoValues = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// One date shared by the journals and the tax transaction, so a journal and its tax
        /// transaction have both voucher and date in common.
        /// </summary>
        private static readonly Date InvoiceDate = new Date(15, 3, 2026);

        private static Common Company(string supplierId, NoYes multiple = NoYes.No) =>
            Insert("CompanyInfo", ("DataArea", "dat"), ("TALDETORSupplierId", supplierId), ("TALDETORMultiplePeppolSupplierIDs", multiple));

        private static Common CustInvoice(string id, string supplierId = "", string voucher = "", NoYes sent = NoYes.No) =>
            Insert("CustInvoiceJour", ("InvoiceId", id), ("TALDETORSupplierId", supplierId), ("LedgerVoucher", voucher), ("InvoiceDate", InvoiceDate), ("SentElectronically", sent));

        private static string SupplierId(string table, string key, string value) => (string)Rows(table, key + "=" + value).Single().getFieldValue("TALDETORSupplierId");

        /// <summary>
        /// Runs the menu item class's main with the given records as the selection.
        /// </summary>
        private static void Run(string name, params Common[] selected) => Start.RunClass(name, selected, NoValues, NoValues);

        [Fact]
        public void LegalEntityFormSavesTheSupplierIdAndEditsTheSuppliersPerVatNumber()
        {
            Common company = Company("");
            Insert("TALDETORMultiVATSuppliers", ("DataArea", "dat"), ("RegistrationNumber", "BE0123456789"), ("SupplierId", "SUP-BE"));

            // The form opens on the company record. Setting a connection together with a supplier
            // id passes the check that the next test shows failing when the id is missing.
            FormRun form = OpenForm("OMLegalEntity", company, sets: new[] { "TALDETORSupplierId=SUP-1", "TALDETORConnectionId=BQ" }, ok: true);
            FormDataSource grid = form.dataSource("TALDETORMultiVATSuppliers");
            Assert.Single(grid.Rows);
            // Adds a second supplier to the grid after the form's OK, so the grid must still be
            // writable; it already lists the row inserted above.
            grid.create();
            grid.fieldByName("RegistrationNumber").setValue("NL0123456789B01");
            grid.fieldByName("SupplierId").setValue("SUP-NL");
            Assert.True(grid.write());

            Assert.Equal("SUP-1", SupplierId("CompanyInfo", "DataArea", "dat"));
            Assert.Equal("SUP-NL", TALDETORMultiVATSuppliers.findByTaxRegistrationId("NL0123456789B01").SupplierId);
            Assert.True(grid.allowEdit());
            Assert.True(form.Controls["TALDETORMultiVATSupplier"].allowEdit());
        }

        [Fact]
        public void ACompanyWithAConnectionButNoSupplierIdIsRefused()
        {
            Common company = Company("");

            OpenForm("OMLegalEntity", company, sets: new[] { "TALDETORConnectionId=BQ" }, ok: true);

            // The save is refused, so the connection stays empty and the last infolog line is the
            // warning.
            Assert.Equal("", ((CompanyInfo)Rows("CompanyInfo").Single()).TALDETORConnectionId);
            Assert.Equal("Warning: @TALDETOR:TALDETOR0117", Infolog.Lines.Last().ToString());
        }

        [Fact]
        public void ResolveFillsJournalsFromTheirVatRegistrationAndWarnsWhereNoneIsFound()
        {
            Company("", NoYes.Yes);
            Insert("TALDETORMultiVATSuppliers", ("DataArea", "dat"), ("RegistrationNumber", "BE0123456789"), ("SupplierId", "SUP-BE"));
            Common registration = Insert("TaxRegistration", ("RegistrationNumber", "BE0123456789"));
            Insert("TaxTrans", ("Voucher", "V1"), ("TransDate", InvoiceDate), ("TaxID", registration.RecId));

            // INV-1's voucher V1 has a tax transaction whose registration maps to SUP-BE. V2 has
            // none, so INV-2 stays empty with a warning naming it. INV-3 already holds KEPT and is
            // left alone without a warning.
            Run("TALDETORResolvePeppolSupplierID", CustInvoice("INV-1", voucher: "V1"), CustInvoice("INV-2", voucher: "V2"), CustInvoice("INV-3", "KEPT", "V1"));

            Assert.Equal("SUP-BE", SupplierId("CustInvoiceJour", "InvoiceId", "INV-1"));
            Assert.Equal("", SupplierId("CustInvoiceJour", "InvoiceId", "INV-2"));
            Assert.Equal("KEPT", SupplierId("CustInvoiceJour", "InvoiceId", "INV-3"));
            Assert.Equal("Warning: @TALDETOR:TALDETOR0215 (INV-2)", Assert.Single(Infolog.Lines).ToString());
        }

        [Fact]
        public void ResolveFillsProjectJournalsAndInboundDocumentsFromTheCompany()
        {
            // The company has a single supplier id, so project journals and inbound documents take
            // it directly, while D2 keeps the OTHER it already holds.
            Company("SUP-1");

            Run("TALDETORResolvePeppolSupplierID", Insert("ProjInvoiceJour", ("ProjInvoiceId", "PINV-1")));
            Run("TALDETORResolvePeppolSupplierID", Insert("TALDETORInboundDocument", ("DocumentID", "D1")), Insert("TALDETORInboundDocument", ("DocumentID", "D2"), ("SupplierId", "OTHER")));

            Assert.Equal("SUP-1", SupplierId("ProjInvoiceJour", "ProjInvoiceId", "PINV-1"));
            Assert.Equal("SUP-1", ((TALDETORInboundDocument)Rows("TALDETORInboundDocument", "DocumentID=D1").Single()).SupplierId);
            Assert.Equal("OTHER", ((TALDETORInboundDocument)Rows("TALDETORInboundDocument", "DocumentID=D2").Single()).SupplierId);
        }

        [Fact]
        public void ResolveOfInboundDocumentsIsRefusedWithSeveralSupplierIds()
        {
            Company("SUP-1", NoYes.Yes);

            // When the company has several supplier ids, the inbound document gets no id and a
            // single warning is logged.
            Run("TALDETORResolvePeppolSupplierID", Insert("TALDETORInboundDocument", ("DocumentID", "D1")));

            Assert.Equal("", ((TALDETORInboundDocument)Rows("TALDETORInboundDocument").Single()).SupplierId);
            Assert.Equal("Warning: @TALDETOR:TALDETOR0219", Assert.Single(Infolog.Lines).ToString());
        }

        [Fact]
        public void ClearEmptiesTheSupplierIdOfTheMarkedJournalsOnly()
        {
            Common marked = CustInvoice("INV-1", "SUP-1");
            CustInvoice("INV-2", "SUP-1");
            Common project = Insert("ProjInvoiceJour", ("ProjInvoiceId", "PINV-1"), ("TALDETORSupplierId", "SUP-1"));

            // Only the records passed as the selection are cleared, so INV-2 keeps SUP-1 even
            // though it holds the same value.
            Run("TALDETORClearPeppolSupplierID", marked);
            Run("TALDETORClearPeppolSupplierID", project);

            Assert.Equal("", SupplierId("CustInvoiceJour", "InvoiceId", "INV-1"));
            Assert.Equal("SUP-1", SupplierId("CustInvoiceJour", "InvoiceId", "INV-2"));
            Assert.Equal("", SupplierId("ProjInvoiceJour", "ProjInvoiceId", "PINV-1"));
        }

        [Fact]
        public void MenuItemsRefuseACallWithoutARecordTheyHandle()
        {
            // Resolve gets no selection and clear gets an inbound document; both throw, and each
            // logs one error naming its class.
            Assert.Throws<ErrorException>(() => Run("TALDETORResolvePeppolSupplierID"));
            Assert.Throws<ErrorException>(() => Run("TALDETORClearPeppolSupplierID", Insert("TALDETORInboundDocument", ("DocumentID", "D1"))));

            Assert.All(Infolog.Lines, l => Assert.Equal(ExceptionType.Error, l.Type));
            Assert.Equal(new[] { "@SYS27147 (TALDETORResolvePeppolSupplierID)", "@SYS27147 (TALDETORClearPeppolSupplierID)" }, Infolog.Lines.Select(l => l.Text));
        }

        [Fact]
        public void MigrateWritesTheCompanyIdOnWhatWasSentOrReceivedSinceTheFromDate()
        {
            Company("SUP-1");
            CustInvoice("INV-1", sent: NoYes.Yes);
            CustInvoice("INV-2", "KEPT", sent: NoYes.Yes);
            CustInvoice("INV-3");
            Insert("CustInvoiceJour", ("InvoiceId", "INV-OLD"), ("InvoiceDate", new Date(1, 1, 2025)), ("SentElectronically", NoYes.Yes));
            Insert("ProjInvoiceJour", ("ProjInvoiceId", "PINV-1"), ("InvoiceDate", InvoiceDate), ("SentElectronically", NoYes.Yes));
            Insert("TALDETORInboundDocument", ("DocumentID", "D1"));

            // The from date reaches the controller as parmFromDate. INV-OLD is dated before it,
            // INV-3 was not sent and INV-2 already has an id, so one customer journal, one project
            // journal and one inbound document are updated.
            Start.RunClass("TALDETORMigrateSupplierIdController", new List<Common>(), Pairs("parmFromDate=2026-03-01"), NoValues);

            Assert.Equal("SUP-1", SupplierId("CustInvoiceJour", "InvoiceId", "INV-1"));
            Assert.Equal("KEPT", SupplierId("CustInvoiceJour", "InvoiceId", "INV-2"));
            Assert.Equal("", SupplierId("CustInvoiceJour", "InvoiceId", "INV-3"));
            // INV-OLD was inserted without setting the field, so it may read as null; either way
            // it must not be filled.
            Assert.Equal("", SupplierId("CustInvoiceJour", "InvoiceId", "INV-OLD") ?? "");
            Assert.Equal("SUP-1", SupplierId("ProjInvoiceJour", "ProjInvoiceId", "PINV-1"));
            Assert.Equal("SUP-1", ((TALDETORInboundDocument)Rows("TALDETORInboundDocument").Single()).SupplierId);
            // Three count lines, each reporting 1, one for each of the three kinds of record
            // updated.
            Assert.Equal(new[] { "@SYS1557\t@TALDETOR:TALDETOR0228 (1)", "@SYS10619\t@TALDETOR:TALDETOR0228 (1)", "@SYS10619\t@TALDETOR:TALDETOR0109 (1)" }, Infolog.Lines.Select(l => l.Text));
        }

        [Fact]
        public void MigrateWithoutAFromDateIsRefused()
        {
            Company("SUP-1");
            CustInvoice("INV-1", sent: NoYes.Yes);

            // With no parmFromDate nothing is written, not even the sent invoice, and a single
            // warning is logged.
            Start.RunClass("TALDETORMigrateSupplierIdController", new List<Common>(), NoValues, NoValues);

            Assert.Equal("", SupplierId("CustInvoiceJour", "InvoiceId", "INV-1"));
            Assert.Equal("Warning: @TALDETOR:TALDETOR0229", Assert.Single(Infolog.Lines).ToString());
        }
    }
}
