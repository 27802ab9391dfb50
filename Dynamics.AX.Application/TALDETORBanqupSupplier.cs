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
public partial class TALDETORBanqupSupplier : XppObjectBase
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_TALDETORBanqupSupplierId;
    public string legalName;
    private TALDETORBanqupGlobalIdentifiers globalIdentifiers;

    [DebuggerHidden]
    public TALDETORBanqupSupplier()
    {
        this.__InitFields();
    }

    [GeneratedCodeAttribute(@"xppc", @"7.0.0.0")]
    static TALDETORBanqupSupplier()
    {
        try
        {
            ReflectionCallHelper.InitializeXppType(@"TALDETORBanqupSupplier");
            TALDETORBanqupSupplier.__k_TALDETORBanqupSupplierId = PredefinedFunctions.ClassName2Id(@"TALDETORBanqupSupplier");
        }
        catch (Exception ex)
        {
            throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
        }
    }

    private void __InitFields()
    {
        this.legalName = PredefinedFunctions.GetNullString();
    }

    public override int handle()
    {
        return __k_TALDETORBanqupSupplierId;
    }

    [OptionalParameterGeneratedMethodAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [Dynamics.AX.Application.Attributes.DataMemberAttribute(@"legalName")]
    [DebuggerHidden]
    public virtual string parmLegalName([In] string _legalName = null, [In] bool useDefault = true)
    {
        if (useDefault == true)
        {
            _legalName = this.legalName;
        }

        if (TALDETORBanqupSupplierCoCHelper.parmLegalNameList.Count > 0)
        {
            System.Collections.Generic.Stack<int> stack = null;

            try
            {
                stack = this.__getExtensionStack(@"parmLegalName");
                    stack.Push(0);
                return TALDETORBanqupSupplierCoCHelper.Dynamics_AX_Application_TALDETORBanqupSupplier_parmLegalName(this, _legalName, useDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.__deleteExtensionStack(@"parmLegalName");
                }
            }
        }

        return this.Dynamics_AX_Application_TALDETORBanqupSupplier_parmLegalName(_legalName, useDefault);
    }

    [OptionalParameterGeneratedMethodAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public string Dynamics_AX_Application_TALDETORBanqupSupplier_parmLegalName([In] string _legalName = null, [In] bool useDefault = true)
    {
        XppPrePostArgs xppPrePostArgs = null;
        bool xppPrePostExecution = false;
        string result;

        try 
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupSupplier.xpp", "Dynamics.AX.Application.TALDETORBanqupSupplier::parmLegalName", 12);
            xppPrePostExecution = ManagedSessionState.EnterPublisherScope(@"class:TALDETORBanqupSupplier.parmLegalName", 1, @"ixsalio");
            if (TALDETORBanqupSupplier.Dynamics_AX_Application_TALDETORBanqupSupplier_Pre_parmLegalName != null || TALDETORBanqupSupplier.Dynamics_AX_Application_TALDETORBanqupSupplier_Post_parmLegalName != null)
            {
                xppPrePostArgs = new XppPrePostArgs(this);
                if (TALDETORBanqupSupplier.Dynamics_AX_Application_TALDETORBanqupSupplier_Pre_parmLegalName != null)
                {
                    xppPrePostArgs.addArg(@"_legalName", _legalName);

                    TALDETORBanqupSupplier.Dynamics_AX_Application_TALDETORBanqupSupplier_Pre_parmLegalName.Invoke(xppPrePostArgs);
                    _legalName = CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_legalName"));
                }
            }

            this.legalName = _legalName;
            result = this.legalName;

            if (TALDETORBanqupSupplier.Dynamics_AX_Application_TALDETORBanqupSupplier_Post_parmLegalName != null)
            {
                xppPrePostArgs.setArg(@"_legalName", _legalName);
                xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                xppPrePostArgs.setReturnValue(result);

                TALDETORBanqupSupplier.Dynamics_AX_Application_TALDETORBanqupSupplier_Post_parmLegalName.Invoke(xppPrePostArgs);
                result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
            }
        }
        finally 
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupSupplier.xpp", "Dynamics.AX.Application.TALDETORBanqupSupplier::parmLegalName", 12);
            if (xppPrePostExecution)
            {
                ManagedSessionState.LeavePublisherScope(@"class:TALDETORBanqupSupplier.parmLegalName", 1, @"ixsalio");
            }
        }

        return result;
    }

    [OptionalParameterGeneratedMethodAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [Dynamics.AX.Application.Attributes.DataMemberAttribute(@"globalIdentifiers")]
    [DebuggerHidden]
    public virtual TALDETORBanqupGlobalIdentifiers parmGlobalIdentifiers([In] TALDETORBanqupGlobalIdentifiers _globalIdentifiers = null, [In] bool useDefault = true)
    {
        if (useDefault == true)
        {
            _globalIdentifiers = this.globalIdentifiers;
        }

        if (TALDETORBanqupSupplierCoCHelper.parmGlobalIdentifiersList.Count > 0)
        {
            System.Collections.Generic.Stack<int> stack = null;

            try
            {
                stack = this.__getExtensionStack(@"parmGlobalIdentifiers");
                    stack.Push(0);
                return TALDETORBanqupSupplierCoCHelper.Dynamics_AX_Application_TALDETORBanqupSupplier_parmGlobalIdentifiers(this, _globalIdentifiers, useDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.__deleteExtensionStack(@"parmGlobalIdentifiers");
                }
            }
        }

        return this.Dynamics_AX_Application_TALDETORBanqupSupplier_parmGlobalIdentifiers(_globalIdentifiers, useDefault);
    }

    [OptionalParameterGeneratedMethodAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public TALDETORBanqupGlobalIdentifiers Dynamics_AX_Application_TALDETORBanqupSupplier_parmGlobalIdentifiers([In] TALDETORBanqupGlobalIdentifiers _globalIdentifiers = null, [In] bool useDefault = true)
    {
        XppPrePostArgs xppPrePostArgs = null;
        bool xppPrePostExecution = false;
        TALDETORBanqupGlobalIdentifiers result;

        try 
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupSupplier.xpp", "Dynamics.AX.Application.TALDETORBanqupSupplier::parmGlobalIdentifiers", 19);
            xppPrePostExecution = ManagedSessionState.EnterPublisherScope(@"class:TALDETORBanqupSupplier.parmGlobalIdentifiers", 1, @"ixsalio");
            if (TALDETORBanqupSupplier.Dynamics_AX_Application_TALDETORBanqupSupplier_Pre_parmGlobalIdentifiers != null || TALDETORBanqupSupplier.Dynamics_AX_Application_TALDETORBanqupSupplier_Post_parmGlobalIdentifiers != null)
            {
                xppPrePostArgs = new XppPrePostArgs(this);
                if (TALDETORBanqupSupplier.Dynamics_AX_Application_TALDETORBanqupSupplier_Pre_parmGlobalIdentifiers != null)
                {
                    xppPrePostArgs.addArg(@"_globalIdentifiers", _globalIdentifiers);

                    TALDETORBanqupSupplier.Dynamics_AX_Application_TALDETORBanqupSupplier_Pre_parmGlobalIdentifiers.Invoke(xppPrePostArgs);
                    _globalIdentifiers = (TALDETORBanqupGlobalIdentifiers)(xppPrePostArgs.getArg(@"_globalIdentifiers"));
                }
            }

            this.globalIdentifiers = _globalIdentifiers;
            result = this.globalIdentifiers;

            if (TALDETORBanqupSupplier.Dynamics_AX_Application_TALDETORBanqupSupplier_Post_parmGlobalIdentifiers != null)
            {
                xppPrePostArgs.setArg(@"_globalIdentifiers", _globalIdentifiers);
                xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                xppPrePostArgs.setReturnValue(result);

                TALDETORBanqupSupplier.Dynamics_AX_Application_TALDETORBanqupSupplier_Post_parmGlobalIdentifiers.Invoke(xppPrePostArgs);
                result = (TALDETORBanqupGlobalIdentifiers)(xppPrePostArgs.getReturnValue());
            }
        }
        finally 
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupSupplier.xpp", "Dynamics.AX.Application.TALDETORBanqupSupplier::parmGlobalIdentifiers", 19);
            if (xppPrePostExecution)
            {
                ManagedSessionState.LeavePublisherScope(@"class:TALDETORBanqupSupplier.parmGlobalIdentifiers", 1, @"ixsalio");
            }
        }

        return result;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    internal object __Extensions
    {
        get
        {
            return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORBanqupSupplier), this);
        }
    }

    [System.Runtime.Serialization.OnDeserializing]
    private void deserializeInitFields(System.Runtime.Serialization.StreamingContext _)
    {
        this.__InitFields();
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Runtime.Serialization.DataMemberAttribute(Name = @"legalName")]
    public virtual string __k_parmLegalName
    {
        get
        {
            return this.parmLegalName();
        }

        set
        {
            this.parmLegalName(value, false);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Runtime.Serialization.DataMemberAttribute(Name = @"globalIdentifiers")]
    public virtual TALDETORBanqupGlobalIdentifiers __k_parmGlobalIdentifiers
    {
        get
        {
            return this.parmGlobalIdentifiers();
        }

        set
        {
            this.parmGlobalIdentifiers(value, false);
        }
    }

}
