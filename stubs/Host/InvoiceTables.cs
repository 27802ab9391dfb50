// Stand-in for the host's posted invoice journals, the company, customer transactions and the
// e-invoice generation (EInvoiceGenerationService, its batch link and the ER run jobs): the fields
// and methods the model calls, and the chain-of-command lists and "next" calls under the names the
// model's extensions use. The host's own bodies are plain: sending electronically generates the
// e-invoice (a UBL document built from the invoice record) as an ER run job with the file attached.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public enum PrintCopyOriginal
    {
        Original,
        Copy,
        OriginalPrint
    }

    /// <summary>The run job states; a finished run job is Success, which the e-invoice export calls Exported.</summary>
    public enum ERFormatMappingRunJobStatus
    {
        Waiting = 0,
        Executing = 1,
        Error = 2,
        Success = 3,
        Exported = 3
    }

    /// <summary>Runs a chain-of-command list: each extension calls next until the host's own body runs.</summary>
    public static class CoCChain
    {
        private static readonly Dictionary<string, Stack<int>> positions = new Dictionary<string, Stack<int>>();

        public static void Run(string method, int count, Action<int> extension, Action body)
        {
            Stack<int> stack = Position(method);
            stack.Push(0);
            try
            {
                Next(method, count, extension, body);
            }
            finally
            {
                stack.Pop();
            }
        }

        public static void Next(string method, int count, Action<int> extension, Action body)
        {
            Stack<int> stack = Position(method);
            int index = stack.Count > 0 ? stack.Pop() : count;
            stack.Push(index + 1);
            if (index < count) extension(index);
            else body();
        }

        private static Stack<int> Position(string method)
        {
            if (!positions.TryGetValue(method, out Stack<int> stack))
            {
                stack = new Stack<int>();
                positions[method] = stack;
            }
            return stack;
        }
    }

    /// <summary>The map over customer and project invoice journals.</summary>
    public class CustVendInvoiceJour : Common
    {
        internal Common Journal;

        internal override void MapOver(Common record) => Journal = record;

        /// <summary>An e-invoice can be sent when the invoice's customer takes e-invoices.</summary>
        public bool canXMLBeSent()
        {
            return CustTable.find(((InvoiceJournal)Journal).CustomerAccount()).EInvoice;
        }
    }

    /// <summary>The fields that customer and project invoice journals share.</summary>
    public abstract class InvoiceJournal : Common
    {
        public string InvoiceAccount { get => (string)getFieldValue("InvoiceAccount"); set => setFieldValue("InvoiceAccount", value); }
        public string OrderAccount { get => (string)getFieldValue("OrderAccount"); set => setFieldValue("OrderAccount", value); }
        public Date InvoiceDate { get => (Date)getFieldValue("InvoiceDate"); set => setFieldValue("InvoiceDate", value); }
        public decimal InvoiceAmount { get => (decimal)getFieldValue("InvoiceAmount"); set => setFieldValue("InvoiceAmount", value); }
        public string LedgerVoucher { get => (string)getFieldValue("LedgerVoucher"); set => setFieldValue("LedgerVoucher", value); }
        public NoYes SentElectronically { get => (NoYes)getFieldValue("SentElectronically"); set => setFieldValue("SentElectronically", value); }

        /// <summary>The model's extension field of enum DLWPCEInvoicePaymentStatusTypes, kept as its base type.</summary>
        public int DLWPCEInvoicePaymentStatusType { get => (int)getFieldValue("DLWPCEInvoicePaymentStatusType"); set => setFieldValue("DLWPCEInvoicePaymentStatusType", value); }

        /// <summary>The model's string extension fields: unset, they read as "".</summary>
        public string TALDETORSupplierId { get => (string)getFieldValue("TALDETORSupplierId"); set => setFieldValue("TALDETORSupplierId", value); }
        public string TALDETORDocumentID { get => (string)getFieldValue("TALDETORDocumentID"); set => setFieldValue("TALDETORDocumentID", value); }
        public string TALDETORDocumentStatus { get => (string)getFieldValue("TALDETORDocumentStatus"); set => setFieldValue("TALDETORDocumentStatus", value); }
        public string TALDETORDocumentTransmissionID { get => (string)getFieldValue("TALDETORDocumentTransmissionID"); set => setFieldValue("TALDETORDocumentTransmissionID", value); }
        public string TALDETORErrorMessage { get => (string)getFieldValue("TALDETORErrorMessage"); set => setFieldValue("TALDETORErrorMessage", value); }

        /// <summary>The customer the invoice goes to: the invoice account, else the order account.</summary>
        internal string CustomerAccount() => InvoiceAccount.Length > 0 ? InvoiceAccount : OrderAccount;
    }

    public class CustInvoiceJour : InvoiceJournal
    {
        public static readonly int __k_CustInvoiceJourId = PredefinedFunctions.Tablename2id("CustInvoiceJour");
        public static readonly int __k_InvoiceDate_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "InvoiceDate");
        public static readonly int __k_SentElectronically_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "SentElectronically");

        public string InvoiceId { get => (string)getFieldValue("InvoiceId"); set => setFieldValue("InvoiceId", value); }
        public static CustInvoiceJour findRecId(long recId, bool forUpdate = false) => Tables.FindBy<CustInvoiceJour>("RecId", recId, forUpdate);

        public bool creditNote() => InvoiceAmount < 0;

        public delegate void __n09697ea8e81aeff80271bcd4(CustInvoiceJour _this, PrintCopyOriginal _printCopyOriginal, bool _showWarning);

        /// <summary>Sends the invoice electronically: the chain of the model's extensions, then the host's e-invoice generation.</summary>
        public void sendElectronically(PrintCopyOriginal printCopyOriginal, bool showWarning)
        {
            CoCChain.Run("CustInvoiceJour.sendElectronically", CustInvoiceJourCoCHelper.sendElectronicallyList.Count,
                i => CustInvoiceJourCoCHelper.sendElectronicallyList[i](this, printCopyOriginal, showWarning),
                () => EInvoiceGeneration.Generate(this));
        }

        public class CustInvoiceJourCoCHelper
        {
            public static List<__n09697ea8e81aeff80271bcd4> sendElectronicallyList = new List<__n09697ea8e81aeff80271bcd4>();
            public static List<Type> sendElectronicallyTypeList = new List<Type>();

            public static void __n59e379e1266640fc7d3c8a57(CustInvoiceJour _this, PrintCopyOriginal printCopyOriginal, bool showWarning, bool useDefault)
            {
                CoCChain.Next("CustInvoiceJour.sendElectronically", sendElectronicallyList.Count,
                    i => sendElectronicallyList[i](_this, printCopyOriginal, showWarning),
                    () => EInvoiceGeneration.Generate(_this));
            }
        }
    }

    public class ProjInvoiceJour : InvoiceJournal
    {
        public static readonly int __k_ProjInvoiceJourId = PredefinedFunctions.Tablename2id("ProjInvoiceJour");
        public static readonly int __k_InvoiceDate_ID = PredefinedFunctions.Fieldname2id(__k_ProjInvoiceJourId, "InvoiceDate");
        public static readonly int __k_SentElectronically_ID = PredefinedFunctions.Fieldname2id(__k_ProjInvoiceJourId, "SentElectronically");

        public string ProjInvoiceId { get => (string)getFieldValue("ProjInvoiceId"); set => setFieldValue("ProjInvoiceId", value); }
        public static ProjInvoiceJour findRecId(long recId, bool forUpdate = false) => Tables.FindBy<ProjInvoiceJour>("RecId", recId, forUpdate);

        public delegate void __n09697ea8e81aeff80271bcd4(ProjInvoiceJour _this, PrintCopyOriginal _printCopyOriginal, bool _showWarning);

        public void sendElectronically(PrintCopyOriginal printCopyOriginal, bool showWarning)
        {
            CoCChain.Run("ProjInvoiceJour.sendElectronically", ProjInvoiceJourCoCHelper.sendElectronicallyList.Count,
                i => ProjInvoiceJourCoCHelper.sendElectronicallyList[i](this, printCopyOriginal, showWarning),
                () => EInvoiceGeneration.Generate(this));
        }

        public class ProjInvoiceJourCoCHelper
        {
            public static List<__n09697ea8e81aeff80271bcd4> sendElectronicallyList = new List<__n09697ea8e81aeff80271bcd4>();
            public static List<Type> sendElectronicallyTypeList = new List<Type>();

            public static void __n59e379e1266640fc7d3c8a57(ProjInvoiceJour _this, PrintCopyOriginal printCopyOriginal, bool showWarning, bool useDefault)
            {
                CoCChain.Next("ProjInvoiceJour.sendElectronically", sendElectronicallyList.Count,
                    i => sendElectronicallyList[i](_this, printCopyOriginal, showWarning),
                    () => EInvoiceGeneration.Generate(_this));
            }
        }
    }

    public class CompanyInfo : Common
    {
        public string DataArea { get => (string)getFieldValue("DataArea"); set => setFieldValue("DataArea", value); }
        public NoYes TALDETORMultiplePeppolSupplierIDs { get => (NoYes)getFieldValue("TALDETORMultiplePeppolSupplierIDs"); set => setFieldValue("TALDETORMultiplePeppolSupplierIDs", value); }
        public string TALDETORSupplierId { get => (string)getFieldValue("TALDETORSupplierId"); set => setFieldValue("TALDETORSupplierId", value); }
        public string TALDETORConnectionId { get => (string)getFieldValue("TALDETORConnectionId"); set => setFieldValue("TALDETORConnectionId", value); }

        /// <summary>The current company's record.</summary>
        public static CompanyInfo find() => Tables.FindBy<CompanyInfo>("DataArea", PredefinedFunctions.curext(), false);

        public delegate bool __n842d714b8ab406aa412b94a8(CompanyInfo _this);

        /// <summary>
        /// The host's own step here is a fixed true, so a write fails only when one of the model's
        /// extensions returns false. The kernel's table validateWrite, reached through super in
        /// X++, also checks that mandatory fields are filled and can refuse a write on its own.
        /// </summary>
        public override bool validateWrite()
        {
            bool result = true;
            CoCChain.Run("CompanyInfo.validateWrite", CompanyInfoCoCHelper.validateWriteList.Count,
                i => result = CompanyInfoCoCHelper.validateWriteList[i](this),
                () => result = true);
            return result;
        }

        public class CompanyInfoCoCHelper
        {
            public static List<__n842d714b8ab406aa412b94a8> validateWriteList = new List<__n842d714b8ab406aa412b94a8>();
            public static List<Type> validateWriteTypeList = new List<Type>();

            public static bool validateWrite(CompanyInfo _this)
            {
                bool result = true;
                CoCChain.Next("CompanyInfo.validateWrite", validateWriteList.Count,
                    i => result = validateWriteList[i](_this),
                    () => result = true);
                return result;
            }
        }
    }

    public class CustTrans : Common
    {
        public static readonly int __k_CustTransId = PredefinedFunctions.Tablename2id("CustTrans");
        public static readonly int __k_AccountNum_ID = PredefinedFunctions.Fieldname2id(__k_CustTransId, "AccountNum");
        public static readonly int __k_Invoice_ID = PredefinedFunctions.Fieldname2id(__k_CustTransId, "Invoice");
        public static readonly int __k_Closed_ID = PredefinedFunctions.Fieldname2id(__k_CustTransId, "Closed");
        public static readonly int __k_PaymMethod_ID = PredefinedFunctions.Fieldname2id(__k_CustTransId, "PaymMethod");
        public static readonly int __k_SettleAmountCur_ID = PredefinedFunctions.Fieldname2id(__k_CustTransId, "SettleAmountCur");

        public string AccountNum { get => (string)Field(__k_AccountNum_ID); set => FieldSet(value, __k_AccountNum_ID); }
        public string Invoice { get => (string)Field(__k_Invoice_ID); set => FieldSet(value, __k_Invoice_ID); }
        public Date Closed { get => (Date)Field(__k_Closed_ID); set => FieldSet(value, __k_Closed_ID); }
        public string PaymMethod { get => (string)Field(__k_PaymMethod_ID); set => FieldSet(value, __k_PaymMethod_ID); }
        public decimal SettleAmountCur { get => (decimal)Field(__k_SettleAmountCur_ID); set => FieldSet(value, __k_SettleAmountCur_ID); }
        public string PaymMode { get => (string)getFieldValue("PaymMode"); set => setFieldValue("PaymMode", value); }
        public string LastSettleVoucher { get => (string)getFieldValue("LastSettleVoucher"); set => setFieldValue("LastSettleVoucher", value); }
    }

    public class TaxTrans : Common
    {
        public long TaxID { get => (long)getFieldValue("TaxID"); set => setFieldValue("TaxID", value); }

        /// <summary>The tax transaction of a voucher on a date.</summary>
        public static TaxTrans find(string voucher, Date transDate)
        {
            var buffer = new TaxTrans();
            buffer.Find(buffer.TableId);
            buffer.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(buffer, PredefinedFunctions.Fieldname2id(buffer.TableId, "Voucher")), new valueNode(voucher), XppOperator.EqualOperator),
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(buffer, PredefinedFunctions.Fieldname2id(buffer.TableId, "TransDate")), new valueNode(transDate), XppOperator.EqualOperator),
                XppOperator.AndOperator), buffer);
            buffer.EndFind();
            return buffer;
        }
    }

    public class ERFormatMappingRunJobTable : Common
    {
        public static readonly int __k_ERFormatMappingRunJobTableId = PredefinedFunctions.Tablename2id("ERFormatMappingRunJobTable");
        public static readonly int __k_Status_ID = PredefinedFunctions.Fieldname2id(__k_ERFormatMappingRunJobTableId, "Status");

        public ERFormatMappingRunJobStatus Status { get => (ERFormatMappingRunJobStatus)Field(__k_Status_ID); set => FieldSet(value, __k_Status_ID); }
        public string Format { get => (string)getFieldValue("Format"); set => setFieldValue("Format", value); }
    }

    public class EInvoiceGenerationBatchLink_W : Common
    {
        public static readonly int __k_EInvoiceGenerationBatchLink_WId = PredefinedFunctions.Tablename2id("EInvoiceGenerationBatchLink_W");
        public static readonly int __k_RunJobId_ID = PredefinedFunctions.Fieldname2id(__k_EInvoiceGenerationBatchLink_WId, "RunJobId");
        public static readonly int __k_RefTableId_ID = PredefinedFunctions.Fieldname2id(__k_EInvoiceGenerationBatchLink_WId, "RefTableId");
        public static readonly int __k_RefRecId_ID = PredefinedFunctions.Fieldname2id(__k_EInvoiceGenerationBatchLink_WId, "RefRecId");
        public static readonly int __k_RefDataAreaId_ID = PredefinedFunctions.Fieldname2id(__k_EInvoiceGenerationBatchLink_WId, "RefDataAreaId");

        public long RunJobId { get => (long)Field(__k_RunJobId_ID); set => FieldSet(value, __k_RunJobId_ID); }
        public int RefTableId { get => (int)Field(__k_RefTableId_ID); set => FieldSet(value, __k_RefTableId_ID); }
        public long RefRecId { get => (long)Field(__k_RefRecId_ID); set => FieldSet(value, __k_RefRecId_ID); }
        public string RefDataAreaId { get => (string)Field(__k_RefDataAreaId_ID); set => FieldSet(value, __k_RefDataAreaId_ID); }

        public delegate EInvoiceGenerationBatchLink_W __n0fee7f5952c90f2f767d0282(long _runJobId, int _tableId, long _recId, string _dataAreaId);

        /// <summary>The link of a run job to an invoice, made when there is none: the chain, then the host's body.</summary>
        public static EInvoiceGenerationBatchLink_W findOrCreate(long runJobId, int tableId, long recId, string dataAreaId)
        {
            EInvoiceGenerationBatchLink_W result = null;
            CoCChain.Run("EInvoiceGenerationBatchLink_W.findOrCreate", EInvoiceGenerationBatchLink_WCoCHelper.findOrCreateList.Count,
                i => result = EInvoiceGenerationBatchLink_WCoCHelper.findOrCreateList[i](runJobId, tableId, recId, dataAreaId),
                () => result = FindOrCreateBody(runJobId, tableId, recId, dataAreaId));
            return result;
        }

        private static EInvoiceGenerationBatchLink_W FindOrCreateBody(long runJobId, int tableId, long recId, string dataAreaId)
        {
            foreach (Common row in Start.FindRecords("EInvoiceGenerationBatchLink_W", new[]
            {
                new KeyValuePair<string, string>("RunJobId", runJobId.ToString(CultureInfo.InvariantCulture)),
                new KeyValuePair<string, string>("RefRecId", recId.ToString(CultureInfo.InvariantCulture))
            }))
            {
                return (EInvoiceGenerationBatchLink_W)row;
            }
            var link = new EInvoiceGenerationBatchLink_W { RunJobId = runJobId, RefTableId = tableId, RefRecId = recId, RefDataAreaId = dataAreaId };
            link.doInsert();
            return link;
        }

        public class EInvoiceGenerationBatchLink_WCoCHelper
        {
            public static List<__n0fee7f5952c90f2f767d0282> findOrCreateList = new List<__n0fee7f5952c90f2f767d0282>();

            public static EInvoiceGenerationBatchLink_W __n52553131be5588f455920d2b(object instance, long runJobId, int tableId, long recId, string dataAreaId, bool useDefault)
            {
                EInvoiceGenerationBatchLink_W result = null;
                CoCChain.Next("EInvoiceGenerationBatchLink_W.findOrCreate", findOrCreateList.Count,
                    i => result = findOrCreateList[i](runJobId, tableId, recId, dataAreaId),
                    () => result = FindOrCreateBody(runJobId, tableId, recId, dataAreaId));
                return result;
            }
        }
    }

    public class EInvoiceGenerationDataContract : XppObjectBase
    {
        private long invoiceRecId;
        private int invoiceTableId;

        public long parmInvoiceRecId(long value) => invoiceRecId = value;
        public long parmInvoiceRecId() => invoiceRecId;
        public int parmInvoiceTableId(int value) => invoiceTableId = value;
        public int parmInvoiceTableId() => invoiceTableId;
    }

    public class EInvoiceGenerationService : XppObjectBase
    {
        public delegate void __n7aba6bc6b8413a5779309361(EInvoiceGenerationService _this, EInvoiceGenerationDataContract _contract);

        /// <summary>Generates the e-invoice of the contract's invoice: the chain, then the host's body.</summary>
        public void generateEInvoice(EInvoiceGenerationDataContract contract)
        {
            CoCChain.Run("EInvoiceGenerationService.generateEInvoice", EInvoiceGenerationServiceCoCHelper.generateEInvoiceList.Count,
                i => EInvoiceGenerationServiceCoCHelper.generateEInvoiceList[i](this, contract),
                () => EInvoiceGeneration.Export(contract));
        }

        public class EInvoiceGenerationServiceCoCHelper
        {
            public static List<__n7aba6bc6b8413a5779309361> generateEInvoiceList = new List<__n7aba6bc6b8413a5779309361>();
            public static List<Type> generateEInvoiceTypeList = new List<Type>();

            public static void __nfb5a458bfa0964810601cbaa(EInvoiceGenerationService _this, EInvoiceGenerationDataContract contract)
            {
                CoCChain.Next("EInvoiceGenerationService.generateEInvoice", generateEInvoiceList.Count,
                    i => generateEInvoiceList[i](_this, contract),
                    () => EInvoiceGeneration.Export(contract));
            }
        }
    }

    /// <summary>The host's e-invoice export: an ER run of a UBL document of the invoice, linked to the invoice.</summary>
    internal static class EInvoiceGeneration
    {
        /// <summary>The ER format of the e-invoices; its destinations are set up under this name.</summary>
        public const string Format = "EInvoice";

        public static void Generate(Common invoice)
        {
            if (!new CustVendInvoiceJour { Journal = invoice }.canXMLBeSent()) return;
            var contract = new EInvoiceGenerationDataContract();
            contract.parmInvoiceRecId(invoice.RecId);
            contract.parmInvoiceTableId(invoice.TableId);
            new EInvoiceGenerationService().generateEInvoice(contract);
        }

        public static void Export(EInvoiceGenerationDataContract contract)
        {
            Type table = XppTypes.Application(IdRegistry.Name(contract.parmInvoiceTableId()));
            Common invoice = Start.FindRecords(table.Name, new[] { new KeyValuePair<string, string>("RecId", contract.parmInvoiceRecId().ToString(CultureInfo.InvariantCulture)) })[0];
            PredefinedFunctions.ttsbegin();
            string number = (string)invoice.getFieldValue(table.Name == "ProjInvoiceJour" ? "ProjInvoiceId" : "InvoiceId");
            ERFormatMappingRunJobTable runJob = ERFormatMappingRun.Run(Format, number + ".xml", Encoding.UTF8.GetBytes(Ubl(invoice, number)));
            EInvoiceGenerationBatchLink_W.findOrCreate(runJob.RecId, invoice.TableId, invoice.RecId, invoice.DataAreaId);
            invoice = Start.FindRecords(table.Name, new[] { new KeyValuePair<string, string>("RecId", invoice.RecId.ToString(CultureInfo.InvariantCulture)) })[0];
            invoice.setFieldValue("SentElectronically", NoYes.Yes);
            invoice.doUpdate();
            PredefinedFunctions.ttscommit();
        }

        /// <summary>A plain UBL invoice (or credit note, for a negative amount) from the company to the invoice's customer.</summary>
        private static string Ubl(Common invoice, string number)
        {
            decimal amount = (decimal)ValueConverter.To(invoice.getFieldValue("InvoiceAmount"), typeof(decimal));
            string root = amount < 0 ? "CreditNote" : "Invoice";
            string account = ((InvoiceJournal)invoice).CustomerAccount();
            var (scheme, id) = Endpoint(CustTable.find(account).Party);
            var company = CompanyInfo.find();
            var (ownScheme, ownId) = Endpoint((long)ValueConverter.To(company.getFieldValue("Party"), typeof(long)));
            string date = ((Date)ValueConverter.To(invoice.getFieldValue("InvoiceDate"), typeof(Date))).ToString();
            // The document holds only the number, the issue date, both parties' endpoints, the
            // company name and the payable amount. The currency is always EUR here, whatever the
            // invoice's own currency, whereas UBL sets currencyID to the document's currency. A
            // UBL 2.1 Invoice or CreditNote also requires at least one invoice or credit note
            // line, and none is written.
            return "<" + root + " xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:" + root + "-2\" xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\" xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\">"
                + "<cbc:ID>" + number + "</cbc:ID><cbc:IssueDate>" + date + "</cbc:IssueDate>"
                + "<cac:AccountingSupplierParty><cac:Party><cbc:EndpointID schemeID=\"" + ownScheme + "\">" + ownId + "</cbc:EndpointID><cac:PartyName><cbc:Name>" + company.getFieldValue("Name") + "</cbc:Name></cac:PartyName></cac:Party></cac:AccountingSupplierParty>"
                + "<cac:AccountingCustomerParty><cac:Party><cbc:EndpointID schemeID=\"" + scheme + "\">" + id + "</cbc:EndpointID></cac:Party></cac:AccountingCustomerParty>"
                + "<cac:LegalMonetaryTotal><cbc:PayableAmount currencyID=\"EUR\">" + Math.Abs(amount).ToString(CultureInfo.InvariantCulture) + "</cbc:PayableAmount></cac:LegalMonetaryTotal></" + root + ">";
        }

        /// <summary>A party's Peppol address: the scheme and registration number of its primary tax registration.</summary>
        private static (string Scheme, string Id) Endpoint(long party)
        {
            foreach (Common location in Start.FindRecords("DirPartyLocation", new[] { new KeyValuePair<string, string>("Party", party.ToString(CultureInfo.InvariantCulture)) }))
            {
                foreach (Common registration in Start.FindRecords("TaxRegistration", new[] { new KeyValuePair<string, string>("DirPartyLocation", location.RecId.ToString(CultureInfo.InvariantCulture)) }))
                {
                    var rule = Start.FindRecords("TaxRegistrationTypeApplicabilityRule", new[] { new KeyValuePair<string, string>("RecId", registration.getFieldValue("TaxRegistrationTypeApplicabilityRule").ToString()) });
                    string scheme = rule.Count > 0 ? (string)ValueConverter.To(rule[0].getFieldValue("TALDETORElectronicAddressScheme"), typeof(string)) : "";
                    return (scheme, (string)registration.getFieldValue("RegistrationNumber"));
                }
            }
            return ("", "");
        }
    }

    public class CustPaymModeTable : Common
    {
        public string PaymMode { get => (string)getFieldValue("PaymMode"); set => setFieldValue("PaymMode", value); }
        public string DLWPCEInvoicePaymentMethodType { get => (string)getFieldValue("DLWPCEInvoicePaymentMethodType"); set => setFieldValue("DLWPCEInvoicePaymentMethodType", value); }

        public static CustPaymModeTable find(string paymMode) => Tables.FindBy<CustPaymModeTable>("PaymMode", paymMode, false);
    }

    /// <summary>The maker's licence check: its licence model can't be had here, so it always refuses.</summary>
    public static class DLWCLicenseChecker
    {
        public static void check(string packageCode)
        {
            throw XppExceptions.Throw((int)Global.error("Licence check failed: no licence for " + packageCode));
        }
    }
}
