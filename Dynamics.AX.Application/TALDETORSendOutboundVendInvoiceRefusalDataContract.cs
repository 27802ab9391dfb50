namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using Dynamics.AX.Application.Attributes;
    using System.Xml.Serialization;

    [System.Runtime.Serialization.DataContract, Dynamics.AX.Application.Attributes.DataContract, SysOperationContractProcessing("TALDETORSendOutboundVendInvoiceRefusalUIBuilder")]
    public class TALDETORSendOutboundVendInvoiceRefusalDataContract : XppObjectBase, SysOperationValidatable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSendOutboundVendInvoiceRefusalDataContractId;
        private string refusalReason;
        private string comment;
        private List vendInvoiceInfoTableList;
        public static XppPrePostDelegate parmRefusalReasonPreHandler;
        public static XppPrePostDelegate parmRefusalReasonPostHandler;
        public static XppPrePostDelegate parmCommentPreHandler;
        public static XppPrePostDelegate parmCommentPostHandler;
        public static XppPrePostDelegate parmVendInvoiceInfoTableListPreHandler;
        public static XppPrePostDelegate parmVendInvoiceInfoTableListPostHandler;
        public static XppPrePostDelegate validatePreHandler;
        public static XppPrePostDelegate validatePostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        [DebuggerHidden]
        public TALDETORSendOutboundVendInvoiceRefusalDataContract()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORSendOutboundVendInvoiceRefusalDataContract()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORSendOutboundVendInvoiceRefusalDataContract");
                TALDETORSendOutboundVendInvoiceRefusalDataContract.__k_TALDETORSendOutboundVendInvoiceRefusalDataContractId = PredefinedFunctions.ClassName2Id("TALDETORSendOutboundVendInvoiceRefusalDataContract");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
            this.refusalReason = PredefinedFunctions.GetNullString();
            this.comment = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return TALDETORSendOutboundVendInvoiceRefusalDataContract.__k_TALDETORSendOutboundVendInvoiceRefusalDataContractId;
        }

        [OptionalParameterGeneratedMethod, DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never), Dynamics.AX.Application.Attributes.DataMember]
        public virtual string parmRefusalReason([System.Runtime.InteropServices.Optional] [In] string _refusalReason, [System.Runtime.InteropServices.Optional] [In, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _refusalReason = this.refusalReason;
            }
            if (TALDETORSendOutboundVendInvoiceRefusalDataContractCoCHelper.parmRefusalReasonList.Count <= 0)
            {
                return this.parmRefusalReasonInternal(_refusalReason, useDefault);
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCallStack("parmRefusalReason");
                stack.Push(0);
                return TALDETORSendOutboundVendInvoiceRefusalDataContractCoCHelper.parmRefusalReasonNext(this, _refusalReason, useDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCallStack("parmRefusalReason");
                }
            }
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        public string parmRefusalReasonInternal([In] string _refusalReason, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs args = null;
            bool flag = false;
            string returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalDataContract::parmRefusalReason", 14);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalDataContract.parmRefusalReason", 1, "examplepublisher");
                if ((parmRefusalReasonPreHandler != null) || (parmRefusalReasonPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (parmRefusalReasonPreHandler != null)
                    {
                        args.addArg("_refusalReason", EdtHelper.GetEdtStringTruncated(_refusalReason, "DLWPCEInvoiceRefusalReasonCodeId"));
                        parmRefusalReasonPreHandler(args);
                        _refusalReason = CastHelper.ObjectToString(args.getArg("_refusalReason"));
                    }
                }
                _refusalReason = EdtHelper.GetEdtStringTruncated(_refusalReason, "DLWPCEInvoiceRefusalReasonCodeId");
                this.refusalReason = EdtHelper.GetEdtStringTruncated(_refusalReason, "DLWPCEInvoiceRefusalReasonCodeId");
                returnValue = this.refusalReason;
                if (parmRefusalReasonPostHandler != null)
                {
                    args.setArg("_refusalReason", _refusalReason);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    parmRefusalReasonPostHandler(args);
                    returnValue = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalDataContract::parmRefusalReason", 14);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalDataContract.parmRefusalReason", 1, "examplepublisher");
                }
            }
            return returnValue;
        }

        [OptionalParameterGeneratedMethod, DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never), Dynamics.AX.Application.Attributes.DataMember]
        public virtual string parmComment([System.Runtime.InteropServices.Optional] [In] string _comment, [System.Runtime.InteropServices.Optional] [In, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _comment = this.comment;
            }
            if (TALDETORSendOutboundVendInvoiceRefusalDataContractCoCHelper.parmCommentList.Count <= 0)
            {
                return this.parmCommentInternal(_comment, useDefault);
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCallStack("parmComment");
                stack.Push(0);
                return TALDETORSendOutboundVendInvoiceRefusalDataContractCoCHelper.parmCommentNext(this, _comment, useDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCallStack("parmComment");
                }
            }
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        public string parmCommentInternal([In] string _comment, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs args = null;
            bool flag = false;
            string returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalDataContract::parmComment", 21);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalDataContract.parmComment", 1, "examplepublisher");
                if ((parmCommentPreHandler != null) || (parmCommentPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (parmCommentPreHandler != null)
                    {
                        args.addArg("_comment", EdtHelper.GetEdtStringTruncated(_comment, "TALDETORPaymentComment"));
                        parmCommentPreHandler(args);
                        _comment = CastHelper.ObjectToString(args.getArg("_comment"));
                    }
                }
                _comment = EdtHelper.GetEdtStringTruncated(_comment, "TALDETORPaymentComment");
                this.comment = EdtHelper.GetEdtStringTruncated(_comment, "TALDETORPaymentComment");
                returnValue = this.comment;
                if (parmCommentPostHandler != null)
                {
                    args.setArg("_comment", _comment);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    parmCommentPostHandler(args);
                    returnValue = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalDataContract::parmComment", 21);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalDataContract.parmComment", 1, "examplepublisher");
                }
            }
            return returnValue;
        }

        [OptionalParameterGeneratedMethod, DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
        public virtual List parmVendInvoiceInfoTableList([System.Runtime.InteropServices.Optional] [In] List _vendInvoiceInfoTableList, [System.Runtime.InteropServices.Optional] [In, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _vendInvoiceInfoTableList = this.vendInvoiceInfoTableList;
            }
            if (TALDETORSendOutboundVendInvoiceRefusalDataContractCoCHelper.parmVendInvoiceInfoTableListList.Count <= 0)
            {
                return this.parmVendInvoiceInfoTableListInternal(_vendInvoiceInfoTableList, useDefault);
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCallStack("parmVendInvoiceInfoTableList");
                stack.Push(0);
                return TALDETORSendOutboundVendInvoiceRefusalDataContractCoCHelper.parmVendInvoiceInfoTableListNext(this, _vendInvoiceInfoTableList, useDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCallStack("parmVendInvoiceInfoTableList");
                }
            }
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        public List parmVendInvoiceInfoTableListInternal([In] List _vendInvoiceInfoTableList, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs args = null;
            bool flag = false;
            List returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalDataContract::parmVendInvoiceInfoTableList", 27);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalDataContract.parmVendInvoiceInfoTableList", 1, "examplepublisher");
                if ((parmVendInvoiceInfoTableListPreHandler != null) || (parmVendInvoiceInfoTableListPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (parmVendInvoiceInfoTableListPreHandler != null)
                    {
                        args.addArg("_vendInvoiceInfoTableList", _vendInvoiceInfoTableList);
                        parmVendInvoiceInfoTableListPreHandler(args);
                        _vendInvoiceInfoTableList = (List) args.getArg("_vendInvoiceInfoTableList");
                    }
                }
                this.vendInvoiceInfoTableList = _vendInvoiceInfoTableList;
                returnValue = this.vendInvoiceInfoTableList;
                if (parmVendInvoiceInfoTableListPostHandler != null)
                {
                    args.setArg("_vendInvoiceInfoTableList", _vendInvoiceInfoTableList);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    parmVendInvoiceInfoTableListPostHandler(args);
                    returnValue = (List) args.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalDataContract::parmVendInvoiceInfoTableList", 27);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalDataContract.parmVendInvoiceInfoTableList", 1, "examplepublisher");
                }
            }
            return returnValue;
        }

        [DebuggerHidden]
        public virtual bool validate()
        {
            if (TALDETORSendOutboundVendInvoiceRefusalDataContractCoCHelper.validateList.Count <= 0)
            {
                return this.validateInternal();
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCallStack("validate");
                stack.Push(0);
                return TALDETORSendOutboundVendInvoiceRefusalDataContractCoCHelper.validateNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCallStack("validate");
                }
            }
        }

        public bool validateInternal()
        {
            XppPrePostArgs args = null;
            bool flag = false;
            bool returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalDataContract::validate", 48);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalDataContract.validate", 1, "examplepublisher");
                if ((validatePreHandler != null) || (validatePostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (validatePreHandler != null)
                    {
                        validatePreHandler(args);
                    }
                }
                bool flag2 = true;
                DLWPCEInvoiceRefusalReasonCodes fromCodes = new DLWPCEInvoiceRefusalReasonCodes();
                if (!TrueFalseHelper.TrueFalse(this.refusalReason))
                {
                    flag2 = Global.checkFailed(LabelHelper.GetLabel("TALDETOR", "DLWPCEInvoiceRefusalReasonMandatory"));
                }
                else
                {
                    fromCodes = DLWPCEInvoiceRefusalReasonCodes.find(this.refusalReason);
                    if ((fromCodes.CommentMandatory != NoYes.No) && !TrueFalseHelper.TrueFalse(this.comment))
                    {
                        flag2 = Global.checkFailed(LabelHelper.GetLabel("TALDETOR", "TALDETORCommentMandatory"));
                    }
                }
                returnValue = flag2;
                if (validatePostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    validatePostHandler(args);
                    returnValue = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalDataContract::validate", 48);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalDataContract.validate", 1, "examplepublisher");
                }
            }
            return returnValue;
        }

        private Stack<int> getCallStack(string _method)
        {
            if (this.callStacks == null)
            {
                this.callStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> all;
            if (this.callStacks.TryGetValue(_method, out all))
            {
                return all;
            }
            all = new Stack<int>();
            this.callStacks.Add(_method, all);
            return all;
        }

        private void removeCallStack(string _method)
        {
            this.callStacks.Remove(_method);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendOutboundVendInvoiceRefusalDataContract), this);
            }
        }

        [OnDeserializing]
        private void onDeserializing(StreamingContext _streamingContext)
        {
            this.__InitFields();
        }

        [System.Runtime.Serialization.DataMember(Name = "parmRefusalReason"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmRefusalReason
        {
            get
            {
                return this.parmRefusalReason(null, true);
            }
            set
            {
                this.parmRefusalReason(value, false);
            }
        }

        [System.Runtime.Serialization.DataMember(Name = "parmComment"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmComment
        {
            get
            {
                return this.parmComment(null, true);
            }
            set
            {
                this.parmComment(value, false);
            }
        }

        public delegate string ParmRefusalReasonDelegate(TALDETORSendOutboundVendInvoiceRefusalDataContract p0, string p1);

        public delegate string ParmCommentDelegate(TALDETORSendOutboundVendInvoiceRefusalDataContract p0, string p1);

        public delegate List ParmVendInvoiceInfoTableListDelegate(TALDETORSendOutboundVendInvoiceRefusalDataContract p0, List p1);

        public delegate bool ValidateDelegate(TALDETORSendOutboundVendInvoiceRefusalDataContract p0);

        public class TALDETORSendOutboundVendInvoiceRefusalDataContractCoCHelper
        {
            public static List<TALDETORSendOutboundVendInvoiceRefusalDataContract.ParmRefusalReasonDelegate> parmRefusalReasonList = new List<TALDETORSendOutboundVendInvoiceRefusalDataContract.ParmRefusalReasonDelegate>(4);
            public static List<Type> parmRefusalReasonTypeList = new List<Type>(4);
            public static List<TALDETORSendOutboundVendInvoiceRefusalDataContract.ParmCommentDelegate> parmCommentList = new List<TALDETORSendOutboundVendInvoiceRefusalDataContract.ParmCommentDelegate>(4);
            public static List<Type> parmCommentTypeList = new List<Type>(4);
            public static List<TALDETORSendOutboundVendInvoiceRefusalDataContract.ParmVendInvoiceInfoTableListDelegate> parmVendInvoiceInfoTableListList = new List<TALDETORSendOutboundVendInvoiceRefusalDataContract.ParmVendInvoiceInfoTableListDelegate>(4);
            public static List<Type> parmVendInvoiceInfoTableListTypeList = new List<Type>(4);
            public static List<TALDETORSendOutboundVendInvoiceRefusalDataContract.ValidateDelegate> validateList = new List<TALDETORSendOutboundVendInvoiceRefusalDataContract.ValidateDelegate>(4);
            public static List<Type> validateTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static string parmRefusalReasonNext(TALDETORSendOutboundVendInvoiceRefusalDataContract instance, string arg0, bool flag1)
            {
                Stack<int> stack = instance.getCallStack("parmRefusalReason");
                if ((stack != null) && (parmRefusalReasonList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < parmRefusalReasonList.Count)
                    {
                        while ((index < parmRefusalReasonTypeList.Count)
                            && !(instance.GetType().Equals(parmRefusalReasonTypeList[index]) || instance.GetType().IsSubclassOf(parmRefusalReasonTypeList[index])))
                        {
                            index++;
                        }
                        if (index < parmRefusalReasonList.Count)
                        {
                            stack.Pop();
                            stack.Push(index + 1);
                            return parmRefusalReasonList[index](instance, arg0);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return instance.parmRefusalReasonInternal(arg0, flag1);
            }

            [DebuggerHidden]
            public static string parmCommentNext(TALDETORSendOutboundVendInvoiceRefusalDataContract instance, string arg0, bool flag1)
            {
                Stack<int> stack = instance.getCallStack("parmComment");
                if ((stack != null) && (parmCommentList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < parmCommentList.Count)
                    {
                        while ((index < parmCommentTypeList.Count)
                            && !(instance.GetType().Equals(parmCommentTypeList[index]) || instance.GetType().IsSubclassOf(parmCommentTypeList[index])))
                        {
                            index++;
                        }
                        if (index < parmCommentList.Count)
                        {
                            stack.Pop();
                            stack.Push(index + 1);
                            return parmCommentList[index](instance, arg0);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return instance.parmCommentInternal(arg0, flag1);
            }

            [DebuggerHidden]
            public static List parmVendInvoiceInfoTableListNext(TALDETORSendOutboundVendInvoiceRefusalDataContract instance, List arg0, bool flag1)
            {
                Stack<int> stack = instance.getCallStack("parmVendInvoiceInfoTableList");
                if ((stack != null) && (parmVendInvoiceInfoTableListList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < parmVendInvoiceInfoTableListList.Count)
                    {
                        while ((index < parmVendInvoiceInfoTableListTypeList.Count)
                            && !(instance.GetType().Equals(parmVendInvoiceInfoTableListTypeList[index]) || instance.GetType().IsSubclassOf(parmVendInvoiceInfoTableListTypeList[index])))
                        {
                            index++;
                        }
                        if (index < parmVendInvoiceInfoTableListList.Count)
                        {
                            stack.Pop();
                            stack.Push(index + 1);
                            return parmVendInvoiceInfoTableListList[index](instance, arg0);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return instance.parmVendInvoiceInfoTableListInternal(arg0, flag1);
            }

            [DebuggerHidden]
            public static bool validateNext(TALDETORSendOutboundVendInvoiceRefusalDataContract instance)
            {
                Stack<int> stack = instance.getCallStack("validate");
                if ((stack != null) && (validateList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < validateList.Count)
                    {
                        while ((index < validateTypeList.Count)
                            && !(instance.GetType().Equals(validateTypeList[index]) || instance.GetType().IsSubclassOf(validateTypeList[index])))
                        {
                            index++;
                        }
                        if (index < validateList.Count)
                        {
                            stack.Pop();
                            stack.Push(index + 1);
                            return validateList[index](instance);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return instance.validateInternal();
            }
        }
    }
}
