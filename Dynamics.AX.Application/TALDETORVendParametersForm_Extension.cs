using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;
using Dynamics.AX.Application.Forms;

namespace Dynamics.AX.Application
{
    [ExtensionOf("VendParameters")]
    public sealed class TALDETORVendParametersForm_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORVendParametersForm_ExtensionId;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<Dynamics.AX.Application.Forms.VendParameters, TALDETORVendParametersForm_Extension> __HostToExtensionMap__;
        public static XppPrePostDelegate initPreHandler;
        public static XppPrePostDelegate initPostHandler;
        public static XppPrePostDelegate lookupReferencePreHandler;
        public static XppPrePostDelegate lookupReferencePostHandler;
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETORVendParametersForm_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<Dynamics.AX.Application.Forms.VendParameters, TALDETORVendParametersForm_Extension>();
                ReflectionCallHelper.InitializeXppType("TALDETORVendParametersForm_Extension");
                __k_TALDETORVendParametersForm_ExtensionId = PredefinedFunctions.ClassName2Id("TALDETORVendParametersForm_Extension");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        [DebuggerHidden]
        public TALDETORVendParametersForm_Extension()
        {
        }

        public override int handle()
        {
            return __k_TALDETORVendParametersForm_ExtensionId;
        }

        public static void init(Dynamics.AX.Application.Forms.VendParameters @this)
        {
            bool prepostscope = false;
            XppPrePostArgs args = null;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORVendParametersForm_Extension.xpp", "Dynamics.AX.Application.TALDETORVendParametersForm_Extension::init", 11u);
                prepostscope = ManagedSessionState.EnterPublisherScope("class:TALDETORVendParametersForm_Extension.init", 1, "ixsalio");
                if ((initPreHandler != null) || (initPostHandler != null))
                {
                    args = new XppPrePostArgs(@this);
                    if (initPreHandler != null)
                    {
                        initPreHandler(args);
                    }
                }
                Dynamics.AX.Application.Forms.VendParameters.VendParametersCoCHelper.__nedf5550e2b3a412e32b4d4bc(@this);
                var _formDataObject = @this.dataSource("PurchParameters").@object(PredefinedFunctions.Fieldname2id(PredefinedFunctions.Tablename2id("PurchParameters"), "TALDETORVendInvoiceERModelMappingId"));
                _formDataObject.registerOverrideMethod("lookupReference", "DLWPCERlookupReference");
                if (initPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORVendParametersForm_Extension.xpp", "Dynamics.AX.Application.TALDETORVendParametersForm_Extension::init", 11u);
                if (prepostscope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORVendParametersForm_Extension.init", 1, "ixsalio");
                }
            }
        }

        public static Common DLWPCERlookupReference(Dynamics.AX.Application.Forms.VendParameters @this, FormControl _formControl)
        {
            XppPrePostArgs args = null;
            bool prepostscope = false;
            Common retVal;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORVendParametersForm_Extension.xpp", "Dynamics.AX.Application.TALDETORVendParametersForm_Extension::DLWPCERlookupReference", 16u);
                prepostscope = ManagedSessionState.EnterPublisherScope("class:TALDETORVendParametersForm_Extension.DLWPCERlookupReference", 1, "ixsalio");
                if ((lookupReferencePreHandler != null) || (lookupReferencePostHandler != null))
                {
                    args = new XppPrePostArgs(@this);
                    if (lookupReferencePreHandler != null)
                    {
                        args.addArg("_formControl", _formControl);
                        lookupReferencePreHandler(args);
                        _formControl = (FormControl)(args.getArg("_formControl"));
                    }
                }
                retVal = ERModelMappingTable.lookup((FormReferenceControl)_formControl, "ERTableDestination" + "#" + "VendorInvoiceHeaderEntity");
                {
                    if (lookupReferencePostHandler != null)
                    {
                        args.setArg("_formControl", _formControl);
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        args.setReturnValue(retVal);
                        lookupReferencePostHandler(args);
                        object returned = CastHelper.ObjectToCommon(args.getReturnValue());
                        Common common;
                        if (returned != null)
                        {
                            common = (Common)returned;
                        }
                        else
                        {
                            common = new Common();
                            common.SetNullCursor();
                        }
                        retVal = common;
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORVendParametersForm_Extension.xpp", "Dynamics.AX.Application.TALDETORVendParametersForm_Extension::DLWPCERlookupReference", 16u);
                if (prepostscope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORVendParametersForm_Extension.DLWPCERlookupReference", 1, "ixsalio");
                }
            }
            return retVal;
        }

        [DebuggerHidden]
        public static TALDETORVendParametersForm_Extension __GetExtensionFromHost__(Dynamics.AX.Application.Forms.VendParameters host)
        {
            return __HostToExtensionMap__.GetOrCreateValue(host);
        }

    }
}
