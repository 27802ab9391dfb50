using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;
using System.Collections.Generic;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(default(CompilerElementType))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [Dynamics.AX.Application.Attributes.DataContractAttribute()]
    public partial class TALDETORBanqupDocumentStatus : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORBanqupDocumentStatusId;

        public delegate TALDETORBanqupSpaceExtension ParmSpaceExtensionDelegate(TALDETORBanqupDocumentStatus p0, TALDETORBanqupSpaceExtension p1);
        public delegate string ParmDocumentDelegate(TALDETORBanqupDocumentStatus p0, string p1);

        public class TALDETORBanqupDocumentStatusCoCHelper
        {
            public static System.Collections.Generic.List<TALDETORBanqupDocumentStatus.ParmSpaceExtensionDelegate> parmSpaceExtensionList = new System.Collections.Generic.List<TALDETORBanqupDocumentStatus.ParmSpaceExtensionDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmSpaceExtensionTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<TALDETORBanqupDocumentStatus.ParmDocumentDelegate> parmDocumentList = new System.Collections.Generic.List<TALDETORBanqupDocumentStatus.ParmDocumentDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmDocumentTypeList = new System.Collections.Generic.List<System.Type>(4);

            [DebuggerHidden()]
            public static TALDETORBanqupSpaceExtension callNextParmSpaceExtension(TALDETORBanqupDocumentStatus instance, TALDETORBanqupSpaceExtension arg0, bool getOnly)
            {
                System.Collections.Generic.Stack<int> stack;
                if ((stack = instance.getNextCallStack("parmSpaceExtension")) != null && TALDETORBanqupDocumentStatus.TALDETORBanqupDocumentStatusCoCHelper.parmSpaceExtensionList != null && stack.Count != 0)
                {
                    int num;
                    if ((num = stack.Peek()) < TALDETORBanqupDocumentStatus.TALDETORBanqupDocumentStatusCoCHelper.parmSpaceExtensionList.Count)
                    {
                        while (num < TALDETORBanqupDocumentStatus.TALDETORBanqupDocumentStatusCoCHelper.parmSpaceExtensionTypeList.Count && instance.GetType() != TALDETORBanqupDocumentStatus.TALDETORBanqupDocumentStatusCoCHelper.parmSpaceExtensionTypeList[num] && !instance.GetType().IsSubclassOf(TALDETORBanqupDocumentStatus.TALDETORBanqupDocumentStatusCoCHelper.parmSpaceExtensionTypeList[num]))
                        {
                            num++;
                        }
                        if (num >= TALDETORBanqupDocumentStatus.TALDETORBanqupDocumentStatusCoCHelper.parmSpaceExtensionList.Count)
                        {
                            stack.Pop();
                            stack.Push(num);
                        }
                        else
                        {
                            TALDETORBanqupDocumentStatus.ParmSpaceExtensionDelegate next = TALDETORBanqupDocumentStatus.TALDETORBanqupDocumentStatusCoCHelper.parmSpaceExtensionList[num];
                            TALDETORBanqupDocumentStatus arg2 = instance;
                            TALDETORBanqupSpaceExtension arg3 = arg0;
                            stack.Pop();
                            stack.Push(num + 1);
                            return next.Invoke(arg2, arg3);
                        }
                    }
                }
                return instance.parmSpaceExtensionImplementation(arg0, getOnly);
            }

            [DebuggerHidden()]
            public static string callNextParmDocument(TALDETORBanqupDocumentStatus instance, string arg0, bool getOnly)
            {
                System.Collections.Generic.Stack<int> stack;
                if ((stack = instance.getNextCallStack("parmDocument")) != null && TALDETORBanqupDocumentStatus.TALDETORBanqupDocumentStatusCoCHelper.parmDocumentList != null && stack.Count != 0)
                {
                    int num;
                    if ((num = stack.Peek()) < TALDETORBanqupDocumentStatus.TALDETORBanqupDocumentStatusCoCHelper.parmDocumentList.Count)
                    {
                        while (num < TALDETORBanqupDocumentStatus.TALDETORBanqupDocumentStatusCoCHelper.parmDocumentTypeList.Count && instance.GetType() != TALDETORBanqupDocumentStatus.TALDETORBanqupDocumentStatusCoCHelper.parmDocumentTypeList[num] && !instance.GetType().IsSubclassOf(TALDETORBanqupDocumentStatus.TALDETORBanqupDocumentStatusCoCHelper.parmDocumentTypeList[num]))
                        {
                            num++;
                        }
                        if (num >= TALDETORBanqupDocumentStatus.TALDETORBanqupDocumentStatusCoCHelper.parmDocumentList.Count)
                        {
                            stack.Pop();
                            stack.Push(num);
                        }
                        else
                        {
                            TALDETORBanqupDocumentStatus.ParmDocumentDelegate next = TALDETORBanqupDocumentStatus.TALDETORBanqupDocumentStatusCoCHelper.parmDocumentList[num];
                            TALDETORBanqupDocumentStatus arg2 = instance;
                            string arg3 = arg0;
                            stack.Pop();
                            stack.Push(num + 1);
                            return next.Invoke(arg2, arg3);
                        }
                    }
                }
                return instance.parmDocumentImplementation(arg0, getOnly);
            }
        }

        private TALDETORBanqupSpaceExtension spaceExtension;
        private string document;
        public static XppPrePostDelegate parmSpaceExtensionPreHandler;
        public static XppPrePostDelegate parmSpaceExtensionPostHandler;
        public static XppPrePostDelegate parmDocumentPreHandler;
        public static XppPrePostDelegate parmDocumentPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> nextCallStacks;

        [System.Diagnostics.DebuggerHidden()]
        public TALDETORBanqupDocumentStatus()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORBanqupDocumentStatus()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORBanqupDocumentStatus");
                TALDETORBanqupDocumentStatus.__k_TALDETORBanqupDocumentStatusId = PredefinedFunctions.ClassName2Id("TALDETORBanqupDocumentStatus");
            }
            catch (System.Exception inner)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", inner);
            }
        }

        private void __InitFields()
        {
            document = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return TALDETORBanqupDocumentStatus.__k_TALDETORBanqupDocumentStatusId;
        }

        [OptionalParameterGeneratedMethod()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("spaceExtensions")]
        public virtual TALDETORBanqupSpaceExtension parmSpaceExtension([System.Runtime.InteropServices.Optional] [In()] TALDETORBanqupSpaceExtension _spaceExtension, [System.Runtime.InteropServices.Optional] [In()][DefaultParameterValue(true)] bool getOnly)
        {
            if (getOnly)
            {
                _spaceExtension = this.spaceExtension;
            }
            if (TALDETORBanqupDocumentStatus.TALDETORBanqupDocumentStatusCoCHelper.parmSpaceExtensionList.Count <= 0)
            {
                return this.parmSpaceExtensionImplementation(_spaceExtension, getOnly);
            }
            System.Collections.Generic.Stack<int> stack = default(System.Collections.Generic.Stack<int>);
            try
            {
                stack = this.getNextCallStack("parmSpaceExtension");
                stack.Push(0);
                return TALDETORBanqupDocumentStatus.TALDETORBanqupDocumentStatusCoCHelper.callNextParmSpaceExtension(this, _spaceExtension, getOnly);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeNextCallStack("parmSpaceExtension");
                }
            }
        }

        [OptionalParameterGeneratedMethod()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TALDETORBanqupSpaceExtension parmSpaceExtensionImplementation([In()] TALDETORBanqupSpaceExtension _spaceExtension, [In()][DefaultParameterValue(true)] bool getOnly)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool flag = false;
            TALDETORBanqupSpaceExtension result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupDocumentStatus.xpp", "Dynamics.AX.Application.TALDETORBanqupDocumentStatus::parmSpaceExtension", 12U);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupDocumentStatus.parmSpaceExtension", 1, "ixsalio");
                if (TALDETORBanqupDocumentStatus.parmSpaceExtensionPreHandler != null || TALDETORBanqupDocumentStatus.parmSpaceExtensionPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORBanqupDocumentStatus.parmSpaceExtensionPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_spaceExtension", _spaceExtension);
                        TALDETORBanqupDocumentStatus.parmSpaceExtensionPreHandler.Invoke(xppPrePostArgs);
                        _spaceExtension = (TALDETORBanqupSpaceExtension)xppPrePostArgs.getArg("_spaceExtension");
                    }
                }
                this.spaceExtension = _spaceExtension;
                result = this.spaceExtension;
                if (TALDETORBanqupDocumentStatus.parmSpaceExtensionPostHandler != null)
                {
                    xppPrePostArgs.setArg("_spaceExtension", _spaceExtension);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    TALDETORBanqupDocumentStatus.parmSpaceExtensionPostHandler.Invoke(xppPrePostArgs);
                    result = (TALDETORBanqupSpaceExtension)xppPrePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupDocumentStatus.xpp", "Dynamics.AX.Application.TALDETORBanqupDocumentStatus::parmSpaceExtension", 12U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupDocumentStatus.parmSpaceExtension", 1, "ixsalio");
                }
            }
            return result;
        }

        [OptionalParameterGeneratedMethod()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("document")]
        public virtual string parmDocument([System.Runtime.InteropServices.Optional] [In()] string _document, [System.Runtime.InteropServices.Optional] [In()][DefaultParameterValue(true)] bool getOnly)
        {
            if (getOnly)
            {
                _document = this.document;
            }
            if (TALDETORBanqupDocumentStatus.TALDETORBanqupDocumentStatusCoCHelper.parmDocumentList.Count <= 0)
            {
                return this.parmDocumentImplementation(_document, getOnly);
            }
            System.Collections.Generic.Stack<int> stack = default(System.Collections.Generic.Stack<int>);
            try
            {
                stack = this.getNextCallStack("parmDocument");
                stack.Push(0);
                return TALDETORBanqupDocumentStatus.TALDETORBanqupDocumentStatusCoCHelper.callNextParmDocument(this, _document, getOnly);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeNextCallStack("parmDocument");
                }
            }
        }

        [OptionalParameterGeneratedMethod()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string parmDocumentImplementation([In()] string _document, [In()][DefaultParameterValue(true)] bool getOnly)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool flag = false;
            string result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupDocumentStatus.xpp", "Dynamics.AX.Application.TALDETORBanqupDocumentStatus::parmDocument", 19U);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupDocumentStatus.parmDocument", 1, "ixsalio");
                if (TALDETORBanqupDocumentStatus.parmDocumentPreHandler != null || TALDETORBanqupDocumentStatus.parmDocumentPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORBanqupDocumentStatus.parmDocumentPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_document", _document);
                        TALDETORBanqupDocumentStatus.parmDocumentPreHandler.Invoke(xppPrePostArgs);
                        _document = CastHelper.ObjectToString(xppPrePostArgs.getArg("_document"));
                    }
                }
                this.document = _document;
                result = this.document;
                if (TALDETORBanqupDocumentStatus.parmDocumentPostHandler != null)
                {
                    xppPrePostArgs.setArg("_document", _document);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    TALDETORBanqupDocumentStatus.parmDocumentPostHandler.Invoke(xppPrePostArgs);
                    result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupDocumentStatus.xpp", "Dynamics.AX.Application.TALDETORBanqupDocumentStatus::parmDocument", 19U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupDocumentStatus.parmDocument", 1, "ixsalio");
                }
            }
            return result;
        }

        private System.Collections.Generic.Stack<int> getNextCallStack(string key)
        {
            if (this.nextCallStacks == null)
            {
                this.nextCallStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> result;
            if (this.nextCallStacks.TryGetValue(key, out result))
            {
                return result;
            }
            result = new System.Collections.Generic.Stack<int>();
            this.nextCallStacks.Add(key, result);
            return result;
        }

        private void removeNextCallStack(string key)
        {
            this.nextCallStacks.Remove(key);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORBanqupDocumentStatus), this);
            }
        }

        [OnDeserializing()]
        private void onDeserializing(StreamingContext _param1)
        {
            this.__InitFields();
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "spaceExtensions")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual TALDETORBanqupSpaceExtension __k_parmSpaceExtension
        {
            get
            {
                return this.parmSpaceExtension();
            }
            set
            {
                this.parmSpaceExtension(value, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "document")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmDocument
        {
            get
            {
                return this.parmDocument();
            }
            set
            {
                this.parmDocument(value, false);
            }
        }

    }
}
