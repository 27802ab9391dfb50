namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using System.Security.Permissions;

    [
        Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(0), 
        System.Runtime.Serialization.DataContractAttribute
    ]
    [Dynamics.AX.Application.Attributes.DataContractAttribute]
    public class TALDETORSmartlinkCreateDocumentResult : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [
            System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)
        ]
        public static readonly int __k_TALDETORSmartlinkCreateDocumentResultId;

        public string documentId;
        public string documentStatus;
        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime createdDateTime;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmDocumentIdPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmDocumentIdPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmDocumentStatusPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmDocumentStatusPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmCreatedDateTimePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmCreatedDateTimePostHandler;
        
        [
            System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)
        ]
        private Dictionary<string, Stack<int>> callStacks;
        
        [System.Diagnostics.DebuggerHidden]
        public TALDETORSmartlinkCreateDocumentResult():base()
        {
            this.__InitFields();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETORSmartlinkCreateDocumentResult()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETORSmartlinkCreateDocumentResult");
                __k_TALDETORSmartlinkCreateDocumentResultId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TALDETORSmartlinkCreateDocumentResult");
            }
            catch (Exception localex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", localex);
            }
        }
        
        private void __InitFields()
        {
            this.documentId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.documentStatus = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.createdDateTime = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullDateTime();
        }
        public override int handle()
        {
            return __k_TALDETORSmartlinkCreateDocumentResultId;
        }
        
        [
            System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never), 
            Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute, 
            System.Diagnostics.DebuggerHidden, 
            Dynamics.AX.Application.Attributes.DataMemberAttribute("DocumentId")
        ]
        public virtual string parmDocumentId(
            [In]
            string _documentId = null, 
            [In]
            bool useDefault = true)
        {
            if (useDefault)
            {
                _documentId = this.documentId;
            }
            
            if (TALDETORSmartlinkCreateDocumentResultCoCHelper.parmDocumentIdList.Count > 0)
            {
                Stack<int> count = this.getCallStack("parmDocumentId");
                count.Push(0);
                try
                {
                    return TALDETORSmartlinkCreateDocumentResultCoCHelper.nextParmDocumentId(this, _documentId, useDefault);
                }
                finally
                {
                    count.Pop();
                    if (count.Count <= 0)
                    {
                        this.removeCallStack("parmDocumentId");
                    }
                    
                }
            }
            
            return this.parmDocumentIdInner(_documentId, useDefault);
        }
        
        [
            System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never), 
            Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute
        ]
        public string parmDocumentIdInner(
            [In]
            string _documentId = null, 
            [In]
            bool useDefault = true)
        {
            string tmpReturn;
            bool leavePublisherScope = false;
            XppPrePostArgs args = null;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkCreateDocumentResult.xpp", 
                    "Dynamics.AX.Application.TALDETORSmartlinkCreateDocumentResult::parmDocumentId", 13);

                leavePublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(
                    @"class:TALDETORSmartlinkCreateDocumentResult.parmDocumentId",
                    1, 
                    @"ixsalio");
                if (
                    parmDocumentIdPreHandler != null || 
                    parmDocumentIdPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (parmDocumentIdPreHandler != null)
                    {
                        args.addArg("_documentId", _documentId);
                        parmDocumentIdPreHandler(args);
                        _documentId = CastHelper.ObjectToString(args.getArg("_documentId"));
                    }
                    
                }
                
                this.documentId = _documentId;
                tmpReturn = this.documentId;
                
                if (parmDocumentIdPostHandler != null)
                {
                    args.setArg("_documentId", _documentId);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(tmpReturn);
                    parmDocumentIdPostHandler(args);
                    tmpReturn = CastHelper.ObjectToString(args.getReturnValue());
                }
                
                return tmpReturn;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkCreateDocumentResult.xpp", 
                    "Dynamics.AX.Application.TALDETORSmartlinkCreateDocumentResult::parmDocumentId", 13);
                if (leavePublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(
                        @"class:TALDETORSmartlinkCreateDocumentResult.parmDocumentId", 
                        1, 
                        @"ixsalio");
                }
                
            }
            
        }

        [
            System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never), 
            Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute, 
            System.Diagnostics.DebuggerHidden, 
            Dynamics.AX.Application.Attributes.DataMemberAttribute("DocumentStatus")
        ]
        public virtual string parmDocumentStatus(
            [In]
            string _documentstatus = null, 
            [In]
            bool useDefault = true)
        {
            if (useDefault)
            {
                _documentstatus = this.documentStatus;
            }
            
            if (TALDETORSmartlinkCreateDocumentResultCoCHelper.parmDocumentStatusList.Count > 0)
            {
                Stack<int> count = this.getCallStack("parmDocumentStatus");
                count.Push(0);
                try
                {
                    return TALDETORSmartlinkCreateDocumentResultCoCHelper.nextParmDocumentStatus(this, _documentstatus, useDefault);
                }
                finally
                {
                    count.Pop();
                    if (count.Count <= 0)
                    {
                        this.removeCallStack("parmDocumentStatus");
                    }
                    
                }
            }
            
            return this.parmDocumentStatusInner(_documentstatus, useDefault);
        }
        
        [
            System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never), 
            Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute
        ]
        public string parmDocumentStatusInner(
            [In]
            string _documentstatus = null, 
            [In]
            bool useDefault = true)
        {
            string tmpReturn;
            bool leavePublisherScope = false;
            XppPrePostArgs args = null;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkCreateDocumentResult.xpp", 
                    "Dynamics.AX.Application.TALDETORSmartlinkCreateDocumentResult::parmDocumentStatus", 20);

                leavePublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(
                    @"class:TALDETORSmartlinkCreateDocumentResult.parmDocumentStatus",
                    1, 
                    @"ixsalio");
                if (
                    parmDocumentStatusPreHandler != null || 
                    parmDocumentStatusPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (parmDocumentStatusPreHandler != null)
                    {
                        args.addArg("_documentstatus", _documentstatus);
                        parmDocumentStatusPreHandler(args);
                        _documentstatus = CastHelper.ObjectToString(args.getArg("_documentstatus"));
                    }
                    
                }
                
                this.documentStatus = _documentstatus;
                tmpReturn = this.documentStatus;
                
                if (parmDocumentStatusPostHandler != null)
                {
                    args.setArg("_documentstatus", _documentstatus);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(tmpReturn);
                    parmDocumentStatusPostHandler(args);
                    tmpReturn = CastHelper.ObjectToString(args.getReturnValue());
                }
                
                return tmpReturn;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkCreateDocumentResult.xpp", 
                    "Dynamics.AX.Application.TALDETORSmartlinkCreateDocumentResult::parmDocumentStatus", 20);
                if (leavePublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(
                        @"class:TALDETORSmartlinkCreateDocumentResult.parmDocumentStatus", 
                        1, 
                        @"ixsalio");
                }
                
            }
            
        }

        [
            System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never), 
            Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute, 
            System.Diagnostics.DebuggerHidden, 
            Dynamics.AX.Application.Attributes.DataMemberAttribute("CreatedDateTime")
        ]
        public virtual utcdatetime parmCreatedDateTime(
            [In]
            utcdatetime _createdDateTime = default(utcdatetime), 
            [In]
            bool useDefault = true)
        {
            if (useDefault)
            {
                _createdDateTime = this.createdDateTime;
            }
            
            if (TALDETORSmartlinkCreateDocumentResultCoCHelper.parmCreatedDateTimeList.Count > 0)
            {
                Stack<int> count = this.getCallStack("parmCreatedDateTime");
                count.Push(0);
                try
                {
                    return TALDETORSmartlinkCreateDocumentResultCoCHelper.nextParmCreatedDateTime(this, _createdDateTime, useDefault);
                }
                finally
                {
                    count.Pop();
                    if (count.Count <= 0)
                    {
                        this.removeCallStack("parmCreatedDateTime");
                    }
                    
                }
            }
            
            return this.parmCreatedDateTimeInner(_createdDateTime, useDefault);
        }
        
        [
            System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never), 
            Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute
        ]
        public utcdatetime parmCreatedDateTimeInner(
            [In]
            utcdatetime _createdDateTime = default(utcdatetime), 
            [In]
            bool useDefault = true)
        {
            utcdatetime tmpReturn;
            bool leavePublisherScope = false;
            XppPrePostArgs args = null;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkCreateDocumentResult.xpp", 
                    "Dynamics.AX.Application.TALDETORSmartlinkCreateDocumentResult::parmCreatedDateTime", 27);

                leavePublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(
                    @"class:TALDETORSmartlinkCreateDocumentResult.parmCreatedDateTime",
                    1, 
                    @"ixsalio");
                if (
                    parmCreatedDateTimePreHandler != null || 
                    parmCreatedDateTimePostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (parmCreatedDateTimePreHandler != null)
                    {
                        args.addArg("_createdDateTime", _createdDateTime);
                        parmCreatedDateTimePreHandler(args);
                        _createdDateTime = CastHelper.ObjectToDateTime(args.getArg("_createdDateTime"));
                    }
                    
                }
                
                this.createdDateTime = _createdDateTime;
                tmpReturn = this.createdDateTime;
                
                if (parmCreatedDateTimePostHandler != null)
                {
                    args.setArg("_createdDateTime", _createdDateTime);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(tmpReturn);
                    parmCreatedDateTimePostHandler(args);
                    tmpReturn = CastHelper.ObjectToDateTime(args.getReturnValue());
                }
                
                return tmpReturn;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkCreateDocumentResult.xpp", 
                    "Dynamics.AX.Application.TALDETORSmartlinkCreateDocumentResult::parmCreatedDateTime", 27);
                if (leavePublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(
                        @"class:TALDETORSmartlinkCreateDocumentResult.parmCreatedDateTime", 
                        1, 
                        @"ixsalio");
                }
                
            }
            
        }

        private Stack<int> getCallStack(string method)
        {
            if (this.callStacks == null)
            {
                this.callStacks = new Dictionary<string, Stack<int>>();
            }
            
            Stack<int> result;
            if (this.callStacks.TryGetValue(method, out result))
            {
                return result;
            }
            
            result = new Stack<int>();
            this.callStacks.Add(method, result);
            return result;
        }

        private void removeCallStack(string method)
        {
            this.callStacks.Remove(method);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSmartlinkCreateDocumentResult), this);
            }
        }

        [System.Runtime.Serialization.OnDeserializingAttribute]
        private void onDeserializing(System.Runtime.Serialization.StreamingContext _c)
        {
            this.__InitFields();
        }

        [
            System.Runtime.Serialization.DataMemberAttribute(Name = "DocumentId"), 
            System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)
        ]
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

        [
            System.Runtime.Serialization.DataMemberAttribute(Name = "DocumentStatus"), 
            System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)
        ]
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

        [
            System.Runtime.Serialization.DataMemberAttribute(Name = "CreatedDateTime"), 
            System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)
        ]
        public virtual System.DateTime __k_parmCreatedDateTime
        {
            get
            {
                return this.parmCreatedDateTime().ValueUtc;
            }
            set
            {
                this.parmCreatedDateTime(
                    new utcdatetime()
                    {
                        ValueUtc = value
                    });
            }
            
        }

        public class TALDETORSmartlinkCreateDocumentResultCoCHelper
        {
            public static	List<parmDocumentIdDelegate> parmDocumentIdList = new List<parmDocumentIdDelegate>(4);
						public static List<Type> parmDocumentIdTypeList = new List<Type>(4);
						public static	List<parmDocumentStatusDelegate> parmDocumentStatusList = new List<parmDocumentStatusDelegate>(4);
						public static List<Type> parmDocumentStatusTypeList = new List<Type>(4);
						public static	List<parmCreatedDateTimeDelegate> parmCreatedDateTimeList = new List<parmCreatedDateTimeDelegate>(4);
						public static List<Type> parmCreatedDateTimeTypeList = new List<Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static string nextParmDocumentId(TALDETORSmartlinkCreateDocumentResult instance, string arg0, bool useDefault)
            {
                Stack<int> tmpCallstack = instance.getCallStack("parmDocumentId");
                if (tmpCallstack != null && parmDocumentIdList != null && tmpCallstack.Count != 0)
                {
                    int handlerindex;
                    if ((handlerindex = tmpCallstack.Peek()) < parmDocumentIdList.Count)
                    {
                        while (handlerindex < parmDocumentIdTypeList.Count
                            && !(instance.GetType().Equals(parmDocumentIdTypeList[handlerindex]) || instance.GetType().IsSubclassOf(parmDocumentIdTypeList[handlerindex])))
                        {
                            handlerindex = handlerindex + 1;
                        }
                        
                        if (handlerindex >= parmDocumentIdList.Count)
                        {
                            tmpCallstack.Pop();
                            tmpCallstack.Push(handlerindex);
                        }
                        else
                        {
                            parmDocumentIdDelegate tmpVar = parmDocumentIdList[handlerindex];
                            TALDETORSmartlinkCreateDocumentResult tmpVar0Param0 = instance;
                            string tmpVar0Param1 = arg0;
                            tmpCallstack.Pop();
                            tmpCallstack.Push(handlerindex + 1);
                            return tmpVar(tmpVar0Param0, tmpVar0Param1);
                        }
                    }
                }
                
                return instance.parmDocumentIdInner(arg0, useDefault);
            }

            [System.Diagnostics.DebuggerHidden]
            public static string nextParmDocumentStatus(TALDETORSmartlinkCreateDocumentResult instance, string arg0, bool useDefault)
            {
                Stack<int> tmpCallstack = instance.getCallStack("parmDocumentStatus");
                if (tmpCallstack != null && parmDocumentStatusList != null && tmpCallstack.Count != 0)
                {
                    int handlerindex;
                    if ((handlerindex = tmpCallstack.Peek()) < parmDocumentStatusList.Count)
                    {
                        while (handlerindex < parmDocumentStatusTypeList.Count
                            && !(instance.GetType().Equals(parmDocumentStatusTypeList[handlerindex]) || instance.GetType().IsSubclassOf(parmDocumentStatusTypeList[handlerindex])))
                        {
                            handlerindex = handlerindex + 1;
                        }
                        
                        if (handlerindex >= parmDocumentStatusList.Count)
                        {
                            tmpCallstack.Pop();
                            tmpCallstack.Push(handlerindex);
                        }
                        else
                        {
                            parmDocumentStatusDelegate tmpVar = parmDocumentStatusList[handlerindex];
                            TALDETORSmartlinkCreateDocumentResult tmpVar0Param0 = instance;
                            string tmpVar0Param1 = arg0;
                            tmpCallstack.Pop();
                            tmpCallstack.Push(handlerindex + 1);
                            return tmpVar(tmpVar0Param0, tmpVar0Param1);
                        }
                    }
                }
                
                return instance.parmDocumentStatusInner(arg0, useDefault);
            }

            [System.Diagnostics.DebuggerHidden]
            public static utcdatetime nextParmCreatedDateTime(TALDETORSmartlinkCreateDocumentResult instance, utcdatetime arg0, bool useDefault)
            {
                Stack<int> tmpCallstack = instance.getCallStack("parmCreatedDateTime");
                if (tmpCallstack != null && parmCreatedDateTimeList != null && tmpCallstack.Count != 0)
                {
                    int handlerindex;
                    if ((handlerindex = tmpCallstack.Peek()) < parmCreatedDateTimeList.Count)
                    {
                        while (handlerindex < parmCreatedDateTimeTypeList.Count
                            && !(instance.GetType().Equals(parmCreatedDateTimeTypeList[handlerindex]) || instance.GetType().IsSubclassOf(parmCreatedDateTimeTypeList[handlerindex])))
                        {
                            handlerindex = handlerindex + 1;
                        }
                        
                        if (handlerindex >= parmCreatedDateTimeList.Count)
                        {
                            tmpCallstack.Pop();
                            tmpCallstack.Push(handlerindex);
                        }
                        else
                        {
                            parmCreatedDateTimeDelegate tmpVar = parmCreatedDateTimeList[handlerindex];
                            TALDETORSmartlinkCreateDocumentResult tmpVar0Param0 = instance;
                            utcdatetime tmpVar0Param1 = arg0;
                            tmpCallstack.Pop();
                            tmpCallstack.Push(handlerindex + 1);
                            return tmpVar(tmpVar0Param0, tmpVar0Param1);
                        }
                    }
                }
                
                return instance.parmCreatedDateTimeInner(arg0, useDefault);
            }

        }

        public delegate utcdatetime parmCreatedDateTimeDelegate(TALDETORSmartlinkCreateDocumentResult _instance, utcdatetime arg1);
        public delegate string parmDocumentIdDelegate(TALDETORSmartlinkCreateDocumentResult _instance, string arg1);
        public delegate string parmDocumentStatusDelegate(TALDETORSmartlinkCreateDocumentResult _instance, string arg1);
    }

}
