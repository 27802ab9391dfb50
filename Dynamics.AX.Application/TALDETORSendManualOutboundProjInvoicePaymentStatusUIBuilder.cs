using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder : SysOperationAutomaticUIBuilder
    {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilderId;

        public static XppPrePostDelegate postBuildDelegate;
        public static XppPrePostDelegate postBuildEmptyDelegate;

        [DebuggerHidden]
        public TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder");
                __k_TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilderId = PredefinedFunctions.ClassName2Id("TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle()
        {
            return TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder.__k_TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilderId;
        }
        
        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type thisType)
        {
            return thisType == typeof(TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder);
        }

        [DebuggerHidden]
        public override void postBuild()
        {
            if (TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilderCoCHelper.postBuildList.Count > 0)
            {
                Stack<int> stack = this.__pre_post_nextStack("postBuild");
                try
                {
                    stack.Push(0);
                    TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilderCoCHelper.nextPostBuild(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.__pre_post_removeStack("postBuild");
                    }
                }
            }
            else
            {
                this.postBuildBody();
            }
        }

        private void lookupEInvoicePaymentMethod([In] FormStringControl _formStringControl)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder::lookupEInvoicePaymentMethod", 70);
                {
                    Query query = new Query().VerifyKernelClass();
                    QueryBuildDataSource debtorQbds = null;
                    SysTableLookup sysTableLookup = null;
                    sysTableLookup = SysTableLookup.newParameters(DLWPCEInvoicePaymentMethod.__k_DLWPCEInvoicePaymentMethodId, _formStringControl);
                    debtorQbds = query.addDataSource(DLWPCEInvoicePaymentMethod.__k_DLWPCEInvoicePaymentMethodId);
                    sysTableLookup.addLookupfield(DLWPCEInvoicePaymentMethod.__k_PaymentMethod_ID, true);
                    sysTableLookup.addLookupfield(DLWPCEInvoicePaymentMethod.__k_Description_ID);
                    sysTableLookup.parmQuery(query);
                    sysTableLookup.performFormLookup();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder::lookupEInvoicePaymentMethod", 70);
            }
        }

        public TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder(XppObjectBase _parent, SysOperationController _controller, string _name)
            : base(_parent, _controller, _name)
        {
            if (__shouldCallNew(typeof(TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder)))
                this.@new(_parent, _controller, _name);
        }
    
        public void postBuildBody()
        {
            bool runEventStandardHandlers = default(System.Boolean);
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder::postBuild", 54);
                runEventStandardHandlers = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder.postBuild", 1, "ixsalio");
                if (postBuildDelegate != null || postBuildEmptyDelegate != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (postBuildDelegate != null)
                    {
                        postBuildDelegate(xppPrePostArgs);
                    }
                }
                
                {
                    DialogField dialogField = null;
                    DialogField paymentDateDialogField = null;
                    DialogField paymentMethodDialogField = null;
                    DialogField paymentReferenceNumberDialogField = null;
                    Args args = null;
                    ProjInvoiceJour projInvoiceJour = new ProjInvoiceJour();
                    base.postBuild();
                    paymentReferenceNumberDialogField = this.bindInfo().getDialogField(this.dataContractObject(), "parmPaymentReferenceNumber");
                    paymentMethodDialogField = this.bindInfo().getDialogField(this.dataContractObject(), "parmPaymentMethod");
                    paymentMethodDialogField.registerOverrideMethod("lookup", "lookupEInvoicePaymentMethod", this);
                    dialogField = this.bindInfo().getDialogField(this.dataContractObject(), "parmPaymentAmount");
                    if (TrueFalseHelper.TrueFalse(dialogField))
                    {
                        dialogField.allowEdit(false);
                    }
                    
                    paymentDateDialogField = this.bindInfo().getDialogField(this.dataContractObject(), "parmPaymentDate");
                    if (TrueFalseHelper.TrueFalse(paymentDateDialogField))
                    {
                        paymentDateDialogField.allowEdit(false);
                    }
                    
                    args = this.controller().parmArgs();
                    if (TrueFalseHelper.TrueFalse(args) && TrueFalseHelper.TrueFalse(args.record()) && args.record().TableId == ProjInvoiceJour.__k_ProjInvoiceJourId)
                    {
                        Common naForNoneOrGetCommon = args.record();
                        if (naForNoneOrGetCommon.GetType() != typeof(Common))
                        {
                            projInvoiceJour = (ProjInvoiceJour)naForNoneOrGetCommon.GetMapTable();
                        }
                        else
                        {
                            projInvoiceJour = new ProjInvoiceJour();
                            projInvoiceJour.SetNullCursor();
                        }
                        dialogField.value(TALDETORProjInvoiceJourTable_extension.TALDETORGetPaymentAmount(projInvoiceJour));
                        paymentDateDialogField.value(TALDETORProjInvoiceJourTable_extension.TALDETORGetClosedDate(projInvoiceJour));
                        paymentMethodDialogField.value(TALDETORProjInvoiceJourTable_extension.TALDETORGetPaymentMethod(projInvoiceJour));
                        paymentReferenceNumberDialogField.value(TALDETORProjInvoiceJourTable_extension.TALDETORGetPaymentReferenceNumber(projInvoiceJour));
                    }
                }
                if (postBuildEmptyDelegate != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postBuildEmptyDelegate(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder::postBuild", 54);
                if (runEventStandardHandlers)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder.postBuild", 1, "ixsalio");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal Object __Extensions
        {
            get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder), this); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __pre_post_ctxStacks;

        private Stack<int> __pre_post_nextStack(string method)
        {
            if (this.__pre_post_ctxStacks == null)
            {
                this.__pre_post_ctxStacks = new Dictionary<string, Stack<int>>();
            }
            
            if (this.__pre_post_ctxStacks.TryGetValue(method, out Stack<int> nextStack))
            {
                return nextStack;
            }
            
            nextStack = new Stack<int>();
            this.__pre_post_ctxStacks.Add(method, nextStack);
            
            return nextStack;
        }

        private void __pre_post_removeStack(string method)
        {
            this.__pre_post_ctxStacks.Remove(method);
        }
    
        public class TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilderCoCHelper
        {
            public static List<PostBuildChainDelegate> postBuildList = new List<PostBuildChainDelegate>(4);
            public static List<Type> postBuildTypeList = new List<Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void nextPostBuild(TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder instance)
            {
                Stack<int> __pre_post_state__ = instance.__pre_post_nextStack("postBuild");
                if ((__pre_post_state__ != null) && (TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder.TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilderCoCHelper.postBuildList != null) && (__pre_post_state__.Count != 0))
                {
                    int chainIndex = __pre_post_state__.Peek();
                    if (chainIndex < TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder.TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilderCoCHelper.postBuildList.Count)
                    {
                        while (chainIndex < TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder.TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilderCoCHelper.postBuildTypeList.Count)
                        {
                            if (instance.GetType().Equals(TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder.TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilderCoCHelper.postBuildTypeList[chainIndex]) || (instance.GetType().IsSubclassOf(TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder.TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilderCoCHelper.postBuildTypeList[chainIndex])))
                            {
                                break;
                            }
                            
                            ++chainIndex;
                        }
                        
                        if (chainIndex < TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder.TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilderCoCHelper.postBuildList.Count)
                        {
                            TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder.PostBuildChainDelegate chainMethod = TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder.TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilderCoCHelper.postBuildList[chainIndex];
                            TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder chainInstance = instance;
                            __pre_post_state__.Pop();
                            __pre_post_state__.Push(chainIndex + 1);
                            
                            chainMethod(chainInstance);
                            
                            return;
                        }

                        __pre_post_state__.Pop();
                        __pre_post_state__.Push(chainIndex);
                    }
                }
                
                instance.postBuildBody();
            }
        }
        
        public delegate void PostBuildChainDelegate(TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder _instance);
    }
}
