namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The
    /// <c>TALDETORSmartlinkInboundDocument</c>
    /// is a data contract that holds an inbound document.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [Dynamics.AX.Application.Attributes.DataContractAttribute()]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(default(Microsoft.Dynamics.Ax.Xpp.CompilerElementType))]
    public class TALDETORSmartlinkInboundDocument : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSmartlinkInboundDocumentId;

        public string documentId;
        
        public string transmissionid;
        
        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime createdDateTime;
        
        public string documentNumber;
        
        public string supplierId;
        
        public string supplierName;
        
        /// <summary>
        /// The <c>TALDETORSmartlinkInboundDocument</c> constructor is used to create an in-memory
        /// object of the <c>TALDETORSmartlinkInboundDocument</c> type.
        /// </summary>
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public TALDETORSmartlinkInboundDocument()
        {
            this.__InitFields();
        }
        
        /// <summary>
        /// The <c>TALDETORSmartlinkInboundDocument</c> type's static constructor initializes the type
        /// and assigns its class ID.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETORSmartlinkInboundDocument()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETORSmartlinkInboundDocument");
                __k_TALDETORSmartlinkInboundDocumentId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TALDETORSmartlinkInboundDocument");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        /// <summary>
        /// The <c>TALDETORSmartlinkInboundDocument.__InitFields</c> method initializes all the fields
        /// to their null values.
        /// </summary>
        private void __InitFields()
        {
            this.documentId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.transmissionid = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.createdDateTime = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullDateTime();
            this.documentNumber = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.supplierId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.supplierName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
        }
        
        /// <summary>
        /// The <c>TALDETORSmartlinkInboundDocument.handle</c> method returns the class ID
        /// of the <c>TALDETORSmartlinkInboundDocument</c> type.
        /// </summary>
        public override int handle()
        {
            return TALDETORSmartlinkInboundDocument.__k_TALDETORSmartlinkInboundDocumentId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHiddenAttribute()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("DocumentId")]
        public virtual string parmDocumentId(
            [System.Runtime.InteropServices.InAttribute()]
            string _documentId = "", 
            [System.Runtime.InteropServices.InAttribute()]
            bool useDefault = true)
        {
            #region SetParameters
            if (useDefault)
            {
                _documentId = this.documentId;
            }
            #endregion

            if (TALDETORSmartlinkInboundDocumentCoCHelper.parmDocumentIdList.Count > 0)
            {
                System.Collections.Generic.Stack<int> xppTraceStack=null;
                try
                {
                    xppTraceStack = this.__CoCStackForMethod("parmDocumentId");
                    xppTraceStack.Push(0);
                    return TALDETORSmartlinkInboundDocumentCoCHelper.parmDocumentId(this, _documentId, useDefault);
                }
                finally
                {
                    xppTraceStack.Pop();
                    if (xppTraceStack.Count <= 0)
                    {
                        this.__RemoveCoCStackForMethod("parmDocumentId");
                    }
                }
            }

            return this.__parmDocumentId(_documentId, useDefault);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public string __parmDocumentId(
            [System.Runtime.InteropServices.InAttribute()]
            string _documentId, 
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)]
            bool useDefault)
        {
            #region PreHandler
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPreEventArgs = null;
            bool xppEventPublishRequired = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkInboundDocument.xpp", "Dynamics.AX.Application.TALDETORSmartlinkInboundDocument::parmDocumentId", 16u);
                xppEventPublishRequired = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkInboundDocument.parmDocumentId", 1, "ixsalio");
                if (null != TALDETORSmartlinkInboundDocument.parmDocumentIdPreHandler || null != TALDETORSmartlinkInboundDocument.parmDocumentIdPostHandler)
                {
                    xppPreEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (null != TALDETORSmartlinkInboundDocument.parmDocumentIdPreHandler)
                    {
                        xppPreEventArgs.addArg("_documentId", _documentId);
                        TALDETORSmartlinkInboundDocument.parmDocumentIdPreHandler(xppPreEventArgs);
                        _documentId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPreEventArgs.getArg("_documentId"));
                    }
                }
                #endregion

                this.documentId = _documentId;
                string xppMethodRetValue = this.documentId;

                #region PostHandler
                if (null != TALDETORSmartlinkInboundDocument.parmDocumentIdPostHandler)
                {
                    xppPreEventArgs.setArg("_documentId", _documentId);
                    xppPreEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPreEventArgs.setReturnValue(xppMethodRetValue);
                    TALDETORSmartlinkInboundDocument.parmDocumentIdPostHandler(xppPreEventArgs);
                    xppMethodRetValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPreEventArgs.getReturnValue());
                }
                #endregion

                return xppMethodRetValue;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkInboundDocument.xpp", "Dynamics.AX.Application.TALDETORSmartlinkInboundDocument::parmDocumentId", 16u);
                if (xppEventPublishRequired)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkInboundDocument.parmDocumentId", 1, "ixsalio");
                }
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHiddenAttribute()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("TransmissionId")]
        public virtual string parmTransMissionId(
            [System.Runtime.InteropServices.InAttribute()]
            string _transMissionId = "", 
            [System.Runtime.InteropServices.InAttribute()]
            bool useDefault = true)
        {
            #region SetParameters
            if (useDefault)
            {
                _transMissionId = this.transmissionid;
            }
            #endregion

            if (TALDETORSmartlinkInboundDocumentCoCHelper.parmTransMissionIdList.Count > 0)
            {
                System.Collections.Generic.Stack<int> xppTraceStack=null;
                try
                {
                    xppTraceStack = this.__CoCStackForMethod("parmTransMissionId");
                    xppTraceStack.Push(0);
                    return TALDETORSmartlinkInboundDocumentCoCHelper.parmTransMissionId(this, _transMissionId, useDefault);
                }
                finally
                {
                    xppTraceStack.Pop();
                    if (xppTraceStack.Count <= 0)
                    {
                        this.__RemoveCoCStackForMethod("parmTransMissionId");
                    }
                }
            }

            return this.__parmTransMissionId(_transMissionId, useDefault);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public string __parmTransMissionId(
            [System.Runtime.InteropServices.InAttribute()]
            string _transMissionId, 
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)]
            bool useDefault)
        {
            #region PreHandler
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPreEventArgs = null;
            bool xppEventPublishRequired = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkInboundDocument.xpp", "Dynamics.AX.Application.TALDETORSmartlinkInboundDocument::parmTransMissionId", 23u);
                xppEventPublishRequired = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkInboundDocument.parmTransMissionId", 1, "ixsalio");
                if (null != TALDETORSmartlinkInboundDocument.parmTransMissionIdPreHandler || null != TALDETORSmartlinkInboundDocument.parmTransMissionIdPostHandler)
                {
                    xppPreEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (null != TALDETORSmartlinkInboundDocument.parmTransMissionIdPreHandler)
                    {
                        xppPreEventArgs.addArg("_transMissionId", _transMissionId);
                        TALDETORSmartlinkInboundDocument.parmTransMissionIdPreHandler(xppPreEventArgs);
                        _transMissionId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPreEventArgs.getArg("_transMissionId"));
                    }
                }
                #endregion

                this.transmissionid = _transMissionId;
                string xppMethodRetValue = this.transmissionid;

                #region PostHandler
                if (null != TALDETORSmartlinkInboundDocument.parmTransMissionIdPostHandler)
                {
                    xppPreEventArgs.setArg("_transMissionId", _transMissionId);
                    xppPreEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPreEventArgs.setReturnValue(xppMethodRetValue);
                    TALDETORSmartlinkInboundDocument.parmTransMissionIdPostHandler(xppPreEventArgs);
                    xppMethodRetValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPreEventArgs.getReturnValue());
                }
                #endregion

                return xppMethodRetValue;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkInboundDocument.xpp", "Dynamics.AX.Application.TALDETORSmartlinkInboundDocument::parmTransMissionId", 23u);
                if (xppEventPublishRequired)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkInboundDocument.parmTransMissionId", 1, "ixsalio");
                }
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHiddenAttribute()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("CreatedDateTime")]
        public virtual Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime parmCreatedDateTime(
            [System.Runtime.InteropServices.InAttribute()]
            Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _createdDateTime = default(Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime), 
            [System.Runtime.InteropServices.InAttribute()]
            bool useDefault = true)
        {
            #region SetParameters
            if (useDefault)
            {
                _createdDateTime = this.createdDateTime;
            }
            #endregion

            if (TALDETORSmartlinkInboundDocumentCoCHelper.parmCreatedDateTimeList.Count > 0)
            {
                System.Collections.Generic.Stack<int> xppTraceStack=null;
                try
                {
                    xppTraceStack = this.__CoCStackForMethod("parmCreatedDateTime");
                    xppTraceStack.Push(0);
                    return TALDETORSmartlinkInboundDocumentCoCHelper.parmCreatedDateTime(this, _createdDateTime, useDefault);
                }
                finally
                {
                    xppTraceStack.Pop();
                    if (xppTraceStack.Count <= 0)
                    {
                        this.__RemoveCoCStackForMethod("parmCreatedDateTime");
                    }
                }
            }

            return this.__parmCreatedDateTime(_createdDateTime, useDefault);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime __parmCreatedDateTime(
            [System.Runtime.InteropServices.InAttribute()]
            Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _createdDateTime, 
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)]
            bool useDefault)
        {
            #region PreHandler
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPreEventArgs = null;
            bool xppEventPublishRequired = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkInboundDocument.xpp", "Dynamics.AX.Application.TALDETORSmartlinkInboundDocument::parmCreatedDateTime", 30u);
                xppEventPublishRequired = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkInboundDocument.parmCreatedDateTime", 1, "ixsalio");
                if (null != TALDETORSmartlinkInboundDocument.parmCreatedDateTimePreHandler || null != TALDETORSmartlinkInboundDocument.parmCreatedDateTimePostHandler)
                {
                    xppPreEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (null != TALDETORSmartlinkInboundDocument.parmCreatedDateTimePreHandler)
                    {
                        xppPreEventArgs.addArg("_createdDateTime", _createdDateTime);
                        TALDETORSmartlinkInboundDocument.parmCreatedDateTimePreHandler(xppPreEventArgs);
                        _createdDateTime = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToDateTime(xppPreEventArgs.getArg("_createdDateTime"));
                    }
                }
                #endregion

                this.createdDateTime = _createdDateTime;
                Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime xppMethodRetValue = this.createdDateTime;

                #region PostHandler
                if (null != TALDETORSmartlinkInboundDocument.parmCreatedDateTimePostHandler)
                {
                    xppPreEventArgs.setArg("_createdDateTime", _createdDateTime);
                    xppPreEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPreEventArgs.setReturnValue(xppMethodRetValue);
                    TALDETORSmartlinkInboundDocument.parmCreatedDateTimePostHandler(xppPreEventArgs);
                    xppMethodRetValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToDateTime(xppPreEventArgs.getReturnValue());
                }
                #endregion

                return xppMethodRetValue;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkInboundDocument.xpp", "Dynamics.AX.Application.TALDETORSmartlinkInboundDocument::parmCreatedDateTime", 30u);
                if (xppEventPublishRequired)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkInboundDocument.parmCreatedDateTime", 1, "ixsalio");
                }
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHiddenAttribute()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("DocumentNumber")]
        public virtual string parmDocumentNumber(
            [System.Runtime.InteropServices.InAttribute()]
            string _documentNumber = "", 
            [System.Runtime.InteropServices.InAttribute()]
            bool useDefault = true)
        {
            #region SetParameters
            if (useDefault)
            {
                _documentNumber = this.documentNumber;
            }
            #endregion

            if (TALDETORSmartlinkInboundDocumentCoCHelper.parmDocumentNumberList.Count > 0)
            {
                System.Collections.Generic.Stack<int> xppTraceStack=null;
                try
                {
                    xppTraceStack = this.__CoCStackForMethod("parmDocumentNumber");
                    xppTraceStack.Push(0);
                    return TALDETORSmartlinkInboundDocumentCoCHelper.parmDocumentNumber(this, _documentNumber, useDefault);
                }
                finally
                {
                    xppTraceStack.Pop();
                    if (xppTraceStack.Count <= 0)
                    {
                        this.__RemoveCoCStackForMethod("parmDocumentNumber");
                    }
                }
            }

            return this.__parmDocumentNumber(_documentNumber, useDefault);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public string __parmDocumentNumber(
            [System.Runtime.InteropServices.InAttribute()]
            string _documentNumber, 
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)]
            bool useDefault)
        {
            #region PreHandler
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPreEventArgs = null;
            bool xppEventPublishRequired = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkInboundDocument.xpp", "Dynamics.AX.Application.TALDETORSmartlinkInboundDocument::parmDocumentNumber", 37u);
                xppEventPublishRequired = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkInboundDocument.parmDocumentNumber", 1, "ixsalio");
                if (null != TALDETORSmartlinkInboundDocument.parmDocumentNumberPreHandler || null != TALDETORSmartlinkInboundDocument.parmDocumentNumberPostHandler)
                {
                    xppPreEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (null != TALDETORSmartlinkInboundDocument.parmDocumentNumberPreHandler)
                    {
                        xppPreEventArgs.addArg("_documentNumber", _documentNumber);
                        TALDETORSmartlinkInboundDocument.parmDocumentNumberPreHandler(xppPreEventArgs);
                        _documentNumber = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPreEventArgs.getArg("_documentNumber"));
                    }
                }
                #endregion

                this.documentNumber = _documentNumber;
                string xppMethodRetValue = this.documentNumber;

                #region PostHandler
                if (null != TALDETORSmartlinkInboundDocument.parmDocumentNumberPostHandler)
                {
                    xppPreEventArgs.setArg("_documentNumber", _documentNumber);
                    xppPreEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPreEventArgs.setReturnValue(xppMethodRetValue);
                    TALDETORSmartlinkInboundDocument.parmDocumentNumberPostHandler(xppPreEventArgs);
                    xppMethodRetValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPreEventArgs.getReturnValue());
                }
                #endregion

                return xppMethodRetValue;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkInboundDocument.xpp", "Dynamics.AX.Application.TALDETORSmartlinkInboundDocument::parmDocumentNumber", 37u);
                if (xppEventPublishRequired)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkInboundDocument.parmDocumentNumber", 1, "ixsalio");
                }
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHiddenAttribute()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("SupplierId")]
        public virtual string parmSupplierId(
            [System.Runtime.InteropServices.InAttribute()]
            string _supplierId = "", 
            [System.Runtime.InteropServices.InAttribute()]
            bool useDefault = true)
        {
            #region SetParameters
            if (useDefault)
            {
                _supplierId = this.supplierId;
            }
            #endregion

            if (TALDETORSmartlinkInboundDocumentCoCHelper.parmSupplierIdList.Count > 0)
            {
                System.Collections.Generic.Stack<int> xppTraceStack=null;
                try
                {
                    xppTraceStack = this.__CoCStackForMethod("parmSupplierId");
                    xppTraceStack.Push(0);
                    return TALDETORSmartlinkInboundDocumentCoCHelper.parmSupplierId(this, _supplierId, useDefault);
                }
                finally
                {
                    xppTraceStack.Pop();
                    if (xppTraceStack.Count <= 0)
                    {
                        this.__RemoveCoCStackForMethod("parmSupplierId");
                    }
                }
            }

            return this.__parmSupplierId(_supplierId, useDefault);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public string __parmSupplierId(
            [System.Runtime.InteropServices.InAttribute()]
            string _supplierId, 
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)]
            bool useDefault)
        {
            #region PreHandler
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPreEventArgs = null;
            bool xppEventPublishRequired = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkInboundDocument.xpp", "Dynamics.AX.Application.TALDETORSmartlinkInboundDocument::parmSupplierId", 44u);
                xppEventPublishRequired = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkInboundDocument.parmSupplierId", 1, "ixsalio");
                if (null != TALDETORSmartlinkInboundDocument.parmSupplierIdPreHandler || null != TALDETORSmartlinkInboundDocument.parmSupplierIdPostHandler)
                {
                    xppPreEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (null != TALDETORSmartlinkInboundDocument.parmSupplierIdPreHandler)
                    {
                        xppPreEventArgs.addArg("_supplierId", _supplierId);
                        TALDETORSmartlinkInboundDocument.parmSupplierIdPreHandler(xppPreEventArgs);
                        _supplierId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPreEventArgs.getArg("_supplierId"));
                    }
                }
                #endregion

                this.supplierId = _supplierId;
                string xppMethodRetValue = this.supplierId;

                #region PostHandler
                if (null != TALDETORSmartlinkInboundDocument.parmSupplierIdPostHandler)
                {
                    xppPreEventArgs.setArg("_supplierId", _supplierId);
                    xppPreEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPreEventArgs.setReturnValue(xppMethodRetValue);
                    TALDETORSmartlinkInboundDocument.parmSupplierIdPostHandler(xppPreEventArgs);
                    xppMethodRetValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPreEventArgs.getReturnValue());
                }
                #endregion

                return xppMethodRetValue;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkInboundDocument.xpp", "Dynamics.AX.Application.TALDETORSmartlinkInboundDocument::parmSupplierId", 44u);
                if (xppEventPublishRequired)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkInboundDocument.parmSupplierId", 1, "ixsalio");
                }
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHiddenAttribute()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("SupplierName")]
        public virtual string parmSupplierName(
            [System.Runtime.InteropServices.InAttribute()]
            string _supplierName = "", 
            [System.Runtime.InteropServices.InAttribute()]
            bool useDefault = true)
        {
            #region SetParameters
            if (useDefault)
            {
                _supplierName = this.supplierName;
            }
            #endregion

            if (TALDETORSmartlinkInboundDocumentCoCHelper.parmSupplierNameList.Count > 0)
            {
                System.Collections.Generic.Stack<int> xppTraceStack=null;
                try
                {
                    xppTraceStack = this.__CoCStackForMethod("parmSupplierName");
                    xppTraceStack.Push(0);
                    return TALDETORSmartlinkInboundDocumentCoCHelper.parmSupplierName(this, _supplierName, useDefault);
                }
                finally
                {
                    xppTraceStack.Pop();
                    if (xppTraceStack.Count <= 0)
                    {
                        this.__RemoveCoCStackForMethod("parmSupplierName");
                    }
                }
            }

            return this.__parmSupplierName(_supplierName, useDefault);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public string __parmSupplierName(
            [System.Runtime.InteropServices.InAttribute()]
            string _supplierName, 
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)]
            bool useDefault)
        {
            #region PreHandler
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPreEventArgs = null;
            bool xppEventPublishRequired = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkInboundDocument.xpp", "Dynamics.AX.Application.TALDETORSmartlinkInboundDocument::parmSupplierName", 51u);
                xppEventPublishRequired = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkInboundDocument.parmSupplierName", 1, "ixsalio");
                if (null != TALDETORSmartlinkInboundDocument.parmSupplierNamePreHandler || null != TALDETORSmartlinkInboundDocument.parmSupplierNamePostHandler)
                {
                    xppPreEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (null != TALDETORSmartlinkInboundDocument.parmSupplierNamePreHandler)
                    {
                        xppPreEventArgs.addArg("_supplierName", _supplierName);
                        TALDETORSmartlinkInboundDocument.parmSupplierNamePreHandler(xppPreEventArgs);
                        _supplierName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPreEventArgs.getArg("_supplierName"));
                    }
                }
                #endregion

                this.supplierName = _supplierName;
                string xppMethodRetValue = this.supplierName;

                #region PostHandler
                if (null != TALDETORSmartlinkInboundDocument.parmSupplierNamePostHandler)
                {
                    xppPreEventArgs.setArg("_supplierName", _supplierName);
                    xppPreEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPreEventArgs.setReturnValue(xppMethodRetValue);
                    TALDETORSmartlinkInboundDocument.parmSupplierNamePostHandler(xppPreEventArgs);
                    xppMethodRetValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPreEventArgs.getReturnValue());
                }
                #endregion

                return xppMethodRetValue;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSmartlinkInboundDocument.xpp", "Dynamics.AX.Application.TALDETORSmartlinkInboundDocument::parmSupplierName", 51u);
                if (xppEventPublishRequired)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkInboundDocument.parmSupplierName", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// The <c>TALDETORSmartlinkInboundDocument</c> class implements the Chain-of-Command helper class
        /// to enable interception of public and protected instance method calls.
        /// </summary>
        public class TALDETORSmartlinkInboundDocumentCoCHelper
        {
            public static System.Collections.Generic.List<TALDETORSmartlinkInboundDocument.parmDocumentIdDelegate> parmDocumentIdList = new List<TALDETORSmartlinkInboundDocument.parmDocumentIdDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmDocumentIdTypeList = new List<System.Type>(4);
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static string parmDocumentId(TALDETORSmartlinkInboundDocument instance, string arg0, bool useDefault)
            {
                System.Collections.Generic.Stack<int> xppTraceStack = instance.__CoCStackForMethod("parmDocumentId");
                if (null != xppTraceStack && null != parmDocumentIdList && xppTraceStack.Count > 0) 
                {
                    int i;
                    if ((i = xppTraceStack.Peek()) < parmDocumentIdList.Count) 
                    {
                        while(i < parmDocumentIdTypeList.Count && !instance.GetType().Equals(parmDocumentIdTypeList[i])  && !instance.GetType().IsSubclassOf(parmDocumentIdTypeList[i])) 
                        {
                            i++;
                        }
                        if (i < parmDocumentIdList.Count) 
                        {
                            xppTraceStack.Pop();
                            xppTraceStack.Push(i + 1);
                            TALDETORSmartlinkInboundDocument.parmDocumentIdDelegate dlgt = parmDocumentIdList[i];
                            TALDETORSmartlinkInboundDocument instance_ = instance;
                            string arg0_ = arg0;
                            return dlgt(instance_, arg0_);
                        }
                        xppTraceStack.Pop();
                        xppTraceStack.Push(i);
                    }
                }
                return instance.__parmDocumentId(arg0, useDefault);
            }

            public static System.Collections.Generic.List<TALDETORSmartlinkInboundDocument.parmTransMissionIdDelegate> parmTransMissionIdList = new List<TALDETORSmartlinkInboundDocument.parmTransMissionIdDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmTransMissionIdTypeList = new List<System.Type>(4);
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static string parmTransMissionId(TALDETORSmartlinkInboundDocument instance, string arg0, bool useDefault)
            {
                System.Collections.Generic.Stack<int> xppTraceStack = instance.__CoCStackForMethod("parmTransMissionId");
                if (null != xppTraceStack && null != parmTransMissionIdList && xppTraceStack.Count > 0) 
                {
                    int i;
                    if ((i = xppTraceStack.Peek()) < parmTransMissionIdList.Count) 
                    {
                        while(i < parmTransMissionIdTypeList.Count && !instance.GetType().Equals(parmTransMissionIdTypeList[i])  && !instance.GetType().IsSubclassOf(parmTransMissionIdTypeList[i])) 
                        {
                            i++;
                        }
                        if (i < parmTransMissionIdList.Count) 
                        {
                            xppTraceStack.Pop();
                            xppTraceStack.Push(i + 1);
                            TALDETORSmartlinkInboundDocument.parmTransMissionIdDelegate dlgt = parmTransMissionIdList[i];
                            TALDETORSmartlinkInboundDocument instance_ = instance;
                            string arg0_ = arg0;
                            return dlgt(instance_, arg0_);
                        }
                        xppTraceStack.Pop();
                        xppTraceStack.Push(i);
                    }
                }
                return instance.__parmTransMissionId(arg0, useDefault);
            }

            public static System.Collections.Generic.List<TALDETORSmartlinkInboundDocument.parmCreatedDateTimeDelegate> parmCreatedDateTimeList = new List<TALDETORSmartlinkInboundDocument.parmCreatedDateTimeDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmCreatedDateTimeTypeList = new List<System.Type>(4);
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime parmCreatedDateTime(TALDETORSmartlinkInboundDocument instance, Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime arg0, bool useDefault)
            {
                System.Collections.Generic.Stack<int> xppTraceStack = instance.__CoCStackForMethod("parmCreatedDateTime");
                if (null != xppTraceStack && null != parmCreatedDateTimeList && xppTraceStack.Count > 0) 
                {
                    int i;
                    if ((i = xppTraceStack.Peek()) < parmCreatedDateTimeList.Count) 
                    {
                        while(i < parmCreatedDateTimeTypeList.Count && !instance.GetType().Equals(parmCreatedDateTimeTypeList[i])  && !instance.GetType().IsSubclassOf(parmCreatedDateTimeTypeList[i])) 
                        {
                            i++;
                        }
                        if (i < parmCreatedDateTimeList.Count) 
                        {
                            xppTraceStack.Pop();
                            xppTraceStack.Push(i + 1);
                            TALDETORSmartlinkInboundDocument.parmCreatedDateTimeDelegate dlgt = parmCreatedDateTimeList[i];
                            TALDETORSmartlinkInboundDocument instance_ = instance;
                            Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime arg0_ = arg0;
                            return dlgt(instance_, arg0_);
                        }
                        xppTraceStack.Pop();
                        xppTraceStack.Push(i);
                    }
                }
                return instance.__parmCreatedDateTime(arg0, useDefault);
            }

            public static System.Collections.Generic.List<TALDETORSmartlinkInboundDocument.parmDocumentNumberDelegate> parmDocumentNumberList = new List<TALDETORSmartlinkInboundDocument.parmDocumentNumberDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmDocumentNumberTypeList = new List<System.Type>(4);
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static string parmDocumentNumber(TALDETORSmartlinkInboundDocument instance, string arg0, bool useDefault)
            {
                System.Collections.Generic.Stack<int> xppTraceStack = instance.__CoCStackForMethod("parmDocumentNumber");
                if (null != xppTraceStack && null != parmDocumentNumberList && xppTraceStack.Count > 0) 
                {
                    int i;
                    if ((i = xppTraceStack.Peek()) < parmDocumentNumberList.Count) 
                    {
                        while(i < parmDocumentNumberTypeList.Count && !instance.GetType().Equals(parmDocumentNumberTypeList[i])  && !instance.GetType().IsSubclassOf(parmDocumentNumberTypeList[i])) 
                        {
                            i++;
                        }
                        if (i < parmDocumentNumberList.Count) 
                        {
                            xppTraceStack.Pop();
                            xppTraceStack.Push(i + 1);
                            TALDETORSmartlinkInboundDocument.parmDocumentNumberDelegate dlgt = parmDocumentNumberList[i];
                            TALDETORSmartlinkInboundDocument instance_ = instance;
                            string arg0_ = arg0;
                            return dlgt(instance_, arg0_);
                        }
                        xppTraceStack.Pop();
                        xppTraceStack.Push(i);
                    }
                }
                return instance.__parmDocumentNumber(arg0, useDefault);
            }

            public static System.Collections.Generic.List<TALDETORSmartlinkInboundDocument.parmSupplierIdDelegate> parmSupplierIdList = new List<TALDETORSmartlinkInboundDocument.parmSupplierIdDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmSupplierIdTypeList = new List<System.Type>(4);
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static string parmSupplierId(TALDETORSmartlinkInboundDocument instance, string arg0, bool useDefault)
            {
                System.Collections.Generic.Stack<int> xppTraceStack = instance.__CoCStackForMethod("parmSupplierId");
                if (null != xppTraceStack && null != parmSupplierIdList && xppTraceStack.Count > 0) 
                {
                    int i;
                    if ((i = xppTraceStack.Peek()) < parmSupplierIdList.Count) 
                    {
                        while(i < parmSupplierIdTypeList.Count && !instance.GetType().Equals(parmSupplierIdTypeList[i])  && !instance.GetType().IsSubclassOf(parmSupplierIdTypeList[i])) 
                        {
                            i++;
                        }
                        if (i < parmSupplierIdList.Count) 
                        {
                            xppTraceStack.Pop();
                            xppTraceStack.Push(i + 1);
                            TALDETORSmartlinkInboundDocument.parmSupplierIdDelegate dlgt = parmSupplierIdList[i];
                            TALDETORSmartlinkInboundDocument instance_ = instance;
                            string arg0_ = arg0;
                            return dlgt(instance_, arg0_);
                        }
                        xppTraceStack.Pop();
                        xppTraceStack.Push(i);
                    }
                }
                return instance.__parmSupplierId(arg0, useDefault);
            }

            public static System.Collections.Generic.List<TALDETORSmartlinkInboundDocument.parmSupplierNameDelegate> parmSupplierNameList = new List<TALDETORSmartlinkInboundDocument.parmSupplierNameDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmSupplierNameTypeList = new List<System.Type>(4);
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static string parmSupplierName(TALDETORSmartlinkInboundDocument instance, string arg0, bool useDefault)
            {
                System.Collections.Generic.Stack<int> xppTraceStack = instance.__CoCStackForMethod("parmSupplierName");
                if (null != xppTraceStack && null != parmSupplierNameList && xppTraceStack.Count > 0) 
                {
                    int i;
                    if ((i = xppTraceStack.Peek()) < parmSupplierNameList.Count) 
                    {
                        while(i < parmSupplierNameTypeList.Count && !instance.GetType().Equals(parmSupplierNameTypeList[i])  && !instance.GetType().IsSubclassOf(parmSupplierNameTypeList[i])) 
                        {
                            i++;
                        }
                        if (i < parmSupplierNameList.Count) 
                        {
                            xppTraceStack.Pop();
                            xppTraceStack.Push(i + 1);
                            TALDETORSmartlinkInboundDocument.parmSupplierNameDelegate dlgt = parmSupplierNameList[i];
                            TALDETORSmartlinkInboundDocument instance_ = instance;
                            string arg0_ = arg0;
                            return dlgt(instance_, arg0_);
                        }
                        xppTraceStack.Pop();
                        xppTraceStack.Push(i);
                    }
                }
                return instance.__parmSupplierName(arg0, useDefault);
            }
        }

        public delegate Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime parmCreatedDateTimeDelegate(TALDETORSmartlinkInboundDocument p0, Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime p1);

        public delegate string parmDocumentIdDelegate(TALDETORSmartlinkInboundDocument p0, string p1);

        public delegate string parmDocumentNumberDelegate(TALDETORSmartlinkInboundDocument p0, string p1);

        public delegate string parmSupplierIdDelegate(TALDETORSmartlinkInboundDocument p0, string p1);

        public delegate string parmSupplierNameDelegate(TALDETORSmartlinkInboundDocument p0, string p1);

        public delegate string parmTransMissionIdDelegate(TALDETORSmartlinkInboundDocument p0, string p1);
        
        public static XppPrePostDelegate parmDocumentIdPreHandler;
        
        public static XppPrePostDelegate parmDocumentIdPostHandler;
        
        public static XppPrePostDelegate parmTransMissionIdPreHandler;
        
        public static XppPrePostDelegate parmTransMissionIdPostHandler;
        
        public static XppPrePostDelegate parmCreatedDateTimePreHandler;
        
        public static XppPrePostDelegate parmCreatedDateTimePostHandler;
        
        public static XppPrePostDelegate parmDocumentNumberPreHandler;
        
        public static XppPrePostDelegate parmDocumentNumberPostHandler;
        
        public static XppPrePostDelegate parmSupplierIdPreHandler;
        
        public static XppPrePostDelegate parmSupplierIdPostHandler;
        
        public static XppPrePostDelegate parmSupplierNamePreHandler;
        
        public static XppPrePostDelegate parmSupplierNamePostHandler;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocStacks;
        
        private System.Collections.Generic.Stack<int> __CoCStackForMethod(string _methodName)
        {
            if (this.cocStacks == null)
            {
                this.cocStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> _cocStackForMethod;
            if (this.cocStacks.TryGetValue(_methodName, out _cocStackForMethod))
            {
                return _cocStackForMethod;
            }

            _cocStackForMethod = new System.Collections.Generic.Stack<int>();
            this.cocStacks.Add(_methodName, _cocStackForMethod);
            return _cocStackForMethod;
        }
        
        private void __RemoveCoCStackForMethod(string _methodName)
        {
            this.cocStacks.Remove(_methodName);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSmartlinkInboundDocument), this);
            }
        }

        [System.Runtime.Serialization.OnDeserializing()]
        private void onDeserializing(System.Runtime.Serialization.StreamingContext _sc)
        {
            this.__InitFields();
        }

        [System.Runtime.Serialization.DataMember(Name="DocumentId")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmDocumentId
        {
            get
            {
                return this.parmDocumentId();
            }
            set
            {
                this.parmDocumentId(value, false);
            }
        }

        [System.Runtime.Serialization.DataMember(Name="TransmissionId")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmTransMissionId
        {
            get
            {
                return this.parmTransMissionId();
            }
            set
            {
                this.parmTransMissionId(value, false);
            }
        }

        [System.Runtime.Serialization.DataMember(Name="CreatedDateTime")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual System.DateTime __k_parmCreatedDateTime
        {
            get
            {
                return this.parmCreatedDateTime().ValueUtc;
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime dt = new Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime();
                dt.ValueUtc = value;
                this.parmCreatedDateTime(dt);
            }
        }

        [System.Runtime.Serialization.DataMember(Name="DocumentNumber")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmDocumentNumber
        {
            get
            {
                return this.parmDocumentNumber();
            }
            set
            {
                this.parmDocumentNumber(value, false);
            }
        }

        [System.Runtime.Serialization.DataMember(Name="SupplierId")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmSupplierId
        {
            get
            {
                return this.parmSupplierId();
            }
            set
            {
                this.parmSupplierId(value, false);
            }
        }

        [System.Runtime.Serialization.DataMember(Name="SupplierName")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmSupplierName
        {
            get
            {
                return this.parmSupplierName();
            }
            set
            {
                this.parmSupplierName(value, false);
            }
        }
    }
}
