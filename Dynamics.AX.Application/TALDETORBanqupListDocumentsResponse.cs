namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.Xpp.Support;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime;
    using System.Runtime.Serialization;
    
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [System.Runtime.Serialization.DataContractAttribute()]
    [Dynamics.AX.Application.Attributes.DataContractAttribute()]
    public class TALDETORBanqupListDocumentsResponse : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORBanqupListDocumentsResponseId;
        public int totalElements;
        public int pageSize;
        public int currentPage;
        public Microsoft.Dynamics.Ax.Xpp.List nestedDocuments;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preParmDocuments;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postParmDocuments;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preParmTotalElements;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postParmTotalElements;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preParmPageSize;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postParmPageSize;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preParmCurrentPage;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postParmCurrentPage;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> editorBrowsableStates;
        
        [DebuggerHiddenAttribute()]
        public TALDETORBanqupListDocumentsResponse()
        {
            __InitFields();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETORBanqupListDocumentsResponse()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORBanqupListDocumentsResponse");
                __k_TALDETORBanqupListDocumentsResponseId = PredefinedFunctions.ClassName2Id("TALDETORBanqupListDocumentsResponse");
            }
            catch (Exception exp)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exp);
            }
        }
        
        private void __InitFields()
        {
        }
        
        public override int handle()
        {
            return __k_TALDETORBanqupListDocumentsResponseId;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHiddenAttribute()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("documents")]
        [Dynamics.AX.Application.Attributes.DataCollectionAttribute(Microsoft.Dynamics.Ax.Xpp.Types.Class, "TALDETORBanqupInboundDocument")]
        public virtual Microsoft.Dynamics.Ax.Xpp.List parmDocuments(
                    Microsoft.Dynamics.Ax.Xpp.List _nestedDocuments = null,
                    bool useDefault = true)
        {
            if (useDefault)
            {
                _nestedDocuments = nestedDocuments;
            }
            if (TALDETORBanqupListDocumentsResponseCoCHelper.parmDocumentsList.Count > 0)
            {
                Stack<int> recursionCalls = null;
                try
                {
                    recursionCalls = this.parmDocuments_RecursionCallStack("parmDocuments");
                    recursionCalls.Push(0);
                    return TALDETORBanqupListDocumentsResponseCoCHelper.parmDocuments_Multicast(this, _nestedDocuments, useDefault);
                }
                finally
                {
                    recursionCalls.Pop();
                    if ((recursionCalls.Count <= 0))
                    {
                        this.parmDocuments_CleanupCallState("parmDocuments");
                    }
                }
            }
            else
            {
                return this.___parmDocuments(_nestedDocuments, useDefault);
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public Microsoft.Dynamics.Ax.Xpp.List ___parmDocuments(
                    Microsoft.Dynamics.Ax.Xpp.List _nestedDocuments = null,
                    bool useDefault = true)
        {
            XppPrePostArgs args = default;
            bool enteredPublisherSession = false;
            Microsoft.Dynamics.Ax.Xpp.List ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupListDocumentsR" +
                        "esponse.xpp", "Dynamics.AX.Application.TALDETORBanqupListDocumentsResponse::parmDocuments", 16U);
                enteredPublisherSession = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupListDocumentsResponse.parmDocuments", 1, "ixsalio");
                if (((preParmDocuments != null) 
                            || (postParmDocuments != null)))
                {
                    args = new XppPrePostArgs(this);
                    if ((preParmDocuments != null))
                    {
                        args.addArg("_nestedDocuments", _nestedDocuments);
                        preParmDocuments(args);
                        _nestedDocuments = ((Microsoft.Dynamics.Ax.Xpp.List)(args.getArg("_nestedDocuments")));
                    }
                }
                this.nestedDocuments = _nestedDocuments;
                ret = this.nestedDocuments;
                {
                    if ((postParmDocuments != null))
                    {
                        args.setArg("_nestedDocuments", _nestedDocuments);
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        args.setReturnValue(ret);
                        postParmDocuments(args);
                        ret = ((Microsoft.Dynamics.Ax.Xpp.List)(args.getReturnValue()));
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupListDocumentsR" +
                        "esponse.xpp", "Dynamics.AX.Application.TALDETORBanqupListDocumentsResponse::parmDocuments", 16U);
                if (enteredPublisherSession)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupListDocumentsResponse.parmDocuments", 1, "ixsalio");
                }
            }
            return ret;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHiddenAttribute()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("totalElements")]
        public virtual int parmTotalElements(int _totalElements = 0,
                    bool useDefault = true)
        {
            if (useDefault)
            {
                _totalElements = totalElements;
            }
            if (TALDETORBanqupListDocumentsResponseCoCHelper.parmTotalElementsList.Count > 0)
            {
                Stack<int> recursionCalls = null;
                try
                {
                    recursionCalls = this.parmDocuments_RecursionCallStack("parmTotalElements");
                    recursionCalls.Push(0);
                    return TALDETORBanqupListDocumentsResponseCoCHelper.parmTotalElements_Multicast(this, _totalElements, useDefault);
                }
                finally
                {
                    recursionCalls.Pop();
                    if ((recursionCalls.Count <= 0))
                    {
                        this.parmDocuments_CleanupCallState("parmTotalElements");
                    }
                }
            }
            else
            {
                return this.___parmTotalElements(_totalElements, useDefault);
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public int ___parmTotalElements(int _totalElements = 0,
                    bool useDefault = true)
        {
            XppPrePostArgs args = default;
            bool enteredPublisherSession = false;
            int ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupListDocumentsR" +
                        "esponse.xpp", "Dynamics.AX.Application.TALDETORBanqupListDocumentsResponse::parmTotalElements", 23U);
                enteredPublisherSession = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupListDocumentsResponse.parmTotalElements", 1, "ixsalio");
                if (((preParmTotalElements != null) 
                            || (postParmTotalElements != null)))
                {
                    args = new XppPrePostArgs(this);
                    if ((preParmTotalElements != null))
                    {
                        args.addArg("_totalElements", _totalElements);
                        preParmTotalElements(args);
                        _totalElements = CastHelper.ObjectToInt(args.getArg("_totalElements"));
                    }
                }
                this.totalElements = _totalElements;
                ret = this.totalElements;
                {
                    if ((postParmTotalElements != null))
                    {
                        args.setArg("_totalElements", _totalElements);
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        args.setReturnValue(ret);
                        postParmTotalElements(args);
                        ret = CastHelper.ObjectToInt(args.getReturnValue());
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupListDocumentsR" +
                        "esponse.xpp", "Dynamics.AX.Application.TALDETORBanqupListDocumentsResponse::parmTotalElements", 23U);
                if (enteredPublisherSession)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupListDocumentsResponse.parmTotalElements", 1, "ixsalio");
                }
            }
            return ret;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHiddenAttribute()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("pageSize")]
        public virtual int parmPageSize(int _pageSize = 0,
                    bool useDefault = true)
        {
            if (useDefault)
            {
                _pageSize = pageSize;
            }
            if (TALDETORBanqupListDocumentsResponseCoCHelper.parmPageSizeList.Count > 0)
            {
                Stack<int> recursionCalls = null;
                try
                {
                    recursionCalls = this.parmDocuments_RecursionCallStack("parmPageSize");
                    recursionCalls.Push(0);
                    return TALDETORBanqupListDocumentsResponseCoCHelper.parmPageSize_Multicast(this, _pageSize, useDefault);
                }
                finally
                {
                    recursionCalls.Pop();
                    if ((recursionCalls.Count <= 0))
                    {
                        this.parmDocuments_CleanupCallState("parmPageSize");
                    }
                }
            }
            else
            {
                return this.___parmPageSize(_pageSize, useDefault);
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public int ___parmPageSize(int _pageSize = 0,
                    bool useDefault = true)
        {
            XppPrePostArgs args = default;
            bool enteredPublisherSession = false;
            int ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupListDocumentsR" +
                        "esponse.xpp", "Dynamics.AX.Application.TALDETORBanqupListDocumentsResponse::parmPageSize", 30U);
                enteredPublisherSession = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupListDocumentsResponse.parmPageSize", 1, "ixsalio");
                if (((preParmPageSize != null) 
                            || (postParmPageSize != null)))
                {
                    args = new XppPrePostArgs(this);
                    if ((preParmPageSize != null))
                    {
                        args.addArg("_pageSize", _pageSize);
                        preParmPageSize(args);
                        _pageSize = CastHelper.ObjectToInt(args.getArg("_pageSize"));
                    }
                }
                this.pageSize = _pageSize;
                ret = this.pageSize;
                {
                    if ((postParmPageSize != null))
                    {
                        args.setArg("_pageSize", _pageSize);
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        args.setReturnValue(ret);
                        postParmPageSize(args);
                        ret = CastHelper.ObjectToInt(args.getReturnValue());
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupListDocumentsR" +
                        "esponse.xpp", "Dynamics.AX.Application.TALDETORBanqupListDocumentsResponse::parmPageSize", 30U);
                if (enteredPublisherSession)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupListDocumentsResponse.parmPageSize", 1, "ixsalio");
                }
            }
            return ret;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHiddenAttribute()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("currentPage")]
        public virtual int parmCurrentPage(int _currentPage = 0,
                    bool useDefault = true)
        {
            if (useDefault)
            {
                _currentPage = currentPage;
            }
            if (TALDETORBanqupListDocumentsResponseCoCHelper.parmCurrentPageList.Count > 0)
            {
                Stack<int> recursionCalls = null;
                try
                {
                    recursionCalls = this.parmDocuments_RecursionCallStack("parmCurrentPage");
                    recursionCalls.Push(0);
                    return TALDETORBanqupListDocumentsResponseCoCHelper.parmCurrentPage_Multicast(this, _currentPage, useDefault);
                }
                finally
                {
                    recursionCalls.Pop();
                    if ((recursionCalls.Count <= 0))
                    {
                        this.parmDocuments_CleanupCallState("parmCurrentPage");
                    }
                }
            }
            else
            {
                return this.___parmCurrentPage(_currentPage, useDefault);
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public int ___parmCurrentPage(int _currentPage = 0,
                    bool useDefault = true)
        {
            XppPrePostArgs args = default;
            bool enteredPublisherSession = false;
            int ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupListDocumentsR" +
                        "esponse.xpp", "Dynamics.AX.Application.TALDETORBanqupListDocumentsResponse::parmCurrentPage", 37U);
                enteredPublisherSession = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupListDocumentsResponse.parmCurrentPage", 1, "ixsalio");
                if (((preParmCurrentPage != null) 
                            || (postParmCurrentPage != null)))
                {
                    args = new XppPrePostArgs(this);
                    if ((preParmCurrentPage != null))
                    {
                        args.addArg("_currentPage", _currentPage);
                        preParmCurrentPage(args);
                        _currentPage = CastHelper.ObjectToInt(args.getArg("_currentPage"));
                    }
                }
                this.currentPage = _currentPage;
                ret = this.currentPage;
                {
                    if ((postParmCurrentPage != null))
                    {
                        args.setArg("_currentPage", _currentPage);
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        args.setReturnValue(ret);
                        postParmCurrentPage(args);
                        ret = CastHelper.ObjectToInt(args.getReturnValue());
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupListDocumentsR" +
                        "esponse.xpp", "Dynamics.AX.Application.TALDETORBanqupListDocumentsResponse::parmCurrentPage", 37U);
                if (enteredPublisherSession)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupListDocumentsResponse.parmCurrentPage", 1, "ixsalio");
                }
            }
            return ret;
        }
        
        private Stack<int> parmDocuments_RecursionCallStack(string methodName)
        {
            if ((this.editorBrowsableStates == null))
            {
                this.editorBrowsableStates = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            Stack<int> recursionDepth;
            if (this.editorBrowsableStates.TryGetValue(methodName, out recursionDepth))
            {
                return recursionDepth;
            }
            else
            {
                recursionDepth = new Stack<int>();
                editorBrowsableStates.Add(methodName, recursionDepth);
                return recursionDepth;
            }
        }
        
        private void parmDocuments_CleanupCallState(string methodName)
        {
            editorBrowsableStates.Remove(methodName);
        }
        
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORBanqupListDocumentsResponse), this);
            }
        }
        
        [OnDeserializing()]
        private void onDeserializingInitializer(System.Runtime.Serialization.StreamingContext context)
        {
            __InitFields();
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="documents")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual System.Collections.Generic.List<object> __k_parmDocuments
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<object>(this.parmDocuments());
            }
            set
            {
                parmDocuments(Microsoft.Dynamics.Ax.Xpp.List.DotNetCollectionToXppCollection<object>(value, Microsoft.Dynamics.Ax.Xpp.Types.AnyType));
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="totalElements")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual int __k_parmTotalElements
        {
            get
            {
                return parmTotalElements();
            }
            set
            {
                parmTotalElements(value, false);
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="pageSize")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual int __k_parmPageSize
        {
            get
            {
                return parmPageSize();
            }
            set
            {
                parmPageSize(value, false);
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="currentPage")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual int __k_parmCurrentPage
        {
            get
            {
                return parmCurrentPage();
            }
            set
            {
                parmCurrentPage(value, false);
            }
        }

        public delegate Microsoft.Dynamics.Ax.Xpp.List parmDocuments_Delegate(TALDETORBanqupListDocumentsResponse p0, Microsoft.Dynamics.Ax.Xpp.List p1);

        public delegate int parmTotalElements_Delegate(TALDETORBanqupListDocumentsResponse p0, int p1);

        public delegate int parmPageSize_Delegate(TALDETORBanqupListDocumentsResponse p0, int p1);

        public delegate int parmCurrentPage_Delegate(TALDETORBanqupListDocumentsResponse p0, int p1);

        public class TALDETORBanqupListDocumentsResponseCoCHelper
        {
            public static System.Collections.Generic.List<parmDocuments_Delegate> parmDocumentsList = new System.Collections.Generic.List<parmDocuments_Delegate>(4);
            public static System.Collections.Generic.List<System.Type> parmDocumentsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<parmTotalElements_Delegate> parmTotalElementsList = new System.Collections.Generic.List<parmTotalElements_Delegate>(4);
            public static System.Collections.Generic.List<System.Type> parmTotalElementsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<parmPageSize_Delegate> parmPageSizeList = new System.Collections.Generic.List<parmPageSize_Delegate>(4);
            public static System.Collections.Generic.List<System.Type> parmPageSizeTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<parmCurrentPage_Delegate> parmCurrentPageList = new System.Collections.Generic.List<parmCurrentPage_Delegate>(4);
            public static System.Collections.Generic.List<System.Type> parmCurrentPageTypeList = new System.Collections.Generic.List<System.Type>(4);

            [DebuggerHiddenAttribute()]
            public static Microsoft.Dynamics.Ax.Xpp.List parmDocuments_Multicast(TALDETORBanqupListDocumentsResponse instance, Microsoft.Dynamics.Ax.Xpp.List arg0, bool p3)
            {
                Stack<int> recursionDepths = instance.parmDocuments_RecursionCallStack("parmDocuments");
                if (((recursionDepths != null) 
                            && ((parmDocumentsList != null) 
                            && (recursionDepths.Count != 0))))
                {
                    int currentDepth;
                    if (((currentDepth = recursionDepths.Peek()) < parmDocumentsList.Count))
                    {
                        for (; (currentDepth < parmDocumentsTypeList.Count); currentDepth = (currentDepth + 1))
                        {
                            if ((instance.GetType().Equals(parmDocumentsTypeList[currentDepth]) || instance.GetType().IsSubclassOf(parmDocumentsTypeList[currentDepth])))
                            {
                                break;
                            }
                        }
                        if ((currentDepth >= parmDocumentsList.Count))
                        {
                            recursionDepths.Pop();
                            recursionDepths.Push(currentDepth);
                        }
                        else
                        {
                            parmDocuments_Delegate dele = parmDocumentsList[currentDepth];
                            TALDETORBanqupListDocumentsResponse target = instance;
                            Microsoft.Dynamics.Ax.Xpp.List arg1 = arg0;
                            recursionDepths.Pop();
                            recursionDepths.Push((currentDepth + 1));
                            return dele(target, arg1);
                        }
                    }
                }
                return instance.___parmDocuments(arg0, p3);
            }
            
            [DebuggerHiddenAttribute()]
            public static int parmTotalElements_Multicast(TALDETORBanqupListDocumentsResponse instance, int arg0, bool p3)
            {
                Stack<int> recursionDepths = instance.parmDocuments_RecursionCallStack("parmTotalElements");
                if (((recursionDepths != null) 
                            && ((parmTotalElementsList != null) 
                            && (recursionDepths.Count != 0))))
                {
                    int currentDepth;
                    if (((currentDepth = recursionDepths.Peek()) < parmTotalElementsList.Count))
                    {
                        for (; (currentDepth < parmTotalElementsTypeList.Count); currentDepth = (currentDepth + 1))
                        {
                            if ((instance.GetType().Equals(parmTotalElementsTypeList[currentDepth]) || instance.GetType().IsSubclassOf(parmTotalElementsTypeList[currentDepth])))
                            {
                                break;
                            }
                        }
                        if ((currentDepth >= parmTotalElementsList.Count))
                        {
                            recursionDepths.Pop();
                            recursionDepths.Push(currentDepth);
                        }
                        else
                        {
                            parmTotalElements_Delegate dele = parmTotalElementsList[currentDepth];
                            TALDETORBanqupListDocumentsResponse target = instance;
                            int arg1 = arg0;
                            recursionDepths.Pop();
                            recursionDepths.Push((currentDepth + 1));
                            return dele(target, arg1);
                        }
                    }
                }
                return instance.___parmTotalElements(arg0, p3);
            }
            
            [DebuggerHiddenAttribute()]
            public static int parmPageSize_Multicast(TALDETORBanqupListDocumentsResponse instance, int arg0, bool p3)
            {
                Stack<int> recursionDepths = instance.parmDocuments_RecursionCallStack("parmPageSize");
                if (((recursionDepths != null) 
                            && ((parmPageSizeList != null) 
                            && (recursionDepths.Count != 0))))
                {
                    int currentDepth;
                    if (((currentDepth = recursionDepths.Peek()) < parmPageSizeList.Count))
                    {
                        for (; (currentDepth < parmPageSizeTypeList.Count); currentDepth = (currentDepth + 1))
                        {
                            if ((instance.GetType().Equals(parmPageSizeTypeList[currentDepth]) || instance.GetType().IsSubclassOf(parmPageSizeTypeList[currentDepth])))
                            {
                                break;
                            }
                        }
                        if ((currentDepth >= parmPageSizeList.Count))
                        {
                            recursionDepths.Pop();
                            recursionDepths.Push(currentDepth);
                        }
                        else
                        {
                            parmPageSize_Delegate dele = parmPageSizeList[currentDepth];
                            TALDETORBanqupListDocumentsResponse target = instance;
                            int arg1 = arg0;
                            recursionDepths.Pop();
                            recursionDepths.Push((currentDepth + 1));
                            return dele(target, arg1);
                        }
                    }
                }
                return instance.___parmPageSize(arg0, p3);
            }
            
            [DebuggerHiddenAttribute()]
            public static int parmCurrentPage_Multicast(TALDETORBanqupListDocumentsResponse instance, int arg0, bool p3)
            {
                Stack<int> recursionDepths = instance.parmDocuments_RecursionCallStack("parmCurrentPage");
                if (((recursionDepths != null) 
                            && ((parmCurrentPageList != null) 
                            && (recursionDepths.Count != 0))))
                {
                    int currentDepth;
                    if (((currentDepth = recursionDepths.Peek()) < parmCurrentPageList.Count))
                    {
                        for (; (currentDepth < parmCurrentPageTypeList.Count); currentDepth = (currentDepth + 1))
                        {
                            if ((instance.GetType().Equals(parmCurrentPageTypeList[currentDepth]) || instance.GetType().IsSubclassOf(parmCurrentPageTypeList[currentDepth])))
                            {
                                break;
                            }
                        }
                        if ((currentDepth >= parmCurrentPageList.Count))
                        {
                            recursionDepths.Pop();
                            recursionDepths.Push(currentDepth);
                        }
                        else
                        {
                            parmCurrentPage_Delegate dele = parmCurrentPageList[currentDepth];
                            TALDETORBanqupListDocumentsResponse target = instance;
                            int arg1 = arg0;
                            recursionDepths.Pop();
                            recursionDepths.Push((currentDepth + 1));
                            return dele(target, arg1);
                        }
                    }
                }
                return instance.___parmCurrentPage(arg0, p3);
            }
        }
    }
}
