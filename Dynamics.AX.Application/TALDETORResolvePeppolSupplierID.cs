/*
 * Fills in a missing supplier identifier on the rows marked in a form, for customer invoice
 * journals, project invoice journals or TALDETORInboundDocument rows. The static main entry
 * accepts only an Args whose record belongs to one of those three tables. It binds that record's
 * form data source into the fds field through formDataSource, then calls run, which picks a
 * resolve method by the data source's table. Each resolve method walks the marked rows with
 * MultiSelectionHelper and passes on only rows whose supplier field is empty. Around main sit
 * chain-of-command plumbing, which keeps a per-session stack of positions into mainList, and
 * optional pre and post handlers; the pre handler can replace the Args.
 */
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application;
    using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

    public partial class TALDETORResolvePeppolSupplierID : XppObjectBase
    {
        /// <summary>
        /// Maps a method name to its own stack of chain positions; the instance __XppCoCCallStacks
        /// lookup below creates it on first use.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> __xppCoCCallStacksByMethod;

        /// <summary>
        /// Runtime class ID for this class, set once by the static constructor and returned by
        /// handle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORResolvePeppolSupplierIDId;

        /// <summary>
        /// Runs once before the type is first used; if registering the type or looking up its ID
        /// fails, the error surfaces as an ApplicationException carrying the original exception as
        /// its inner exception.
        /// </summary>
        static TALDETORResolvePeppolSupplierID()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORResolvePeppolSupplierID");
                __k_TALDETORResolvePeppolSupplierIDId = PredefinedFunctions.ClassName2Id("TALDETORResolvePeppolSupplierID");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        /// <summary>
        /// Returns the ID stored by the static constructor, so every instance reports the same
        /// class ID.
        /// </summary>
        public override int handle()
        {
            return __k_TALDETORResolvePeppolSupplierIDId;
        }

        /// <summary>
        /// When at least one wrapper is registered in mainList, the call goes through the chain:
        /// position 0 is pushed on the session stack and the CoC helper runs the wrapper at that
        /// position. Each wrapper's next call advances the position, and the helper falls back to
        /// the body once the position passes the last wrapper. With no wrappers registered, the
        /// body runs directly.
        /// </summary>
        [DebuggerHidden]
        public static void main(Args _args)
        {
            if (TALDETORResolvePeppolSupplierID.TALDETORResolvePeppolSupplierIDCoCHelper.mainList.Count > 0)
            {
                try
                {
                    // The session stack is created only when none exists; a nested call to main
                    // reuses it and pushes its own starting position on top.
                    if (TALDETORResolvePeppolSupplierID.__XppCoCCallStacks() == null)
                    {
                        TALDETORResolvePeppolSupplierID.__XppCoCCallStacks(new System.Collections.Generic.Stack<int>());
                    }

                    TALDETORResolvePeppolSupplierID.__XppCoCCallStacks().Push(0);
                    TALDETORResolvePeppolSupplierID.TALDETORResolvePeppolSupplierIDCoCHelper.Invoke_TALDETORResolvePeppolSupplierID_Ixsalio_Internal_main(null, _args);
                }
                finally
                {
                    // Popping in finally leaves the stack as it was even when a wrapper throws;
                    // once the last entry is gone, the session value is cleared so the next
                    // outermost call creates a fresh stack.
                    TALDETORResolvePeppolSupplierID.__XppCoCCallStacks().Pop();
                    if (TALDETORResolvePeppolSupplierID.__XppCoCCallStacks().Count <= 0)
                    {
                        TALDETORResolvePeppolSupplierID.__XppCoCCallStacks(null);
                    }
                }
            }
            else
            {
                TALDETORResolvePeppolSupplierID.__XppImplementation__main(_args);
            }
        }

        /// <summary>
        /// Runs the actual work of main between trace enter and exit events and inside a publisher
        /// scope, with the pre handler called before the work and the post handler after it.
        /// </summary>
        public static void __XppImplementation__main(Args _args)
        {
            bool isManagedSessionScopeCreated = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);

            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORResolvePeppolSupplierID.xpp",
                    @"Dynamics.AX.Application.TALDETORResolvePeppolSupplierID::main",
                    24u);
                // The scope is left in finally only when this call created it, which the
                // isManagedSessionScopeCreated flag records.
                isManagedSessionScopeCreated = ManagedSessionState.EnterPublisherScope("class:TALDETORResolvePeppolSupplierID.main", 1, "ixsalio");

                // The pre/post argument object is built only when a handler exists; the post
                // handler block below relies on it, and this holds because the post delegate test
                // is part of this condition.
                if ((TALDETORResolvePeppolSupplierID.__XppPreEventHandlerDelegate != null || TALDETORResolvePeppolSupplierID.__XppPostEventHandlerDelegate != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(null);

                    if (TALDETORResolvePeppolSupplierID.__XppPreEventHandlerDelegate != null)
                    {
                        xppPrePostArgs.addArg("_args", _args);
                        TALDETORResolvePeppolSupplierID.__XppPreEventHandlerDelegate(xppPrePostArgs);
                        // A pre handler may replace the Args; reading it back makes the rest of
                        // the body use the replaced value.
                        _args = (Args)xppPrePostArgs.getArg("_args");
                    }
                }

                TALDETORResolvePeppolSupplierID taldetorRsPeppolSuppId = new TALDETORResolvePeppolSupplierID();
                // Only these three table IDs are accepted; any other record, or a missing Args or
                // record, goes to the error branch.
                Set tableIds = new Set(Types.Integer);
                tableIds.add(CustInvoiceJour.__k_CustInvoiceJourId);
                tableIds.add(ProjInvoiceJour.__k_ProjInvoiceJourId);
                tableIds.add(TALDETORInboundDocument.__k_TALDETORInboundDocumentId);

                // The && chain stops early, so _args.record() is read only when _args is set, and
                // TableId only when a record is present.
                if (TrueFalseHelper.TrueFalse(_args) && TrueFalseHelper.TrueFalse(_args.record()) && tableIds.In(_args.record().TableId))
                {
                    // The record's form data source is bound with _update set to false, so
                    // formDataSource stores it in fds instead of keeping the current value; run
                    // reads fds.
                    XppObjectBase tableSource = FormDataUtil.getFormDataSource(_args.record());
                    taldetorRsPeppolSuppId.formDataSource((FormDataSource)tableSource, false);

                    taldetorRsPeppolSuppId.run();
                }
                else
                {
                    // Formats label @SYS27147 with this class's name, reports it through
                    // Global.error and throws, so no row is resolved and the post handler is not
                    // reached.
                    object[] array = new object[1];
                    string label = LabelHelper.GetLabel("SYS", "@SYS27147");
                    array[0] = ((DictClass)new DictClass(PredefinedFunctions.classidget(taldetorRsPeppolSuppId, __k_TALDETORResolvePeppolSupplierIDId)).VerifyKernelClass()).Name();
                    throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(label, array)));
                }

                // The post handler is reached only when the body finished without throwing; it
                // receives the possibly replaced Args and is marked as called after.
                if (TALDETORResolvePeppolSupplierID.__XppPostEventHandlerDelegate != null)
                {
                    xppPrePostArgs.setArg("_args", _args);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    TALDETORResolvePeppolSupplierID.__XppPostEventHandlerDelegate(xppPrePostArgs);
                }
            }
            finally
            {
                // The exit event repeats the source path, method name and number of the enter
                // event, so the two events can be paired.
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORResolvePeppolSupplierID.xpp",
                    @"Dynamics.AX.Application.TALDETORResolvePeppolSupplierID::main",
                    24u);
                if (isManagedSessionScopeCreated)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORResolvePeppolSupplierID.main", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Works as a getter or a setter. With _update true (the default), the argument is
        /// discarded and the current fds is returned unchanged. With false, the argument replaces
        /// fds. Example: main passes (ds, false), so fds becomes ds, and a later formDataSource(x)
        /// simply returns ds.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        private FormDataSource formDataSource(FormDataSource _inboundDocumentds, bool _update = true)
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORResolvePeppolSupplierID.xpp",
                    @"Dynamics.AX.Application.TALDETORResolvePeppolSupplierID::formDataSource",
                    31u);
                if (_update)
                {
                    _inboundDocumentds = this.fds;
                }

                this.fds = _inboundDocumentds;
                return fds;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORResolvePeppolSupplierID.xpp",
                    @"Dynamics.AX.Application.TALDETORResolvePeppolSupplierID::formDataSource",
                    31u);
            }
        }

        /// <summary>
        /// The table comes from fds, not from the Args record; a table other than the three handled
        /// here makes run do nothing.
        /// </summary>
        private void run()
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORResolvePeppolSupplierID.xpp",
                    @"Dynamics.AX.Application.TALDETORResolvePeppolSupplierID::run",
                    47u);
                int tableId = this.fds.table();

                if (EqualHelper.Equal(tableId, CustInvoiceJour.__k_CustInvoiceJourId))
                {
                    this.resolveCustInvoicejour();
                }
                else if (EqualHelper.Equal(tableId, ProjInvoiceJour.__k_ProjInvoiceJourId))
                {
                    this.resolveProjInvoicejour();
                }
                else if (EqualHelper.Equal(tableId, TALDETORInboundDocument.__k_TALDETORInboundDocumentId))
                {
                    this.resolveInboundDocument();
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORResolvePeppolSupplierID.xpp",
                    @"Dynamics.AX.Application.TALDETORResolvePeppolSupplierID::run",
                    47u);
            }
        }

        /// <summary>
        /// Walks every record marked in the form. A journal that already has a TALDETORSupplierId is
        /// skipped. One with no derivable ID produces a warning naming its InvoiceId, and the loop
        /// carries on, so a single failure does not stop the others.
        /// </summary>
        private void resolveCustInvoicejour()
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORResolvePeppolSupplierID.xpp",
                    @"Dynamics.AX.Application.TALDETORResolvePeppolSupplierID::resolveCustInvoicejour",
                    75u);
                CustInvoiceJour custInvoiceJour = new CustInvoiceJour();
                // Pointing the helper at fds makes getFirst and getNext return the rows marked in
                // that data source.
                MultiSelectionHelper multiselectHelper = MultiSelectionHelper.construct();
                string supplierId = PredefinedFunctions.GetNullString();

                multiselectHelper.parmDatasource(this.fds);

                Common selectedRecord = multiselectHelper.getFirst();
                // A result typed as plain Common rather than as a table buffer is taken as the end
                // of the selection; the null cursor then makes the while test false. The same
                // check follows each getNext.
                if (selectedRecord.GetType() != typeof(Common))
                {
                    custInvoiceJour = (CustInvoiceJour)selectedRecord.GetMapTable();
                }
                else
                {
                    custInvoiceJour = new CustInvoiceJour();
                    custInvoiceJour.SetNullCursor();
                }

                while (TrueFalseHelper.TrueFalse(custInvoiceJour))
                {
                    // The field is read by name through getFieldValue; an empty string counts as
                    // missing and sends the row on to resolution.
                    if (!TrueFalseHelper.TrueFalse((string)custInvoiceJour.getFieldValue("TALDETORSupplierId")))
                    {
                        // The derived ID is truncated to the TALDETORSupplierId field length before
                        // it is written, so an overlong value cannot overflow the field.
                        supplierId = EdtHelper.GetEdtStringTruncated(TALDETORCustInvoiceJourTable_Extension.TALDETORGetSupplierId(custInvoiceJour), "TALDETORSupplierId");

                        // The test runs after truncation, so a derivation that yields nothing
                        // leads to the TALDETOR0215 warning instead of an update.
                        if (!string.IsNullOrEmpty((supplierId)))
                        {
                            this.updateCustInvoicejour(custInvoiceJour, supplierId);
                        }
                        else
                        {
                            object[] array = new object[1];
                            var label = LabelHelper.GetLabel("TALDETOR", "TALDETOR0215");
                            array[0] = custInvoiceJour.InvoiceId;
                            Global.warning(PredefinedFunctions.strfmt(label, array));
                        }
                    }

                    // supplierId is assigned fresh before each use, so a value derived for one row
                    // is never carried into the next.
                    selectedRecord = multiselectHelper.getNext();
                    if (selectedRecord.GetType() != typeof(Common))
                    {
                        custInvoiceJour = (CustInvoiceJour)selectedRecord.GetMapTable();
                    }
                    else
                    {
                        custInvoiceJour = new CustInvoiceJour();
                        custInvoiceJour.SetNullCursor();
                    }
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORResolvePeppolSupplierID.xpp",
                    @"Dynamics.AX.Application.TALDETORResolvePeppolSupplierID::resolveCustInvoicejour",
                    75u);
            }
        }

        /// <summary>
        /// Same walk as resolveCustInvoicejour, applied to ProjInvoiceJour rows. Rows with
        /// TALDETORSupplierId set are skipped, and a derived ID goes to updateProjInvoicejour. A
        /// row that yields no ID gets the TALDETOR0215 warning naming its ProjInvoiceId, and the
        /// loop moves on to the next row.
        /// </summary>
        private void resolveProjInvoicejour()
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORResolvePeppolSupplierID.xpp",
                    @"Dynamics.AX.Application.TALDETORResolvePeppolSupplierID::resolveProjInvoicejour",
                    142u);
                ProjInvoiceJour projInvoiceJour = new ProjInvoiceJour();
                MultiSelectionHelper multiselectHelper = MultiSelectionHelper.construct();
                string supplierId = PredefinedFunctions.GetNullString();

                multiselectHelper.parmDatasource(this.fds);

                Common selectedRecord = multiselectHelper.getFirst();
                if (selectedRecord.GetType() != typeof(Common))
                {
                    projInvoiceJour = (ProjInvoiceJour)selectedRecord.GetMapTable();
                }
                else
                {
                    projInvoiceJour = new ProjInvoiceJour();
                    projInvoiceJour.SetNullCursor();
                }

                while (TrueFalseHelper.TrueFalse(projInvoiceJour))
                {
                    if (!TrueFalseHelper.TrueFalse((string)projInvoiceJour.getFieldValue("TALDETORSupplierId")))
                    {
                        // The derived value is truncated to the TALDETORSupplierId field length
                        // before it is tested and passed on.
                        supplierId = EdtHelper.GetEdtStringTruncated(TALDETORProjInvoiceJourTable_extension.TALDETORGetSupplierId(projInvoiceJour), "TALDETORSupplierId");

                        if (!string.IsNullOrEmpty((supplierId)))
                        {
                            this.updateProjInvoicejour(projInvoiceJour, supplierId);
                        }
                        else
                        {
                            object[] array = new object[1];
                            var label = LabelHelper.GetLabel("TALDETOR", "TALDETOR0215");
                            array[0] = projInvoiceJour.ProjInvoiceId;
                            Global.warning(PredefinedFunctions.strfmt(label, array));
                        }
                    }

                    selectedRecord = multiselectHelper.getNext();
                    if (selectedRecord.GetType() != typeof(Common))
                    {
                        projInvoiceJour = (ProjInvoiceJour)selectedRecord.GetMapTable();
                    }
                    else
                    {
                        projInvoiceJour = new ProjInvoiceJour();
                        projInvoiceJour.SetNullCursor();
                    }
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORResolvePeppolSupplierID.xpp",
                    @"Dynamics.AX.Application.TALDETORResolvePeppolSupplierID::resolveProjInvoicejour",
                    142u);
            }
        }

        /// <summary>
        /// Unlike the journal methods, the ID is not derived per row: every selected inbound
        /// document with an empty SupplierId is passed the single TALDETORSupplierId stored on
        /// CompanyInfo.
        /// </summary>
        private void resolveInboundDocument()
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORResolvePeppolSupplierID.xpp",
                    @"Dynamics.AX.Application.TALDETORResolvePeppolSupplierID::resolveInboundDocument",
                    207u);

                TALDETORInboundDocument inboundDocument = new TALDETORInboundDocument();
                MultiSelectionHelper multiselectHelper = MultiSelectionHelper.construct();
                var companyInfo = CompanyInfo.find();

                // When TALDETORMultiplePeppolSupplierIDs holds anything other than No, the method
                // warns with TALDETOR0219 and returns before reading the selection, so no row is
                // passed on; the finally block still writes the exit trace.
                if ((NoYes)companyInfo.getFieldValue("TALDETORMultiplePeppolSupplierIDs") != NoYes.No)
                {
                    Global.warning(LabelHelper.GetLabel("TALDETOR", "TALDETOR0219"));
                    return;
                }

                multiselectHelper.parmDatasource(this.fds);

                Common selectedRecord = multiselectHelper.getFirst();
                if (selectedRecord.GetType() != typeof(Common))
                {
                    inboundDocument = (TALDETORInboundDocument)selectedRecord.GetMapTable();
                }
                else
                {
                    inboundDocument = new TALDETORInboundDocument();
                    inboundDocument.SetNullCursor();
                }

                while (TrueFalseHelper.TrueFalse(inboundDocument))
                {
                    // Rows that already have a SupplierId are left alone; the company value is
                    // passed exactly as read, with no truncation or emptiness test, unlike the
                    // journal paths.
                    if (!TrueFalseHelper.TrueFalse(inboundDocument.SupplierId))
                    {
                        this.updateInboundDocument(inboundDocument, (string)companyInfo.getFieldValue("TALDETORSupplierId"));
                    }

                    selectedRecord = multiselectHelper.getNext();
                    if (selectedRecord.GetType() != typeof(Common))
                    {
                        inboundDocument = (TALDETORInboundDocument)selectedRecord.GetMapTable();
                    }
                    else
                    {
                        inboundDocument = new TALDETORInboundDocument();
                        inboundDocument.SetNullCursor();
                    }
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORResolvePeppolSupplierID.xpp",
                    @"Dynamics.AX.Application.TALDETORResolvePeppolSupplierID::resolveInboundDocument",
                    207u);
            }
        }

        /// <summary>
        /// Debugger-only view of the extension objects on this instance; RootHidden shows them
        /// inline rather than under a property node.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORResolvePeppolSupplierID), this);
            }
        }

        /// <summary>
        /// Signature each main wrapper in mainList must match: it takes the Args and returns
        /// nothing.
        /// </summary>
        public delegate void TALDETORResolvePeppolSupplierIDEventHandler_1(Args _p1);

        /// <summary>
        /// Routes a chained main call to the wrapper at the current position, or to the body once
        /// every wrapper has run.
        /// </summary>
        public class TALDETORResolvePeppolSupplierIDCoCHelper
        {
            [DebuggerHidden]
            public static void Invoke_TALDETORResolvePeppolSupplierID_Ixsalio_Internal_main(TALDETORResolvePeppolSupplierID instance, Args arg0)
            {
                System.Collections.Generic.Stack<int> __Xpp_CoC_Call_Stack = TALDETORResolvePeppolSupplierID.__XppCoCCallStacks();

                // With no session stack, no list or an empty stack, there is no chain position to
                // follow, so control drops to the body at the end.
                if (__Xpp_CoC_Call_Stack != null && TALDETORResolvePeppolSupplierID.TALDETORResolvePeppolSupplierIDCoCHelper.mainList != null && __Xpp_CoC_Call_Stack.Count != 0)
                {
                    int __Idx;

                    // Example with two wrappers: main pushes 0, and this call peeks 0, stores 1
                    // and runs mainList[0]. That wrapper's next call peeks 1, stores 2 and runs
                    // mainList[1]. Its next call peeks 2, which is not below the count of 2, so
                    // the body runs.
                    if ((__Idx = __Xpp_CoC_Call_Stack.Peek()) < TALDETORResolvePeppolSupplierID.TALDETORResolvePeppolSupplierIDCoCHelper.mainList.Count)
                    {
                        TALDETORResolvePeppolSupplierID.TALDETORResolvePeppolSupplierIDEventHandler_1 handler = TALDETORResolvePeppolSupplierID.TALDETORResolvePeppolSupplierIDCoCHelper.mainList[__Idx];
                        Args __arg0 = arg0;
                        Stack<int> __Stack = __Xpp_CoC_Call_Stack;

                        // The position is advanced before the handler runs, so a next call made
                        // from inside the handler sees the following index.
                        var __TopElem = __Stack.Pop();
                        __Stack.Push(__TopElem + 1);
                        handler(__arg0);
                        return;
                    }
                }

                // The instance argument is not used on this path, because the body is static.
                TALDETORResolvePeppolSupplierID.__XppImplementation__main(arg0);
            }

            /// <summary>
            /// Registered wrappers, run in list order; 4 is only the starting capacity, and the
            /// list grows past it.
            /// </summary>
            public static System.Collections.Generic.List<TALDETORResolvePeppolSupplierID.TALDETORResolvePeppolSupplierIDEventHandler_1> mainList = new System.Collections.Generic.List<TALDETORResolvePeppolSupplierID.TALDETORResolvePeppolSupplierIDEventHandler_1>(4);
        }

        /// <summary>
        /// Optional handlers that the body calls only when they are non-null; pre handlers run
        /// before the work and can replace the Args.
        /// </summary>
        public static XppPrePostDelegate __XppPreEventHandlerDelegate;

        public static XppPrePostDelegate __XppPostEventHandlerDelegate;

        /// <summary>
        /// Data source whose marked rows are resolved; formDataSource sets it, and run and each
        /// resolve method read it, so it must be bound before run.
        /// </summary>
        private FormDataSource fds;

        /// <summary>
        /// Creates the dictionary on first call; an unknown name gets a new empty stack that is
        /// stored and returned, so repeated calls with the same name share one stack.
        /// </summary>
        private System.Collections.Generic.Stack<int> __XppCoCCallStacks(string methodName)
        {
            if (this.__xppCoCCallStacksByMethod == null)
            {
                this.__xppCoCCallStacksByMethod = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> callStack;

            if (this.__xppCoCCallStacksByMethod.TryGetValue(methodName, out callStack))
            {
                return callStack;
            }

            callStack = new System.Collections.Generic.Stack<int>();
            this.__xppCoCCallStacksByMethod.Add(methodName, callStack);
            return callStack;
        }

        /// <summary>
        /// Drops the stack kept for methodName, so a later lookup with that name starts from a new
        /// empty stack.
        /// </summary>
        private void __RemoveXppCoCCallStacksForMethodName(string methodName)
        {
            this.__xppCoCCallStacksByMethod.Remove(methodName);
        }

        /// <summary>
        /// Reads the stack from session-scoped storage keyed by this type's handle and slot 1, so
        /// each session keeps its own chain position; it is null when no chained main call is
        /// active.
        /// </summary>
        public static System.Collections.Generic.Stack<int> __XppCoCCallStacks()
        {
            return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORResolvePeppolSupplierID).TypeHandle.Value, 1));
        }

        /// <summary>
        /// Writes the session value; main stores null here after its outermost call ends.
        /// </summary>
        public static void __XppCoCCallStacks(System.Collections.Generic.Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORResolvePeppolSupplierID).TypeHandle.Value, 1), value);
        }
    }
}
