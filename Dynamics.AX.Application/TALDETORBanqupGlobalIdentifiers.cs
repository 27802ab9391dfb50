namespace Dynamics.AX.Application;

using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

[CompilerTypeAttribute(CompilerElementType.Class)]
[System.Runtime.Serialization.DataContractAttribute()]
[Dynamics.AX.Application.Attributes.DataContractAttribute()]
public partial class TALDETORBanqupGlobalIdentifiers : XppObjectBase
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_TALDETORBanqupGlobalIdentifiersId;
    public string participantId;

    [DebuggerHidden]
    public TALDETORBanqupGlobalIdentifiers()
    {
        this.__InitFields();
    }

    [GeneratedCodeAttribute(@"xppc", @"7.0.0.0")]
    static TALDETORBanqupGlobalIdentifiers()
    {
        try
        {
            ReflectionCallHelper.InitializeXppType(@"TALDETORBanqupGlobalIdentifiers");
            TALDETORBanqupGlobalIdentifiers.__k_TALDETORBanqupGlobalIdentifiersId = PredefinedFunctions.ClassName2Id(@"TALDETORBanqupGlobalIdentifiers");
        }
        catch (Exception ex)
        {
            throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
        }
    }

    private void __InitFields()
    {
        this.participantId = PredefinedFunctions.GetNullString();
    }

    public override int handle()
    {
        return __k_TALDETORBanqupGlobalIdentifiersId;
    }

    [OptionalParameterGeneratedMethodAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [Dynamics.AX.Application.Attributes.DataMemberAttribute(@"global:participantId")]
    [DebuggerHidden]
    public virtual string parmParticipantId([In] string _participantId = null, [In] bool useDefault = true)
    {
        if (useDefault == true)
        {
            _participantId = this.participantId;
        }

        if (TALDETORBanqupGlobalIdentifiersCoCHelper.parmParticipantIdList.Count > 0)
        {
            System.Collections.Generic.Stack<int> stack = null;

            try
            {
                stack = this.__getExtensionStack(@"parmParticipantId");
                    stack.Push(0);
                return TALDETORBanqupGlobalIdentifiersCoCHelper.Dynamics_AX_Application_TALDETORBanqupGlobalIdentifiers_parmParticipantId(this, _participantId, useDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.__deleteExtensionStack(@"parmParticipantId");
                }
            }
        }

        return this.Dynamics_AX_Application_TALDETORBanqupGlobalIdentifiers_parmParticipantId(_participantId, useDefault);
    }

    [OptionalParameterGeneratedMethodAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public string Dynamics_AX_Application_TALDETORBanqupGlobalIdentifiers_parmParticipantId([In] string _participantId = null, [In] bool useDefault = true)
    {
        XppPrePostArgs xppPrePostArgs = null;
        bool xppPrePostExecution = false;
        string result;

        try 
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupGlobalIdentifiers.xpp", "Dynamics.AX.Application.TALDETORBanqupGlobalIdentifiers::parmParticipantId", 11);
            xppPrePostExecution = ManagedSessionState.EnterPublisherScope(@"class:TALDETORBanqupGlobalIdentifiers.parmParticipantId", 1, @"ixsalio");
            if (TALDETORBanqupGlobalIdentifiers.Dynamics_AX_Application_TALDETORBanqupGlobalIdentifiers_Pre_parmParticipantId != null || TALDETORBanqupGlobalIdentifiers.Dynamics_AX_Application_TALDETORBanqupGlobalIdentifiers_Post_parmParticipantId != null)
            {
                xppPrePostArgs = new XppPrePostArgs(this);
                if (TALDETORBanqupGlobalIdentifiers.Dynamics_AX_Application_TALDETORBanqupGlobalIdentifiers_Pre_parmParticipantId != null)
                {
                    xppPrePostArgs.addArg(@"_participantId", _participantId);

                    TALDETORBanqupGlobalIdentifiers.Dynamics_AX_Application_TALDETORBanqupGlobalIdentifiers_Pre_parmParticipantId.Invoke(xppPrePostArgs);
                    _participantId = CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_participantId"));
                }
            }

            this.participantId = _participantId;
            result = this.participantId;

            if (TALDETORBanqupGlobalIdentifiers.Dynamics_AX_Application_TALDETORBanqupGlobalIdentifiers_Post_parmParticipantId != null)
            {
                xppPrePostArgs.setArg(@"_participantId", _participantId);
                xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                xppPrePostArgs.setReturnValue(result);

                TALDETORBanqupGlobalIdentifiers.Dynamics_AX_Application_TALDETORBanqupGlobalIdentifiers_Post_parmParticipantId.Invoke(xppPrePostArgs);
                result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
            }
        }
        finally 
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupGlobalIdentifiers.xpp", "Dynamics.AX.Application.TALDETORBanqupGlobalIdentifiers::parmParticipantId", 11);
            if (xppPrePostExecution)
            {
                ManagedSessionState.LeavePublisherScope(@"class:TALDETORBanqupGlobalIdentifiers.parmParticipantId", 1, @"ixsalio");
            }
        }

        return result;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    internal object __Extensions
    {
        get
        {
            return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORBanqupGlobalIdentifiers), this);
        }
    }

    [System.Runtime.Serialization.OnDeserializing]
    private void deserializeInitFields(System.Runtime.Serialization.StreamingContext _)
    {
        this.__InitFields();
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Runtime.Serialization.DataMemberAttribute(Name = @"global:participantId")]
    public virtual string __k_parmParticipantId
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

}
