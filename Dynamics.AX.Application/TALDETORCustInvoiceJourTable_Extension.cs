/*
 * Extends the CustInvoiceJour invoice journal with e-invoice logic. Before an invoice is sent
 * electronically, it fills in a missing supplier id. It also offers static lookups that derive
 * supplier id, payment amount, settlement date, payment method and payment reference from company,
 * tax and customer-transaction data, and it checks whether a payment status may be sent.
 * TALDETORPaymentStatusCanBeSent calls TALDETORGetClosedDate, and sendElectronically calls
 * TALDETORGetSupplierId, so any change to those lookups, including one made by their handlers,
 * reaches the callers. Each of the seven static invoice methods runs inside the same frame: an
 * enter trace, a publisher scope, an optional pre handler, the computation, an optional post
 * handler, and a finally block that writes the exit trace and leaves the scope. The static
 * delegate fields at the end hold those handlers and are shared by every caller in the process.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The ExtensionOf attribute ties this class to CustInvoiceJour. All invoice logic is static
    /// and takes the invoice buffer as an argument, so the only per-buffer state is the extension
    /// object kept in the weak map below.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(0)]
    [Dynamics.AX.Application.Attributes.ExtensionOf(@"CustInvoiceJour")]
    public sealed class TALDETORCustInvoiceJourTable_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Assigned once by the static constructor from the class name, and returned by handle()
        /// for every instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORCustInvoiceJourTable_ExtensionId;

        /// <summary>
        /// Holds one extension object per CustInvoiceJour buffer. ConditionalWeakTable holds its
        /// keys weakly, so an entry goes away once its buffer is collected, and the map never keeps
        /// a buffer alive by itself.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        static private System.Runtime.CompilerServices.ConditionalWeakTable<CustInvoiceJour, TALDETORCustInvoiceJourTable_Extension> __HostToExtensionMap__;

        /// <summary>
        /// The public parameterless constructor lets ConditionalWeakTable.GetOrCreateValue build
        /// the extension object on the first lookup for a buffer.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public TALDETORCustInvoiceJourTable_Extension()
        {
        }

        /// <summary>
        /// Runs once, before the type is first used. The map is created before the id lookup, so
        /// __GetExtensionFromHost__ has a table even if later steps are changed. Any failure in
        /// these steps is rethrown as an ApplicationException wrapping the original exception. A
        /// static constructor that throws leaves the type unusable for the rest of the process.
        /// </summary>
        static TALDETORCustInvoiceJourTable_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<CustInvoiceJour, TALDETORCustInvoiceJourTable_Extension>();
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType(@"TALDETORCustInvoiceJourTable_Extension");
                // ClassName2Id resolves the id from the literal class name, so this literal and
                // the one passed to InitializeXppType must match the class name.
                __k_TALDETORCustInvoiceJourTable_ExtensionId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id(@"TALDETORCustInvoiceJourTable_Extension");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        /// <summary>
        /// Returns the shared class id rather than a per-object value, so every extension object
        /// reports the same handle.
        /// </summary>
        public override int handle()
        {
            return TALDETORCustInvoiceJourTable_Extension.__k_TALDETORCustInvoiceJourTable_ExtensionId;
        }

        [System.Diagnostics.DebuggerHidden()]
        public static TALDETORCustInvoiceJourTable_Extension __GetExtensionFromHost__(CustInvoiceJour _host)
        {
            // The first request for a buffer creates its extension object, and later requests with
            // the same buffer return that same object. A null buffer makes GetOrCreateValue throw
            // ArgumentNullException.
            return TALDETORCustInvoiceJourTable_Extension.__HostToExtensionMap__.GetOrCreateValue(_host);
        }

        /// <summary>
        /// Stores a supplier id on the invoice when the invoice has none and the company setting
        /// allows it, then passes control to CustInvoiceJourCoCHelper.__n59e379e1266640fc7d3c8a57
        /// with the arguments as the pre handler left them. Example: if TALDETORSupplierId is
        /// empty, canXMLBeSent is true and the company flag is on, the id is written and committed
        /// before the send call. Sending the same invoice again finds the id already set and skips
        /// the write.
        /// </summary>
        public static void sendElectronically([System.Runtime.InteropServices.In()]
        CustInvoiceJour _custInvoiceJour, [System.Runtime.InteropServices.In()] PrintCopyOriginal _printCopyOriginal, [System.Runtime.InteropServices.In()] bool _showWarning)
        {
            // Records whether EnterPublisherScope returned true, so the finally block leaves only
            // a scope that was actually entered.
            bool __xppAdvice = false;
            // Stays unset unless one of the two sendElectronically handlers exists. The
            // post-handler block below runs only when the post handler is set, and that same
            // condition guarantees this object was created.
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __xppAdviceArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                // Paired with the exit trace in finally, so enter and exit are logged even when
                // the method throws.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCustInvoiceJourTable_Extension.xpp", @"Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension::sendElectronically", 24u);
                // Entered before any handler runs, and left in finally under the flag above.
                __xppAdvice = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:TALDETORCustInvoiceJourTable_Extension.sendElectronically", 1, "ixsalio");
                if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.sendElectronicallyPreHandler != null || Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.sendElectronicallyPostHandler != null)
                {
                    __xppAdviceArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(_custInvoiceJour);
                    if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.sendElectronicallyPreHandler != null)
                    {
                        // The pre handler may overwrite these two arguments. The next lines read
                        // them back, and the read-back values are used for the rest of the method,
                        // including the final send call.
                        __xppAdviceArgs.addArg("_printCopyOriginal", _printCopyOriginal);
                        __xppAdviceArgs.addArg("_showWarning", _showWarning);
                        Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.sendElectronicallyPreHandler(__xppAdviceArgs);
                        // The values come back as object: the enum is converted through its
                        // integer value, and the flag through ToBoolean.
                        _printCopyOriginal = (PrintCopyOriginal)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(__xppAdviceArgs.getArg("_printCopyOriginal"));
                        _showWarning = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(__xppAdviceArgs.getArg("_showWarning"));
                    }
                }
                // The supplier-id step runs only when the invoice, viewed as CustVendInvoiceJour,
                // reports canXMLBeSent. In every other case the id is left untouched, but the send
                // call below still runs.
                if (Microsoft.Dynamics.Ax.Xpp.CastHelper.CastCommon<CustVendInvoiceJour>(_custInvoiceJour, (Microsoft.Dynamics.Ax.Xpp.CommonCastMode)1, 0).canXMLBeSent())
                {
                    CompanyInfo companyInfo = CompanyInfo.find();
                    CustInvoiceJour custInvoiceJour = _custInvoiceJour;
                    bool condition;
                    // An id already on the invoice is kept: condition becomes false, so nothing is
                    // written. Only an empty id falls through to the company setting.
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((string)_custInvoiceJour.getFieldValue(@"TALDETORSupplierId")))
                    {
                        condition = false;
                    }
                    else
                    {
                        // The null check sits only on the branch that uses companyInfo. It throws
                        // here instead of inside the company extension call.
                        if (companyInfo == null)
                        {
                            throw new System.NullReferenceException();
                        }
                        // The concrete company record is passed to the company extension, and its
                        // boolean result alone decides whether the id is written.
                        condition = TALDETORCompanyInfoTable_Extension.TALDETORPeppolSupplierEnabled((CompanyInfo)companyInfo.GetConcreteTable());
                    }
                    if (condition)
                    {
                        // The buffer has to be selected for update before doUpdate. The write and
                        // commit sit between ttsbegin and ttscommit, so an exception before
                        // ttscommit leaves the change uncommitted.
                        custInvoiceJour.selectForUpdate(true);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                        string fieldName = "TALDETORSupplierId";
                        CustInvoiceJour expression1 = _custInvoiceJour;
                        if (expression1 == null)
                        {
                            throw new System.NullReferenceException();
                        }
                        // The value from TALDETORGetSupplierId is truncated again to the length of
                        // TALDETORSupplierId. That getter's post handler can return any string,
                        // and this truncation also bounds that result. Example: a handler value
                        // longer than the type keeps only its leading characters.
                        custInvoiceJour.setFieldValue(fieldName, Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(TALDETORGetSupplierId(expression1), @"TALDETORSupplierId"));
                        // doUpdate writes the record without running the table's update method
                        // override.
                        custInvoiceJour.doUpdate();
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                    }
                }
                // Runs for every invoice, whatever happened to the supplier id. It receives the
                // print copy/original choice and warning flag as the pre handler left them, plus a
                // trailing false.
                CustInvoiceJour.CustInvoiceJourCoCHelper.__n59e379e1266640fc7d3c8a57(_custInvoiceJour, _printCopyOriginal, _showWarning, false);
                // The post handler gets the final argument values. Nothing follows, so any changes
                // it makes to the arguments are not read back.
                if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.sendElectronicallyPostHandler != null)
                {
                    __xppAdviceArgs.setArg("_printCopyOriginal", _printCopyOriginal);
                    __xppAdviceArgs.setArg("_showWarning", _showWarning);
                    __xppAdviceArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.sendElectronicallyPostHandler(__xppAdviceArgs);
                }
            }
            finally
            {
                // Always written, pairing with the enter trace even on exceptions.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCustInvoiceJourTable_Extension.xpp", @"Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension::sendElectronically", 24u);
                // Leaves the publisher scope only if entering it succeeded, so enter and leave
                // stay balanced.
                if (__xppAdvice)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TALDETORCustInvoiceJourTable_Extension.sendElectronically", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Returns the Peppol supplier identifier for the invoice, truncated to the length of the
        /// TALDETORSupplierId type. A post handler may replace the returned value.
        /// </summary>
        public static string TALDETORGetSupplierId([System.Runtime.InteropServices.In()]
        CustInvoiceJour _custInvoiceJour)
        {
            // Created only when a supplier-id handler is registered. The post block depends on the
            // same condition, so it never sees an unset object.
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __xppPostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool __xppAdvice = false;
            string retVal;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCustInvoiceJourTable_Extension.xpp", @"Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension::TALDETORGetSupplierId", 50u);
                __xppAdvice = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:TALDETORCustInvoiceJourTable_Extension.TALDETORGetSupplierId", 1, "ixsalio");
                if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getSupplierIdPreHandler != null || Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getSupplierIdPostHandler != null)
                {
                    __xppPostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(_custInvoiceJour);
                    if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getSupplierIdPreHandler != null)
                    {
                        Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getSupplierIdPreHandler(__xppPostArgs);
                    }
                }
                // Starts as the null string, which stays the result when the multi-supplier path
                // finds no matching row.
                string retValAsString = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                TALDETORMultiVATSuppliers taldeTorMultiVATSuppliers = new TALDETORMultiVATSuppliers();
                CompanyInfo companyInfo = CompanyInfo.find();
                // The company flag chooses the source. Any value other than No reads a
                // per-VAT-registration table, and No reads the company's own TALDETORSupplierId
                // field.
                if (((Microsoft.Dynamics.Ax.Xpp.NoYes)companyInfo.getFieldValue(@"TALDETORMultiplePeppolSupplierIDs")) != Microsoft.Dynamics.Ax.Xpp.NoYes.No)
                {
                    // Lookup chain: TaxTrans by the invoice's ledger voucher and invoice date,
                    // then TaxRegistration by that transaction's TaxID, then the supplier table by
                    // its RegistrationNumber. Example: a tax transaction whose registration number
                    // has a supplier row yields that row's SupplierId.
                    TaxTrans _taxTrans = TaxTrans.find(_custInvoiceJour.LedgerVoucher, _custInvoiceJour.InvoiceDate);
                    TaxRegistration _taxRegistration = TaxRegistration.find(_taxTrans.TaxID);
                    taldeTorMultiVATSuppliers = Dynamics.AX.Application.TALDETORMultiVATSuppliers.findByTaxRegistrationId(_taxRegistration.RegistrationNumber);
                    // A nonzero RecId means a supplier row was found. A zero RecId keeps the empty
                    // result.
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(taldeTorMultiVATSuppliers.RecId))
                    {
                        retValAsString = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(taldeTorMultiVATSuppliers.SupplierId, @"TALDETORSupplierId");
                    }
                }
                else
                {
                    // The single-supplier case copies the company field, truncated to the
                    // TALDETORSupplierId length.
                    retValAsString = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated((string)companyInfo.getFieldValue(@"TALDETORSupplierId"), @"TALDETORSupplierId");
                }
                retVal = retValAsString;
                // A registered post handler may replace the result. Its value is converted with
                // ObjectToString and is what callers, including sendElectronically, receive.
                if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getSupplierIdPostHandler != null)
                {
                    __xppPostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __xppPostArgs.setReturnValue(retVal);
                    Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getSupplierIdPostHandler(__xppPostArgs);
                    retVal = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__xppPostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCustInvoiceJourTable_Extension.xpp", @"Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension::TALDETORGetSupplierId", 50u);
                if (__xppAdvice)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TALDETORCustInvoiceJourTable_Extension.TALDETORGetSupplierId", 1, "ixsalio");
                }
            }
            return retVal;
        }

        /// <summary>
        /// Returns the aggregated SettleAmountCur over every CustTrans row whose Invoice matches
        /// the invoice id and whose AccountNum matches the order account. Unlike the other lookups
        /// there is no FirstOnly, so the aggregate spans all matching rows.
        /// </summary>
        public static decimal TALDETORGetPaymentAmount([System.Runtime.InteropServices.In()]
        CustInvoiceJour _custInvoiceJour)
        {
            // Created only when a payment-amount handler is registered.
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __xppPostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            CustTrans custTrans = default(CustTrans);
            bool __xppAdvice = false;
            decimal retVal;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCustInvoiceJourTable_Extension.xpp", @"Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension::TALDETORGetPaymentAmount", 61u);
                __xppAdvice = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:TALDETORCustInvoiceJourTable_Extension.TALDETORGetPaymentAmount", 1, "ixsalio");
                if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getPaymentAmountPreHandler != null || Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getPaymentAmountPostHandler != null)
                {
                    __xppPostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(_custInvoiceJour);
                    if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getPaymentAmountPreHandler != null)
                    {
                        Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getPaymentAmountPreHandler(__xppPostArgs);
                    }
                }
                // Find opens the select, and the aggregation list and where clause attach to it.
                // EndFind then runs the query, so these steps must stay in this order.
                custTrans = new CustTrans();
                custTrans.Find(custTrans.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.FieldList fl = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                int _fieldIdstmp1 = CustTrans.__k_SettleAmountCur_ID;
                // Registers SettleAmountCur with an aggregation code as the only selected column,
                // so the buffer returns the aggregate rather than individual rows.
                fl.Add(_fieldIdstmp1, 119);
                custTrans.AggregationList(fl);
                // Matching uses OrderAccount, not InvoiceAccount. A transaction posted to a
                // different account for the same invoice id is not counted.
                Microsoft.Dynamics.Ax.Xpp.binNode query = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(custTrans, CustTrans.__k_Invoice_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_custInvoiceJour.InvoiceId), XppOperator.EqualOperator);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(query, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(custTrans, CustTrans.__k_AccountNum_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_custInvoiceJour.OrderAccount), XppOperator.EqualOperator), XppOperator.AndOperator), custTrans);
                custTrans.EndFind();
                // After EndFind the buffer holds the aggregated value, which becomes the result
                // unless the post handler replaces it.
                retVal = custTrans.SettleAmountCur;
                if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getPaymentAmountPostHandler != null)
                {
                    __xppPostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __xppPostArgs.setReturnValue(retVal);
                    Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getPaymentAmountPostHandler(__xppPostArgs);
                    // A post handler's return value is converted with ObjectToReal before it
                    // replaces the amount.
                    retVal = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(__xppPostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCustInvoiceJourTable_Extension.xpp", @"Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension::TALDETORGetPaymentAmount", 61u);
                if (__xppAdvice)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TALDETORCustInvoiceJourTable_Extension.TALDETORGetPaymentAmount", 1, "ixsalio");
                }
                ((Microsoft.Dynamics.Ax.Xpp.Common)custTrans)?.dispose();
            }
            return retVal;
        }

        /// <summary>
        /// Returns the Closed date of one CustTrans row for the invoice id and order account. The
        /// row is picked by the ordering on Closed set below.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.AxShared.Date TALDETORGetClosedDate([System.Runtime.InteropServices.In()]
        CustInvoiceJour _custInvoiceJour)
        {
            // Created only when a closed-date handler is registered.
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __xppPostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            CustTrans custTrans = default(CustTrans);
            bool __xppAdvice = false;
            Microsoft.Dynamics.Ax.Xpp.AxShared.Date retVal;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCustInvoiceJourTable_Extension.xpp", @"Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension::TALDETORGetClosedDate", 73u);
                __xppAdvice = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:TALDETORCustInvoiceJourTable_Extension.TALDETORGetClosedDate", 1, "ixsalio");
                if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getClosedDatePreHandler != null || Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getClosedDatePostHandler != null)
                {
                    __xppPostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(_custInvoiceJour);
                    if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getClosedDatePreHandler != null)
                    {
                        Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getClosedDatePreHandler(__xppPostArgs);
                    }
                }
                custTrans = new CustTrans();
                custTrans.Find(custTrans.__tablehandle());
                // FirstOnly fetches a single row, so the Closed ordering decides which of several
                // matching transactions supplies the date.
                custTrans.FirstOnly();
                Microsoft.Dynamics.Ax.Xpp.binNode query = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(custTrans, CustTrans.__k_Invoice_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_custInvoiceJour.InvoiceId), XppOperator.EqualOperator);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(query, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(custTrans, CustTrans.__k_AccountNum_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_custInvoiceJour.OrderAccount), XppOperator.EqualOperator), XppOperator.AndOperator), custTrans);
                // The Closed ordering is collected in a field collection and applied with OrderQ,
                // before EndFind executes the query.
                System.Collections.Generic.Dictionary<Microsoft.Dynamics.Ax.Xpp.Common, Microsoft.Dynamics.Ax.Xpp.FieldList> fieldQ = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetFieldQCollection();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddFieldQ(fieldQ, custTrans, custTrans.__tablehandle(), CustTrans.__k_Closed_ID, 0, 0);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.OrderQ(fieldQ);
                custTrans.EndFind();
                // When no transaction matches, the buffer stays empty and the date is empty.
                // TALDETORPaymentStatusCanBeSent treats that as not settled.
                retVal = custTrans.Closed;
                // A post handler's date replaces the result here and also reaches
                // TALDETORPaymentStatusCanBeSent, which calls this method.
                if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getClosedDatePostHandler != null)
                {
                    __xppPostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __xppPostArgs.setReturnValue(retVal);
                    Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getClosedDatePostHandler(__xppPostArgs);
                    retVal = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToDate(__xppPostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCustInvoiceJourTable_Extension.xpp", @"Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension::TALDETORGetClosedDate", 73u);
                if (__xppAdvice)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TALDETORCustInvoiceJourTable_Extension.TALDETORGetClosedDate", 1, "ixsalio");
                }
                ((Microsoft.Dynamics.Ax.Xpp.Common)custTrans)?.dispose();
            }
            return retVal;
        }

        /// <summary>
        /// Resolves the e-invoice payment method type in three steps. The first is the payment mode
        /// on the first matching CustTrans. Next comes the customer's own payment mode, used only
        /// when that mode has a non-empty type. Last is DefaultEInvoicePaymentMethod from the
        /// parameters. Example: if no transaction matches and the customer's mode has an empty
        /// type, the parameter default is returned.
        /// </summary>
        public static string TALDETORGetPaymentMethod([System.Runtime.InteropServices.In()]
        CustInvoiceJour _custInvoiceJour)
        {
            // Created only when a payment-method handler is registered.
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __xppPostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            CustTrans custTrans = default(CustTrans);
            bool __xppAdvice = false;
            string retVal;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCustInvoiceJourTable_Extension.xpp", @"Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension::TALDETORGetPaymentMethod", 98u);
                __xppAdvice = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:TALDETORCustInvoiceJourTable_Extension.TALDETORGetPaymentMethod", 1, "ixsalio");
                if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getPaymentMethodPreHandler != null || Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getPaymentMethodPostHandler != null)
                {
                    __xppPostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(_custInvoiceJour);
                    if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getPaymentMethodPreHandler != null)
                    {
                        Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getPaymentMethodPreHandler(__xppPostArgs);
                    }
                }
                custTrans = new CustTrans();
                // Remains an empty buffer unless the fallback branch replaces it with the customer
                // record.
                CustTable custTable = new CustTable();
                custTrans.Find(custTrans.__tablehandle());
                // Only the first matching transaction is read. Without an ordering, which row that
                // is when several match is up to the database.
                custTrans.FirstOnly();
                Microsoft.Dynamics.Ax.Xpp.binNode query = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(custTrans, CustTrans.__k_Invoice_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_custInvoiceJour.InvoiceId), XppOperator.EqualOperator);
                Microsoft.Dynamics.Ax.Xpp.binNode _parms1 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(query, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(custTrans, CustTrans.__k_AccountNum_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_custInvoiceJour.OrderAccount), XppOperator.EqualOperator), XppOperator.AndOperator);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(_parms1, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(custTrans, CustTrans.__k_PaymMethod_ID), XppOperator.AndOperator), custTrans);
                custTrans.EndFind();
                // A buffer with no found row tests false, so the customer fallback runs both when
                // no transaction matches and when the found one has an empty PaymMode.
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(custTrans) && !string.IsNullOrEmpty(custTrans.PaymMode))
                {
                    // When a transaction with a payment mode is found, that mode alone decides the result, with
                    // no fallback, even if that mode has no e-invoice payment method type.
                    retVal = (string)CustPaymModeTable.find(custTrans.PaymMode).getFieldValue("DLWPCEInvoicePaymentMethodType");
                }
                else
                {
                    // The customer is looked up by the invoice's OrderAccount, the same account
                    // used in the transaction filter.
                    custTable = CustTable.find(_custInvoiceJour.OrderAccount);
                    // The conditional short-circuits. CustPaymModeTable is queried only when the
                    // customer has a payment mode, and that mode is used only if its type field is
                    // non-empty.
                    if ((!string.IsNullOrEmpty(custTable.PaymMode)) ? (!string.IsNullOrEmpty((string)CustPaymModeTable.find(custTable.PaymMode).getFieldValue("DLWPCEInvoicePaymentMethodType"))) : false)
                    {
                        retVal = (string)CustPaymModeTable.find(custTable.PaymMode).getFieldValue("DLWPCEInvoicePaymentMethodType");
                    }
                    else
                    {
                        // Final fallback. The parameter value is returned as stored, even if it is
                        // empty.
                        retVal = TALDETORPeppolParameters.find().DefaultEInvoicePaymentMethod;
                    }
                }
                if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getPaymentMethodPostHandler != null)
                {
                    __xppPostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __xppPostArgs.setReturnValue(retVal);
                    Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getPaymentMethodPostHandler(__xppPostArgs);
                    // A post handler's return value replaces the resolved type after
                    // ObjectToString conversion.
                    retVal = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__xppPostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCustInvoiceJourTable_Extension.xpp", @"Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension::TALDETORGetPaymentMethod", 98u);
                if (__xppAdvice)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TALDETORCustInvoiceJourTable_Extension.TALDETORGetPaymentMethod", 1, "ixsalio");
                }
                ((Microsoft.Dynamics.Ax.Xpp.Common)custTrans)?.dispose();
            }
            return retVal;
        }

        /// <summary>
        /// Returns LastSettleVoucher from one CustTrans row chosen by invoice id, order account and
        /// the Closed ordering. It is empty when no transaction matches.
        /// </summary>
        public static string TALDETORGetPaymentReferenceNumber([System.Runtime.InteropServices.In()]
        CustInvoiceJour _custInvoiceJour)
        {
            // Created only when a payment-reference handler is registered.
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __xppPostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            CustTrans custTrans = default(CustTrans);
            bool __xppAdvice = false;
            string retVal;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCustInvoiceJourTable_Extension.xpp", @"Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension::TALDETORGetPaymentReferenceNumber", 110u);
                __xppAdvice = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:TALDETORCustInvoiceJourTable_Extension.TALDETORGetPaymentReferenceNumber", 1, "ixsalio");
                if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getPaymentReferenceNumberPreHandler != null || Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getPaymentReferenceNumberPostHandler != null)
                {
                    __xppPostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(_custInvoiceJour);
                    if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getPaymentReferenceNumberPreHandler != null)
                    {
                        Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getPaymentReferenceNumberPreHandler(__xppPostArgs);
                    }
                }
                custTrans = new CustTrans();
                custTrans.Find(custTrans.__tablehandle());
                // FirstOnly plus the Closed ordering below pick a single transaction out of
                // several matches.
                custTrans.FirstOnly();
                Microsoft.Dynamics.Ax.Xpp.binNode query = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(custTrans, CustTrans.__k_Invoice_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_custInvoiceJour.InvoiceId), XppOperator.EqualOperator);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(query, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(custTrans, CustTrans.__k_AccountNum_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_custInvoiceJour.OrderAccount), XppOperator.EqualOperator), XppOperator.AndOperator), custTrans);
                System.Collections.Generic.Dictionary<Microsoft.Dynamics.Ax.Xpp.Common, Microsoft.Dynamics.Ax.Xpp.FieldList> fieldQ = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetFieldQCollection();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddFieldQ(fieldQ, custTrans, custTrans.__tablehandle(), CustTrans.__k_Closed_ID, 0, 0);
                // This uses the same filter and Closed ordering as TALDETORGetClosedDate, so the
                // reference and the reported date come from the same transaction row. Keep the two
                // queries in step.
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.OrderQ(fieldQ);
                custTrans.EndFind();
                // An empty buffer yields an empty voucher string, and a post handler can still
                // supply a value.
                retVal = custTrans.LastSettleVoucher;
                if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getPaymentReferenceNumberPostHandler != null)
                {
                    __xppPostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __xppPostArgs.setReturnValue(retVal);
                    Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.getPaymentReferenceNumberPostHandler(__xppPostArgs);
                    retVal = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__xppPostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCustInvoiceJourTable_Extension.xpp", @"Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension::TALDETORGetPaymentReferenceNumber", 110u);
                if (__xppAdvice)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TALDETORCustInvoiceJourTable_Extension.TALDETORGetPaymentReferenceNumber", 1, "ixsalio");
                }
                ((Microsoft.Dynamics.Ax.Xpp.Common)custTrans)?.dispose();
            }
            return retVal;
        }

        /// <summary>
        /// Runs three independent checks. Each failing check reports a labelled message containing
        /// the invoice id through checkFailed. All three run even after an earlier failure, so
        /// every reason is reported in a single call.
        /// </summary>
        public static bool TALDETORPaymentStatusCanBeSent([System.Runtime.InteropServices.In()]
        CustInvoiceJour _custInvoiceJour)
        {
            // Created only when a payment-status handler is registered.
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __xppPostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool __xppAdvice = false;
            bool retVal;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCustInvoiceJourTable_Extension.xpp", @"Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension::TALDETORPaymentStatusCanBeSent", 132u);
                __xppAdvice = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:TALDETORCustInvoiceJourTable_Extension.TALDETORPaymentStatusCanBeSent", 1, "ixsalio");
                if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.paymentStatusCanBeSentPreHandler != null || Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.paymentStatusCanBeSentPostHandler != null)
                {
                    __xppPostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(_custInvoiceJour);
                    if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.paymentStatusCanBeSentPreHandler != null)
                    {
                        Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.paymentStatusCanBeSentPreHandler(__xppPostArgs);
                    }
                }
                // Starts true and changes only when a check fails and takes checkFailed's return
                // value. A later passing check never resets it.
                bool result = true;
                // Passing requires a non-empty TALDETORDocumentID whose TALDETORDocumentStatus
                // record has status type Sent. Example: an empty document id fails without looking
                // at the status, and a set id with any other status type also fails.
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((string)_custInvoiceJour.getFieldValue("TALDETORDocumentID")) ? !(TALDETORDocumentStatus.find((string)_custInvoiceJour.getFieldValue("TALDETORDocumentStatus")).StatusType == Dynamics.AX.Application.ExtensibleEnumValues.TALDETORInboundDocumentStatusTypes_Values.Sent) : true)
                {
                    object[] _array1tmp1 = new object[1];
                    // The label text is formatted with strfmt, with the invoice id as its single
                    // argument. The same pattern is used for the other two checks.
                    string _stringtmp1 = Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"TALDETOR", @"TALDETORDocumentNotElegibleForPayment");
                    _array1tmp1[0] = _custInvoiceJour.InvoiceId;
                    result = (Dynamics.AX.Application.Global.checkFailed(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(_stringtmp1, _array1tmp1)));
                }
                // Settlement comes from TALDETORGetClosedDate. An empty date, including the
                // no-transaction case, fails this check, and that method's handlers influence the
                // outcome.
                if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(TALDETORGetClosedDate(_custInvoiceJour)))
                {
                    object[] _array1tmp2 = new object[1];
                    string _stringtmp2 = Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"TALDETOR", @"TALDETORDocumentNotSettled");
                    _array1tmp2[0] = _custInvoiceJour.InvoiceId;
                    result = (Dynamics.AX.Application.Global.checkFailed(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(_stringtmp2, _array1tmp2)));
                }
                // An invoice whose DLWPCEInvoicePaymentStatusType is already Ok fails this check.
                if ((DLWPCEInvoicePaymentStatusTypes)_custInvoiceJour.getFieldValue("DLWPCEInvoicePaymentStatusType") == Dynamics.AX.Application.ExtensibleEnumValues.DLWPCEInvoicePaymentStatusTypes_Values.Ok)
                {
                    object[] _array1tmp3 = new object[1];
                    string _stringtmp3 = Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"TALDETOR", @"TALDETORDocumentPaymentStatusAlreadySent");
                    _array1tmp3[0] = _custInvoiceJour.InvoiceId;
                    result = (Dynamics.AX.Application.Global.checkFailed(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(_stringtmp3, _array1tmp3)));
                }
                retVal = result;
                if (Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.paymentStatusCanBeSentPostHandler != null)
                {
                    __xppPostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __xppPostArgs.setReturnValue(retVal);
                    Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension.paymentStatusCanBeSentPostHandler(__xppPostArgs);
                    // A post handler can override the combined verdict. Its value is converted
                    // with ToBoolean.
                    retVal = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(__xppPostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCustInvoiceJourTable_Extension.xpp", @"Dynamics.AX.Application.TALDETORCustInvoiceJourTable_Extension::TALDETORPaymentStatusCanBeSent", 132u);
                if (__xppAdvice)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TALDETORCustInvoiceJourTable_Extension.TALDETORPaymentStatusCanBeSent", 1, "ixsalio");
                }
            }
            return retVal;
        }

        /// <summary>
        /// The public static hook fields that follow start as null, meaning no handler. Assigning
        /// one affects every call of the matching method in the process. This pre handler may
        /// change the print copy/original and warning arguments that sendElectronically then uses.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate sendElectronicallyPreHandler;

        /// <summary>
        /// Called after the send call with the final arguments. Any changes it makes to them are
        /// not read back.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate sendElectronicallyPostHandler;

        /// <summary>
        /// Runs before the supplier-id lookup. It receives the invoice, and the lookup reads
        /// nothing back from it.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getSupplierIdPreHandler;

        /// <summary>
        /// Its return value replaces the supplier id. sendElectronically stores that value on the
        /// invoice after truncating it.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getSupplierIdPostHandler;

        /// <summary>
        /// Runs before the payment-amount aggregate query. Nothing it sets in the arguments is read
        /// afterwards.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getPaymentAmountPreHandler;

        /// <summary>
        /// Its return value replaces the aggregated settled amount.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getPaymentAmountPostHandler;

        /// <summary>
        /// Runs before the closed-date query, including when TALDETORPaymentStatusCanBeSent makes
        /// the call.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getClosedDatePreHandler;

        /// <summary>
        /// Its date replaces the result, so it can change the settlement check in
        /// TALDETORPaymentStatusCanBeSent.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getClosedDatePostHandler;

        /// <summary>
        /// Runs before the payment-method fallback chain starts.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getPaymentMethodPreHandler;

        /// <summary>
        /// Its return value replaces whichever payment method type the fallback chain produced.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getPaymentMethodPostHandler;

        /// <summary>
        /// Runs before the payment-reference query.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getPaymentReferenceNumberPreHandler;

        /// <summary>
        /// Its return value replaces the LastSettleVoucher read from the chosen transaction.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getPaymentReferenceNumberPostHandler;

        /// <summary>
        /// Runs before the three payment-status checks.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate paymentStatusCanBeSentPreHandler;

        /// <summary>
        /// Its return value replaces the combined result of the three checks.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate paymentStatusCanBeSentPostHandler;
    }
}
