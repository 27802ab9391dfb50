using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [CompilerType(default(CompilerElementType))]
    [ExtensionOf("CompanyInfo")]
    public sealed class TALDETORCompanyInfoTable_Extension : XppObjectBase
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORCompanyInfoTable_ExtensionId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<CompanyInfo, TALDETORCompanyInfoTable_Extension> __HostToExtensionMap__;

        public static XppPrePostDelegate XppDel_TALDETORCompanyInfoTable_Extension_validateWrite_pre;

        public static XppPrePostDelegate XppDel_TALDETORCompanyInfoTable_Extension_validateWrite_post;

        public static XppPrePostDelegate XppDel_TALDETORCompanyInfoTable_Extension_TALDETORPeppolSupplierEnabled_pre;

        public static XppPrePostDelegate XppDel_TALDETORCompanyInfoTable_Extension_TALDETORPeppolSupplierEnabled_post;

        public static XppPrePostDelegate XppDel_TALDETORCompanyInfoTable_Extension_TALDETORGetSupplierAndConnectionIds_pre;

        public static XppPrePostDelegate XppDel_TALDETORCompanyInfoTable_Extension_TALDETORGetSupplierAndConnectionIds_post;

        public static XppPrePostDelegate XppDel_TALDETORCompanyInfoTable_Extension_TALDETORGetConnectionId_pre;

        public static XppPrePostDelegate XppDel_TALDETORCompanyInfoTable_Extension_TALDETORGetConnectionId_post;

        [DebuggerHidden]
        public TALDETORCompanyInfoTable_Extension()
        {

        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORCompanyInfoTable_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<CompanyInfo, TALDETORCompanyInfoTable_Extension>();
                ReflectionCallHelper.InitializeXppType("TALDETORCompanyInfoTable_Extension");
                __k_TALDETORCompanyInfoTable_ExtensionId = PredefinedFunctions.ClassName2Id("TALDETORCompanyInfoTable_Extension");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle()
        {
            return __k_TALDETORCompanyInfoTable_ExtensionId;
        }

        [DebuggerHidden]
        public static TALDETORCompanyInfoTable_Extension __GetExtensionFromHost__(CompanyInfo _host)
        {
            return __HostToExtensionMap__.GetOrCreateValue(_host);
        }

        public static bool validateWrite([In] CompanyInfo @this)
        {
            XppPrePostArgs _prePostArgs = default(XppPrePostArgs);
            bool publisherScopeEntered = false;
            bool returnValue;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCompanyInfoTable_Extension.xpp", "Dynamics.AX.Application.TALDETORCompanyInfoTable_Extension::validateWrite", 11u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORCompanyInfoTable_Extension.validateWrite", 1, "ixsalio");
                if (XppDel_TALDETORCompanyInfoTable_Extension_validateWrite_pre != null || XppDel_TALDETORCompanyInfoTable_Extension_validateWrite_post != null)
                {
                    _prePostArgs = new XppPrePostArgs(@this);
                    if (XppDel_TALDETORCompanyInfoTable_Extension_validateWrite_pre != null)
                    {
                        XppDel_TALDETORCompanyInfoTable_Extension_validateWrite_pre(_prePostArgs);
                    }
                }
                bool _returnValue = CompanyInfo.CompanyInfoCoCHelper.validateWrite(@this);
                _returnValue = TALDETORValidateFlowinSupplierId((CompanyInfo)@this.GetConcreteTable()) && _returnValue;

                returnValue = _returnValue;
                if (XppDel_TALDETORCompanyInfoTable_Extension_validateWrite_post != null)
                {
                    _prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _prePostArgs.setReturnValue(returnValue);
                    XppDel_TALDETORCompanyInfoTable_Extension_validateWrite_post(_prePostArgs);
                    returnValue = CastHelper.ToBoolean(_prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCompanyInfoTable_Extension.xpp", "Dynamics.AX.Application.TALDETORCompanyInfoTable_Extension::validateWrite", 11u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORCompanyInfoTable_Extension.validateWrite", 1, "ixsalio");
                }
            }

            return returnValue;
        }

        private static bool TALDETORValidateFlowinSupplierId([In] CompanyInfo @this)
        {
            bool returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCompanyInfoTable_Extension.xpp", "Dynamics.AX.Application.TALDETORCompanyInfoTable_Extension::TALDETORValidateFlowinSupplierId", 23u);
                bool _ret = true;
                if (!String.IsNullOrEmpty((string)@this.getFieldValue("TALDETORConnectionId")) && !TrueFalseHelper.TrueFalse((string)@this.getFieldValue("TALDETORSupplierId")))
                {
                    _ret = Global.checkFailed(LabelHelper.GetLabel("TALDETOR", "TALDETOR0117"));
                }
                returnValue = _ret;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCompanyInfoTable_Extension.xpp", "Dynamics.AX.Application.TALDETORCompanyInfoTable_Extension::TALDETORValidateFlowinSupplierId", 23u);
            }
            return returnValue;
        }

        public static bool TALDETORPeppolSupplierEnabled([In] CompanyInfo @this)
        {
            XppPrePostArgs _prePostArgs = default(XppPrePostArgs);
            bool publisherScopeEntered = false;
            bool returnValue;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCompanyInfoTable_Extension.xpp", "Dynamics.AX.Application.TALDETORCompanyInfoTable_Extension::TALDETORPeppolSupplierEnabled", 35u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORCompanyInfoTable_Extension.TALDETORPeppolSupplierEnabled", 1, "ixsalio");
                if (XppDel_TALDETORCompanyInfoTable_Extension_TALDETORPeppolSupplierEnabled_pre != null || XppDel_TALDETORCompanyInfoTable_Extension_TALDETORPeppolSupplierEnabled_post != null)
                {
                    _prePostArgs = new XppPrePostArgs(@this);
                    if (XppDel_TALDETORCompanyInfoTable_Extension_TALDETORPeppolSupplierEnabled_pre != null)
                    {
                        XppDel_TALDETORCompanyInfoTable_Extension_TALDETORPeppolSupplierEnabled_pre(_prePostArgs);
                    }
                }
                bool _ret = false;
                if ((String.IsNullOrEmpty((string)@this.getFieldValue("TALDETORSupplierId")) ? (int)(NoYes)@this.getFieldValue("TALDETORMultiplePeppolSupplierIDs") : 1) != 0)
                {
                    _ret = true;
                }
                returnValue = _ret;
                if (XppDel_TALDETORCompanyInfoTable_Extension_TALDETORPeppolSupplierEnabled_post != null)
                {
                    _prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _prePostArgs.setReturnValue(returnValue);
                    XppDel_TALDETORCompanyInfoTable_Extension_TALDETORPeppolSupplierEnabled_post(_prePostArgs);
                    returnValue = CastHelper.ToBoolean(_prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCompanyInfoTable_Extension.xpp", "Dynamics.AX.Application.TALDETORCompanyInfoTable_Extension::TALDETORPeppolSupplierEnabled", 35u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORCompanyInfoTable_Extension.TALDETORPeppolSupplierEnabled", 1, "ixsalio");
                }
            }

            return returnValue;
        }

        public static List TALDETORGetSupplierAndConnectionIds([In] CompanyInfo @this)
        {
            XppPrePostArgs _prePostArgs = default(XppPrePostArgs);
            TALDETORMultiVATSuppliers _multiVATSuppliers = default(TALDETORMultiVATSuppliers);
            bool publisherScopeEntered = false;
            List returnValue;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCompanyInfoTable_Extension.xpp", "Dynamics.AX.Application.TALDETORCompanyInfoTable_Extension::TALDETORGetSupplierAndConnectionIds", 58u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORCompanyInfoTable_Extension.TALDETORGetSupplierAndConnectionIds", 1, "ixsalio");
                if (XppDel_TALDETORCompanyInfoTable_Extension_TALDETORGetSupplierAndConnectionIds_pre != null || XppDel_TALDETORCompanyInfoTable_Extension_TALDETORGetSupplierAndConnectionIds_post != null)
                {
                    _prePostArgs = new XppPrePostArgs(@this);
                    if (XppDel_TALDETORCompanyInfoTable_Extension_TALDETORGetSupplierAndConnectionIds_pre != null)
                    {
                        XppDel_TALDETORCompanyInfoTable_Extension_TALDETORGetSupplierAndConnectionIds_pre(_prePostArgs);
                    }
                }
                List _ret = new List(Types.Container);
                CompanyInfo companyInfo = CompanyInfo.find();
                _multiVATSuppliers = new TALDETORMultiVATSuppliers();
                if ((NoYes)companyInfo.getFieldValue("TALDETORMultiplePeppolSupplierIDs") != NoYes.No)
                {
                    _multiVATSuppliers.Search(_multiVATSuppliers.__tablehandle());
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_multiVATSuppliers, TALDETORMultiVATSuppliers.__k_DataArea_ID), new valueNode(companyInfo.DataArea), XppOperator.EqualOperator), PredefinedFunctions.newFieldExpr(_multiVATSuppliers, TALDETORMultiVATSuppliers.__k_SupplierId_ID), XppOperator.AndOperator), _multiVATSuppliers);
                    while (_multiVATSuppliers.NextRec())
                    {
                        string _supplierId = _multiVATSuppliers.SupplierId;
                        string _connectionId = _multiVATSuppliers.ConnectionId;
                        object[] _add = new object[2];
                        PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_connectionId), 1, _add);
                        PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_supplierId), 0, _add);
                        _ret.addEnd(_add);
                    }
                }
                else
                {
                    string _supplierId = (string)companyInfo.getFieldValue("TALDETORSupplierId");
                    string _connectionId = (string)companyInfo.getFieldValue("TALDETORConnectionId");
                    object[] _add = new object[2];
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_connectionId), 1, _add);
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_supplierId), 0, _add);
                    _ret.addEnd(_add);
                }
                returnValue = _ret;
                if (XppDel_TALDETORCompanyInfoTable_Extension_TALDETORGetSupplierAndConnectionIds_post != null)
                {
                    _prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _prePostArgs.setReturnValue(returnValue);
                    XppDel_TALDETORCompanyInfoTable_Extension_TALDETORGetSupplierAndConnectionIds_post(_prePostArgs);
                    returnValue = (List)_prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCompanyInfoTable_Extension.xpp", "Dynamics.AX.Application.TALDETORCompanyInfoTable_Extension::TALDETORGetSupplierAndConnectionIds", 58u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORCompanyInfoTable_Extension.TALDETORGetSupplierAndConnectionIds", 1, "ixsalio");
                }

                if (_multiVATSuppliers != null)
                {
                    _multiVATSuppliers.dispose();
                }
            }

            return returnValue;
        }

        public static string TALDETORGetConnectionId([In] CompanyInfo @this, [In] string _supplierId)
        {
            XppPrePostArgs _prePostArgs = default(XppPrePostArgs);
            bool publisherScopeEntered = false;
            string returnValue;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCompanyInfoTable_Extension.xpp", "Dynamics.AX.Application.TALDETORCompanyInfoTable_Extension::TALDETORGetConnectionId", 77u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORCompanyInfoTable_Extension.TALDETORGetConnectionId", 1, "ixsalio");
                if (XppDel_TALDETORCompanyInfoTable_Extension_TALDETORGetConnectionId_pre != null || XppDel_TALDETORCompanyInfoTable_Extension_TALDETORGetConnectionId_post != null)
                {
                    _prePostArgs = new XppPrePostArgs(@this);
                    if (XppDel_TALDETORCompanyInfoTable_Extension_TALDETORGetConnectionId_pre != null)
                    {
                        _prePostArgs.addArg("_supplierId", EdtHelper.GetEdtStringTruncated(_supplierId, "TALDETORSupplierId"));
                        XppDel_TALDETORCompanyInfoTable_Extension_TALDETORGetConnectionId_pre(_prePostArgs);
                        _supplierId = CastHelper.ObjectToString(_prePostArgs.getArg("_supplierId"));
                    }
                }
                string _ret = PredefinedFunctions.GetNullString();
                CompanyInfo companyInfo = CompanyInfo.find();
                TALDETORMultiVATSuppliers _multiVATSuppliers = new TALDETORMultiVATSuppliers();
                _supplierId = EdtHelper.GetEdtStringTruncated(_supplierId, "TALDETORSupplierId");
                if ((NoYes)companyInfo.getFieldValue("TALDETORMultiplePeppolSupplierIDs") != NoYes.No)
                {
                    _multiVATSuppliers = TALDETORMultiVATSuppliers.findBySupplierId(companyInfo.DataArea, _supplierId);
                    _ret = EdtHelper.GetEdtStringTruncated(_multiVATSuppliers.ConnectionId, "TALDETORConnectionId");
                }
                else
                {
                    _ret = EdtHelper.GetEdtStringTruncated((string)companyInfo.getFieldValue("TALDETORConnectionId"), "TALDETORConnectionId");
                }
                returnValue = _ret;
                if (XppDel_TALDETORCompanyInfoTable_Extension_TALDETORGetConnectionId_post != null)
                {
                    _prePostArgs.setArg("_supplierId", _supplierId);
                    _prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _prePostArgs.setReturnValue(returnValue);
                    XppDel_TALDETORCompanyInfoTable_Extension_TALDETORGetConnectionId_post(_prePostArgs);
                    returnValue = CastHelper.ObjectToString(_prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCompanyInfoTable_Extension.xpp", "Dynamics.AX.Application.TALDETORCompanyInfoTable_Extension::TALDETORGetConnectionId", 77u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORCompanyInfoTable_Extension.TALDETORGetConnectionId", 1, "ixsalio");
                }
            }

            return returnValue;
        }
    }
}
