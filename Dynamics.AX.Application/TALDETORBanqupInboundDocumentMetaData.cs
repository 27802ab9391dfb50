/*
 * Holds three data-contract values for an inbound document: a buyer reference string, a document
 * number string and a supplier object, each read and written through one parm accessor. Each
 * accessor first turns the default "use current value" call into a write of the field back to
 * itself. It then either goes straight to its Impl method or, when the nested helper class has
 * registered handlers, pushes a frame onto a per-method call stack and lets the helper pick which
 * handler runs. The Impl methods do the actual assignment, wrapped in trace events, a publisher
 * scope and optional pre and post event handlers that may rewrite the argument or the returned
 * value. Serialization goes through the __k_ properties, which route back into the same accessors,
 * and the fields are reset before deserialization because no constructor runs then.
 */
namespace Dynamics.AX.Application
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;

    [System.Runtime.Serialization.DataContractAttribute]
    [Dynamics.AX.Application.Attributes.DataContractAttribute]
    public partial class TALDETORBanqupInboundDocumentMetaData : XppObjectBase
    {
        /// <summary>
        /// Set once by the static constructor and returned by handle, so every instance reports the
        /// same class id.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORBanqupInboundDocumentMetaDataId;

        /// <summary>
        /// Both strings receive the runtime's null-string value from __InitFields; supplier has no
        /// initializer, so it stays null until an accessor stores one.
        /// </summary>
        public string              buyerReference;
        public string              documentNumber;
        private TALDETORBanqupSupplier                        supplier;

        /// <summary>
        /// Static, so a handler attached here fires for every instance; in the Impl methods pre
        /// handlers may replace the incoming argument and post handlers the returned value.
        /// </summary>
        public static XppPrePostDelegate parmBuyerReferencePreHandler;
        public static XppPrePostDelegate parmBuyerReferencePostHandler;
        public static XppPrePostDelegate parmDocumentNumberPreHandler;
        public static XppPrePostDelegate parmDocumentNumberPostHandler;
        public static XppPrePostDelegate parmSupplierPreHandler;
        public static XppPrePostDelegate parmSupplierPostHandler;

        /// <summary>
        /// Per-instance stacks of handler positions keyed by accessor name and shared with the
        /// helper class; the dictionary is created lazily by getCallStack, and an entry is removed
        /// once its last frame is popped.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        [DebuggerHidden]
        public TALDETORBanqupInboundDocumentMetaData()
        {
            // Gives the string fields their starting value; onDeserializing repeats this because
            // deserialization bypasses this constructor.
            this.__InitFields();
        }

        /// <summary>
        /// Runs once before the class is first used; if the runtime cannot register the type or
        /// resolve its id, the wrapped exception makes every later use of the class fail with a
        /// type initialization error.
        /// </summary>
        static TALDETORBanqupInboundDocumentMetaData()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORBanqupInboundDocumentMetaData");
                __k_TALDETORBanqupInboundDocumentMetaDataId = PredefinedFunctions.ClassName2Id("TALDETORBanqupInboundDocumentMetaData");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        /// <summary>
        /// Shared by the constructor and onDeserializing so both creation paths start from the same
        /// field state; supplier is left untouched here.
        /// </summary>
        private void __InitFields()
        {
            buyerReference = PredefinedFunctions.GetNullString();
            documentNumber = PredefinedFunctions.GetNullString();
        }

        /// <summary>
        /// Returns the id resolved in the static constructor rather than computing it per call.
        /// </summary>
        public override int handle()
        {
            return __k_TALDETORBanqupInboundDocumentMetaDataId;
        }

        /// <summary>
        /// Works as both getter and setter: with _useCurrentValue true (the default) the passed
        /// value is replaced by the field, so parmBuyerReference() returns the stored reference and
        /// writes it back unchanged, while parmBuyerReference("X", false) stores "X".
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("buyerReference")]
        public virtual string parmBuyerReference([System.Runtime.InteropServices.Optional] [In] string _buyerReference, [System.Runtime.InteropServices.Optional] [In][DefaultParameterValue(true)] bool _useCurrentValue)
        {
            if (_useCurrentValue)
            {
                _buyerReference = buyerReference;
            }

            // With no registered handler the call-stack bookkeeping is skipped and Impl runs
            // directly.
            if (TALDETORBanqupInboundDocumentMetaDataCoCHelper.parmBuyerReferenceList.Count <= 0)
            {
                return this.parmBuyerReferenceImpl(_buyerReference, _useCurrentValue);
            }

            // Each call pushes a fresh 0, so a nested call of this accessor on the same instance
            // starts the handler search from the first entry while the outer frame keeps its own
            // position; the finally pops that frame and drops the dictionary entry once no frames
            // remain.
            Stack<int> callStack = null;
            try
            {
                callStack = this.getCallStack("parmBuyerReference");
                callStack.Push(0);
                return TALDETORBanqupInboundDocumentMetaDataCoCHelper.invokeParmBuyerReference(this, _buyerReference, _useCurrentValue);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    this.releaseCallStack("parmBuyerReference");
                }
            }
        }

        /// <summary>
        /// Performs the store: the field takes the argument as possibly rewritten by the pre
        /// handler, and ret may then be replaced by the post handler, so a post handler can change
        /// what the caller sees without changing the stored field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public string parmBuyerReferenceImpl([In] string _buyerReference, [In][DefaultParameterValue(true)] bool _useCurrentValue)
        {
            XppPrePostArgs args = null;
            bool scopedEntered = false;
            string ret;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupInboundDocumentMetaData.xpp", "Dynamics.AX.Application.TALDETORBanqupInboundDocumentMetaData::parmBuyerReference", 13u);

                // The result is kept so the finally leaves the scope only when it was actually
                // entered.
                scopedEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupInboundDocumentMetaData.parmBuyerReference", 1, "ixsalio");

                // args is created when either handler exists because the post step below reuses
                // the same object; when neither is attached it stays null and the post block is
                // skipped as well.
                if (               parmBuyerReferencePreHandler != null
                              ||   parmBuyerReferencePostHandler != null
                 )
                {
                    args = new XppPrePostArgs(this);
                    if (parmBuyerReferencePreHandler != null)
                    {
                        args.addArg("_buyerReference", _buyerReference);
                        parmBuyerReferencePreHandler.Invoke(args);
                        // Reading the argument back lets a pre handler substitute the value that
                        // gets stored; ObjectToString converts whatever object the handler left
                        // there.
                        _buyerReference = CastHelper.ObjectToString(args.getArg("_buyerReference"));
                    }
                }

                buyerReference           = _buyerReference;
                ret = buyerReference;

                if (parmBuyerReferencePostHandler != null)
                {
                    // The post handler gets the final argument, the Post phase flag and the stored
                    // value as return value; whatever return value it leaves replaces ret.
                    args.setArg("_buyerReference", _buyerReference);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    parmBuyerReferencePostHandler.Invoke(args);
                    ret = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                // Written in the finally so the exit event pairs with the enter event even when a
                // handler throws.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupInboundDocumentMetaData.xpp", "Dynamics.AX.Application.TALDETORBanqupInboundDocumentMetaData::parmBuyerReference", 13u);
                if (scopedEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupInboundDocumentMetaData.parmBuyerReference", 1, "ixsalio");
                }
            }
            return ret;
        }

        /// <summary>
        /// Same dispatch as parmBuyerReference, applied to the document number field with its own
        /// handler list and call-stack key.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("documentNumber")]
        public virtual string parmDocumentNumber([System.Runtime.InteropServices.Optional] [In] string _documentNumber, [System.Runtime.InteropServices.Optional] [In][DefaultParameterValue(true)] bool _useCurrentValue)
        {
            if (_useCurrentValue)
            {
                _documentNumber = documentNumber;
            }

            if (TALDETORBanqupInboundDocumentMetaDataCoCHelper.parmDocumentNumberList.Count <= 0)
            {
                return this.parmDocumentNumberImpl(_documentNumber, _useCurrentValue);
            }

            Stack<int> callStack = null;
            try
            {
                callStack = this.getCallStack("parmDocumentNumber");
                callStack.Push(0);
                return TALDETORBanqupInboundDocumentMetaDataCoCHelper.invokeParmDocumentNumber(this, _documentNumber, _useCurrentValue);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    this.releaseCallStack("parmDocumentNumber");
                }
            }
        }

        /// <summary>
        /// Same steps as parmBuyerReferenceImpl, storing into documentNumber and using the document
        /// number handlers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public string parmDocumentNumberImpl([In] string _documentNumber, [In][DefaultParameterValue(true)] bool _useCurrentValue)
        {
            XppPrePostArgs args = null;
            bool scopedEntered = false;
            string ret;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupInboundDocumentMetaData.xpp", "Dynamics.AX.Application.TALDETORBanqupInboundDocumentMetaData::parmDocumentNumber", 20u);

                scopedEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupInboundDocumentMetaData.parmDocumentNumber", 1, "ixsalio");

                if (               parmDocumentNumberPreHandler != null
                              ||   parmDocumentNumberPostHandler != null
                 )
                {
                    args = new XppPrePostArgs(this);
                    if (parmDocumentNumberPreHandler != null)
                    {
                        args.addArg("_documentNumber", _documentNumber);
                        parmDocumentNumberPreHandler.Invoke(args);
                        _documentNumber = CastHelper.ObjectToString(args.getArg("_documentNumber"));
                    }
                }

                documentNumber           = _documentNumber;
                ret = documentNumber;

                if (parmDocumentNumberPostHandler != null)
                {
                    args.setArg("_documentNumber", _documentNumber);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    parmDocumentNumberPostHandler.Invoke(args);
                    ret = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupInboundDocumentMetaData.xpp", "Dynamics.AX.Application.TALDETORBanqupInboundDocumentMetaData::parmDocumentNumber", 20u);
                if (scopedEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupInboundDocumentMetaData.parmDocumentNumber", 1, "ixsalio");
                }
            }
            return ret;
        }

        /// <summary>
        /// Same getter and setter pattern for the supplier; the default call returns the object
        /// reference currently held in the field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("supplier")]
        public virtual TALDETORBanqupSupplier parmSupplier([System.Runtime.InteropServices.Optional] [In] TALDETORBanqupSupplier _supplier, [System.Runtime.InteropServices.Optional] [In][DefaultParameterValue(true)] bool _useCurrentValue)
        {
            if (_useCurrentValue)
            {
                _supplier = supplier;
            }

            if (TALDETORBanqupInboundDocumentMetaDataCoCHelper.parmSupplierList.Count <= 0)
            {
                return this.parmSupplierImpl(_supplier, _useCurrentValue);
            }

            Stack<int> callStack = null;
            try
            {
                callStack = this.getCallStack("parmSupplier");
                callStack.Push(0);
                return TALDETORBanqupInboundDocumentMetaDataCoCHelper.invokeParmSupplier(this, _supplier, _useCurrentValue);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    this.releaseCallStack("parmSupplier");
                }
            }
        }

        /// <summary>
        /// Unlike the string accessors, values coming back from handlers are cast directly, so a
        /// handler that leaves a non-supplier object raises an InvalidCastException: before the
        /// store in the pre step, after it in the post step.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public TALDETORBanqupSupplier parmSupplierImpl([In] TALDETORBanqupSupplier _supplier, [In][DefaultParameterValue(true)] bool _useCurrentValue)
        {
            XppPrePostArgs args = null;
            bool scopedEntered = false;
            TALDETORBanqupSupplier ret;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupInboundDocumentMetaData.xpp", "Dynamics.AX.Application.TALDETORBanqupInboundDocumentMetaData::parmSupplier", 27u);

                scopedEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupInboundDocumentMetaData.parmSupplier", 1, "ixsalio");

                if (               parmSupplierPreHandler != null
                              ||   parmSupplierPostHandler != null
                 )
                {
                    args = new XppPrePostArgs(this);
                    if (parmSupplierPreHandler != null)
                    {
                        args.addArg("_supplier", _supplier);
                        parmSupplierPreHandler.Invoke(args);
                        _supplier = (TALDETORBanqupSupplier)args.getArg("_supplier");
                    }
                }

                supplier                 = _supplier;
                ret = supplier;

                if (parmSupplierPostHandler != null)
                {
                    args.setArg("_supplier", _supplier);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    parmSupplierPostHandler.Invoke(args);
                    ret = (TALDETORBanqupSupplier)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupInboundDocumentMetaData.xpp", "Dynamics.AX.Application.TALDETORBanqupInboundDocumentMetaData::parmSupplier", 27u);
                if (scopedEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupInboundDocumentMetaData.parmSupplier", 1, "ixsalio");
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the stack for an accessor name, creating the dictionary and the stack on first
        /// use; the helper's invoke methods call this too and receive the same stack the accessor
        /// has just pushed onto.
        /// </summary>
        private Stack<int> getCallStack(string _methodIdentifier)
        {
            if (this.callStacks == null)
            {
                this.callStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> myStack;
            if (this.callStacks.TryGetValue(_methodIdentifier, out myStack))
            {
                return myStack;
            }

            myStack = new Stack<int>();
            this.callStacks.Add(_methodIdentifier, myStack);
            return myStack;
        }

        /// <summary>
        /// Called by the accessors once a stack has emptied, so the next top-level call starts with
        /// a new, empty stack.
        /// </summary>
        private void releaseCallStack(string _methodIdentifier)
        {
            this.callStacks.Remove(_methodIdentifier);
        }

        /// <summary>
        /// Data contract deserialization does not run the constructor, so the string fields are
        /// initialized here before member values are applied.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        private void onDeserializing(System.Runtime.Serialization.StreamingContext _context)
        {
            this.__InitFields();
        }

        /// <summary>
        /// Serializer-facing member: the getter goes through the accessor with the current value,
        /// so handlers also run during serialization; the setter passes false so the incoming value
        /// is stored instead of being replaced by the field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "buyerReference")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmBuyerReference
        {
            get
            {
                return this.parmBuyerReference();
            }
            set
            {
                this.parmBuyerReference(value, false);
            }
        }

        /// <summary>
        /// Same serializer bridge for documentNumber: reads through the accessor's default call and
        /// stores with _useCurrentValue false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "documentNumber")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmDocumentNumber
        {
            get
            {
                return this.parmDocumentNumber();
            }
            set
            {
                this.parmDocumentNumber(value, false);
            }
        }

        /// <summary>
        /// Same serializer bridge for the supplier object.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "supplier")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual TALDETORBanqupSupplier __k_parmSupplier
        {
            get
            {
                return this.parmSupplier();
            }
            set
            {
                this.parmSupplier(value, false);
            }
        }

        /// <summary>
        /// Signature of a chained handler: it receives the instance and the value but not
        /// _useCurrentValue, which the helper passes only to the Impl method.
        /// </summary>
        public delegate string ParmBuyerReferenceHandler(TALDETORBanqupInboundDocumentMetaData _instance, string _buyerReference);

        public delegate string ParmDocumentNumberHandler(TALDETORBanqupInboundDocumentMetaData _instance, string _documentNumber);

        public delegate TALDETORBanqupSupplier ParmSupplierHandler(TALDETORBanqupInboundDocumentMetaData _instance, TALDETORBanqupSupplier _supplier);
    }
}
