namespace Dynamics.AX.Application
{
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;

    [CompilerTypeAttribute(default(CompilerElementType))]
    [System.Runtime.Serialization.DataContractAttribute]
    [Dynamics.AX.Application.Attributes.DataContractAttribute]
    public class TALDETORCustomerSearchMatch : XppObjectBase
    {
        public TALDETORCustomerSearchParticipantId participantId;

        public static XppPrePostDelegate parmParticipantIdPreHandler;
        public static XppPrePostDelegate parmParticipantIdPostHandler;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORCustomerSearchMatchId;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> loopGuards;

        [System.Diagnostics.DebuggerHidden]
        public TALDETORCustomerSearchMatch()
            :  
            base()
        {
            this.__InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORCustomerSearchMatch()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType(@"TALDETORCustomerSearchMatch");
                TALDETORCustomerSearchMatch.__k_TALDETORCustomerSearchMatchId = PredefinedFunctions.ClassName2Id(@"TALDETORCustomerSearchMatch");
            }
            catch (System.Exception f__ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", f__ex);
            }
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return TALDETORCustomerSearchMatch.__k_TALDETORCustomerSearchMatchId;
        }

        [Dynamics.AX.Application.Attributes.DataMemberAttribute(@"participantID")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
        OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        public virtual TALDETORCustomerSearchParticipantId parmParticipantId([In] TALDETORCustomerSearchParticipantId _participantId = default(TALDETORCustomerSearchParticipantId), [In] bool useDefault = true)
        {
            if (useDefault)
            {
                _participantId = this.participantId;
            }
            if (TALDETORCustomerSearchMatchCoCHelper.parmParticipantIdList.Count > 0)
            {
                System.Collections.Generic.Stack<int> LoopGuard = this.getLoopGuard(@"parmParticipantId");
                try
                {
                    LoopGuard.Push(0);
                    return TALDETORCustomerSearchMatchCoCHelper.parmParticipantIdNext(this, _participantId, useDefault);
                }
                finally
                {
                    LoopGuard.Pop();
                    if (LoopGuard.Count <= 0)
                    {
                        this.removeLoopGuard(@"parmParticipantId");
                    }
                }
            }
            return this.parmParticipantIdImpl(_participantId, useDefault);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
        OptionalParameterGeneratedMethodAttribute]
        public TALDETORCustomerSearchParticipantId parmParticipantIdImpl([In] TALDETORCustomerSearchParticipantId _participantId, [In] bool useDefault = true)
        {
            XppPrePostArgs f__xpp_pre_post_args = default(XppPrePostArgs);
            bool f__scopeSet = false;
            TALDETORCustomerSearchParticipantId f__Result = default(TALDETORCustomerSearchParticipantId);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchMatch.xpp", 
                "Dynamics.AX.Application.TALDETORCustomerSearchMatch::parmParticipantId", 11);
                f__scopeSet = ManagedSessionState.EnterPublisherScope("class:TALDETORCustomerSearchMatch.parmParticipantId", 1, "ixsalio");
                if (TALDETORCustomerSearchMatch.parmParticipantIdPreHandler != null
                    || TALDETORCustomerSearchMatch.parmParticipantIdPostHandler != null)
                {
                    f__xpp_pre_post_args = new XppPrePostArgs(this);
                    if (TALDETORCustomerSearchMatch.parmParticipantIdPreHandler != null)
                    {
                        f__xpp_pre_post_args.addArg("_participantId", _participantId);

                        TALDETORCustomerSearchMatch.parmParticipantIdPreHandler.Invoke(f__xpp_pre_post_args);

                        _participantId = (TALDETORCustomerSearchParticipantId)f__xpp_pre_post_args.getArg("_participantId");
                    }
                }
                {
                    this.participantId = _participantId;

                    f__Result = this.participantId;
                }
                if (TALDETORCustomerSearchMatch.parmParticipantIdPostHandler != null)
                {
                    f__xpp_pre_post_args.setArg("_participantId", _participantId);
                    f__xpp_pre_post_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    f__xpp_pre_post_args.setReturnValue(f__Result);
                    TALDETORCustomerSearchMatch.parmParticipantIdPostHandler.Invoke(f__xpp_pre_post_args);

                    f__Result = (TALDETORCustomerSearchParticipantId)f__xpp_pre_post_args.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchMatch.xpp", 
                "Dynamics.AX.Application.TALDETORCustomerSearchMatch::parmParticipantId", 11);
                if (f__scopeSet)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORCustomerSearchMatch.parmParticipantId", 
                    1, "ixsalio");
                }
            }
            return f__Result;
        }

        private System.Collections.Generic.Stack<int> getLoopGuard(string pname)
        {
            if (this.loopGuards == null)
            {
                this.loopGuards = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> LoopGuard;
            if (this.loopGuards.TryGetValue(pname, out LoopGuard))
            {
                return LoopGuard;
            }
            LoopGuard = new System.Collections.Generic.Stack<int>();
            this.loopGuards.Add(pname, LoopGuard);
            return LoopGuard;
        }

        private void removeLoopGuard(string pname)
        {
            this.loopGuards.Remove(pname);
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORCustomerSearchMatch), this);
            }
        }

        [System.Runtime.Serialization.OnDeserializingAttribute]
        private void onDeserializing(System.Runtime.Serialization.StreamingContext c)
        {
            this.__InitFields();
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = @"participantID")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual TALDETORCustomerSearchParticipantId __k_parmParticipantId
        {
            get
            {
                return this.parmParticipantId();
            }
            set
            {
                this.parmParticipantId(value, false);
            }
        }

        public class TALDETORCustomerSearchMatchCoCHelper
        {
            public static System.Collections.Generic.List<TALDETORCustomerSearchMatch.parmParticipantIdDelegate> parmParticipantIdList = new System.Collections.Generic.List<TALDETORCustomerSearchMatch.parmParticipantIdDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmParticipantIdTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static TALDETORCustomerSearchParticipantId parmParticipantIdNext(TALDETORCustomerSearchMatch instance, TALDETORCustomerSearchParticipantId arg0, bool useDefault = true)
            {
                System.Collections.Generic.Stack<int> LoopGuard = instance.getLoopGuard("parmParticipantId");
                var f__loopGuardCountStack = LoopGuard;
                if (LoopGuard != null && (TALDETORCustomerSearchMatch.TALDETORCustomerSearchMatchCoCHelper.parmParticipantIdList != null && f__loopGuardCountStack.Count > 0))
                {
                    int index;
                    if ((index = f__loopGuardCountStack.Peek()) < TALDETORCustomerSearchMatch.TALDETORCustomerSearchMatchCoCHelper.parmParticipantIdList.Count)
                    { 
                        while (index < TALDETORCustomerSearchMatch.TALDETORCustomerSearchMatchCoCHelper.parmParticipantIdTypeList.Count
                              && !instance.GetType().Equals(TALDETORCustomerSearchMatch.TALDETORCustomerSearchMatchCoCHelper.parmParticipantIdTypeList[index]) 
                              && !instance.GetType().IsSubclassOf(TALDETORCustomerSearchMatch.TALDETORCustomerSearchMatchCoCHelper.parmParticipantIdTypeList[index]))
                        {
                            index++;
                        }
                        if (index < TALDETORCustomerSearchMatch.TALDETORCustomerSearchMatchCoCHelper.parmParticipantIdList.Count)
                        {
                            TALDETORCustomerSearchMatch.parmParticipantIdDelegate f__del = TALDETORCustomerSearchMatch.TALDETORCustomerSearchMatchCoCHelper.parmParticipantIdList[index];
                            f__loopGuardCountStack.Pop();
                            f__loopGuardCountStack.Push(index+1);

                            return f__del.Invoke(instance, arg0);
                        }
                        f__loopGuardCountStack.Pop();
                        f__loopGuardCountStack.Push(index);
                    }
                }
                return instance.parmParticipantIdImpl(arg0, useDefault);
            }
        }

        public delegate TALDETORCustomerSearchParticipantId parmParticipantIdDelegate(TALDETORCustomerSearchMatch p0, TALDETORCustomerSearchParticipantId p1);
    }
}
