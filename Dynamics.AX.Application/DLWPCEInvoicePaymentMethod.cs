namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    [DebuggerTypeProxyAttribute(typeof(DLWPCEInvoicePaymentMethodDebuggerProxy))]
    public class DLWPCEInvoicePaymentMethod : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWPCEInvoicePaymentMethodId;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_PaymentMethod_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Description_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_IdxPaymentMethod_Idx_ID;
        
        public static XppPrePostDelegate ?shouldThrowExceptionOnZeroDeletePreHandler;
        
        public static XppPrePostDelegate ?shouldThrowExceptionOnZeroDeletePostHandler;
        
        public static XppPrePostDelegate ?findPreHandler;
        
        public static XppPrePostDelegate ?findPostHandler;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocErrorStackCounts;
        
        public DLWPCEInvoicePaymentMethod() : 
                base(__k_DLWPCEInvoicePaymentMethodId)
        {
        }
        
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWPCEInvoicePaymentMethod()
        {
            try
            {
                __k_DLWPCEInvoicePaymentMethodId = PredefinedFunctions.Tablename2id("DLWPCEInvoicePaymentMethod");
                ReflectionCallHelper.InitializeXppType("DLWPCEInvoicePaymentMethod");
                __k_PaymentMethod_ID = PredefinedFunctions.Fieldname2id(__k_DLWPCEInvoicePaymentMethodId, "PaymentMethod");
                __k_Description_ID = PredefinedFunctions.Fieldname2id(__k_DLWPCEInvoicePaymentMethodId, "Description");
                __k_IdxPaymentMethod_Idx_ID = PredefinedFunctions.Indexname2id(__k_DLWPCEInvoicePaymentMethodId, "IdxPaymentMethod");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        public DLWPCEInvoicePaymentMethod(int cursor) : 
                base(cursor)
        {
        }

        public DLWPCEInvoicePaymentMethod(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) : 
                base(cursor)
        {
        }        

        public override Common makeRecord()
        {
            return new DLWPCEInvoicePaymentMethod();
        }
        
        public string PaymentMethod
        {
            get
            {
                return ((string)(Field(__k_PaymentMethod_ID)));
            }
            set
            {
                FieldSet(value, __k_PaymentMethod_ID);
            }
        }
        
        public string Description
        {
            get
            {
                return ((string)(Field(__k_Description_ID)));
            }
            set
            {
                FieldSet(value, __k_Description_ID);
            }
        }
        
        public override int __tablehandle()
        {
            return __k_DLWPCEInvoicePaymentMethodId;
        }
        
        public DLWPCEInvoicePaymentMethod orig()
        {
            Common origCommon = base.orig();
            DLWPCEInvoicePaymentMethod ret;
            if ((origCommon.GetType() != typeof(Common)))
            {
                ret = ((DLWPCEInvoicePaymentMethod)(origCommon.GetMapTable()))
                ;
            }
            else
            {
                ret = new DLWPCEInvoicePaymentMethod();
                ret.SetNullCursor();
            }
            return ret;
        }
        
        public DLWPCEInvoicePaymentMethod data()
        {
            Common dataCommon = base.data();
            DLWPCEInvoicePaymentMethod data;
            if ((dataCommon.GetType() != typeof(Common)))
            {
                data = ((DLWPCEInvoicePaymentMethod)(dataCommon.GetMapTable()));
            }
            else
            {
                data = new DLWPCEInvoicePaymentMethod();
                data.SetNullCursor();
            }
            return data;
        }
        
        public DLWPCEInvoicePaymentMethod data(Common _cursor)
        {
            Common dataCommon = base.data(_cursor);
            DLWPCEInvoicePaymentMethod data;
            if ((dataCommon.GetType() != typeof(Common)))
            {
                data = ((DLWPCEInvoicePaymentMethod)(dataCommon.GetMapTable()));
            }
            else
            {
                data = new DLWPCEInvoicePaymentMethod();
                data.SetNullCursor();
            }
            return data;
        }

        [DebuggerHidden()]
        public override bool shouldThrowExceptionOnZeroDelete()
        {
            if ((DLWPCEInvoicePaymentMethod.DLWPCEInvoicePaymentMethodCoCHelper.shouldThrowExceptionOnZeroDeleteList.Count > 0))
            {
                Stack<int> ?cocStack = null;
                try
                {
                    cocStack = this.getCocErrorStackCount("shouldThrowExceptionOnZeroDelete");
                    cocStack.Push(0);
                    return DLWPCEInvoicePaymentMethod.DLWPCEInvoicePaymentMethodCoCHelper.callShouldThrowExceptionOnZeroDelete(this);
                }
                finally
                {
                    cocStack!.Pop();
                    if ((cocStack.Count <= 0))
                    {
                        this.removeCocErrorStackCount("shouldThrowExceptionOnZeroDelete");
                    }
                }
            }
            return this.shouldThrowExceptionOnZeroDeleteImpl();
        }
        
        public bool shouldThrowExceptionOnZeroDeleteImpl()
        {
            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter
                    ("xppSource://Source/BRALERIXPeppolConnector\\AxTable_DLWPCEInvoicePaymentMethod.xpp"
                    + "", "Dynamics.AX.Application.DLWPCEInvoicePaymentMethod::shouldThrowExceptionOnZer"
                    + "oDelete", 10U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("table:DLWPCEInvoicePaymentMethod.shouldThrowExceptionOnZeroDelete"
                    , 1, "ixsalio");
                if (shouldThrowExceptionOnZeroDeletePreHandler is not null || shouldThrowExceptionOnZeroDeletePostHandler is not null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (shouldThrowExceptionOnZeroDeletePreHandler is not null)
                    {
                        shouldThrowExceptionOnZeroDeletePreHandler(prePostArgs);
                    }
                }

                bool ret = true;
                if (shouldThrowExceptionOnZeroDeletePostHandler is not null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(ret);
                    shouldThrowExceptionOnZeroDeletePostHandler(prePostArgs);
                    ret = CastHelper.ToBoolean(prePostArgs.getReturnValue());
                }

                return ret;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit
                    ("xppSource://Source/BRALERIXPeppolConnector\\AxTable_DLWPCEInvoicePaymentMethod.xpp"
                    + "", "Dynamics.AX.Application.DLWPCEInvoicePaymentMethod::shouldThrowExceptionOnZer"
                    + "oDelete", 10U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("table:DLWPCEInvoicePaymentMethod.shouldThrowExceptionOnZeroDelete"
                        , 1, "ixsalio");
                }
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        public static DLWPCEInvoicePaymentMethod find([In] string _paymentMethod, [In] bool _forUpdate, [In] [DefaultParameterValueAttribute(true)] bool _useLegacyVersion)
        {
            if (_useLegacyVersion)
            {
                _forUpdate = false;
            }

            if ((DLWPCEInvoicePaymentMethod.DLWPCEInvoicePaymentMethodCoCHelper.findList.Count > 0))
            {
                try
                {
                    if (((DLWPCEInvoicePaymentMethod.getFindCocErrorStackCount()) is null))
                    {
                        DLWPCEInvoicePaymentMethod.setFindCocErrorStackCount(new Stack<int>());
                    }

                    DLWPCEInvoicePaymentMethod.getFindCocErrorStackCount().Push(0);
                    return DLWPCEInvoicePaymentMethod.DLWPCEInvoicePaymentMethodCoCHelper.callFind(null
                        , _paymentMethod, _forUpdate, _useLegacyVersion);
                }
                finally
                {
                    DLWPCEInvoicePaymentMethod.getFindCocErrorStackCount()!.Pop();
                    if ((DLWPCEInvoicePaymentMethod.getFindCocErrorStackCount().Count <= 0))
                    {
                        DLWPCEInvoicePaymentMethod.setFindCocErrorStackCount(null);
                    }
                }
            }
            return DLWPCEInvoicePaymentMethod.findImpl(_paymentMethod, _forUpdate, _useLegacyVersion);
        }
        
        [DebuggerHidden()]
        public static DLWPCEInvoicePaymentMethod find([In] string _paymentMethod)
        {
            bool forUpdate = false;
            return DLWPCEInvoicePaymentMethod.find(_paymentMethod, forUpdate, true);
        }
        
        [DebuggerHidden()]
        public static DLWPCEInvoicePaymentMethod find([In] string _paymentMethod, [In] bool _forUpdate)
        {
            return DLWPCEInvoicePaymentMethod.find(_paymentMethod, _forUpdate, false);
        }
        
        public static DLWPCEInvoicePaymentMethod findImpl([In] string _paymentMethod, [In] bool _forUpdate, [In] [DefaultParameterValueAttribute(true)] bool _useLegacyVersion)
        {
            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter
                    ("xppSource://Source/BRALERIXPeppolConnector\\AxTable_DLWPCEInvoicePaymentMethod.xpp"
                    + "", "Dynamics.AX.Application.DLWPCEInvoicePaymentMethod::find", 25U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("table:DLWPCEInvoicePaymentMethod.find"
                    , 1, "ixsalio");
                if (DLWPCEInvoicePaymentMethod.findPreHandler is not null || DLWPCEInvoicePaymentMethod.findPostHandler is not null)
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if (DLWPCEInvoicePaymentMethod.findPreHandler is not null)
                    {
                        prePostArgs.addArg("_paymentMethod", EdtHelper.GetEdtStringTruncated(_paymentMethod, "DLWPCEInvoicePaymentMethodType"
                            ));
                        prePostArgs.addArg("_forUpdate", _forUpdate);
                        DLWPCEInvoicePaymentMethod.findPreHandler(prePostArgs);
                        _paymentMethod = CastHelper.ObjectToString(prePostArgs.getArg("_paymentMethod"));
                        _forUpdate = CastHelper.ToBoolean(prePostArgs.getArg("_forUpdate"));
                    }
                }

                DLWPCEInvoicePaymentMethod paymentMethod = new DLWPCEInvoicePaymentMethod();
                _paymentMethod = EdtHelper.GetEdtStringTruncated(_paymentMethod, "DLWPCEInvoicePaymentMethodType");
                if (_forUpdate)
                {
                    paymentMethod.selectForUpdate(_forUpdate);
                }

                paymentMethod.Find(paymentMethod.__tablehandle());
                paymentMethod.FirstOnly();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(paymentMethod, DLWPCEInvoicePaymentMethod.__k_PaymentMethod_ID), new valueNode(_paymentMethod), Operator.Equal), paymentMethod);
                paymentMethod.EndFind();
                DLWPCEInvoicePaymentMethod ret = paymentMethod;

                if (DLWPCEInvoicePaymentMethod.findPostHandler is not null)
                {
                    prePostArgs.setArg("_paymentMethod", _paymentMethod);
                    prePostArgs.setArg("_forUpdate", _forUpdate);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(ret);
                    DLWPCEInvoicePaymentMethod.findPostHandler(prePostArgs);
                    if (CastHelper.ObjectToCommon(prePostArgs.getReturnValue()) is Common returnedRecord && returnedRecord.GetType() != typeof(Common))
                    {
                        ret = (DLWPCEInvoicePaymentMethod)returnedRecord.GetMapTable();
                    }
                    else
                    {
                        ret = new DLWPCEInvoicePaymentMethod();
                        ret.SetNullCursor();
                    }
                }

                return ret;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit
                    ("xppSource://Source/BRALERIXPeppolConnector\\AxTable_DLWPCEInvoicePaymentMethod.xpp"
                    + "", "Dynamics.AX.Application.DLWPCEInvoicePaymentMethod::find", 25U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("table:DLWPCEInvoicePaymentMethod.find"
                        , 1, "ixsalio");
                }
            }
        }
        
        private Stack<int> getCocErrorStackCount(string key)
        {
            if ((this.cocErrorStackCounts is null))
            {
                this.cocErrorStackCounts = new Dictionary<string, Stack<int>>();
            }

            Stack<int> ret;
            if (this.cocErrorStackCounts.TryGetValue(key, out ret))
            {
                return ret;
            }

            ret = new Stack<int>();
            this.cocErrorStackCounts.Add(key, ret);
            return ret;
        }
        
        private void removeCocErrorStackCount(string key)
        {
            this.cocErrorStackCounts.Remove(key);
        }
        
        [SpecialNameAttribute()]
        public static Stack<int> getFindCocErrorStackCount()
        {
            return ((Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWPCEInvoicePaymentMethod).TypeHandle.Value.ToInt64(), 1))));
        }
        
        [SpecialNameAttribute()]
        public static void setFindCocErrorStackCount(Stack<int> key)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWPCEInvoicePaymentMethod).TypeHandle.Value.ToInt64(), 1), key);
        }

        #region "Debugger support"

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions { get => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWPCEInvoicePaymentMethod), this); }
        
        #endregion   
        
        public class DLWPCEInvoicePaymentMethodCoCHelper
        {
            public static List<ShouldThrowExceptionOnZeroDeleteDelegate> shouldThrowExceptionOnZeroDeleteList = new List<ShouldThrowExceptionOnZeroDeleteDelegate>(4);
            
            public static List<Type> shouldThrowExceptionOnZeroDeleteTypeList = new List<Type>(4);
            
            public static List<FindDelegate> findList = new List<FindDelegate>(4);
            
            [DebuggerHidden()]
            public static bool callShouldThrowExceptionOnZeroDelete(DLWPCEInvoicePaymentMethod instance)
            {
                Stack<int> errorStackCount = instance.getCocErrorStackCount("shouldThrowExceptionOnZeroDelete");
                if (((errorStackCount is not null) && (DLWPCEInvoicePaymentMethod.DLWPCEInvoicePaymentMethodCoCHelper.shouldThrowExceptionOnZeroDeleteList is not null) && errorStackCount.Count != 0))
                {
                    int index;
                    if (((index = errorStackCount.Peek()) < DLWPCEInvoicePaymentMethod.DLWPCEInvoicePaymentMethodCoCHelper.shouldThrowExceptionOnZeroDeleteList.Count))
                    {
                        while ((index < DLWPCEInvoicePaymentMethod.DLWPCEInvoicePaymentMethodCoCHelper.shouldThrowExceptionOnZeroDeleteTypeList.Count))
                        {
                            if ((instance.GetType().Equals(DLWPCEInvoicePaymentMethod.DLWPCEInvoicePaymentMethodCoCHelper.shouldThrowExceptionOnZeroDeleteTypeList[index]) || instance.GetType().IsSubclassOf(DLWPCEInvoicePaymentMethod.DLWPCEInvoicePaymentMethodCoCHelper.shouldThrowExceptionOnZeroDeleteTypeList[index])))
                            {
                                break;
                            }

                            index++;
                        }

                        if ((index < DLWPCEInvoicePaymentMethod.DLWPCEInvoicePaymentMethodCoCHelper.shouldThrowExceptionOnZeroDeleteList.Count))
                        {
                            ShouldThrowExceptionOnZeroDeleteDelegate handler = DLWPCEInvoicePaymentMethod.DLWPCEInvoicePaymentMethodCoCHelper.shouldThrowExceptionOnZeroDeleteList[index];
                            DLWPCEInvoicePaymentMethod thisArg = instance;
                            errorStackCount.Pop();
                            errorStackCount.Push(index + 1);
                            return handler.Invoke(thisArg);
                        }

                        errorStackCount.Pop();
                        errorStackCount.Push(index);
                    }
                }

                return instance.shouldThrowExceptionOnZeroDeleteImpl();
            }
            
            [DebuggerHidden()]
            public static DLWPCEInvoicePaymentMethod callFind(DLWPCEInvoicePaymentMethod instance, string arg0, bool arg1, bool _useLegacyVersion)
            {
                Stack<int> errorStackCount = DLWPCEInvoicePaymentMethod.getFindCocErrorStackCount();
                if (((errorStackCount is not null) && (DLWPCEInvoicePaymentMethod.DLWPCEInvoicePaymentMethodCoCHelper.findList is not null) && errorStackCount.Count != 0))
                {
                    int index;
                    if (((index = errorStackCount.Peek()) < DLWPCEInvoicePaymentMethod.DLWPCEInvoicePaymentMethodCoCHelper.findList.Count))
                    {
                        FindDelegate handler = DLWPCEInvoicePaymentMethod.DLWPCEInvoicePaymentMethodCoCHelper.findList[index];
                        string paramArg0 = arg0;
                        bool paramArg1 = arg1;
                        errorStackCount.Pop();
                        errorStackCount.Push(index + 1);
                        return handler.Invoke(paramArg0, paramArg1);
                    }
                }

                return DLWPCEInvoicePaymentMethod.findImpl(arg0, arg1, _useLegacyVersion);
            }
        }
        
        public delegate DLWPCEInvoicePaymentMethod FindDelegate(string p0, bool p1);
        
        public delegate bool ShouldThrowExceptionOnZeroDeleteDelegate(DLWPCEInvoicePaymentMethod p0);
        
        public class DLWPCEInvoicePaymentMethodDebuggerProxy
        {
            private DLWPCEInvoicePaymentMethod debuggedObject;
            
            public DLWPCEInvoicePaymentMethodDebuggerProxy(DLWPCEInvoicePaymentMethod debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
            
            public string PaymentMethod
            {
                get
                {
                    return ((string)(debuggedObject.GetDebuggerDisplay("PaymentMethod")));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("PaymentMethod", value);
                }
            }
            
            public string Description
            {
                get
                {
                    return ((string)(debuggedObject.GetDebuggerDisplay("Description")));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("Description", value);
                }
            }
            
            public object Base_Fields
            {
                get
                {
                    TableSystemFields ret = new TableSystemFields(debuggedObject);
                    return ret;
                }
            }
            
            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields ret = new TableExtensionFields(debuggedObject);
                    return ret;
                }
            }
        }
    }
}
