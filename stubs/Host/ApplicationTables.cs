// Stand-in for the host application's tables that the model reads and writes: only the fields
// and methods that the model's files call. Extension fields of the model are kept by name.
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public class CustTable : Common
    {
        public static readonly int __k_CustTableId = PredefinedFunctions.Tablename2id("CustTable");
        public static readonly int __k_AccountNum_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "AccountNum");

        public string AccountNum { get => (string)Field(__k_AccountNum_ID); set => FieldSet(value, __k_AccountNum_ID); }
        public long Party { get => (long)getFieldValue("Party"); set => setFieldValue("Party", value); }
        public bool EInvoice { get => (bool)getFieldValue("EInvoice"); set => setFieldValue("EInvoice", value); }
        public NoYes EInvoiceAttachment { get => (NoYes)getFieldValue("EInvoiceAttachment"); set => setFieldValue("EInvoiceAttachment", value); }
        public string PaymMode { get => (string)getFieldValue("PaymMode"); set => setFieldValue("PaymMode", value); }

        /// <summary>
        /// The host's CustTable::find also takes a concurrency model as a third argument. This stub
        /// has no such parameter.
        /// </summary>
        public static CustTable find(string accountNum, bool forUpdate = false) => Tables.FindBy<CustTable>("AccountNum", accountNum, forUpdate);
    }

    public class TaxRegistration : Common
    {
        public static readonly int __k_TaxRegistrationId = PredefinedFunctions.Tablename2id("TaxRegistration");
        public static readonly int __k_TaxRegistrationTypeApplicabilityRule_ID = PredefinedFunctions.Fieldname2id(__k_TaxRegistrationId, "TaxRegistrationTypeApplicabilityRule");
        public static readonly int __k_DirPartyLocation_ID = PredefinedFunctions.Fieldname2id(__k_TaxRegistrationId, "DirPartyLocation");

        public string RegistrationNumber { get => (string)getFieldValue("RegistrationNumber"); set => setFieldValue("RegistrationNumber", value); }
        public long TaxRegistrationTypeApplicabilityRule { get => (long)Field(__k_TaxRegistrationTypeApplicabilityRule_ID); set => FieldSet(value, __k_TaxRegistrationTypeApplicabilityRule_ID); }
        public long DirPartyLocation { get => (long)Field(__k_DirPartyLocation_ID); set => FieldSet(value, __k_DirPartyLocation_ID); }

        public static TaxRegistration find(long recId, bool forUpdate = false) => Tables.FindBy<TaxRegistration>("RecId", recId, forUpdate);
    }

    /// <summary>Carries the model's extension fields TALDETORElectronicAddressScheme and TALDETORUseCountryCode.</summary>
    public class TaxRegistrationTypeApplicabilityRule : Common
    {
    }

    public class DirPartyLocation : Common
    {
        public static readonly int __k_DirPartyLocationId = PredefinedFunctions.Tablename2id("DirPartyLocation");
        public static readonly int __k_IsPrimary_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyLocationId, "IsPrimary");
        public static readonly int __k_Party_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyLocationId, "Party");

        public NoYes IsPrimary { get => (NoYes)Field(__k_IsPrimary_ID); set => FieldSet(value, __k_IsPrimary_ID); }
        public long Party { get => (long)Field(__k_Party_ID); set => FieldSet(value, __k_Party_ID); }
    }


    public class VendTable : Common
    {
        public string AccountNum { get => (string)getFieldValue("AccountNum"); set => setFieldValue("AccountNum", value); }
        public long Party { get => (long)getFieldValue("Party"); set => setFieldValue("Party", value); }

        /// <summary>
        /// Like CustTable.find here, this find lacks the concurrency-model parameter that the
        /// host's VendTable::find accepts.
        /// </summary>
        public static VendTable find(string accountNum, bool forUpdate = false) => Tables.FindBy<VendTable>("AccountNum", accountNum, forUpdate);
    }

    /// <summary>A pending vendor invoice; the model keeps its extension fields on it.</summary>
    public class VendInvoiceInfoTable : Common
    {
        public static readonly int __k_VendInvoiceInfoTableId = PredefinedFunctions.Tablename2id("VendInvoiceInfoTable");

        public string Num { get => (string)getFieldValue("Num"); set => setFieldValue("Num", value); }
        public string InvoiceAccount { get => (string)getFieldValue("InvoiceAccount"); set => setFieldValue("InvoiceAccount", value); }
        public string OrderAccount { get => (string)getFieldValue("OrderAccount"); set => setFieldValue("OrderAccount", value); }
        public Date DocumentDate { get => (Date)getFieldValue("DocumentDate"); set => setFieldValue("DocumentDate", value); }
        public decimal ImportedAmount { get => (decimal)getFieldValue("ImportedAmount"); set => setFieldValue("ImportedAmount", value); }
        public string CurrencyCode { get => (string)getFieldValue("CurrencyCode"); set => setFieldValue("CurrencyCode", value); }
        public NoYes Hold { get => (NoYes)getFieldValue("Hold"); set => setFieldValue("Hold", value); }
        public NoYes DLWPCEInvoiceRefused { get => (NoYes)getFieldValue("DLWPCEInvoiceRefused"); set => setFieldValue("DLWPCEInvoiceRefused", value); }
        public string TALDETORSupplierId { get => (string)getFieldValue("TALDETORSupplierId"); set => setFieldValue("TALDETORSupplierId", value); }
        public string TALDETORDocumentID { get => (string)getFieldValue("TALDETORDocumentID"); set => setFieldValue("TALDETORDocumentID", value); }
        public string DLWPCEInvoiceRefusalReasonCodeId { get => (string)getFieldValue("DLWPCEInvoiceRefusalReasonCodeId"); set => setFieldValue("DLWPCEInvoiceRefusalReasonCodeId", value); }
        public utcdatetime createdDateTime => CreatedDateTime;

        public static VendInvoiceInfoTable findRecId(long recId, bool forUpdate = false) => Tables.FindBy<VendInvoiceInfoTable>("RecId", recId, forUpdate);

        public VendTable vendTable_InvoiceAccount() => VendTable.find(InvoiceAccount);
    }

    /// <summary>The kernel's find by one field, used by the host tables' own find methods.</summary>
    internal static class Tables
    {
        public static T FindBy<T>(string field, object value, bool forUpdate) where T : Common, new()
        {
            var buffer = new T();
            buffer.selectForUpdate(forUpdate);
            buffer.Find(buffer.TableId);
            buffer.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(buffer, PredefinedFunctions.Fieldname2id(buffer.TableId, field)), new valueNode(value), XppOperator.EqualOperator), buffer);
            buffer.EndFind();
            return buffer;
        }
    }
}
