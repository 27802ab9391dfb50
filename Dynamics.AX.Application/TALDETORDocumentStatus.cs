using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [Serializable]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(TALDETORDocumentStatus.TALDETORDocumentStatusDebuggerProxy))]
    public class TALDETORDocumentStatus : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORDocumentStatusId;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_StatusCode_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_StatusType_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_StatusCodeIdx_Idx_ID;
        public static XppPrePostDelegate createIfNotExistsPre;
        public static XppPrePostDelegate createIfNotExistsPost;
        public static XppPrePostDelegate existPre;
        public static XppPrePostDelegate existPost;
        public static XppPrePostDelegate findPre;
        public static XppPrePostDelegate findPost;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> delegateCallTable;
        
        public TALDETORDocumentStatus() : 
                base(TALDETORDocumentStatus.__k_TALDETORDocumentStatusId)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORDocumentStatus()
        {
            try
            {
                TALDETORDocumentStatus.__k_TALDETORDocumentStatusId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("TALDETORDocumentStatus");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETORDocumentStatus");
                TALDETORDocumentStatus.__k_StatusCode_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORDocumentStatus.__k_TALDETORDocumentStatusId, "StatusCode");
                TALDETORDocumentStatus.__k_StatusType_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORDocumentStatus.__k_TALDETORDocumentStatusId, "StatusType");
                TALDETORDocumentStatus.__k_StatusCodeIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(TALDETORDocumentStatus.__k_TALDETORDocumentStatusId, "StatusCodeIdx");
            }
            catch (System.Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        public TALDETORDocumentStatus(int _dummySystemObjectIndicator) : 
                base(_dummySystemObjectIndicator)
        {
        }
        
        public TALDETORDocumentStatus(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) : 
                base(cursor)
        {
        }
        
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new TALDETORDocumentStatus();
        }
        
        public string StatusCode
        {
            get
            {
                return (string)base.Field(TALDETORDocumentStatus.__k_StatusCode_ID);
            }
            set
            {
                base.FieldSet(value, TALDETORDocumentStatus.__k_StatusCode_ID);
            }
        }
        
        public Dynamics.AX.Application.TALDETORInboundDocumentStatusTypes StatusType
        {
            get
            {
                return (Dynamics.AX.Application.TALDETORInboundDocumentStatusTypes)base.Field(TALDETORDocumentStatus.__k_StatusType_ID);
            }
            set
            {
                base.FieldSet(value, TALDETORDocumentStatus.__k_StatusType_ID);
            }
        }
        
        public override int __tablehandle()
        {
            return TALDETORDocumentStatus.__k_TALDETORDocumentStatusId;
        }
        
        public new TALDETORDocumentStatus orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = base.orig();
            TALDETORDocumentStatus result;
            if (common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                result = (TALDETORDocumentStatus)common.GetMapTable();
            }
            else
            {
                result = new TALDETORDocumentStatus();
                result.SetNullCursor();
            }
            return result;
        }
        
        public new TALDETORDocumentStatus data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = base.data();
            TALDETORDocumentStatus result;
            if (common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                result = (TALDETORDocumentStatus)common.GetMapTable();
            }
            else
            {
                result = new TALDETORDocumentStatus();
                result.SetNullCursor();
            }
            return result;
        }
        
        public new TALDETORDocumentStatus data(Microsoft.Dynamics.Ax.Xpp.Common _common)
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = base.data(_common);
            TALDETORDocumentStatus result;
            if (common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                result = (TALDETORDocumentStatus)common.GetMapTable();
            }
            else
            {
                result = new TALDETORDocumentStatus();
                result.SetNullCursor();
            }
            return result;
        }

        [DebuggerHidden]
        public static void createIfNotExists([In] string _statusCode)
        {
            if (TALDETORDocumentStatusCoCHelper.createIfNotExistsList.Count > 0)
            {
                try
                {
                    if ((TALDETORDocumentStatus.delegateTracking_create() == null))
                    {
                        TALDETORDocumentStatus.delegateTracking_createSet(new Stack<int>());
                    }
                    TALDETORDocumentStatus.delegateTracking_create().Push(0);
                    TALDETORDocumentStatus.TALDETORDocumentStatusCoCHelper.createIfNotExists(null, _statusCode);
                }
                finally
                {
                    TALDETORDocumentStatus.delegateTracking_create().Pop();
                    if ((TALDETORDocumentStatus.delegateTracking_create().Count <= 0))
                    {
                        TALDETORDocumentStatus.delegateTracking_createSet(null);
                    }
                }
            }
            else
            {
                TALDETORDocumentStatus.createIfNotExistsImpl(_statusCode);
                return;
            }
        }

        [DebuggerHidden]
        public static bool exist([In] String _statusCode)
        {
            if (TALDETORDocumentStatusCoCHelper.existList.Count > 0)
            {
                try
                {
                    if ((TALDETORDocumentStatus.delegateTracking_exist() == null))
                    {
                        TALDETORDocumentStatus.delegateTracking_existSet(new Stack<int>());
                    }
                    TALDETORDocumentStatus.delegateTracking_exist().Push(0);
                    return TALDETORDocumentStatus.TALDETORDocumentStatusCoCHelper.exist(null, _statusCode);
                }
                finally
                {
                    TALDETORDocumentStatus.delegateTracking_exist().Pop();
                    if ((TALDETORDocumentStatus.delegateTracking_exist().Count <= 0))
                    {
                        TALDETORDocumentStatus.delegateTracking_existSet(null);
                    }
                }
            }
            else
            {
                return TALDETORDocumentStatus.existImpl(_statusCode);
            }
        }

        public static void createIfNotExistsImpl([In] string _statusCode)
        {
            XppPrePostArgs _event = null;
            bool flag = false;
            try
            {
                string text = "xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORDocumentStatus.xpp";
                string text2 = "Dynamics.AX.Application.TALDETORDocumentStatus::createIfNotExists";
                uint hashCode = 28u;
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(text, text2, hashCode);
                flag = ManagedSessionState.EnterPublisherScope("table:TALDETORDocumentStatus.createIfNotExists", 1, "ixsalio");
                if (TALDETORDocumentStatus.createIfNotExistsPre != null || TALDETORDocumentStatus.createIfNotExistsPost != null)
                {
                    _event = new XppPrePostArgs(null);
                    if (TALDETORDocumentStatus.createIfNotExistsPre != null)
                    {
                        _event.addArg("_statusCode", EdtHelper.GetEdtStringTruncated(_statusCode, "TALDETORDocumentStatusCode"));
                        TALDETORDocumentStatus.createIfNotExistsPre(_event);
                        _statusCode = CastHelper.ObjectToString(_event.getArg("_statusCode"));
                    }
                }
                TALDETORDocumentStatus taldeTorDocumentStatus = new TALDETORDocumentStatus();
                _statusCode = EdtHelper.GetEdtStringTruncated(_statusCode, "TALDETORDocumentStatusCode");
                if (!(String.IsNullOrEmpty(_statusCode)))
                {
                    if (!TALDETORDocumentStatus.exist(_statusCode))
                    {
                        PredefinedFunctions.ttsbegin();
                        taldeTorDocumentStatus.Clear();
                        taldeTorDocumentStatus.Initvalue();
                        taldeTorDocumentStatus.StatusCode = EdtHelper.GetEdtStringTruncated(_statusCode, "TALDETORDocumentStatusCode");
                        taldeTorDocumentStatus.StatusType = ExtensibleEnumValues.TALDETORInboundDocumentStatusTypes_Values.None;
                        if (!taldeTorDocumentStatus.Validatewrite())
                        {
                            throw XppExceptions.Throw(3);
                        }
                        taldeTorDocumentStatus.Insert();
                        PredefinedFunctions.ttscommit();
                    }
                }
                if (TALDETORDocumentStatus.createIfNotExistsPost != null)
                {
                    _event.setArg("_statusCode", _statusCode);
                    _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    TALDETORDocumentStatus.createIfNotExistsPost(_event);
                }
            }
            finally
            {
                string _source = "xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORDocumentStatus.xpp";
                string _method = "Dynamics.AX.Application.TALDETORDocumentStatus::createIfNotExists";
                uint _lineNum = 28u;
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(_source, _method, _lineNum);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:TALDETORDocumentStatus.createIfNotExists", 1, "ixsalio");
                }
            }
        }

        public static bool existImpl([In] string _statusCode)
        {
            XppPrePostArgs _event = null;
            bool flag = false;
            bool @bool;
            try
            {
                string text = "xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORDocumentStatus.xpp";
                string text2 = "Dynamics.AX.Application.TALDETORDocumentStatus::exist";
                uint hashCode = 42u;
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(text, text2, hashCode);
                flag = ManagedSessionState.EnterPublisherScope("table:TALDETORDocumentStatus.exist", 1, "ixsalio");
                if (TALDETORDocumentStatus.existPre != null || TALDETORDocumentStatus.existPost != null)
                {
                    _event = new XppPrePostArgs(null);
                    if (TALDETORDocumentStatus.existPre != null)
                    {
                        _event.addArg("_statusCode", EdtHelper.GetEdtStringTruncated(_statusCode, "TALDETORDocumentStatusCode"));
                        TALDETORDocumentStatus.existPre(_event);
                        _statusCode = CastHelper.ObjectToString(_event.getArg("_statusCode"));
                    }
                }
                bool result = false;
                _statusCode = EdtHelper.GetEdtStringTruncated(_statusCode, "TALDETORDocumentStatusCode");
                if (!(String.IsNullOrEmpty(_statusCode)))
                {
                    TALDETORDocumentStatus taldeTorDocumentStatus = new TALDETORDocumentStatus();
                    taldeTorDocumentStatus.Dirs();
                    FieldList fieldList = new FieldList();
                    int dataFieldId = PredefinedFunctions.Fieldname2id(taldeTorDocumentStatus.__tablehandle(), "RecId");
                    fieldList.Add(dataFieldId, 0);
                    taldeTorDocumentStatus.AggregationList(fieldList);
                    taldeTorDocumentStatus.FirstOnly();
                    TALDETORDocumentStatus d = (taldeTorDocumentStatus);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(d, TALDETORDocumentStatus.__k_StatusCode_ID), new valueNode(_statusCode), XppOperator.EqualOperator), d);
                    taldeTorDocumentStatus.DirFld(PredefinedFunctions.Fieldname2id(taldeTorDocumentStatus.__tablehandle(), "RecId"));
                    result = !EqualHelper.Equal(taldeTorDocumentStatus.RecId, 0);
                }
                @bool = result;
                if (TALDETORDocumentStatus.existPost != null)
                {
                    _event.setArg("_statusCode", _statusCode);
                    _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _event.setReturnValue(@bool);
                    TALDETORDocumentStatus.existPost(_event);
                    @bool = CastHelper.ToBoolean(_event.getReturnValue());
                }
            }
            finally
            {
                string _source = "xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORDocumentStatus.xpp";
                string _method = "Dynamics.AX.Application.TALDETORDocumentStatus::exist";
                uint _lineNum = 42u;
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(_source, _method, _lineNum);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:TALDETORDocumentStatus.exist", 1, "ixsalio");
                }
            }
            return @bool;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        public static TALDETORDocumentStatus find([In] string _statusCode, [In] bool _forUpdate, [DefaultParameterValue(true)] [In] bool useDefault)
        {
            if ((useDefault))
            {
                _forUpdate = false;
            }
            if (TALDETORDocumentStatusCoCHelper.findList.Count > 0)
            {
                try
                {
                    if ((TALDETORDocumentStatus.delegateTracking_find() == null))
                    {
                        TALDETORDocumentStatus.delegateTracking_findSet(new Stack<int>());
                    }
                    TALDETORDocumentStatus.delegateTracking_find().Push(0);
                    return TALDETORDocumentStatus.TALDETORDocumentStatusCoCHelper.find(null, _statusCode, _forUpdate, useDefault);
                }
                finally
                {
                    TALDETORDocumentStatus.delegateTracking_find().Pop();
                    if ((TALDETORDocumentStatus.delegateTracking_find().Count <= 0))
                    {
                        TALDETORDocumentStatus.delegateTracking_findSet(null);
                    }
                }
            }
            else
            {
                return TALDETORDocumentStatus.findImpl(_statusCode, _forUpdate, useDefault);
            }
        }

        [DebuggerHidden]
        public static TALDETORDocumentStatus find([In] string _statusCode)
        {
            bool _forUpdate = default(bool);
            return TALDETORDocumentStatus.find(_statusCode, _forUpdate, true);
        }

        [DebuggerHidden]
        public static TALDETORDocumentStatus find([In] string _statusCode, [In] bool _forUpdate)
        {
            return TALDETORDocumentStatus.find(_statusCode, _forUpdate, false);
        }
        
        public static TALDETORDocumentStatus findImpl([In] string _statusCode, [In] bool _forUpdate, [DefaultParameterValue(true)][In] bool useDefault)
        {
            XppPrePostArgs _event = null;
            bool flag = false;
            TALDETORDocumentStatus result;
            try
            {
                string text = "xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORDocumentStatus.xpp";
                string text2 = "Dynamics.AX.Application.TALDETORDocumentStatus::find";
                uint hashCode = 57u;
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(text, text2, hashCode);
                flag = ManagedSessionState.EnterPublisherScope("table:TALDETORDocumentStatus.find", 1, "ixsalio");
                if (TALDETORDocumentStatus.findPre != null || TALDETORDocumentStatus.findPost != null)
                {
                    _event = new XppPrePostArgs(null);
                    if (TALDETORDocumentStatus.findPre != null)
                    {
                        _event.addArg("_statusCode", EdtHelper.GetEdtStringTruncated(_statusCode, "TALDETORDocumentStatusCode"));
                        _event.addArg("_forUpdate", _forUpdate);
                        TALDETORDocumentStatus.findPre(_event);
                        _statusCode = CastHelper.ObjectToString(_event.getArg("_statusCode"));
                        _forUpdate = CastHelper.ToBoolean(_event.getArg("_forUpdate"));
                    }
                }
                TALDETORDocumentStatus taldeTorDocumentStatus = new TALDETORDocumentStatus();
                _statusCode = EdtHelper.GetEdtStringTruncated(_statusCode, "TALDETORDocumentStatusCode");
                if (!(String.IsNullOrEmpty(_statusCode)))
                {
                    taldeTorDocumentStatus.selectForUpdate((_forUpdate));
                    taldeTorDocumentStatus.Find(taldeTorDocumentStatus.__tablehandle());
                    taldeTorDocumentStatus.FirstOnly();
                    TALDETORDocumentStatus d = (taldeTorDocumentStatus);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(d, TALDETORDocumentStatus.__k_StatusCode_ID), new valueNode(_statusCode), XppOperator.EqualOperator), d);
                    taldeTorDocumentStatus.EndFind();
                }
                result = taldeTorDocumentStatus;
                if (TALDETORDocumentStatus.findPost != null)
                {
                    _event.setArg("_statusCode", _statusCode);
                    _event.setArg("_forUpdate", _forUpdate);
                    _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _event.setReturnValue(result);
                    TALDETORDocumentStatus.findPost(_event);
                    Microsoft.Dynamics.Ax.Xpp.Common returnedRecord = CastHelper.ObjectToCommon(_event.getReturnValue());
                    if (returnedRecord != null && returnedRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        result = (TALDETORDocumentStatus)returnedRecord.GetMapTable();
                    }
                    else
                    {
                        result = new TALDETORDocumentStatus();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                string _source = "xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORDocumentStatus.xpp";
                string _method = "Dynamics.AX.Application.TALDETORDocumentStatus::find";
                uint _lineNum = 57u;
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(_source, _method, _lineNum);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:TALDETORDocumentStatus.find", 1, "ixsalio");
                }
            }
            return result;
        }

        private Stack<int> delegateTracking(string methodName)
        {
            if ((this.delegateCallTable == null))
            {
                this.delegateCallTable = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (this.delegateCallTable.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.delegateCallTable.Add(methodName, stack);
            return stack;
        }

        private void delegateTracking_Remove(string methodName)
        {
            this.delegateCallTable.Remove(methodName);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> delegateTracking_create()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORDocumentStatus).TypeHandle.Value, 1));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void delegateTracking_createSet(Stack<int> stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORDocumentStatus).TypeHandle.Value, 1), stack);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> delegateTracking_exist()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORDocumentStatus).TypeHandle.Value, 2));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void delegateTracking_existSet(Stack<int> stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORDocumentStatus).TypeHandle.Value, 2), stack);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> delegateTracking_find()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORDocumentStatus).TypeHandle.Value, 3));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void delegateTracking_findSet(Stack<int> stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORDocumentStatus).TypeHandle.Value, 3), stack);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.TALDETORDocumentStatus), this);
            }
        }

        public class TALDETORDocumentStatusDebuggerProxy
        {
            
            private TALDETORDocumentStatus debuggedObject;
            
            public TALDETORDocumentStatusDebuggerProxy(TALDETORDocumentStatus debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
            
            public String StatusCode
            {
                get
                {
                    return (String)debuggedObject.GetDebuggerDisplay("StatusCode");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("StatusCode", value);
                }
            }
            
            public Dynamics.AX.Application.TALDETORInboundDocumentStatusTypes? StatusType
            {
                get
                {
                    object objA = debuggedObject.GetDebuggerDisplay("StatusType");
                    return ((objA != null) ? new Dynamics.AX.Application.TALDETORInboundDocumentStatusTypes?((Dynamics.AX.Application.TALDETORInboundDocumentStatusTypes)(int)objA) : null);
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("StatusType", value);
                }
            }
            
            public object Base_Fields
            {
                get
                {
                    TableSystemFields tableSystemFields = new TableSystemFields(debuggedObject);
                    return tableSystemFields;
                }
            }
            
            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields tableExtensionFields = new TableExtensionFields(debuggedObject);
                    return tableExtensionFields;
                }
            }
        }
        
        public class TALDETORDocumentStatusCoCHelper
        {
            public static List<createIfNotExists_Delegate_STRING> createIfNotExistsList = new List<createIfNotExists_Delegate_STRING>(4);

            public static List<exist_Delegate_STRING> existList = new List<exist_Delegate_STRING>(4);

            public static List<find_Delegate_STRING_Boolean_Boolean> findList = new List<find_Delegate_STRING_Boolean_Boolean>(4);

            [DebuggerHidden]
            public static void createIfNotExists(TALDETORDocumentStatus instance, string arg0)
            {
                Stack<int> stack = TALDETORDocumentStatus.delegateTracking_create();
                if (stack != null && createIfNotExistsList != null && stack.Count != 0)
                {
                    int num;
                    if ((num = stack.Peek()) < createIfNotExistsList.Count)
                    {
                        createIfNotExists_Delegate_STRING handler = createIfNotExistsList[num];
                        string statusCode = arg0;
                        stack.Pop();
                        stack.Push(num + 1);
                        handler(statusCode);
                        return;
                    }
                }
                TALDETORDocumentStatus.createIfNotExistsImpl(arg0);
            }

            [DebuggerHidden]
            public static bool exist(TALDETORDocumentStatus instance, string arg0)
            {
                Stack<int> stack = TALDETORDocumentStatus.delegateTracking_exist();
                if (stack != null && existList != null && stack.Count != 0)
                {
                    int num;
                    if ((num = stack.Peek()) < existList.Count)
                    {
                        exist_Delegate_STRING handler = existList[num];
                        string statusCode = arg0;
                        stack.Pop();
                        stack.Push(num + 1);
                        return handler(statusCode);
                    }
                }
                return TALDETORDocumentStatus.existImpl(arg0);
            }

            [DebuggerHidden]
            public static TALDETORDocumentStatus find(TALDETORDocumentStatus instance, string arg0, bool arg1, bool arg2)
            {
                Stack<int> stack = TALDETORDocumentStatus.delegateTracking_find();
                if (stack != null && findList != null && stack.Count != 0)
                {
                    int num;
                    if ((num = stack.Peek()) < findList.Count)
                    {
                        find_Delegate_STRING_Boolean_Boolean handler = findList[num];
                        string statusCode = arg0;
                        bool forUpdate = arg1;
                        stack.Pop();
                        stack.Push(num + 1);
                        return handler(statusCode, forUpdate);
                    }
                }
                return TALDETORDocumentStatus.findImpl(arg0, arg1, arg2);
            }
        }

        public delegate void createIfNotExists_Delegate_STRING(string p0);

        public delegate bool exist_Delegate_STRING(string p0);

        public delegate TALDETORDocumentStatus find_Delegate_STRING_Boolean_Boolean(string p0, bool p1);
    }
}
