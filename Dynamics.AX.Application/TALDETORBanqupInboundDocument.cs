using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Microsoft.Dynamics.Ax.Xpp;
using System.Diagnostics;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [System.Runtime.Serialization.DataContractAttribute]
    [DataContractAttribute()]
    public class TALDETORBanqupInboundDocument : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORBanqupInboundDocumentId;

        public string documentId;
        private TALDETORBanqupInboundDocumentMetaData metaData;
        private TALDETORBanqupInboundDocumentTimeStamps banqupInboundDocumentTimeStamps;

        [DebuggerHiddenAttribute()]
        public TALDETORBanqupInboundDocument()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORBanqupInboundDocument()
        {
            try
            {
                // Initialize xpp type metadata
                ReflectionCallHelper.InitializeXppType("TALDETORBanqupInboundDocument");
                __k_TALDETORBanqupInboundDocumentId = PredefinedFunctions.ClassName2Id("TALDETORBanqupInboundDocument");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }

        }

        private void __InitFields()
        {
            this.documentId = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return TALDETORBanqupInboundDocument.__k_TALDETORBanqupInboundDocumentId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHiddenAttribute()]
        [DataMemberAttribute("id")]
        public virtual string parmDocumentId([System.Runtime.InteropServices.Optional] string _documentId, bool _useCurrentValue = true)
        {
            if (_useCurrentValue)
            {
                _documentId = documentId;
            }
            if (TALDETORBanqupInboundDocumentCoCHelper.parmDocumentIdList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = null;
                try
                {
                    stack = this.getCoCMethodCallStackForName("parmDocumentId");
                    stack.Push(0);
                    return TALDETORBanqupInboundDocumentCoCHelper.parmDocumentId(this, _documentId, _useCurrentValue);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCoCMethodCallEntryForName("parmDocumentId");
                    }
                }
            }
            else
            {
                return this.TALDETORBanqupInboundDocument_parmDocumentId(_documentId, _useCurrentValue);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public string TALDETORBanqupInboundDocument_parmDocumentId(string _documentId, bool _useCurrentValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = null;
            bool isPublisherScopeEntered = false;
            string ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORBanqupInboundDocument.xpp", @"Dynamics.AX.Application.TALDETORBanqupInboundDocument::parmDocumentId", 14u);
                isPublisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupInboundDocument.parmDocumentId", 1, "ixsalio");
                if (TALDETORBanqupInboundDocument.TALDETORBanqupInboundDocument_Pre_parmDocumentId_Delegate != null || TALDETORBanqupInboundDocument.TALDETORBanqupInboundDocument_Post_parmDocumentId_Delegate != null)
                {
                    xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (TALDETORBanqupInboundDocument.TALDETORBanqupInboundDocument_Pre_parmDocumentId_Delegate != null)
                    {
                        xppPrePostArgs.addArg("_documentId", _documentId);
                        TALDETORBanqupInboundDocument.TALDETORBanqupInboundDocument_Pre_parmDocumentId_Delegate.Invoke(xppPrePostArgs);
                        _documentId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_documentId"));
                    }
                }
                documentId = _documentId;
                ret = documentId;
                if (TALDETORBanqupInboundDocument.TALDETORBanqupInboundDocument_Post_parmDocumentId_Delegate != null)
                {
                    xppPrePostArgs.setArg("_documentId", _documentId);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    TALDETORBanqupInboundDocument.TALDETORBanqupInboundDocument_Post_parmDocumentId_Delegate.Invoke(xppPrePostArgs);
                    ret = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORBanqupInboundDocument.xpp", @"Dynamics.AX.Application.TALDETORBanqupInboundDocument::parmDocumentId", 14u);
                if (isPublisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupInboundDocument.parmDocumentId", 1, "ixsalio");
                }
            }
            return ret;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHiddenAttribute()]
        [DataMemberAttribute("timestamps")]
        public virtual TALDETORBanqupInboundDocumentTimeStamps parmTimeStamps([System.Runtime.InteropServices.Optional] TALDETORBanqupInboundDocumentTimeStamps _banqupInboundDocumentTimeStamps, bool _useCurrentValue = true)
        {
            if (_useCurrentValue)
            {
                _banqupInboundDocumentTimeStamps = banqupInboundDocumentTimeStamps;
            }
            if (TALDETORBanqupInboundDocumentCoCHelper.parmTimeStampsList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = null;
                try
                {
                    stack = this.getCoCMethodCallStackForName("parmTimeStamps");
                    stack.Push(0);
                    return TALDETORBanqupInboundDocumentCoCHelper.parmTimeStamps(this, _banqupInboundDocumentTimeStamps, _useCurrentValue);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCoCMethodCallEntryForName("parmTimeStamps");
                    }
                }
            }
            else
            {
                return this.TALDETORBanqupInboundDocument_parmTimeStamps(_banqupInboundDocumentTimeStamps, _useCurrentValue);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public TALDETORBanqupInboundDocumentTimeStamps TALDETORBanqupInboundDocument_parmTimeStamps(TALDETORBanqupInboundDocumentTimeStamps _banqupInboundDocumentTimeStamps, bool _useCurrentValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = null;
            bool isPublisherScopeEntered = false;
            TALDETORBanqupInboundDocumentTimeStamps ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORBanqupInboundDocument.xpp", @"Dynamics.AX.Application.TALDETORBanqupInboundDocument::parmTimeStamps", 22u);
                isPublisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupInboundDocument.parmTimeStamps", 1, "ixsalio");
                if (TALDETORBanqupInboundDocument.TALDETORBanqupInboundDocument_Pre_parmTimeStamps_Delegate != null || TALDETORBanqupInboundDocument.TALDETORBanqupInboundDocument_Post_parmTimeStamps_Delegate != null)
                {
                    xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (TALDETORBanqupInboundDocument.TALDETORBanqupInboundDocument_Pre_parmTimeStamps_Delegate != null)
                    {
                        xppPrePostArgs.addArg("_banqupInboundDocumentTimeStamps", _banqupInboundDocumentTimeStamps);
                        TALDETORBanqupInboundDocument.TALDETORBanqupInboundDocument_Pre_parmTimeStamps_Delegate.Invoke(xppPrePostArgs);
                        _banqupInboundDocumentTimeStamps = ((TALDETORBanqupInboundDocumentTimeStamps)xppPrePostArgs.getArg("_banqupInboundDocumentTimeStamps"));
                    }
                }
                banqupInboundDocumentTimeStamps = _banqupInboundDocumentTimeStamps;
                ret = banqupInboundDocumentTimeStamps;
                if (TALDETORBanqupInboundDocument.TALDETORBanqupInboundDocument_Post_parmTimeStamps_Delegate != null)
                {
                    xppPrePostArgs.setArg("_banqupInboundDocumentTimeStamps", _banqupInboundDocumentTimeStamps);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    TALDETORBanqupInboundDocument.TALDETORBanqupInboundDocument_Post_parmTimeStamps_Delegate.Invoke(xppPrePostArgs);
                    ret = ((TALDETORBanqupInboundDocumentTimeStamps)xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORBanqupInboundDocument.xpp", @"Dynamics.AX.Application.TALDETORBanqupInboundDocument::parmTimeStamps", 22u);
                if (isPublisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupInboundDocument.parmTimeStamps", 1, "ixsalio");
                }
            }
            return ret;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHiddenAttribute()]
        [DataMemberAttribute("metadata")]
        public virtual TALDETORBanqupInboundDocumentMetaData parmMetaData([System.Runtime.InteropServices.Optional] TALDETORBanqupInboundDocumentMetaData _metaData, bool _useCurrentValue = true)
        {
            if (_useCurrentValue)
            {
                _metaData = metaData;
            }
            if (TALDETORBanqupInboundDocumentCoCHelper.parmMetaDataList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = null;
                try
                {
                    stack = this.getCoCMethodCallStackForName("parmMetaData");
                    stack.Push(0);
                    return TALDETORBanqupInboundDocumentCoCHelper.parmMetaData(this, _metaData, _useCurrentValue);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCoCMethodCallEntryForName("parmMetaData");
                    }
                }
            }
            else
            {
                return this.TALDETORBanqupInboundDocument_parmMetaData(_metaData, _useCurrentValue);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public TALDETORBanqupInboundDocumentMetaData TALDETORBanqupInboundDocument_parmMetaData(TALDETORBanqupInboundDocumentMetaData _metaData, bool _useCurrentValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = null;
            bool isPublisherScopeEntered = false;
            TALDETORBanqupInboundDocumentMetaData ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORBanqupInboundDocument.xpp", @"Dynamics.AX.Application.TALDETORBanqupInboundDocument::parmMetaData", 29u);
                isPublisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupInboundDocument.parmMetaData", 1, "ixsalio");
                if (TALDETORBanqupInboundDocument.TALDETORBanqupInboundDocument_Pre_parmMetaData_Delegate != null || TALDETORBanqupInboundDocument.TALDETORBanqupInboundDocument_Post_parmMetaData_Delegate != null)
                {
                    xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (TALDETORBanqupInboundDocument.TALDETORBanqupInboundDocument_Pre_parmMetaData_Delegate != null)
                    {
                        xppPrePostArgs.addArg("_metaData", _metaData);
                        TALDETORBanqupInboundDocument.TALDETORBanqupInboundDocument_Pre_parmMetaData_Delegate.Invoke(xppPrePostArgs);
                        _metaData = ((TALDETORBanqupInboundDocumentMetaData)xppPrePostArgs.getArg("_metaData"));
                    }
                }
                metaData = _metaData;
                ret = metaData;
                if (TALDETORBanqupInboundDocument.TALDETORBanqupInboundDocument_Post_parmMetaData_Delegate != null)
                {
                    xppPrePostArgs.setArg("_metaData", _metaData);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    TALDETORBanqupInboundDocument.TALDETORBanqupInboundDocument_Post_parmMetaData_Delegate.Invoke(xppPrePostArgs);
                    ret = ((TALDETORBanqupInboundDocumentMetaData)xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORBanqupInboundDocument.xpp", @"Dynamics.AX.Application.TALDETORBanqupInboundDocument::parmMetaData", 29u);
                if (isPublisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupInboundDocument.parmMetaData", 1, "ixsalio");
                }
            }
            return ret;
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORBanqupInboundDocument), this);
            }
        }

        [System.Runtime.Serialization.OnDeserializing]
        private void __InitFields(System.Runtime.Serialization.StreamingContext _context)
        {
            this.__InitFields();
        }

        private System.Collections.Generic.Stack<int> getCoCMethodCallStackForName(string _name)
        {
            if (this.TALDETORBanqupInboundDocument_coCMethodCallMap == null)
            {
                this.TALDETORBanqupInboundDocument_coCMethodCallMap = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> stack;
            if (this.TALDETORBanqupInboundDocument_coCMethodCallMap.TryGetValue(_name, out stack))
            {
                return stack;
            }

            stack = new System.Collections.Generic.Stack<int>();
            this.TALDETORBanqupInboundDocument_coCMethodCallMap.Add(_name, stack);
            return stack;
        }

        private void removeCoCMethodCallEntryForName(string _name)
        {
            this.TALDETORBanqupInboundDocument_coCMethodCallMap.Remove(_name);
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "id")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual string __k_parmDocumentId
        {
            get
            {
                return parmDocumentId(null);
            }
            set
            {
                parmDocumentId(value, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "timestamps")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual TALDETORBanqupInboundDocumentTimeStamps __k_parmTimeStamps
        {
            get
            {
                return parmTimeStamps(null);
            }
            set
            {
                parmTimeStamps(value, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "metadata")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual TALDETORBanqupInboundDocumentMetaData __k_parmMetaData
        {
            get
            {
                return parmMetaData(null);
            }
            set
            {
                parmMetaData(value, false);
            }
        }

        public delegate string __Delegate_parmDocumentId(TALDETORBanqupInboundDocument __TALDETORBanqupInboundDocument, string _documentId);
        public delegate TALDETORBanqupInboundDocumentMetaData __Delegate_parmMetaData(TALDETORBanqupInboundDocument __TALDETORBanqupInboundDocument, TALDETORBanqupInboundDocumentMetaData _metaData);
        public delegate TALDETORBanqupInboundDocumentTimeStamps __Delegate_parmTimeStamps(TALDETORBanqupInboundDocument __TALDETORBanqupInboundDocument, TALDETORBanqupInboundDocumentTimeStamps _banqupInboundDocumentTimeStamps);
        public static XppPrePostDelegate TALDETORBanqupInboundDocument_Pre_parmDocumentId_Delegate;
        public static XppPrePostDelegate TALDETORBanqupInboundDocument_Post_parmDocumentId_Delegate;
        public static XppPrePostDelegate TALDETORBanqupInboundDocument_Pre_parmTimeStamps_Delegate;
        public static XppPrePostDelegate TALDETORBanqupInboundDocument_Post_parmTimeStamps_Delegate;
        public static XppPrePostDelegate TALDETORBanqupInboundDocument_Pre_parmMetaData_Delegate;
        public static XppPrePostDelegate TALDETORBanqupInboundDocument_Post_parmMetaData_Delegate;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> TALDETORBanqupInboundDocument_coCMethodCallMap;

        public class TALDETORBanqupInboundDocumentCoCHelper
        {
            public static System.Collections.Generic.List < __Delegate_parmDocumentId > parmDocumentIdList = new System.Collections.Generic.List < __Delegate_parmDocumentId > (4);
            public static System.Collections.Generic.List < System.Type > parmDocumentIdTypeList = new System.Collections.Generic.List < System.Type > (4);
        
            [DebuggerHiddenAttribute()]
            public static string parmDocumentId(TALDETORBanqupInboundDocument instance, string arg0, bool _useCurrentValue)
            {
                System.Collections.Generic.Stack < int > stack = instance.getCoCMethodCallStackForName("parmDocumentId");
                System.Collections.Generic.Stack < int > stack_local = stack;
                if (stack != null)
                {
                    if (TALDETORBanqupInboundDocumentCoCHelper.parmDocumentIdList != null)
                    {
                        if (stack_local.Count != 0)
                        {
                            int index = stack_local.Peek();
                            if (index < TALDETORBanqupInboundDocumentCoCHelper.parmDocumentIdList.Count)
                            {
                                while(index < TALDETORBanqupInboundDocumentCoCHelper.parmDocumentIdTypeList.Count && !(instance.GetType().Equals(TALDETORBanqupInboundDocumentCoCHelper.parmDocumentIdTypeList[index]) || instance.GetType().IsSubclassOf(TALDETORBanqupInboundDocumentCoCHelper.parmDocumentIdTypeList[index])))
                                {
                                    index++;
                                }
                                if (index >= TALDETORBanqupInboundDocumentCoCHelper.parmDocumentIdList.Count)
                                {
                                    stack_local.Pop();
                                    stack_local.Push(index);
                                }
                                else
                                {
                                    __Delegate_parmDocumentId __TALDETORBanqupInboundDocument_parmDocumentId_delegate = TALDETORBanqupInboundDocumentCoCHelper.parmDocumentIdList[index];
                                    TALDETORBanqupInboundDocument __TALDETORBanqupInboundDocument = instance;
                                    string _documentId1 = arg0;
                                    stack_local.Pop();
                                    stack_local.Push(index + 1);
                                    return __TALDETORBanqupInboundDocument_parmDocumentId_delegate(__TALDETORBanqupInboundDocument, _documentId1);
                                }
                            }
                        }
                    }
                }
                return instance.TALDETORBanqupInboundDocument_parmDocumentId(arg0, _useCurrentValue);
            }
        
            public static System.Collections.Generic.List < __Delegate_parmTimeStamps > parmTimeStampsList = new System.Collections.Generic.List < __Delegate_parmTimeStamps > (4);
            public static System.Collections.Generic.List < System.Type > parmTimeStampsTypeList = new System.Collections.Generic.List < System.Type > (4);
        
            [DebuggerHiddenAttribute()]
            public static TALDETORBanqupInboundDocumentTimeStamps parmTimeStamps(TALDETORBanqupInboundDocument instance, TALDETORBanqupInboundDocumentTimeStamps arg0, bool _useCurrentValue)
            {
                System.Collections.Generic.Stack < int > stack = instance.getCoCMethodCallStackForName("parmTimeStamps");
                System.Collections.Generic.Stack < int > stack_local = stack;
                if (stack != null)
                {
                    if (TALDETORBanqupInboundDocumentCoCHelper.parmTimeStampsList != null)
                    {
                        if (stack_local.Count != 0)
                        {
                            int index = stack_local.Peek();
                            if (index < TALDETORBanqupInboundDocumentCoCHelper.parmTimeStampsList.Count)
                            {
                                while(index < TALDETORBanqupInboundDocumentCoCHelper.parmTimeStampsTypeList.Count && !(instance.GetType().Equals(TALDETORBanqupInboundDocumentCoCHelper.parmTimeStampsTypeList[index]) || instance.GetType().IsSubclassOf(TALDETORBanqupInboundDocumentCoCHelper.parmTimeStampsTypeList[index])))
                                {
                                    index++;
                                }
                                if (index >= TALDETORBanqupInboundDocumentCoCHelper.parmTimeStampsList.Count)
                                {
                                    stack_local.Pop();
                                    stack_local.Push(index);
                                }
                                else
                                {
                                    __Delegate_parmTimeStamps __TALDETORBanqupInboundDocument_parmTimeStamps_delegate = TALDETORBanqupInboundDocumentCoCHelper.parmTimeStampsList[index];
                                    TALDETORBanqupInboundDocument __TALDETORBanqupInboundDocument = instance;
                                    TALDETORBanqupInboundDocumentTimeStamps _banqupInboundDocumentTimeStamps1 = arg0;
                                    stack_local.Pop();
                                    stack_local.Push(index + 1);
                                    return __TALDETORBanqupInboundDocument_parmTimeStamps_delegate(__TALDETORBanqupInboundDocument, _banqupInboundDocumentTimeStamps1);
                                }
                            }
                        }
                    }
                }
                return instance.TALDETORBanqupInboundDocument_parmTimeStamps(arg0, _useCurrentValue);
            }
        
            public static System.Collections.Generic.List < __Delegate_parmMetaData > parmMetaDataList = new System.Collections.Generic.List < __Delegate_parmMetaData > (4);
            public static System.Collections.Generic.List < System.Type > parmMetaDataTypeList = new System.Collections.Generic.List < System.Type > (4);
        
            [DebuggerHiddenAttribute()]
            public static TALDETORBanqupInboundDocumentMetaData parmMetaData(TALDETORBanqupInboundDocument instance, TALDETORBanqupInboundDocumentMetaData arg0, bool _useCurrentValue)
            {
                System.Collections.Generic.Stack < int > stack = instance.getCoCMethodCallStackForName("parmMetaData");
                System.Collections.Generic.Stack < int > stack_local = stack;
                if (stack != null)
                {
                    if (TALDETORBanqupInboundDocumentCoCHelper.parmMetaDataList != null)
                    {
                        if (stack_local.Count != 0)
                        {
                            int index = stack_local.Peek();
                            if (index < TALDETORBanqupInboundDocumentCoCHelper.parmMetaDataList.Count)
                            {
                                while(index < TALDETORBanqupInboundDocumentCoCHelper.parmMetaDataTypeList.Count && !(instance.GetType().Equals(TALDETORBanqupInboundDocumentCoCHelper.parmMetaDataTypeList[index]) || instance.GetType().IsSubclassOf(TALDETORBanqupInboundDocumentCoCHelper.parmMetaDataTypeList[index])))
                                {
                                    index++;
                                }
                                if (index >= TALDETORBanqupInboundDocumentCoCHelper.parmMetaDataList.Count)
                                {
                                    stack_local.Pop();
                                    stack_local.Push(index);
                                }
                                else
                                {
                                    __Delegate_parmMetaData __TALDETORBanqupInboundDocument_parmMetaData_delegate = TALDETORBanqupInboundDocumentCoCHelper.parmMetaDataList[index];
                                    TALDETORBanqupInboundDocument __TALDETORBanqupInboundDocument = instance;
                                    TALDETORBanqupInboundDocumentMetaData _metaData1 = arg0;
                                    stack_local.Pop();
                                    stack_local.Push(index + 1);
                                    return __TALDETORBanqupInboundDocument_parmMetaData_delegate(__TALDETORBanqupInboundDocument, _metaData1);
                                }
                            }
                        }
                    }
                }
                return instance.TALDETORBanqupInboundDocument_parmMetaData(arg0, _useCurrentValue);
            }
        }
    }
}
