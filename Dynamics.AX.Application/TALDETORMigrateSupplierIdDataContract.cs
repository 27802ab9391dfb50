using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [System.Runtime.Serialization.DataContractAttribute]
    [Dynamics.AX.Application.Attributes.DataContractAttribute]
    public class TALDETORMigrateSupplierIdDataContract : XppObjectBase, SysOperationValidatable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORMigrateSupplierIdDataContractId;
        
        public static XppPrePostDelegate parmFromDatePreHandler;
        public static XppPrePostDelegate parmFromDatePostHandler;
        public static XppPrePostDelegate validatePreHandler;
        public static XppPrePostDelegate validatePostHandler;
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETORMigrateSupplierIdDataContract()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORMigrateSupplierIdDataContract");
                __k_TALDETORMigrateSupplierIdDataContractId = PredefinedFunctions.ClassName2Id("TALDETORMigrateSupplierIdDataContract");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        [DebuggerHidden]
        public TALDETORMigrateSupplierIdDataContract()
        {
            __InitFields();
        }
        
        private void __InitFields()
        {
            fromDate = PredefinedFunctions.GetNullDate();
        }

        public override int handle()
        {
            return __k_TALDETORMigrateSupplierIdDataContractId;
        }

        [OptionalParameterGeneratedMethodAttribute, EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public virtual Date parmFromDate([System.Runtime.InteropServices.Optional] Date _fromDate, bool _fromDateIsDefault = true)
        {
            if (_fromDateIsDefault)
            {
                _fromDate = fromDate;
            }
            if (TALDETORMigrateSupplierIdDataContractCoCHelper.parmFromDateList.Count <= 0)
            {
                return parmFromDateTypedef(_fromDate, _fromDateIsDefault);
            }
            Stack<int> selectors = null;
            try
            {
                selectors = context("parmFromDate");
                selectors.Push(0);
                return TALDETORMigrateSupplierIdDataContractCoCHelper.parmFromDateAOPCallChain(this, _fromDate, _fromDateIsDefault);
            }
            finally
            {
                selectors.Pop();
                if (selectors.Count <= 0)
                {
                    removeContext("parmFromDate");
                }
            }
        }

        [OptionalParameterGeneratedMethodAttribute, EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public Date parmFromDateTypedef(Date _fromDate, bool _fromDateIsDefault = true)
        {
            XppPrePostArgs args = null;
            bool prepostscope = false;
            Date retVal;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORMigrateSupplierIdDataContract.xpp", "Dynamics.AX.Application.TALDETORMigrateSupplierIdDataContract::parmFromDate", 12u);
                prepostscope = ManagedSessionState.EnterPublisherScope("class:TALDETORMigrateSupplierIdDataContract.parmFromDate", 1, "ixsalio");
                if ((parmFromDatePreHandler != null) || (parmFromDatePostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (parmFromDatePreHandler != null)
                    {
                        args.addArg("_fromDate", _fromDate);
                        parmFromDatePreHandler(args);
                        _fromDate = CastHelper.ObjectToDate(args.getArg("_fromDate"));
                    }
                }
                fromDate = _fromDate;
                retVal = fromDate;
                {
                    if (parmFromDatePostHandler != null)
                    {
                        args.setArg("_fromDate", _fromDate);
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        args.setReturnValue(retVal);
                        parmFromDatePostHandler(args);
                        retVal = CastHelper.ObjectToDate(args.getReturnValue());
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORMigrateSupplierIdDataContract.xpp", "Dynamics.AX.Application.TALDETORMigrateSupplierIdDataContract::parmFromDate", 12u);
                if (prepostscope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORMigrateSupplierIdDataContract.parmFromDate", 1, "ixsalio");
                }
            }
            return retVal;
        }

        [DebuggerHidden]
        public virtual bool validate()
        {
            if (TALDETORMigrateSupplierIdDataContractCoCHelper.validateList.Count <= 0)
            {
                return validateTypedef();
            }
            Stack<int> selectors = null;
            try
            {
                selectors = context("validate");
                selectors.Push(0);
                return TALDETORMigrateSupplierIdDataContractCoCHelper.validateAOPCallChain(this);
            }
            finally
            {
                selectors.Pop();
                if (selectors.Count <= 0)
                {
                    removeContext("validate");
                }
            }
        }

        public bool validateTypedef()
        {
            XppPrePostArgs args = null;
            bool prepostscope = false;
            bool retVal;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORMigrateSupplierIdDataContract.xpp", "Dynamics.AX.Application.TALDETORMigrateSupplierIdDataContract::validate", 24u);
                prepostscope = ManagedSessionState.EnterPublisherScope("class:TALDETORMigrateSupplierIdDataContract.validate", 1, "ixsalio");
                if ((validatePreHandler != null) || (validatePostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (validatePreHandler != null)
                    {
                        validatePreHandler(args);
                    }
                }
                bool isValid = true;
                {
                    if (!TrueFalseHelper.TrueFalse(fromDate))
                    {
                        isValid = Global.checkFailed(LabelHelper.GetLabel("TALDETOR", "TALDETOR0229"));
                    }
                }
                retVal = isValid;
                {
                    if (validatePostHandler != null)
                    {
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        args.setReturnValue(retVal);
                        validatePostHandler(args);
                        retVal = CastHelper.ToBoolean(args.getReturnValue());
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORMigrateSupplierIdDataContract.xpp", "Dynamics.AX.Application.TALDETORMigrateSupplierIdDataContract::validate", 24u);
                if (prepostscope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORMigrateSupplierIdDataContract.validate", 1, "ixsalio");
                }
            }
            return retVal;
        }
        
        private Stack<int> context(string methodName)
        {
            if (coc_methods == null)
            {
                coc_methods = new Dictionary<string, Stack<int>>();
            }
            Stack<int> coc_method;
            if (coc_methods.TryGetValue(methodName, out coc_method))
            {
                return coc_method;
            }
            coc_method = new Stack<int>();
            coc_methods.Add(methodName, coc_method);
            return coc_method;
        }
        
        private void removeContext(string methodName)
        {
            coc_methods.Remove(methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof (TALDETORMigrateSupplierIdDataContract), this);
            }
        }

        [OnDeserializing]
        private void TALDETORMigrateSupplierIdDataContractOnDeserializingHandler(StreamingContext _)
        {
            __InitFields();
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "parmFromDate")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual DateTime __k_parmFromDate
        {
            get
            {
                return parmFromDate(default(Date), true).DateValue;
            }
            set
            {
                TALDETORMigrateSupplierIdDataContract self = this;
                self.parmFromDate(new Date{DateValue = value}, false);
            }
            
        }

        public class TALDETORMigrateSupplierIdDataContractCoCHelper
        {
            public static List<__EventDelegate0> parmFromDateList = new List<__EventDelegate0>(4);
            public static List<Type> parmFromDateTypeList = new List<Type>(4);
            public static List<__EventDelegate1> validateList = new List<__EventDelegate1>(4);
            public static List<Type> validateTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static Date parmFromDateAOPCallChain(TALDETORMigrateSupplierIdDataContract instance, Date _fromDate, bool _fromDateIsDefault)
            {
                Stack<int> localcontext = instance.context("parmFromDate");
                if (localcontext != null && parmFromDateList != null && localcontext.Count != 0)
                {
                    int selector = localcontext.Peek();
                    if (selector < parmFromDateList.Count)
                    {
                        while (selector < parmFromDateTypeList.Count && !instance.GetType().Equals(parmFromDateTypeList[selector]) && !instance.GetType().IsSubclassOf(parmFromDateTypeList[selector]))
                        {
                            selector++;
                        }
                        if (selector < parmFromDateList.Count)
                        {
                            var next = parmFromDateList[selector];
                            localcontext.Pop();
                            localcontext.Push(selector + 1);
                            return next(instance, _fromDate);
                        }
                        localcontext.Pop();
                        localcontext.Push(selector);
                    }
                }
                return instance.parmFromDateTypedef(_fromDate, _fromDateIsDefault);
            }

            [DebuggerHidden]
            public static bool validateAOPCallChain(TALDETORMigrateSupplierIdDataContract instance)
            {
                Stack<int> localcontext = instance.context("validate");
                if (localcontext != null && validateList != null && localcontext.Count != 0)
                {
                    int selector = localcontext.Peek();
                    if (selector < validateList.Count)
                    {
                        while (selector < validateTypeList.Count && !instance.GetType().Equals(validateTypeList[selector]) && !instance.GetType().IsSubclassOf(validateTypeList[selector]))
                        {
                            selector++;
                        }
                        if (selector < validateList.Count)
                        {
                            var next = validateList[selector];
                            localcontext.Pop();
                            localcontext.Push(selector + 1);
                            return next(instance);
                        }
                        localcontext.Pop();
                        localcontext.Push(selector);
                    }
                }
                return instance.validateTypedef();
            }
        }

        public delegate Date __EventDelegate0(TALDETORMigrateSupplierIdDataContract _this, Date _fromDate);
        
        public delegate bool __EventDelegate1(TALDETORMigrateSupplierIdDataContract _this);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> coc_methods;
        private Date fromDate;

    }
}
