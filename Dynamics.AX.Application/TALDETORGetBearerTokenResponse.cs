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
    public class TALDETORGetBearerTokenResponse : XppObjectBase
    {

        #region Constructor
        [DebuggerHidden]
        public TALDETORGetBearerTokenResponse()
        {
            __InitFields();
        }
        #endregion
        #region Initialize fields
        private void __InitFields()
        {
            accessToken = PredefinedFunctions.GetNullString();

        }
        #endregion
        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORGetBearerTokenResponse()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType(@"TALDETORGetBearerTokenResponse");
                __k_TALDETORGetBearerTokenResponseId = PredefinedFunctions.ClassName2Id(@"TALDETORGetBearerTokenResponse");
            }
            catch (Exception ___e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ___e);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORGetBearerTokenResponseId;
        public static XppPrePostDelegate parmAccessToken_PrePostHandler;
        public static XppPrePostDelegate parmAccessToken_PrePostUnWindHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __eventStacks;
        public override int handle()
        {
            return __k_TALDETORGetBearerTokenResponseId;
        }
        public string accessToken;
        [DataMemberAttribute(Name=@"access_token")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmAccessToken
        {
            get
            {
                return parmAccessToken();
            }
            set
            {
                parmAccessToken(value, false);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORGetBearerTokenResponse), this);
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
        [___Attributes.DataMemberAttribute("access_token")]
        public virtual string parmAccessToken(string _accessToken = null, bool useDefault = true)
        {
            if (useDefault)
            {
                _accessToken = this.accessToken;
            }
            if (TALDETORGetBearerTokenResponseCoCHelper.parmAccessTokenList.Count > 0)
            {
                Stack<int> ___methodStack = default(Stack<int>);
                try
                {
                    ___methodStack = __EventStackFor("parmAccessToken");
                    ___methodStack.Push(0);
                    return TALDETORGetBearerTokenResponseCoCHelper.parmAccessToken(this, _accessToken, useDefault);
                }
                finally
                {
                    ___methodStack.Pop();
                    if (___methodStack.Count <= 0)
                    {
                        __RemoveEventStackFor("parmAccessToken");
                    }
                }
            }
            return parmAccessToken_residueFor968d3465(_accessToken, useDefault);
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public string parmAccessToken_residueFor968d3465(string _accessToken = null, bool useDefault = true)
        {
            XppPrePostArgs ___xppPrePostArgs = default(XppPrePostArgs);
            bool ___xppPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORGetBearerTokenResponse.xpp", @"Dynamics.AX.Application.TALDETORGetBearerTokenResponse::parmAccessToken", 11);
                ___xppPublisherScope = ManagedSessionState.EnterPublisherScope(@"class:TALDETORGetBearerTokenResponse.parmAccessToken", 1, @"ixsalio");
                if (( TALDETORGetBearerTokenResponse.parmAccessToken_PrePostHandler != null) || ( TALDETORGetBearerTokenResponse.parmAccessToken_PrePostUnWindHandler != null))
                {
                    ___xppPrePostArgs = new XppPrePostArgs(this);
                    if (( TALDETORGetBearerTokenResponse.parmAccessToken_PrePostHandler != null))
                    {
                        ___xppPrePostArgs.addArg(@"_accessToken", _accessToken);
                        TALDETORGetBearerTokenResponse.parmAccessToken_PrePostHandler(___xppPrePostArgs);
                        _accessToken = CastHelper.ObjectToString(___xppPrePostArgs.getArg(@"_accessToken"));
                    }
                }
                accessToken = _accessToken;
                string ___return = accessToken;
                if (( TALDETORGetBearerTokenResponse.parmAccessToken_PrePostUnWindHandler != null))
                {
                    ___xppPrePostArgs.setArg(@"_accessToken", _accessToken);
                    ___xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    ___xppPrePostArgs.setReturnValue(___return);
                    TALDETORGetBearerTokenResponse.parmAccessToken_PrePostUnWindHandler(___xppPrePostArgs);
                    ___return = CastHelper.ObjectToString(___xppPrePostArgs.getReturnValue());
                }
                return ___return;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORGetBearerTokenResponse.xpp", @"Dynamics.AX.Application.TALDETORGetBearerTokenResponse::parmAccessToken", 11);
                if (___xppPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TALDETORGetBearerTokenResponse.parmAccessToken", 1, @"ixsalio");
                }
            }
        }
        public delegate string parmAccessTokenDelegate(TALDETORGetBearerTokenResponse _thisClass, string _accessToken);
        public class TALDETORGetBearerTokenResponseCoCHelper
        {
            public static List<TALDETORGetBearerTokenResponse.parmAccessTokenDelegate> parmAccessTokenList = new List<TALDETORGetBearerTokenResponse.parmAccessTokenDelegate>(4 );
            public static List<System.Type> parmAccessTokenTypeList = new List<System.Type>(4);

            [DebuggerHidden]
            public static string parmAccessToken(TALDETORGetBearerTokenResponse instance, string arg0, bool useDefault = true)
            {
                var methodStack = instance.__EventStackFor("parmAccessToken");
                Stack<int> localMethodStack = methodStack;
                if ((methodStack != null) && ( parmAccessTokenList != null))
                {
                    if ((localMethodStack.Count != 0))
                    {
                        int peek = localMethodStack.Peek();
                        if ((peek < parmAccessTokenList.Count))
                        {
                            for (
                            ; (peek < parmAccessTokenTypeList.Count); peek++)
                            {
                                if ((instance.GetType().Equals(parmAccessTokenTypeList[peek]) || instance.GetType().IsSubclassOf(parmAccessTokenTypeList[peek])))
                                {
                                    break;
                                }
                            }
                            if ((peek < parmAccessTokenList.Count))
                            {
                                localMethodStack.Pop();
                                localMethodStack.Push(peek + 1);
                                try
                                {
                                    return parmAccessTokenList[peek].Invoke(instance, arg0);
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
                return instance.parmAccessToken_residueFor968d3465(arg0, useDefault);
            }
        }
    }
}
