using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Attributes = Dynamics.AX.Application.Attributes;
namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    [System.Runtime.Serialization.DataContractAttribute()]
    [Attributes.DataContractAttribute()]
    public partial class TALDETORBanqupInboundDocumentTimeStamps : XppObjectBase
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORBanqupInboundDocumentTimeStampsId;

        public utcdatetime createdDateTime;
        public utcdatetime updatedDateTime;
        public static XppPrePostDelegate parmCreatedDateTimePreHandler;
        public static XppPrePostDelegate parmCreatedDateTimePostHandler;
        public static XppPrePostDelegate parmUpdatedDateTimePreHandler;
        public static XppPrePostDelegate parmUpdatedDateTimePostHandler;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        [DebuggerHidden]
        public TALDETORBanqupInboundDocumentTimeStamps()
        {
            __InitFields();
        }

        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETORBanqupInboundDocumentTimeStamps()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORBanqupInboundDocumentTimeStamps");

                __k_TALDETORBanqupInboundDocumentTimeStampsId = PredefinedFunctions.ClassName2Id("TALDETORBanqupInboundDocumentTimeStamps");

                
            }
            catch (Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        private void __InitFields()
        {
            this.createdDateTime = PredefinedFunctions.GetNullDateTime();
            this.updatedDateTime = PredefinedFunctions.GetNullDateTime();
        }


        public override int handle()
        {
            return __k_TALDETORBanqupInboundDocumentTimeStampsId;
        }

        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden]
        [Attributes.DataMemberAttribute(@"createdAt")]
        public virtual utcdatetime parmCreatedDateTime(
                [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute] utcdatetime _createdDateTime,
                [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _optional)
        {
            

            
            if (_optional)
            {
                _createdDateTime = this.createdDateTime;
            }
            if (global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.TALDETORBanqupInboundDocumentTimeStampsCoCHelper.parmCreatedDateTimeList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCallStack("parmCreatedDateTime");
                    stack.Push(0);
                    return global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.TALDETORBanqupInboundDocumentTimeStampsCoCHelper.invokeParmCreatedDateTime(this, _createdDateTime, _optional);
                }
                finally
                {
                    stack.Pop();

                    if (stack.Count <= 0)
                    {
                        this.removeCallStack("parmCreatedDateTime");
                    }
                }
            }
            else
            {
                return this.parmCreatedDateTimeBody(_createdDateTime, _optional);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public utcdatetime parmCreatedDateTimeBody(
            [System.Runtime.InteropServices.InAttribute] utcdatetime _createdDateTime,
            [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _optional)
        {
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupInboundDocumentTimeStamps.xpp", "Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps::parmCreatedDateTime", 12u);

                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupInboundDocumentTimeStamps.parmCreatedDateTime", 1, "ixsalio");

                XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
                
                if (global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.parmCreatedDateTimePreHandler != null || global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.parmCreatedDateTimePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    
                    if (global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.parmCreatedDateTimePreHandler != null)
                    {
                        xppPrePostArgs.addArg("_createdDateTime", _createdDateTime);
                        parmCreatedDateTimePreHandler(xppPrePostArgs);
                        _createdDateTime = CastHelper.ObjectToDateTime(xppPrePostArgs.getArg("_createdDateTime"));
                    }
                }
                this.createdDateTime = _createdDateTime;
                utcdatetime returnValue = this.createdDateTime;
                
                if (global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.parmCreatedDateTimePostHandler != null)
                {
                    xppPrePostArgs.setArg("_createdDateTime", _createdDateTime);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post); 
                    xppPrePostArgs.setReturnValue(returnValue);
                    parmCreatedDateTimePostHandler(xppPrePostArgs);
                    returnValue = CastHelper.ObjectToDateTime(xppPrePostArgs.getReturnValue());
                }
                return returnValue;
            }
            finally
            {
                
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupInboundDocumentTimeStamps.xpp", "Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps::parmCreatedDateTime", 12u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupInboundDocumentTimeStamps.parmCreatedDateTime", 1, "ixsalio");
                }
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden]
        [Attributes.DataMemberAttribute(@"updatedAt")]
        public virtual utcdatetime parmUpdatedDateTime(
                [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute] utcdatetime _updatedDateTime,
                [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _optional)
        {
            

            
            if (_optional)
            {
                _updatedDateTime = this.updatedDateTime;
            }
            if (global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.TALDETORBanqupInboundDocumentTimeStampsCoCHelper.parmUpdatedDateTimeList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCallStack("parmUpdatedDateTime");
                    stack.Push(0);
                    return global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.TALDETORBanqupInboundDocumentTimeStampsCoCHelper.invokeParmUpdatedDateTime(this, _updatedDateTime, _optional);
                }
                finally
                {
                    stack.Pop();

                    if (stack.Count <= 0)
                    {
                        this.removeCallStack("parmUpdatedDateTime");
                    }
                }
            }
            else
            {
                return this.parmUpdatedDateTimeBody(_updatedDateTime, _optional);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public utcdatetime parmUpdatedDateTimeBody(
            [System.Runtime.InteropServices.InAttribute] utcdatetime _updatedDateTime,
            [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _optional)
        {
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupInboundDocumentTimeStamps.xpp", "Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps::parmUpdatedDateTime", 19u);

                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupInboundDocumentTimeStamps.parmUpdatedDateTime", 1, "ixsalio");

                XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
                
                if (global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.parmUpdatedDateTimePreHandler != null || global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.parmUpdatedDateTimePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    
                    if (global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.parmUpdatedDateTimePreHandler != null)
                    {
                        xppPrePostArgs.addArg("_updatedDateTime", _updatedDateTime);
                        parmUpdatedDateTimePreHandler(xppPrePostArgs);
                        _updatedDateTime = CastHelper.ObjectToDateTime(xppPrePostArgs.getArg("_updatedDateTime"));
                    }
                }
                this.updatedDateTime = _updatedDateTime;
                utcdatetime returnValue = this.updatedDateTime;
                
                if (global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.parmUpdatedDateTimePostHandler != null)
                {
                    xppPrePostArgs.setArg("_updatedDateTime", _updatedDateTime);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post); 
                    xppPrePostArgs.setReturnValue(returnValue);
                    parmUpdatedDateTimePostHandler(xppPrePostArgs);
                    returnValue = CastHelper.ObjectToDateTime(xppPrePostArgs.getReturnValue());
                }
                return returnValue;
            }
            finally
            {
                
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupInboundDocumentTimeStamps.xpp", "Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps::parmUpdatedDateTime", 19u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupInboundDocumentTimeStamps.parmUpdatedDateTime", 1, "ixsalio");
                }
            }
        }
        public delegate utcdatetime ParmCreatedDateTimeDelegate(TALDETORBanqupInboundDocumentTimeStamps _this, utcdatetime _createdDateTime);
            
        public delegate utcdatetime ParmUpdatedDateTimeDelegate(TALDETORBanqupInboundDocumentTimeStamps _this, utcdatetime _updatedDateTime);
        private Stack<int> getCallStack(string name)
        {
            if (this.callStacks == null)
            {
                this.callStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> result;
            if (this.callStacks.TryGetValue(name, out result))
            {
                return result;
            }
            result = new Stack<int>();
            this.callStacks.Add(name, result);
            return result;
        }
        private void removeCallStack(string name)
        {
            this.callStacks.Remove(name);
        }
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal Object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORBanqupInboundDocumentTimeStamps), this);
            }
        }

        [System.Runtime.Serialization.OnDeserializingAttribute()]
        void onDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            __InitFields();
        }

        public class TALDETORBanqupInboundDocumentTimeStampsCoCHelper
        {
            public static List<TALDETORBanqupInboundDocumentTimeStamps.ParmCreatedDateTimeDelegate> parmCreatedDateTimeList = new List<TALDETORBanqupInboundDocumentTimeStamps.ParmCreatedDateTimeDelegate>(4);

            public static List<Type> parmCreatedDateTimeTypeList = new List<Type>(4);
            public static List<TALDETORBanqupInboundDocumentTimeStamps.ParmUpdatedDateTimeDelegate> parmUpdatedDateTimeList = new List<TALDETORBanqupInboundDocumentTimeStamps.ParmUpdatedDateTimeDelegate>(4);

            public static List<Type> parmUpdatedDateTimeTypeList = new List<Type>(4);
            [DebuggerHidden]
            public static utcdatetime invokeParmCreatedDateTime(TALDETORBanqupInboundDocumentTimeStamps instance, utcdatetime arg0, bool _optional)
            {
                Stack<int> stack = instance.getCallStack("parmCreatedDateTime");
                int num;
                if (stack != null && global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.TALDETORBanqupInboundDocumentTimeStampsCoCHelper.parmCreatedDateTimeList != null && stack.Count != 0 && (num = stack.Peek()) < global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.TALDETORBanqupInboundDocumentTimeStampsCoCHelper.parmCreatedDateTimeList.Count)
                {
                    while (num < global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.TALDETORBanqupInboundDocumentTimeStampsCoCHelper.parmCreatedDateTimeTypeList.Count && !(instance.GetType().Equals(global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.TALDETORBanqupInboundDocumentTimeStampsCoCHelper.parmCreatedDateTimeTypeList[num])
                        || instance.GetType().IsSubclassOf(global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.TALDETORBanqupInboundDocumentTimeStampsCoCHelper.parmCreatedDateTimeTypeList[num])))
                    {
                        num++;
                    }
                    if (num < global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.TALDETORBanqupInboundDocumentTimeStampsCoCHelper.parmCreatedDateTimeList.Count)
                    {
                        stack.Pop();
                        stack.Push(num + 1);
                        return global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.TALDETORBanqupInboundDocumentTimeStampsCoCHelper.parmCreatedDateTimeList[num](instance, arg0);
                    }
                    stack.Pop();
                    stack.Push(num);
                }
                return instance.parmCreatedDateTimeBody(arg0, _optional);
            }
            [DebuggerHidden]
            public static utcdatetime invokeParmUpdatedDateTime(TALDETORBanqupInboundDocumentTimeStamps instance, utcdatetime arg0, bool _optional)
            {
                Stack<int> stack = instance.getCallStack("parmUpdatedDateTime");
                int num;
                if (stack != null && global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.TALDETORBanqupInboundDocumentTimeStampsCoCHelper.parmUpdatedDateTimeList != null && stack.Count != 0 && (num = stack.Peek()) < global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.TALDETORBanqupInboundDocumentTimeStampsCoCHelper.parmUpdatedDateTimeList.Count)
                {
                    while (num < global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.TALDETORBanqupInboundDocumentTimeStampsCoCHelper.parmUpdatedDateTimeTypeList.Count && !(instance.GetType().Equals(global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.TALDETORBanqupInboundDocumentTimeStampsCoCHelper.parmUpdatedDateTimeTypeList[num])
                        || instance.GetType().IsSubclassOf(global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.TALDETORBanqupInboundDocumentTimeStampsCoCHelper.parmUpdatedDateTimeTypeList[num])))
                    {
                        num++;
                    }
                    if (num < global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.TALDETORBanqupInboundDocumentTimeStampsCoCHelper.parmUpdatedDateTimeList.Count)
                    {
                        stack.Pop();
                        stack.Push(num + 1);
                        return global::Dynamics.AX.Application.TALDETORBanqupInboundDocumentTimeStamps.TALDETORBanqupInboundDocumentTimeStampsCoCHelper.parmUpdatedDateTimeList[num](instance, arg0);
                    }
                    stack.Pop();
                    stack.Push(num);
                }
                return instance.parmUpdatedDateTimeBody(arg0, _optional);
            }
        }

#region DataContract
        #pragma warning disable
        [System.Runtime.Serialization.DataMemberAttribute(Name="createdAt")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual System.DateTime __k_parmCreatedDateTime
        {
            get
            {
                return this.parmCreatedDateTime().ValueUtc;
            }
        
            set
            {
                var transferObject = new utcdatetime();
                transferObject.ValueUtc = value;
                this.parmCreatedDateTime(transferObject);
            }
        }
        #pragma warning restore

        #pragma warning disable
        [System.Runtime.Serialization.DataMemberAttribute(Name="updatedAt")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual System.DateTime __k_parmUpdatedDateTime
        {
            get
            {
                return this.parmUpdatedDateTime().ValueUtc;
            }
        
            set
            {
                var transferObject = new utcdatetime();
                transferObject.ValueUtc = value;
                this.parmUpdatedDateTime(transferObject);
            }
        }
        #pragma warning restore
        #endregion

    }
}
