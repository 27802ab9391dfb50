using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    
    
    [CompilerTypeAttribute(CompilerElementType.Form)]
    public partial class TALDETORConnection : FormRun
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]public static readonly int o;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]private Dynamics.AX.Application.TALDETORConnection _TALDETORConnection;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]private Query _TALDETORConnection_q;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]private QueryRun _TALDETORConnection_qr;
        public FormTabPageControl UnifiedPostTabPage;
        private c TALDETORConnection_ds;
        public Form                form;
        public TALDETORConnection     element;
        private xArgs              xArgs;
        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        
        public TALDETORConnection()
        {
            this.__InitFields();
            Args _tmp_args = new Args();
            _tmp_args.name("TALDETORConnection");
            this.__SetupArgs(_tmp_args);
        }
        
        private void __InitFields()
        {
        }
        
        public override int handle()
        {
            return o;
        }
        
        public override int kernelhandle()
        {
            return o;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]static TALDETORConnection()
        {
            try
            {
                o = PredefinedFunctions.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.TALDETORConnection");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }
        
        private void enableFields()
        {
            TALDETORConnectorTypes _connectorType;
            
            _connectorType = element.x.ConnectorType;
            
            if (EqualHelper.Equal(_connectorType, ExtensibleEnumValues.TALDETORConnectorTypes_Values.IbanityFlowin))
            {
                element.enableFieldsFlowin(true);
                element.enableFieldsSmartLink(false);
                element.enableFieldsBanqUp(false);
            }
            else if (EqualHelper.Equal(_connectorType, ExtensibleEnumValues.TALDETORConnectorTypes_Values.SmartLink))
            {
                element.enableFieldsFlowin(false);
                element.enableFieldsSmartLink(true);
                element.enableFieldsBanqUp(false);
            }
            else if (EqualHelper.Equal(_connectorType, ExtensibleEnumValues.TALDETORConnectorTypes_Values.Banqup))
            {
                element.enableFieldsFlowin(false);
                element.enableFieldsSmartLink(false);
                element.enableFieldsBanqUp(true);
            }
        }
        
        private void enableFieldsFlowin([System.Runtime.InteropServices.In] bool _allowEdit)
        {
            FormDataSource fds = (FormDataSource)(object)element.dataSource();
            
            fds.@object(Dynamics.AX.Application.TALDETORConnection.__k_FlowinApiUrl_ID).allowEdit(_allowEdit);
            fds.@object(Dynamics.AX.Application.TALDETORConnection.__k_FlowinClientId_ID).allowEdit(_allowEdit);
            fds.@object(Dynamics.AX.Application.TALDETORConnection.__k_FlowinClientCertificateKeyVaultName_ID).allowEdit(_allowEdit);
            fds.@object(Dynamics.AX.Application.TALDETORConnection.__k_FlowinClientSecretKeyVaultName_ID).allowEdit(_allowEdit);
            fds.@object(Dynamics.AX.Application.TALDETORConnection.__k_FlowinRequestPageSize_ID).allowEdit(_allowEdit);
            fds.@object(Dynamics.AX.Application.TALDETORConnection.__k_FlowinErrorRetryCount_ID).allowEdit(_allowEdit);
            fds.@object(Dynamics.AX.Application.TALDETORConnection.__k_FlowinErrorRetrySeconds_ID).allowEdit(_allowEdit);
        }
        
        private void enableFieldsSmartLink([System.Runtime.InteropServices.In] bool _allowEdit)
        {
            FormDataSource fds = (FormDataSource)(object)element.dataSource();
            
            fds.@object(Dynamics.AX.Application.TALDETORConnection.__k_SmartLinkApiUrl_ID).allowEdit(_allowEdit);
            fds.@object(Dynamics.AX.Application.TALDETORConnection.__k_SmartLinkApiKeyKeyVaultCertificateName_ID).allowEdit(_allowEdit);
        }
        
        private void enableFieldsBanqUp([System.Runtime.InteropServices.In] bool _allowEdit)
        {
            FormDataSource fds = (FormDataSource)(object)element.dataSource();
            
            fds.@object(Dynamics.AX.Application.TALDETORConnection.__k_BanqupApiUrl_ID).allowEdit(_allowEdit);
            fds.@object(Dynamics.AX.Application.TALDETORConnection.__k_BanqupAppSecretKeyVaultCertificateName_ID).allowEdit(_allowEdit);
            fds.@object(Dynamics.AX.Application.TALDETORConnection.__k_BanqupClientId_ID).allowEdit(_allowEdit);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]public override void __InitMember()
        {
            bool publisherTargetsCalled = false;
            
            try
            {
                publisherTargetsCalled = ManagedSessionState.EnterPublisherScope("form:TALDETORConnection.__InitMember", 1, @"ixsalio");
                this.TALDETORConnection_ds = (TALDETORConnection.c)(object)this.dataSource("TALDETORConnection");
                this.UnifiedPostTabPage = (FormTabPageControl)(object)this.control(this.controlId("UnifiedPostTabPage"));
            }
            finally
            {
                if (publisherTargetsCalled)
                {
                    ManagedSessionState.LeavePublisherScope("form:TALDETORConnection.__InitMember", 1, @"ixsalio");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]public override void __InitDataMethods()
        {
            bool publisherTargetsCalled = false;
            
            try
            {
                publisherTargetsCalled = ManagedSessionState.EnterPublisherScope("form:TALDETORConnection.__InitDataMethods", 1, @"ixsalio");
                this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "TALDETORConnection", true);
                if (TALDETORConnection.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    TALDETORConnection.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions
                        (@"TALDETORConnection");
                }
                TALDETORConnection.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions((xFormRun)this);
            }
            finally
            {
                if (publisherTargetsCalled)
                {
                    ManagedSessionState.LeavePublisherScope("form:TALDETORConnection.__InitDataMethods", 1, @"ixsalio");
                }
            }
        }
        
        public override void init()
        {
            bool publisherTargetsCalled = false;
            
            try
            {
                publisherTargetsCalled = ManagedSessionState.EnterPublisherScope("form:TALDETORConnection.init", 1, @"ixsalio");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("init", this);
                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        TALDETORConnection.__InitializeExtDesign(this);
                    }
                    base.init();
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("init", this);
                }
            }
            finally
            {
                if (publisherTargetsCalled)
                {
                    ManagedSessionState.LeavePublisherScope("form:TALDETORConnection.init", 1, @"ixsalio");
                }
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof (TALDETORConnection), this);
            }
        }
        
        private Dynamics.AX.Application.TALDETORConnection x
        {
            get
            {
                if (_TALDETORConnection == null)
                {
                    FormObjectSet _ds = this.dataSource("TALDETORConnection");
                    if (_ds == null)
                    {
                        return new Dynamics.AX.Application.TALDETORConnection();
                    }
                    _TALDETORConnection = (object)_ds.cursor() as Dynamics.AX.Application.TALDETORConnection;
                }
                return _TALDETORConnection;
            }
            set
            {
                _TALDETORConnection = value;
            }
        }
        
        private Query TALDETORConnection_q
        {
            get
            {
                if (_TALDETORConnection_q == null)
                {
                    FormObjectSet _ds = this.dataSource("TALDETORConnection");
                    _TALDETORConnection_q = (object)((FormDataSource)(object)_ds).query() as Query;
                }
                return _TALDETORConnection_q;
            }
            set
            {
                _TALDETORConnection_q = value;
            }
        }
        
        private QueryRun TALDETORConnection_qr
        {
            get
            {
                if (_TALDETORConnection_qr == null)
                {
                    FormObjectSet _ds = this.dataSource("TALDETORConnection");
                    _TALDETORConnection_qr = (object)((FormDataSource)(object)_ds).queryRun() as QueryRun;
                }
                return _TALDETORConnection_qr;
            }
            set
            {
                _TALDETORConnection_qr = value;
            }
        }
        
        private void __SetupArgs(xArgs _args)
        {
            this.xArgs = _args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name(@"TALDETORConnection");
            }
            this.element = this;
            this.@new(this.xArgs);
            this.form = this.form();
            this.RegisterXppILImplementation("Forms.TALDETORConnection");
        }
        
        public TALDETORConnection(xArgs _args)
        {
            this.__InitFields();
            this.__SetupArgs(_args);
        }
        private class c : FormDataSource
        {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]private TALDETORConnection _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]private TALDETORConnection _element;
            private TALDETORConnection form
            {
                get
                {
                    return _form;
                }
                set
                {
                    _form = value;
                }
            }
            private TALDETORConnection element
            {
                get
                {
                    return _element;
                }
                set
                {
                    _element = value;
                }
            }
            
            public c(System.IntPtr nativeHandle, object _form) : base(nativeHandle)
            {
                this.form = (TALDETORConnection)_form;
                this.element = form;
            }
            
            public c()
            {
            }
            
            public c(System.IntPtr nativeHandle) : base(nativeHandle)
            {
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute]public override int active()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("active", "TALDETORConnection", "TALDETORConnection"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "active", "TALDETORConnection", "TALDETORConnection");
                    return CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("active", new object[] { this }));
                }
                return this.__nc17c2e91d92137fa308bd418();
            }
            
            public override int __nc17c2e91d92137fa308bd418()
            {
                bool publisherTargetsCalled = false;
                
                try
                {
                    publisherTargetsCalled = ManagedSessionState.EnterPublisherScope("form:TALDETORConnection.active", 1, @"ixsalio");
                    int ret = 0;
                    
                    ret = base.active();
                    
                    element.enableFields();
                    
                    return ret;
                }
                finally
                {
                    if (publisherTargetsCalled)
                    {
                        ManagedSessionState.LeavePublisherScope("form:TALDETORConnection.active", 1, @"ixsalio");
                    }
                }
            }
        }
    
        private class ConnectorType : FormDataObject
        {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]private TALDETORConnection _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]private TALDETORConnection _element;
            private TALDETORConnection form
            {
                get
                {
                    return _form;
                }
                set
                {
                    _form = value;
                }
            }
            private TALDETORConnection element
            {
                get
                {
                    return _element;
                }
                set
                {
                    _element = value;
                }
            }
            
            public ConnectorType(System.IntPtr nativeHandle, object _form) : base(nativeHandle)
            {
                this.form = (TALDETORConnection)_form;
                this.element = form;
            }
            
            public ConnectorType()
            {
            }
            
            public ConnectorType(System.IntPtr nativeHandle) : base(nativeHandle)
            {
            }
            
            public override void modified()
            {
                bool publisherTargetsCalled = false;
                
                try
                {
                    publisherTargetsCalled = ManagedSessionState.EnterPublisherScope("form:TALDETORConnection.modified", 1, @"ixsalio");
                    
                    base.modified();
                    
                    element.enableFields();
                }
                finally
                {
                    if (publisherTargetsCalled)
                    {
                        ManagedSessionState.LeavePublisherScope("form:TALDETORConnection.modified", 1, @"ixsalio");
                    }
                }
            }
        }
        internal static Form __InitializeExtDesign([System.Runtime.InteropServices.In] FormRun formRun)
        {
            bool publisherTargetsCalled = false;
            
            try
            {
                publisherTargetsCalled = ManagedSessionState.EnterPublisherScope("form:TALDETORConnection.__InitializeExtDesign", 1, @"ixsalio");
                Form form = formRun.form();
                FormBuildDesign design = null;
                FormBuildControl build = null;
                FormBuildDataSource ds = null;
                FormBuildActionPaneControl actionPane = null;
                FormBuildGroupControl actionPaneTab = null;
                QuickFilterControlBuild quickFilter = null;
                FormBuildGridControl grid = null;
                FormBuildStringControl companyInfodeliveryRegistrationCompanyCountryRegionId = null;
                FormBuildStringControl companyInfodeliveryRegistrationCompanyIdentificationId = null;
                FormBuildGroupControl config = null;
                FormBuildStringControl tbxId = null;
                FormBuildStringControl tbxName = null;
                FormBuildComboBoxControl ddConnectorType = null;
                FormBuildTabControl generalTabs = null;
                FormBuildTabPageControl generalTab = null;
                FormBuildGroupControl flowinGrp = null;
                FormBuildStringControl cmbFlowinApiURL = null;
                FormBuildStringControl cmbFlowinClientId = null;
                FormBuildIntControl cmbFlowinRequestPageSize = null;
                FormBuildIntControl cmbFlowinErrorRetryCount = null;
                FormBuildGroupControl flowinGrpNumbers = null;
                FormBuildInt64Control cmbFlowinErrorRetrySeconds = null;
                FormBuildGroupControl flowinGrpCert = null;
                FormBuildStringControl cmbFlowinClientCertificateKeyVaultName = null;
                FormBuildStringControl cmbFlowinClientSecretKeyVaultName = null;
                FormBuildStringControl deliveryRegistrationCompanyCountryRegionId = null;
                FormBuildTabPageControl smartLinkCredentialsTab = null;
                FormBuildGroupControl smartLinkGrp = null;
                FormBuildStringControl cmbSmartLinkApiURL = null;
                FormBuildGroupControl smartLinkGrpCert = null;
                FormBuildComboBoxControl cmbSmartLinkApiKeyKeyVaultCertificateName = null;
                FormBuildStringControl tbxChannel = null;
                FormBuildStringControl dataFromDate = null;
                FormBuildStringControl dataCountryRegionCurrency = null;
                FormBuildStringControl dataIbankInformation_FinancialInstitutionBranch_FinancialInstitution_Name = null;
                FormBuildStringControl tbxBusinessIdentifierCode = null;
                FormBuildStringControl tbxInternationalBankAccountNumberIBAN = null;
                FormBuildTabPageControl banqupCredentialsTab = null;
                FormBuildGroupControl banqupQrGrp = null;
                FormBuildStringControl cmbBanqupApiURL = null;
                FormBuildStringControl cmbBanqupClientId = null;
                FormBuildGroupControl banqupKeyVaultGroup = null;
                FormBuildStringControl cmbBanqupAppSecretkeyVaultCertificateName = null;
                design = form.design();
                ds = form.dataSource("TALDETORConnection");
                ds.RegisterXppDataFieldILImplementation("ConnectorType", "Forms.TALDETORConnection+FormDataField.TALDETORConnection.ConnectorType");
                build = (object)design.control("GridContainer") as FormBuildControl;
                quickFilter = (QuickFilterControlBuild)(object)build.addControlEx("QuickFilterControl", "QuickFilterControl", null, true)
                ;
                quickFilter.name("QuickFilterControl");
                quickFilter.width(0, 3);
                quickFilter.targetControlName("NavigationGrid");
                return form;
            }
            finally
            {
                if (publisherTargetsCalled)
                {
                    ManagedSessionState.LeavePublisherScope("form:TALDETORConnection.__InitializeExtDesign", 1, @"ixsalio");
                }
            }
        }
        
        public class TALDETORConnectionCoCHelper
        {
            static TALDETORConnectionCoCHelper()
            {
            }
        }
    }
}
