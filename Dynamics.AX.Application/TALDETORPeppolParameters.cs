using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace Dynamics.AX.Application
{
    [Serializable]
    [DebuggerTypeProxy(typeof(TALDETORPeppolParameters.TALDETORPeppolParametersDebuggerProxy))]
    public class TALDETORPeppolParameters : Common
    {
        /// <summary>
        /// Id in the database
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never),CompilerGenerated]
        public static readonly int __k_TALDETORPeppolParametersId;
    
        /// <summary>
        /// Fields collection
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never),CompilerGenerated]
        public static readonly int __k_key_ID;
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never),CompilerGenerated]
        public static readonly int __k_PeppolDirectoryURL_ID;
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never),CompilerGenerated]
        public static readonly int __k_EInvoiceAttachment_ID;
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never),CompilerGenerated]
        public static readonly int __k_CustomerSearchThrottleRequestCount_ID;
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never),CompilerGenerated]
        public static readonly int __k_CustomerSearchThrottleRequestWait_ID;
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never),CompilerGenerated]
        public static readonly int __k_DefaultEInvoicePaymentMethod_ID;
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never),CompilerGenerated]
        public static readonly int __k_BanqupUBLDocumentType_ID;
    
        /// <summary>
        /// Index collection
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never),CompilerGenerated]
        public static readonly int __k_KeyIdx_Idx_ID;
    
        /// <summary>
        /// Event handler references
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never),CompilerGenerated]
        public static XppPrePostDelegate __s_find_X_Pre;
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never),CompilerGenerated]
        public static XppPrePostDelegate __s_find_X_Post;
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never),CompilerGenerated]
        public static XppPrePostDelegate __s_initValue_X_Pre;
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never),CompilerGenerated]
        public static XppPrePostDelegate __s_initValue_X_Post;
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never),CompilerGenerated]
        public static XppPrePostDelegate __s_initBanqupUBLDocumentTypeId_X_Pre;
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never),CompilerGenerated]
        public static XppPrePostDelegate __s_initBanqupUBLDocumentTypeId_X_Post;
    

    public TALDETORPeppolParameters()
            : base(__k_TALDETORPeppolParametersId)
    {
        
    }




        #region Type registration
        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORPeppolParameters()
        {
            try
            {
                __k_TALDETORPeppolParametersId = PredefinedFunctions.Tablename2id("TALDETORPeppolParameters");
                ReflectionCallHelper.InitializeXppType("TALDETORPeppolParameters");
                __k_key_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORPeppolParametersId, "key");
                __k_PeppolDirectoryURL_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORPeppolParametersId, "PeppolDirectoryURL");
                __k_EInvoiceAttachment_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORPeppolParametersId, "EInvoiceAttachment");
                __k_CustomerSearchThrottleRequestCount_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORPeppolParametersId, "CustomerSearchThrottleRequestCount");
                __k_CustomerSearchThrottleRequestWait_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORPeppolParametersId, "CustomerSearchThrottleRequestWait");
                __k_DefaultEInvoicePaymentMethod_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORPeppolParametersId, "DefaultEInvoicePaymentMethod");
                __k_BanqupUBLDocumentType_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORPeppolParametersId, "BanqupUBLDocumentType");
                __k_KeyIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_TALDETORPeppolParametersId, "KeyIdx");
            }
            catch (Exception _e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", _e );
            }
        }
        #endregion
    public TALDETORPeppolParameters(int _recordId)
            :
            base(_recordId)
    {
        
    }
    public TALDETORPeppolParameters(ICursor _cursor)
            :
            base(_cursor)
    {
        
    }
    public override Common makeRecord()
    {
        return new TALDETORPeppolParameters();
    }
    
    /// <summary>
    /// Field accessor
    /// </summary>
    public int key
    {
        get
        {
            return (int)this.Field(__k_key_ID);
        }
        set
        {
            this.FieldSet(value, __k_key_ID);
        }
    }
    public string PeppolDirectoryURL
    {
        get
        {
            return (string)this.Field(__k_PeppolDirectoryURL_ID);
        }
        set
        {
            this.FieldSet(value, __k_PeppolDirectoryURL_ID);
        }
    }
    public NoYes EInvoiceAttachment
    {
        get
        {
            return (NoYes)this.Field(__k_EInvoiceAttachment_ID);
        }
        set
        {
            this.FieldSet(value, __k_EInvoiceAttachment_ID);
        }
    }
    public int CustomerSearchThrottleRequestCount
    {
        get
        {
            return (int)this.Field(__k_CustomerSearchThrottleRequestCount_ID);
        }
        set
        {
            this.FieldSet(value, __k_CustomerSearchThrottleRequestCount_ID);
        }
    }
    public int CustomerSearchThrottleRequestWait
    {
        get
        {
            return (int)this.Field(__k_CustomerSearchThrottleRequestWait_ID);
        }
        set
        {
            this.FieldSet(value, __k_CustomerSearchThrottleRequestWait_ID);
        }
    }
    public string DefaultEInvoicePaymentMethod
    {
        get
        {
            return (string)this.Field(__k_DefaultEInvoicePaymentMethod_ID);
        }
        set
        {
            this.FieldSet(value, __k_DefaultEInvoicePaymentMethod_ID);
        }
    }
    public string BanqupUBLDocumentType
    {
        get
        {
            return (string)this.Field(__k_BanqupUBLDocumentType_ID);
        }
        set
        {
            this.FieldSet(value, __k_BanqupUBLDocumentType_ID);
        }
    }
    /// <summary>
    /// X++ replacement method
    /// </summary>
    public override int __tablehandle()
    {
        return TALDETORPeppolParameters.__k_TALDETORPeppolParametersId;
    }
    public new TALDETORPeppolParameters orig()
    {
        Common _c = base.orig();
        if (_c.GetType() == typeof(Common))
        {
            TALDETORPeppolParameters _d = new TALDETORPeppolParameters();
            _d.SetNullCursor();
            return _d;
        }
        else
        {
            return (TALDETORPeppolParameters)_c.GetMapTable();
        }
    }
    
    /// <summary>
    /// X++ replacement method
    /// </summary>
    public new TALDETORPeppolParameters data()
    {
        Common _c = base.data();
        if (_c.GetType() == typeof(Common))
        {
            TALDETORPeppolParameters _d = new TALDETORPeppolParameters();
            _d.SetNullCursor();
            return _d;
        }
        else
        {
            return (TALDETORPeppolParameters)_c.GetMapTable();
        }
    }
    
    /// <summary>
    /// X++ replacement method
    /// </summary>
    public new TALDETORPeppolParameters data(Common _c)
    {
        Common _d = base.data(_c);
        if (_d.GetType() == typeof(Common))
        {
            TALDETORPeppolParameters _e = new TALDETORPeppolParameters();
            _e.SetNullCursor();
            return _e;
        }
        else
        {
            return (TALDETORPeppolParameters)_d.GetMapTable();
        }
    }
    
    /// <summary>
    /// x++ replacement method
    /// </summary>
    [OptionalParameterGeneratedMethodAttribute]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [DebuggerHiddenAttribute]
    public static TALDETORPeppolParameters find([In] bool _forUpdate,
        [DefaultParameterValueAttribute(true), In] bool _optimisticLocking)
    {
        if(_optimisticLocking)
        {
            _forUpdate = false;
        }

        if (TALDETORPeppolParametersCoCHelper.findList.Count <= 0)
        {
            return findInternal(_forUpdate, _optimisticLocking);
        }
        try
        {
            if (TALDETORPeppolParameters.taldeTorPeppolParameters_find_Stack == null)
            {
                TALDETORPeppolParameters.taldeTorPeppolParameters_find_Stack = new Stack<int>();
            }
            TALDETORPeppolParameters.taldeTorPeppolParameters_find_Stack.Push(0);
            return TALDETORPeppolParametersCoCHelper.findBase(null, _forUpdate, _optimisticLocking);
        }
        finally
        {
            TALDETORPeppolParameters.taldeTorPeppolParameters_find_Stack.Pop();
            if (TALDETORPeppolParameters.taldeTorPeppolParameters_find_Stack.Count <= 0)
            {
                TALDETORPeppolParameters.taldeTorPeppolParameters_find_Stack = null;
            }
        }
    }
    [DebuggerHiddenAttribute]
    public static TALDETORPeppolParameters find()
    {
        bool _forUpdate = default(bool);
        return find(_forUpdate, true);
    }
    [DebuggerHiddenAttribute]
    public static TALDETORPeppolParameters find([In] bool _forUpdate)
    {
        return find(_forUpdate, false);
    }
    public static TALDETORPeppolParameters findInternal([In] bool _forUpdate,
        [DefaultParameterValueAttribute(true), In] bool _optimisticLocking)
    {
        XppPrePostArgs xargs = default(XppPrePostArgs);
        bool _publisherScopeEntered = false;
        TALDETORPeppolParameters _result;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORPeppolParameters.xpp", "Dynamics.AX.Application.TALDETORPeppolParameters::find", 22u);
            _publisherScopeEntered = ManagedSessionState.EnterPublisherScope("table:TALDETORPeppolParameters.find", 1, "ixsalio");
            if(__s_find_X_Pre != null || __s_find_X_Post != null)
            {
                 xargs = new XppPrePostArgs(null);
                if(__s_find_X_Pre != null)
                {
                    xargs.addArg("_forUpdate", _forUpdate);
                     __s_find_X_Pre(xargs);
                     _forUpdate = CastHelper.ToBoolean(xargs.getArg("_forUpdate"));
                }
            }
            TALDETORPeppolParameters _find = new TALDETORPeppolParameters();
            _find.selectForUpdate(_forUpdate);
            _find.Find(_find.__tablehandle());
            _find.Index(__k_KeyIdx_Idx_ID);
            _find.FirstOnly();
            exprNode _where = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_find, __k_key_ID), new valueNode(0), XppOperator.check);
            PredefinedFunctions.Where(_where, _find);
            _find.EndFind();
            if (!TrueFalseHelper.TrueFalse(_find) && !_find.isTmp())
            {
                Company.createParameter(_find);
            }
            _result = _find;
            if(__s_find_X_Post != null)
            {
                xargs.setArg("_forUpdate", _forUpdate);
                xargs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                xargs.setReturnValue(_result);
                __s_find_X_Post(xargs);
                Common returnedRecord = CastHelper.ObjectToCommon(xargs.getReturnValue());
                if (returnedRecord != null && returnedRecord.GetType() != typeof(Common))
                {
                    _result = (TALDETORPeppolParameters)returnedRecord.GetMapTable();
                }
                else
                {
                    _result = new TALDETORPeppolParameters();
                    _result.SetNullCursor();
                }
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORPeppolParameters.xpp", "Dynamics.AX.Application.TALDETORPeppolParameters::find", 22u);
            if(_publisherScopeEntered)
            {
                ManagedSessionState.LeavePublisherScope("table:TALDETORPeppolParameters.find", 1, "ixsalio");
            }
        }
        return _result;
    }
    [DebuggerHiddenAttribute]
    public override void initValue()
    {
        if (TALDETORPeppolParametersCoCHelper.initValueList.Count <= 0)
        {
            initValueInternal();
            return;
        }
        Stack<int> initValueStack = default(Stack<int>);
        try
        {
            initValueStack = initValueStackLocal("initValue");
            initValueStack.Push(0);
            TALDETORPeppolParametersCoCHelper.initValueBase(this);
        }
        finally
        {
            initValueStack.Pop();
            if (initValueStack.Count <= 0)
            {
                clearinitValueStackLocals("initValue");
            }
        }
    }
    public void initValueInternal()
    {
        bool _publisherScopeEntered = false;
        XppPrePostArgs xargs = default(XppPrePostArgs);
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORPeppolParameters.xpp", "Dynamics.AX.Application.TALDETORPeppolParameters::initValue", 31u);
            _publisherScopeEntered = ManagedSessionState.EnterPublisherScope("table:TALDETORPeppolParameters.initValue", 1, "ixsalio");
            if (__s_initValue_X_Pre != null || __s_initValue_X_Post != null)
            {
                xargs = new XppPrePostArgs(this);
                if (__s_initValue_X_Pre != null)
                {
                    
                     __s_initValue_X_Pre(xargs);
                    
                }
            }
            base.Initvalue();
            this.PeppolDirectoryURL = EdtHelper.GetEdtStringTruncated(" https://directory.peppol.eu/search/1.0/json", "TALDETORPeppolDirectoryURL");
            this.CustomerSearchThrottleRequestCount = 2;
            this.CustomerSearchThrottleRequestWait = 1000;
            if (__s_initValue_X_Post != null)
            {
                xargs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                 __s_initValue_X_Post(xargs);
                
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORPeppolParameters.xpp", "Dynamics.AX.Application.TALDETORPeppolParameters::initValue", 31u);
            if (_publisherScopeEntered)
            {
                ManagedSessionState.LeavePublisherScope("table:TALDETORPeppolParameters.initValue", 1, "ixsalio");
            }
        }
    }
    [DebuggerHiddenAttribute]
    public static string initBanqupUBLDocumentTypeId()
    {
        if (TALDETORPeppolParametersCoCHelper.initBanqupUBLDocumentTypeIdList.Count <= 0)
        {
            return initBanqupUBLDocumentTypeIdInternal();
        }
        try
        {
            if (TALDETORPeppolParameters.taldeTorPeppolParameters_initBanqupUBLDocumentTypeId_Stack == null)
            {
                TALDETORPeppolParameters.taldeTorPeppolParameters_initBanqupUBLDocumentTypeId_Stack = new Stack<int>();
            }
            TALDETORPeppolParameters.taldeTorPeppolParameters_initBanqupUBLDocumentTypeId_Stack.Push(0);
            return TALDETORPeppolParametersCoCHelper.initBanqupUBLDocumentTypeIdBase(null);
        }
        finally
        {
            TALDETORPeppolParameters.taldeTorPeppolParameters_initBanqupUBLDocumentTypeId_Stack.Pop();
            if (TALDETORPeppolParameters.taldeTorPeppolParameters_initBanqupUBLDocumentTypeId_Stack.Count <= 0)
            {
                TALDETORPeppolParameters.taldeTorPeppolParameters_initBanqupUBLDocumentTypeId_Stack = null;
            }
        }
    }
    public static string initBanqupUBLDocumentTypeIdInternal()
    {
        XppPrePostArgs xargs = default(XppPrePostArgs);
        bool _publisherScopeEntered = false;
        string _result;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORPeppolParameters.xpp", "Dynamics.AX.Application.TALDETORPeppolParameters::initBanqupUBLDocumentTypeId", 46u);
            _publisherScopeEntered = ManagedSessionState.EnterPublisherScope("table:TALDETORPeppolParameters.initBanqupUBLDocumentTypeId", 1, "ixsalio");
            if(TALDETORPeppolParameters.__s_initBanqupUBLDocumentTypeId_X_Pre != null || TALDETORPeppolParameters.__s_initBanqupUBLDocumentTypeId_X_Post != null)
            {
                 xargs = new XppPrePostArgs(null);
                if(TALDETORPeppolParameters.__s_initBanqupUBLDocumentTypeId_X_Pre != null)
                {
                     TALDETORPeppolParameters.__s_initBanqupUBLDocumentTypeId_X_Pre(xargs);
                }
            }
            TALDETORPeppolParameters param = new TALDETORPeppolParameters();
            PredefinedFunctions.ttsbegin();
            param = TALDETORPeppolParameters.find(true);
            param.BanqupUBLDocumentType = EdtHelper.GetEdtStringTruncated(TALDETORWebRequestConstants.ublDocumentType, "TALDETORBanqupUBLDocumentType");
            param.Update();
            PredefinedFunctions.ttscommit();
            _result = param.BanqupUBLDocumentType;
            if (TALDETORPeppolParameters.__s_initBanqupUBLDocumentTypeId_X_Post != null)
            {
                xargs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                xargs.setReturnValue(_result);
                 TALDETORPeppolParameters.__s_initBanqupUBLDocumentTypeId_X_Post(xargs);
                 _result = CastHelper.ObjectToString(xargs.getReturnValue());
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORPeppolParameters.xpp", "Dynamics.AX.Application.TALDETORPeppolParameters::initBanqupUBLDocumentTypeId", 46u);
            if (_publisherScopeEntered)
            {
                ManagedSessionState.LeavePublisherScope("table:TALDETORPeppolParameters.initBanqupUBLDocumentTypeId", 1, "ixsalio");
            }
        }
        return _result;
       
    }
    [CompilerGeneratedAttribute]
    private Dictionary<string, Stack<int>> initValueStackLocalVariable;
    
    [CompilerGenerated]
    private Stack<int> initValueStackLocal(string memberName)
    {
        if (initValueStackLocalVariable == null)
        {
            initValueStackLocalVariable = (new Dictionary<string, Stack<int>>());
        }
        Stack<int> stack;
        if (initValueStackLocalVariable.TryGetValue(memberName, out stack))
        {
            return stack;
        }
        else
        {
            stack = new Stack<int>();
            initValueStackLocalVariable.Add(memberName, stack);
            return stack;
        }
    }
    private void clearinitValueStackLocals(string memberName)
    {
        initValueStackLocalVariable.Remove(memberName);
    }

    [CompilerGenerated]
    public static Stack<int> taldeTorPeppolParameters_find_Stack
    {
        get
        {
    
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORPeppolParameters).TypeHandle.Value.ToInt64(), 1));
            }

        set
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORPeppolParameters).TypeHandle.Value.ToInt64(), 1), value);
        }
    }

    [CompilerGenerated]
    public static Stack<int> taldeTorPeppolParameters_initBanqupUBLDocumentTypeId_Stack
    {
        get
        {
    
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORPeppolParameters).TypeHandle.Value.ToInt64(), 2));
            }

        set
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORPeppolParameters).TypeHandle.Value.ToInt64(), 2), value);
        }
    }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORPeppolParameters), this);
            }
        }

        public class TALDETORPeppolParametersDebuggerProxy
        {
            TALDETORPeppolParameters debuggedObject;

            public TALDETORPeppolParametersDebuggerProxy(TALDETORPeppolParameters debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
        
        public int? key
        {
            get
            {
                return (int?)this.debuggedObject.GetDebuggerDisplay("key");
            }
            set
            {
                this.debuggedObject.SetNullableFieldValue("key", value);
            }
        }
        
        public string PeppolDirectoryURL
        {
            get
            {
                return (string)this.debuggedObject.GetDebuggerDisplay("PeppolDirectoryURL");
            }
            set
            {
                this.debuggedObject.SetNullableFieldValue("PeppolDirectoryURL", value);
            }
        }
        
        public NoYes? EInvoiceAttachment
        {
            get
            {
                object value = this.debuggedObject.GetDebuggerDisplay("EInvoiceAttachment");
                return (value!=null) ? new NoYes?((NoYes)(int)value) : null;
            }
            set
            {
                this.debuggedObject.SetNullableFieldValue("EInvoiceAttachment", value);
            }
        }
        
        public int? CustomerSearchThrottleRequestCount
        {
            get
            {
                return (int?)this.debuggedObject.GetDebuggerDisplay("CustomerSearchThrottleRequestCount");
            }
            set
            {
                this.debuggedObject.SetNullableFieldValue("CustomerSearchThrottleRequestCount", value);
            }
        }
        
        public int? CustomerSearchThrottleRequestWait
        {
            get
            {
                return (int?)this.debuggedObject.GetDebuggerDisplay("CustomerSearchThrottleRequestWait");
            }
            set
            {
                this.debuggedObject.SetNullableFieldValue("CustomerSearchThrottleRequestWait", value);
            }
        }
        
        public string DefaultEInvoicePaymentMethod
        {
            get
            {
                return (string)this.debuggedObject.GetDebuggerDisplay("DefaultEInvoicePaymentMethod");
            }
            set
            {
                this.debuggedObject.SetNullableFieldValue("DefaultEInvoicePaymentMethod", value);
            }
        }
        
        public string BanqupUBLDocumentType
        {
            get
            {
                return (string)this.debuggedObject.GetDebuggerDisplay("BanqupUBLDocumentType");
            }
            set
            {
                this.debuggedObject.SetNullableFieldValue("BanqupUBLDocumentType", value);
            }
        }
        
            public object Base_Fields
            {
                get
                {
                    return new TableSystemFields(debuggedObject);
                }
            }
            
            public object Extension_Fields
            {
                get
                {
                    return new TableExtensionFields(debuggedObject);
                }
            }
        }

        public class TALDETORPeppolParametersCoCHelper
        { 

            public static List<findDelegate> findList = new List<findDelegate>(4); 
            [DebuggerHiddenAttribute]
            public static TALDETORPeppolParameters findBase(TALDETORPeppolParameters instance, bool _forUpdate, bool _optimisticLocking)
            {
                Stack<int> dlwpcpeppolparameters_findstack = TALDETORPeppolParameters.taldeTorPeppolParameters_find_Stack;
                int index;
                if (dlwpcpeppolparameters_findstack != null && findList != null && dlwpcpeppolparameters_findstack.Count > 0)
                {
                    if ((index = dlwpcpeppolparameters_findstack.Peek()) < findList.Count)
                    {
                        var handler = findList[index];
                        var key = _forUpdate;
                        var st = dlwpcpeppolparameters_findstack;
                        {
                            st.Pop();
                            st.Push(index + 1);
                        }
                        {
                            return handler(key);
                        }
                    }
                }
                return TALDETORPeppolParameters.findInternal(_forUpdate, _optimisticLocking);
            }

            public static List<initValueDelegate> initValueList = new List<initValueDelegate>(4);
            public static List<Type> initValueTypeList = new List<Type>(4);
            [DebuggerHiddenAttribute]
            public static void initValueBase(TALDETORPeppolParameters instance)
            {
                var initValueStack = instance.initValueStackLocal("initValue");
                Stack<int> stack = initValueStack;
                int index;
                if (initValueStack != null && initValueList != null && stack.Count > 0)
                {
                    if ((index = stack.Peek()) < initValueList.Count)
                    {
                        while (index < initValueTypeList.Count && !(instance.GetType().Equals(initValueTypeList[index]) || instance.GetType().IsSubclassOf(initValueTypeList[index])))
                        {
                            index++;
                        }
                        if (index < initValueList.Count)
                        {
                            var handler = initValueList[index];
                            var inst = instance;
                            {
                                stack.Pop();
                                stack.Push(index + 1);
                            }
                            {
                                handler(inst);
                                return;
                            }
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                    }
                }
                instance.initValueInternal();
            }
                

            public static List<initBanqupUBLDocumentTypeIdDelegate> initBanqupUBLDocumentTypeIdList = new List<initBanqupUBLDocumentTypeIdDelegate>(4); 
            [DebuggerHiddenAttribute]
            public static string initBanqupUBLDocumentTypeIdBase(TALDETORPeppolParameters instance )
            {
                Stack<int> dlwpcpeppolparameters_initbanqupublDocumentTypeIdstack = TALDETORPeppolParameters.taldeTorPeppolParameters_initBanqupUBLDocumentTypeId_Stack;
                int index;
                if (dlwpcpeppolparameters_initbanqupublDocumentTypeIdstack != null && initBanqupUBLDocumentTypeIdList != null && dlwpcpeppolparameters_initbanqupublDocumentTypeIdstack.Count > 0)
                {
                    if ((index = dlwpcpeppolparameters_initbanqupublDocumentTypeIdstack.Peek()) < initBanqupUBLDocumentTypeIdList.Count)
                    {
                        var handler = initBanqupUBLDocumentTypeIdList[index];
                        var st = dlwpcpeppolparameters_initbanqupublDocumentTypeIdstack;
                        {
                            st.Pop();
                            st.Push(index + 1);
                        }
                        {
                            return handler();
                        }
                    }
                }
                return TALDETORPeppolParameters.initBanqupUBLDocumentTypeIdInternal();
            }

        }

        public delegate TALDETORPeppolParameters findDelegate(bool _forUpdate);
        public delegate string initBanqupUBLDocumentTypeIdDelegate();
        public delegate void initValueDelegate(TALDETORPeppolParameters _instance);
    }
}
