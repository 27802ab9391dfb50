namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The <c>TALDETORSendOutboundVendInvoiceRefusalUIBuilder</c> class builds the dialog fields for refusing a vendor invoice.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(0)]
    public class TALDETORSendOutboundVendInvoiceRefusalUIBuilder : SysOperationAutomaticUIBuilder
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSendOutboundVendInvoiceRefusalUIBuilderId;
        public static XppPrePostDelegate TALDETORSendOutboundVendInvoiceRefusalUIBuilderPrePostHandler1;
        public static XppPrePostDelegate TALDETORSendOutboundVendInvoiceRefusalUIBuilderPrePostHandler2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dictionary<string, System.Collections.Generic.Stack<int>> methodCallStacks;

        [System.Diagnostics.DebuggerHidden()]
        public TALDETORSendOutboundVendInvoiceRefusalUIBuilder()
            : base()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORSendOutboundVendInvoiceRefusalUIBuilder()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORSendOutboundVendInvoiceRefusalUIBuilder");
                __k_TALDETORSendOutboundVendInvoiceRefusalUIBuilderId = PredefinedFunctions.ClassName2Id("TALDETORSendOutboundVendInvoiceRefusalUIBuilder");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public TALDETORSendOutboundVendInvoiceRefusalUIBuilder(XppObjectBase _caller, SysOperationController _controller, string _dialogCaption) : base(_caller, _controller, _dialogCaption)
        {
            if (this.__shouldCallNew(typeof(TALDETORSendOutboundVendInvoiceRefusalUIBuilder)))
            {
                base.@new(_caller, _controller, _dialogCaption);
            }
        }

        /// <summary>
        /// Returns the <c>TALDETORSendOutboundVendInvoiceRefusalUIBuilder</c> class ID.
        /// </summary>
        /// <returns>
        /// The class ID for this builder.
        /// </returns>
        public override int handle()
        {
            return __k_TALDETORSendOutboundVendInvoiceRefusalUIBuilderId;
        }

        /// <summary>
        /// Determines whether the constructor should call <c>new</c> for the given type.
        /// </summary>
        /// <param name="type">The type being constructed.</param>
        [System.Diagnostics.DebuggerStepThrough()]
        protected override bool __shouldCallNew(System.Type type)
        {
            return type == typeof(TALDETORSendOutboundVendInvoiceRefusalUIBuilder);
        }

        /// <summary>
        /// Performs post controls actions.
        /// </summary>
        /// <remarks>
        /// The method used to set required fields.
        /// </remarks>
        [System.Diagnostics.DebuggerHidden()]
        public override void postBuild()
        {
            if (TALDETORSendOutboundVendInvoiceRefusalUIBuilderCoCHelper.postBuildList.Count > 0)
            {
                System.Collections.Generic.Stack<int> cachedStack = this.methodCallStackForPostBuild("postBuild"); try { cachedStack.Push(0); TALDETORSendOutboundVendInvoiceRefusalUIBuilderCoCHelper.CallPostChainForTALDETORSendOutboundVendInvoiceRefusalUIBuilder(this); } finally { cachedStack.Pop(); System.String key = "postBuild"; if (cachedStack.Count == 0) { DeregisterMethodCallStackForPostBuild(key); } }
                return;
            }

            this.InternalPostBuild();
        }

        public void InternalPostBuild()
        {
            bool hasPublisherScope = default(global::System.Boolean);
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs preHandlerXppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundVendInvoiceRefusalUIBuilder.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalUIBuilder::postBuild", 14); hasPublisherScope = ManagedSessionState.EnterPublisherScope(@"class:TALDETORSendOutboundVendInvoiceRefusalUIBuilder.postBuild", 1, @"ixsalio");
                if ((TALDETORSendOutboundVendInvoiceRefusalUIBuilderPrePostHandler1 != null || TALDETORSendOutboundVendInvoiceRefusalUIBuilderPrePostHandler2 != null))
                {
                    preHandlerXppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (TALDETORSendOutboundVendInvoiceRefusalUIBuilderPrePostHandler1 != null)
                    {
                        TALDETORSendOutboundVendInvoiceRefusalUIBuilderPrePostHandler1(preHandlerXppPrePostArgs);
                    }
                }

                base.postBuild();
                // Set mandatory on "Refusal reason"
                DialogField refusalReasonField = null;
                refusalReasonField = this.bindInfo().getDialogField(this.dataContractObject(), "parmRefusalReason");
                XppObjectBase.MakeReflectionCallOnObjectType(refusalReasonField.fieldControl(), "mandatory", new object[] { true });
                refusalReasonField.registerOverrideMethod("lookup", "lookupRefusalReason", this);

                refusalReasonField.registerOverrideMethod("modified", "modifiedReasonCode", this);

                if ((TALDETORSendOutboundVendInvoiceRefusalUIBuilderPrePostHandler2 != null))
                {
                    preHandlerXppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    TALDETORSendOutboundVendInvoiceRefusalUIBuilderPrePostHandler2(preHandlerXppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundVendInvoiceRefusalUIBuilder.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalUIBuilder::postBuild", 14); if (hasPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TALDETORSendOutboundVendInvoiceRefusalUIBuilder.postBuild", 1, @"ixsalio");
                }
            }
        }
        private void lookupRefusalReason([System.Runtime.InteropServices.In()] FormStringControl _formStringControl)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundVendInvoiceRefusalUIBuilder.xpp"
                    , @"Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalUIBuilder::lookupRefusalReason"
                    , 30);
                Query query = (new Query()).VerifyKernelClass();

                QueryBuildDataSource qbds;
                SysTableLookup sysTableLookup = SysTableLookup.newParameters(DLWPCEInvoiceRefusalReasonCodes.__k_DLWPCEInvoiceRefusalReasonCodesId,
                                   _formStringControl);

                qbds = query.addDataSource(DLWPCEInvoiceRefusalReasonCodes.__k_DLWPCEInvoiceRefusalReasonCodesId);

                sysTableLookup.addLookupfield(DLWPCEInvoiceRefusalReasonCodes.__k_ReasonCode_ID, true);

                sysTableLookup.addLookupfield(DLWPCEInvoiceRefusalReasonCodes.__k_Description_ID);

                sysTableLookup.parmQuery(query);

                sysTableLookup.performFormLookup();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundVendInvoiceRefusalUIBuilder.xpp"
                    , @"Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalUIBuilder::lookupRefusalReason"
                    , 30);
            }
        }
        private bool modifiedReasonCode([System.Runtime.InteropServices.In()] FormStringControl _formStringControl)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundVendInvoiceRefusalUIBuilder.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalUIBuilder::modifiedReasonCode", 46); DialogField commentField = null;
                DLWPCEInvoiceRefusalReasonCodes reasonCodes = new DLWPCEInvoiceRefusalReasonCodes();
                if (!string.IsNullOrEmpty(_formStringControl.text()))
                {
                    reasonCodes = DLWPCEInvoiceRefusalReasonCodes.find(_formStringControl.text());
                    commentField = this.bindInfo().getDialogField(this.dataContractObject(), "parmComment");
                    XppObjectBase.MakeReflectionCallOnObjectType(commentField.fieldControl(), "mandatory", new object[] { reasonCodes.CommentMandatory });
                }

                return true;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundVendInvoiceRefusalUIBuilder.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalUIBuilder::modifiedReasonCode", 46);
            }
        }

        private System.Collections.Generic.Stack<int> methodCallStackForPostBuild(string key)
        {
            if ((this.methodCallStacks == null))
            {
                this.methodCallStacks = new Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> methodCallStack;
            if ((this.methodCallStacks.TryGetValue(key, out methodCallStack)))
            {
                return methodCallStack;
            }

            methodCallStack = new System.Collections.Generic.Stack<int>();
            this.methodCallStacks.Add(key, methodCallStack);
            return methodCallStack;
        }

        private void DeregisterMethodCallStackForPostBuild(string key)
        {
            this.methodCallStacks.Remove(key);
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendOutboundVendInvoiceRefusalUIBuilder), this);
            }
        }

        public class TALDETORSendOutboundVendInvoiceRefusalUIBuilderCoCHelper
        {
            public static List<buildPostSubscriberDelegate> postBuildList = new List<buildPostSubscriberDelegate>(4);
            public static List<Type> postBuildTypeList = new List<Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void CallPostChainForTALDETORSendOutboundVendInvoiceRefusalUIBuilder(TALDETORSendOutboundVendInvoiceRefusalUIBuilder instance)
            {
                System.Collections.Generic.Stack<int> cachedStack = instance.methodCallStackForPostBuild("postBuild");
                System.Collections.Generic.Stack<int> peekStack = cachedStack; if ((cachedStack != null) && (postBuildList != null) && (peekStack.Count != 0)) { var index = peekStack.Peek(); if (index < postBuildList.Count) { while(index < postBuildTypeList.Count && (!instance.GetType().Equals(postBuildTypeList[index])) && (!instance.GetType().IsSubclassOf(postBuildTypeList[index]))) { index++; }; if(index >= postBuildList.Count) { peekStack.Pop(); peekStack.Push(index); } else { buildPostSubscriberDelegate subscriber = postBuildList[index]; var peekStackInstance = peekStack; peekStackInstance.Pop(); peekStackInstance.Push(index + 1); subscriber(instance); return; } }; }
                instance.InternalPostBuild();
            }
        }

        public delegate void buildPostSubscriberDelegate(TALDETORSendOutboundVendInvoiceRefusalUIBuilder instance);
    }
}
