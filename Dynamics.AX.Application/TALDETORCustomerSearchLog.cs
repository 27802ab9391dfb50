using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.DataAccess.Kernel;

namespace Dynamics.AX.Application
{
    [Serializable]
    [CompilerType(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(TALDETORCustomerSearchLog.TALDETORCustomerSearchLogDebuggerProxy))]
    public class TALDETORCustomerSearchLog : Common
    {
        #region Init for class

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORCustomerSearchLogId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CustAccount_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ParticipantId_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Match_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_EInvoiceAttachment_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_StatusDateTime_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CustAccountIdx_Idx_ID;

        public static XppPrePostDelegate findLastForCustPreHandler;

        public static XppPrePostDelegate findLastForCustPostHandler;

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORCustomerSearchLog()
        {
            try
            {
                __k_TALDETORCustomerSearchLogId = PredefinedFunctions.Tablename2id("TALDETORCustomerSearchLog");
                ReflectionCallHelper.InitializeXppType("TALDETORCustomerSearchLog");
                __k_CustAccount_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORCustomerSearchLogId, "CustAccount");
                __k_ParticipantId_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORCustomerSearchLogId, "ParticipantId");
                __k_Match_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORCustomerSearchLogId, "Match");
                __k_EInvoiceAttachment_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORCustomerSearchLogId, "EInvoiceAttachment");
                __k_StatusDateTime_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORCustomerSearchLogId, "StatusDateTime");
                __k_CustAccountIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_TALDETORCustomerSearchLogId, "CustAccountIdx");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        public TALDETORCustomerSearchLog() : base(TALDETORCustomerSearchLog.__k_TALDETORCustomerSearchLogId)
        {
        }

        #endregion

        #region auto generated constructors

        public TALDETORCustomerSearchLog(Int32 _recId) : base (_recId)
        {
        }

        public TALDETORCustomerSearchLog(ICursor _cursor) : base(_cursor)
        {
        }

        #endregion

        #region For abstract implementation

        public override Common makeRecord()
        {
            return new TALDETORCustomerSearchLog();
        }
        public string CustAccount
        {
            get
            {
                return (string)base.Field(__k_CustAccount_ID);
            }
            set
            {
                this.FieldSet(value, __k_CustAccount_ID);
            }
        }

        public string ParticipantId
        {
            get
            {
                return (string)base.Field(__k_ParticipantId_ID);
            }
            set
            {
                this.FieldSet(value, __k_ParticipantId_ID);
            }
        }

        public NoYes Match
        {
            get
            {
                return (NoYes)base.Field(__k_Match_ID);
            }
            set
            {
                this.FieldSet(value, __k_Match_ID);
            }
        }

        public NoYes EInvoiceAttachment
        {
            get
            {
                return (NoYes)base.Field(__k_EInvoiceAttachment_ID);
            }
            set
            {
                this.FieldSet(value, __k_EInvoiceAttachment_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime StatusDateTime
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime)base.Field(__k_StatusDateTime_ID);
            }
            set
            {
                this.FieldSet(value, __k_StatusDateTime_ID);
            }
        }

        public override Int32 __tablehandle()
        {
            return __k_TALDETORCustomerSearchLogId;
        }

        #endregion

        #region CoC meta data

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __coc_next;

        private Stack<int> GetCocCallStack(string _methodName)
        {
            if (__coc_next == null)
            {
                __coc_next = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (__coc_next.TryGetValue(_methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            __coc_next.Add(_methodName, stack);
            return stack;
        }

        private void RemoveCocCallStack(string _methodName)
        {
            __coc_next.Remove(_methodName);
        }

        public static Stack<int> __coc_callstack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORCustomerSearchLog).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORCustomerSearchLog).TypeHandle.Value, 1), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORCustomerSearchLog), this);
            }
        }

        #endregion

        #region Early bound methods

        public TALDETORCustomerSearchLog orig()
        {
            Common common = base.orig();
            TALDETORCustomerSearchLog record;
            if (common.GetType() != typeof(Common))
            {
                record = (TALDETORCustomerSearchLog)common.GetMapTable();
            }
            else
            {
                record = new TALDETORCustomerSearchLog();
                record.SetNullCursor();
            }
            return record;
        }
        public TALDETORCustomerSearchLog data()
        {
            Common common = base.data();
            TALDETORCustomerSearchLog record;
            if (common.GetType() != typeof(Common))
            {
                record = (TALDETORCustomerSearchLog)common.GetMapTable();
            }
            else
            {
                record = new TALDETORCustomerSearchLog();
                record.SetNullCursor();
            }
            return record;
        }
        public TALDETORCustomerSearchLog data(Common _miscobj)
        {
            Common common = base.data(_miscobj);
            TALDETORCustomerSearchLog record;
            if (common.GetType() != typeof(Common))
            {
                record = (TALDETORCustomerSearchLog)common.GetMapTable();
            }
            else
            {
                record = new TALDETORCustomerSearchLog();
                record.SetNullCursor();
            }
            return record;
        }

        #endregion

        #region Early bound static methods

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden()]
        public static TALDETORCustomerSearchLog findLastForCust([In]string _custAccount, [In]bool _forUpdate, [In, DefaultParameterValue(true)]bool useDefault)
        {
            if (useDefault)
            {
                _forUpdate = false;
            }
            if (TALDETORCustomerSearchLogCoCHelper.findLastForCustList.Count > 0)
            {
                try
                {
                    if (__coc_callstack == null)
                    {
                        __coc_callstack = new Stack<int>();
                    }
                    __coc_callstack.Push(0);
                    return TALDETORCustomerSearchLogCoCHelper.__static_coc_invoker_findLastForCust(null, _custAccount, _forUpdate, useDefault);
                }
                finally
                {
                    __coc_callstack.Pop();
                    if (__coc_callstack.Count <= 0)
                    {
                        __coc_callstack = null;
                    }
                }
            }
            else
            {
                return __static_coc_original(_custAccount, _forUpdate, useDefault);
            }
        }

        [DebuggerHidden()]
        public static TALDETORCustomerSearchLog findLastForCust([In]string _custAccount)
        {
            bool _forUpdate = default(bool);
            return TALDETORCustomerSearchLog.findLastForCust(_custAccount, _forUpdate, true);
        }

        [DebuggerHidden()]
        public static TALDETORCustomerSearchLog findLastForCust([In]string _custAccount, [In]bool _forUpdate)
        {
            return TALDETORCustomerSearchLog.findLastForCust(_custAccount, _forUpdate, false);
        }

        public static TALDETORCustomerSearchLog __static_coc_original([In]string _custAccount, [In]bool _forUpdate, [In, DefaultParameterValue(true)]bool useDefault)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxTable_TALDETORCustomerSearchLog.xpp", @"Dynamics.AX.Application.TALDETORCustomerSearchLog::findLastForCust", 17u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"table:TALDETORCustomerSearchLog.findLastForCust", 1, @"ixsalio");
                #region TALDETORCustomerSearchLog.findLastForCust PrePost
                if (TALDETORCustomerSearchLog.findLastForCustPreHandler != null || TALDETORCustomerSearchLog.findLastForCustPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if (TALDETORCustomerSearchLog.findLastForCustPreHandler != null)
                    {
                        prePostArgs.addArg(@"_custAccount", EdtHelper.GetEdtStringTruncated(_custAccount, @"CustAccount"));
                        prePostArgs.addArg(@"_forUpdate", _forUpdate);
                        TALDETORCustomerSearchLog.findLastForCustPreHandler(prePostArgs);
                        _custAccount = CastHelper.ObjectToString(prePostArgs.getArg(@"_custAccount"));
                        _forUpdate = CastHelper.ToBoolean(prePostArgs.getArg(@"_forUpdate"));
                    }
                }
                #endregion
                TALDETORCustomerSearchLog _lastLog = new TALDETORCustomerSearchLog();
                _custAccount = EdtHelper.GetEdtStringTruncated(_custAccount, @"CustAccount");
                if (_forUpdate)
                {
                    _lastLog.selectForUpdate(_forUpdate);
                }
                _lastLog.Find(_lastLog.__tablehandle());
                _lastLog.FirstOnly();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_lastLog, TALDETORCustomerSearchLog.__k_CustAccount_ID), new valueNode(_custAccount), XppOperator.EqualOperator), _lastLog);
                FieldList orderFields = new FieldList();
                orderFields.Add(TALDETORCustomerSearchLog.__k_StatusDateTime_ID, 0);
                _lastLog.Order(orderFields);
                _lastLog.EndFind();
                TALDETORCustomerSearchLog result = _lastLog;
                #region findLastForCust post event handler: TALDETORCustomerSearchLog
                if (TALDETORCustomerSearchLog.findLastForCustPostHandler != null)
                {
                    prePostArgs.setArg("_custAccount", _custAccount);
                    prePostArgs.setArg("_forUpdate", _forUpdate);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    TALDETORCustomerSearchLog.findLastForCustPostHandler(prePostArgs);
                    Common returnedRecord = CastHelper.ObjectToCommon(prePostArgs.getReturnValue());
                    if (returnedRecord != null && returnedRecord.GetType() != typeof(Common))
                    {
                        result = (TALDETORCustomerSearchLog)returnedRecord.GetMapTable();
                    }
                    else
                    {
                        result = new TALDETORCustomerSearchLog();
                        result.SetNullCursor();
                    }
                }
                #endregion
                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxTable_TALDETORCustomerSearchLog.xpp", @"Dynamics.AX.Application.TALDETORCustomerSearchLog::findLastForCust", 17u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:TALDETORCustomerSearchLog.findLastForCust", 1, @"ixsalio");
                }
            }
        }

        #endregion

        #region CoC helper methods

        public delegate TALDETORCustomerSearchLog findLastForCust_Delegate(string p0, bool p1);
        public class TALDETORCustomerSearchLogCoCHelper
        {
            public static System.Collections.Generic.List<findLastForCust_Delegate> findLastForCustList = new System.Collections.Generic.List<findLastForCust_Delegate>(4);
            [DebuggerHidden()]
            public static TALDETORCustomerSearchLog __static_coc_invoker_findLastForCust(TALDETORCustomerSearchLog instance, String arg0, Boolean arg1, Boolean useDefault)
            {
                Stack<int> callstack = __coc_callstack;
                if (callstack != null && findLastForCustList != null && callstack.Count != 0)
                {
                    int next = callstack.Peek();
                    if (next < findLastForCustList.Count)
                    {
                        findLastForCust_Delegate method = findLastForCustList[next];

                        string p1 = arg0;
                        bool p2 = arg1;
                        var s = callstack;
                        s.Pop();
                        s.Push(next + 1);
                        return method(p1, p2);
                    }
                }
                return TALDETORCustomerSearchLog.__static_coc_original(arg0, arg1, useDefault);
            }
        }
        #endregion
        #region Debugger Proxy

        public class TALDETORCustomerSearchLogDebuggerProxy
        {
            private TALDETORCustomerSearchLog debuggedObject;
            public TALDETORCustomerSearchLogDebuggerProxy(TALDETORCustomerSearchLog debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public String CustAccount
            {
                get
                {
                    return (String)debuggedObject.GetDebuggerDisplay("CustAccount");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("CustAccount", value);
                }
            }
            public String ParticipantId
            {
                get
                {
                    return (String)debuggedObject.GetDebuggerDisplay("ParticipantId");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ParticipantId", value);
                }
            }
            public NoYes? Match
            {
                get
                {
                    object value = debuggedObject.GetDebuggerDisplay("Match");
                    return value != null ? (NoYes)(int)value : null;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("Match", value);
                }
            }
            public NoYes? EInvoiceAttachment
            {
                get
                {
                    object value = debuggedObject.GetDebuggerDisplay("EInvoiceAttachment");
                    return value != null ? (NoYes)(int)value : null;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("EInvoiceAttachment", value);
                }
            }
            public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime? StatusDateTime
            {
                get
                {
                    return (Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime?)debuggedObject.GetDebuggerDisplay("StatusDateTime");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("StatusDateTime", value);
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
        #endregion
    }
}
