namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public abstract class TALDETORAbstractConnector : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORAbstractConnectorId;

        public TALDETORConnection connection;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate constructPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate constructPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getConnectorTypePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getConnectorTypePostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getConnectionIdPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getConnectionIdPostHandler;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocStacks;

        public abstract object[] refuseVendInvoiceRefusal([System.Runtime.InteropServices.In] string _supplierId, [System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.List _vendInvoiceInfoTableRecords, [System.Runtime.InteropServices.In] string _refusalReason, [System.Runtime.InteropServices.In] string _comment);

        public abstract object[] createOutboundInvoice([System.Runtime.InteropServices.In] string _supplierId, [System.Runtime.InteropServices.In] System.IO.Stream _xmlStream, [System.Runtime.InteropServices.In] string _fileName);

        public abstract object[] createOutboundCreditNote([System.Runtime.InteropServices.In] string _supplierId, [System.Runtime.InteropServices.In] System.IO.Stream _xmlStream, [System.Runtime.InteropServices.In] string _fileName);

        [Dynamics.AX.Application.Attributes.SuppressBPWarningAttribute("SMRMethodParameters", "needed for api call")]
        public abstract bool createOutboundPaymentStatus([System.Runtime.InteropServices.In] string _supplierId, [System.Runtime.InteropServices.In] string _documentId, [System.Runtime.InteropServices.In] decimal _paymentAmount, [System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.AxShared.Date _closedDate, [System.Runtime.InteropServices.In] string _eInvoicePaymentMethodType, [System.Runtime.InteropServices.In] string _paymentReference, [System.Runtime.InteropServices.In] string _comment);

        [System.Diagnostics.DebuggerHidden]
        public abstract bool createOutboundPaymentStatus(string p0, string p1, decimal p2, Microsoft.Dynamics.Ax.Xpp.AxShared.Date p3, string p4, string p5);

        [System.Diagnostics.DebuggerHidden]
        public abstract bool createOutboundPaymentStatus(string p0, string p1, decimal p2, Microsoft.Dynamics.Ax.Xpp.AxShared.Date p3, string p4);

        public abstract object[] getCreditNoteStatus([System.Runtime.InteropServices.In] string _supplierId, [System.Runtime.InteropServices.In] string _documentId);

        public abstract Microsoft.Dynamics.Ax.Xpp.List getInboundDocuments([System.Runtime.InteropServices.In] string _supplierId, [System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _fromDateTime);

        public abstract object[] getInboundUBL([System.Runtime.InteropServices.In] string _supplierId, [System.Runtime.InteropServices.In] string _documentId, [System.Runtime.InteropServices.In] string _documentTypeId);

        public abstract object[] getInboundPDF([System.Runtime.InteropServices.In] string _supplierId, [System.Runtime.InteropServices.In] string _documentId, [System.Runtime.InteropServices.In] string _documentTypeId);

        public abstract object[] getInvoiceStatus([System.Runtime.InteropServices.In] string _supplierId, [System.Runtime.InteropServices.In] string _documentId);

        /// <summary>
        /// The DefaultConstructor.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        protected TALDETORAbstractConnector()
        : base()
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(Dynamics.AX.Application.TALDETORAbstractConnector))) {
                this.@new();
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETORAbstractConnector()
        {
            try {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETORAbstractConnector");
                __k_TALDETORAbstractConnectorId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TALDETORAbstractConnector");
            }
            catch (System.Exception e) {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        private void __InitFields()
        {
            this.connection = new TALDETORConnection();
        }

        public override int handle()
        {
            return Dynamics.AX.Application.TALDETORAbstractConnector.__k_TALDETORAbstractConnectorId;
        }

        [System.Diagnostics.DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type caller)
        {
            return caller == typeof(Dynamics.AX.Application.TALDETORAbstractConnector);
        }

        [System.Diagnostics.DebuggerHidden]
        public static TALDETORAbstractConnector construct([System.Runtime.InteropServices.In] string _connectionId)
        {
            if (Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (Dynamics.AX.Application.TALDETORAbstractConnector.getConstructCocStack() == null)
                    {
                        Dynamics.AX.Application.TALDETORAbstractConnector.setConstructCocStack(new System.Collections.Generic.Stack<int>());
                    }

                    Dynamics.AX.Application.TALDETORAbstractConnector.getConstructCocStack().Push(0);
                    return Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.constructNext(null, _connectionId);
                }
                finally
                {
                    Dynamics.AX.Application.TALDETORAbstractConnector.getConstructCocStack().Pop();
                    if (Dynamics.AX.Application.TALDETORAbstractConnector.getConstructCocStack().Count <= 0)
                    {
                        Dynamics.AX.Application.TALDETORAbstractConnector.setConstructCocStack(null);
                    }
                }
            }
            else
            {
                return Dynamics.AX.Application.TALDETORAbstractConnector.constructImpl(_connectionId);
            }
        }

        /// <summary>
        /// Returns the sub class instance according to the connectorType, this dispatches the connection lookup
        /// </summary>
        /// <param name="_connectionId">The connectionId to lookup</param>
        /// <returns>
        /// Returns the sub class instance according to the connectorType, this dispatches the connection lookup
        /// </returns>
        public static TALDETORAbstractConnector constructImpl([System.Runtime.InteropServices.In] string _connectionId)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs           args = null;
            bool                                               xppEventTraceFunctionStarted = false;
            Dynamics.AX.Application.TALDETORAbstractConnector     ret;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORAbstractConnector.xpp", "Dynamics.AX.Application.TALDETORAbstractConnector::construct", 18);
                xppEventTraceFunctionStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORAbstractConnector.construct", 1, "ixsalio");

                if ((Dynamics.AX.Application.TALDETORAbstractConnector.constructPreHandler != null) || (Dynamics.AX.Application.TALDETORAbstractConnector.constructPostHandler != null))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    
                    if (Dynamics.AX.Application.TALDETORAbstractConnector.constructPreHandler != null)
                    {
                        args.addArg("_connectionId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_connectionId, "TALDETORConnectionId"));
                        Dynamics.AX.Application.TALDETORAbstractConnector.constructPreHandler(args);
                        _connectionId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(args.getArg("_connectionId"));
                    }
                }

                // validations
                _connectionId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_connectionId, "TALDETORConnectionId");
                if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_connectionId))
                {
                    throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("TALDETOR", "TALDETOR0124")));
                }

                // setup connection
                Dynamics.AX.Application.TALDETORConnection connection = Dynamics.AX.Application.TALDETORConnection.find(_connectionId);
                Dynamics.AX.Application.TALDETORAbstractConnector serviceClass = (Dynamics.AX.Application.TALDETORAbstractConnector)SysExtensionAppClassFactory.getClassFromSysAttribute("TALDETORAbstractConnector", new Dynamics.AX.Application.TALDETORPeppolConnectorTypeAttribute(connection.ConnectorType));
                serviceClass.initService(connection);

                ret = serviceClass;

                if (Dynamics.AX.Application.TALDETORAbstractConnector.constructPostHandler != null)
                {
                    args.setArg("_connectionId", _connectionId);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    Dynamics.AX.Application.TALDETORAbstractConnector.constructPostHandler(args);
                    ret = (Dynamics.AX.Application.TALDETORAbstractConnector)args.getReturnValue();
                }
                return ret;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORAbstractConnector.xpp", "Dynamics.AX.Application.TALDETORAbstractConnector::construct", 18);

                // X++ exit scope.
                if (xppEventTraceFunctionStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORAbstractConnector.construct", 1, "ixsalio");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        protected virtual void initService([System.Runtime.InteropServices.In] TALDETORConnection _connection)
        {
            if (Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.initServiceList.Count > 0)
            {
                System.Collections.Generic.Stack<int> cocStack = this.getCocStack("initService");
                try
                {
                    cocStack.Push(0);
                    Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.initServiceNext(this, _connection);
                    return;
                }
                finally
                {
                    cocStack.Pop();
                    if (cocStack.Count <= 0)
                    {
                        this.removeCocStack("initService");
                    }
                }
            }
            else
            {
                this.initServiceImpl(_connection);
            }
        }

        protected void initServiceImpl([System.Runtime.InteropServices.In] TALDETORConnection _connection)
        {
            bool xppEventTraceFunctionStarted = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORAbstractConnector.xpp", "Dynamics.AX.Application.TALDETORAbstractConnector::initService", 23);
                xppEventTraceFunctionStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORAbstractConnector.initService", 1, "ixsalio");
                this.connection = _connection;
                return;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORAbstractConnector.xpp", "Dynamics.AX.Application.TALDETORAbstractConnector::initService", 23);

                // X++ exit scope.
                if (xppEventTraceFunctionStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORAbstractConnector.initService", 1, "ixsalio");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool xppEventTraceFunctionStarted = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORAbstractConnector.xpp", "Dynamics.AX.Application.TALDETORAbstractConnector::new", 27);
                xppEventTraceFunctionStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORAbstractConnector.new", 1, "ixsalio");
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORAbstractConnector.xpp", "Dynamics.AX.Application.TALDETORAbstractConnector::new", 27);

                // X++ exit scope.
                if (xppEventTraceFunctionStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORAbstractConnector.new", 1, "ixsalio");
                }
            }
            return;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual Dynamics.AX.Application.TALDETORConnectorTypes getConnectorType()
        {
            if (Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getConnectorTypeList.Count > 0)
            {
                System.Collections.Generic.Stack<int> cocStack = this.getCocStack("getConnectorType");
                try
                {
                    cocStack.Push(0);
                    return Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getConnectorTypeNext(this);
                }
                finally
                {
                    cocStack.Pop();
                    if (cocStack.Count <= 0)
                    {
                        this.removeCocStack("getConnectorType");
                    }
                }
            }
            else
            {
                return this.getConnectorTypeImpl();
            }
        }

        public Dynamics.AX.Application.TALDETORConnectorTypes getConnectorTypeImpl()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs           args = null;
            bool                                               xppEventTraceFunctionStarted = false;
            Dynamics.AX.Application.TALDETORConnectorTypes        ret;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORAbstractConnector.xpp", "Dynamics.AX.Application.TALDETORAbstractConnector::getConnectorType", 70);
                xppEventTraceFunctionStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORAbstractConnector.getConnectorType", 1, "ixsalio");

                if ((Dynamics.AX.Application.TALDETORAbstractConnector.getConnectorTypePreHandler != null) || (Dynamics.AX.Application.TALDETORAbstractConnector.getConnectorTypePostHandler != null))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    
                    if (Dynamics.AX.Application.TALDETORAbstractConnector.getConnectorTypePreHandler != null)
                    {
                        Dynamics.AX.Application.TALDETORAbstractConnector.getConnectorTypePreHandler(args);
                    }
                }
                ret = this.connection.ConnectorType;

                if (Dynamics.AX.Application.TALDETORAbstractConnector.getConnectorTypePostHandler != null)
                {
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    Dynamics.AX.Application.TALDETORAbstractConnector.getConnectorTypePostHandler(args);
                    ret = (Dynamics.AX.Application.TALDETORConnectorTypes)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(args.getReturnValue());
                }
                return ret;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORAbstractConnector.xpp", "Dynamics.AX.Application.TALDETORAbstractConnector::getConnectorType", 70);

                // X++ exit scope.
                if (xppEventTraceFunctionStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORAbstractConnector.getConnectorType", 1, "ixsalio");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual string getConnectionId()
        {
            if (Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getConnectionIdList.Count > 0)
            {
                System.Collections.Generic.Stack<int> cocStack = this.getCocStack("getConnectionId");
                try
                {
                    cocStack.Push(0);
                    return Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getConnectionIdNext(this);
                }
                finally
                {
                    cocStack.Pop();
                    if (cocStack.Count <= 0)
                    {
                        this.removeCocStack("getConnectionId");
                    }
                }
            }
            else
            {
                return this.getConnectionIdImpl();
            }
        }

        public string getConnectionIdImpl()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs           args = null;
            bool                                               xppEventTraceFunctionStarted = false;
            string                                             ret;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORAbstractConnector.xpp", "Dynamics.AX.Application.TALDETORAbstractConnector::getConnectionId", 75);
                xppEventTraceFunctionStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORAbstractConnector.getConnectionId", 1, "ixsalio");

                if ((Dynamics.AX.Application.TALDETORAbstractConnector.getConnectionIdPreHandler != null) || (Dynamics.AX.Application.TALDETORAbstractConnector.getConnectionIdPostHandler != null))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    
                    if (Dynamics.AX.Application.TALDETORAbstractConnector.getConnectionIdPreHandler != null)
                    {
                        Dynamics.AX.Application.TALDETORAbstractConnector.getConnectionIdPreHandler(args);
                    }
                }
                ret = this.connection.ConnectionId;

                if (Dynamics.AX.Application.TALDETORAbstractConnector.getConnectionIdPostHandler != null)
                {
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    Dynamics.AX.Application.TALDETORAbstractConnector.getConnectionIdPostHandler(args);
                    ret = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(args.getReturnValue());
                }
                return ret;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORAbstractConnector.xpp", "Dynamics.AX.Application.TALDETORAbstractConnector::getConnectionId", 75);

                // X++ exit scope.
                if (xppEventTraceFunctionStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORAbstractConnector.getConnectionId", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Gets an Key Vault Certificate secret value 
        /// </summary>
        /// <param name="_dataAreaId">The data area id this would be stored in</param>
        /// <param name="_KeyVaulSecret">The key vault secret name</param>
        [System.Diagnostics.DebuggerHidden]
        protected virtual string getKeyVaultSecretValue([System.Runtime.InteropServices.In] string _dataAreaId, [System.Runtime.InteropServices.In] string _KeyVaulSecret)
        {
            if (Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getKeyVaultSecretValueList.Count > 0)
            {
                System.Collections.Generic.Stack<int> cocStack = this.getCocStack("getKeyVaultSecretValue");
                try
                {
                    cocStack.Push(0);
                    return Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getKeyVaultSecretValueNext(this, _dataAreaId, _KeyVaulSecret);
                }
                finally
                {
                    cocStack.Pop();
                    if (cocStack.Count <= 0)
                    {
                        this.removeCocStack("getKeyVaultSecretValue");
                    }
                }
            }
            else
            {
                return this.getKeyVaultSecretValueImpl(_dataAreaId, _KeyVaulSecret);
            }
        }

        protected string getKeyVaultSecretValueImpl([System.Runtime.InteropServices.In] string _dataAreaId, [System.Runtime.InteropServices.In] string _KeyVaulSecret)
        {
            bool xppEventTraceFunctionStarted = false;
            string ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORAbstractConnector.xpp", "Dynamics.AX.Application.TALDETORAbstractConnector::getKeyVaultSecretValue", 97);
                xppEventTraceFunctionStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORAbstractConnector.getKeyVaultSecretValue", 1, "ixsalio");
                string currentValue = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                _dataAreaId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_dataAreaId, "DataAreaId");
                _KeyVaulSecret = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_KeyVaulSecret, "TALDETORApiKeyKeyVaultCertificateName");
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_dataAreaId) && Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_KeyVaulSecret))
                {
                    using (System.IDisposable _scopeCompany = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.changecompany(_dataAreaId))
                    {
                        Dynamics.AX.Application.KeyVaultCertificateTable keyVaultCertificateTable = this.getKeyVaultCertificateTable(_KeyVaulSecret);
                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(keyVaultCertificateTable.RecId))
                        {
                            currentValue = Dynamics.AX.Application.KeyVaultCertificateHelper.getManualSecretValue(keyVaultCertificateTable.RecId);
                        }
                    }
                }
                ret = currentValue;
                return ret;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORAbstractConnector.xpp", "Dynamics.AX.Application.TALDETORAbstractConnector::getKeyVaultSecretValue", 97);

                // X++ exit scope.
                if (xppEventTraceFunctionStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORAbstractConnector.getKeyVaultSecretValue", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Gets an Key Vault Certificate table. 
        /// </summary>
        /// <param name="_certificateName">The name of the key vault certificate</param>
        [System.Diagnostics.DebuggerHidden]
        protected virtual Dynamics.AX.Application.KeyVaultCertificateTable getKeyVaultCertificateTable([System.Runtime.InteropServices.In] string _certificateName)
        {
            if (Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getKeyVaultCertificateTableList.Count > 0)
            {
                System.Collections.Generic.Stack<int> cocStack = this.getCocStack("getKeyVaultCertificateTable");
                try
                {
                    cocStack.Push(0);
                    return Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getKeyVaultCertificateTableNext(this, _certificateName);
                }
                finally
                {
                    cocStack.Pop();
                    if (cocStack.Count <= 0)
                    {
                        this.removeCocStack("getKeyVaultCertificateTable");
                    }
                }
            }
            else
            {
                return this.getKeyVaultCertificateTableImpl(_certificateName);
            }
        }

        protected Dynamics.AX.Application.KeyVaultCertificateTable getKeyVaultCertificateTableImpl([System.Runtime.InteropServices.In] string _certificateName)
        {
            bool xppEventTraceFunctionStarted = false;
            Dynamics.AX.Application.KeyVaultCertificateTable ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORAbstractConnector.xpp", "Dynamics.AX.Application.TALDETORAbstractConnector::getKeyVaultCertificateTable", 107);
                xppEventTraceFunctionStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORAbstractConnector.getKeyVaultCertificateTable", 1, "ixsalio");
                Dynamics.AX.Application.KeyVaultCertificateTable keyVaultCertificateTable = new Dynamics.AX.Application.KeyVaultCertificateTable();
                _certificateName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_certificateName, "Name");
                keyVaultCertificateTable.Find(keyVaultCertificateTable.__tablehandle());
                keyVaultCertificateTable.FirstOnly();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(keyVaultCertificateTable, Dynamics.AX.Application.KeyVaultCertificateTable.__k_Name_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_certificateName), Microsoft.Dynamics.Ax.Xpp.XppOperator.EqualOperator), keyVaultCertificateTable);
                keyVaultCertificateTable.EndFind();
                ret = keyVaultCertificateTable;
                return ret;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORAbstractConnector.xpp", "Dynamics.AX.Application.TALDETORAbstractConnector::getKeyVaultCertificateTable", 107);

                // X++ exit scope.
                if (xppEventTraceFunctionStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORAbstractConnector.getKeyVaultCertificateTable", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Converts the id to lowercae and removes curly brackets
        /// </summary>
        /// <param name="_supplierId">The id to convert</param>
        /// <returns>
        /// Returns string
        /// </returns>
        [System.Diagnostics.DebuggerHidden]
        protected virtual string id2str([System.Runtime.InteropServices.In] string _supplierId)
        {
            if (Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.id2strList.Count > 0)
            {
                System.Collections.Generic.Stack<int> cocStack = this.getCocStack("id2str");
                try
                {
                    cocStack.Push(0);
                    return Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.id2strNext(this, _supplierId);
                }
                finally
                {
                    cocStack.Pop();
                    if (cocStack.Count <= 0)
                    {
                        this.removeCocStack("id2str");
                    }
                }
            }
            else
            {
                return this.id2strImpl(_supplierId);
            }
        }

        protected string id2strImpl([System.Runtime.InteropServices.In] string _supplierId)
        {
            bool xppEventTraceFunctionStarted = false;
            string ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORAbstractConnector.xpp", "Dynamics.AX.Application.TALDETORAbstractConnector::id2str", 117);
                xppEventTraceFunctionStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORAbstractConnector.id2str", 1, "ixsalio");
                string supplierId = _supplierId;
                supplierId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.remove(supplierId, "{}");
                supplierId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Strlwr(supplierId);
                ret = supplierId;
                return ret;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORAbstractConnector.xpp", "Dynamics.AX.Application.TALDETORAbstractConnector::id2str", 117);

                // X++ exit scope.
                if (xppEventTraceFunctionStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORAbstractConnector.id2str", 1, "ixsalio");
                }
            }
        }

        private System.Collections.Generic.Stack<int> getCocStack(string methodName)
        {
            if (this.cocStacks == null)
            {
                this.cocStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> cocStack;
            if (this.cocStacks.TryGetValue(methodName, out cocStack))
            {
                return cocStack;
            }
            cocStack = new System.Collections.Generic.Stack<int>();

            this.cocStacks.Add(methodName, cocStack);

            return cocStack;
        }

        private void removeCocStack(string methodName)
        {
            this.cocStacks.Remove(methodName);
        }

        public class TALDETORAbstractConnectorCoCHelper
        {
            public static System.Collections.Generic.List<TALDETORAbstractConnector.ConstructDelegate> constructList = new System.Collections.Generic.List<TALDETORAbstractConnector.ConstructDelegate>(4);
            public static System.Collections.Generic.List<TALDETORAbstractConnector.InitServiceDelegate> initServiceList = new System.Collections.Generic.List<TALDETORAbstractConnector.InitServiceDelegate>(4);
            public static System.Collections.Generic.List<System.Type> initServiceTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TALDETORAbstractConnector.GetConnectorTypeDelegate> getConnectorTypeList = new System.Collections.Generic.List<TALDETORAbstractConnector.GetConnectorTypeDelegate>(4);
            public static System.Collections.Generic.List<System.Type> getConnectorTypeTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TALDETORAbstractConnector.GetConnectionIdDelegate> getConnectionIdList = new System.Collections.Generic.List<TALDETORAbstractConnector.GetConnectionIdDelegate>(4);
            public static System.Collections.Generic.List<System.Type> getConnectionIdTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TALDETORAbstractConnector.GetKeyVaultSecretValueDelegate> getKeyVaultSecretValueList = new System.Collections.Generic.List<TALDETORAbstractConnector.GetKeyVaultSecretValueDelegate>(4);
            public static System.Collections.Generic.List<System.Type> getKeyVaultSecretValueTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TALDETORAbstractConnector.GetKeyVaultCertificateTableDelegate> getKeyVaultCertificateTableList = new System.Collections.Generic.List<TALDETORAbstractConnector.GetKeyVaultCertificateTableDelegate>(4);
            public static System.Collections.Generic.List<System.Type> getKeyVaultCertificateTableTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TALDETORAbstractConnector.Id2strDelegate> id2strList = new System.Collections.Generic.List<TALDETORAbstractConnector.Id2strDelegate>(4);
            public static System.Collections.Generic.List<System.Type> id2strTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static TALDETORAbstractConnector constructNext(TALDETORAbstractConnector instance, string arg0)
            {
                System.Collections.Generic.Stack<int> cocStack = Dynamics.AX.Application.TALDETORAbstractConnector.getConstructCocStack();

                if ((cocStack != null) && (Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.constructList != null))
                {

                    if (cocStack.Count != 0)
                    {
                        int implCount;
                        if ((implCount = cocStack.Peek()) < Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.constructList.Count)
                        {
                            Dynamics.AX.Application.TALDETORAbstractConnector.ConstructDelegate nextImpl = Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.constructList[implCount];
                            cocStack.Pop();
                            cocStack.Push(implCount + 1);
                            return nextImpl(arg0);
                        }
                    }
                }

                return Dynamics.AX.Application.TALDETORAbstractConnector.constructImpl(arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void initServiceNext(TALDETORAbstractConnector instance, TALDETORConnection arg0)
            {
                System.Collections.Generic.Stack<int> cocStack = instance.getCocStack("initService");

                if ((cocStack != null) && (Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.initServiceList != null))
                {

                    if (cocStack.Count != 0)
                    {
                        int implCount = cocStack.Peek();
                        if (implCount < Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.initServiceList.Count)
                        {
                            while (implCount < Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.initServiceTypeList.Count)
                            {
                                if (instance.GetType().Equals(Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.initServiceTypeList[implCount])
                                || instance.GetType().IsSubclassOf(Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.initServiceTypeList[implCount]))
                                {
                                    break;
                                }
                                implCount++;
                            }
                            if (implCount < Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.initServiceList.Count)
                            {
                                Dynamics.AX.Application.TALDETORAbstractConnector.InitServiceDelegate nextImpl = Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.initServiceList[implCount];
                                cocStack.Pop();
                                cocStack.Push(implCount + 1);
                                nextImpl(instance, arg0);
                                return;
                            }
                            cocStack.Pop();
                            cocStack.Push(implCount);
                        }
                    }
                }

                instance.initServiceImpl(arg0);
                return;
            }

            [System.Diagnostics.DebuggerHidden]
            public static Dynamics.AX.Application.TALDETORConnectorTypes getConnectorTypeNext(TALDETORAbstractConnector instance)
            {
                System.Collections.Generic.Stack<int> cocStack = instance.getCocStack("getConnectorType");

                if ((cocStack != null) && (Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getConnectorTypeList != null))
                {

                    if (cocStack.Count != 0)
                    {
                        int implCount = cocStack.Peek();
                        if (implCount < Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getConnectorTypeList.Count)
                        {
                            while (implCount < Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getConnectorTypeTypeList.Count)
                            {
                                if (instance.GetType().Equals(Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getConnectorTypeTypeList[implCount])
                                || instance.GetType().IsSubclassOf(Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getConnectorTypeTypeList[implCount]))
                                {
                                    break;
                                }
                                implCount++;
                            }
                            if (implCount < Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getConnectorTypeList.Count)
                            {
                                Dynamics.AX.Application.TALDETORAbstractConnector.GetConnectorTypeDelegate nextImpl = Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getConnectorTypeList[implCount];
                                cocStack.Pop();
                                cocStack.Push(implCount + 1);
                                return nextImpl(instance);
                            }
                            cocStack.Pop();
                            cocStack.Push(implCount);
                        }
                    }
                }

                return instance.getConnectorTypeImpl();
            }

            [System.Diagnostics.DebuggerHidden]
            public static string getConnectionIdNext(TALDETORAbstractConnector instance)
            {
                System.Collections.Generic.Stack<int> cocStack = instance.getCocStack("getConnectionId");

                if ((cocStack != null) && (Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getConnectionIdList != null))
                {

                    if (cocStack.Count != 0)
                    {
                        int implCount = cocStack.Peek();
                        if (implCount < Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getConnectionIdList.Count)
                        {
                            while (implCount < Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getConnectionIdTypeList.Count)
                            {
                                if (instance.GetType().Equals(Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getConnectionIdTypeList[implCount])
                                || instance.GetType().IsSubclassOf(Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getConnectionIdTypeList[implCount]))
                                {
                                    break;
                                }
                                implCount++;
                            }
                            if (implCount < Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getConnectionIdList.Count)
                            {
                                Dynamics.AX.Application.TALDETORAbstractConnector.GetConnectionIdDelegate nextImpl = Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getConnectionIdList[implCount];
                                cocStack.Pop();
                                cocStack.Push(implCount + 1);
                                return nextImpl(instance);
                            }
                            cocStack.Pop();
                            cocStack.Push(implCount);
                        }
                    }
                }

                return instance.getConnectionIdImpl();
            }

            [System.Diagnostics.DebuggerHidden]
            public static string getKeyVaultSecretValueNext(TALDETORAbstractConnector instance, string arg0, string arg1)
            {
                System.Collections.Generic.Stack<int> cocStack = instance.getCocStack("getKeyVaultSecretValue");

                if ((cocStack != null) && (Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getKeyVaultSecretValueList != null))
                {

                    if (cocStack.Count != 0)
                    {
                        int implCount = cocStack.Peek();
                        if (implCount < Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getKeyVaultSecretValueList.Count)
                        {
                            while (implCount < Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getKeyVaultSecretValueTypeList.Count)
                            {
                                if (instance.GetType().Equals(Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getKeyVaultSecretValueTypeList[implCount])
                                || instance.GetType().IsSubclassOf(Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getKeyVaultSecretValueTypeList[implCount]))
                                {
                                    break;
                                }
                                implCount++;
                            }
                            if (implCount < Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getKeyVaultSecretValueList.Count)
                            {
                                Dynamics.AX.Application.TALDETORAbstractConnector.GetKeyVaultSecretValueDelegate nextImpl = Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getKeyVaultSecretValueList[implCount];
                                cocStack.Pop();
                                cocStack.Push(implCount + 1);
                                return nextImpl(instance, arg0, arg1);
                            }
                            cocStack.Pop();
                            cocStack.Push(implCount);
                        }
                    }
                }

                return instance.getKeyVaultSecretValueImpl(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden]
            public static Dynamics.AX.Application.KeyVaultCertificateTable getKeyVaultCertificateTableNext(TALDETORAbstractConnector instance, string arg0)
            {
                System.Collections.Generic.Stack<int> cocStack = instance.getCocStack("getKeyVaultCertificateTable");

                if ((cocStack != null) && (Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getKeyVaultCertificateTableList != null))
                {

                    if (cocStack.Count != 0)
                    {
                        int implCount = cocStack.Peek();
                        if (implCount < Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getKeyVaultCertificateTableList.Count)
                        {
                            while (implCount < Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getKeyVaultCertificateTableTypeList.Count)
                            {
                                if (instance.GetType().Equals(Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getKeyVaultCertificateTableTypeList[implCount])
                                || instance.GetType().IsSubclassOf(Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getKeyVaultCertificateTableTypeList[implCount]))
                                {
                                    break;
                                }
                                implCount++;
                            }
                            if (implCount < Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getKeyVaultCertificateTableList.Count)
                            {
                                Dynamics.AX.Application.TALDETORAbstractConnector.GetKeyVaultCertificateTableDelegate nextImpl = Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.getKeyVaultCertificateTableList[implCount];
                                cocStack.Pop();
                                cocStack.Push(implCount + 1);
                                return nextImpl(instance, arg0);
                            }
                            cocStack.Pop();
                            cocStack.Push(implCount);
                        }
                    }
                }

                return instance.getKeyVaultCertificateTableImpl(arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static string id2strNext(TALDETORAbstractConnector instance, string arg0)
            {
                System.Collections.Generic.Stack<int> cocStack = instance.getCocStack("id2str");

                if ((cocStack != null) && (Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.id2strList != null))
                {

                    if (cocStack.Count != 0)
                    {
                        int implCount = cocStack.Peek();
                        if (implCount < Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.id2strList.Count)
                        {
                            while (implCount < Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.id2strTypeList.Count)
                            {
                                if (instance.GetType().Equals(Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.id2strTypeList[implCount])
                                || instance.GetType().IsSubclassOf(Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.id2strTypeList[implCount]))
                                {
                                    break;
                                }
                                implCount++;
                            }
                            if (implCount < Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.id2strList.Count)
                            {
                                Dynamics.AX.Application.TALDETORAbstractConnector.Id2strDelegate nextImpl = Dynamics.AX.Application.TALDETORAbstractConnector.TALDETORAbstractConnectorCoCHelper.id2strList[implCount];
                                cocStack.Pop();
                                cocStack.Push(implCount + 1);
                                return nextImpl(instance, arg0);
                            }
                            cocStack.Pop();
                            cocStack.Push(implCount);
                        }
                    }
                }

                return instance.id2strImpl(arg0);
            }
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute]
        public static System.Collections.Generic.Stack<int> getConstructCocStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((System.IntPtr.Size == 8) ? typeof(Dynamics.AX.Application.TALDETORAbstractConnector).TypeHandle.Value.ToInt64() : typeof(Dynamics.AX.Application.TALDETORAbstractConnector).TypeHandle.Value.ToInt32(), 1));
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute]
        public static void setConstructCocStack(System.Collections.Generic.Stack<int> cocStack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((System.IntPtr.Size == 8) ? typeof(Dynamics.AX.Application.TALDETORAbstractConnector).TypeHandle.Value.ToInt64() : typeof(Dynamics.AX.Application.TALDETORAbstractConnector).TypeHandle.Value.ToInt32(), 1), cocStack);
            return;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.TALDETORAbstractConnector), this);
            }
        }

        public delegate Dynamics.AX.Application.TALDETORAbstractConnector ConstructDelegate(string p0);

        public delegate string GetConnectionIdDelegate(Dynamics.AX.Application.TALDETORAbstractConnector p0);

        public delegate Dynamics.AX.Application.TALDETORConnectorTypes GetConnectorTypeDelegate(Dynamics.AX.Application.TALDETORAbstractConnector p0);

        public delegate Dynamics.AX.Application.KeyVaultCertificateTable GetKeyVaultCertificateTableDelegate(Dynamics.AX.Application.TALDETORAbstractConnector p0, string p1);

        public delegate string GetKeyVaultSecretValueDelegate(Dynamics.AX.Application.TALDETORAbstractConnector p0, string p1, string p2);

        public delegate string Id2strDelegate(Dynamics.AX.Application.TALDETORAbstractConnector p0, string p1);

        public delegate void InitServiceDelegate(Dynamics.AX.Application.TALDETORAbstractConnector p0, Dynamics.AX.Application.TALDETORConnection p1);
    }
}
