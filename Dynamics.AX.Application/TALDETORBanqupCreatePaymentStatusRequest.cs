using Dynamics.AX.Application;
namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [System.Runtime.Serialization.DataContractAttribute]
    [Dynamics.AX.Application.Attributes.DataContractAttribute]
    public partial class TALDETORBanqupCreatePaymentStatusRequest : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORBanqupCreatePaymentStatusRequestId;
        public string comment;
        public decimal paymentAmount;
        public string paymentDate;
        public string paymentReferenceNumber;
        public string paymentMethod;
        public bool sharePaymentStatus;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmCommentPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmCommentPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmPaymentAmountPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmPaymentAmountPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmPaymentDatePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmPaymentDatePostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmPaymentReferenceNumberPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmPaymentReferenceNumberPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmPaymentMethodPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmPaymentMethodPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmSharePaymentStatusPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmSharePaymentStatusPostHandler;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> chainStacks;
        [System.Diagnostics.DebuggerHiddenAttribute]
        public TALDETORBanqupCreatePaymentStatusRequest()
        {
            __InitFields();
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETORBanqupCreatePaymentStatusRequest()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETORBanqupCreatePaymentStatusRequest");
                __k_TALDETORBanqupCreatePaymentStatusRequestId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TALDETORBanqupCreatePaymentStatusRequest");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        private void __InitFields()
        {
            comment = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            paymentDate = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            paymentReferenceNumber = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            paymentMethod = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
        }
        public override int handle()
        {
            return __k_TALDETORBanqupCreatePaymentStatusRequestId;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHiddenAttribute]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("comment")]
        public virtual string parmComment([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute()] string _comment, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool useDefault)
        {
            if (useDefault)
            {
                _comment = comment;
            }
            if (TALDETORBanqupCreatePaymentStatusRequestCoCHelper.parmCommentList.Count <= 0)
            {
                return parmCommentBody(_comment, useDefault);
            }
            System.Collections.Generic.Stack<int> stack = default(System.Collections.Generic.Stack<int>);
            try
            {
                stack = getChainStack("parmComment");
                stack.Push(0);
                return TALDETORBanqupCreatePaymentStatusRequestCoCHelper.callNextParmComment(this, _comment, useDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeChainStack("parmComment");
                }
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public string parmCommentBody([System.Runtime.InteropServices.InAttribute()] string _comment, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool useDefault)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool inPublisherScope = false;
            string result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreatePaymentStatusRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreatePaymentStatusRequest::parmComment", 16);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupCreatePaymentStatusRequest.parmComment", 1, "ixsalio");
                if (parmCommentPreHandler != null || parmCommentPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (parmCommentPreHandler != null)
                    {
                        args.addArg("_comment", _comment);
                        parmCommentPreHandler(args);
                        _comment = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((args.getArg("_comment")));
                    }
                }
                comment = _comment;
                result = comment;
                if (parmCommentPostHandler != null)
                {
                    args.setArg("_comment", _comment);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    parmCommentPostHandler(args);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((args.getReturnValue()));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreatePaymentStatusRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreatePaymentStatusRequest::parmComment", 16);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupCreatePaymentStatusRequest.parmComment", 1, "ixsalio");
                }
            }
            return result;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHiddenAttribute]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("paymentAmount")]
        public virtual decimal parmPaymentAmount([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute()] decimal _paymentAmount, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool useDefault)
        {
            if (useDefault)
            {
                _paymentAmount = paymentAmount;
            }
            if (TALDETORBanqupCreatePaymentStatusRequestCoCHelper.parmPaymentAmountList.Count <= 0)
            {
                return parmPaymentAmountBody(_paymentAmount, useDefault);
            }
            System.Collections.Generic.Stack<int> stack = default(System.Collections.Generic.Stack<int>);
            try
            {
                stack = getChainStack("parmPaymentAmount");
                stack.Push(0);
                return TALDETORBanqupCreatePaymentStatusRequestCoCHelper.callNextParmPaymentAmount(this, _paymentAmount, useDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeChainStack("parmPaymentAmount");
                }
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public decimal parmPaymentAmountBody([System.Runtime.InteropServices.InAttribute()] decimal _paymentAmount, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool useDefault)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool inPublisherScope = false;
            decimal result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreatePaymentStatusRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreatePaymentStatusRequest::parmPaymentAmount", 23);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupCreatePaymentStatusRequest.parmPaymentAmount", 1, "ixsalio");
                if (parmPaymentAmountPreHandler != null || parmPaymentAmountPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (parmPaymentAmountPreHandler != null)
                    {
                        args.addArg("_paymentAmount", _paymentAmount);
                        parmPaymentAmountPreHandler(args);
                        _paymentAmount = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal((args.getArg("_paymentAmount")));
                    }
                }
                paymentAmount = _paymentAmount;
                result = paymentAmount;
                if (parmPaymentAmountPostHandler != null)
                {
                    args.setArg("_paymentAmount", _paymentAmount);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    parmPaymentAmountPostHandler(args);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal((args.getReturnValue()));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreatePaymentStatusRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreatePaymentStatusRequest::parmPaymentAmount", 23);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupCreatePaymentStatusRequest.parmPaymentAmount", 1, "ixsalio");
                }
            }
            return result;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHiddenAttribute]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("paymentDate")]
        public virtual string parmPaymentDate([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute()] string _paymentDate, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool useDefault)
        {
            if (useDefault)
            {
                _paymentDate = paymentDate;
            }
            if (TALDETORBanqupCreatePaymentStatusRequestCoCHelper.parmPaymentDateList.Count <= 0)
            {
                return parmPaymentDateBody(_paymentDate, useDefault);
            }
            System.Collections.Generic.Stack<int> stack = default(System.Collections.Generic.Stack<int>);
            try
            {
                stack = getChainStack("parmPaymentDate");
                stack.Push(0);
                return TALDETORBanqupCreatePaymentStatusRequestCoCHelper.callNextParmPaymentDate(this, _paymentDate, useDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeChainStack("parmPaymentDate");
                }
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public string parmPaymentDateBody([System.Runtime.InteropServices.InAttribute()] string _paymentDate, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool useDefault)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool inPublisherScope = false;
            string result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreatePaymentStatusRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreatePaymentStatusRequest::parmPaymentDate", 30);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupCreatePaymentStatusRequest.parmPaymentDate", 1, "ixsalio");
                if (parmPaymentDatePreHandler != null || parmPaymentDatePostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (parmPaymentDatePreHandler != null)
                    {
                        args.addArg("_paymentDate", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_paymentDate, "BIRDateString"));
                        parmPaymentDatePreHandler(args);
                        _paymentDate = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((args.getArg("_paymentDate")));
                    }
                }
                _paymentDate = (Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_paymentDate, "BIRDateString"));
                paymentDate = (Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_paymentDate, "BIRDateString"));
                result = paymentDate;
                if (parmPaymentDatePostHandler != null)
                {
                    args.setArg("_paymentDate", _paymentDate);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    parmPaymentDatePostHandler(args);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((args.getReturnValue()));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreatePaymentStatusRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreatePaymentStatusRequest::parmPaymentDate", 30);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupCreatePaymentStatusRequest.parmPaymentDate", 1, "ixsalio");
                }
            }
            return result;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHiddenAttribute]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("paymentReferenceNumber")]
        public virtual string parmPaymentReferenceNumber([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute()] string _paymentReferenceNumber, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool useDefault)
        {
            if (useDefault)
            {
                _paymentReferenceNumber = paymentReferenceNumber;
            }
            if (TALDETORBanqupCreatePaymentStatusRequestCoCHelper.parmPaymentReferenceNumberList.Count <= 0)
            {
                return parmPaymentReferenceNumberBody(_paymentReferenceNumber, useDefault);
            }
            System.Collections.Generic.Stack<int> stack = default(System.Collections.Generic.Stack<int>);
            try
            {
                stack = getChainStack("parmPaymentReferenceNumber");
                stack.Push(0);
                return TALDETORBanqupCreatePaymentStatusRequestCoCHelper.callNextParmPaymentReferenceNumber(this, _paymentReferenceNumber, useDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeChainStack("parmPaymentReferenceNumber");
                }
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public string parmPaymentReferenceNumberBody([System.Runtime.InteropServices.InAttribute()] string _paymentReferenceNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool useDefault)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool inPublisherScope = false;
            string result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreatePaymentStatusRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreatePaymentStatusRequest::parmPaymentReferenceNumber", 37);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupCreatePaymentStatusRequest.parmPaymentReferenceNumber", 1, "ixsalio");
                if (parmPaymentReferenceNumberPreHandler != null || parmPaymentReferenceNumberPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (parmPaymentReferenceNumberPreHandler != null)
                    {
                        args.addArg("_paymentReferenceNumber", _paymentReferenceNumber);
                        parmPaymentReferenceNumberPreHandler(args);
                        _paymentReferenceNumber = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((args.getArg("_paymentReferenceNumber")));
                    }
                }
                paymentReferenceNumber = _paymentReferenceNumber;
                result = paymentReferenceNumber;
                if (parmPaymentReferenceNumberPostHandler != null)
                {
                    args.setArg("_paymentReferenceNumber", _paymentReferenceNumber);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    parmPaymentReferenceNumberPostHandler(args);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((args.getReturnValue()));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreatePaymentStatusRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreatePaymentStatusRequest::parmPaymentReferenceNumber", 37);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupCreatePaymentStatusRequest.parmPaymentReferenceNumber", 1, "ixsalio");
                }
            }
            return result;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHiddenAttribute]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("paymentMethod")]
        public virtual string parmPaymentMethod([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute()] string _paymentMethod, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool useDefault)
        {
            if (useDefault)
            {
                _paymentMethod = paymentMethod;
            }
            if (TALDETORBanqupCreatePaymentStatusRequestCoCHelper.parmPaymentMethodList.Count <= 0)
            {
                return parmPaymentMethodBody(_paymentMethod, useDefault);
            }
            System.Collections.Generic.Stack<int> stack = default(System.Collections.Generic.Stack<int>);
            try
            {
                stack = getChainStack("parmPaymentMethod");
                stack.Push(0);
                return TALDETORBanqupCreatePaymentStatusRequestCoCHelper.callNextParmPaymentMethod(this, _paymentMethod, useDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeChainStack("parmPaymentMethod");
                }
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public string parmPaymentMethodBody([System.Runtime.InteropServices.InAttribute()] string _paymentMethod, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool useDefault)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool inPublisherScope = false;
            string result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreatePaymentStatusRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreatePaymentStatusRequest::parmPaymentMethod", 44);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupCreatePaymentStatusRequest.parmPaymentMethod", 1, "ixsalio");
                if (parmPaymentMethodPreHandler != null || parmPaymentMethodPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (parmPaymentMethodPreHandler != null)
                    {
                        args.addArg("_paymentMethod", _paymentMethod);
                        parmPaymentMethodPreHandler(args);
                        _paymentMethod = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((args.getArg("_paymentMethod")));
                    }
                }
                paymentMethod = _paymentMethod;
                result = paymentMethod;
                if (parmPaymentMethodPostHandler != null)
                {
                    args.setArg("_paymentMethod", _paymentMethod);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    parmPaymentMethodPostHandler(args);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((args.getReturnValue()));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreatePaymentStatusRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreatePaymentStatusRequest::parmPaymentMethod", 44);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupCreatePaymentStatusRequest.parmPaymentMethod", 1, "ixsalio");
                }
            }
            return result;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHiddenAttribute]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("sharePaymentStatus")]
        public virtual bool parmSharePaymentStatus([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute()] bool _sharePaymentStatus, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool useDefault)
        {
            if (useDefault)
            {
                _sharePaymentStatus = sharePaymentStatus;
            }
            if (TALDETORBanqupCreatePaymentStatusRequestCoCHelper.parmSharePaymentStatusList.Count <= 0)
            {
                return parmSharePaymentStatusBody(_sharePaymentStatus, useDefault);
            }
            System.Collections.Generic.Stack<int> stack = default(System.Collections.Generic.Stack<int>);
            try
            {
                stack = getChainStack("parmSharePaymentStatus");
                stack.Push(0);
                return TALDETORBanqupCreatePaymentStatusRequestCoCHelper.callNextParmSharePaymentStatus(this, _sharePaymentStatus, useDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeChainStack("parmSharePaymentStatus");
                }
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public bool parmSharePaymentStatusBody([System.Runtime.InteropServices.InAttribute()] bool _sharePaymentStatus, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool useDefault)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool inPublisherScope = false;
            bool result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreatePaymentStatusRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreatePaymentStatusRequest::parmSharePaymentStatus", 51);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupCreatePaymentStatusRequest.parmSharePaymentStatus", 1, "ixsalio");
                if (parmSharePaymentStatusPreHandler != null || parmSharePaymentStatusPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (parmSharePaymentStatusPreHandler != null)
                    {
                        args.addArg("_sharePaymentStatus", _sharePaymentStatus);
                        parmSharePaymentStatusPreHandler(args);
                        _sharePaymentStatus = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean((args.getArg("_sharePaymentStatus")));
                    }
                }
                sharePaymentStatus = _sharePaymentStatus;
                result = sharePaymentStatus;
                if (parmSharePaymentStatusPostHandler != null)
                {
                    args.setArg("_sharePaymentStatus", _sharePaymentStatus);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    parmSharePaymentStatusPostHandler(args);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean((args.getReturnValue()));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreatePaymentStatusRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreatePaymentStatusRequest::parmSharePaymentStatus", 51);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupCreatePaymentStatusRequest.parmSharePaymentStatus", 1, "ixsalio");
                }
            }
            return result;
        }
        private System.Collections.Generic.Stack<int> getChainStack(string methodName)
        {
            if (chainStacks == null)
            {
                chainStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> stack;
            if (chainStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new System.Collections.Generic.Stack<int>();
            chainStacks.Add(methodName, stack);
            return stack;
        }
        private void removeChainStack(string methodName)
        {
            chainStacks.Remove(methodName);
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.TALDETORBanqupCreatePaymentStatusRequest), this);
            }
        }
        [System.Runtime.Serialization.OnDeserializing]
        private void onDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            __InitFields();
        }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "comment")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmComment
        {
            get
            {
                return parmComment();
            }
            set
            {
                parmComment(value, false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "paymentAmount")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual decimal __k_parmPaymentAmount
        {
            get
            {
                return parmPaymentAmount();
            }
            set
            {
                parmPaymentAmount(value, false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "paymentDate")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmPaymentDate
        {
            get
            {
                return parmPaymentDate();
            }
            set
            {
                parmPaymentDate(value, false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "paymentReferenceNumber")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmPaymentReferenceNumber
        {
            get
            {
                return parmPaymentReferenceNumber();
            }
            set
            {
                parmPaymentReferenceNumber(value, false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "paymentMethod")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmPaymentMethod
        {
            get
            {
                return parmPaymentMethod();
            }
            set
            {
                parmPaymentMethod(value, false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "sharePaymentStatus")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual bool __k_parmSharePaymentStatus
        {
            get
            {
                return parmSharePaymentStatus();
            }
            set
            {
                parmSharePaymentStatus(value, false);
            }
        }
        public class TALDETORBanqupCreatePaymentStatusRequestCoCHelper
        {
            public static System.Collections.Generic.List<TALDETORBanqupCreatePaymentStatusRequest.ParmCommentWrapper> parmCommentList = new System.Collections.Generic.List<TALDETORBanqupCreatePaymentStatusRequest.ParmCommentWrapper>(4);
            public static System.Collections.Generic.List<System.Type> parmCommentTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TALDETORBanqupCreatePaymentStatusRequest.ParmPaymentAmountWrapper> parmPaymentAmountList = new System.Collections.Generic.List<TALDETORBanqupCreatePaymentStatusRequest.ParmPaymentAmountWrapper>(4);
            public static System.Collections.Generic.List<System.Type> parmPaymentAmountTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TALDETORBanqupCreatePaymentStatusRequest.ParmPaymentDateWrapper> parmPaymentDateList = new System.Collections.Generic.List<TALDETORBanqupCreatePaymentStatusRequest.ParmPaymentDateWrapper>(4);
            public static System.Collections.Generic.List<System.Type> parmPaymentDateTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TALDETORBanqupCreatePaymentStatusRequest.ParmPaymentReferenceNumberWrapper> parmPaymentReferenceNumberList = new System.Collections.Generic.List<TALDETORBanqupCreatePaymentStatusRequest.ParmPaymentReferenceNumberWrapper>(4);
            public static System.Collections.Generic.List<System.Type> parmPaymentReferenceNumberTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TALDETORBanqupCreatePaymentStatusRequest.ParmPaymentMethodWrapper> parmPaymentMethodList = new System.Collections.Generic.List<TALDETORBanqupCreatePaymentStatusRequest.ParmPaymentMethodWrapper>(4);
            public static System.Collections.Generic.List<System.Type> parmPaymentMethodTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TALDETORBanqupCreatePaymentStatusRequest.ParmSharePaymentStatusWrapper> parmSharePaymentStatusList = new System.Collections.Generic.List<TALDETORBanqupCreatePaymentStatusRequest.ParmSharePaymentStatusWrapper>(4);
            public static System.Collections.Generic.List<System.Type> parmSharePaymentStatusTypeList = new System.Collections.Generic.List<System.Type>(4);
            private static bool appliesTo(TALDETORBanqupCreatePaymentStatusRequest instance, System.Type wrapperType)
            {
                return instance.GetType().Equals(wrapperType) || instance.GetType().IsSubclassOf(wrapperType);
            }
            [System.Diagnostics.DebuggerHiddenAttribute]
            public static string callNextParmComment(TALDETORBanqupCreatePaymentStatusRequest instance, string arg0, bool useDefault)
            {
                System.Collections.Generic.Stack<int> stack = instance.getChainStack("parmComment");
                if (stack != null && parmCommentList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < parmCommentList.Count)
                    {
                        while (index < parmCommentTypeList.Count && !appliesTo(instance, parmCommentTypeList[index]))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < parmCommentList.Count)
                        {
                            stack.Push(index + 1);
                            return parmCommentList[index](instance, arg0);
                        }
                        stack.Push(index);
                    }
                }
                return instance.parmCommentBody(arg0, useDefault);
            }
            [System.Diagnostics.DebuggerHiddenAttribute]
            public static decimal callNextParmPaymentAmount(TALDETORBanqupCreatePaymentStatusRequest instance, decimal arg0, bool useDefault)
            {
                System.Collections.Generic.Stack<int> stack = instance.getChainStack("parmPaymentAmount");
                if (stack != null && parmPaymentAmountList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < parmPaymentAmountList.Count)
                    {
                        while (index < parmPaymentAmountTypeList.Count && !appliesTo(instance, parmPaymentAmountTypeList[index]))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < parmPaymentAmountList.Count)
                        {
                            stack.Push(index + 1);
                            return parmPaymentAmountList[index](instance, arg0);
                        }
                        stack.Push(index);
                    }
                }
                return instance.parmPaymentAmountBody(arg0, useDefault);
            }
            [System.Diagnostics.DebuggerHiddenAttribute]
            public static string callNextParmPaymentDate(TALDETORBanqupCreatePaymentStatusRequest instance, string arg0, bool useDefault)
            {
                System.Collections.Generic.Stack<int> stack = instance.getChainStack("parmPaymentDate");
                if (stack != null && parmPaymentDateList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < parmPaymentDateList.Count)
                    {
                        while (index < parmPaymentDateTypeList.Count && !appliesTo(instance, parmPaymentDateTypeList[index]))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < parmPaymentDateList.Count)
                        {
                            stack.Push(index + 1);
                            return parmPaymentDateList[index](instance, arg0);
                        }
                        stack.Push(index);
                    }
                }
                return instance.parmPaymentDateBody(arg0, useDefault);
            }
            [System.Diagnostics.DebuggerHiddenAttribute]
            public static string callNextParmPaymentReferenceNumber(TALDETORBanqupCreatePaymentStatusRequest instance, string arg0, bool useDefault)
            {
                System.Collections.Generic.Stack<int> stack = instance.getChainStack("parmPaymentReferenceNumber");
                if (stack != null && parmPaymentReferenceNumberList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < parmPaymentReferenceNumberList.Count)
                    {
                        while (index < parmPaymentReferenceNumberTypeList.Count && !appliesTo(instance, parmPaymentReferenceNumberTypeList[index]))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < parmPaymentReferenceNumberList.Count)
                        {
                            stack.Push(index + 1);
                            return parmPaymentReferenceNumberList[index](instance, arg0);
                        }
                        stack.Push(index);
                    }
                }
                return instance.parmPaymentReferenceNumberBody(arg0, useDefault);
            }
            [System.Diagnostics.DebuggerHiddenAttribute]
            public static string callNextParmPaymentMethod(TALDETORBanqupCreatePaymentStatusRequest instance, string arg0, bool useDefault)
            {
                System.Collections.Generic.Stack<int> stack = instance.getChainStack("parmPaymentMethod");
                if (stack != null && parmPaymentMethodList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < parmPaymentMethodList.Count)
                    {
                        while (index < parmPaymentMethodTypeList.Count && !appliesTo(instance, parmPaymentMethodTypeList[index]))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < parmPaymentMethodList.Count)
                        {
                            stack.Push(index + 1);
                            return parmPaymentMethodList[index](instance, arg0);
                        }
                        stack.Push(index);
                    }
                }
                return instance.parmPaymentMethodBody(arg0, useDefault);
            }
            [System.Diagnostics.DebuggerHiddenAttribute]
            public static bool callNextParmSharePaymentStatus(TALDETORBanqupCreatePaymentStatusRequest instance, bool arg0, bool useDefault)
            {
                System.Collections.Generic.Stack<int> stack = instance.getChainStack("parmSharePaymentStatus");
                if (stack != null && parmSharePaymentStatusList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < parmSharePaymentStatusList.Count)
                    {
                        while (index < parmSharePaymentStatusTypeList.Count && !appliesTo(instance, parmSharePaymentStatusTypeList[index]))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < parmSharePaymentStatusList.Count)
                        {
                            stack.Push(index + 1);
                            return parmSharePaymentStatusList[index](instance, arg0);
                        }
                        stack.Push(index);
                    }
                }
                return instance.parmSharePaymentStatusBody(arg0, useDefault);
            }
        }
        public delegate string ParmCommentWrapper(TALDETORBanqupCreatePaymentStatusRequest p0, string p1);
        public delegate decimal ParmPaymentAmountWrapper(TALDETORBanqupCreatePaymentStatusRequest p0, decimal p1);
        public delegate string ParmPaymentDateWrapper(TALDETORBanqupCreatePaymentStatusRequest p0, string p1);
        public delegate string ParmPaymentMethodWrapper(TALDETORBanqupCreatePaymentStatusRequest p0, string p1);
        public delegate string ParmPaymentReferenceNumberWrapper(TALDETORBanqupCreatePaymentStatusRequest p0, string p1);
        public delegate bool ParmSharePaymentStatusWrapper(TALDETORBanqupCreatePaymentStatusRequest p0, bool p1);
    }
}
