using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(default(CompilerElementType))]
    public sealed partial class TALDETORVendorInvoiceSetProcessed : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORVendorInvoiceSetProcessedId;

        public delegate void MainDelegate(Args p0);

        public class TALDETORVendorInvoiceSetProcessedCoCHelper
        {
            public static System.Collections.Generic.List<TALDETORVendorInvoiceSetProcessed.MainDelegate> mainList = new System.Collections.Generic.List<TALDETORVendorInvoiceSetProcessed.MainDelegate>(4);

            [System.Diagnostics.DebuggerHidden()]
            public static void callNextMain(TALDETORVendorInvoiceSetProcessed instance, Args arg0)
            {
                System.Collections.Generic.Stack<int> stack;
                if ((stack = TALDETORVendorInvoiceSetProcessed.getMainCallStack()) != null && TALDETORVendorInvoiceSetProcessed.TALDETORVendorInvoiceSetProcessedCoCHelper.mainList != null && stack.Count != 0)
                {
                    int num;
                    if ((num = stack.Peek()) < TALDETORVendorInvoiceSetProcessed.TALDETORVendorInvoiceSetProcessedCoCHelper.mainList.Count)
                    {
                        TALDETORVendorInvoiceSetProcessed.MainDelegate next = TALDETORVendorInvoiceSetProcessed.TALDETORVendorInvoiceSetProcessedCoCHelper.mainList[num];
                        Args arg2 = arg0;
                        stack.Pop();
                        stack.Push(num + 1);
                        next.Invoke(arg2);
                        return;
                    }
                }
                TALDETORVendorInvoiceSetProcessed.mainImplementation(arg0);
            }
        }

        private FormDataSource inboundDocument_ds;
        public static XppPrePostDelegate mainPreHandler;
        public static XppPrePostDelegate mainPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> nextCallStacks;

        [System.Diagnostics.DebuggerHidden()]
        public TALDETORVendorInvoiceSetProcessed()
        {
            __InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORVendorInvoiceSetProcessed()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORVendorInvoiceSetProcessed");
                TALDETORVendorInvoiceSetProcessed.__k_TALDETORVendorInvoiceSetProcessedId = PredefinedFunctions.ClassName2Id("TALDETORVendorInvoiceSetProcessed");
            }
            catch (System.Exception inner)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", inner);
            }
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return TALDETORVendorInvoiceSetProcessed.__k_TALDETORVendorInvoiceSetProcessedId;
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void main([In()] Args _args)
        {
            if (TALDETORVendorInvoiceSetProcessed.TALDETORVendorInvoiceSetProcessedCoCHelper.mainList.Count <= 0)
            {
                TALDETORVendorInvoiceSetProcessed.mainImplementation(_args);
                return;
            }
            try
            {
                if (TALDETORVendorInvoiceSetProcessed.getMainCallStack() == null)
                {
                    TALDETORVendorInvoiceSetProcessed.setMainCallStack(new System.Collections.Generic.Stack<int>());
                }
                TALDETORVendorInvoiceSetProcessed.getMainCallStack().Push(0);
                TALDETORVendorInvoiceSetProcessed.TALDETORVendorInvoiceSetProcessedCoCHelper.callNextMain(null, _args);
            }
            finally
            {
                TALDETORVendorInvoiceSetProcessed.getMainCallStack().Pop();
                if (TALDETORVendorInvoiceSetProcessed.getMainCallStack().Count <= 0)
                {
                    TALDETORVendorInvoiceSetProcessed.setMainCallStack(null);
                }
            }
        }

        public static void mainImplementation([In()] Args _args)
        {
            bool flag = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORVendorInvoiceSetProcessed.xpp", "Dynamics.AX.Application.TALDETORVendorInvoiceSetProcessed::main", 21U);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORVendorInvoiceSetProcessed.main", 1, "ixsalio");
                if (TALDETORVendorInvoiceSetProcessed.mainPreHandler != null || TALDETORVendorInvoiceSetProcessed.mainPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (TALDETORVendorInvoiceSetProcessed.mainPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_args", _args);
                        TALDETORVendorInvoiceSetProcessed.mainPreHandler.Invoke(xppPrePostArgs);
                        _args = (Args)xppPrePostArgs.getArg("_args");
                    }
                }
                TALDETORVendorInvoiceSetProcessed dlwpcvendorInvoiceSetProcessed = new TALDETORVendorInvoiceSetProcessed();
                if (TrueFalseHelper.TrueFalse(_args) && TrueFalseHelper.TrueFalse(_args.record()) && _args.record().TableId == TALDETORInboundDocument.__k_TALDETORInboundDocumentId)
                {
                    XppObjectBase id = FormDataUtil.getFormDataSource(_args.record());
                    dlwpcvendorInvoiceSetProcessed.formDataSource((FormDataSource)id);
                    dlwpcvendorInvoiceSetProcessed.run();
                }
                else
                {
                    object[] array = new object[]
                    {
                        null
                    };
                    string parm = LabelHelper.GetLabel("SYS", "@SYS27147");
                    array[0] = ((DictClass)new DictClass(PredefinedFunctions.classidget(dlwpcvendorInvoiceSetProcessed, TALDETORVendorInvoiceSetProcessed.__k_TALDETORVendorInvoiceSetProcessedId)).VerifyKernelClass()).Name();
                    throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(parm, array)));
                }
                if (TALDETORVendorInvoiceSetProcessed.mainPostHandler != null)
                {
                    xppPrePostArgs.setArg("_args", _args);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    TALDETORVendorInvoiceSetProcessed.mainPostHandler.Invoke(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORVendorInvoiceSetProcessed.xpp", "Dynamics.AX.Application.TALDETORVendorInvoiceSetProcessed::main", 21U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORVendorInvoiceSetProcessed.main", 1, "ixsalio");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORVendorInvoiceSetProcessed), this);
            }
        }

        [OptionalParameterGeneratedMethod()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private FormDataSource formDataSource([In()] FormDataSource _inboundDocument_ds, [In()][DefaultParameterValue(true)] bool getOnly)
        {
            FormDataSource result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORVendorInvoiceSetProcessed.xpp", "Dynamics.AX.Application.TALDETORVendorInvoiceSetProcessed::formDataSource", 28U);
                if (getOnly)
                {
                    _inboundDocument_ds = this.inboundDocument_ds;
                }
                this.inboundDocument_ds = _inboundDocument_ds;
                result = this.inboundDocument_ds;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORVendorInvoiceSetProcessed.xpp", "Dynamics.AX.Application.TALDETORVendorInvoiceSetProcessed::formDataSource", 28U);
            }
            return result;
        }

        [System.Diagnostics.DebuggerHidden()]
        private FormDataSource formDataSource()
        {
            FormDataSource result = default(FormDataSource);
            return this.formDataSource(result, true);
        }

        [System.Diagnostics.DebuggerHidden()]
        private FormDataSource formDataSource([In()] FormDataSource _inboundDocument_ds)
        {
            return this.formDataSource(_inboundDocument_ds, false);
        }

        private System.Collections.Generic.Stack<int> getNextCallStack(string key)
        {
            if (this.nextCallStacks == null)
            {
                this.nextCallStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> result;
            if (this.nextCallStacks.TryGetValue(key, out result))
            {
                return result;
            }
            result = new System.Collections.Generic.Stack<int>();
            this.nextCallStacks.Add(key, result);
            return result;
        }

        private void removeNextCallStack(string key)
        {
            this.nextCallStacks.Remove(key);
        }

        [SpecialName]
        public static System.Collections.Generic.Stack<int> getMainCallStack()
        {
            return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORVendorInvoiceSetProcessed).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void setMainCallStack(System.Collections.Generic.Stack<int> _callStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORVendorInvoiceSetProcessed).TypeHandle.Value, 1), _callStack);
        }

    }
}
