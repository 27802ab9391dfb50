namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.AX.Xpp.DataAccess;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [System.Runtime.Serialization.DataContractAttribute]
    [Dynamics.AX.Application.Attributes.DataContractAttribute]
    public class TALDETORBanqupCreateDocumentRepresentationRequest : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]public static readonly int __k_TALDETORBanqupCreateDocumentRepresentationRequestId;public string documentType;public static XppPrePostDelegate parmDocumentTypePreHandler;public static XppPrePostDelegate parmDocumentTypePostHandler;[DebuggerBrowsable(DebuggerBrowsableState.Never)]private Dictionary<string,Stack<int>> methodContexts;[DebuggerHidden]public TALDETORBanqupCreateDocumentRepresentationRequest()
        {
            __InitFields();
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]static TALDETORBanqupCreateDocumentRepresentationRequest()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORBanqupCreateDocumentRepresentationRequest");__k_TALDETORBanqupCreateDocumentRepresentationRequestId = PredefinedFunctions.ClassName2Id("TALDETORBanqupCreateDocumentRepresentationRequest");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }
        private void __InitFields()
        {
            documentType = PredefinedFunctions.GetNullString();
        }
        public override int handle()
        {
            return __k_TALDETORBanqupCreateDocumentRepresentationRequestId;
        }
        [EditorBrowsable(EditorBrowsableState.Never)][DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("documentType")]

        [OptionalParameterGeneratedMethodAttribute]
        public virtual string parmDocumentType([In][Optional][DefaultParameterValue(null)]string _documentType,[In]bool useDefault = true)
        {
            if (useDefault)
            {
                _documentType = documentType;
            }
            if (TALDETORBanqupCreateDocumentRepresentationRequestCoCHelper.parmDocumentTypeList.Count > 0)
            {
                Stack<int> context = default(Stack<int>);
                try
                {
                    context = getMethodContext("parmDocumentType");context.Push(0);return TALDETORBanqupCreateDocumentRepresentationRequestCoCHelper.nextParmDocumentType(this, _documentType, useDefault);
                }
                finally
                {
                    context.Pop();
                    if (context.Count <= 0)
                    {
                        removeMethodContext("parmDocumentType");
                    }
                }
            }
            return parmDocumentTypeBody(_documentType, useDefault);
        }
        [EditorBrowsable(EditorBrowsableState.Never)][OptionalParameterGeneratedMethodAttribute]
        public string parmDocumentTypeBody([In]string _documentType,[In]bool useDefault = true)
        {
            XppPrePostArgs args=default(XppPrePostArgs);bool publisherScopeEntered=false;string result;try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateDocumentRepresentationRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateDocumentRepresentationRequest::parmDocumentType", 11);publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupCreateDocumentRepresentationRequest.parmDocumentType", 1, "ixsalio");
                if (parmDocumentTypePreHandler != null
                    || parmDocumentTypePostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (parmDocumentTypePreHandler != null)
                    {
                        args.addArg("_documentType", _documentType);
                        parmDocumentTypePreHandler.Invoke(args);
                        _documentType = CastHelper.ObjectToString(args.getArg("_documentType"));
                    }
                }
                documentType = _documentType;result = documentType;
                if (parmDocumentTypePostHandler != null)
                {
                    args.setArg("_documentType", _documentType);args.setCalledWhen(XppEventHandlerCalledWhen.Post);args.setReturnValue(result);
                    parmDocumentTypePostHandler.Invoke(args);result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateDocumentRepresentationRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateDocumentRepresentationRequest::parmDocumentType", 11);
                if (publisherScopeEntered == true)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupCreateDocumentRepresentationRequest.parmDocumentType", 1, "ixsalio");
                }
            }return result;
        }
        private Stack<int> getMethodContext(string methodName)
        {
            if (methodContexts == null)
            {
                methodContexts = new Dictionary<string,Stack<int>>();
            }
            Stack<int> result;if (methodContexts.TryGetValue(methodName, out result))
            {
                return result;
            }
            result = new Stack<int>();methodContexts.Add(methodName, result);return result;
        }
        private void removeMethodContext(string methodName)
        {
            methodContexts.Remove(methodName);
        }
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]internal object __Extensions { get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORBanqupCreateDocumentRepresentationRequest), this); } } [OnDeserializing] private void onDeserializing(StreamingContext _) { __InitFields(); }[System.Runtime.Serialization.DataMemberAttribute(Name = "documentType")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmDocumentType { get => parmDocumentType(); set => parmDocumentType(value, false);}public class TALDETORBanqupCreateDocumentRepresentationRequestCoCHelper
        {
            public static List<ParmDocumentTypeDelegate> parmDocumentTypeList = new List<ParmDocumentTypeDelegate>(4);
            public static List<Type> parmDocumentTypeTypeList = new List<Type>(4);
            [DebuggerHidden]
            public static string nextParmDocumentType(TALDETORBanqupCreateDocumentRepresentationRequest instance, string arg0, bool useDefault)
            {
                Stack<int> localMethodCache = instance.getMethodContext("parmDocumentType");Stack<int> localMethodCache2 = localMethodCache;
                if (localMethodCache != null && parmDocumentTypeList != null && localMethodCache2.Count != 0)
                {
                    int num;
                    if ((num = localMethodCache2.Peek()) < parmDocumentTypeList.Count)
                    {
                        while (num < parmDocumentTypeTypeList.Count
                            && !(instance.GetType().Equals(parmDocumentTypeTypeList[num])
                                || instance.GetType().IsSubclassOf(parmDocumentTypeTypeList[num])))
                        {
                            num++;
                        }
                        if (num < parmDocumentTypeList.Count)
                        {
                            ParmDocumentTypeDelegate next = parmDocumentTypeList[num];
                            TALDETORBanqupCreateDocumentRepresentationRequest arg00 = instance;
                            string arg = arg0;
                            Stack<int> stack = localMethodCache2;
                            stack.Pop();
                            stack.Push(num + 1);
                            return next(arg00, arg);
                        }
                        localMethodCache2.Pop();
                        localMethodCache2.Push(num);
                    }
                }return instance.parmDocumentTypeBody(arg0, useDefault);
            }
        }public delegate string ParmDocumentTypeDelegate(TALDETORBanqupCreateDocumentRepresentationRequest p0, string p1);
    }
}
