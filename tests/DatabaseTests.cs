// The database rules the jobs rest on: transactions roll back, and the database file keeps
// records per company.
using System.IO;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Peppol.Tests
{
    /// <summary>
    /// Checks two database behaviours the jobs depend on. An error raised inside nested
    /// transactions rolls everything back and resets the transaction level to 0. Saving the
    /// database to a file and loading it again keeps each company's records apart.
    /// </summary>
    public class DatabaseTests : HostTest
    {
        [Fact]
        public void AnErrorInsideATransactionRollsItBack()
        {
            // The inner ttscommit only lowers the level to 1, so R1 and R2 are still in the open
            // outer transaction when the error is thrown.
            PredefinedFunctions.ttsbegin();
            new DLWPCEInvoiceRefusalReasonCodes { ReasonCode = "R1" }.Insert();
            PredefinedFunctions.ttsbegin();
            new DLWPCEInvoiceRefusalReasonCodes { ReasonCode = "R2" }.Insert();
            PredefinedFunctions.ttscommit();

            Assert.IsType<ErrorException>(XppExceptions.Throw((int)Global.error("stop")));

            Assert.Empty(Rows("DLWPCEInvoiceRefusalReasonCodes"));
            Assert.Equal(0, Database.TtsLevel);
        }

        [Fact]
        public void TheDatabaseFileKeepsEachCompanysRecords()
        {
            string file = Path.GetTempFileName();
            new DLWPCEInvoiceRefusalReasonCodes { ReasonCode = "R1", CommentMandatory = NoYes.Yes }.Insert();
            // R2 is inserted under usmf only for the scope of the using block.
            using (PredefinedFunctions.changecompany("usmf"))
            {
                new DLWPCEInvoiceRefusalReasonCodes { ReasonCode = "R2" }.Insert();
            }
            Database.Save(file);

            Database.Load(file);
            File.Delete(file);

            Assert.Equal(NoYes.Yes, DLWPCEInvoiceRefusalReasonCodes.find("R1").CommentMandatory);
            // RecId 0 means R2 is not found in the default company after the reload.
            Assert.Equal(0, DLWPCEInvoiceRefusalReasonCodes.find("R2").RecId);
            Database.SetCompany("usmf");
            Assert.NotEqual(0, DLWPCEInvoiceRefusalReasonCodes.find("R2").RecId);
        }
    }
}
