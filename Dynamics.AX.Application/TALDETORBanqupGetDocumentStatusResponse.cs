using System.Collections;
using System.Collections.Generic;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Schema;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application;
using Dynamics.AX.Application.Attributes;
using ___System = global::System;
using ___System_Collections = global::System.Collections;
using ___System_Collections_Generic = global::System.Collections.Generic;
using ___System_Diagnostics = global::System.Diagnostics;
using ___System_Runtime_InteropServices = global::System.Runtime.InteropServices;
using ___System_Runtime_Serialization = global::System.Runtime.Serialization;
using ___System_Xml = global::System.Xml;
using ___System_Xml_Schema = global::System.Xml.Schema;
using ___Microsoft_Dynamics_Ax_Xpp = global::Microsoft.Dynamics.Ax.Xpp;
using ___Dynamics_AX_Application = global::Dynamics.AX.Application;
using ___Dynamics_AX_Application_Attributes = global::Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerType(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.ClassDeclaration)]
    [System.Runtime.Serialization.DataContractAttribute, Dynamics.AX.Application.Attributes.DataContractAttribute]
    public partial class TALDETORBanqupGetDocumentStatusResponse : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        private string documentId;
        private global::Dynamics.AX.Application.TALDETORBanqupDocumentStatus documentStatus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORBanqupGetDocumentStatusResponseId;
        [System.Diagnostics.DebuggerHidden]
        public TALDETORBanqupGetDocumentStatusResponse() : base()
        {
            __InitFields();
        }
        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORBanqupGetDocumentStatusResponse()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETORBanqupGetDocumentStatusResponse");
                TALDETORBanqupGetDocumentStatusResponse.__k_TALDETORBanqupGetDocumentStatusResponseId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TALDETORBanqupGetDocumentStatusResponse");
            }
            catch (System.Exception __ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __ex);
            }
        }
        private void __InitFields()
        {
            this.documentId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
        }
        public override int handle()
        {
            return TALDETORBanqupGetDocumentStatusResponse.__k_TALDETORBanqupGetDocumentStatusResponseId;
        }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "id")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmDocumentId
        {
            get
            {
                return this.parmDocumentId();
            }
            set
            {
                this.parmDocumentId(value, false);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("id")]
        public virtual string parmDocumentId([System.Runtime.InteropServices.Optional] [In] string _documentId, [System.Runtime.InteropServices.Optional] [In, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _documentId = this.documentId;
            }
            if (TALDETORBanqupGetDocumentStatusResponse.TALDETORBanqupGetDocumentStatusResponseCoCHelper.parmDocumentIdList.Count > 0)
            {
                ___System_Collections_Generic.Stack<int> recursionStack = default(___System_Collections_Generic.Stack<int>);
                try
                {
                    recursionStack = this.getRecursionStack("parmDocumentId");
                    recursionStack.Push(0);
                    return TALDETORBanqupGetDocumentStatusResponse.TALDETORBanqupGetDocumentStatusResponseCoCHelper.nextParmDocumentId(this, _documentId, useDefault);
                }
                finally
                {
                    recursionStack.Pop();
                    if (recursionStack.Count <= 0)
                    {
                        this.removeRecursionStack("parmDocumentId");
                    }
                }
            }
            return this.parmDocumentIdCore(_documentId, useDefault);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public string parmDocumentIdCore([In] string _documentId, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
            bool __xppPublisherScopeEntered = false;
            string retString;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupGetDocumentStatusResponse.xpp", "Dynamics.AX.Application.TALDETORBanqupGetDocumentStatusResponse::parmDocumentId", 13u);
                __xppPublisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupGetDocumentStatusResponse.parmDocumentId", 1, "ixsalio");
                if (TALDETORBanqupGetDocumentStatusResponse.parmDocumentIdPreHandler != null || TALDETORBanqupGetDocumentStatusResponse.parmDocumentIdPostHandler != null)
                {
                    __xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORBanqupGetDocumentStatusResponse.parmDocumentIdPreHandler != null)
                    {
                        __xppPrePostArgs.addArg("_documentId", _documentId);
                        TALDETORBanqupGetDocumentStatusResponse.parmDocumentIdPreHandler(__xppPrePostArgs);
                        _documentId = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_documentId"));
                    }
                }
                documentId = _documentId;
                retString = documentId;
                if (TALDETORBanqupGetDocumentStatusResponse.parmDocumentIdPostHandler != null)
                {
                    __xppPrePostArgs.setArg("_documentId", _documentId);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(retString);
                    TALDETORBanqupGetDocumentStatusResponse.parmDocumentIdPostHandler(__xppPrePostArgs);
                    retString = CastHelper.ObjectToString(__xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupGetDocumentStatusResponse.xpp", "Dynamics.AX.Application.TALDETORBanqupGetDocumentStatusResponse::parmDocumentId", 13u);
                if (__xppPublisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupGetDocumentStatusResponse.parmDocumentId", 1, "ixsalio");
                }
            }
            return retString;
        }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "status")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual TALDETORBanqupDocumentStatus __k_parmDocumentStatus
        {
            get
            {
                return this.parmDocumentStatus();
            }
            set
            {
                this.parmDocumentStatus(value, false);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("status")]
        public virtual TALDETORBanqupDocumentStatus parmDocumentStatus([System.Runtime.InteropServices.Optional] [In] TALDETORBanqupDocumentStatus _documentStatus, [System.Runtime.InteropServices.Optional] [In, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _documentStatus = this.documentStatus;
            }
            if (TALDETORBanqupGetDocumentStatusResponse.TALDETORBanqupGetDocumentStatusResponseCoCHelper.parmDocumentStatusList.Count > 0)
            {
                ___System_Collections_Generic.Stack<int> recursionStack = default(___System_Collections_Generic.Stack<int>);
                try
                {
                    recursionStack = this.getRecursionStack("parmDocumentStatus");
                    recursionStack.Push(0);
                    return TALDETORBanqupGetDocumentStatusResponse.TALDETORBanqupGetDocumentStatusResponseCoCHelper.nextParmDocumentStatus(this, _documentStatus, useDefault);
                }
                finally
                {
                    recursionStack.Pop();
                    if (recursionStack.Count <= 0)
                    {
                        this.removeRecursionStack("parmDocumentStatus");
                    }
                }
            }
            return this.parmDocumentStatusCore(_documentStatus, useDefault);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public TALDETORBanqupDocumentStatus parmDocumentStatusCore([In] TALDETORBanqupDocumentStatus _documentStatus, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
            bool __xppPublisherScopeEntered = false;
            TALDETORBanqupDocumentStatus retString;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupGetDocumentStatusResponse.xpp", "Dynamics.AX.Application.TALDETORBanqupGetDocumentStatusResponse::parmDocumentStatus", 20u);
                __xppPublisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupGetDocumentStatusResponse.parmDocumentStatus", 1, "ixsalio");
                if (TALDETORBanqupGetDocumentStatusResponse.parmDocumentStatusPreHandler != null || TALDETORBanqupGetDocumentStatusResponse.parmDocumentStatusPostHandler != null)
                {
                    __xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORBanqupGetDocumentStatusResponse.parmDocumentStatusPreHandler != null)
                    {
                        __xppPrePostArgs.addArg("_documentStatus", _documentStatus);
                        TALDETORBanqupGetDocumentStatusResponse.parmDocumentStatusPreHandler(__xppPrePostArgs);
                        _documentStatus = (TALDETORBanqupDocumentStatus)__xppPrePostArgs.getArg("_documentStatus");
                    }
                }
                documentStatus = _documentStatus;
                retString = documentStatus;
                if (TALDETORBanqupGetDocumentStatusResponse.parmDocumentStatusPostHandler != null)
                {
                    __xppPrePostArgs.setArg("_documentStatus", _documentStatus);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(retString);
                    TALDETORBanqupGetDocumentStatusResponse.parmDocumentStatusPostHandler(__xppPrePostArgs);
                    retString = (TALDETORBanqupDocumentStatus)__xppPrePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupGetDocumentStatusResponse.xpp", "Dynamics.AX.Application.TALDETORBanqupGetDocumentStatusResponse::parmDocumentStatus", 20u);
                if (__xppPublisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupGetDocumentStatusResponse.parmDocumentStatus", 1, "ixsalio");
                }
            }
            return retString;
        }
        private ___System_Collections_Generic.Stack<int> getRecursionStack(string __xt_method_name)
        {
            if (recursionStacks == null)
            {
                recursionStacks = new ___System_Collections_Generic.Dictionary<string, ___System_Collections_Generic.Stack<int>>();
            }
            ___System_Collections_Generic.Stack<int> recursionStack;
            if (recursionStacks.TryGetValue(__xt_method_name, out recursionStack))
            {
                return recursionStack;
            }
            recursionStack = new ___System_Collections_Generic.Stack<int>();
            recursionStacks.Add(__xt_method_name, recursionStack);
            return recursionStack;
        }
        private void removeRecursionStack(string __xt_method_name)
        {
            recursionStacks.Remove(__xt_method_name);
        }
        public delegate string ParmDocumentIdWrapper(TALDETORBanqupGetDocumentStatusResponse p0, string p1);
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmDocumentIdPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmDocumentIdPostHandler;
        public delegate global::Dynamics.AX.Application.TALDETORBanqupDocumentStatus ParmDocumentStatusWrapper(TALDETORBanqupGetDocumentStatusResponse p0, global::Dynamics.AX.Application.TALDETORBanqupDocumentStatus p1);
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmDocumentStatusPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmDocumentStatusPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ___System_Collections_Generic.Dictionary<string, ___System_Collections_Generic.Stack<int>> recursionStacks;
        public class TALDETORBanqupGetDocumentStatusResponseCoCHelper
        {
            public static System.Collections.Generic.List<TALDETORBanqupGetDocumentStatusResponse.ParmDocumentIdWrapper> parmDocumentIdList = new System.Collections.Generic.List<TALDETORBanqupGetDocumentStatusResponse.ParmDocumentIdWrapper>(4);
            public static System.Collections.Generic.List<___System.Type> parmDocumentIdTypeList = new System.Collections.Generic.List<___System.Type>(4);
            public static System.Collections.Generic.List<TALDETORBanqupGetDocumentStatusResponse.ParmDocumentStatusWrapper> parmDocumentStatusList = new System.Collections.Generic.List<TALDETORBanqupGetDocumentStatusResponse.ParmDocumentStatusWrapper>(4);
            public static System.Collections.Generic.List<___System.Type> parmDocumentStatusTypeList = new System.Collections.Generic.List<___System.Type>(4);
            [System.Diagnostics.DebuggerHidden]
            public static string nextParmDocumentId(TALDETORBanqupGetDocumentStatusResponse instance, string arg0, bool useDefault)
            {
                /// Retrieve recursion stack
                ___System_Collections_Generic.Stack<int> recursionStack = instance.getRecursionStack("parmDocumentId");
                if (recursionStack != null)
                {
                    System.Collections.Generic.List<TALDETORBanqupGetDocumentStatusResponse.ParmDocumentIdWrapper> list = TALDETORBanqupGetDocumentStatusResponse.TALDETORBanqupGetDocumentStatusResponseCoCHelper.parmDocumentIdList;
                    /// If avaliable go through wrapping list
                    if (list != null && recursionStack.Count != 0)
                    {
                        /// Retrieve current wrapping index
                        int index = recursionStack.Peek();
                        /// Check out of range
                        if (index < list.Count)
                        {
                            /// Find next exact type matching 
                            while (index < parmDocumentIdTypeList.Count && !instance.GetType().Equals(parmDocumentIdTypeList[index]) && !instance.GetType().IsSubclassOf(parmDocumentIdTypeList[index]))
                            {
                                index++;
                            }
                            if (index < list.Count)
                            {
                                /// Replace current index and continue, if no avaliable extensions found base method is called
                                global::Dynamics.AX.Application.TALDETORBanqupGetDocumentStatusResponse.ParmDocumentIdWrapper global__Dynamics_AX_Application_TALDETORBanqupGetDocumentStatusResponse_d = list[index];
                                global::Dynamics.AX.Application.TALDETORBanqupGetDocumentStatusResponse global__Dynamics_AX_Application_TALDETORBanqupGetDocumentStatusResponse_instance = instance;
                                string global__System_String = arg0;
                                /// Move recursion recursionStack index
                                recursionStack.Pop();
                                recursionStack.Push(index + 1);
                                return global__Dynamics_AX_Application_TALDETORBanqupGetDocumentStatusResponse_d(global__Dynamics_AX_Application_TALDETORBanqupGetDocumentStatusResponse_instance, global__System_String);
                            }
                            recursionStack.Pop();
                            recursionStack.Push(index);
                        }
                    }
                }
                return instance.parmDocumentIdCore(arg0, useDefault);
            }
            [System.Diagnostics.DebuggerHidden]
            public static TALDETORBanqupDocumentStatus nextParmDocumentStatus(TALDETORBanqupGetDocumentStatusResponse instance, TALDETORBanqupDocumentStatus arg0, bool useDefault)
            {
                /// Retrieve recursion stack
                ___System_Collections_Generic.Stack<int> recursionStack = instance.getRecursionStack("parmDocumentStatus");
                if (recursionStack != null)
                {
                    System.Collections.Generic.List<TALDETORBanqupGetDocumentStatusResponse.ParmDocumentStatusWrapper> list = TALDETORBanqupGetDocumentStatusResponse.TALDETORBanqupGetDocumentStatusResponseCoCHelper.parmDocumentStatusList;
                    /// If avaliable go through wrapping list
                    if (list != null && recursionStack.Count != 0)
                    {
                        /// Retrieve current wrapping index
                        int index = recursionStack.Peek();
                        /// Check out of range
                        if (index < list.Count)
                        {
                            /// Find next exact type matching 
                            while (index < parmDocumentStatusTypeList.Count && !instance.GetType().Equals(parmDocumentStatusTypeList[index]) && !instance.GetType().IsSubclassOf(parmDocumentStatusTypeList[index]))
                            {
                                index++;
                            }
                            if (index < list.Count)
                            {
                                /// Replace current index and continue, if no avaliable extensions found base method is called
                                global::Dynamics.AX.Application.TALDETORBanqupGetDocumentStatusResponse.ParmDocumentStatusWrapper global__Dynamics_AX_Application_TALDETORBanqupGetDocumentStatusResponse_e = list[index];
                                global::Dynamics.AX.Application.TALDETORBanqupGetDocumentStatusResponse global__Dynamics_AX_Application_TALDETORBanqupGetDocumentStatusResponse_instance = instance;
                                global::Dynamics.AX.Application.TALDETORBanqupDocumentStatus global__Dynamics_AX_Application_TALDETORBanqupDocumentStatus = arg0;
                                /// Move recursion recursionStack index
                                recursionStack.Pop();
                                recursionStack.Push(index + 1);
                                return global__Dynamics_AX_Application_TALDETORBanqupGetDocumentStatusResponse_e(global__Dynamics_AX_Application_TALDETORBanqupGetDocumentStatusResponse_instance, global__Dynamics_AX_Application_TALDETORBanqupDocumentStatus);
                            }
                            recursionStack.Pop();
                            recursionStack.Push(index);
                        }
                    }
                }
                return instance.parmDocumentStatusCore(arg0, useDefault);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORBanqupGetDocumentStatusResponse), this);
            }
        }
        [System.Runtime.Serialization.OnDeserializing]
        private void __InitFieldsOnDeserializing(___System_Runtime_Serialization.StreamingContext context)
        {
            __InitFields();
        }
    }
}
