/*
 * Sends outbound invoices, credit notes and payment statuses for customer and project invoice
 * journals through a connector chosen by connection id. It also reads a document attachment as a
 * rewound stream with its file name, looks up an electronic reporting run job linked to a record,
 * and writes a sent-status history row. Each of the six operations has a public entry point. That
 * entry point calls its Core method directly or, when links are registered in the nested helper's
 * lists, walks them using a session-scoped position stack before Core runs. Each Core method
 * traces entry and exit, opens a publisher scope, lets optional static pre handlers rewrite the
 * arguments, and lets post handlers see the final arguments and replace the result. Shared state
 * lives in the static handler fields, the static link lists and the session chain stacks, with one
 * stack slot per operation.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The shown operations are static and pass null as the instance to the chain helpers, so no
    /// object of this class is needed to call them.
    /// </summary>
    [CompilerType(default(CompilerElementType))]
    public class TALDETORSendOutboundDocumentHelper : XppObjectBase
    {
        /// <summary>
        /// Optional static hook run inside createOutboundDocumentCore before the work. It receives
        /// the arguments in an XppPrePostArgs, and any values it writes back replace the
        /// parameters.
        /// </summary>
        public static XppPrePostDelegate createOutboundDocumentPreHandler;

        /// <summary>
        /// Signature of a link in the createOutboundDocument chain; it returns the same kind of
        /// container that createOutboundDocumentCore returns.
        /// </summary>
        public delegate object[] CreateOutboundDocumentDelegate(string p0, string p1, bool p2, System.IO.Stream p3, string p4);

        /// <summary>
        /// Optional static hook run after the connector call. It sees the final arguments and the
        /// result, and whatever return value it leaves becomes the method's result.
        /// </summary>
        public static XppPrePostDelegate createOutboundDocumentPostHandler;

        public static XppPrePostDelegate createOutboundPaymentStatusPreHandler;

        /// <summary>
        /// Links for the customer-journal payment status take only the journal, reference and
        /// comment. The two omitted flags are not passed to them and reach Core only through
        /// callNextCreateOutboundPaymentStatus.
        /// </summary>
        public delegate bool CreateOutboundPaymentStatusDelegate(CustInvoiceJour p0, string p1, string p2);

        public static XppPrePostDelegate createOutboundPaymentStatusPostHandler;

        public static XppPrePostDelegate createOutboundPaymentStatusProjPreHandler;

        /// <summary>
        /// Same three-argument shape as the customer version, but for a project invoice journal.
        /// </summary>
        public delegate bool CreateOutboundPaymentStatusProjDelegate(ProjInvoiceJour p0, string p1, string p2);

        public static XppPrePostDelegate createOutboundPaymentStatusProjPostHandler;

        public static XppPrePostDelegate getDocurefStreamPreHandler;

        /// <summary>
        /// Returns the two-element container built by getDocurefStreamCore: the stream at index 0
        /// and the file name at index 1.
        /// </summary>
        public delegate object[] GetDocurefStreamDelegate(long p0, int p1, string p2);

        public static XppPrePostDelegate getDocurefStreamPostHandler;

        public static XppPrePostDelegate getERFormatMappingRunJobTablePreHandler;

        /// <summary>
        /// Returns a run job table buffer, which holds no record when the lookup finds no match.
        /// </summary>
        public delegate ERFormatMappingRunJobTable GetERFormatMappingRunJobTableDelegate(long p0, int p1, string p2);

        public static XppPrePostDelegate getERFormatMappingRunJobTablePostHandler;

        public static XppPrePostDelegate insertDocumentStatusHistorySentPreHandler;

        /// <summary>
        /// Links in this chain return nothing; the call matters only for the history row that Core
        /// inserts.
        /// </summary>
        public delegate void InsertDocumentStatusHistorySentDelegate(string p0, string p1, int p2, long p3);

        public static XppPrePostDelegate insertDocumentStatusHistorySentPostHandler;

        /// <summary>
        /// Runtime class id, set once in the static constructor and returned by handle().
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static readonly int __k_TALDETORSendOutboundDocumentHelperId;

        /// <summary>
        /// Per-object map from a string key to a stack of ints, created on first use by
        /// getChainStack.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> chainStacks;

        [DebuggerHidden]
        public TALDETORSendOutboundDocumentHelper()
        {
        }

        /// <summary>
        /// Registers the class with the X++ runtime and resolves its class id before any static
        /// member is used. A failure in either step is rethrown as ApplicationException with the
        /// original exception kept as the inner one.
        /// </summary>
        static TALDETORSendOutboundDocumentHelper()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORSendOutboundDocumentHelper");
                __k_TALDETORSendOutboundDocumentHelperId = PredefinedFunctions.ClassName2Id("TALDETORSendOutboundDocumentHelper");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        /// <summary>
        /// Returns the cached class id instead of resolving it on every call.
        /// </summary>
        public override int handle()
        {
            return __k_TALDETORSendOutboundDocumentHelperId;
        }

        /// <summary>
        /// Creates the dictionary on the first call and adds an empty stack for a new key, so the
        /// result is never null. A second call with the same key returns the same stack object.
        /// </summary>
        private System.Collections.Generic.Stack<int> getChainStack(string number) { if (this.chainStacks == null) { this.chainStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>(); } System.Collections.Generic.Stack<int> stackreturn; if (this.chainStacks.TryGetValue(number, out stackreturn)) { return stackreturn; } stackreturn = new System.Collections.Generic.Stack<int>(); this.chainStacks.Add(number, stackreturn); return stackreturn; }

        /// <summary>
        /// Dictionary.Remove ignores a missing key, but the dictionary itself must already exist,
        /// which getChainStack ensures.
        /// </summary>
        private void removeChainStack(string number) { this.chainStacks.Remove(number); }
        /// <summary>
        /// Debugger-only view of the extension objects attached to this instance; RootHidden shows
        /// them inline instead of under this property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)] internal object __Extensions { get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendOutboundDocumentHelper), this); } }

        /// <summary>
        /// Holds the registered links, one static list per operation, and the callNext methods that
        /// run the next link or fall through to Core. The lists are shared by every session, while
        /// the position inside a walk is kept per session by the chain stacks at the end of the
        /// outer class.
        /// </summary>
        public class TALDETORSendOutboundDocumentHelperCoCHelper
        {
            /// <summary>
            /// Starts with capacity four. The order of entries is the order in which links run,
            /// with index 0 first.
            /// </summary>
            public static System.Collections.Generic.List<CreateOutboundDocumentDelegate> createOutboundDocumentList = new System.Collections.Generic.List<CreateOutboundDocumentDelegate>(4);

            public static System.Collections.Generic.List<CreateOutboundPaymentStatusDelegate> createOutboundPaymentStatusList = new System.Collections.Generic.List<CreateOutboundPaymentStatusDelegate>(4);

            public static System.Collections.Generic.List<CreateOutboundPaymentStatusProjDelegate> createOutboundPaymentStatusProjList = new System.Collections.Generic.List<CreateOutboundPaymentStatusProjDelegate>(4);
            /// <summary>
            /// An empty list makes the matching public method skip the stack entirely and call Core
            /// directly.
            /// </summary>
            public static System.Collections.Generic.List<GetDocurefStreamDelegate> getDocurefStreamList = new System.Collections.Generic.List<GetDocurefStreamDelegate>(4);
            public static System.Collections.Generic.List<GetERFormatMappingRunJobTableDelegate> getERFormatMappingRunJobTableList = new System.Collections.Generic.List<GetERFormatMappingRunJobTableDelegate>(4);
            public static System.Collections.Generic.List<InsertDocumentStatusHistorySentDelegate> insertDocumentStatusHistorySentList = new System.Collections.Generic.List<InsertDocumentStatusHistorySentDelegate>(4);

            /// <summary>
            /// Runs the link at the current position and moves the position on, or runs Core when
            /// no walk is pending or every link has been used. Example with two links: the public
            /// method pushes 0, and this call peeks 0, runs link 0 and sets the top to 1. If link 0
            /// calls back here, the call peeks 1, runs link 1 and sets the top to 2. A further call
            /// peeks 2, which is not below the count of 2, and runs Core.
            /// </summary>
            [DebuggerHidden]
            public static object[] callNextCreateOutboundDocument(TALDETORSendOutboundDocumentHelper instance, string _connectionId, string _supplierId, bool _isCreditNote, System.IO.Stream _stream, string _fileName)
            {
                System.Collections.Generic.Stack<int> chain = TALDETORSendOutboundDocumentHelper.getCreateOutboundDocumentChain();
                // A null or empty stack means no walk is in progress in this session, for example
                // when this method is reached without going through the public method. Core then
                // runs directly.
                if (chain != null && createOutboundDocumentList != null && chain.Count != 0)
                {
                    // Peek reads the index without removing the entry; the public method's finally
                    // block is what pops it.
                    int position = chain.Peek();
                    if (position < createOutboundDocumentList.Count)
                    {
                        CreateOutboundDocumentDelegate next = createOutboundDocumentList[position];
                        // The top is replaced before the link runs, so a call back into this
                        // method from inside the link sees the next index rather than rerunning
                        // the same link.
                        chain.Pop();
                        chain.Push(position + 1);
                        return next(_connectionId, _supplierId, _isCreditNote, _stream, _fileName);
                    }
                }
                // Reached when the position has moved past the last link. Core receives the
                // argument values from whichever caller reached this point.
                return TALDETORSendOutboundDocumentHelper.createOutboundDocumentCore(_connectionId, _supplierId, _isCreditNote, _stream, _fileName);
            }

            /// <summary>
            /// Same walk as callNextCreateOutboundDocument. The omitted flags are carried only so
            /// that Core can receive them when the walk reaches it.
            /// </summary>
            [DebuggerHidden]
            public static bool callNextCreateOutboundPaymentStatus(TALDETORSendOutboundDocumentHelper instance, CustInvoiceJour _custInvoiceJour, string _paymentReference, string _comment, bool _paymReferenceOmitted, bool _commentOmitted)
            {
                System.Collections.Generic.Stack<int> chain = TALDETORSendOutboundDocumentHelper.getCreateOutboundPaymentStatusChain();
                if (chain != null && createOutboundPaymentStatusList != null && chain.Count != 0)
                {
                    int position = chain.Peek();
                    if (position < createOutboundPaymentStatusList.Count)
                    {
                        CreateOutboundPaymentStatusDelegate next = createOutboundPaymentStatusList[position];
                        chain.Pop();
                        chain.Push(position + 1);
                        // Links get only the journal, reference and comment. The public method has
                        // already blanked the reference and comment when their omitted flags were
                        // set.
                        return next(_custInvoiceJour, _paymentReference, _comment);
                    }
                }
                return TALDETORSendOutboundDocumentHelper.createOutboundPaymentStatusCore(_custInvoiceJour, _paymentReference, _comment, _paymReferenceOmitted, _commentOmitted);
            }

            [DebuggerHidden]
            public static bool callNextCreateOutboundPaymentStatusProj(TALDETORSendOutboundDocumentHelper instance, ProjInvoiceJour _projInvoiceJour, string _paymentReference, string _comment, bool _paymReferenceOmitted, bool _commentOmitted)
            {
                System.Collections.Generic.Stack<int> chain = TALDETORSendOutboundDocumentHelper.getCreateOutboundPaymentStatusProjChain();
                if (chain != null && createOutboundPaymentStatusProjList != null && chain.Count != 0)
                {
                    int position = chain.Peek();
                    if (position < createOutboundPaymentStatusProjList.Count)
                    {
                        CreateOutboundPaymentStatusProjDelegate next = createOutboundPaymentStatusProjList[position];
                        chain.Pop();
                        chain.Push(position + 1);
                        return next(_projInvoiceJour, _paymentReference, _comment);
                    }
                }
                return TALDETORSendOutboundDocumentHelper.createOutboundPaymentStatusProjCore(_projInvoiceJour, _paymentReference, _comment, _paymReferenceOmitted, _commentOmitted);
            }

            /// <summary>
            /// Same walk over getDocurefStreamList, ending in getDocurefStreamCore.
            /// </summary>
            [DebuggerHidden]
            public static object[] callNextGetDocurefStream(TALDETORSendOutboundDocumentHelper instance, long _refRecId, int _refTableId, string _dataAreaId)
            {
                System.Collections.Generic.Stack<int> chain = TALDETORSendOutboundDocumentHelper.getDocurefStreamChain();
                if (chain != null && getDocurefStreamList != null && chain.Count != 0)
                {
                    int position = chain.Peek();
                    if (position < getDocurefStreamList.Count)
                    {
                        GetDocurefStreamDelegate next = getDocurefStreamList[position];
                        chain.Pop();
                        chain.Push(position + 1);
                        return next(_refRecId, _refTableId, _dataAreaId);
                    }
                }
                return TALDETORSendOutboundDocumentHelper.getDocurefStreamCore(_refRecId, _refTableId, _dataAreaId);
            }

            /// <summary>
            /// Same walk over getERFormatMappingRunJobTableList. The result is the buffer from
            /// whichever link or Core produced it.
            /// </summary>
            [DebuggerHidden]
            public static ERFormatMappingRunJobTable callNextGetERFormatMappingRunJobTable(TALDETORSendOutboundDocumentHelper instance, long _refRecId, int _refTableId, string _dataAreaId)
            {
                System.Collections.Generic.Stack<int> chain = TALDETORSendOutboundDocumentHelper.getERFormatMappingRunJobTableChain();
                if (chain != null && getERFormatMappingRunJobTableList != null && chain.Count != 0)
                {
                    int position = chain.Peek();
                    if (position < getERFormatMappingRunJobTableList.Count)
                    {
                        GetERFormatMappingRunJobTableDelegate next = getERFormatMappingRunJobTableList[position];
                        chain.Pop();
                        chain.Push(position + 1);
                        return next(_refRecId, _refTableId, _dataAreaId);
                    }
                }
                return TALDETORSendOutboundDocumentHelper.getERFormatMappingRunJobTableCore(_refRecId, _refTableId, _dataAreaId);
            }

            [DebuggerHidden]
            public static void callNextInsertDocumentStatusHistorySent(TALDETORSendOutboundDocumentHelper instance, string _documentId, string _statusCode, int _refTableId, long _refRecId)
            {
                System.Collections.Generic.Stack<int> chain = TALDETORSendOutboundDocumentHelper.getInsertDocumentStatusHistorySentChain();
                if (chain != null && insertDocumentStatusHistorySentList != null && chain.Count != 0)
                {
                    int position = chain.Peek();
                    if (position < insertDocumentStatusHistorySentList.Count)
                    {
                        InsertDocumentStatusHistorySentDelegate next = insertDocumentStatusHistorySentList[position];
                        chain.Pop();
                        chain.Push(position + 1);
                        // The link is invoked and the method returns at once, so Core below runs
                        // only when no link is left at the current position.
                        next(_documentId, _statusCode, _refTableId, _refRecId);
                        return;
                    }
                }
                TALDETORSendOutboundDocumentHelper.insertDocumentStatusHistorySentCore(_documentId, _statusCode, _refTableId, _refRecId);
            }
        }

        /// <summary>
        /// Public entry for sending a document. Each call pushes its own 0 onto the session stack,
        /// so a nested call made from inside a link starts a fresh walk at link 0. The finally
        /// block pops that entry even when a link or Core throws.
        /// </summary>
        [DebuggerHidden]
        public static object[] createOutboundDocument([In] string _connectionId, [In] string _supplierId, [In] bool _isCreditNote, [In] System.IO.Stream _stream, [In] string _fileName)
        {
            // With no links registered, Core runs directly and the session stack is never created.
            if (TALDETORSendOutboundDocumentHelper.TALDETORSendOutboundDocumentHelperCoCHelper.createOutboundDocumentList.Count <= 0)
            {
                return TALDETORSendOutboundDocumentHelper.createOutboundDocumentCore(_connectionId, _supplierId, _isCreditNote, _stream, _fileName);
            }
            try
            {
                // The stack is created on the outermost call only; nested calls in the same
                // session reuse it and stack their own positions on top.
                if (getCreateOutboundDocumentChain() == null)
                {
                    setCreateOutboundDocumentChain(new System.Collections.Generic.Stack<int>());
                }

                // This 0 is the index of the first link; callNext moves it forward as links run.
                getCreateOutboundDocumentChain().Push(0);

                // A null instance is passed because the operation is static.
                return TALDETORSendOutboundDocumentHelper.TALDETORSendOutboundDocumentHelperCoCHelper.callNextCreateOutboundDocument(null, _connectionId, _supplierId, _isCreditNote, _stream, _fileName);
            }
            finally
            {
                // Removes this call's entry. Once the outermost call finishes the stack is empty
                // and its session slot is cleared, so the next call starts with a new stack.
                getCreateOutboundDocumentChain().Pop();
                if (getCreateOutboundDocumentChain().Count <= 0)
                {
                    setCreateOutboundDocumentChain(null);
                }
            }
        }

        /// <summary>
        /// Constructs a connector for the connection id and asks it for an outbound credit note or
        /// invoice built from the stream and file name. It returns the connector's container
        /// unchanged unless the post handler replaces it.
        /// </summary>
        public static object[] createOutboundDocumentCore([In] string _connectionId, [In] string _supplierId, [In] bool _isCreditNote, [In] System.IO.Stream _stream, [In] string _fileName)
        {
            XppPrePostArgs xArgs = default;
            bool xppPubInProgress = default;
            object[] ret;
            try
            {
                xArgs = default;

                xppPubInProgress = false;

                // Entry and exit trace events are paired through the finally block, so the exit
                // event is written even when the connector throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundDocumentHelper.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundDocumentHelper::createOutboundDocument", 20U);

                // The publisher scope is left in the finally block only when entering it returned
                // true.
                xppPubInProgress = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundDocumentHelper.createOutboundDocument", 1, "ixsalio");

                // One args object serves both hooks. It is created only when at least one hook is
                // set, so calls without hooks skip it.
                if (createOutboundDocumentPreHandler != null || createOutboundDocumentPostHandler != null)
                {
                    xArgs = new XppPrePostArgs(null);

                    if (createOutboundDocumentPreHandler != null)
                    {
                        // The pre handler sees the connection id truncated to its field length,
                        // while the other values are passed as given.
                        xArgs.addArg("_connectionId", EdtHelper.GetEdtStringTruncated(
                            _connectionId, "TALDETORConnectionId"));
                        xArgs.addArg("_supplierId", _supplierId);
                        xArgs.addArg("_isCreditNote", _isCreditNote);
                        xArgs.addArg("_stream", _stream);
                        xArgs.addArg("_fileName", _fileName);
                        createOutboundDocumentPreHandler(xArgs);

                        // Whatever the pre handler left in the args replaces the parameters,
                        // including the stream object itself.
                        _connectionId = CastHelper.ObjectToString(xArgs.getArg("_connectionId"));
                        _supplierId = CastHelper.ObjectToString(xArgs.getArg("_supplierId"));
                        _isCreditNote = CastHelper.ToBoolean(xArgs.getArg("_isCreditNote"));
                        _stream = (System.IO.Stream)xArgs.getArg("_stream");
                        _fileName = CastHelper.ObjectToString(xArgs.getArg("_fileName"));
                    }
                }

                // Starts as the empty container; one of the two connector calls below overwrites
                // it.
                object[] returnValue = ContainerHelper.connull;

                // The connector is chosen from the connection id as received or as rewritten by
                // the pre handler. The truncation on the next line affects only the value later
                // handed to the post handler.
                TALDETORAbstractConnector connector = TALDETORAbstractConnector.construct(_connectionId);

                _connectionId = EdtHelper.GetEdtStringTruncated(_connectionId, "TALDETORConnectionId");

                // true sends a credit note and false an invoice; the same supplier id, stream and
                // file name go to either call.
                if (_isCreditNote)
                {
                    returnValue = connector.createOutboundCreditNote(_supplierId, _stream, _fileName);
                }
                else
                {
                    returnValue = connector.createOutboundInvoice(_supplierId, _stream, _fileName);
                }

                ret = returnValue;

                if (createOutboundDocumentPostHandler != null)
                {
                    xArgs.setArg("_connectionId", _connectionId);
                    xArgs.setArg("_supplierId", _supplierId);
                    xArgs.setArg("_isCreditNote", _isCreditNote);
                    xArgs.setArg("_stream", _stream);
                    xArgs.setArg("_fileName", _fileName);
                    xArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xArgs.setReturnValue(ret);
                    createOutboundDocumentPostHandler(xArgs);
                    // The post handler's return value, converted to a container, becomes the
                    // result.
                    ret = CastHelper.ObjectToContainer(xArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundDocumentHelper.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundDocumentHelper::createOutboundDocument", 20U);
                if (xppPubInProgress)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundDocumentHelper.createOutboundDocument", 1, "ixsalio");
            }

            return ret;
        }

        /// <summary>
        /// Sends a payment status for a customer invoice journal. It fills in a missing reference
        /// from the journal and picks the connection from the company record and the journal's
        /// supplier id. It then passes the journal's document id, payment amount, closed date and
        /// payment method to the connector. The result is the connector's true or false unless the
        /// post handler replaces it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public static bool createOutboundPaymentStatusCore([In] CustInvoiceJour _custInvoiceJour, [In] string _paymentReference, [In] string _comment, [In, DefaultParameterValue(true)] bool _paymReferenceOmitted, [In, DefaultParameterValue(true)] bool _commentOmitted)
        {
            XppPrePostArgs xArgs = default;
            bool xppPubInProgress = default;
            bool ret;
            try
            {
                xArgs = default;

                xppPubInProgress = false;

                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundDocumentHelper.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundDocumentHelper::createOutboundPaymentStatus", 45U);

                xppPubInProgress = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundDocumentHelper.createOutboundPaymentStatus", 1, "ixsalio");

                if (createOutboundPaymentStatusPreHandler != null || createOutboundPaymentStatusPostHandler != null)
                {
                    xArgs = new XppPrePostArgs(null);

                    if (createOutboundPaymentStatusPreHandler != null)
                    {
                        xArgs.addArg("_custInvoiceJour", _custInvoiceJour);
                        // The pre handler sees the reference and comment already truncated to
                        // their field lengths.
                        xArgs.addArg("_paymentReference", EdtHelper.GetEdtStringTruncated(
                            _paymentReference, "TALDETORPaymentReference"));
                        xArgs.addArg("_comment", EdtHelper.GetEdtStringTruncated(
                            _comment, "TALDETORPaymentComment"));
                        createOutboundPaymentStatusPreHandler(xArgs);

                        // A handler can replace the journal. A concrete table buffer is mapped
                        // back to CustInvoiceJour, while null or a plain Common yields a new
                        // journal buffer with a null cursor.
                        Common argCommon = CastHelper.ObjectToCommon(xArgs.getArg("_custInvoiceJour"));
                        if (argCommon != null && argCommon.GetType() != typeof(Common))
                        {
                            _custInvoiceJour = (CustInvoiceJour)argCommon.GetMapTable();
                        }
                        else
                        {
                            _custInvoiceJour = new CustInvoiceJour();
                            _custInvoiceJour.SetNullCursor();
                        }
                        _paymentReference = CastHelper.ObjectToString(xArgs.getArg("_paymentReference"));
                        _comment = CastHelper.ObjectToString(xArgs.getArg("_comment"));
                    }
                }

                bool ok = default;

                // Starts as the null string and is set below from the company record.
                string connectionId = PredefinedFunctions.GetNullString();

                // This local copy is what the connector receives and may be replaced by the
                // journal's reference. The parameter itself keeps the given value for the post
                // handler.
                string paymentReference = EdtHelper.GetEdtStringTruncated(
                    _paymentReference, "TALDETORPaymentReference");

                _paymentReference = EdtHelper.GetEdtStringTruncated(_paymentReference,
                    "TALDETORPaymentReference");

                _comment = EdtHelper.GetEdtStringTruncated(_comment, "TALDETORPaymentComment");

                // An empty or null reference counts as false here. This is the path taken when the
                // caller omitted the reference, because the wrapper blanks it when
                // _paymReferenceOmitted is true.
                if (TrueFalseHelper.TrueFalse(paymentReference) == false)
                {
                    // Example: when called with only the journal, the reference is blank, so the
                    // journal's own payment reference number is sent instead. A non-empty
                    // reference from the caller is sent as is.
                    paymentReference = EdtHelper.GetEdtStringTruncated(TALDETORCustInvoiceJourTable_Extension.TALDETORGetPaymentReferenceNumber(_custInvoiceJour), "TALDETORPaymentReference");
                }

                // The connection id is looked up on the current company's record, with the
                // journal's TALDETORSupplierId field passed to the lookup, and is truncated to its
                // field length.
                CompanyInfo companyInfo = CompanyInfo.find();
                connectionId = EdtHelper.GetEdtStringTruncated(TALDETORCompanyInfoTable_Extension.TALDETORGetConnectionId((CompanyInfo)companyInfo.GetConcreteTable(), (string)_custInvoiceJour.getFieldValue("TALDETORSupplierId")), "TALDETORConnectionId");

                TALDETORAbstractConnector connector = TALDETORAbstractConnector.construct(connectionId);

                // The arguments in order are the supplier id and document id from the journal's
                // fields, then the amount, closed date and payment method from the journal
                // extension, then the reference chosen above and the truncated comment.
                ok = connector.createOutboundPaymentStatus((string)_custInvoiceJour.getFieldValue("TALDETORSupplierId"), (string)_custInvoiceJour.getFieldValue("TALDETORDocumentID"), TALDETORCustInvoiceJourTable_Extension.TALDETORGetPaymentAmount(_custInvoiceJour), TALDETORCustInvoiceJourTable_Extension.TALDETORGetClosedDate(_custInvoiceJour), TALDETORCustInvoiceJourTable_Extension.TALDETORGetPaymentMethod(_custInvoiceJour), paymentReference, _comment);

                ret = ok;

                if (createOutboundPaymentStatusPostHandler != null)
                {
                    xArgs.setArg("_custInvoiceJour", _custInvoiceJour);
                    // The post handler gets the caller's reference, not the journal fallback that
                    // was sent.
                    xArgs.setArg("_paymentReference", _paymentReference);
                    xArgs.setArg("_comment", _comment);
                    xArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xArgs.setReturnValue(ret);
                    createOutboundPaymentStatusPostHandler(xArgs);
                    // A post handler's return value is converted to bool and replaces the
                    // connector's answer.
                    ret = CastHelper.ToBoolean(xArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundDocumentHelper.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundDocumentHelper::createOutboundPaymentStatus", 45U);
                if (xppPubInProgress)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundDocumentHelper.createOutboundPaymentStatus", 1, "ixsalio");
            }

            return ret;
        }

        /// <summary>
        /// The Omitted flags mean "use the default". When a flag is true, the
        /// matching argument is replaced with an empty string before the chain runs. For the
        /// reference, that empty value makes Core fall back to the journal's reference.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        public static bool createOutboundPaymentStatus([In] CustInvoiceJour _custInvoiceJour, [In] string _paymentReference, [In] string _comment, [In, DefaultParameterValue(true)] bool _paymReferenceOmitted, [In, DefaultParameterValue(true)] bool _commentOmitted)
        {
            if (_paymReferenceOmitted == true)
            {
                _paymentReference = "";
            }
            if (_commentOmitted == true)
            {
                _comment = "";
            }
            // With no links, the blanked values go straight to Core; otherwise the links receive
            // the same blanked values.
            if (TALDETORSendOutboundDocumentHelper.TALDETORSendOutboundDocumentHelperCoCHelper.createOutboundPaymentStatusList.Count <= 0)
            {
                return TALDETORSendOutboundDocumentHelper.createOutboundPaymentStatusCore(_custInvoiceJour, _paymentReference, _comment, _paymReferenceOmitted, _commentOmitted);
            }
            try
            {
                // Uses the session stack in slot 2, so walks of this operation keep positions
                // apart from the other operations.
                if (getCreateOutboundPaymentStatusChain() == null)
                {
                    setCreateOutboundPaymentStatusChain(new System.Collections.Generic.Stack<int>());
                }

                getCreateOutboundPaymentStatusChain().Push(0);

                return TALDETORSendOutboundDocumentHelper.TALDETORSendOutboundDocumentHelperCoCHelper.callNextCreateOutboundPaymentStatus(null, _custInvoiceJour, _paymentReference, _comment, _paymReferenceOmitted, _commentOmitted);
            }
            finally
            {
                // The pop and the clearing of an empty stack run even on exceptions, as in
                // createOutboundDocument.
                getCreateOutboundPaymentStatusChain().Pop();
                if (getCreateOutboundPaymentStatusChain().Count <= 0)
                {
                    setCreateOutboundPaymentStatusChain(null);
                }
            }
        }

        /// <summary>
        /// Both values are omitted. The reference becomes blank, so Core sends the journal's own
        /// reference, and the comment is sent empty.
        /// </summary>
        [DebuggerHidden]
        public static bool createOutboundPaymentStatus([In] CustInvoiceJour _custInvoiceJour)
        {
            string _paymentReference = default;
            string _comment = default;

            return createOutboundPaymentStatus(_custInvoiceJour, _paymentReference, _comment, true, true);
        }

        /// <summary>
        /// The reference is taken as given and only the comment is blanked. A null or empty
        /// reference still makes Core fall back to the journal's reference.
        /// </summary>
        [DebuggerHidden]
        public static bool createOutboundPaymentStatus([In] CustInvoiceJour _custInvoiceJour, [In] string _paymentReference)
        {
            string comment = default;

            return createOutboundPaymentStatus(_custInvoiceJour, _paymentReference, comment, false, true);
        }

        /// <summary>
        /// Both values are used as given and nothing is blanked.
        /// </summary>
        [DebuggerHidden]
        public static bool createOutboundPaymentStatus([In] CustInvoiceJour _custInvoiceJour, [In] string _paymentReference, [In] string _comment)
        {
            return createOutboundPaymentStatus(_custInvoiceJour, _paymentReference, _comment, false, false);
        }

        /// <summary>
        /// Project-journal counterpart of createOutboundPaymentStatusCore with the same steps and
        /// handler rules. The reference fallback, amount, closed date and payment method come from
        /// the project invoice journal extension, and a pre handler's replacement journal is mapped
        /// back to ProjInvoiceJour.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public static bool createOutboundPaymentStatusProjCore([In] ProjInvoiceJour _projInvoiceJour, [In] string _paymentReference, [In] string _comment, [In, DefaultParameterValue(true)] bool _paymReferenceOmitted, [In, DefaultParameterValue(true)] bool _commentOmitted)
        {
            XppPrePostArgs xArgs = default;
            bool xppPubInProgress = default;
            bool ret;
            try
            {
                xArgs = default;

                xppPubInProgress = false;

                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundDocumentHelper.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundDocumentHelper::createOutboundPaymentStatusProj", 70U);

                xppPubInProgress = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundDocumentHelper.createOutboundPaymentStatusProj", 1, "ixsalio");

                if (createOutboundPaymentStatusProjPreHandler != null || createOutboundPaymentStatusProjPostHandler != null)
                {
                    xArgs = new XppPrePostArgs(null);

                    if (createOutboundPaymentStatusProjPreHandler != null)
                    {
                        xArgs.addArg("_projInvoiceJour", _projInvoiceJour);
                        xArgs.addArg("_paymentReference", EdtHelper.GetEdtStringTruncated(
                            _paymentReference, "TALDETORPaymentReference"));
                        xArgs.addArg("_comment", EdtHelper.GetEdtStringTruncated(
                            _comment, "TALDETORPaymentComment"));
                        createOutboundPaymentStatusProjPreHandler(xArgs);

                        Common argCommon = CastHelper.ObjectToCommon(xArgs.getArg("_projInvoiceJour"));
                        if (argCommon != null && argCommon.GetType() != typeof(Common))
                        {
                            _projInvoiceJour = (ProjInvoiceJour)argCommon.GetMapTable();
                        }
                        else
                        {
                            _projInvoiceJour = new ProjInvoiceJour();
                            _projInvoiceJour.SetNullCursor();
                        }
                        _paymentReference = CastHelper.ObjectToString(xArgs.getArg("_paymentReference"));
                        _comment = CastHelper.ObjectToString(xArgs.getArg("_comment"));
                    }
                }

                bool ok = default;

                string connectionId = PredefinedFunctions.GetNullString();

                string paymentReference = EdtHelper.GetEdtStringTruncated(
                    _paymentReference, "TALDETORPaymentReference");

                _paymentReference = EdtHelper.GetEdtStringTruncated(_paymentReference,
                    "TALDETORPaymentReference");

                _comment = EdtHelper.GetEdtStringTruncated(_comment, "TALDETORPaymentComment");

                // A blank reference falls back to the project journal's payment reference number.
                if (TrueFalseHelper.TrueFalse(paymentReference) == false)
                {
                    paymentReference = EdtHelper.GetEdtStringTruncated(TALDETORProjInvoiceJourTable_extension.TALDETORGetPaymentReferenceNumber(_projInvoiceJour), "TALDETORPaymentReference");
                }

                CompanyInfo companyInfo = CompanyInfo.find();
                // The connection id is looked up on the current company's record with the project
                // journal's supplier id.
                connectionId = EdtHelper.GetEdtStringTruncated(TALDETORCompanyInfoTable_Extension.TALDETORGetConnectionId((CompanyInfo)companyInfo.GetConcreteTable(), (string)_projInvoiceJour.getFieldValue("TALDETORSupplierId")), "TALDETORConnectionId");

                TALDETORAbstractConnector connector = TALDETORAbstractConnector.construct(connectionId);

                ok = connector.createOutboundPaymentStatus((string)_projInvoiceJour.getFieldValue("TALDETORSupplierId"), (string)_projInvoiceJour.getFieldValue("TALDETORDocumentID"), TALDETORProjInvoiceJourTable_extension.TALDETORGetPaymentAmount(_projInvoiceJour), TALDETORProjInvoiceJourTable_extension.TALDETORGetClosedDate(_projInvoiceJour), TALDETORProjInvoiceJourTable_extension.TALDETORGetPaymentMethod(_projInvoiceJour), paymentReference, _comment);

                ret = ok;

                if (createOutboundPaymentStatusProjPostHandler != null)
                {
                    xArgs.setArg("_projInvoiceJour", _projInvoiceJour);
                    // As in the customer version, the post handler sees the given reference rather
                    // than any fallback.
                    xArgs.setArg("_paymentReference", _paymentReference);
                    xArgs.setArg("_comment", _comment);
                    xArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xArgs.setReturnValue(ret);
                    createOutboundPaymentStatusProjPostHandler(xArgs);
                    ret = CastHelper.ToBoolean(xArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundDocumentHelper.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundDocumentHelper::createOutboundPaymentStatusProj", 70U);
                if (xppPubInProgress)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundDocumentHelper.createOutboundPaymentStatusProj", 1, "ixsalio");
            }

            return ret;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        public static bool createOutboundPaymentStatusProj([In] ProjInvoiceJour _projInvoiceJour, [In] string _paymentReference, [In] string _comment, [In, DefaultParameterValue(true)] bool _paymReferenceOmitted, [In, DefaultParameterValue(true)] bool _commentOmitted)
        {
            // Blanks omitted values before any link or Core sees them, as the customer version
            // does.
            if (_paymReferenceOmitted == true)
            {
                _paymentReference = "";
            }
            if (_commentOmitted == true)
            {
                _comment = "";
            }
            if (TALDETORSendOutboundDocumentHelper.TALDETORSendOutboundDocumentHelperCoCHelper.createOutboundPaymentStatusProjList.Count <= 0)
            {
                return TALDETORSendOutboundDocumentHelper.createOutboundPaymentStatusProjCore(_projInvoiceJour, _paymentReference, _comment, _paymReferenceOmitted, _commentOmitted);
            }
            try
            {
                // Session slot 3 keeps this walk apart from the customer-journal walk in slot 2.
                if (getCreateOutboundPaymentStatusProjChain() == null)
                {
                    setCreateOutboundPaymentStatusProjChain(new System.Collections.Generic.Stack<int>());
                }

                getCreateOutboundPaymentStatusProjChain().Push(0);

                return TALDETORSendOutboundDocumentHelper.TALDETORSendOutboundDocumentHelperCoCHelper.callNextCreateOutboundPaymentStatusProj(null, _projInvoiceJour, _paymentReference, _comment, _paymReferenceOmitted, _commentOmitted);
            }
            finally
            {
                getCreateOutboundPaymentStatusProjChain().Pop();
                if (getCreateOutboundPaymentStatusProjChain().Count <= 0)
                {
                    setCreateOutboundPaymentStatusProjChain(null);
                }
            }
        }

        /// <summary>
        /// Omits both values, so the journal's reference is sent and the comment is empty.
        /// </summary>
        [DebuggerHidden]
        public static bool createOutboundPaymentStatusProj([In] ProjInvoiceJour _projInvoiceJour)
        {
            string _paymentReference = default;
            string _comment = default;

            return createOutboundPaymentStatusProj(_projInvoiceJour, _paymentReference, _comment, true, true);
        }

        /// <summary>
        /// Blanks only the comment; the given reference is kept.
        /// </summary>
        [DebuggerHidden]
        public static bool createOutboundPaymentStatusProj([In] ProjInvoiceJour _projInvoiceJour, [In] string _paymentReference)
        {
            string comment = default;

            return createOutboundPaymentStatusProj(_projInvoiceJour, _paymentReference, comment, false, true);
        }

        /// <summary>
        /// Sends both values as given.
        /// </summary>
        [DebuggerHidden]
        public static bool createOutboundPaymentStatusProj([In] ProjInvoiceJour _projInvoiceJour, [In] string _paymentReference, [In] string _comment)
        {
            return createOutboundPaymentStatusProj(_projInvoiceJour, _paymentReference, _comment, false, false);
        }

        /// <summary>
        /// Public entry for reading an attachment, with the same link walk as the other operations
        /// in session slot 4.
        /// </summary>
        [DebuggerHidden]
        public static object[] getDocurefStream([In] long _refRecId, [In] int _refTableId, [In] string _dataAreaId)
        {
            if (TALDETORSendOutboundDocumentHelper.TALDETORSendOutboundDocumentHelperCoCHelper.getDocurefStreamList.Count <= 0)
            {
                return TALDETORSendOutboundDocumentHelper.getDocurefStreamCore(_refRecId, _refTableId, _dataAreaId);
            }
            try
            {
                if (getDocurefStreamChain() == null)
                {
                    setDocurefStreamChain(new System.Collections.Generic.Stack<int>());
                }

                getDocurefStreamChain().Push(0);

                return TALDETORSendOutboundDocumentHelper.TALDETORSendOutboundDocumentHelperCoCHelper.callNextGetDocurefStream(null, _refRecId, _refTableId, _dataAreaId);
            }
            finally
            {
                getDocurefStreamChain().Pop();
                if (getDocurefStreamChain().Count <= 0)
                {
                    setDocurefStreamChain(null);
                }
            }
        }

        /// <summary>
        /// Finds the document reference attached to the record given by data area, table id and
        /// record id, opens its attachment, and returns the stream with the original file name. The
        /// returned stream is seekable and rewound to position 0.
        /// </summary>
        public static object[] getDocurefStreamCore([In] long _refRecId, [In] int _refTableId, [In] string _dataAreaId)
        {
            XppPrePostArgs xArgs = default;
            bool xppPubInProgress = default;
            object[] ret;
            try
            {
                xArgs = default;

                xppPubInProgress = false;

                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundDocumentHelper.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundDocumentHelper::getDocurefStream", 98U);

                xppPubInProgress = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundDocumentHelper.getDocurefStream", 1, "ixsalio");

                if (getDocurefStreamPreHandler != null || getDocurefStreamPostHandler != null)
                {
                    xArgs = new XppPrePostArgs(null);

                    if (getDocurefStreamPreHandler != null)
                    {
                        xArgs.addArg("_refRecId", _refRecId);
                        xArgs.addArg("_refTableId", _refTableId);
                        xArgs.addArg("_dataAreaId", EdtHelper.GetEdtStringTruncated(
                            _dataAreaId, "DataAreaId"));
                        getDocurefStreamPreHandler(xArgs);

                        _refRecId = CastHelper.ObjectToInt64(xArgs.getArg("_refRecId"));
                        _refTableId = CastHelper.ObjectToInt(xArgs.getArg("_refTableId"));
                        _dataAreaId = CastHelper.ObjectToString(xArgs.getArg("_dataAreaId"));
                    }
                }

                System.IO.Stream fStream = null;

                // These new buffers are overwritten by the lookups below.
                DocuRef docuref = new DocuRef();

                DocuValue docuvalue = new DocuValue();

                _dataAreaId = EdtHelper.GetEdtStringTruncated(_dataAreaId, "DataAreaId");

                // The data area id is truncated to the DataAreaId field length before the lookup.
                docuref = DocuRef.findTableIdRecId(_dataAreaId, _refTableId, _refRecId);

                // Only the document value's original file name is used, further below.
                docuvalue = docuref.docuValue();

                fStream = DocumentManagement.getAttachmentStream(docuref);

                // A non-seekable source is copied in full into memory and then closed, because the
                // position is reset below. Example: a non-seekable source of 10 KB becomes a 10 KB
                // MemoryStream, and the source is released.
                if (TrueFalseHelper.TrueFalse(fStream.CanSeek) == false)
                {
                    System.IO.MemoryStream ms = new System.IO.MemoryStream();

                    fStream.CopyTo(ms);

                    fStream.Close();

                    fStream.Dispose();

                    fStream = ms;
                }

                // Rewinds the seekable source or the memory copy, which CopyTo left at its end.
                fStream.Position = 0;


                // The file name comes from the document value, not from the fStream, and is
                // returned alongside it.
                string fileName = docuvalue.OriginalFileName;

                // Slot 0 holds the stream and slot 1 the file name. The stream is handed back open
                // and is not disposed here.
                object[] returnValue = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(fStream), 0, returnValue);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(fileName), 1, returnValue);

                ret = returnValue;

                if (getDocurefStreamPostHandler != null)
                {
                    xArgs.setArg("_refRecId", _refRecId);
                    xArgs.setArg("_refTableId", _refTableId);
                    xArgs.setArg("_dataAreaId", _dataAreaId);
                    xArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xArgs.setReturnValue(ret);
                    getDocurefStreamPostHandler(xArgs);
                    // A post handler's return value, converted to a container, replaces the
                    // result.
                    ret = CastHelper.ObjectToContainer(xArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundDocumentHelper.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundDocumentHelper::getDocurefStream", 98U);
                if (xppPubInProgress)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundDocumentHelper.getDocurefStream", 1, "ixsalio");
            }

            return ret;
        }

        /// <summary>
        /// Public entry for the run job lookup, with links walking through session slot 5.
        /// </summary>
        [DebuggerHidden]
        public static ERFormatMappingRunJobTable getERFormatMappingRunJobTable([In] long _refRecId, [In] int _refTableId, [In] string _dataAreaId)
        {
            if (TALDETORSendOutboundDocumentHelper.TALDETORSendOutboundDocumentHelperCoCHelper.getERFormatMappingRunJobTableList.Count <= 0)
            {
                return TALDETORSendOutboundDocumentHelper.getERFormatMappingRunJobTableCore(_refRecId, _refTableId, _dataAreaId);
            }
            try
            {
                if (getERFormatMappingRunJobTableChain() == null)
                {
                    setERFormatMappingRunJobTableChain(new System.Collections.Generic.Stack<int>());
                }

                getERFormatMappingRunJobTableChain().Push(0);

                return TALDETORSendOutboundDocumentHelper.TALDETORSendOutboundDocumentHelperCoCHelper.callNextGetERFormatMappingRunJobTable(null, _refRecId, _refTableId, _dataAreaId);
            }
            finally
            {
                getERFormatMappingRunJobTableChain().Pop();
                if (getERFormatMappingRunJobTableChain().Count <= 0)
                {
                    setERFormatMappingRunJobTableChain(null);
                }
            }
        }

        /// <summary>
        /// Looks up one ERFormatMappingRunJobTable row with a given Status that is joined to an
        /// EInvoiceGenerationBatchLink_W row. That link row's RunJobId must equal the job's RecId,
        /// and its referenced record, table and data area must match the parameters. Only the first
        /// row in CreatedDateTime order is returned.
        /// </summary>
        public static ERFormatMappingRunJobTable getERFormatMappingRunJobTableCore([In] long _refRecId, [In] int _refTableId, [In] string _dataAreaId)
        {
            XppPrePostArgs xArgs = default;
            // Declared outside the try so the finally block can dispose it even when the query
            // throws.
            EInvoiceGenerationBatchLink_W eInvoiceGenerationBatchLink = default;
            bool xppPubInProgress = default;
            ERFormatMappingRunJobTable ret;
            try
            {
                xArgs = default;

                eInvoiceGenerationBatchLink = default;

                xppPubInProgress = false;

                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundDocumentHelper.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundDocumentHelper::getERFormatMappingRunJobTable", 114U);

                xppPubInProgress = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundDocumentHelper.getERFormatMappingRunJobTable", 1, "ixsalio");

                if (getERFormatMappingRunJobTablePreHandler != null || getERFormatMappingRunJobTablePostHandler != null)
                {
                    xArgs = new XppPrePostArgs(null);

                    if (getERFormatMappingRunJobTablePreHandler != null)
                    {
                        xArgs.addArg("_refRecId", _refRecId);
                        xArgs.addArg("_refTableId", _refTableId);
                        xArgs.addArg("_dataAreaId", EdtHelper.GetEdtStringTruncated(
                            _dataAreaId, "DataAreaId"));
                        getERFormatMappingRunJobTablePreHandler(xArgs);

                        _refRecId = CastHelper.ObjectToInt64(xArgs.getArg("_refRecId"));
                        _refTableId = CastHelper.ObjectToInt(xArgs.getArg("_refTableId"));
                        _dataAreaId = CastHelper.ObjectToString(xArgs.getArg("_dataAreaId"));
                    }
                }

                eInvoiceGenerationBatchLink = new EInvoiceGenerationBatchLink_W();

                ERFormatMappingRunJobTable eRFormatMappingRunJobTable = new ERFormatMappingRunJobTable();

                _dataAreaId = EdtHelper.GetEdtStringTruncated(_dataAreaId, "DataAreaId");

                // Find through EndFind builds and runs a single select. FirstOnly limits it to one
                // row, and this Where filters the run job on its Status field.
                eRFormatMappingRunJobTable.Find(eRFormatMappingRunJobTable.__tablehandle());
                eRFormatMappingRunJobTable.FirstOnly();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(eRFormatMappingRunJobTable, ERFormatMappingRunJobTable.__k_Status_ID), new valueNode(3), XppOperator.EqualOperator), eRFormatMappingRunJobTable);

                // Joins the link table to the run job table; the conditions below form that join's
                // where clause.
                eInvoiceGenerationBatchLink.Join(2, eRFormatMappingRunJobTable, eInvoiceGenerationBatchLink.__tablehandle());
                fieldExpr ex = PredefinedFunctions.newFieldExpr(eInvoiceGenerationBatchLink,
                    EInvoiceGenerationBatchLink_W.__k_RunJobId_ID);
                // The link's RunJobId must equal the run job's RecId.
                binNode bn = PredefinedFunctions.newBinNode(ex, PredefinedFunctions.newFieldExpr(eRFormatMappingRunJobTable, PredefinedFunctions.Fieldname2id(eRFormatMappingRunJobTable.__tablehandle(), "RecId")), XppOperator.EqualOperator);
                // This and the next two steps add, each with AND, that the link's RefRecId,
                // RefTableId and RefDataAreaId equal the three parameters.
                binNode bn1 = PredefinedFunctions.newBinNode(bn,
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(eInvoiceGenerationBatchLink,
                    EInvoiceGenerationBatchLink_W.__k_RefRecId_ID), new valueNode(_refRecId), XppOperator.EqualOperator),
                    XppOperator.AndOperator);
                binNode bn2 = PredefinedFunctions.newBinNode(bn1,
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(eInvoiceGenerationBatchLink,
                    EInvoiceGenerationBatchLink_W.__k_RefTableId_ID), new valueNode(_refTableId), XppOperator.EqualOperator),
                    XppOperator.AndOperator);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(bn2,
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(eInvoiceGenerationBatchLink,
                    EInvoiceGenerationBatchLink_W.__k_RefDataAreaId_ID), new valueNode(_dataAreaId), XppOperator.EqualOperator),
                    XppOperator.AndOperator), eInvoiceGenerationBatchLink);

                // Orders by the run job's CreatedDateTime, so FirstOnly picks the first job in
                // that order when several match.
                System.Collections.Generic.Dictionary<Common, FieldList> orderByFields =
                    PredefinedFunctions.GetFieldQCollection();
                PredefinedFunctions.AddFieldQ(orderByFields, eRFormatMappingRunJobTable,
                    eRFormatMappingRunJobTable.__tablehandle(),
                    PredefinedFunctions.Fieldname2id(eRFormatMappingRunJobTable.__tablehandle(),
                    "CreatedDateTime"), 0, 0);
                PredefinedFunctions.OrderQ(orderByFields);
                eRFormatMappingRunJobTable.EndFind();

                // If no row matches, the buffer holds no record and is returned as it is.
                ret = eRFormatMappingRunJobTable;

                if (getERFormatMappingRunJobTablePostHandler != null)
                {
                    xArgs.setArg("_refRecId", _refRecId);
                    xArgs.setArg("_refTableId", _refTableId);
                    xArgs.setArg("_dataAreaId", _dataAreaId);
                    xArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xArgs.setReturnValue(ret);
                    getERFormatMappingRunJobTablePostHandler(xArgs);

                    // A concrete table buffer from the post handler is mapped back to
                    // ERFormatMappingRunJobTable, while null or a plain Common yields an empty
                    // buffer with a null cursor.
                    Common returnCommon = CastHelper.ObjectToCommon(xArgs.getReturnValue());
                    if (returnCommon != null && returnCommon.GetType() != typeof(Common))
                    {
                        ret = (ERFormatMappingRunJobTable)returnCommon.GetMapTable();
                    }
                    else
                    {
                        ret = new ERFormatMappingRunJobTable();
                        ret.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundDocumentHelper.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundDocumentHelper::getERFormatMappingRunJobTable", 114U);
                if (xppPubInProgress)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundDocumentHelper.getERFormatMappingRunJobTable", 1, "ixsalio");
                // Disposes the link buffer whether the query succeeded or threw. The null check
                // covers a failure before it was created.
                eInvoiceGenerationBatchLink?.dispose();
            }

            return ret;
        }

        /// <summary>
        /// Public entry for recording a sent status, with links walking through session slot 6.
        /// </summary>
        [DebuggerHidden]
        public static void insertDocumentStatusHistorySent([In] string _documentId, [In] string _statusCode, [In] int _refTableId, [In] long _refRecId)
        {
            if (TALDETORSendOutboundDocumentHelper.TALDETORSendOutboundDocumentHelperCoCHelper.insertDocumentStatusHistorySentList.Count <= 0)
            {
                // Core runs directly and the method returns, since there is no result to pass
                // back.
                TALDETORSendOutboundDocumentHelper.insertDocumentStatusHistorySentCore(_documentId, _statusCode, _refTableId, _refRecId);
                return;
            }
            try
            {
                if (getInsertDocumentStatusHistorySentChain() == null)
                {
                    setInsertDocumentStatusHistorySentChain(new System.Collections.Generic.Stack<int>());
                }

                getInsertDocumentStatusHistorySentChain().Push(0);

                TALDETORSendOutboundDocumentHelper.TALDETORSendOutboundDocumentHelperCoCHelper.callNextInsertDocumentStatusHistorySent(null, _documentId, _statusCode, _refTableId, _refRecId);
            }
            finally
            {
                getInsertDocumentStatusHistorySentChain().Pop();
                if (getInsertDocumentStatusHistorySentChain().Count <= 0)
                {
                    setInsertDocumentStatusHistorySentChain(null);
                }
            }
        }

        /// <summary>
        /// Writes one TALDETORDocumentStatusHistory row for the document id and status code,
        /// stamped with the current system date and time and pointing at the referenced record by
        /// table id and record id. A validation failure throws before anything is inserted.
        /// </summary>
        public static void insertDocumentStatusHistorySentCore([In] string _documentId, [In] string _statusCode, [In] int _refTableId, [In] long _refRecId)
        {
            bool xppPubInProgress = default;
            XppPrePostArgs xArgs = default;
            try
            {
                xppPubInProgress = false;

                xArgs = default;

                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundDocumentHelper.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundDocumentHelper::insertDocumentStatusHistorySent", 135U);

                xppPubInProgress = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundDocumentHelper.insertDocumentStatusHistorySent", 1, "ixsalio");

                if (insertDocumentStatusHistorySentPreHandler != null || insertDocumentStatusHistorySentPostHandler != null)
                {
                    xArgs = new XppPrePostArgs(null);

                    if (insertDocumentStatusHistorySentPreHandler != null)
                    {
                        xArgs.addArg("_documentId", EdtHelper.GetEdtStringTruncated(
                            _documentId, "TALDETORDocumentID"));
                        xArgs.addArg("_statusCode", EdtHelper.GetEdtStringTruncated(
                            _statusCode, "TALDETORDocumentStatusCode"));
                        xArgs.addArg("_refTableId", _refTableId);
                        xArgs.addArg("_refRecId", _refRecId);
                        insertDocumentStatusHistorySentPreHandler(xArgs);

                        _documentId = CastHelper.ObjectToString(xArgs.getArg("_documentId"));
                        _statusCode = CastHelper.ObjectToString(xArgs.getArg("_statusCode"));
                        _refTableId = CastHelper.ObjectToInt(xArgs.getArg("_refTableId"));
                        _refRecId = CastHelper.ObjectToInt64(xArgs.getArg("_refRecId"));
                    }
                }

                TALDETORDocumentStatusHistory docStatusHistory = new TALDETORDocumentStatusHistory();

                // Both strings are truncated to their field lengths after the pre handler, so the
                // stored row and the post handler see the same values.
                _documentId = EdtHelper.GetEdtStringTruncated(_documentId, "TALDETORDocumentID");

                _statusCode = EdtHelper.GetEdtStringTruncated(_statusCode, "TALDETORDocumentStatusCode");

                // Clear empties the buffer before Initvalue sets field defaults, so only defaults
                // and the values assigned below end up in the row.
                docStatusHistory.Clear();

                docStatusHistory.Initvalue();

                docStatusHistory.DocumentID = EdtHelper.GetEdtStringTruncated(_documentId, "TALDETORDocumentID");

                docStatusHistory.DocumentStatusCode = EdtHelper.GetEdtStringTruncated(_statusCode, "TALDETORDocumentStatusCode");

                // The time comes from DateTimeUtil.getSystemDateTime() when the row is built, not
                // from the caller.
                docStatusHistory.StatusDateTime = DateTimeUtil.getSystemDateTime();

                docStatusHistory.DocumentRefTableId = _refTableId;

                docStatusHistory.DocumentRefRecId = _refRecId;

                // Validatewrite runs the table's write checks. When it returns false, an X++
                // exception is thrown and no row is inserted.
                if (docStatusHistory.Validatewrite() == false)
                {
                    throw XppExceptions.Throw(3);
                }

                docStatusHistory.Insert();

                // The post handler gets the final arguments only; there is no return value to
                // replace.
                if (insertDocumentStatusHistorySentPostHandler != null)
                {
                    xArgs.setArg("_documentId", _documentId);
                    xArgs.setArg("_statusCode", _statusCode);
                    xArgs.setArg("_refTableId", _refTableId);
                    xArgs.setArg("_refRecId", _refRecId);
                    xArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    insertDocumentStatusHistorySentPostHandler(xArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundDocumentHelper.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundDocumentHelper::insertDocumentStatusHistorySent", 135U);
                if (xppPubInProgress)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundDocumentHelper.insertDocumentStatusHistorySent", 1, "ixsalio");
            }
        }

        /// <summary>
        /// Keeps the createOutboundDocument chain stack through XppSessionStaticVariableHelper,
        /// under a key made from this type's handle and slot 1. The public method treats a null
        /// result as no stack yet.
        /// </summary>
        [SpecialName] public static System.Collections.Generic.Stack<int> getCreateOutboundDocumentChain() { return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundDocumentHelper).TypeHandle.Value, 1)); }
        /// <summary>
        /// Storing null clears the slot once the outermost call has finished.
        /// </summary>
        [SpecialName] public static void setCreateOutboundDocumentChain(System.Collections.Generic.Stack<int> ustack) { XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundDocumentHelper).TypeHandle.Value, 1), ustack); }
        /// <summary>
        /// Slots 2 to 6 follow the same pattern for the other five operations. Each slot must stay
        /// distinct, or two operations would share one position stack.
        /// </summary>
        [SpecialName] public static System.Collections.Generic.Stack<int> getCreateOutboundPaymentStatusChain() { return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundDocumentHelper).TypeHandle.Value, 2)); }
        [SpecialName] public static void setCreateOutboundPaymentStatusChain(System.Collections.Generic.Stack<int> ustack) { XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundDocumentHelper).TypeHandle.Value, 2), ustack); }
        [SpecialName] public static System.Collections.Generic.Stack<int> getCreateOutboundPaymentStatusProjChain() { return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundDocumentHelper).TypeHandle.Value, 3)); }
        [SpecialName] public static void setCreateOutboundPaymentStatusProjChain(System.Collections.Generic.Stack<int> ustack) { XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundDocumentHelper).TypeHandle.Value, 3), ustack); }
        [SpecialName] public static System.Collections.Generic.Stack<int> getDocurefStreamChain() { return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundDocumentHelper).TypeHandle.Value, 4)); }
        [SpecialName] public static void setDocurefStreamChain(System.Collections.Generic.Stack<int> ustack) { XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundDocumentHelper).TypeHandle.Value, 4), ustack); }
        [SpecialName] public static System.Collections.Generic.Stack<int> getERFormatMappingRunJobTableChain() { return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundDocumentHelper).TypeHandle.Value, 5)); }
        [SpecialName] public static void setERFormatMappingRunJobTableChain(System.Collections.Generic.Stack<int> ustack) { XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundDocumentHelper).TypeHandle.Value, 5), ustack); }
        [SpecialName] public static System.Collections.Generic.Stack<int> getInsertDocumentStatusHistorySentChain() { return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundDocumentHelper).TypeHandle.Value, 6)); }
        [SpecialName] public static void setInsertDocumentStatusHistorySentChain(System.Collections.Generic.Stack<int> ustack) { XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundDocumentHelper).TypeHandle.Value, 6), ustack); }
    }
}
