using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    [DataContract]
    [Dynamics.AX.Application.Attributes.DataContractAttribute]
    public partial class TALDETORSmartlinkDocumentStatus : XppObjectBase
    {
        public delegate string ParmDocumentStatusHandler(TALDETORSmartlinkDocumentStatus p0, string p1);
        public delegate List ParmListValueHandler(TALDETORSmartlinkDocumentStatus p0, List p1);
        public delegate string ParmTransMissionIdHandler(TALDETORSmartlinkDocumentStatus p0, string p1);

        public class TALDETORSmartlinkDocumentStatusCoCHelper
        {
            public static List<TALDETORSmartlinkDocumentStatus.ParmDocumentStatusHandler> parmDocumentStatusList = new List<ParmDocumentStatusHandler>(4);
            public static List<Type> parmDocumentStatusTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static string callNextParmDocumentStatus(TALDETORSmartlinkDocumentStatus instance, string arg0, bool useDefault)
            {
                Stack<int> stack = instance.getChainStack("parmDocumentStatus");
                List<TALDETORSmartlinkDocumentStatus.ParmDocumentStatusHandler> parm = TALDETORSmartlinkDocumentStatus.TALDETORSmartlinkDocumentStatusCoCHelper.parmDocumentStatusList;
                Type ParamType = instance.GetType();
                int i;
                if (stack != null && parm != null && stack.Count != 0 && (i = stack.Peek()) < parm.Count)
                {
                    for (; i < TALDETORSmartlinkDocumentStatus.TALDETORSmartlinkDocumentStatusCoCHelper.parmDocumentStatusTypeList.Count; i++)
                    {
                        if ((ParamType.Equals(TALDETORSmartlinkDocumentStatus.TALDETORSmartlinkDocumentStatusCoCHelper.parmDocumentStatusTypeList[i])) || (ParamType.IsSubclassOf(TALDETORSmartlinkDocumentStatus.TALDETORSmartlinkDocumentStatusCoCHelper.parmDocumentStatusTypeList[i]))) {
                            break;
                        }
                    }
                    stack.Pop();
                    if (i < parm.Count)
                    {
                        stack.Push(i + 1);
                        return parm[i](instance, arg0);
                    }
                    stack.Push(i);
                }
                return instance.parmDocumentStatusCore(arg0, useDefault);
            }

            public static List<TALDETORSmartlinkDocumentStatus.ParmTransMissionIdHandler> parmTransMissionIdList = new List<ParmTransMissionIdHandler>(4);
            public static List<Type> parmTransMissionIdTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static string callNextParmTransMissionId(TALDETORSmartlinkDocumentStatus instance, string arg0, bool useDefault)
            {
                Stack<int> stack = instance.getChainStack("parmTransMissionId");
                List<TALDETORSmartlinkDocumentStatus.ParmTransMissionIdHandler> parm = TALDETORSmartlinkDocumentStatus.TALDETORSmartlinkDocumentStatusCoCHelper.parmTransMissionIdList;
                Type ParamType = instance.GetType();
                int i;
                if (stack != null && parm != null && stack.Count != 0 && (i = stack.Peek()) < parm.Count)
                {
                    for (; i < TALDETORSmartlinkDocumentStatus.TALDETORSmartlinkDocumentStatusCoCHelper.parmTransMissionIdTypeList.Count; i++)
                    {
                        if ((ParamType.Equals(TALDETORSmartlinkDocumentStatus.TALDETORSmartlinkDocumentStatusCoCHelper.parmTransMissionIdTypeList[i])) || (ParamType.IsSubclassOf(TALDETORSmartlinkDocumentStatus.TALDETORSmartlinkDocumentStatusCoCHelper.parmTransMissionIdTypeList[i]))) {
                            break;
                        }
                    }
                    stack.Pop();
                    if (i < parm.Count)
                    {
                        stack.Push(i + 1);
                        return parm[i](instance, arg0);
                    }
                    stack.Push(i);
                }
                return instance.parmTransMissionIdCore(arg0, useDefault);
            }

            public static List<TALDETORSmartlinkDocumentStatus.ParmListValueHandler> parmListValueList = new List<ParmListValueHandler>(4);
            public static List<Type> parmListValueTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static List callNextParmListValue(TALDETORSmartlinkDocumentStatus instance, List arg0, bool useDefault)
            {
                Stack<int> stack = instance.getChainStack("parmListValue");
                List<TALDETORSmartlinkDocumentStatus.ParmListValueHandler> parm = TALDETORSmartlinkDocumentStatus.TALDETORSmartlinkDocumentStatusCoCHelper.parmListValueList;
                Type ParamType = instance.GetType();
                int i;
                if (stack != null && parm != null && stack.Count != 0 && (i = stack.Peek()) < parm.Count)
                {
                    for (; i < TALDETORSmartlinkDocumentStatus.TALDETORSmartlinkDocumentStatusCoCHelper.parmListValueTypeList.Count; i++)
                    {
                        if ((ParamType.Equals(TALDETORSmartlinkDocumentStatus.TALDETORSmartlinkDocumentStatusCoCHelper.parmListValueTypeList[i])) || (ParamType.IsSubclassOf(TALDETORSmartlinkDocumentStatus.TALDETORSmartlinkDocumentStatusCoCHelper.parmListValueTypeList[i]))) {
                            break;
                        }
                    }
                    stack.Pop();
                    if (i < parm.Count)
                    {
                        stack.Push(i + 1);
                        return parm[i](instance, arg0);
                    }
                    stack.Push(i);
                }
                return instance.parmListValueCore(arg0, useDefault);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSmartlinkDocumentStatusId;

        public string documentstatus;
        public string transmissionid;
        public List errors;

        public static XppPrePostDelegate parmDocumentStatusPre;

        public static XppPrePostDelegate parmDocumentStatusPost;

        public static XppPrePostDelegate parmTransMissionIdPre;

        public static XppPrePostDelegate parmTransMissionIdPost;

        public static XppPrePostDelegate parmListValuePre;

        public static XppPrePostDelegate parmListValuePost;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainStacks;

        [DebuggerHidden]
        public TALDETORSmartlinkDocumentStatus()
        {
            this.__InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORSmartlinkDocumentStatus()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORSmartlinkDocumentStatus");
                __k_TALDETORSmartlinkDocumentStatusId = PredefinedFunctions.ClassName2Id("TALDETORSmartlinkDocumentStatus");
            }
            catch (Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
            this.documentstatus = PredefinedFunctions.GetNullString();
            this.transmissionid = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return TALDETORSmartlinkDocumentStatus.__k_TALDETORSmartlinkDocumentStatusId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("DocumentStatus")]
        public virtual String parmDocumentStatus([System.Runtime.InteropServices.Optional] string _documentstatus, bool useDefault = true)
        {
            if (useDefault)
            {
                _documentstatus = documentstatus;
            }

            if (TALDETORSmartlinkDocumentStatus.TALDETORSmartlinkDocumentStatusCoCHelper.parmDocumentStatusList.Count > 0)
            {

                Stack<int> stack = getChainStack("parmDocumentStatus");
                try
                {
                    stack.Push(0);
                    return TALDETORSmartlinkDocumentStatus.TALDETORSmartlinkDocumentStatusCoCHelper.callNextParmDocumentStatus(this, _documentstatus, useDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        releaseChainStack("parmDocumentStatus");
                    }
                }
            }
            return parmDocumentStatusCore(_documentstatus, useDefault);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string parmDocumentStatusCore(string _documentstatus, bool useDefault = true)
        {
            bool flag = false;
            XppPrePostArgs xppPrePostArgs = null;
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkDocumentStatus.xpp", "Dynamics.AX.Application.TALDETORSmartlinkDocumentStatus::parmDocumentStatus", 13u);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkDocumentStatus.parmDocumentStatus", 1, "ixsalio");
                if (TALDETORSmartlinkDocumentStatus.parmDocumentStatusPre != null || TALDETORSmartlinkDocumentStatus.parmDocumentStatusPost != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORSmartlinkDocumentStatus.parmDocumentStatusPre != null)
                    {
                        xppPrePostArgs.addArg("_documentstatus", _documentstatus);
                        TALDETORSmartlinkDocumentStatus.parmDocumentStatusPre(xppPrePostArgs);
                        _documentstatus = CastHelper.ObjectToString(xppPrePostArgs.getArg("_documentstatus"));
                    }
                }

                this.documentstatus = _documentstatus;
                string text = this.documentstatus;

                if (TALDETORSmartlinkDocumentStatus.parmDocumentStatusPost != null)
                {
                    xppPrePostArgs.setArg("_documentstatus", _documentstatus);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(text);
                    TALDETORSmartlinkDocumentStatus.parmDocumentStatusPost(xppPrePostArgs);
                    text = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
                result = text;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkDocumentStatus.xpp", "Dynamics.AX.Application.TALDETORSmartlinkDocumentStatus::parmDocumentStatus", 13u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkDocumentStatus.parmDocumentStatus", 1, "ixsalio");
                }
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("TransmissionId")]
        public virtual String parmTransMissionId([System.Runtime.InteropServices.Optional] string _transMissionId, bool useDefault = true)
        {
            if (useDefault)
            {
                _transMissionId = transmissionid;
            }
            if (TALDETORSmartlinkDocumentStatus.TALDETORSmartlinkDocumentStatusCoCHelper.parmTransMissionIdList.Count > 0)
            {

                Stack<int> stack = getChainStack("parmTransMissionId");
                try
                {
                    stack.Push(0);
                    return TALDETORSmartlinkDocumentStatus.TALDETORSmartlinkDocumentStatusCoCHelper.callNextParmTransMissionId(this, _transMissionId, useDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        releaseChainStack("parmTransMissionId");
                    }
                }
            }
            return parmTransMissionIdCore(_transMissionId, useDefault);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string parmTransMissionIdCore(string _transMissionId, bool useDefault = true)
        {
            bool flag = false;
            XppPrePostArgs xppPrePostArgs = null;
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkDocumentStatus.xpp", "Dynamics.AX.Application.TALDETORSmartlinkDocumentStatus::parmTransMissionId", 20u);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkDocumentStatus.parmTransMissionId", 1, "ixsalio");
                if (TALDETORSmartlinkDocumentStatus.parmTransMissionIdPre != null || TALDETORSmartlinkDocumentStatus.parmTransMissionIdPost != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORSmartlinkDocumentStatus.parmTransMissionIdPre != null)
                    {
                        xppPrePostArgs.addArg("_transMissionId", _transMissionId);
                        TALDETORSmartlinkDocumentStatus.parmTransMissionIdPre(xppPrePostArgs);
                        _transMissionId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_transMissionId"));
                    }
                }
                this.transmissionid = _transMissionId;
                string text = this.transmissionid;
                if (TALDETORSmartlinkDocumentStatus.parmTransMissionIdPost != null)
                {
                    xppPrePostArgs.setArg("_transMissionId", _transMissionId);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(text);
                    TALDETORSmartlinkDocumentStatus.parmTransMissionIdPost(xppPrePostArgs);
                    text = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
                result = text;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkDocumentStatus.xpp", "Dynamics.AX.Application.TALDETORSmartlinkDocumentStatus::parmTransMissionId", 20u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkDocumentStatus.parmTransMissionId", 1, "ixsalio");
                }
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("Errors")]
        [Dynamics.AX.Application.Attributes.AifCollectionTypeAttribute("_errors", Types.String)]
        [Dynamics.AX.Application.Attributes.AifCollectionTypeAttribute("return", Types.String)]
        public virtual List parmListValue([System.Runtime.InteropServices.Optional] List _errors, bool useDefault = true)
        {
            if (useDefault)
            {
                _errors = errors;
            }

            if (TALDETORSmartlinkDocumentStatus.TALDETORSmartlinkDocumentStatusCoCHelper.parmListValueList.Count > 0)
            {

                Stack<int> stack = getChainStack("parmListValue");
                try
                {
                    stack.Push(0);
                    return TALDETORSmartlinkDocumentStatus.TALDETORSmartlinkDocumentStatusCoCHelper.callNextParmListValue(this, _errors, useDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        releaseChainStack("parmListValue");
                    }
                }
            }
            return parmListValueCore(_errors, useDefault);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public List parmListValueCore(List _errors, bool useDefault = true)
        {
            bool flag = false;
            XppPrePostArgs xppPrePostArgs = null;
            List result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkDocumentStatus.xpp", "Dynamics.AX.Application.TALDETORSmartlinkDocumentStatus::parmListValue", 29u);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkDocumentStatus.parmListValue", 1, "ixsalio");
                if (TALDETORSmartlinkDocumentStatus.parmListValuePre != null || TALDETORSmartlinkDocumentStatus.parmListValuePost != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORSmartlinkDocumentStatus.parmListValuePre != null)
                    {
                        xppPrePostArgs.addArg("_errors", _errors);
                        TALDETORSmartlinkDocumentStatus.parmListValuePre(xppPrePostArgs);
                        _errors = (List)xppPrePostArgs.getArg("_errors");
                    }
                }
                this.errors = _errors;
                List list = this.errors;
                if (TALDETORSmartlinkDocumentStatus.parmListValuePost != null)
                {
                    xppPrePostArgs.setArg("_errors", _errors);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(list);
                    TALDETORSmartlinkDocumentStatus.parmListValuePost(xppPrePostArgs);
                    list = (List)xppPrePostArgs.getReturnValue();
                }
                result = list;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkDocumentStatus.xpp", "Dynamics.AX.Application.TALDETORSmartlinkDocumentStatus::parmListValue", 29u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkDocumentStatus.parmListValue", 1, "ixsalio");
                }
            }
            return result;
        }

        private Stack<int> getChainStack(string methodName)
        {
            if (chainStacks == null)
            {
                chainStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (chainStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            chainStacks.Add(methodName, stack);
            return stack;
        }

        private void releaseChainStack(string methodName)
        {
            chainStacks.Remove(methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSmartlinkDocumentStatus), this);
            }
        }

        [OnDeserializing]
        private void onDeserializing(StreamingContext context)
        {
            this.__InitFields();
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DataMember(Name = "DocumentStatus")]
        public virtual string __k_parmDocumentStatus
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

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DataMember(Name = "TransmissionId")]
        public virtual string __k_parmTransMissionId
        {
            get
            {
                return this.parmTransMissionId();
            }
            set
            {
                this.parmTransMissionId(value, false);
            }
        }

        [DataMember(Name = "Errors")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual List<string> __k_parmListValue
        {
            get
            {
                return List.XppCollectionToDotNetCollection<string>(this.parmListValue());
            }
            set
            {
                this.parmListValue(List.DotNetCollectionToXppCollection<string>(value, Types.String));
            }
        }
    }
}
