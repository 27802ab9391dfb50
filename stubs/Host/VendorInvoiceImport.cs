// Stand-in for the host's Electronic Reporting import through a model mapping into the vendor
// invoice entity: a received UBL invoice or credit note becomes a pending vendor invoice
// (VendInvoiceInfoTable) with its number, date, vendor and amount. The vendor is the one whose
// party has a tax registration equal to the supplier's endpoint id or tax id in the UBL.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public class ERModelMappingDestinationRun : XppObjectBase
    {
        public const string VendorInvoiceDestination = "ERTableDestination#VendorInvoiceHeaderEntity";
        private static readonly XNamespace cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        private static readonly XNamespace cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        private long modelMappingId;
        private Stream file;

        /// <summary>A run of the model mapping (an ERModelMappingTable RecId).</summary>
        public static ERModelMappingDestinationRun construct(long _modelMappingId) => new ERModelMappingDestinationRun { modelMappingId = _modelMappingId };

        public ERModelMappingDestinationRun withFileStream(Stream _file)
        {
            file = _file;
            return this;
        }

        /// <summary>Imports the file and gives the pending vendor invoice made; an error (its reason in the infolog) when the mapping, the file or the vendor does not fit.</summary>
        public Common run()
        {
            ERModelMappingTable mapping = Tables.FindBy<ERModelMappingTable>("RecId", modelMappingId, false);
            if (mapping.RecId == 0 || mapping.Destination != VendorInvoiceDestination)
            {
                throw Fail("The model mapping '" + mapping.Name + "' does not import into VendorInvoiceHeaderEntity.");
            }
            XElement root;
            try
            {
                root = XDocument.Load(file).Root;
            }
            catch (Exception e)
            {
                throw Fail("The file is not a UBL document: " + e.Message);
            }
            string number = root.Element(cbc + "ID")?.Value.Trim();
            if (string.IsNullOrEmpty(number))
            {
                throw Fail("The UBL document has no invoice number (cbc:ID).");
            }
            XElement supplier = root.Element(cac + "AccountingSupplierParty")?.Element(cac + "Party");
            string[] supplierIds = new[] { supplier?.Element(cbc + "EndpointID")?.Value, supplier?.Element(cac + "PartyTaxScheme")?.Element(cbc + "CompanyID")?.Value }
                .Where(id => !string.IsNullOrWhiteSpace(id)).Select(id => id.Trim()).ToArray();
            VendTable vendor = FindVendor(supplierIds);
            if (vendor.RecId == 0)
            {
                throw Fail("No vendor has the tax registration of the supplier " + string.Join(" / ", supplierIds) + ".");
            }
            XElement amount = root.Element(cac + "LegalMonetaryTotal")?.Element(cbc + "PayableAmount");
            decimal payable = amount == null ? 0m : decimal.Parse(amount.Value, CultureInfo.InvariantCulture);
            string issueDate = root.Element(cbc + "IssueDate")?.Value;
            var invoice = new VendInvoiceInfoTable
            {
                Num = number,
                DocumentDate = new Date(issueDate == null ? Date.NullValue : DateTime.Parse(issueDate, CultureInfo.InvariantCulture)),
                InvoiceAccount = vendor.AccountNum,
                OrderAccount = vendor.AccountNum,
                ImportedAmount = root.Name.LocalName == "CreditNote" ? -payable : payable,
                CurrencyCode = (string)amount?.Attribute("currencyID") ?? ""
            };
            invoice.insert();
            return invoice;
        }

        private static Exception Fail(string message) => XppExceptions.Throw((int)Global.error(message));

        /// <summary>The vendor whose party's tax registration is one of the ids (case aside).</summary>
        private static VendTable FindVendor(string[] ids)
        {
            var registration = new TaxRegistration();
            registration.Search(registration.TableId);
            while (registration.NextRec())
            {
                if (!ids.Any(id => string.Equals(id, registration.RegistrationNumber.Trim(), StringComparison.OrdinalIgnoreCase))) continue;
                DirPartyLocation location = Tables.FindBy<DirPartyLocation>("RecId", registration.DirPartyLocation, false);
                VendTable vendor = Tables.FindBy<VendTable>("Party", location.Party, false);
                if (location.RecId != 0 && vendor.RecId != 0) return vendor;
            }
            return new VendTable();
        }
    }
}
