/*
 * Static entry point started with Args. It accepts only a caller record from
 * TALDETORInboundDocument: it takes that record's form data source, stores it on a new instance
 * and calls run. Any other record, or none, raises an error naming this class. main calls mainBody
 * directly, or, when handlers are registered in mainList, keeps a session-scoped stack of indexes.
 * callNextMain uses that stack to run each handler in turn before mainBody. An optional pre
 * delegate can replace _args, and a post delegate sees the final value.
 */
using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(0)]
    public sealed partial class TALDETORVendorInvoiceSetNotProcessed : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORVendorInvoiceSetNotProcessedId;
        /// <summary>
        /// The caller's form data source. It is set and read only through the formDataSource
        /// accessor.
        /// </summary>
        FormDataSource inboundDocument_ds;
        /// <summary>
        /// Static delegates around mainBody, shared across all callers.
        /// </summary>
        public static XppPrePostDelegate mainPreHandler;
        public static XppPrePostDelegate mainPostHandler;
        [System.Diagnostics.DebuggerHidden]
        public TALDETORVendorInvoiceSetNotProcessed()
        {
            __InitFields();
        }

        /// <summary>
        /// Registers the type and resolves its id. A failure becomes an ApplicationException
        /// wrapping the cause.
        /// </summary>
        static TALDETORVendorInvoiceSetNotProcessed()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORVendorInvoiceSetNotProcessed");
                __k_TALDETORVendorInvoiceSetNotProcessedId = PredefinedFunctions.ClassName2Id("TALDETORVendorInvoiceSetNotProcessed");
            }
            catch (System.Exception ex1)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex1);
            }
        }
        private void __InitFields()
        {
        }

        public override int handle()
        {
            return __k_TALDETORVendorInvoiceSetNotProcessedId;
        }

        [System.Diagnostics.DebuggerHidden]
        public static void main([System.Runtime.InteropServices.In] Args _args)
        {
            if (TALDETORVendorInvoiceSetNotProcessedCoCHelper.mainList.Count > 0)
            {
                try
                {
                    // Because main is static, its index stack lives in session state rather than
                    // on an instance. It is created on first use.
                    if (getMainCallStack() == null)
                    {
                        setMainCallStack(new System.Collections.Generic.Stack<int>());
                    }
                    // Pushing 0 starts at the first handler; a nested main call pushes its own
                    // frame.
                    getMainCallStack().Push(0);
                    TALDETORVendorInvoiceSetNotProcessedCoCHelper.callNextMain(null, _args);
                }
                finally
                {
                    // Popped in finally even if a handler throws. When the stack empties it is
                    // cleared to null, so the next call creates a new one.
                    getMainCallStack().Pop();
                    if (getMainCallStack().Count <= 0)
                    {
                        setMainCallStack(null);
                    }
                }
            }
            else
            {
                mainBody(_args);
            }
        }

        public static void mainBody([System.Runtime.InteropServices.In] Args _args)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORVendorInvoiceSetNotProcessed.xpp", "Dynamics.AX.Application.TALDETORVendorInvoiceSetNotProcessed::main", 21u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORVendorInvoiceSetNotProcessed.main", 1, "ixsalio");
                if (System.Object.ReferenceEquals(mainPreHandler, null) == false || System.Object.ReferenceEquals(mainPostHandler, null) == false)
                {
                    // Built with a null target because mainBody is static.
                    prePostArgs = new XppPrePostArgs(null);
                    if (System.Object.ReferenceEquals(mainPreHandler, null) == false)
                    {
                        // The pre delegate gets _args by name and may replace it. The value read
                        // back is used for the rest of the body.
                        prePostArgs.addArg("_args", _args);
                        mainPreHandler(prePostArgs);
                        _args = (Args)prePostArgs.getArg("_args");
                    }
                }
                // Created before the check so the error path can take the class name from it.
                TALDETORVendorInvoiceSetNotProcessed xppTypeInstance = new TALDETORVendorInvoiceSetNotProcessed();
                // The record must belong to TALDETORInboundDocument, because its form data source is
                // what gets handed to the instance.
                if (TrueFalseHelper.TrueFalse(_args) && TrueFalseHelper.TrueFalse(_args.record()) && _args.record().TableId == TALDETORInboundDocument.__k_TALDETORInboundDocumentId)
                {
                    // Gets the form data source the caller record belongs to and hands it to the
                    // instance before run.
                    Microsoft.Dynamics.Ax.Xpp.XppObjectBase callerDataSource = FormDataUtil.getFormDataSource(_args.record());
                    xppTypeInstance.formDataSource((FormDataSource)callerDataSource);
                    xppTypeInstance.run();
                }
                else
                {
                    // The label's single placeholder is filled with this class's name.
                    // Global.error reports it, and the throw ends main, so the post delegate does
                    // not run.
                    System.Object[] labelArgs = new System.Object[1];
                    string errorLabel = LabelHelper.GetLabel("SYS", "@SYS27147");
                    labelArgs[0] = ((DictClass)new DictClass(PredefinedFunctions.classidget(xppTypeInstance, __k_TALDETORVendorInvoiceSetNotProcessedId))
                        .VerifyKernelClass())
                        .Name();
                    throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(errorLabel, labelArgs)));
                }
                if (System.Object.ReferenceEquals(mainPostHandler, null) == false)
                {
                    // Passes the possibly replaced _args to the post delegate.
                    prePostArgs.setArg("_args", _args);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    mainPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORVendorInvoiceSetNotProcessed.xpp", "Dynamics.AX.Application.TALDETORVendorInvoiceSetNotProcessed::main", 21u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORVendorInvoiceSetNotProcessed.main", 1, "ixsalio");
                }

            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        FormDataSource formDataSource([System.Runtime.InteropServices.In]FormDataSource _inboundDocument_ds, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.DefaultParameterValue(true)]bool useDefault)
        {
            FormDataSource returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORVendorInvoiceSetNotProcessed.xpp", "Dynamics.AX.Application.TALDETORVendorInvoiceSetNotProcessed::formDataSource", 28u);
                if (useDefault)
                {
                    _inboundDocument_ds = inboundDocument_ds;
                }
                inboundDocument_ds = _inboundDocument_ds;
                returnValue = inboundDocument_ds;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORVendorInvoiceSetNotProcessed.xpp", "Dynamics.AX.Application.TALDETORVendorInvoiceSetNotProcessed::formDataSource", 28u);
            }
            return returnValue;
        }

        [System.Diagnostics.DebuggerHidden]
        FormDataSource formDataSource()
        {
            // Getter overload: the null placeholder is ignored because useDefault is true.
            Microsoft.Dynamics.Ax.Xpp.XppObjectBase _inboundDocument_ds = default(FormDataSource);
            return this.formDataSource((FormDataSource)_inboundDocument_ds, true);
        }

        [System.Diagnostics.DebuggerHidden]
        FormDataSource formDataSource([System.Runtime.InteropServices.In]FormDataSource _inboundDocument_ds)
        {
            // Setter overload: always stores the given value.
            return this.formDataSource(_inboundDocument_ds, false);
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> callStacks;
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
            callStacks.Remove(name);
        }
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getMainCallStack()
        {
            // Reads the stack from a session-level slot keyed by this type's handle and slot 1.
            // setMainCallStack writes the same key, and null clears it.
            return (System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(global::Dynamics.AX.Application.TALDETORVendorInvoiceSetNotProcessed).TypeHandle.Value.ToInt64(), 1)));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setMainCallStack(System.Collections.Generic.Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(global::Dynamics.AX.Application.TALDETORVendorInvoiceSetNotProcessed).TypeHandle.Value.ToInt64(), 1), value);
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get { return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORVendorInvoiceSetNotProcessed), this); }
        }
        /// <summary>
        /// Signature of the handlers kept in mainList; they receive only the Args.
        /// </summary>
        public delegate void MainHandler(Args p0);
        public class TALDETORVendorInvoiceSetNotProcessedCoCHelper
        {
            /// <summary>
            /// Handlers run in list order. There is no type list here, so every entry applies.
            /// </summary>
            public static System.Collections.Generic.List<TALDETORVendorInvoiceSetNotProcessed.MainHandler> mainList = new System.Collections.Generic.List<TALDETORVendorInvoiceSetNotProcessed.MainHandler>(4);
            [System.Diagnostics.DebuggerHidden]
            public static void callNextMain(TALDETORVendorInvoiceSetNotProcessed instance, Args arg0)
            {
                // Takes the index on top of the session stack and stores index+1 before invoking
                // that handler, so the handler's next call moves on. Example: two handlers and top
                // 0. Handler 0 runs and top becomes 1. Its next call runs handler 1 and top
                // becomes 2. The following call finds 2 ≥ Count and runs mainBody.
                System.Collections.Generic.Stack<int> instanceStack = TALDETORVendorInvoiceSetNotProcessed.getMainCallStack();
                if (instanceStack != null && mainList != null && instanceStack.Count != 0)
                {
                    int index;
                    if ((index = instanceStack.Peek()) < mainList.Count)
                    {
                        TALDETORVendorInvoiceSetNotProcessed.MainHandler handler = mainList[index];
                        Args argument = arg0;
                        instanceStack.Pop();
                        instanceStack.Push(index + 1);
                        handler(argument);
                    }
                    else
                    {
                        TALDETORVendorInvoiceSetNotProcessed.mainBody(arg0);
                    }
                }
                else
                {
                    // With no stack or an empty one, the body runs directly.
                    TALDETORVendorInvoiceSetNotProcessed.mainBody(arg0);
                }
            }
        }
    }
}
