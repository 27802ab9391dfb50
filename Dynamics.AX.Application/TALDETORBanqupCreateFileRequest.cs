namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    [CompilerTypeAttribute(CompilerElementType.Class)]
    [DataContractAttribute()]
    [Dynamics.AX.Application.Attributes.DataContractAttribute()]
    public class TALDETORBanqupCreateFileRequest : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORBanqupCreateFileRequestId;
        public string filename;
        public string fileType;
        public string contentType;
        public TALDETORBanqupCreateFileRequestMetaData metaData;
        public static XppPrePostDelegate preParmFileName;
        public static XppPrePostDelegate postParmFileName;
        public static XppPrePostDelegate preParmFileType;
        public static XppPrePostDelegate postParmFileType;
        public static XppPrePostDelegate preParmContentType;
        public static XppPrePostDelegate postParmContentType;
        public static XppPrePostDelegate preParmMetaData;
        public static XppPrePostDelegate postParmMetaData;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> skipCocStacks;
        [DebuggerHidden()]
        public TALDETORBanqupCreateFileRequest()
        {
            __InitFields();
        }
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETORBanqupCreateFileRequest()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORBanqupCreateFileRequest");
                __k_TALDETORBanqupCreateFileRequestId = PredefinedFunctions.ClassName2Id("TALDETORBanqupCreateFileRequest");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        private void __InitFields()
        {
            filename = PredefinedFunctions.GetNullString();
            fileType = PredefinedFunctions.GetNullString();
            contentType = PredefinedFunctions.GetNullString();
        }
        public override int handle()
        {
            return __k_TALDETORBanqupCreateFileRequestId;
        }
        /// <param name='@as'>Optional parameter used to indicate that not all parameters must be set on call; If @as is true then value will be initialized with current default value</param>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("filename")]
        public virtual string parmFileName(string _filename = default, bool @as = true)
        {
            if (@as)
            {
                _filename = filename;
            }
            if (TALDETORBanqupCreateFileRequestCoCHelper.parmFileNameList.Count <= 0)
            {
                return parmFileNameCore(_filename, @as);
            }
            Stack<int> skipCOCStack = default;
            try
            {
                skipCOCStack = getSkipCocStack("parmFileName");
                skipCOCStack.Push(0);
                return TALDETORBanqupCreateFileRequestCoCHelper.parmFileNameNext(this, _filename, @as);
            }
            finally
            {
                skipCOCStack.Pop();
                if (skipCOCStack.Count <= 0)
                {
                    removeSkipCocStack("parmFileName");
                }
            }
        }
        /// <param name='@as'>Optional parameter used to indicate that not all parameters must be set on call; If @as is true then value will be initialized with current default value</param>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public string parmFileNameCore([InAttribute()] string _filename, [InAttribute()] bool @as = true)
        {
            XppPrePostArgs xppEventArguments = default;
            bool setEntryClass = false;
            string ReturnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateFileRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateFileRequest::parmFileName", 14U);
                setEntryClass = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupCreateFileRequest.parmFileName", 1, "ixsalio");
                if (preParmFileName != null || postParmFileName != null)
                {
                    xppEventArguments = new XppPrePostArgs(this);
                    if (preParmFileName != null)
                    {
                        xppEventArguments.addArg("_filename", _filename);
                        preParmFileName(xppEventArguments);
                        _filename = CastHelper.ObjectToString(xppEventArguments.getArg("_filename"));
                    }
                }
                filename = _filename;
                ReturnValue = (filename);
                if (postParmFileName != null)
                {
                    xppEventArguments.setArg("_filename", _filename);
                    xppEventArguments.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppEventArguments.setReturnValue(ReturnValue);
                    postParmFileName(xppEventArguments);
                    ReturnValue = CastHelper.ObjectToString(xppEventArguments.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateFileRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateFileRequest::parmFileName", 14U);
                if (setEntryClass)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupCreateFileRequest.parmFileName", 1, "ixsalio");
                }
            }
            return ReturnValue;
        }
        /// <param name='@as'>Optional parameter used to indicate that not all parameters must be set on call; If @as is true then value will be initialized with current default value</param>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("fileType")]
        public virtual string parmFileType(string _fileType = default, bool @as = true)
        {
            if (@as)
            {
                _fileType = fileType;
            }
            if (TALDETORBanqupCreateFileRequestCoCHelper.parmFileTypeList.Count <= 0)
            {
                return parmFileTypeCore(_fileType, @as);
            }
            Stack<int> skipCOCStack = default;
            try
            {
                skipCOCStack = getSkipCocStack("parmFileType");
                skipCOCStack.Push(0);
                return TALDETORBanqupCreateFileRequestCoCHelper.parmFileTypeNext(this, _fileType, @as);
            }
            finally
            {
                skipCOCStack.Pop();
                if (skipCOCStack.Count <= 0)
                {
                    removeSkipCocStack("parmFileType");
                }
            }
        }
        /// <param name='@as'>Optional parameter used to indicate that not all parameters must be set on call; If @as is true then value will be initialized with current default value</param>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public string parmFileTypeCore([InAttribute()] string _fileType, [InAttribute()] bool @as = true)
        {
            XppPrePostArgs xppEventArguments = default;
            bool setEntryClass = false;
            string ReturnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateFileRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateFileRequest::parmFileType", 21U);
                setEntryClass = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupCreateFileRequest.parmFileType", 1, "ixsalio");
                if (preParmFileType != null || postParmFileType != null)
                {
                    xppEventArguments = new XppPrePostArgs(this);
                    if (preParmFileType != null)
                    {
                        xppEventArguments.addArg("_fileType", _fileType);
                        preParmFileType(xppEventArguments);
                        _fileType = CastHelper.ObjectToString(xppEventArguments.getArg("_fileType"));
                    }
                }
                fileType = _fileType;
                ReturnValue = (fileType);
                if (postParmFileType != null)
                {
                    xppEventArguments.setArg("_fileType", _fileType);
                    xppEventArguments.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppEventArguments.setReturnValue(ReturnValue);
                    postParmFileType(xppEventArguments);
                    ReturnValue = CastHelper.ObjectToString(xppEventArguments.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateFileRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateFileRequest::parmFileType", 21U);
                if (setEntryClass)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupCreateFileRequest.parmFileType", 1, "ixsalio");
                }
            }
            return ReturnValue;
        }
        /// <param name='@as'>Optional parameter used to indicate that not all parameters must be set on call; If @as is true then value will be initialized with current default value</param>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("contentType")]
        public virtual string parmContentType(string _contentType = default, bool @as = true)
        {
            if (@as)
            {
                _contentType = contentType;
            }
            if (TALDETORBanqupCreateFileRequestCoCHelper.parmContentTypeList.Count <= 0)
            {
                return parmContentTypeCore(_contentType, @as);
            }
            Stack<int> skipCOCStack = default;
            try
            {
                skipCOCStack = getSkipCocStack("parmContentType");
                skipCOCStack.Push(0);
                return TALDETORBanqupCreateFileRequestCoCHelper.parmContentTypeNext(this, _contentType, @as);
            }
            finally
            {
                skipCOCStack.Pop();
                if (skipCOCStack.Count <= 0)
                {
                    removeSkipCocStack("parmContentType");
                }
            }
        }
        /// <param name='@as'>Optional parameter used to indicate that not all parameters must be set on call; If @as is true then value will be initialized with current default value</param>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public string parmContentTypeCore([InAttribute()] string _contentType, [InAttribute()] bool @as = true)
        {
            XppPrePostArgs xppEventArguments = default;
            bool setEntryClass = false;
            string ReturnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateFileRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateFileRequest::parmContentType", 28U);
                setEntryClass = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupCreateFileRequest.parmContentType", 1, "ixsalio");
                if (preParmContentType != null || postParmContentType != null)
                {
                    xppEventArguments = new XppPrePostArgs(this);
                    if (preParmContentType != null)
                    {
                        xppEventArguments.addArg("_contentType", _contentType);
                        preParmContentType(xppEventArguments);
                        _contentType = CastHelper.ObjectToString(xppEventArguments.getArg("_contentType"));
                    }
                }
                contentType = _contentType;
                ReturnValue = (contentType);
                if (postParmContentType != null)
                {
                    xppEventArguments.setArg("_contentType", _contentType);
                    xppEventArguments.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppEventArguments.setReturnValue(ReturnValue);
                    postParmContentType(xppEventArguments);
                    ReturnValue = CastHelper.ObjectToString(xppEventArguments.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateFileRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateFileRequest::parmContentType", 28U);
                if (setEntryClass)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupCreateFileRequest.parmContentType", 1, "ixsalio");
                }
            }
            return ReturnValue;
        }
        /// <param name='@as'>Optional parameter used to indicate that not all parameters must be set on call; If @as is true then value will be initialized with current default value</param>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("metadata")]
        public virtual TALDETORBanqupCreateFileRequestMetaData parmMetaData(TALDETORBanqupCreateFileRequestMetaData _metaData = default, bool @as = true)
        {
            if (@as)
            {
                _metaData = metaData;
            }
            if (TALDETORBanqupCreateFileRequestCoCHelper.parmMetaDataList.Count <= 0)
            {
                return parmMetaDataCore(_metaData, @as);
            }
            Stack<int> skipCOCStack = default;
            try
            {
                skipCOCStack = getSkipCocStack("parmMetaData");
                skipCOCStack.Push(0);
                return TALDETORBanqupCreateFileRequestCoCHelper.parmMetaDataNext(this, _metaData, @as);
            }
            finally
            {
                skipCOCStack.Pop();
                if (skipCOCStack.Count <= 0)
                {
                    removeSkipCocStack("parmMetaData");
                }
            }
        }
        /// <param name='@as'>Optional parameter used to indicate that not all parameters must be set on call; If @as is true then value will be initialized with current default value</param>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public TALDETORBanqupCreateFileRequestMetaData parmMetaDataCore([InAttribute()] TALDETORBanqupCreateFileRequestMetaData _metaData, [InAttribute()] bool @as = true)
        {
            XppPrePostArgs xppEventArguments = default;
            bool setEntryClass = false;
            TALDETORBanqupCreateFileRequestMetaData ReturnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateFileRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateFileRequest::parmMetaData", 35U);
                setEntryClass = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupCreateFileRequest.parmMetaData", 1, "ixsalio");
                if (preParmMetaData != null || postParmMetaData != null)
                {
                    xppEventArguments = new XppPrePostArgs(this);
                    if (preParmMetaData != null)
                    {
                        xppEventArguments.addArg("_metaData", _metaData);
                        preParmMetaData(xppEventArguments);
                        _metaData = (TALDETORBanqupCreateFileRequestMetaData)xppEventArguments.getArg("_metaData");
                    }
                }
                metaData = _metaData;
                ReturnValue = (metaData);
                if (postParmMetaData != null)
                {
                    xppEventArguments.setArg("_metaData", _metaData);
                    xppEventArguments.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppEventArguments.setReturnValue(ReturnValue);
                    postParmMetaData(xppEventArguments);
                    ReturnValue = (TALDETORBanqupCreateFileRequestMetaData)xppEventArguments.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateFileRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateFileRequest::parmMetaData", 35U);
                if (setEntryClass)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupCreateFileRequest.parmMetaData", 1, "ixsalio");
                }
            }
            return ReturnValue;
        }
        private Stack<int> getSkipCocStack(string @as)
        {
            if (skipCocStacks == null)
            {
                skipCocStacks = new Dictionary<string, Stack<int>>();
            }
            if (skipCocStacks.TryGetValue(@as, out var ab))
            {
                return ab;
            }
            ab = new Stack<int>();
            skipCocStacks.Add(@as, ab);
            return ab;
        }
        private void removeSkipCocStack(string @as)
        {
            skipCocStacks.Remove(@as);
        }
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORBanqupCreateFileRequest), this); }
        }
        [OnDeserializingAttribute()]
        private void onDeserializing(StreamingContext @as)
        {
            __InitFields();
        }
        [DataMemberAttribute(Name = "filename")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmFileName
        {
            get { return parmFileName(); }
            set { parmFileName(value, false); }
        }
        [DataMemberAttribute(Name = "fileType")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmFileType
        {
            get { return parmFileType(); }
            set { parmFileType(value, false); }
        }
        [DataMemberAttribute(Name = "contentType")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmContentType
        {
            get { return parmContentType(); }
            set { parmContentType(value, false); }
        }
        [DataMemberAttribute(Name = "metadata")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual TALDETORBanqupCreateFileRequestMetaData __k_parmMetaData
        {
            get { return parmMetaData(); }
            set { parmMetaData(value, false); }
        }

        public class TALDETORBanqupCreateFileRequestCoCHelper
        {
            public static List<ParmFileNameDelegate> parmFileNameList = new List<ParmFileNameDelegate>(4);
            public static List<Type> parmFileNameTypeList = new List<Type>(4);
            public static List<ParmFileTypeDelegate> parmFileTypeList = new List<ParmFileTypeDelegate>(4);
            public static List<Type> parmFileTypeTypeList = new List<Type>(4);
            public static List<ParmContentTypeDelegate> parmContentTypeList = new List<ParmContentTypeDelegate>(4);
            public static List<Type> parmContentTypeTypeList = new List<Type>(4);
            public static List<ParmMetaDataDelegate> parmMetaDataList = new List<ParmMetaDataDelegate>(4);
            public static List<Type> parmMetaDataTypeList = new List<Type>(4);
            [DebuggerHidden()]
            public static string parmFileNameNext(TALDETORBanqupCreateFileRequest instance, string arg0, bool @as)
            {
                Stack<int> ab = instance.getSkipCocStack("parmFileName");
                if (ab is not null && parmFileNameList is not null && ab.Count != 0)
                {
                    int id = ab.Peek();
                    if (id < parmFileNameList.Count)
                    {
                        for (; id < parmFileNameTypeList.Count && !(instance.GetType().Equals(parmFileNameTypeList[id]) || instance.GetType().IsSubclassOf(parmFileNameTypeList[id])); id++) ;
                        if (id < parmFileNameList.Count)
                        {
                            ab.Pop();
                            ab.Push(id + 1);
                            return parmFileNameList[id](instance, arg0);
                        }
                        ab.Pop();
                        ab.Push(id);
                    }
                }
                return instance.parmFileNameCore(arg0, @as);
            }
            [DebuggerHidden()]
            public static string parmFileTypeNext(TALDETORBanqupCreateFileRequest instance, string arg0, bool @as)
            {
                Stack<int> ab = instance.getSkipCocStack("parmFileType");
                if (ab is not null && parmFileTypeList is not null && ab.Count != 0)
                {
                    int id = ab.Peek();
                    if (id < parmFileTypeList.Count)
                    {
                        for (; id < parmFileTypeTypeList.Count && !(instance.GetType().Equals(parmFileTypeTypeList[id]) || instance.GetType().IsSubclassOf(parmFileTypeTypeList[id])); id++) ;
                        if (id < parmFileTypeList.Count)
                        {
                            ab.Pop();
                            ab.Push(id + 1);
                            return parmFileTypeList[id](instance, arg0);
                        }
                        ab.Pop();
                        ab.Push(id);
                    }
                }
                return instance.parmFileTypeCore(arg0, @as);
            }
            [DebuggerHidden()]
            public static string parmContentTypeNext(TALDETORBanqupCreateFileRequest instance, string arg0, bool @as)
            {
                Stack<int> ab = instance.getSkipCocStack("parmContentType");
                if (ab is not null && parmContentTypeList is not null && ab.Count != 0)
                {
                    int id = ab.Peek();
                    if (id < parmContentTypeList.Count)
                    {
                        for (; id < parmContentTypeTypeList.Count && !(instance.GetType().Equals(parmContentTypeTypeList[id]) || instance.GetType().IsSubclassOf(parmContentTypeTypeList[id])); id++) ;
                        if (id < parmContentTypeList.Count)
                        {
                            ab.Pop();
                            ab.Push(id + 1);
                            return parmContentTypeList[id](instance, arg0);
                        }
                        ab.Pop();
                        ab.Push(id);
                    }
                }
                return instance.parmContentTypeCore(arg0, @as);
            }
            [DebuggerHidden()]
            public static TALDETORBanqupCreateFileRequestMetaData parmMetaDataNext(TALDETORBanqupCreateFileRequest instance, TALDETORBanqupCreateFileRequestMetaData arg0, bool @as)
            {
                Stack<int> ab = instance.getSkipCocStack("parmMetaData");
                if (ab is not null && parmMetaDataList is not null && ab.Count != 0)
                {
                    int id = ab.Peek();
                    if (id < parmMetaDataList.Count)
                    {
                        for (; id < parmMetaDataTypeList.Count && !(instance.GetType().Equals(parmMetaDataTypeList[id]) || instance.GetType().IsSubclassOf(parmMetaDataTypeList[id])); id++) ;
                        if (id < parmMetaDataList.Count)
                        {
                            ab.Pop();
                            ab.Push(id + 1);
                            return parmMetaDataList[id](instance, arg0);
                        }
                        ab.Pop();
                        ab.Push(id);
                    }
                }
                return instance.parmMetaDataCore(arg0, @as);
            }
        }
        public delegate string ParmContentTypeDelegate(TALDETORBanqupCreateFileRequest p0, string p1);
        public delegate string ParmFileNameDelegate(TALDETORBanqupCreateFileRequest p0, string p1);
        public delegate string ParmFileTypeDelegate(TALDETORBanqupCreateFileRequest p0, string p1);
        public delegate TALDETORBanqupCreateFileRequestMetaData ParmMetaDataDelegate(TALDETORBanqupCreateFileRequest p0, TALDETORBanqupCreateFileRequestMetaData p1);

    }
}
