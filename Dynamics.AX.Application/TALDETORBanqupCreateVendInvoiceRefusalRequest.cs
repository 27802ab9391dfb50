namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    [DataContract, Attributes.DataContractAttribute]
    public class TALDETORBanqupCreateVendInvoiceRefusalRequest : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORBanqupCreateVendInvoiceRefusalRequestId;
        public string reason;
        public string otherReason;
        public string additionalComment;
        public Microsoft.Dynamics.Ax.Xpp.List sharedPaymentStatusEmails;
        public static XppPrePostDelegate parmReasonPreHandler;
        public static XppPrePostDelegate parmReasonPostHandler;
        public static XppPrePostDelegate parmOtherReasonPreHandler;
        public static XppPrePostDelegate parmOtherReasonPostHandler;
        public static XppPrePostDelegate parmAdditionalCommentPreHandler;
        public static XppPrePostDelegate parmAdditionalCommentPostHandler;
        public static XppPrePostDelegate parmSharedPaymentStatusEmailsPreHandler;
        public static XppPrePostDelegate parmSharedPaymentStatusEmailsPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainStacks;

        [DebuggerHidden]
        public TALDETORBanqupCreateVendInvoiceRefusalRequest()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORBanqupCreateVendInvoiceRefusalRequest()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORBanqupCreateVendInvoiceRefusalRequest");
                __k_TALDETORBanqupCreateVendInvoiceRefusalRequestId = PredefinedFunctions.ClassName2Id("TALDETORBanqupCreateVendInvoiceRefusalRequest");
            }
            catch (Exception exception1)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception1);
            }
        }

        private void __InitFields()
        {
            this.reason = PredefinedFunctions.GetNullString();
            this.otherReason = PredefinedFunctions.GetNullString();
            this.additionalComment = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_TALDETORBanqupCreateVendInvoiceRefusalRequestId;
        }

        [DebuggerHidden, Attributes.DataMemberAttribute("reason"), EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
        public virtual string parmReason([In, Optional] string _reason, [In, Optional, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _reason = this.reason;
            }
            if (TALDETORBanqupCreateVendInvoiceRefusalRequestCoCHelper.parmReasonList.Count > 0)
            {
                Stack<int> stack1 = null;
                try
                {
                    stack1 = this.getChainStack("parmReason");
                    stack1.Push(0);
                    return TALDETORBanqupCreateVendInvoiceRefusalRequestCoCHelper.callNextParmReason(this, _reason, useDefault);
                }
                finally
                {
                    stack1.Pop();
                    if (stack1.Count <= 0)
                    {
                        this.removeChainStack("parmReason");
                    }
                }
            }
            return this.parmReasonImpl(_reason, useDefault);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
        public string parmReasonImpl([In] string _reason, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs args1 = null;
            bool flag1 = false;
            string text1;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupCreateVendInvoiceRefusalRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateVendInvoiceRefusalRequest::parmReason", 14);
                flag1 = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupCreateVendInvoiceRefusalRequest.parmReason", 1, "ixsalio");
                if ((parmReasonPreHandler != null) || (parmReasonPostHandler != null))
                {
                    args1 = new XppPrePostArgs(this);
                    if (parmReasonPreHandler != null)
                    {
                        args1.addArg("_reason", _reason);
                        parmReasonPreHandler(args1);
                        _reason = CastHelper.ObjectToString(args1.getArg("_reason"));
                    }
                }
                this.reason = _reason;
                text1 = this.reason;
                if (parmReasonPostHandler != null)
                {
                    args1.setArg("_reason", _reason);
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(text1);
                    parmReasonPostHandler(args1);
                    text1 = CastHelper.ObjectToString(args1.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupCreateVendInvoiceRefusalRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateVendInvoiceRefusalRequest::parmReason", 14);
                if (flag1)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupCreateVendInvoiceRefusalRequest.parmReason", 1, "ixsalio");
                }
            }
            return text1;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute, DebuggerHidden, Attributes.DataMemberAttribute("otherReason")]
        public virtual string parmOtherReason([In, Optional] string _otherReason, [In, Optional, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _otherReason = this.otherReason;
            }
            if (TALDETORBanqupCreateVendInvoiceRefusalRequestCoCHelper.parmOtherReasonList.Count > 0)
            {
                Stack<int> stack1 = null;
                try
                {
                    stack1 = this.getChainStack("parmOtherReason");
                    stack1.Push(0);
                    return TALDETORBanqupCreateVendInvoiceRefusalRequestCoCHelper.callNextParmOtherReason(this, _otherReason, useDefault);
                }
                finally
                {
                    stack1.Pop();
                    if (stack1.Count <= 0)
                    {
                        this.removeChainStack("parmOtherReason");
                    }
                }
            }
            return this.parmOtherReasonImpl(_otherReason, useDefault);
        }

        [OptionalParameterGeneratedMethodAttribute, EditorBrowsable(EditorBrowsableState.Never)]
        public string parmOtherReasonImpl([In] string _otherReason, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs args1 = null;
            bool flag1 = false;
            string text1;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupCreateVendInvoiceRefusalRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateVendInvoiceRefusalRequest::parmOtherReason", 0x15);
                flag1 = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupCreateVendInvoiceRefusalRequest.parmOtherReason", 1, "ixsalio");
                if ((parmOtherReasonPreHandler != null) || (parmOtherReasonPostHandler != null))
                {
                    args1 = new XppPrePostArgs(this);
                    if (parmOtherReasonPreHandler != null)
                    {
                        args1.addArg("_otherReason", _otherReason);
                        parmOtherReasonPreHandler(args1);
                        _otherReason = CastHelper.ObjectToString(args1.getArg("_otherReason"));
                    }
                }
                this.otherReason = _otherReason;
                text1 = this.otherReason;
                if (parmOtherReasonPostHandler != null)
                {
                    args1.setArg("_otherReason", _otherReason);
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(text1);
                    parmOtherReasonPostHandler(args1);
                    text1 = CastHelper.ObjectToString(args1.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupCreateVendInvoiceRefusalRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateVendInvoiceRefusalRequest::parmOtherReason", 0x15);
                if (flag1)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupCreateVendInvoiceRefusalRequest.parmOtherReason", 1, "ixsalio");
                }
            }
            return text1;
        }

        [OptionalParameterGeneratedMethodAttribute, DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never), Attributes.DataMemberAttribute("additionalComment")]
        public virtual string parmAdditionalComment([In, Optional] string _additionalComment, [In, Optional, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _additionalComment = this.additionalComment;
            }
            if (TALDETORBanqupCreateVendInvoiceRefusalRequestCoCHelper.parmAdditionalCommentList.Count > 0)
            {
                Stack<int> stack1 = null;
                try
                {
                    stack1 = this.getChainStack("parmAdditionalComment");
                    stack1.Push(0);
                    return TALDETORBanqupCreateVendInvoiceRefusalRequestCoCHelper.callNextParmAdditionalComment(this, _additionalComment, useDefault);
                }
                finally
                {
                    stack1.Pop();
                    if (stack1.Count <= 0)
                    {
                        this.removeChainStack("parmAdditionalComment");
                    }
                }
            }
            return this.parmAdditionalCommentImpl(_additionalComment, useDefault);
        }

        [OptionalParameterGeneratedMethodAttribute, EditorBrowsable(EditorBrowsableState.Never)]
        public string parmAdditionalCommentImpl([In] string _additionalComment, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs args1 = null;
            bool flag1 = false;
            string text1;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupCreateVendInvoiceRefusalRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateVendInvoiceRefusalRequest::parmAdditionalComment", 0x1c);
                flag1 = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupCreateVendInvoiceRefusalRequest.parmAdditionalComment", 1, "ixsalio");
                if ((parmAdditionalCommentPreHandler != null) || (parmAdditionalCommentPostHandler != null))
                {
                    args1 = new XppPrePostArgs(this);
                    if (parmAdditionalCommentPreHandler != null)
                    {
                        args1.addArg("_additionalComment", _additionalComment);
                        parmAdditionalCommentPreHandler(args1);
                        _additionalComment = CastHelper.ObjectToString(args1.getArg("_additionalComment"));
                    }
                }
                this.additionalComment = _additionalComment;
                text1 = this.additionalComment;
                if (parmAdditionalCommentPostHandler != null)
                {
                    args1.setArg("_additionalComment", _additionalComment);
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(text1);
                    parmAdditionalCommentPostHandler(args1);
                    text1 = CastHelper.ObjectToString(args1.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupCreateVendInvoiceRefusalRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateVendInvoiceRefusalRequest::parmAdditionalComment", 0x1c);
                if (flag1)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupCreateVendInvoiceRefusalRequest.parmAdditionalComment", 1, "ixsalio");
                }
            }
            return text1;
        }

        [EditorBrowsable(EditorBrowsableState.Never), Attributes.DataMemberAttribute("sharedPaymentStatusEmails"), DebuggerHidden, OptionalParameterGeneratedMethodAttribute]
        public virtual Microsoft.Dynamics.Ax.Xpp.List parmSharedPaymentStatusEmails([In, Optional] Microsoft.Dynamics.Ax.Xpp.List _sharedPaymentStatusEmails, [In, Optional, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _sharedPaymentStatusEmails = this.sharedPaymentStatusEmails;
            }
            if (TALDETORBanqupCreateVendInvoiceRefusalRequestCoCHelper.parmSharedPaymentStatusEmailsList.Count > 0)
            {
                Stack<int> stack1 = null;
                try
                {
                    stack1 = this.getChainStack("parmSharedPaymentStatusEmails");
                    stack1.Push(0);
                    return TALDETORBanqupCreateVendInvoiceRefusalRequestCoCHelper.callNextParmSharedPaymentStatusEmails(this, _sharedPaymentStatusEmails, useDefault);
                }
                finally
                {
                    stack1.Pop();
                    if (stack1.Count <= 0)
                    {
                        this.removeChainStack("parmSharedPaymentStatusEmails");
                    }
                }
            }
            return this.parmSharedPaymentStatusEmailsImpl(_sharedPaymentStatusEmails, useDefault);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
        public Microsoft.Dynamics.Ax.Xpp.List parmSharedPaymentStatusEmailsImpl([In] Microsoft.Dynamics.Ax.Xpp.List _sharedPaymentStatusEmails, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs args1 = null;
            bool flag1 = false;
            Microsoft.Dynamics.Ax.Xpp.List list1;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupCreateVendInvoiceRefusalRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateVendInvoiceRefusalRequest::parmSharedPaymentStatusEmails", 0x23);
                flag1 = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupCreateVendInvoiceRefusalRequest.parmSharedPaymentStatusEmails", 1, "ixsalio");
                if ((parmSharedPaymentStatusEmailsPreHandler != null) || (parmSharedPaymentStatusEmailsPostHandler != null))
                {
                    args1 = new XppPrePostArgs(this);
                    if (parmSharedPaymentStatusEmailsPreHandler != null)
                    {
                        args1.addArg("_sharedPaymentStatusEmails", _sharedPaymentStatusEmails);
                        parmSharedPaymentStatusEmailsPreHandler(args1);
                        _sharedPaymentStatusEmails = (Microsoft.Dynamics.Ax.Xpp.List) args1.getArg("_sharedPaymentStatusEmails");
                    }
                }
                this.sharedPaymentStatusEmails = _sharedPaymentStatusEmails;
                list1 = this.sharedPaymentStatusEmails;
                if (parmSharedPaymentStatusEmailsPostHandler != null)
                {
                    args1.setArg("_sharedPaymentStatusEmails", _sharedPaymentStatusEmails);
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(list1);
                    parmSharedPaymentStatusEmailsPostHandler(args1);
                    list1 = (Microsoft.Dynamics.Ax.Xpp.List) args1.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupCreateVendInvoiceRefusalRequest.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateVendInvoiceRefusalRequest::parmSharedPaymentStatusEmails", 0x23);
                if (flag1)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupCreateVendInvoiceRefusalRequest.parmSharedPaymentStatusEmails", 1, "ixsalio");
                }
            }
            return list1;
        }

        private Stack<int> getChainStack([In] string _methodName)
        {
            if (this.chainStacks == null)
            {
                this.chainStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack1;
            if (this.chainStacks.TryGetValue(_methodName, out stack1))
            {
                return stack1;
            }
            stack1 = new Stack<int>();
            this.chainStacks.Add(_methodName, stack1);
            return stack1;
        }

        private void removeChainStack([In] string _methodName)
        {
            this.chainStacks.Remove(_methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORBanqupCreateVendInvoiceRefusalRequest), this);
            }
        }

        [OnDeserializing]
        private void onDeserializing(StreamingContext _context)
        {
            this.__InitFields();
        }

        [DataMember(Name="reason"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmReason
        {
            get
            {
                return this.parmReason();
            }
            set
            {
                this.parmReason(value, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DataMember(Name="otherReason")]
        public virtual string __k_parmOtherReason
        {
            get
            {
                return this.parmOtherReason();
            }
            set
            {
                this.parmOtherReason(value, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DataMember(Name="additionalComment")]
        public virtual string __k_parmAdditionalComment
        {
            get
            {
                return this.parmAdditionalComment();
            }
            set
            {
                this.parmAdditionalComment(value, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DataMember(Name="sharedPaymentStatusEmails")]
        public virtual List<object> __k_parmSharedPaymentStatusEmails
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<object>(this.parmSharedPaymentStatusEmails());
            }
            set
            {
                this.parmSharedPaymentStatusEmails(Microsoft.Dynamics.Ax.Xpp.List.DotNetCollectionToXppCollection<object>(value, Types.Object));
            }
        }

        public class TALDETORBanqupCreateVendInvoiceRefusalRequestCoCHelper
        {
            public static List<TALDETORBanqupCreateVendInvoiceRefusalRequest.ParmReasonChainDelegate> parmReasonList = new List<ParmReasonChainDelegate>(4);
            public static List<System.Type> parmReasonTypeList = new List<System.Type>(4);
            public static List<TALDETORBanqupCreateVendInvoiceRefusalRequest.ParmOtherReasonChainDelegate> parmOtherReasonList = new List<ParmOtherReasonChainDelegate>(4);
            public static List<System.Type> parmOtherReasonTypeList = new List<System.Type>(4);
            public static List<TALDETORBanqupCreateVendInvoiceRefusalRequest.ParmAdditionalCommentChainDelegate> parmAdditionalCommentList = new List<ParmAdditionalCommentChainDelegate>(4);
            public static List<System.Type> parmAdditionalCommentTypeList = new List<System.Type>(4);
            public static List<TALDETORBanqupCreateVendInvoiceRefusalRequest.ParmSharedPaymentStatusEmailsChainDelegate> parmSharedPaymentStatusEmailsList = new List<ParmSharedPaymentStatusEmailsChainDelegate>(4);
            public static List<System.Type> parmSharedPaymentStatusEmailsTypeList = new List<System.Type>(4);

            [DebuggerHidden]
            public static string callNextParmReason(TALDETORBanqupCreateVendInvoiceRefusalRequest _instance, string _reason, bool useDefault)
            {
                Stack<int> stack1 = _instance.getChainStack("parmReason");
                if ((stack1 != null) && (parmReasonList != null) && (stack1.Count != 0))
                {
                    int num = stack1.Peek();
                    if (num < parmReasonList.Count)
                    {
                        while (num < parmReasonTypeList.Count)
                        {
                            if (_instance.GetType().Equals(parmReasonTypeList[num]) || _instance.GetType().IsSubclassOf(parmReasonTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < parmReasonList.Count)
                        {
                            ParmReasonChainDelegate next = parmReasonList[num];
                            stack1.Pop();
                            stack1.Push(num + 1);
                            return next(_instance, _reason);
                        }
                        stack1.Pop();
                        stack1.Push(num);
                    }
                }
                return _instance.parmReasonImpl(_reason, useDefault);
            }

            [DebuggerHidden]
            public static string callNextParmOtherReason(TALDETORBanqupCreateVendInvoiceRefusalRequest _instance, string _otherReason, bool useDefault)
            {
                Stack<int> stack1 = _instance.getChainStack("parmOtherReason");
                if ((stack1 != null) && (parmOtherReasonList != null) && (stack1.Count != 0))
                {
                    int num = stack1.Peek();
                    if (num < parmOtherReasonList.Count)
                    {
                        while (num < parmOtherReasonTypeList.Count)
                        {
                            if (_instance.GetType().Equals(parmOtherReasonTypeList[num]) || _instance.GetType().IsSubclassOf(parmOtherReasonTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < parmOtherReasonList.Count)
                        {
                            ParmOtherReasonChainDelegate next = parmOtherReasonList[num];
                            stack1.Pop();
                            stack1.Push(num + 1);
                            return next(_instance, _otherReason);
                        }
                        stack1.Pop();
                        stack1.Push(num);
                    }
                }
                return _instance.parmOtherReasonImpl(_otherReason, useDefault);
            }

            [DebuggerHidden]
            public static string callNextParmAdditionalComment(TALDETORBanqupCreateVendInvoiceRefusalRequest _instance, string _additionalComment, bool useDefault)
            {
                Stack<int> stack1 = _instance.getChainStack("parmAdditionalComment");
                if ((stack1 != null) && (parmAdditionalCommentList != null) && (stack1.Count != 0))
                {
                    int num = stack1.Peek();
                    if (num < parmAdditionalCommentList.Count)
                    {
                        while (num < parmAdditionalCommentTypeList.Count)
                        {
                            if (_instance.GetType().Equals(parmAdditionalCommentTypeList[num]) || _instance.GetType().IsSubclassOf(parmAdditionalCommentTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < parmAdditionalCommentList.Count)
                        {
                            ParmAdditionalCommentChainDelegate next = parmAdditionalCommentList[num];
                            stack1.Pop();
                            stack1.Push(num + 1);
                            return next(_instance, _additionalComment);
                        }
                        stack1.Pop();
                        stack1.Push(num);
                    }
                }
                return _instance.parmAdditionalCommentImpl(_additionalComment, useDefault);
            }

            [DebuggerHidden]
            public static Microsoft.Dynamics.Ax.Xpp.List callNextParmSharedPaymentStatusEmails(TALDETORBanqupCreateVendInvoiceRefusalRequest _instance, Microsoft.Dynamics.Ax.Xpp.List _sharedPaymentStatusEmails, bool useDefault)
            {
                Stack<int> stack1 = _instance.getChainStack("parmSharedPaymentStatusEmails");
                if ((stack1 != null) && (parmSharedPaymentStatusEmailsList != null) && (stack1.Count != 0))
                {
                    int num = stack1.Peek();
                    if (num < parmSharedPaymentStatusEmailsList.Count)
                    {
                        while (num < parmSharedPaymentStatusEmailsTypeList.Count)
                        {
                            if (_instance.GetType().Equals(parmSharedPaymentStatusEmailsTypeList[num]) || _instance.GetType().IsSubclassOf(parmSharedPaymentStatusEmailsTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < parmSharedPaymentStatusEmailsList.Count)
                        {
                            ParmSharedPaymentStatusEmailsChainDelegate next = parmSharedPaymentStatusEmailsList[num];
                            stack1.Pop();
                            stack1.Push(num + 1);
                            return next(_instance, _sharedPaymentStatusEmails);
                        }
                        stack1.Pop();
                        stack1.Push(num);
                    }
                }
                return _instance.parmSharedPaymentStatusEmailsImpl(_sharedPaymentStatusEmails, useDefault);
            }
        }

        public delegate string ParmReasonChainDelegate(TALDETORBanqupCreateVendInvoiceRefusalRequest p0, string p1);

        public delegate string ParmOtherReasonChainDelegate(TALDETORBanqupCreateVendInvoiceRefusalRequest p0, string p1);

        public delegate string ParmAdditionalCommentChainDelegate(TALDETORBanqupCreateVendInvoiceRefusalRequest p0, string p1);

        public delegate Microsoft.Dynamics.Ax.Xpp.List ParmSharedPaymentStatusEmailsChainDelegate(TALDETORBanqupCreateVendInvoiceRefusalRequest p0, Microsoft.Dynamics.Ax.Xpp.List p1);
    }
}
