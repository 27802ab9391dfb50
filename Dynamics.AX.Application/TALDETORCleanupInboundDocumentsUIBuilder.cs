namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

    [CompilerType(default(CompilerElementType))]
    public class TALDETORCleanupInboundDocumentsUIBuilder : SysOperationAutomaticUIBuilder
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORCleanupInboundDocumentsUIBuilderId;
        public static XppPrePostDelegate postBuildPreHandler;
        public static XppPrePostDelegate postBuildPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStateByMethod;

        [DebuggerHidden]
        public TALDETORCleanupInboundDocumentsUIBuilder()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORCleanupInboundDocumentsUIBuilder()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORCleanupInboundDocumentsUIBuilder");
                __k_TALDETORCleanupInboundDocumentsUIBuilderId = PredefinedFunctions.ClassName2Id("TALDETORCleanupInboundDocumentsUIBuilder");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_TALDETORCleanupInboundDocumentsUIBuilderId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type type) => 
            type == typeof(TALDETORCleanupInboundDocumentsUIBuilder);

        [DebuggerHidden]
        public override void postBuild()
        {
            if (TALDETORCleanupInboundDocumentsUIBuilderCoCHelper.postBuildList.Count <= 0)
            {
                this.postBuildCore();
            }
            else
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCocState("postBuild");
                    stack.Push(0);
                    TALDETORCleanupInboundDocumentsUIBuilderCoCHelper.postBuildNext(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count == 0)
                    {
                        this.removeCocState("postBuild");
                    }
                }
            }
        }

        public void postBuildCore()
        {
            bool flag = false;
            XppPrePostArgs args = null;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCleanupInboundDocumentsUIBuilder.xpp", "Dynamics.AX.Application.TALDETORCleanupInboundDocumentsUIBuilder::postBuild", 0x16);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORCleanupInboundDocumentsUIBuilder.postBuild", 1, "samplepublisher");
                if ((postBuildPreHandler != null) || (postBuildPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (postBuildPreHandler != null)
                    {
                        postBuildPreHandler(args);
                    }
                }
                DialogField field = null;
                TALDETORCleanupInboundDocumentsDataContract contract = (TALDETORCleanupInboundDocumentsDataContract) this.dataContractObject();
                base.postBuild();
                field = this.bindInfo().getDialogField(this.dataContractObject(), "parmDeleteRecord");
                field.registerOverrideMethod("modified", "deleteRecordModified", this);
                field = this.bindInfo().getDialogField(this.dataContractObject(), "parmDeleteDocuRef");
                if (contract.parmDeleteRecord())
                {
                    contract.parmDeleteDocuRef(true, false);
                    field.value(true);
                    field.enabled(false);
                }
                if (postBuildPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postBuildPostHandler(args);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCleanupInboundDocumentsUIBuilder.xpp", "Dynamics.AX.Application.TALDETORCleanupInboundDocumentsUIBuilder::postBuild", 0x16);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORCleanupInboundDocumentsUIBuilder.postBuild", 1, "samplepublisher");
                }
            }
        }

        private bool deleteRecordModified([In] FormCheckBoxControl _checkBox)
        {
            bool flag;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCleanupInboundDocumentsUIBuilder.xpp", "Dynamics.AX.Application.TALDETORCleanupInboundDocumentsUIBuilder::deleteRecordModified", 0x28);
                TALDETORCleanupInboundDocumentsDataContract dataContractObject = null;
                DialogField field = this.bindInfo().getDialogField(this.dataContractObject(), "parmDeleteDocuRef");
                field.enabled(true);
                if (_checkBox.@checked())
                {
                    field.enabled(false);
                    field.value(true);
                    dataContractObject = (TALDETORCleanupInboundDocumentsDataContract) this.dataContractObject();
                    dataContractObject.parmDeleteDocuRef(true, false);
                }
                flag = true;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCleanupInboundDocumentsUIBuilder.xpp", "Dynamics.AX.Application.TALDETORCleanupInboundDocumentsUIBuilder::deleteRecordModified", 0x28);
            }
            return flag;
        }

        private Stack<int> getCocState(string _funcName)
        {
            if (this.cocStateByMethod == null)
            {
                this.cocStateByMethod = new Dictionary<string, Stack<int>>();
            }
            Stack<int> state = null;
            if (this.cocStateByMethod.TryGetValue(_funcName, out state))
            {
                return state;
            }
            state = new Stack<int>();
            this.cocStateByMethod.Add(_funcName, state);
            return state;
        }

        private void removeCocState(string _funcName)
        {
            this.cocStateByMethod.Remove(_funcName);
        }

        public TALDETORCleanupInboundDocumentsUIBuilder(XppObjectBase _caller, SysOperationController _controller, string _methodName) : base(_caller, _controller, _methodName)
        {
            if (this.__shouldCallNew(typeof(TALDETORCleanupInboundDocumentsUIBuilder)))
            {
                base.@new(_caller, _controller, _methodName);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions =>
            ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORCleanupInboundDocumentsUIBuilder), this);

        public class TALDETORCleanupInboundDocumentsUIBuilderCoCHelper
        {
            public static List<TALDETORCleanupInboundDocumentsUIBuilder.PostBuildDelegate> postBuildList = new List<TALDETORCleanupInboundDocumentsUIBuilder.PostBuildDelegate>(4);
            public static List<Type> postBuildTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static void postBuildNext(TALDETORCleanupInboundDocumentsUIBuilder instance)
            {
                Stack<int> state = instance.getCocState("postBuild");
                if (((state != null) && (postBuildList != null)) && (state.Count != 0))
                {
                    int itr = state.Peek();
                    if (itr < postBuildList.Count)
                    {
                        while (itr < postBuildTypeList.Count)
                        {
                            if (instance.GetType().Equals(postBuildTypeList[itr]) || instance.GetType().IsSubclassOf(postBuildTypeList[itr]))
                            {
                                break;
                            }
                            itr++;
                        }
                        state.Pop();
                        if (itr < postBuildList.Count)
                        {
                            state.Push(itr + 1);
                            postBuildList[itr](instance);
                            return;
                        }
                        state.Push(itr);
                    }
                }
                instance.postBuildCore();
            }
        }

        public delegate void PostBuildDelegate(TALDETORCleanupInboundDocumentsUIBuilder _instance);
    }
}
