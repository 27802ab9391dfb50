// Data entities through the data management framework: each entity imports a file of a changed
// and a new row into its table (found by the entity's key: update, else insert) and exports them;
// a row that fails field validation is refused and the others are kept.
using System;
using System.IO;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Xunit;

namespace Peppol.Tests
{
    /// <summary>
    /// Imports CSV text into data entities through DataManagement and exports it back. Each test
    /// seeds a table row and imports a file that changes it and adds a new row. The test then
    /// checks that the seeded record keeps its RecId and untouched fields, and that the export
    /// gives the expected lines. The last test shows that a row with an invalid enum value is
    /// refused with a warning and its staging row is set to Error, while the other rows are
    /// imported.
    /// </summary>
    public class DataEntityTests : HostTest
    {
        /// <summary>
        /// The first line passed is the header that names the entity fields; the lines are joined
        /// with line feeds.
        /// </summary>
        private static string Import(string entity, params string[] lines) => DataManagement.Import(entity, string.Join("\n", lines));

        /// <summary>
        /// TrimEnd removes the final line feed so Split gives no empty last element; "a\nb\n"
        /// becomes ["a", "b"].
        /// </summary>
        private static string[] Export(string entity) => DataManagement.Export(entity).TrimEnd('\n').Split('\n');

        [Fact]
        public void RefusalReasonsAreImportedAndExported()
        {
            // The RecId is kept so the test can show that R1 is updated in place, not deleted and
            // inserted again.
            long recId = Insert("DLWPCEInvoiceRefusalReasonCodes", ("ReasonCode", "R1"), ("Description", "Wrong")).RecId;

            // The quoted description contains a comma but stays one field, both on import and on
            // export.
            Assert.Equal("DLWPCEInvoiceRefusalReasonCodesEntity: 2 row(s) imported, 0 refused.",
                Import("DLWPCEInvoiceRefusalReasonCodesEntity", "ReasonCode,Description,CommentMandatory", "R1,Wrong amount,Yes", "R2,\"Unknown order, no PO\",No"));

            Assert.Equal(recId, DLWPCEInvoiceRefusalReasonCodes.find("R1").RecId);
            Assert.Equal(NoYes.Yes, DLWPCEInvoiceRefusalReasonCodes.find("R1").CommentMandatory);
            Assert.Equal(new[] { "ReasonCode,Description,CommentMandatory", "R1,Wrong amount,Yes", "R2,\"Unknown order, no PO\",No" },
                Export("DLWPCEInvoiceRefusalReasonCodesEntity"));
        }

        [Fact]
        public void PaymentMethodsAreImportedAndExported()
        {
            Insert("DLWPCEInvoicePaymentMethod", ("PaymentMethod", "58"), ("Description", "SEPA"));

            // Code 58 already exists, so only its description changes; code 30 is inserted.
            Import("DLWPCEInvoicePaymentMethodEntity", "PaymentMethod,Description", "58,SEPA credit transfer", "30,Credit transfer");

            Assert.Equal("SEPA credit transfer", DLWPCEInvoicePaymentMethod.find("58").Description);
            Assert.Equal(new[] { "PaymentMethod,Description", "58,SEPA credit transfer", "30,Credit transfer" }, Export("DLWPCEInvoicePaymentMethodEntity"));
        }

        [Fact]
        public void DocumentStatusesAreImportedWithTheirStatusType()
        {
            // SENT exists before the import, so the import has to find it by StatusCode and set
            // its StatusType.
            TALDETORDocumentStatus.createIfNotExists("SENT");

            Import("TALDETORDocumentStatusEntity", "StatusCode,StatusType", "SENT,Sent", "REJECTED,None");

            Assert.Equal(TALDETORInboundDocumentStatusTypes.Sent, TALDETORDocumentStatus.find("SENT").StatusType);
            Assert.Equal(new[] { "StatusCode,StatusType", "SENT,Sent", "REJECTED,None" }, Export("TALDETORDocumentStatusEntity"));
        }

        [Fact]
        public void StatusHistoryIsMatchedOnDocumentStatusAndTimeAfterTheDatabaseFileIsReloaded()
        {
            var at = new utcdatetime(new DateTime(2025, 3, 1, 10, 0, 0));
            // The history row is saved to a file and loaded back before the import, so the match
            // on DocumentStatusCode and StatusDateTime has to work with the value as reloaded.
            new TALDETORDocumentStatusHistory { DocumentID = "D1", DocumentStatusCode = "SENT", StatusDateTime = at }.Insert();
            string file = Path.GetTempFileName();
            Database.Save(file);
            Database.Load(file);
            File.Delete(file);

            Import("TALDETORDocumentStatusHistoryEntity", "DocumentID,DocumentStatusCode,StatusDateTime,ErrorMessage",
                "D1,SENT,2025-03-01T10:00:00,Late", "D1,ACCEPTED,2025-03-02T10:00:00,");

            // The export also lists fields the import file left out: DocumentRefTableId keeps 0
            // and DocumentTransmissionID stays empty.
            Assert.Equal(new[]
            {
                "DocumentID,DocumentStatusCode,StatusDateTime,DocumentRefTableId,DocumentTransmissionID,ErrorMessage",
                "D1,SENT,2025-03-01T10:00:00,0,,Late",
                "D1,ACCEPTED,2025-03-02T10:00:00,0,,"
            }, Export("TALDETORDocumentStatusHistoryEntity"));
        }

        [Fact]
        public void InboundDocumentsTakeOnlyTheImportedFieldsOfTheMatchingRow()
        {
            // SupplierName and SupplierId are not in the import file, so the matched row must keep
            // them.
            long recId = Insert("TALDETORInboundDocument", ("DocumentID", "IN1"), ("SupplierName", "Acme"), ("SupplierId", "0123456789")).RecId;

            // IN2 has an empty ProcessedDateTime, which is imported as no value and exported as an
            // empty field.
            Import("TALDETORInboundDocumentEntity", "DocumentID,Processed,ProcessedDateTime", "IN1,Yes,2025-03-05T12:00:00", "IN2,No,");

            var changed = (TALDETORInboundDocument)Assert.Single(Rows("TALDETORInboundDocument", "DocumentID=IN1"));
            // Single ensures IN1 was updated, not duplicated, and the same RecId shows the seeded
            // record was changed in place.
            Assert.Equal((recId, NoYes.Yes, "Acme"), (changed.RecId, changed.Processed, changed.SupplierName));
            Assert.Equal(new[]
            {
                "DocumentID,PeppolCreatedDateTime,ProcessedDateTime,Processed,Error,InfoLog,DocumentTransmissionID,DocumentReference,SupplierIdentification,SupplierName,ManuallyProcessed,SupplierId",
                "IN1,,2025-03-05T12:00:00,Yes,No,,,,,Acme,No,0123456789",
                "IN2,,,No,No,,,,,,No,"
            }, Export("TALDETORInboundDocumentEntity"));
        }

        [Fact]
        public void MultiVatSuppliersAreMatchedBySupplierThenByCompanyAndRegistrationNumber()
        {
            Insert("TALDETORMultiVATSuppliers", ("DataArea", "dat"), ("RegistrationNumber", "BE0123456789"), ("SupplierId", "S1"), ("ConnectionId", "BQ1"));

            // Neither imported row matches the seeded row on all fields, yet the export holds only
            // these two rows, so the seeded row was updated rather than left next to them.
            Import("TALDETORMultiVATSuppliersEntity", "DataArea,RegistrationNumber,SupplierId,ConnectionId", "dat,BE0123456789,S2,SL1", "dat,BE0987654321,S1,BQ1");

            Assert.Equal(new[] { "DataArea,RegistrationNumber,SupplierId,ConnectionId", "dat,BE0123456789,S2,SL1", "dat,BE0987654321,S1,BQ1" },
                Export("TALDETORMultiVATSuppliersEntity"));
        }

        [Fact]
        public void ARowThatFailsFieldValidationIsRefusedWithItsMessageAndTheOthersAreKept()
        {
            // Received is not a valid StatusType for this entity, so only the BAD row fails.
            string result = Import("TALDETORDocumentStatusEntity", "StatusCode,StatusType", "SENT,Sent", "BAD,Received", "NEW,None");

            Assert.Equal("TALDETORDocumentStatusEntity: 2 row(s) imported, 1 refused.", result);
            Assert.Equal(new[] { "SENT", "NEW" }, Rows("TALDETORDocumentStatus").Select(r => ((TALDETORDocumentStatus)r).StatusCode));
            // The header counts as row 1, so BAD on the third line is reported as row 3.
            Assert.Contains(Infolog.Lines, l => l.Type == ExceptionType.Warning
                && l.Text == "TALDETORDocumentStatusEntity row 3\tThe value 'Received' is not valid for TALDETORDocumentStatusEntity.StatusType.");
            // Each input row has a staging row in file order, and only the refused row has the
            // Error transfer status.
            Assert.Equal(new[] { DMFTransferStatus.Completed, DMFTransferStatus.Error, DMFTransferStatus.Completed },
                Rows("TALDETORDocumentStatusStaging").Select(r => ((TALDETORDocumentStatusStaging)r).TransferStatus));
        }
    }
}
