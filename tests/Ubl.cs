// Test data: a small UBL invoice or credit note from one Peppol participant to another.
using System.IO;
using System.Text;

namespace Peppol.Tests
{
    /// <summary>
    /// Builds a UBL invoice or credit note as a UTF-8 XML stream. The supplier is fixed: a 0208
    /// endpoint and a party name. The issue date and a payable amount of 121.00 EUR are fixed too.
    /// The number, the receiver and an optional embedded PDF come from the arguments. Arguments are
    /// placed into the markup as they are, so they must hold no XML special characters.
    /// </summary>
    internal static class Ubl
    {
        public static Stream Document(string number, string receiverScheme, string receiverId, bool creditNote = false, string pdf = null)
        {
            string root = creditNote ? "CreditNote" : "Invoice";
            // With no pdf, the AdditionalDocumentReference is left out entirely; otherwise the
            // base64 text is embedded under a file name built from the number, such as INV-1.pdf.
            string attachment = pdf == null ? "" :
                "<cac:AdditionalDocumentReference><cbc:ID>1</cbc:ID><cac:Attachment><cbc:EmbeddedDocumentBinaryObject mimeCode=\"application/pdf\" filename=\"" + number + ".pdf\">" + pdf + "</cbc:EmbeddedDocumentBinaryObject></cac:Attachment></cac:AdditionalDocumentReference>";
            // A null receiverId leaves the customer party empty, which is how tests produce a
            // document the service marks as invalid.
            string receiver = receiverId == null ? "" : "<cbc:EndpointID schemeID=\"" + receiverScheme + "\">" + receiverId + "</cbc:EndpointID>";
            // Both the root element and its default namespace follow the chosen root, Invoice or
            // CreditNote.
            string xml = "<" + root + " xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:" + root + "-2\" xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\" xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\">"
                + "<cbc:ID>" + number + "</cbc:ID><cbc:IssueDate>2026-12-01</cbc:IssueDate>" + attachment
                + "<cac:AccountingSupplierParty><cac:Party><cbc:EndpointID schemeID=\"0208\">0123456789</cbc:EndpointID><cac:PartyName><cbc:Name>Alpha NV</cbc:Name></cac:PartyName></cac:Party></cac:AccountingSupplierParty>"
                + "<cac:AccountingCustomerParty><cac:Party>" + receiver + "</cac:Party></cac:AccountingCustomerParty>"
                + "<cac:LegalMonetaryTotal><cbc:PayableAmount currencyID=\"EUR\">121.00</cbc:PayableAmount></cac:LegalMonetaryTotal></" + root + ">";
            // Each call returns a new stream positioned at the start, so every connector call
            // reads the whole document.
            return new MemoryStream(Encoding.UTF8.GetBytes(xml));
        }
    }
}
