using System;
using System.Security;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.DataContracts;
using ___Tasks = System.Threading.Tasks;
using ___DataContracts = System.Runtime.Serialization;
using ___Linq = System.Linq;
using ___LinqExpr = System.Linq.Expressions;
using ___Dynamic = System.Dynamic;
using ___Attributes = Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp.ERExchangeFormat;
using Microsoft.Dynamics.Ax.Xpp.ERExchangeFormat.Json;
namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    [DataContractAttribute]
    [___Attributes.DataContractAttribute]
    public class TALDETORBanqupPeppolConnectorStatus : XppObjectBase
    {

        #region Constructor
        [DebuggerHidden]
        public TALDETORBanqupPeppolConnectorStatus()
        {
            __InitFields();
        }
        #endregion
        #region Initialize fields
        private void __InitFields()
        {
            status = PredefinedFunctions.GetNullString();

        }
        #endregion
        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORBanqupPeppolConnectorStatus()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType(@"TALDETORBanqupPeppolConnectorStatus");
                __k_TALDETORBanqupPeppolConnectorStatusId = PredefinedFunctions.ClassName2Id(@"TALDETORBanqupPeppolConnectorStatus");
            }
            catch (Exception ___e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ___e);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORBanqupPeppolConnectorStatusId;
        public static XppPrePostDelegate parmStatus_PrePostHandler;
        public static XppPrePostDelegate parmStatus_PrePostUnWindHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __eventStacks;
        public override int handle()
        {
            return __k_TALDETORBanqupPeppolConnectorStatusId;
        }
        private string status;
        [DataMemberAttribute(Name=@"status")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmStatus
        {
            get
            {
                return parmStatus();
            }
            set
            {
                parmStatus(value, false);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORBanqupPeppolConnectorStatus), this);
            }
        }
        [OnDeserializing]
        private void __OnDeserializing(StreamingContext _context)
        {
            __InitFields();
        }
        private Stack<int> __EventStackFor(string _methodName)
        {
            if (__eventStacks == null)
            {
                __eventStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (__eventStacks.TryGetValue(_methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            __eventStacks.Add(_methodName, stack);
            return stack;
        }
        private void __RemoveEventStackFor(string _methodName)
        {
            __eventStacks.Remove(_methodName);
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [___Attributes.DataMemberAttribute("status")]
        public virtual string parmStatus(string _status = null, bool useDefault = true)
        {
            if (useDefault)
            {
                _status = this.status;
            }
            if (TALDETORBanqupPeppolConnectorStatusCoCHelper.parmStatusList.Count > 0)
            {
                Stack<int> ___methodStack = default(Stack<int>);
                try
                {
                    ___methodStack = __EventStackFor("parmStatus");
                    ___methodStack.Push(0);
                    return TALDETORBanqupPeppolConnectorStatusCoCHelper.parmStatus(this, _status, useDefault);
                }
                finally
                {
                    ___methodStack.Pop();
                    if (___methodStack.Count <= 0)
                    {
                        __RemoveEventStackFor("parmStatus");
                    }
                }
            }
            return parmStatus_residueFor575ee13a(_status, useDefault);
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public string parmStatus_residueFor575ee13a(string _status = null, bool useDefault = true)
        {
            XppPrePostArgs ___xppPrePostArgs = default(XppPrePostArgs);
            bool ___xppPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupPeppolConnectorStatus.xpp", @"Dynamics.AX.Application.TALDETORBanqupPeppolConnectorStatus::parmStatus", 11);
                ___xppPublisherScope = ManagedSessionState.EnterPublisherScope(@"class:TALDETORBanqupPeppolConnectorStatus.parmStatus", 1, @"ixsalio");
                if (( TALDETORBanqupPeppolConnectorStatus.parmStatus_PrePostHandler != null) || ( TALDETORBanqupPeppolConnectorStatus.parmStatus_PrePostUnWindHandler != null))
                {
                    ___xppPrePostArgs = new XppPrePostArgs(this);
                    if (( TALDETORBanqupPeppolConnectorStatus.parmStatus_PrePostHandler != null))
                    {
                        ___xppPrePostArgs.addArg(@"_status", _status);
                        TALDETORBanqupPeppolConnectorStatus.parmStatus_PrePostHandler(___xppPrePostArgs);
                        _status = CastHelper.ObjectToString(___xppPrePostArgs.getArg(@"_status"));
                    }
                }
                status = _status;
                string ___return = status;
                if (( TALDETORBanqupPeppolConnectorStatus.parmStatus_PrePostUnWindHandler != null))
                {
                    ___xppPrePostArgs.setArg(@"_status", _status);
                    ___xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    ___xppPrePostArgs.setReturnValue(___return);
                    TALDETORBanqupPeppolConnectorStatus.parmStatus_PrePostUnWindHandler(___xppPrePostArgs);
                    ___return = CastHelper.ObjectToString(___xppPrePostArgs.getReturnValue());
                }
                return ___return;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupPeppolConnectorStatus.xpp", @"Dynamics.AX.Application.TALDETORBanqupPeppolConnectorStatus::parmStatus", 11);
                if (___xppPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TALDETORBanqupPeppolConnectorStatus.parmStatus", 1, @"ixsalio");
                }
            }
        }
        public delegate string parmStatusDelegate(TALDETORBanqupPeppolConnectorStatus _thisClass, string _status);
        public class TALDETORBanqupPeppolConnectorStatusCoCHelper
        {
            public static List<TALDETORBanqupPeppolConnectorStatus.parmStatusDelegate> parmStatusList = new List<TALDETORBanqupPeppolConnectorStatus.parmStatusDelegate>(4 );
            public static List<System.Type> parmStatusTypeList = new List<System.Type>(4);

            [DebuggerHidden]
            public static string parmStatus(TALDETORBanqupPeppolConnectorStatus instance, string arg0, bool useDefault = true)
            {
                var methodStack = instance.__EventStackFor("parmStatus");
                Stack<int> localMethodStack = methodStack;
                if ((methodStack != null) && ( parmStatusList != null))
                {
                    if ((localMethodStack.Count != 0))
                    {
                        int peek = localMethodStack.Peek();
                        if ((peek < parmStatusList.Count))
                        {
                            for (
                            ; (peek < parmStatusTypeList.Count); peek++)
                            {
                                if ((instance.GetType().Equals(parmStatusTypeList[peek]) || instance.GetType().IsSubclassOf(parmStatusTypeList[peek])))
                                {
                                    break;
                                }
                            }
                            if ((peek < parmStatusList.Count))
                            {
                                localMethodStack.Pop();
                                localMethodStack.Push(peek + 1);
                                try
                                {
                                    return parmStatusList[peek].Invoke(instance, arg0);
                                }
                                finally
                                {
                                    localMethodStack.Pop();
                                    localMethodStack.Push(peek);
                                }
                            }
                            else
                            {
                                localMethodStack.Pop();
                                localMethodStack.Push(peek);
                            }
                        }
                    }
                }
                return instance.parmStatus_residueFor575ee13a(arg0, useDefault);
            }
        }
    }
}
