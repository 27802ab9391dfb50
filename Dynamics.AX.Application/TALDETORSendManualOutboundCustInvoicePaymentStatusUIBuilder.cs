/*
 * Prepares the dialog for sending a payment status manually on a customer invoice. After the base
 * build it binds four contract fields, makes amount and date read-only, and puts a custom lookup
 * on payment method. When the caller passed a CustInvoiceJour record, it fills all four fields
 * from that invoice. postBuild runs postBuildBody directly when the nested helper has no
 * registered handlers. Otherwise it pushes an index on a per-instance stack in callStacks, and
 * callNextPostBuild walks the applicable handlers in order until postBuildBody runs. Optional
 * static pre and post delegates fire around the body.
 */
using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(0)]
    public class TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder : SysOperationAutomaticUIBuilder
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilderId;
        /// <summary>
        /// Static delegates shared by every instance; postBuildBody checks each for null before
        /// calling it.
        /// </summary>
        public static XppPrePostDelegate postBuildPreHandler;
        public static XppPrePostDelegate postBuildPostHandler;

        [System.Diagnostics.DebuggerHidden]
        public TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder()
        {
        }

        /// <summary>
        /// Registers the type and looks up its id. Any failure is rethrown as an
        /// ApplicationException that wraps the cause, so the type cannot be used.
        /// </summary>
        static TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder");
                __k_TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilderId = PredefinedFunctions.ClassName2Id("TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder");
            }
            catch (System.Exception ex1)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex1);
            }
        }

        public override int handle()
        {
            return __k_TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilderId;
        }

        [System.Diagnostics.DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type callerType)
        {
            // True only for exactly this type, so the constructor calls base.@new only when this
            // class itself is built, not a subclass.
            return callerType == typeof(TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder);
        }

        [System.Diagnostics.DebuggerHidden]
        public override void postBuild()
        {
            // With no registered handlers the body runs directly, with no stack bookkeeping.
            if (TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilderCoCHelper.postBuildList.Count > 0)
            {
                System.Collections.Generic.Stack<int> instanceStack = null;
                try
                {
                    // The stack is keyed by method name; pushing 0 makes the walk start at the
                    // first handler. A re-entrant call pushes its own frame on the same stack.
                    instanceStack = getCallStack("postBuild");
                    instanceStack.Push(0);
                    TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilderCoCHelper.callNextPostBuild(this);
                }
                finally
                {
                    // Pops in finally even when a handler throws. When the last frame is gone the
                    // entry is removed, so the next call starts fresh.
                    instanceStack.Pop();
                    if (instanceStack.Count <= 0)
                    {
                        removeCallStack("postBuild");
                    }
                }
            }
            else
            {
                postBuildBody();
            }
        }

        public void postBuildBody()
        {
            // Tracks whether the scope was entered, so LeavePublisherScope runs only after a
            // successful Enter.
            bool publisherScopeEntered = false;
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder::postBuild", 54u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder.postBuild", 1, "ixsalio");
                if (System.Object.ReferenceEquals(postBuildPreHandler, null) == false || System.Object.ReferenceEquals(postBuildPostHandler, null) == false)
                {
                    // The args object is built only when at least one delegate is set. That outer
                    // condition also covers the post delegate, so prePostArgs is set before it is
                    // used there.
                    prePostArgs = new XppPrePostArgs(this);
                    if (System.Object.ReferenceEquals(postBuildPreHandler, null) == false)
                    {
                        postBuildPreHandler(prePostArgs);
                    }
                }
                DialogField paymentAmountControl = null;
                DialogField paymentDateControl = null;
                DialogField paymentReferenceNoControl = null;
                DialogField paymentMethodControl = null;
                Args args = null;
                CustInvoiceJour custInvoiceJour = new CustInvoiceJour();
                // The base build must run first, because it creates the dialog fields that
                // bindInfo looks up below.
                base.postBuild();
                paymentReferenceNoControl = this.bindInfo().getDialogField(this.dataContractObject(), "parmPaymentReferenceNumber");
                paymentMethodControl = this.bindInfo().getDialogField(this.dataContractObject(), "parmPaymentMethod");
                // The override is found by method name, so renaming lookupEInvoicePaymentMethod
                // means changing this string as well.
                paymentMethodControl.registerOverrideMethod("lookup", "lookupEInvoicePaymentMethod", this);
                paymentAmountControl = this.bindInfo().getDialogField(this.dataContractObject(), "parmPaymentAmount");
                if (TrueFalseHelper.TrueFalse(paymentAmountControl))
                {
                    // Amount and date come from the invoice, so the user cannot edit them.
                    paymentAmountControl.allowEdit(false);
                }
                paymentDateControl = this.bindInfo().getDialogField(this.dataContractObject(), "parmPaymentDate");
                if (TrueFalseHelper.TrueFalse(paymentDateControl))
                {
                    paymentDateControl.allowEdit(false);
                }
                args = this.controller().parmArgs();
                // Prefill happens only when args exist, carry a record, and that record's TableId
                // is CustInvoiceJour. Any other caller gets the fields as the base build left
                // them.
                if (TrueFalseHelper.TrueFalse(args) && TrueFalseHelper.TrueFalse(args.record()) && args.record().TableId == CustInvoiceJour.__k_CustInvoiceJourId)
                {
                    Common record = args.record();
                    // A record typed exactly as Common is replaced by a new buffer with a null
                    // cursor, so the getters read an empty record. Otherwise GetMapTable gives the
                    // concrete CustInvoiceJour.
                    if (record.GetType() == typeof(Common))
                    {
                        custInvoiceJour = new CustInvoiceJour();
                        custInvoiceJour.SetNullCursor();
                    }
                    else
                    {
                        custInvoiceJour = (CustInvoiceJour)(record.GetMapTable());
                    }
                    paymentAmountControl.value(TALDETORCustInvoiceJourTable_Extension.TALDETORGetPaymentAmount(custInvoiceJour));
                    paymentDateControl.value(TALDETORCustInvoiceJourTable_Extension.TALDETORGetClosedDate(custInvoiceJour));
                    paymentMethodControl.value(TALDETORCustInvoiceJourTable_Extension.TALDETORGetPaymentMethod(custInvoiceJour));
                    paymentReferenceNoControl.value(TALDETORCustInvoiceJourTable_Extension.TALDETORGetPaymentReferenceNumber(custInvoiceJour));
                }
                // The post delegate runs only if the body finished without an exception.
                if (System.Object.ReferenceEquals(postBuildPostHandler, null) == false)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postBuildPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder::postBuild", 54u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder.postBuild", 1, "ixsalio");
                }

            }
        }

        /// <summary>
        /// Signature of the handlers held in postBuildList; each receives the builder instance.
        /// </summary>
        public delegate void PostBuildHandler(TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder p0);
        /// <summary>
        /// Lookup for the payment-method field. It lists the PaymentMethod and Description columns
        /// of DLWPCEInvoicePaymentMethod, and the true flag makes PaymentMethod the value returned
        /// to the control.
        /// </summary>
        private void lookupEInvoicePaymentMethod([System.Runtime.InteropServices.In]FormStringControl _formStringControl)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder::lookupEInvoicePaymentMethod", 70u);
                Query query = (new Query())
                    .VerifyKernelClass();
                QueryBuildDataSource qbds = null;
                SysTableLookup sysTableLookup = null;
                sysTableLookup = SysTableLookup.newParameters(DLWPCEInvoicePaymentMethod.__k_DLWPCEInvoicePaymentMethodId, _formStringControl);
                // A single data source with no ranges, so every row of the table is offered.
                qbds = query.addDataSource(DLWPCEInvoicePaymentMethod.__k_DLWPCEInvoicePaymentMethodId);
                sysTableLookup.addLookupfield(DLWPCEInvoicePaymentMethod.__k_PaymentMethod_ID, true);
                sysTableLookup.addLookupfield(DLWPCEInvoicePaymentMethod.__k_Description_ID);
                sysTableLookup.parmQuery(query);
                sysTableLookup.performFormLookup();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder::lookupEInvoicePaymentMethod", 70u);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> callStacks;
        /// <summary>
        /// Returns the existing stack, or creates and stores an empty one, so callers never get
        /// null.
        /// </summary>
        System.Collections.Generic.Stack<int> getCallStack(string name)
        {
            if (callStacks == null)
            {
                callStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> returnValue;
            if (callStacks.TryGetValue(name, out returnValue))
            {
                return returnValue;
            }
            else
            {
                System.Collections.Generic.Stack<int> countStack = new System.Collections.Generic.Stack<int>();
                callStacks.Add(name, countStack);
                return countStack;
            }
        }
        void removeCallStack(string name)
        {
            // Called only from postBuild's finally, after getCallStack has created the dictionary.
            callStacks.Remove(name);
        }
        public TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder(Microsoft.Dynamics.Ax.Xpp.XppObjectBase _caller, SysOperationController controller, string _name) : base(_caller, controller, _name)
        {
            if (__shouldCallNew(typeof(global::Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder)))
            {
                base.@new(_caller, controller, _name);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            // Exposes the extension classes on this object to the debugger.
            get { return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder), this); }
        }
        public class TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilderCoCHelper
        {
            /// <summary>
            /// postBuildList[i] is a handler, and postBuildTypeList[i] is the type it applies to.
            /// The capacity of 4 is only the initial size.
            /// </summary>
            public static System.Collections.Generic.List<TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder.PostBuildHandler> postBuildList = new System.Collections.Generic.List<TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder.PostBuildHandler>(4);
            public static System.Collections.Generic.List<System.Type> postBuildTypeList = new System.Collections.Generic.List<System.Type>(4);
            [System.Diagnostics.DebuggerHidden]
            public static void callNextPostBuild(TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder instance)
            {
                // Reads the index on top of the instance's stack and skips handlers whose type is
                // neither the instance's type nor a base of it. It stores index+1 before invoking,
                // so the handler's own call here continues with the next entry. Example: types
                // [OtherBuilder, thisType, thisType] and top 0. Entry 0 is skipped, handler 1 runs
                // and top becomes 2. Its next call runs handler 2 and top becomes 3. The call
                // after that finds 3 ≥ Count and runs postBuildBody.
                System.Collections.Generic.Stack<int> instanceStack = instance.getCallStack("postBuild");
                if (instanceStack != null && postBuildList != null && instanceStack.Count != 0)
                {
                    int index;
                    if ((index = instanceStack.Peek()) < postBuildList.Count)
                    {
                        while (index < postBuildTypeList.Count && instance.GetType().Equals(postBuildTypeList[index]) == false && instance.GetType().IsSubclassOf(postBuildTypeList[index]) == false)
                        {
                            index++;
                        }
                        if (index < postBuildList.Count)
                        {
                            TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder.PostBuildHandler handler = postBuildList[index];
                            TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder argument = instance;
                            instanceStack.Pop();
                            instanceStack.Push(index + 1);
                            handler(argument);
                        }
                        else
                        {
                            // Every remaining handler was skipped, so the index reached is stored
                            // and the body runs.
                            instanceStack.Pop();
                            instanceStack.Push(index);
                            instance.postBuildBody();
                        }
                    }
                    else
                    {
                        instance.postBuildBody();
                    }
                }
                else
                {
                    // With no active stack frame, or no list, the body runs directly.
                    instance.postBuildBody();
                }
            }
        }
    }
}
