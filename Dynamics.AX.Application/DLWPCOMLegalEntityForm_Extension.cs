using System;
using System.Security;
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
    [___Attributes.ExtensionOf("OMLegalEntity")]
    public sealed class DLWPCOMLegalEntityForm_Extension : XppObjectBase
    {

        #region Constructor
        [DebuggerHidden]
        public DLWPCOMLegalEntityForm_Extension()
        {
        }
        #endregion
        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWPCOMLegalEntityForm_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.Forms.OMLegalEntity, DLWPCOMLegalEntityForm_Extension>();
                ReflectionCallHelper.InitializeXppType(@"DLWPCOMLegalEntityForm_Extension");
                __k_DLWPCOMLegalEntityForm_ExtensionId = PredefinedFunctions.ClassName2Id(@"DLWPCOMLegalEntityForm_Extension");
            }
            catch (Exception ___e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ___e);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.Forms.OMLegalEntity, DLWPCOMLegalEntityForm_Extension> __HostToExtensionMap__;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWPCOMLegalEntityForm_ExtensionId;
        public static XppPrePostDelegate init_PrePostHandler;
        public static XppPrePostDelegate init_PrePostUnWindHandler;
        public static XppPrePostDelegate updateElements_PrePostHandler;
        public static XppPrePostDelegate updateElements_PrePostUnWindHandler;
        public override int handle()
        {
            return __k_DLWPCOMLegalEntityForm_ExtensionId;
        }
        [DebuggerHidden]
        public static DLWPCOMLegalEntityForm_Extension __GetExtensionFromHost__(Dynamics.AX.Application.Forms.OMLegalEntity _this)
        {
            return __HostToExtensionMap__.GetOrCreateValue(_this);
        }
        public static void init(Dynamics.AX.Application.Forms.OMLegalEntity _this)
        {
            bool ___xppPublisherScope = false;
            XppPrePostArgs ___xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_DLWPCOMLegalEntityForm_Extension.xpp", @"Dynamics.AX.Application.DLWPCOMLegalEntityForm_Extension::init", 12);
                ___xppPublisherScope = ManagedSessionState.EnterPublisherScope(@"class:DLWPCOMLegalEntityForm_Extension.init", 1, @"ixsalio");
                if (( DLWPCOMLegalEntityForm_Extension.init_PrePostHandler != null) || ( DLWPCOMLegalEntityForm_Extension.init_PrePostUnWindHandler != null))
                {
                    ___xppPrePostArgs = new XppPrePostArgs(_this);
                    if (( DLWPCOMLegalEntityForm_Extension.init_PrePostHandler != null))
                    {
                        DLWPCOMLegalEntityForm_Extension.init_PrePostHandler(___xppPrePostArgs);
                    }
                }
                Dynamics.AX.Application.Forms.OMLegalEntity.OMLegalEntityCoCHelper.init(_this);
                FormDataSource TALDETORMultiVATSuppliers_ds = _this.dataSource(@"TALDETORMultiVATSuppliers");
                TALDETORMultiVATSuppliers_ds.allowEdit(true);
                if (( DLWPCOMLegalEntityForm_Extension.init_PrePostUnWindHandler != null))
                {
                    ___xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWPCOMLegalEntityForm_Extension.init_PrePostUnWindHandler(___xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_DLWPCOMLegalEntityForm_Extension.xpp", @"Dynamics.AX.Application.DLWPCOMLegalEntityForm_Extension::init", 12);
                if (___xppPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWPCOMLegalEntityForm_Extension.init", 1, @"ixsalio");
                }
            }
        }
        public static void updateElements(Dynamics.AX.Application.Forms.OMLegalEntity _this)
        {
            bool ___xppPublisherScope = false;
            XppPrePostArgs ___xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_DLWPCOMLegalEntityForm_Extension.xpp", @"Dynamics.AX.Application.DLWPCOMLegalEntityForm_Extension::updateElements", 23);
                ___xppPublisherScope = ManagedSessionState.EnterPublisherScope(@"class:DLWPCOMLegalEntityForm_Extension.updateElements", 1, @"ixsalio");
                if (( DLWPCOMLegalEntityForm_Extension.updateElements_PrePostHandler != null) || ( DLWPCOMLegalEntityForm_Extension.updateElements_PrePostUnWindHandler != null))
                {
                    ___xppPrePostArgs = new XppPrePostArgs(_this);
                    if (( DLWPCOMLegalEntityForm_Extension.updateElements_PrePostHandler != null))
                    {
                        DLWPCOMLegalEntityForm_Extension.updateElements_PrePostHandler(___xppPrePostArgs);
                    }
                }
                Dynamics.AX.Application.Forms.OMLegalEntity.OMLegalEntityCoCHelper.updateElements(_this);
                FormDataSource TALDETORMultiVATSuppliers_ds = _this.dataSource(@"TALDETORMultiVATSuppliers");
                TALDETORMultiVATSuppliers_ds.allowEdit(true);
                FormGridControl TALDETORMultiVATSupplier = (FormGridControl)_this.design().controlName(@"TALDETORMultiVATSupplier");
                TALDETORMultiVATSupplier.allowEdit(true);
                if (( DLWPCOMLegalEntityForm_Extension.updateElements_PrePostUnWindHandler != null))
                {
                    ___xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWPCOMLegalEntityForm_Extension.updateElements_PrePostUnWindHandler(___xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_DLWPCOMLegalEntityForm_Extension.xpp", @"Dynamics.AX.Application.DLWPCOMLegalEntityForm_Extension::updateElements", 23);
                if (___xppPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWPCOMLegalEntityForm_Extension.updateElements", 1, @"ixsalio");
                }
            }
        }
    }
}
