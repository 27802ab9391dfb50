using Dynamics.AX.Application;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    [System.Runtime.Serialization.DataContractAttribute]
    [global::Dynamics.AX.Application.Attributes.DataContractAttribute]
    [SysOperationContractProcessingAttribute("TALDETORSendManualOutboundProjInvoicePaymentStatusUIBuilder")]
    public partial class TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract : XppObjectBase, SysOperationValidatable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractId;
        private NoYes m_updateManually;
        private decimal m_paymentAmount;
        private Date m_paymentDate;
        private string m_paymentReferenceNumber;
        private string m_paymentMethod;
        private string m_comment;
        private long m_invoiceRecId;
        #region Pre/Post Handler support
        public static XppPrePostDelegate _k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmUpdateManually_ParmTIdString_ParmTDataSource_M_Pre;
        public static XppPrePostDelegate _k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmUpdateManually_ParmTIdString_ParmTDataSource_M_Post;
        public static XppPrePostDelegate _k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentAmount_ParmTIdString_ParmTDataSource_M_Pre;
        public static XppPrePostDelegate _k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentAmount_ParmTIdString_ParmTDataSource_M_Post;
        public static XppPrePostDelegate _k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentDate_ParmTIdString_ParmTDataSource_M_Pre;
        public static XppPrePostDelegate _k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentDate_ParmTIdString_ParmTDataSource_M_Post;
        public static XppPrePostDelegate _k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentReferenceNumber_ParmTIdString_ParmTDataSource_M_Pre;
        public static XppPrePostDelegate _k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentReferenceNumber_ParmTIdString_ParmTDataSource_M_Post;
        public static XppPrePostDelegate _k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentMethod_ParmTIdString_ParmTDataSource_M_Pre;
        public static XppPrePostDelegate _k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentMethod_ParmTIdString_ParmTDataSource_M_Post;
        public static XppPrePostDelegate _k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmComment_ParmTIdString_ParmTDataSource_M_Pre;
        public static XppPrePostDelegate _k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmComment_ParmTIdString_ParmTDataSource_M_Post;
        public static XppPrePostDelegate _k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmInvoiceRecId_ParmTIdString_ParmTDataSource_M_Pre;
        public static XppPrePostDelegate _k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmInvoiceRecId_ParmTIdString_ParmTDataSource_M_Post;
        public static XppPrePostDelegate _k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_validate_ParmTDataSource_M_Pre;
        public static XppPrePostDelegate _k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_validate_ParmTDataSource_M_Post;
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> m__wrapTracker;

        [DebuggerHidden()]
        public TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract");
                __k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractId = PredefinedFunctions.ClassName2Id("TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
            m_paymentDate = PredefinedFunctions.GetNullDate();
            m_paymentReferenceNumber = PredefinedFunctions.GetNullString();
            m_paymentMethod = PredefinedFunctions.GetNullString();
            m_comment = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractId;
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        [global::Dynamics.AX.Application.Attributes.DataMemberAttribute("updateManually")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual NoYes parmUpdateManually([System.Runtime.InteropServices.Optional] [In] NoYes _updateManually, [System.Runtime.InteropServices.Optional] [In, DefaultParameterValue(true)] bool _isDefault)
        {
            if (_isDefault)
                _updateManually = m_updateManually;

            if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractCoCHelper.parmUpdateManuallyList.Count > 0)
            {
                Stack<int> _idx = null;
                try
                {
                    _idx = this.__GetWrapTracker("parmUpdateManually");
                    _idx.Push(0);
                    return TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractCoCHelper.InvokeParmUpdateManually(this, _updateManually, _isDefault);
                }
                finally
                {
                    _idx.Pop();

                    if (_idx.Count <= 0)
                        this.__RemoveWrapTracker("parmUpdateManually");
                }
            }
            else
            {
                return this.parmUpdateManually_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract(_updateManually, _isDefault);
            }
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public NoYes parmUpdateManually_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract([In] NoYes _updateManually, [In, DefaultParameterValue(true)] bool _isDefault)
        {
            XppPrePostArgs              xppPrePostArgs = null;
            bool                        entered = false;
            NoYes                       ret;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract::parmUpdateManually", 18u);
                entered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.parmUpdateManually", 1, "ixsalio");
                if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmUpdateManually_ParmTIdString_ParmTDataSource_M_Pre != null || TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmUpdateManually_ParmTIdString_ParmTDataSource_M_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmUpdateManually_ParmTIdString_ParmTDataSource_M_Pre != null)
                    {
                        xppPrePostArgs.addArg("_updateManually", _updateManually);
                        TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmUpdateManually_ParmTIdString_ParmTDataSource_M_Pre(xppPrePostArgs);
                        _updateManually = (NoYes)CastHelper.ObjectToInt(xppPrePostArgs.getArg("_updateManually"));
                    }
                }
                m_updateManually = _updateManually;
                ret = m_updateManually;
                if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmUpdateManually_ParmTIdString_ParmTDataSource_M_Post != null)
                {
                    xppPrePostArgs.setArg("_updateManually", _updateManually);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmUpdateManually_ParmTIdString_ParmTDataSource_M_Post(xppPrePostArgs);
                    ret = (NoYes)CastHelper.ObjectToInt(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract::parmUpdateManually", 18u);
                if (entered)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.parmUpdateManually", 1, "ixsalio");
            }

            return ret;
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        [global::Dynamics.AX.Application.Attributes.DataMemberAttribute("paymentAmount")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual decimal parmPaymentAmount([System.Runtime.InteropServices.Optional] [In] decimal _paymentAmount, [System.Runtime.InteropServices.Optional] [In, DefaultParameterValue(true)] bool _isDefault)
        {
            if (_isDefault)
                _paymentAmount = m_paymentAmount;

            if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractCoCHelper.parmPaymentAmountList.Count > 0)
            {
                Stack<int> _idx = null;
                try
                {
                    _idx = this.__GetWrapTracker("parmPaymentAmount");
                    _idx.Push(0);
                    return TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractCoCHelper.InvokeParmPaymentAmount(this, _paymentAmount, _isDefault);
                }
                finally
                {
                    _idx.Pop();
                    if (_idx.Count <= 0)
                        this.__RemoveWrapTracker("parmPaymentAmount");
                }
            }
            else
            {
                return this.parmPaymentAmount_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract(_paymentAmount, _isDefault);
            }
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal parmPaymentAmount_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract([In] decimal _paymentAmount, [In, DefaultParameterValue(true)] bool _isDefault)
        {
            XppPrePostArgs              xppPrePostArgs = null;
            bool                        entered = false;
            decimal                     ret;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract::parmPaymentAmount", 25u);
                entered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.parmPaymentAmount", 1, "ixsalio");
                if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentAmount_ParmTIdString_ParmTDataSource_M_Pre != null || TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentAmount_ParmTIdString_ParmTDataSource_M_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentAmount_ParmTIdString_ParmTDataSource_M_Pre != null)
                    {
                        xppPrePostArgs.addArg("_paymentAmount", _paymentAmount);
                        TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentAmount_ParmTIdString_ParmTDataSource_M_Pre(xppPrePostArgs);
                        _paymentAmount = CastHelper.ObjectToReal(xppPrePostArgs.getArg("_paymentAmount"));
                    }
                }
                m_paymentAmount = _paymentAmount;
                ret = m_paymentAmount;
                if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentAmount_ParmTIdString_ParmTDataSource_M_Post != null)
                {
                    xppPrePostArgs.setArg("_paymentAmount", _paymentAmount);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentAmount_ParmTIdString_ParmTDataSource_M_Post(xppPrePostArgs);
                    ret = CastHelper.ObjectToReal(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract::parmPaymentAmount", 25u);
                if (entered)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.parmPaymentAmount", 1, "ixsalio");
            }

            return ret;
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        [global::Dynamics.AX.Application.Attributes.DataMemberAttribute("paymentDate")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Date parmPaymentDate([System.Runtime.InteropServices.Optional] [In] Date _paymentDate, [System.Runtime.InteropServices.Optional] [In, DefaultParameterValue(true)] bool _isDefault)
        {
            if (_isDefault)
                _paymentDate = m_paymentDate;

            if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractCoCHelper.parmPaymentDateList.Count > 0)
            {
                Stack<int> _idx = null;
                try
                {
                    _idx = this.__GetWrapTracker("parmPaymentDate");
                    _idx.Push(0);
                    return TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractCoCHelper.InvokeParmPaymentDate(this, _paymentDate, _isDefault);
                }
                finally
                {
                    _idx.Pop();

                    if (_idx.Count <= 0)
                        this.__RemoveWrapTracker("parmPaymentDate");
                }
            }
            else
            {
                return this.parmPaymentDate_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract(_paymentDate, _isDefault);
            }
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Date parmPaymentDate_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract([In] Date _paymentDate, [In, DefaultParameterValue(true)] bool _isDefault)
        {
            XppPrePostArgs              xppPrePostArgs = null;
            bool                        entered = false;
            Date                        ret;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract::parmPaymentDate", 32u);
                entered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.parmPaymentDate", 1, "ixsalio");
                if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentDate_ParmTIdString_ParmTDataSource_M_Pre != null || TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentDate_ParmTIdString_ParmTDataSource_M_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentDate_ParmTIdString_ParmTDataSource_M_Pre != null)
                    {
                        xppPrePostArgs.addArg("_paymentDate", _paymentDate);
                        TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentDate_ParmTIdString_ParmTDataSource_M_Pre(xppPrePostArgs);
                        _paymentDate = CastHelper.ObjectToDate(xppPrePostArgs.getArg("_paymentDate"));
                    }
                }
                m_paymentDate = _paymentDate;
                ret = m_paymentDate;
                if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentDate_ParmTIdString_ParmTDataSource_M_Post != null)
                {
                    xppPrePostArgs.setArg("_paymentDate", _paymentDate);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentDate_ParmTIdString_ParmTDataSource_M_Post(xppPrePostArgs);
                    ret = CastHelper.ObjectToDate(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract::parmPaymentDate", 32u);
                if (entered)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.parmPaymentDate", 1, "ixsalio");
            }

            return ret;
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        [global::Dynamics.AX.Application.Attributes.DataMemberAttribute("paymentReferenceNumber")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string parmPaymentReferenceNumber([System.Runtime.InteropServices.Optional] [In] string _paymentReferenceNumber, [System.Runtime.InteropServices.Optional] [In, DefaultParameterValue(true)] bool _isDefault)
        {
            if (_isDefault)
                _paymentReferenceNumber = m_paymentReferenceNumber;

            if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractCoCHelper.parmPaymentReferenceNumberList.Count > 0)
            {
                Stack<int> _idx = null;
                try
                {
                    _idx = this.__GetWrapTracker("parmPaymentReferenceNumber");
                    _idx.Push(0);
                    return TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractCoCHelper.InvokeParmPaymentReferenceNumber(this, _paymentReferenceNumber, _isDefault);
                }
                finally
                {
                    _idx.Pop();

                    if (_idx.Count <= 0)
                        this.__RemoveWrapTracker("parmPaymentReferenceNumber");
                }
            }
            else
            {
                return this.parmPaymentReferenceNumber_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract(_paymentReferenceNumber, _isDefault);
            }
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string parmPaymentReferenceNumber_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract([In] string _paymentReferenceNumber, [In, DefaultParameterValue(true)] bool _isDefault)
        {
            XppPrePostArgs              xppPrePostArgs = null;
            bool                        entered = false;
            string                      ret;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract::parmPaymentReferenceNumber", 39u);
                entered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.parmPaymentReferenceNumber", 1, "ixsalio");
                if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentReferenceNumber_ParmTIdString_ParmTDataSource_M_Pre != null || TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentReferenceNumber_ParmTIdString_ParmTDataSource_M_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentReferenceNumber_ParmTIdString_ParmTDataSource_M_Pre != null)
                    {
                        xppPrePostArgs.addArg("_paymentReferenceNumber", EdtHelper.GetEdtStringTruncated(_paymentReferenceNumber, "TALDETORPaymentReference"));
                        TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentReferenceNumber_ParmTIdString_ParmTDataSource_M_Pre(xppPrePostArgs);
                        _paymentReferenceNumber = CastHelper.ObjectToString(xppPrePostArgs.getArg("_paymentReferenceNumber"));
                    }
                }
                _paymentReferenceNumber = EdtHelper.GetEdtStringTruncated(_paymentReferenceNumber, "TALDETORPaymentReference");
                m_paymentReferenceNumber = EdtHelper.GetEdtStringTruncated(_paymentReferenceNumber, "TALDETORPaymentReference");
                ret = m_paymentReferenceNumber;
                if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentReferenceNumber_ParmTIdString_ParmTDataSource_M_Post != null)
                {
                    xppPrePostArgs.setArg("_paymentReferenceNumber", _paymentReferenceNumber);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentReferenceNumber_ParmTIdString_ParmTDataSource_M_Post(xppPrePostArgs);
                    ret = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract::parmPaymentReferenceNumber", 39u);
                if (entered)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.parmPaymentReferenceNumber", 1, "ixsalio");
            }

            return ret;
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        [global::Dynamics.AX.Application.Attributes.DataMemberAttribute("paymentMethod")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string parmPaymentMethod([System.Runtime.InteropServices.Optional] [In] string _paymentMethod, [System.Runtime.InteropServices.Optional] [In, DefaultParameterValue(true)] bool _isDefault)
        {
            if (_isDefault)
                _paymentMethod = m_paymentMethod;

            if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractCoCHelper.parmPaymentMethodList.Count > 0)
            {
                Stack<int> _idx = null;
                try
                {
                    _idx = this.__GetWrapTracker("parmPaymentMethod");
                    _idx.Push(0);
                    return TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractCoCHelper.InvokeParmPaymentMethod(this, _paymentMethod, _isDefault);
                }
                finally
                {
                    _idx.Pop();

                    if (_idx.Count <= 0)
                        this.__RemoveWrapTracker("parmPaymentMethod");
                }
            }
            else
            {
                return this.parmPaymentMethod_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract(_paymentMethod, _isDefault);
            }
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string parmPaymentMethod_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract([In] string _paymentMethod, [In, DefaultParameterValue(true)] bool _isDefault)
        {
            XppPrePostArgs              xppPrePostArgs = null;
            bool                        entered = false;
            string                      ret;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract::parmPaymentMethod", 46u);
                entered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.parmPaymentMethod", 1, "ixsalio");
                if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentMethod_ParmTIdString_ParmTDataSource_M_Pre != null || TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentMethod_ParmTIdString_ParmTDataSource_M_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentMethod_ParmTIdString_ParmTDataSource_M_Pre != null)
                    {
                        xppPrePostArgs.addArg("_paymentMethod", EdtHelper.GetEdtStringTruncated(_paymentMethod, "DLWPCEInvoicePaymentMethodType"));
                        TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentMethod_ParmTIdString_ParmTDataSource_M_Pre(xppPrePostArgs);
                        _paymentMethod = CastHelper.ObjectToString(xppPrePostArgs.getArg("_paymentMethod"));
                    }
                }
                _paymentMethod = EdtHelper.GetEdtStringTruncated(_paymentMethod, "DLWPCEInvoicePaymentMethodType");
                m_paymentMethod = EdtHelper.GetEdtStringTruncated(_paymentMethod, "DLWPCEInvoicePaymentMethodType");
                ret = m_paymentMethod;
                if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentMethod_ParmTIdString_ParmTDataSource_M_Post != null)
                {
                    xppPrePostArgs.setArg("_paymentMethod", _paymentMethod);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmPaymentMethod_ParmTIdString_ParmTDataSource_M_Post(xppPrePostArgs);
                    ret = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract::parmPaymentMethod", 46u);
                if (entered)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.parmPaymentMethod", 1, "ixsalio");
            }

            return ret;
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        [global::Dynamics.AX.Application.Attributes.DataMemberAttribute("comment")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string parmComment([System.Runtime.InteropServices.Optional] [In] string _comment, [System.Runtime.InteropServices.Optional] [In, DefaultParameterValue(true)] bool _isDefault)
        {
            if (_isDefault)
                _comment = m_comment;

            if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractCoCHelper.parmCommentList.Count > 0)
            {
                Stack<int> _idx = null;
                try
                {
                    _idx = this.__GetWrapTracker("parmComment");
                    _idx.Push(0);
                    return TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractCoCHelper.InvokeParmComment(this, _comment, _isDefault);
                }
                finally
                {
                    _idx.Pop();

                    if (_idx.Count <= 0)
                        this.__RemoveWrapTracker("parmComment");
                }
            }
            else
            {
                return this.parmComment_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract(_comment, _isDefault);
            }
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string parmComment_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract([In] string _comment, [In, DefaultParameterValue(true)] bool _isDefault)
        {
            XppPrePostArgs              xppPrePostArgs = null;
            bool                        entered = false;
            string                      ret;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract::parmComment", 53u);
                entered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.parmComment", 1, "ixsalio");
                if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmComment_ParmTIdString_ParmTDataSource_M_Pre != null || TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmComment_ParmTIdString_ParmTDataSource_M_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmComment_ParmTIdString_ParmTDataSource_M_Pre != null)
                    {
                        xppPrePostArgs.addArg("_comment", EdtHelper.GetEdtStringTruncated(_comment, "TALDETORPaymentComment"));
                        TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmComment_ParmTIdString_ParmTDataSource_M_Pre(xppPrePostArgs);
                        _comment = CastHelper.ObjectToString(xppPrePostArgs.getArg("_comment"));
                    }
                }
                _comment = EdtHelper.GetEdtStringTruncated(_comment, "TALDETORPaymentComment");
                m_comment = EdtHelper.GetEdtStringTruncated(_comment, "TALDETORPaymentComment");
                ret = m_comment;
                if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmComment_ParmTIdString_ParmTDataSource_M_Post != null)
                {
                    xppPrePostArgs.setArg("_comment", _comment);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmComment_ParmTIdString_ParmTDataSource_M_Post(xppPrePostArgs);
                    ret = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract::parmComment", 53u);
                if (entered)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.parmComment", 1, "ixsalio");
            }

            return ret;
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual long parmInvoiceRecId([System.Runtime.InteropServices.Optional] [In] long _invoiceRecId, [System.Runtime.InteropServices.Optional] [In, DefaultParameterValue(true)] bool _isDefault)
        {
            if (_isDefault)
                _invoiceRecId = m_invoiceRecId;

            if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractCoCHelper.parmInvoiceRecIdList.Count > 0)
            {
                Stack<int> _idx = null;
                try
                {
                    _idx = this.__GetWrapTracker("parmInvoiceRecId");
                    _idx.Push(0);
                    return TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractCoCHelper.InvokeParmInvoiceRecId(this, _invoiceRecId, _isDefault);
                }
                finally
                {
                    _idx.Pop();

                    if (_idx.Count <= 0)
                        this.__RemoveWrapTracker("parmInvoiceRecId");
                }
            }
            else
            {
                return this.parmInvoiceRecId_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract(_invoiceRecId, _isDefault);
            }
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public long parmInvoiceRecId_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract([In] long _invoiceRecId, [In, DefaultParameterValue(true)] bool _isDefault)
        {
            XppPrePostArgs              xppPrePostArgs = null;
            bool                        entered = false;
            long                        ret;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract::parmInvoiceRecId", 59u);
                entered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.parmInvoiceRecId", 1, "ixsalio");
                if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmInvoiceRecId_ParmTIdString_ParmTDataSource_M_Pre != null || TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmInvoiceRecId_ParmTIdString_ParmTDataSource_M_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmInvoiceRecId_ParmTIdString_ParmTDataSource_M_Pre != null)
                    {
                        xppPrePostArgs.addArg("_invoiceRecId", _invoiceRecId);
                        TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmInvoiceRecId_ParmTIdString_ParmTDataSource_M_Pre(xppPrePostArgs);
                        _invoiceRecId = CastHelper.ObjectToInt64(xppPrePostArgs.getArg("_invoiceRecId"));
                    }
                }
                m_invoiceRecId = _invoiceRecId;
                ret = m_invoiceRecId;
                if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmInvoiceRecId_ParmTIdString_ParmTDataSource_M_Post != null)
                {
                    xppPrePostArgs.setArg("_invoiceRecId", _invoiceRecId);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_parmInvoiceRecId_ParmTIdString_ParmTDataSource_M_Post(xppPrePostArgs);
                    ret = CastHelper.ObjectToInt64(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract::parmInvoiceRecId", 59u);
                if (entered)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.parmInvoiceRecId", 1, "ixsalio");
            }

            return ret;
        }

        [DebuggerHidden()]
        public virtual bool validate()
        {
            if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractCoCHelper.validateList.Count > 0)
            {
                Stack<int> _idx = null;
                try
                {
                    _idx = this.__GetWrapTracker("validate");
                    _idx.Push(0);
                    return TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractCoCHelper.InvokeValidate(this);
                }
                finally
                {
                    _idx.Pop();

                    if (_idx.Count <= 0)
                        this.__RemoveWrapTracker("validate");
                }
            }
            else
            {
                return this.validate_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract();
            }
        }

        public bool validate_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract()
        {
            XppPrePostArgs              xppPrePostArgs = null;
            bool                        entered = false;
            bool                        ret;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract::validate", 79u);
                entered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.validate", 1, "ixsalio");
                if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_validate_ParmTDataSource_M_Pre != null || TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_validate_ParmTDataSource_M_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_validate_ParmTDataSource_M_Pre != null)
                    {
                        TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_validate_ParmTDataSource_M_Pre(xppPrePostArgs);
                    }
                }
                ret = true;

                if (this.m_updateManually == NoYes.No)
                {
                    if (! TrueFalseHelper.TrueFalse(this.m_paymentMethod))
                    {
                        ret = Global.checkFailed(LabelHelper.GetLabel("TALDETOR", "TALDETORPaymMethodMandatory"));
                    }

                    if (! TrueFalseHelper.TrueFalse(this.m_paymentReferenceNumber))
                    {
                        ret = Global.checkFailed(LabelHelper.GetLabel("TALDETOR", "TALDETORPaymReferenceMandatory"));
                    }
                }

                if (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_validate_ParmTDataSource_M_Post != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract._k_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract_validate_ParmTDataSource_M_Post(xppPrePostArgs);
                    ret = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract::validate", 79u);
                if (entered)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract.validate", 1, "ixsalio");
            }

            return ret;
        }

        #region Wrap Helpers Support
        private Stack<int> __GetWrapTracker(string _key)
        {
            if (this.m__wrapTracker == null)
            {
                this.m__wrapTracker = new Dictionary<string, Stack<int>>();
            }
            Stack<int> ret;
            if (this.m__wrapTracker.TryGetValue(_key, out ret))
            {
                return ret;
            }
            ret = new Stack<int>();
            this.m__wrapTracker.Add(_key, ret);
            return ret;
        }

        private void __RemoveWrapTracker(string _key)
        {
            this.m__wrapTracker.Remove(_key);
        }

        #region ExtensionClass DebugSupport
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions { get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract), this); } }
        #endregion

        [OnDeserializing()]
        private void __ClearWrapTracker(StreamingContext _context)
        {
            this.__InitFields();
        }
        #endregion

        [System.Runtime.Serialization.DataMemberAttribute(Name = "updateManually")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual NoYes __k_parmUpdateManually
        {
            get
            {
                return this.parmUpdateManually();
            }
            set
            {
                this.parmUpdateManually(value, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "paymentAmount")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual decimal __k_parmPaymentAmount
        {
            get
            {
                return this.parmPaymentAmount();
            }
            set
            {
                this.parmPaymentAmount(value, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "paymentDate")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual System.DateTime __k_parmPaymentDate
        {
            get
            {
                return this.parmPaymentDate().DateValue;
            }
            set
            {
                this.parmPaymentDate(new Date() { DateValue = value }, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "paymentReferenceNumber")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmPaymentReferenceNumber
        {
            get
            {
                return this.parmPaymentReferenceNumber();
            }
            set
            {
                this.parmPaymentReferenceNumber(value, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "paymentMethod")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmPaymentMethod
        {
            get
            {
                return this.parmPaymentMethod();
            }
            set
            {
                this.parmPaymentMethod(value, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "comment")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmComment
        {
            get
            {
                return this.parmComment();
            }
            set
            {
                this.parmComment(value, false);
            }
        }

        #region CoC Helper Support
        public class TALDETORSendManualOutboundProjInvoicePaymentStatusDataContractCoCHelper
        {
            public static List<ParmUpdateManuallyWrapper> parmUpdateManuallyList = new List<ParmUpdateManuallyWrapper>(4);
            public static List<Type> parmUpdateManuallyTypeList = new List<Type>(4);
            public static List<ParmPaymentAmountWrapper> parmPaymentAmountList = new List<ParmPaymentAmountWrapper>(4);
            public static List<Type> parmPaymentAmountTypeList = new List<Type>(4);
            public static List<ParmPaymentDateWrapper> parmPaymentDateList = new List<ParmPaymentDateWrapper>(4);
            public static List<Type> parmPaymentDateTypeList = new List<Type>(4);
            public static List<ParmPaymentReferenceNumberWrapper> parmPaymentReferenceNumberList = new List<ParmPaymentReferenceNumberWrapper>(4);
            public static List<Type> parmPaymentReferenceNumberTypeList = new List<Type>(4);
            public static List<ParmPaymentMethodWrapper> parmPaymentMethodList = new List<ParmPaymentMethodWrapper>(4);
            public static List<Type> parmPaymentMethodTypeList = new List<Type>(4);
            public static List<ParmCommentWrapper> parmCommentList = new List<ParmCommentWrapper>(4);
            public static List<Type> parmCommentTypeList = new List<Type>(4);
            public static List<ParmInvoiceRecIdWrapper> parmInvoiceRecIdList = new List<ParmInvoiceRecIdWrapper>(4);
            public static List<Type> parmInvoiceRecIdTypeList = new List<Type>(4);
            public static List<ValidateWrapper> validateList = new List<ValidateWrapper>(4);
            public static List<Type> validateTypeList = new List<Type>(4);

            [DebuggerHidden()]
            public static NoYes InvokeParmUpdateManually(TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _instance, NoYes _updateManually, bool _isDefault)
            {
                var _idx = _instance.__GetWrapTracker(@"parmUpdateManually");
                if (_idx != null && parmUpdateManuallyList != null && _idx.Count != 0)
                {
                    var _wrapIdx = _idx.Peek();
                    if (_wrapIdx < parmUpdateManuallyList.Count)
                    {
                        for (; _wrapIdx < parmUpdateManuallyTypeList.Count && !(_instance.GetType().Equals(parmUpdateManuallyTypeList[_wrapIdx]) || _instance.GetType().IsSubclassOf(parmUpdateManuallyTypeList[_wrapIdx])); _wrapIdx++) ;

                        if (_wrapIdx < parmUpdateManuallyList.Count)
                        {
                            var wrapper = parmUpdateManuallyList[_wrapIdx];
                            _idx.Pop();
                            _idx.Push(_wrapIdx + 1);
                            return wrapper(_instance, _updateManually);
                        }

                        _idx.Pop();
                        _idx.Push(_wrapIdx);
                    }
                }

                return _instance.parmUpdateManually_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract(_updateManually, _isDefault);
            }

            [DebuggerHidden()]
            public static decimal InvokeParmPaymentAmount(TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _instance, decimal _paymentAmount, bool _isDefault)
            {
                var _idx = _instance.__GetWrapTracker(@"parmPaymentAmount");
                if (_idx != null && parmPaymentAmountList != null && _idx.Count != 0)
                {
                    var _wrapIdx = _idx.Peek();
                    if (_wrapIdx < parmPaymentAmountList.Count)
                    {
                        for (; _wrapIdx < parmPaymentAmountTypeList.Count && !(_instance.GetType().Equals(parmPaymentAmountTypeList[_wrapIdx]) || _instance.GetType().IsSubclassOf(parmPaymentAmountTypeList[_wrapIdx])); _wrapIdx++) ;

                        if (_wrapIdx < parmPaymentAmountList.Count)
                        {
                            var wrapper = parmPaymentAmountList[_wrapIdx];
                            _idx.Pop();
                            _idx.Push(_wrapIdx + 1);
                            return wrapper(_instance, _paymentAmount);
                        }

                        _idx.Pop();
                        _idx.Push(_wrapIdx);
                    }
                }

                return _instance.parmPaymentAmount_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract(_paymentAmount, _isDefault);
            }

            [DebuggerHidden()]
            public static Date InvokeParmPaymentDate(TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _instance, Date _paymentDate, bool _isDefault)
            {
                var _idx = _instance.__GetWrapTracker(@"parmPaymentDate");
                if (_idx != null && parmPaymentDateList != null && _idx.Count != 0)
                {
                    var _wrapIdx = _idx.Peek();
                    if (_wrapIdx < parmPaymentDateList.Count)
                    {
                        for (; _wrapIdx < parmPaymentDateTypeList.Count && !(_instance.GetType().Equals(parmPaymentDateTypeList[_wrapIdx]) || _instance.GetType().IsSubclassOf(parmPaymentDateTypeList[_wrapIdx])); _wrapIdx++) ;

                        if (_wrapIdx < parmPaymentDateList.Count)
                        {
                            var wrapper = parmPaymentDateList[_wrapIdx];
                            _idx.Pop();
                            _idx.Push(_wrapIdx + 1);
                            return wrapper(_instance, _paymentDate);
                        }

                        _idx.Pop();
                        _idx.Push(_wrapIdx);
                    }
                }

                return _instance.parmPaymentDate_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract(_paymentDate, _isDefault);
            }

            [DebuggerHidden()]
            public static string InvokeParmPaymentReferenceNumber(TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _instance, string _paymentReferenceNumber, bool _isDefault)
            {
                var _idx = _instance.__GetWrapTracker(@"parmPaymentReferenceNumber");
                if (_idx != null && parmPaymentReferenceNumberList != null && _idx.Count != 0)
                {
                    var _wrapIdx = _idx.Peek();
                    if (_wrapIdx < parmPaymentReferenceNumberList.Count)
                    {
                        for (; _wrapIdx < parmPaymentReferenceNumberTypeList.Count && !(_instance.GetType().Equals(parmPaymentReferenceNumberTypeList[_wrapIdx]) || _instance.GetType().IsSubclassOf(parmPaymentReferenceNumberTypeList[_wrapIdx])); _wrapIdx++) ;

                        if (_wrapIdx < parmPaymentReferenceNumberList.Count)
                        {
                            var wrapper = parmPaymentReferenceNumberList[_wrapIdx];
                            _idx.Pop();
                            _idx.Push(_wrapIdx + 1);
                            return wrapper(_instance, _paymentReferenceNumber);
                        }

                        _idx.Pop();
                        _idx.Push(_wrapIdx);
                    }
                }

                return _instance.parmPaymentReferenceNumber_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract(_paymentReferenceNumber, _isDefault);
            }

            [DebuggerHidden()]
            public static string InvokeParmPaymentMethod(TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _instance, string _paymentMethod, bool _isDefault)
            {
                var _idx = _instance.__GetWrapTracker(@"parmPaymentMethod");
                if (_idx != null && parmPaymentMethodList != null && _idx.Count != 0)
                {
                    var _wrapIdx = _idx.Peek();
                    if (_wrapIdx < parmPaymentMethodList.Count)
                    {
                        for (; _wrapIdx < parmPaymentMethodTypeList.Count && !(_instance.GetType().Equals(parmPaymentMethodTypeList[_wrapIdx]) || _instance.GetType().IsSubclassOf(parmPaymentMethodTypeList[_wrapIdx])); _wrapIdx++) ;

                        if (_wrapIdx < parmPaymentMethodList.Count)
                        {
                            var wrapper = parmPaymentMethodList[_wrapIdx];
                            _idx.Pop();
                            _idx.Push(_wrapIdx + 1);
                            return wrapper(_instance, _paymentMethod);
                        }

                        _idx.Pop();
                        _idx.Push(_wrapIdx);
                    }
                }

                return _instance.parmPaymentMethod_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract(_paymentMethod, _isDefault);
            }

            [DebuggerHidden()]
            public static string InvokeParmComment(TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _instance, string _comment, bool _isDefault)
            {
                var _idx = _instance.__GetWrapTracker(@"parmComment");
                if (_idx != null && parmCommentList != null && _idx.Count != 0)
                {
                    var _wrapIdx = _idx.Peek();
                    if (_wrapIdx < parmCommentList.Count)
                    {
                        for (; _wrapIdx < parmCommentTypeList.Count && !(_instance.GetType().Equals(parmCommentTypeList[_wrapIdx]) || _instance.GetType().IsSubclassOf(parmCommentTypeList[_wrapIdx])); _wrapIdx++) ;

                        if (_wrapIdx < parmCommentList.Count)
                        {
                            var wrapper = parmCommentList[_wrapIdx];
                            _idx.Pop();
                            _idx.Push(_wrapIdx + 1);
                            return wrapper(_instance, _comment);
                        }

                        _idx.Pop();
                        _idx.Push(_wrapIdx);
                    }
                }

                return _instance.parmComment_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract(_comment, _isDefault);
            }

            [DebuggerHidden()]
            public static long InvokeParmInvoiceRecId(TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _instance, long _invoiceRecId, bool _isDefault)
            {
                var _idx = _instance.__GetWrapTracker(@"parmInvoiceRecId");
                if (_idx != null && parmInvoiceRecIdList != null && _idx.Count != 0)
                {
                    var _wrapIdx = _idx.Peek();
                    if (_wrapIdx < parmInvoiceRecIdList.Count)
                    {
                        for (; _wrapIdx < parmInvoiceRecIdTypeList.Count && !(_instance.GetType().Equals(parmInvoiceRecIdTypeList[_wrapIdx]) || _instance.GetType().IsSubclassOf(parmInvoiceRecIdTypeList[_wrapIdx])); _wrapIdx++) ;

                        if (_wrapIdx < parmInvoiceRecIdList.Count)
                        {
                            var wrapper = parmInvoiceRecIdList[_wrapIdx];
                            _idx.Pop();
                            _idx.Push(_wrapIdx + 1);
                            return wrapper(_instance, _invoiceRecId);
                        }

                        _idx.Pop();
                        _idx.Push(_wrapIdx);
                    }
                }

                return _instance.parmInvoiceRecId_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract(_invoiceRecId, _isDefault);
            }

            [DebuggerHidden()]
            public static bool InvokeValidate(TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _instance)
            {
                var _idx = _instance.__GetWrapTracker(@"validate");
                if (_idx != null && validateList != null && _idx.Count != 0)
                {
                    var _wrapIdx = _idx.Peek();
                    if (_wrapIdx < validateList.Count)
                    {
                        for (; _wrapIdx < validateTypeList.Count && !(_instance.GetType().Equals(validateTypeList[_wrapIdx]) || _instance.GetType().IsSubclassOf(validateTypeList[_wrapIdx])); _wrapIdx++) ;

                        if (_wrapIdx < validateList.Count)
                        {
                            var wrapper = validateList[_wrapIdx];
                            _idx.Pop();
                            _idx.Push(_wrapIdx + 1);
                            return wrapper(_instance);
                        }

                        _idx.Pop();
                        _idx.Push(_wrapIdx);
                    }
                }

                return _instance.validate_TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract();
            }
        }

        public delegate string ParmCommentWrapper(TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _instance, string _comment);
        public delegate long ParmInvoiceRecIdWrapper(TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _instance, long _invoiceRecId);
        public delegate decimal ParmPaymentAmountWrapper(TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _instance, decimal _paymentAmount);
        public delegate Date ParmPaymentDateWrapper(TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _instance, Date _paymentDate);
        public delegate string ParmPaymentMethodWrapper(TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _instance, string _paymentMethod);
        public delegate string ParmPaymentReferenceNumberWrapper(TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _instance, string _paymentReferenceNumber);
        public delegate NoYes ParmUpdateManuallyWrapper(TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _instance, NoYes _updateManually);
        public delegate bool ValidateWrapper(TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _instance);

        #endregion
    }
}
