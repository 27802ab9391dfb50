/*
 * Adds e-invoicing helpers to project invoice journals. Before electronic sending, it stamps a
 * supplier ID, taken from company info or from a multi-VAT supplier table matched through the
 * journal's tax registration. Several helpers read the customer transactions that share the
 * journal's invoice ID and order account to get the settled amount, closed date, settle voucher
 * and payment method. TALDETORPaymentStatusCanBeSent uses the closed date and the journal's
 * document and payment status fields to decide whether a payment status may be sent.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    [Attributes.ExtensionOf("ProjInvoiceJour")]
    public sealed class TALDETORProjInvoiceJourTable_extension
    {
        /// <summary>
        /// These values are passed as the operator argument to newBinNode in the hand-built where
        /// clauses below.
        /// </summary>
        private const int EqualOperator = 18;
        private const int AndOperator = 13;
        /// <summary>
        /// This value is passed as the aggregation kind for SettleAmountCur in
        /// TALDETORGetPaymentAmount.
        /// </summary>
        private const int SettleAmountAggregation = 119;

        /// <summary>
        /// Only the sign of InvoiceAmount is checked, so an amount of -100 gives true and an amount
        /// of 0 gives false.
        /// </summary>
        public static bool DLWPCisCreditNote(ProjInvoiceJour _this)
        {
            bool ret = false;

            if (_this.InvoiceAmount < 0)
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// The stamp is written once: if TALDETORSupplierId already holds a value, it is kept. If
        /// the lookup returns an empty ID, the field stays empty and the next send tries again.
        /// </summary>
        public static void sendElectronically(
            ProjInvoiceJour     _this,
            PrintCopyOriginal   _printCopyOriginal,
            bool                _showWarning)
        {
            Common      recReference;
            CompanyInfo companyInfo;

            // The supplier ID is only stamped when the journal qualifies for XML sending, so
            // journals that are never sent electronically keep an empty TALDETORSupplierId.
            if (CastHelper.CastCommon<CustVendInvoiceJour>(_this, CommonCastMode.Map, CommonCastContext.None).canXMLBeSent())
            {
                companyInfo = CompanyInfo.find();
                if (string.IsNullOrEmpty((string)_this.getFieldValue("TALDETORSupplierId"))
                    && TALDETORCompanyInfoTable_Extension.TALDETORPeppolSupplierEnabled(companyInfo))
                {
                    // The update goes through a Common reference marked for update inside its own
                    // transaction. doUpdate writes the field without running the table's update
                    // method.
                    recReference = _this;
                    recReference.selectForUpdate(true);
                    PredefinedFunctions.ttsbegin();
                    // The value is truncated to the field's string length before it is stored.
                    _this.setFieldValue("TALDETORSupplierId", EdtHelper.GetEdtStringTruncated(TALDETORGetSupplierId(_this), "TALDETORSupplierId"));
                    recReference.doUpdate();
                    PredefinedFunctions.ttscommit();
                }
            }

            // This call is always made, whether or not the stamp ran or the journal qualified for
            // XML sending.
            ProjInvoiceJour.ProjInvoiceJourCoCHelper.__n59e379e1266640fc7d3c8a57(_this, _printCopyOriginal, _showWarning, false);
        }

        /// <summary>
        /// Returns a null string when multiple supplier IDs are enabled but no multi-VAT supplier
        /// row matches. Otherwise it returns the company's single supplier ID.
        /// </summary>
        public static string TALDETORGetSupplierId(ProjInvoiceJour _this)
        {
            string                      description = PredefinedFunctions.GetNullString();
            TALDETORMultiVATSuppliers      multiVATSupplier = new TALDETORMultiVATSuppliers();
            TaxTrans                    taxTrans;
            TaxRegistration             supplierTaxRegistration;
            CompanyInfo                 companyInfo;

            companyInfo = CompanyInfo.find();

            // Any value other than No selects the lookup by tax registration.
            if ((Microsoft.Dynamics.Ax.Xpp.NoYes)companyInfo.getFieldValue("TALDETORMultiplePeppolSupplierIDs") != Microsoft.Dynamics.Ax.Xpp.NoYes.No)
            {
                //Find relevant TaxRegistration object
                taxTrans = TaxTrans.find(
                            _this.LedgerVoucher,
                            _this.InvoiceDate
                        );
                // The registration is found through the TaxID of the tax transaction with the
                // journal's voucher and invoice date. If no tax transaction is found, its empty
                // TaxID carries through to the lookups below.
                supplierTaxRegistration = TaxRegistration.find(taxTrans.TaxID);

                //Now check multiVAT TALDETOR-tables
                multiVATSupplier = TALDETORMultiVATSuppliers.findByTaxRegistrationId(supplierTaxRegistration.RegistrationNumber);

                // A RecId of 0 means no supplier row matched, so the null string is returned.
                if (multiVATSupplier.RecId != 0)
                {
                    description = EdtHelper.GetEdtStringTruncated(multiVATSupplier.SupplierId, "TALDETORSupplierId");
                }

            }
            else
            {
                description = EdtHelper.GetEdtStringTruncated((string)companyInfo.getFieldValue("TALDETORSupplierId"), "TALDETORSupplierId");
            }

            return description;
        }

        /// <summary>
        /// Aggregates SettleAmountCur over every customer transaction whose Invoice equals the
        /// journal's ProjInvoiceId and whose AccountNum equals its OrderAccount. The result is read
        /// from the buffer after the select.
        /// </summary>
        public static decimal TALDETORGetPaymentAmount(ProjInvoiceJour _this)
        {
            CustTrans custTrans = new CustTrans();

            custTrans.Find(custTrans.__tablehandle());

            FieldList aggregation = new FieldList();
            aggregation.Add(CustTrans.__k_SettleAmountCur_ID, SettleAmountAggregation);
            custTrans.AggregationList(aggregation);

            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(custTrans, CustTrans.__k_Invoice_ID), new valueNode(_this.ProjInvoiceId), EqualOperator),
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(custTrans, CustTrans.__k_AccountNum_ID), new valueNode(_this.OrderAccount), EqualOperator),
                    AndOperator),
                custTrans);
            custTrans.EndFind();

            return custTrans.SettleAmountCur;
        }

        /// <summary>
        /// Reads the first matching customer transaction, sorted on Closed. An empty date is what
        /// TALDETORPaymentStatusCanBeSent treats as not settled.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.AxShared.Date TALDETORGetClosedDate(ProjInvoiceJour _this)
        {
            CustTrans custTrans = new CustTrans();

            custTrans.Find(custTrans.__tablehandle());
            custTrans.FirstOnly();

            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(custTrans, CustTrans.__k_Invoice_ID), new valueNode(_this.ProjInvoiceId), EqualOperator),
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(custTrans, CustTrans.__k_AccountNum_ID), new valueNode(_this.OrderAccount), EqualOperator),
                    AndOperator),
                custTrans);

            var sortFields = PredefinedFunctions.GetFieldQCollection();
            PredefinedFunctions.AddFieldQ(sortFields, custTrans, custTrans.__tablehandle(), CustTrans.__k_Closed_ID, 0, 0);
            PredefinedFunctions.OrderQ(sortFields);
            custTrans.EndFind();

            return custTrans.Closed;
        }

        /// <summary>
        /// Resolves the payment method type in three steps. The first is the PaymMode of a matching
        /// transaction, the second is the customer's PaymMode, and the last is the default in the
        /// Peppol parameters.
        /// </summary>
        public static string TALDETORGetPaymentMethod(ProjInvoiceJour _this)
        {
            CustTrans         custTrans = new CustTrans();
            CustTable         custTable = new CustTable();
            CustPaymModeTable paymMode;

            custTrans.Find(custTrans.__tablehandle());
            custTrans.FirstOnly();

            // The bare PaymMethod field expression is ANDed into the filter, so only transactions
            // with a non-empty PaymMethod match.
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(custTrans, CustTrans.__k_Invoice_ID), new valueNode(_this.ProjInvoiceId), EqualOperator),
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(custTrans, CustTrans.__k_AccountNum_ID), new valueNode(_this.OrderAccount), EqualOperator),
                        AndOperator),
                    PredefinedFunctions.newFieldExpr(custTrans, CustTrans.__k_PaymMethod_ID),
                    AndOperator),
                custTrans);
            custTrans.EndFind();

            // A transaction can match through PaymMethod and still have an empty PaymMode; that
            // case moves on to the customer.
            if (TrueFalseHelper.TrueFalse(custTrans) && !string.IsNullOrEmpty(custTrans.PaymMode))
            {
                // Once a payment mode is chosen, its method type is returned as stored, even if
                // empty, and no later step is tried.
                return (string)(paymMode = CustPaymModeTable.find(custTrans.PaymMode)).getFieldValue("DLWPCEInvoicePaymentMethodType");
            }

            //If payment method is not avaiable on the payments, then look if it is avaiable on customer
            custTable = CustTable.find(_this.OrderAccount);
            if (!string.IsNullOrEmpty(custTable.PaymMode))
            {
                return (string)(paymMode = CustPaymModeTable.find(custTable.PaymMode)).getFieldValue("DLWPCEInvoicePaymentMethodType");
            }

            return TALDETORPeppolParameters.find().DefaultEInvoicePaymentMethod;
        }

        public static string TALDETORGetPaymentReferenceNumber(ProjInvoiceJour _this)
        {
            CustTrans custTrans = new CustTrans();

            custTrans.Find(custTrans.__tablehandle());
            custTrans.FirstOnly();

            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(custTrans, CustTrans.__k_Invoice_ID), new valueNode(_this.ProjInvoiceId), EqualOperator),
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(custTrans, CustTrans.__k_AccountNum_ID), new valueNode(_this.OrderAccount), EqualOperator),
                    AndOperator),
                custTrans);

            var sortFields = PredefinedFunctions.GetFieldQCollection();
            PredefinedFunctions.AddFieldQ(sortFields, custTrans, custTrans.__tablehandle(), CustTrans.__k_Closed_ID, 0, 0);
            PredefinedFunctions.OrderQ(sortFields);
            custTrans.EndFind();

            // Uses the same filter and sort as TALDETORGetClosedDate, so the reference belongs to the
            // same transaction whose closed date is used.
            return custTrans.LastSettleVoucher;
        }

        /// <summary>
        /// All three checks always run, and each failure logs its own warning through checkFailed.
        /// For example, a journal that is not yet sent and not settled gives two warnings and
        /// returns false. ret is never set back to true.
        /// </summary>
        public static bool TALDETORPaymentStatusCanBeSent(ProjInvoiceJour _this)
        {
            bool                ret = true;
            
            // (Status should have peppol document connected and also be sent)
            if (
                string.IsNullOrEmpty((string)_this.getFieldValue("TALDETORDocumentID")) ||
                TALDETORDocumentStatus.find((string)_this.getFieldValue("TALDETORDocumentStatus")).StatusType != ExtensibleEnumValues.TALDETORInboundDocumentStatusTypes_Values.Sent
                )
            {
                // A journal fails here if it has no document ID or its document status type is not
                // Sent.
                ret = Global.checkFailed(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETORDocumentNotElegibleForPayment"),
                                            new object[] { _this.ProjInvoiceId }));
            }

            // (Status should be settled)
            if (!TrueFalseHelper.TrueFalse(TALDETORGetClosedDate(_this)))
            {
                // TALDETORGetClosedDate returns an empty date when no matching transaction exists
                // or the first one has no closed date.
                ret = Global.checkFailed(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETORDocumentNotSettled"),
                                            new object[] { _this.ProjInvoiceId }));
            }
            
            // (Status should not be sent already)
            if ((DLWPCEInvoicePaymentStatusTypes)_this.getFieldValue("DLWPCEInvoicePaymentStatusType") == ExtensibleEnumValues.DLWPCEInvoicePaymentStatusTypes_Values.Ok)
            {
                // A payment status of Ok blocks sending again.
                ret = Global.checkFailed(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETORDocumentPaymentStatusAlreadySent"),
                                            new object[] { _this.ProjInvoiceId }));
            }

            return ret;
        }
    }
}
