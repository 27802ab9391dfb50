namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// 	The <c>TALDETORMigrateSupplierIdService</c> class.
    /// </summary>
    [CompilerType(CompilerElementType.Class)]
    public class TALDETORMigrateSupplierIdService : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORMigrateSupplierIdServiceId;
        
        public delegate void processDelegate(TALDETORMigrateSupplierIdService p0, TALDETORMigrateSupplierIdDataContract p1);
        
        private string supplierId;
        
        public static XppPrePostDelegate process_Pre;
        
        public static XppPrePostDelegate process_Post;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __ExecutionStackMethodPreHandlersStackDictionary;
        
        /// <summary>
        /// 	The <c>new</c> method.
        /// </summary>
        [DebuggerHidden()]
        public TALDETORMigrateSupplierIdService()
        {
            this.__InitFields();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORMigrateSupplierIdService()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORMigrateSupplierIdService");
                TALDETORMigrateSupplierIdService.__k_TALDETORMigrateSupplierIdServiceId = PredefinedFunctions.ClassName2Id("TALDETORMigrateSupplierIdService");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }
        
        private void __InitFields()
        {
            this.supplierId = PredefinedFunctions.GetNullString();
        }
        
        /// <summary>
        /// 	See <c>XppObjectBase.handle()</c>.
        /// </summary>
        public override int handle()
        {
            return TALDETORMigrateSupplierIdService.__k_TALDETORMigrateSupplierIdServiceId;
        }
        
        /// <summary>
        /// 	The <c>process</c> method.
        /// </summary>
        [DebuggerHidden()]
        public virtual void process([System.Runtime.InteropServices.InAttribute()] TALDETORMigrateSupplierIdDataContract _contract)
        {
            if (TALDETORMigrateSupplierIdService.TALDETORMigrateSupplierIdServiceCoCHelper.processList.Count > 0)
            {
                Stack<int> __ExecutionStack__ = default;
                try
                {
                    __ExecutionStack__ = this.__GetExecutionStackForMethodPreHandlers("process");
                    __ExecutionStack__.Push(0);
                    TALDETORMigrateSupplierIdService.TALDETORMigrateSupplierIdServiceCoCHelper.callProcessCoc(this, _contract);
                }
                finally
                {
                    __ExecutionStack__.Pop();
                    if (__ExecutionStack__.Count <= 0)
                    {
                        this.__RemoveExecutionStackForMethodPreHandlers("process");
                    }
                }
            }
            else
            {
                this.processImplementation(_contract);
            }
        }
        
        /// <summary>
        /// 	The <c>process</c> method.
        /// </summary>
        public void processImplementation([System.Runtime.InteropServices.InAttribute()] TALDETORMigrateSupplierIdDataContract _contract)
        {
            bool __ExecutionTraceStarted = false;
            XppPrePostArgs __XppPrePostArgs = default;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORMigrateSupplierIdService.xpp", "Dynamics.AX.Application.TALDETORMigrateSupplierIdService::process", 17U);
                __ExecutionTraceStarted = ManagedSessionState.EnterPublisherScope("class:TALDETORMigrateSupplierIdService.process", 1, "ixsalio");
                if ((object)TALDETORMigrateSupplierIdService.process_Pre != null | (object)TALDETORMigrateSupplierIdService.process_Post != null)
                {
                    __XppPrePostArgs = new XppPrePostArgs(this);
                    if ((object)TALDETORMigrateSupplierIdService.process_Pre != null)
                    {
                        __XppPrePostArgs.addArg("_contract", _contract);
                        TALDETORMigrateSupplierIdService.process_Pre(__XppPrePostArgs);
                        _contract = (TALDETORMigrateSupplierIdDataContract)__XppPrePostArgs.getArg("_contract");
                    }
                }
                if (!string.IsNullOrEmpty((string)CompanyInfo.find().getFieldValue("TALDETORSupplierId")))
                {
                    this.supplierId = EdtHelper.GetEdtStringTruncated((string)CompanyInfo.find().getFieldValue("TALDETORSupplierId"), "TALDETORSupplierId");
                    this.migrateCustInvoiceJour(_contract.parmFromDate());
                    this.migrateProjInvoiceJour(_contract.parmFromDate());
                    this.migrateInboundDocument(_contract.parmFromDate());
                }
                if ((object)TALDETORMigrateSupplierIdService.process_Post != null)
                {
                    __XppPrePostArgs.setArg("_contract", _contract);
                    __XppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    TALDETORMigrateSupplierIdService.process_Post(__XppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORMigrateSupplierIdService.xpp", "Dynamics.AX.Application.TALDETORMigrateSupplierIdService::process", 17U);
                if (__ExecutionTraceStarted)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORMigrateSupplierIdService.process", 1, "ixsalio");
                }
            }
        }
        
        private void migrateCustInvoiceJour([System.Runtime.InteropServices.InAttribute()] Date _fromDate)
        {
            SetPrefixGuard __SetPrefixGuard = SetPrefixGuard.CreateSetPrefixGuard();
            CustInvoiceJour custInvoiceJour = default;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORMigrateSupplierIdService.xpp", "Dynamics.AX.Application.TALDETORMigrateSupplierIdService::migrateCustInvoiceJour", 42U);
                custInvoiceJour = new CustInvoiceJour();
                CustInvoiceJour cIJ = new CustInvoiceJour();
                int num = 0;
                __SetPrefixGuard.PushPrefix(LabelHelper.GetLabel("SYS", "@SYS1557"));
                custInvoiceJour.Search(custInvoiceJour.__tablehandle());
                fieldExpr @fieldExpr = PredefinedFunctions.newFieldExpr(custInvoiceJour, CustInvoiceJour.__k_SentElectronically_ID);
                binNode sentSinceNode = PredefinedFunctions.newBinNode(@fieldExpr, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(custInvoiceJour, CustInvoiceJour.__k_InvoiceDate_ID), new valueNode(_fromDate), XppOperator.GreaterOrEqualOperator), XppOperator.AndOperator);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(sentSinceNode, PredefinedFunctions.newNotNode(PredefinedFunctions.newFieldExpr(custInvoiceJour, PredefinedFunctions.Fieldname2id(custInvoiceJour.__tablehandle(), "TALDETORSupplierId"))), XppOperator.AndOperator), custInvoiceJour);
                while (custInvoiceJour.NextRec())
                {
                    PredefinedFunctions.ttsbegin();
                    cIJ = CustInvoiceJour.findRecId(custInvoiceJour.RecId, true);
                    cIJ.setFieldValue("TALDETORSupplierId", EdtHelper.GetEdtStringTruncated(this.supplierId, "TALDETORSupplierId"));
                    cIJ.doUpdate();
                    PredefinedFunctions.ttscommit();
                    num++;
                }
                object[] args = new object[1] { num };
                Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0228"), args));
            }
            finally
            {
                __SetPrefixGuard.Dispose();
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORMigrateSupplierIdService.xpp", "Dynamics.AX.Application.TALDETORMigrateSupplierIdService::migrateCustInvoiceJour", 42U);
                if (custInvoiceJour != null)
                {
                    custInvoiceJour.dispose();
                }
            }
        }
        
        private void migrateProjInvoiceJour([System.Runtime.InteropServices.InAttribute()] Date _fromDate)
        {
            SetPrefixGuard __SetPrefixGuard = SetPrefixGuard.CreateSetPrefixGuard();
            ProjInvoiceJour projInvoiceJour = default;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORMigrateSupplierIdService.xpp", "Dynamics.AX.Application.TALDETORMigrateSupplierIdService::migrateProjInvoiceJour", 67U);
                projInvoiceJour = new ProjInvoiceJour();
                ProjInvoiceJour pIJ = new ProjInvoiceJour();
                int num = 0;
                __SetPrefixGuard.PushPrefix(LabelHelper.GetLabel("SYS", "@SYS10619"));
                projInvoiceJour.Search(projInvoiceJour.__tablehandle());
                fieldExpr @fieldExpr = PredefinedFunctions.newFieldExpr(projInvoiceJour, ProjInvoiceJour.__k_SentElectronically_ID);
                binNode sentSinceNode = PredefinedFunctions.newBinNode(@fieldExpr, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(projInvoiceJour, ProjInvoiceJour.__k_InvoiceDate_ID), new valueNode(_fromDate), XppOperator.GreaterOrEqualOperator), XppOperator.AndOperator);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(sentSinceNode, PredefinedFunctions.newNotNode(PredefinedFunctions.newFieldExpr(projInvoiceJour, PredefinedFunctions.Fieldname2id(projInvoiceJour.__tablehandle(), "TALDETORSupplierId"))), XppOperator.AndOperator), projInvoiceJour);
                while (projInvoiceJour.NextRec())
                {
                    PredefinedFunctions.ttsbegin();
                    pIJ = ProjInvoiceJour.findRecId(projInvoiceJour.RecId, true);
                    pIJ.setFieldValue("TALDETORSupplierId", EdtHelper.GetEdtStringTruncated(this.supplierId, "TALDETORSupplierId"));
                    pIJ.doUpdate();
                    PredefinedFunctions.ttscommit();
                    num++;
                }
                object[] args = new object[1] { num };
                Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0228"), args));
            }
            finally
            {
                __SetPrefixGuard.Dispose();
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORMigrateSupplierIdService.xpp", "Dynamics.AX.Application.TALDETORMigrateSupplierIdService::migrateProjInvoiceJour", 67U);
                if (projInvoiceJour != null)
                {
                    projInvoiceJour.dispose();
                }
            }
        }
        
        private void migrateInboundDocument([System.Runtime.InteropServices.InAttribute()] Date _fromDate)
        {
            SetPrefixGuard __SetPrefixGuard = SetPrefixGuard.CreateSetPrefixGuard();
            TALDETORInboundDocument taldeTorInboundDocument = default;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORMigrateSupplierIdService.xpp", "Dynamics.AX.Application.TALDETORMigrateSupplierIdService::migrateInboundDocument", 93U);
                taldeTorInboundDocument = new TALDETORInboundDocument();
                TALDETORInboundDocument inboundDocument = new TALDETORInboundDocument();
                int num = 0;
                __SetPrefixGuard.PushPrefix(LabelHelper.GetLabel("SYS", "@SYS10619"));
                utcdatetime fromDateTime = DateTimeUtil.newDateTime(_fromDate, 0);
                taldeTorInboundDocument.Search(taldeTorInboundDocument.__tablehandle());
                binNode createdSinceNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(taldeTorInboundDocument, PredefinedFunctions.Fieldname2id(taldeTorInboundDocument.__tablehandle(), "CreatedDateTime")), new valueNode(fromDateTime), XppOperator.GreaterOrEqualOperator);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(createdSinceNode, PredefinedFunctions.newNotNode(PredefinedFunctions.newFieldExpr(taldeTorInboundDocument, TALDETORInboundDocument.__k_SupplierId_ID)), XppOperator.AndOperator), taldeTorInboundDocument);
                while (taldeTorInboundDocument.NextRec())
                {
                    PredefinedFunctions.ttsbegin();
                    inboundDocument = TALDETORInboundDocument.findRecId(taldeTorInboundDocument.RecId, true);
                    inboundDocument.SupplierId = EdtHelper.GetEdtStringTruncated(this.supplierId, "TALDETORSupplierId");
                    inboundDocument.doUpdate();
                    PredefinedFunctions.ttscommit();
                    num++;
                }
                object[] args = new object[1] { num };
                Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0109"), args));
            }
            finally
            {
                __SetPrefixGuard.Dispose();
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORMigrateSupplierIdService.xpp", "Dynamics.AX.Application.TALDETORMigrateSupplierIdService::migrateInboundDocument", 93U);
                if (taldeTorInboundDocument != null)
                {
                    taldeTorInboundDocument.dispose();
                }
            }
        }
        
        private Stack<int> __GetExecutionStackForMethodPreHandlers(string methodName)
        {
            if (this.__ExecutionStackMethodPreHandlersStackDictionary == null)
            {
                this.__ExecutionStackMethodPreHandlersStackDictionary = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (this.__ExecutionStackMethodPreHandlersStackDictionary.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.__ExecutionStackMethodPreHandlersStackDictionary.Add(methodName, stack);
            return stack;
        }
        
        private void __RemoveExecutionStackForMethodPreHandlers(string methodName)
        {
            this.__ExecutionStackMethodPreHandlersStackDictionary.Remove(methodName);
        }
        
        /// <summary>
        /// 	See <c>Object.__Extensions</c>.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORMigrateSupplierIdService), this);
            }
        }
        
        public class TALDETORMigrateSupplierIdServiceCoCHelper
        {
            public static List<TALDETORMigrateSupplierIdService.processDelegate> processList = new List<TALDETORMigrateSupplierIdService.processDelegate>(4);
            
            public static List<Type> processTypeList = new List<Type>(4);
            
            [DebuggerHidden()]
            public static void callProcessCoc(TALDETORMigrateSupplierIdService instance, TALDETORMigrateSupplierIdDataContract _contract)
            {
                Stack<int> stack = instance.__GetExecutionStackForMethodPreHandlers("process");
                if (stack != null && TALDETORMigrateSupplierIdService.TALDETORMigrateSupplierIdServiceCoCHelper.processList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < TALDETORMigrateSupplierIdService.TALDETORMigrateSupplierIdServiceCoCHelper.processList.Count)
                    {
                        while (num < TALDETORMigrateSupplierIdService.TALDETORMigrateSupplierIdServiceCoCHelper.processTypeList.Count)
                        {
                            Type handlerType = TALDETORMigrateSupplierIdService.TALDETORMigrateSupplierIdServiceCoCHelper.processTypeList[num];
                            if (instance.GetType().Equals(handlerType) || instance.GetType().IsSubclassOf(handlerType))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < TALDETORMigrateSupplierIdService.TALDETORMigrateSupplierIdServiceCoCHelper.processList.Count)
                        {
                            TALDETORMigrateSupplierIdService.processDelegate process = TALDETORMigrateSupplierIdService.TALDETORMigrateSupplierIdServiceCoCHelper.processList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            process(instance, _contract);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                instance.processImplementation(_contract);
            }
        }
    }
}
