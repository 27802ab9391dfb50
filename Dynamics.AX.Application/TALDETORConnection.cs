namespace Dynamics.AX.Application
{
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)2)]
    [System.Diagnostics.DebuggerTypeProxy(typeof(TALDETORConnection.TALDETORConnectionDebuggerProxy))]
    [System.SerializableAttribute()]
    public class TALDETORConnection : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORConnectionId;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ConnectionId_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Description_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ConnectorType_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_KeyVaultDataAreaId_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_FlowinApiUrl_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_FlowinClientId_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_FlowinSignatureCertificateId_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_FlowinClientSecretKeyVaultName_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_FlowinClientCertificateKeyVaultName_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_FlowinSignatureCertificateKeyVaultName_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_FlowinRequestPageSize_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_FlowinErrorRetryCount_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_FlowinErrorRetrySeconds_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SmartLinkApiUrl_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SmartLinkOAuthUrl_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SmartLinkClientId_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SmartLinkApiKeyKeyVaultCertificateName_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SmartLinkAuthenticationType_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SmartLinkTenantId_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SmartLinkOAuthScope_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_BanqupApiUrl_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_BanqupClientId_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_BanqupAppSecretKeyVaultCertificateName_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ConnectionIdIdx_Idx_ID;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __XppSource_XppEventHandler_preFind;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __XppSource_XppEventHandler_findPost;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __XppSource_XppEventHandler_preInitValue;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __XppSource_XppEventHandler_initValuePost;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __XppSource_XppEventHandler_preValidateWrite;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __XppSource_XppEventHandler_validateWritePost;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<int>> TableThreadLocalHandlerChain;
        
        public TALDETORConnection() : 
                base(TALDETORConnection.__k_TALDETORConnectionId)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETORConnection()
        {
            try
            {
                TALDETORConnection.__k_TALDETORConnectionId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("TALDETORConnection");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETORConnection");
                TALDETORConnection.__k_ConnectionId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "ConnectionId");
                TALDETORConnection.__k_Description_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "Description");
                TALDETORConnection.__k_ConnectorType_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "ConnectorType");
                TALDETORConnection.__k_KeyVaultDataAreaId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "KeyVaultDataAreaId");
                TALDETORConnection.__k_FlowinApiUrl_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "FlowinApiUrl");
                TALDETORConnection.__k_FlowinClientId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "FlowinClientId");
                TALDETORConnection.__k_FlowinSignatureCertificateId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "FlowinSignatureCertificateId");
                TALDETORConnection.__k_FlowinClientSecretKeyVaultName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "FlowinClientSecretKeyVaultName");
                TALDETORConnection.__k_FlowinClientCertificateKeyVaultName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "FlowinClientCertificateKeyVaultName");
                TALDETORConnection.__k_FlowinSignatureCertificateKeyVaultName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "FlowinSignatureCertificateKeyVaultName");
                TALDETORConnection.__k_FlowinRequestPageSize_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "FlowinRequestPageSize");
                TALDETORConnection.__k_FlowinErrorRetryCount_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "FlowinErrorRetryCount");
                TALDETORConnection.__k_FlowinErrorRetrySeconds_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "FlowinErrorRetrySeconds");
                TALDETORConnection.__k_SmartLinkApiUrl_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "SmartLinkApiUrl");
                TALDETORConnection.__k_SmartLinkOAuthUrl_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "SmartLinkOAuthUrl");
                TALDETORConnection.__k_SmartLinkClientId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "SmartLinkClientId");
                TALDETORConnection.__k_SmartLinkApiKeyKeyVaultCertificateName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "SmartLinkApiKeyKeyVaultCertificateName");
                TALDETORConnection.__k_SmartLinkAuthenticationType_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "SmartLinkAuthenticationType");
                TALDETORConnection.__k_SmartLinkTenantId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "SmartLinkTenantId");
                TALDETORConnection.__k_SmartLinkOAuthScope_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "SmartLinkOAuthScope");
                TALDETORConnection.__k_BanqupApiUrl_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "BanqupApiUrl");
                TALDETORConnection.__k_BanqupClientId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "BanqupClientId");
                TALDETORConnection.__k_BanqupAppSecretKeyVaultCertificateName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORConnection.__k_TALDETORConnectionId, "BanqupAppSecretKeyVaultCertificateName");
                TALDETORConnection.__k_ConnectionIdIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(TALDETORConnection.__k_TALDETORConnectionId, "ConnectionIdIdx");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        public TALDETORConnection(System.Int32 _userConnection) : 
                base(_userConnection)
        {
        }
        
        public TALDETORConnection(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : 
                base(_cursor)
        {
        }
        
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new TALDETORConnection();
        }
        
        public System.String ConnectionId
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.String)this.Field(TALDETORConnection.__k_ConnectionId_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_ConnectionId_ID);
            }
        }
        
        public System.String Description
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.String)this.Field(TALDETORConnection.__k_Description_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_Description_ID);
            }
        }
        
        public Dynamics.AX.Application.TALDETORConnectorTypes ConnectorType
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (Dynamics.AX.Application.TALDETORConnectorTypes)this.Field(TALDETORConnection.__k_ConnectorType_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_ConnectorType_ID);
            }
        }
        
        public System.String KeyVaultDataAreaId
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.String)this.Field(TALDETORConnection.__k_KeyVaultDataAreaId_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_KeyVaultDataAreaId_ID);
            }
        }
        
        public System.String FlowinApiUrl
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.String)this.Field(TALDETORConnection.__k_FlowinApiUrl_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_FlowinApiUrl_ID);
            }
        }
        
        public System.String FlowinClientId
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.String)this.Field(TALDETORConnection.__k_FlowinClientId_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_FlowinClientId_ID);
            }
        }
        
        public System.String FlowinSignatureCertificateId
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.String)this.Field(TALDETORConnection.__k_FlowinSignatureCertificateId_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_FlowinSignatureCertificateId_ID);
            }
        }
        
        public System.String FlowinClientSecretKeyVaultName
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.String)this.Field(TALDETORConnection.__k_FlowinClientSecretKeyVaultName_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_FlowinClientSecretKeyVaultName_ID);
            }
        }
        
        public System.String FlowinClientCertificateKeyVaultName
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.String)this.Field(TALDETORConnection.__k_FlowinClientCertificateKeyVaultName_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_FlowinClientCertificateKeyVaultName_ID);
            }
        }
        
        public System.String FlowinSignatureCertificateKeyVaultName
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.String)this.Field(TALDETORConnection.__k_FlowinSignatureCertificateKeyVaultName_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_FlowinSignatureCertificateKeyVaultName_ID);
            }
        }
        
        public System.Int64 FlowinRequestPageSize
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.Int64)this.Field(TALDETORConnection.__k_FlowinRequestPageSize_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_FlowinRequestPageSize_ID);
            }
        }
        
        public System.Int32 FlowinErrorRetryCount
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.Int32)this.Field(TALDETORConnection.__k_FlowinErrorRetryCount_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_FlowinErrorRetryCount_ID);
            }
        }
        
        public System.Int32 FlowinErrorRetrySeconds
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.Int32)this.Field(TALDETORConnection.__k_FlowinErrorRetrySeconds_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_FlowinErrorRetrySeconds_ID);
            }
        }
        
        public System.String SmartLinkApiUrl
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.String)this.Field(TALDETORConnection.__k_SmartLinkApiUrl_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_SmartLinkApiUrl_ID);
            }
        }
        
        public System.String SmartLinkOAuthUrl
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.String)this.Field(TALDETORConnection.__k_SmartLinkOAuthUrl_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_SmartLinkOAuthUrl_ID);
            }
        }
        
        public System.String SmartLinkClientId
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.String)this.Field(TALDETORConnection.__k_SmartLinkClientId_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_SmartLinkClientId_ID);
            }
        }
        
        public System.String SmartLinkApiKeyKeyVaultCertificateName
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.String)this.Field(TALDETORConnection.__k_SmartLinkApiKeyKeyVaultCertificateName_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_SmartLinkApiKeyKeyVaultCertificateName_ID);
            }
        }
        
        public Dynamics.AX.Application.TALDETORAuthenticationTypes SmartLinkAuthenticationType
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (Dynamics.AX.Application.TALDETORAuthenticationTypes)this.Field(TALDETORConnection.__k_SmartLinkAuthenticationType_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_SmartLinkAuthenticationType_ID);
            }
        }
        
        public System.String SmartLinkTenantId
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.String)this.Field(TALDETORConnection.__k_SmartLinkTenantId_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_SmartLinkTenantId_ID);
            }
        }
        
        public System.String SmartLinkOAuthScope
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.String)this.Field(TALDETORConnection.__k_SmartLinkOAuthScope_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_SmartLinkOAuthScope_ID);
            }
        }
        
        public System.String BanqupApiUrl
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.String)this.Field(TALDETORConnection.__k_BanqupApiUrl_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_BanqupApiUrl_ID);
            }
        }
        
        public System.String BanqupClientId
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.String)this.Field(TALDETORConnection.__k_BanqupClientId_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_BanqupClientId_ID);
            }
        }
        
        public System.String BanqupAppSecretKeyVaultCertificateName
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (System.String)this.Field(TALDETORConnection.__k_BanqupAppSecretKeyVaultCertificateName_ID);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORConnection.__k_BanqupAppSecretKeyVaultCertificateName_ID);
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public override System.Int32 __tablehandle()
        {
            return TALDETORConnection.__k_TALDETORConnectionId;
        }
        
        public TALDETORConnection orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common _origRecord = base.orig();
            TALDETORConnection returnValue;
            if (_origRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                returnValue = (TALDETORConnection)_origRecord.GetMapTable();
            }
            else
            {
                returnValue = new TALDETORConnection();
                returnValue.SetNullCursor();
            }
            return returnValue;
        }
        
        public TALDETORConnection data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common _dataRecord = base.data();
            TALDETORConnection returnValue;
            if (_dataRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                returnValue = (TALDETORConnection)_dataRecord.GetMapTable();
            }
            else
            {
                returnValue = new TALDETORConnection();
                returnValue.SetNullCursor();
            }
            return returnValue;
        }
        
        public TALDETORConnection data(Microsoft.Dynamics.Ax.Xpp.Common _dataRecord)
        {
            Microsoft.Dynamics.Ax.Xpp.Common _localDataCommonRecord = base.data(_dataRecord);
            TALDETORConnection returnValue;
            if (_localDataCommonRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                returnValue = (TALDETORConnection)_localDataCommonRecord.GetMapTable();
            }
            else
            {
                returnValue = new TALDETORConnection();
                returnValue.SetNullCursor();
            }
            return returnValue;
        }
        
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerHidden()]
        public static TALDETORConnection find(
                [In()]
                System.String _connectionId, 
                [In()]
                System.Boolean _forUpdate, 
                [In()]
                [DefaultParameterValueAttribute(true)]
                System.Boolean __useDefault)
        {
            if (__useDefault)
            {
                _forUpdate = false;
            }
            if (TALDETORConnectionCoCHelper.findList.Count > 0)
            {
                if (LegacyHandlerChain == null)
                {
                    LegacyHandlerChain = new Stack<int>();
                }
                LegacyHandlerChain.Push(0);
                try
                {
                    return TALDETORConnectionCoCHelper.Invoke_find(null, _connectionId, _forUpdate, __useDefault);
                }
                finally
                {
                    LegacyHandlerChain.Pop();
                    if (LegacyHandlerChain.Count <= 0)
                    {
                        LegacyHandlerChain = null;
                    }
                }
            }
            else
            {
                return TALDETORConnection.OriginalMethod_find(_connectionId, _forUpdate, __useDefault);
            }
        }
        [System.Diagnostics.DebuggerHidden()]
        public static TALDETORConnection find(
                    [In()]
                    System.String _connectionId)
        {
            System.Boolean _forUpdate=default(System.Boolean);
            return find(_connectionId, _forUpdate, true);
        }
        [System.Diagnostics.DebuggerHidden()]
        public static TALDETORConnection find(
                    [In()]
                    System.String _connectionId, 
                    [In()]
                    System.Boolean _forUpdate)
        {
            return find(_connectionId, _forUpdate, false);
        }
        public static TALDETORConnection OriginalMethod_find(
                [In()]
                System.String _connectionId, 
                [In()]
                System.Boolean _forUpdate, 
                [In()]
                [DefaultParameterValueAttribute(true)]
                System.Boolean __useDefault)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs preParams = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool scopeStarted = false;
            
            TALDETORConnection __taldetorConnection;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxTable_TALDETORConnection.xpp", @"Dynamics.AX.Application.TALDETORConnection::find", 16u);
                scopeStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORConnection.find", 1, "ixsalio");
                if (TALDETORConnection.@__XppSource_XppEventHandler_preFind != null || TALDETORConnection.@__XppSource_XppEventHandler_findPost != null)
                {
                    preParams = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (TALDETORConnection.@__XppSource_XppEventHandler_preFind != null)
                    {
                        preParams.addArg("_connectionId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_connectionId, "TALDETORConnectionId"));
                        preParams.addArg("_forUpdate", _forUpdate);
                        TALDETORConnection.@__XppSource_XppEventHandler_preFind(preParams);
                        _connectionId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(preParams.getArg("_connectionId"));
                        _forUpdate = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(preParams.getArg("_forUpdate"));
                    }
                }
                TALDETORConnection taldeTorConnection=new TALDETORConnection();
            
                _connectionId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_connectionId, "TALDETORConnectionId");
                if (_forUpdate)
                {
                    taldeTorConnection.selectForUpdate(_forUpdate);
                }
                taldeTorConnection.Find(taldeTorConnection.__tablehandle());
                taldeTorConnection.FirstOnly();
                TALDETORConnection taldeTorConnection1=taldeTorConnection;
            
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(taldeTorConnection1, TALDETORConnection.__k_ConnectionId_ID) , new Microsoft.Dynamics.Ax.Xpp.valueNode(_connectionId) , XppOperator.EqualOperator), taldeTorConnection);
                taldeTorConnection.EndFind();
                __taldetorConnection = taldeTorConnection;
            
                if (TALDETORConnection.@__XppSource_XppEventHandler_findPost != null)
                {
                    preParams.setArg("_connectionId", _connectionId);
                    preParams.setArg("_forUpdate", _forUpdate);
                    preParams.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    preParams.setReturnValue(__taldetorConnection);
                    TALDETORConnection.@__XppSource_XppEventHandler_findPost(preParams);
                    object results = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(preParams.getReturnValue());
                    Microsoft.Dynamics.Ax.Xpp.Common resultRecord = results as Microsoft.Dynamics.Ax.Xpp.Common;
                    if (resultRecord != null && resultRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        __taldetorConnection = (TALDETORConnection)resultRecord.GetMapTable();
                    }
                    else
                    {
                        __taldetorConnection = new TALDETORConnection();
                        __taldetorConnection.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxTable_TALDETORConnection.xpp", @"Dynamics.AX.Application.TALDETORConnection::find", 16u);
                if (scopeStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORConnection.find", 1, "ixsalio");
                }
            }
            return __taldetorConnection;
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public override void initValue()
        {
            System.Collections.Generic.Stack<int> handlerIndex = null;
            if (TALDETORConnectionCoCHelper.initValueList.Count > 0)
            {
                try
                {
                    handlerIndex = this.LocalHandlerChain("initValue");
                    handlerIndex.Push(0);
                    TALDETORConnectionCoCHelper.Invoke_initValue(this);
                }
                finally
                {
                    handlerIndex.Pop();
                    if (handlerIndex.Count <= 0)
                    {
                        this.ClearDispatchChain("initValue");
                    }
                }
            }
            else
            {
                this.__initValue();
            }
        }
        public void __initValue()
        {
            bool scopeStarted = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs preParams = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxTable_TALDETORConnection.xpp", @"Dynamics.AX.Application.TALDETORConnection::initValue", 26u);
                scopeStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORConnection.initValue", 1, "ixsalio");
                if (TALDETORConnection.@__XppSource_XppEventHandler_preInitValue != null || TALDETORConnection.@__XppSource_XppEventHandler_initValuePost != null)
                {
                    preParams = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (TALDETORConnection.@__XppSource_XppEventHandler_preInitValue != null)
                    {
                        TALDETORConnection.@__XppSource_XppEventHandler_preInitValue(preParams);
                    }
                }
                base.Initvalue();
                this.FlowinRequestPageSize = 20L;
                
                this.FlowinErrorRetryCount = 5;
                
                this.FlowinErrorRetrySeconds = 1;
                
                this.ConnectorType = Dynamics.AX.Application.ExtensibleEnumValues.TALDETORConnectorTypes_Values.None;
                if (TALDETORConnection.@__XppSource_XppEventHandler_initValuePost != null)
                {
                    preParams.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    TALDETORConnection.@__XppSource_XppEventHandler_initValuePost(preParams);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxTable_TALDETORConnection.xpp", @"Dynamics.AX.Application.TALDETORConnection::initValue", 26u);
                if (scopeStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORConnection.initValue", 1, "ixsalio");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public override System.Boolean validateWrite()
        {
            System.Collections.Generic.Stack<int> handlerIndex = null;
            if (TALDETORConnectionCoCHelper.validateWriteList.Count > 0)
            {
                try
                {
                    handlerIndex = this.LocalHandlerChain("validateWrite");
                    handlerIndex.Push(0);
                    return TALDETORConnectionCoCHelper.Invoke_validateWrite(this);
                }
                finally
                {
                    handlerIndex.Pop();
                    if (handlerIndex.Count <= 0)
                    {
                        this.ClearDispatchChain("validateWrite");
                    }
                }
            }
            else
            {
                return this.__validateWrite();
            }
        }
        public System.Boolean __validateWrite()
        {
            System.Boolean ret = default(System.Boolean);
            bool scopeStarted = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs preParams = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxTable_TALDETORConnection.xpp", @"Dynamics.AX.Application.TALDETORConnection::validateWrite", 40u);
                scopeStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORConnection.validateWrite", 1, "ixsalio");
                if (TALDETORConnection.@__XppSource_XppEventHandler_preValidateWrite != null || TALDETORConnection.@__XppSource_XppEventHandler_validateWritePost != null)
                {
                    preParams = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (TALDETORConnection.@__XppSource_XppEventHandler_preValidateWrite != null)
                    {
                        TALDETORConnection.@__XppSource_XppEventHandler_preValidateWrite(preParams);
                    }
                }
                System.Boolean __functionReturn=false;
            
                __functionReturn = base.Validatewrite();
                if (this.ConnectorType == Dynamics.AX.Application.ExtensibleEnumValues.TALDETORConnectorTypes_Values.None)
                {
                    System.Object[] argArray = new System.Object[1];
                    
                    argArray[0] = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldid2name(TALDETORConnection.__k_TALDETORConnectionId, TALDETORConnection.__k_ConnectorType_ID, 0);
                    __functionReturn = Global.checkFailed(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("SYS", "@SYS84753") , argArray));
                }
                ret = __functionReturn;
            
                if (TALDETORConnection.@__XppSource_XppEventHandler_validateWritePost != null)
                {
                    preParams.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    preParams.setReturnValue(ret);
                    TALDETORConnection.@__XppSource_XppEventHandler_validateWritePost(preParams);
                    ret = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(preParams.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxTable_TALDETORConnection.xpp", @"Dynamics.AX.Application.TALDETORConnection::validateWrite", 40u);
                if (scopeStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORConnection.validateWrite", 1, "ixsalio");
                }
            }
            return ret;
        }
        
        private System.Collections.Generic.Stack<int> LocalHandlerChain(System.String _name)
        {
            if (TableThreadLocalHandlerChain == null)
            {
                TableThreadLocalHandlerChain = new System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<int>>();
            }
            Stack<int> stack;
            if (TableThreadLocalHandlerChain.TryGetValue(_name, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            TableThreadLocalHandlerChain.Add(_name, stack);
            return stack;
        }
        private void ClearDispatchChain(System.String _name)
        {
            TableThreadLocalHandlerChain.Remove(_name);
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public static System.Collections.Generic.Stack<int> LegacyHandlerChain
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORConnection).TypeHandle.Value, 1));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORConnection).TypeHandle.Value, 1), value);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal System.Object __Extensions
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORConnection), this);
            }
        }
        
        public class TALDETORConnectionDebuggerProxy
        {
            
            private TALDETORConnection debuggedObject;
            
            public TALDETORConnectionDebuggerProxy(TALDETORConnection debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
            
            public System.String ConnectionId
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("ConnectionId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ConnectionId", value);
                }
            }
            
            public System.String Description
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("Description");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Description", value);
                }
            }
            
            public System.Nullable<TALDETORConnectorTypes> ConnectorType
            {
                get
                {
                    var value = this.debuggedObject.GetDebuggerDisplay("ConnectorType");
                    var result = value != null ? (TALDETORConnectorTypes)(int)value : default(System.Nullable<TALDETORConnectorTypes>);
                    return result;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ConnectorType", value);
                }
            }
            
            public System.String KeyVaultDataAreaId
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("KeyVaultDataAreaId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("KeyVaultDataAreaId", value);
                }
            }
            
            public System.String FlowinApiUrl
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("FlowinApiUrl");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("FlowinApiUrl", value);
                }
            }
            
            public System.String FlowinClientId
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("FlowinClientId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("FlowinClientId", value);
                }
            }
            
            public System.String FlowinSignatureCertificateId
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("FlowinSignatureCertificateId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("FlowinSignatureCertificateId", value);
                }
            }
            
            public System.String FlowinClientSecretKeyVaultName
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("FlowinClientSecretKeyVaultName");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("FlowinClientSecretKeyVaultName", value);
                }
            }
            
            public System.String FlowinClientCertificateKeyVaultName
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("FlowinClientCertificateKeyVaultName");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("FlowinClientCertificateKeyVaultName", value);
                }
            }
            
            public System.String FlowinSignatureCertificateKeyVaultName
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("FlowinSignatureCertificateKeyVaultName");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("FlowinSignatureCertificateKeyVaultName", value);
                }
            }
            
            public System.Object FlowinRequestPageSize
            {
                get
                {
                    return this.debuggedObject.GetDebuggerDisplay("FlowinRequestPageSize");
                }
                set
                {
                    this.debuggedObject.SetInt64FieldValue("FlowinRequestPageSize", value);
                }
            }
            
            public System.Nullable<System.Int32> FlowinErrorRetryCount
            {
                get
                {
                    return (System.Nullable<System.Int32>)this.debuggedObject.GetDebuggerDisplay("FlowinErrorRetryCount");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("FlowinErrorRetryCount", value);
                }
            }
            
            public System.Nullable<System.Int32> FlowinErrorRetrySeconds
            {
                get
                {
                    return (System.Nullable<System.Int32>)this.debuggedObject.GetDebuggerDisplay("FlowinErrorRetrySeconds");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("FlowinErrorRetrySeconds", value);
                }
            }
            
            public System.String SmartLinkApiUrl
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("SmartLinkApiUrl");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("SmartLinkApiUrl", value);
                }
            }
            
            public System.String SmartLinkOAuthUrl
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("SmartLinkOAuthUrl");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("SmartLinkOAuthUrl", value);
                }
            }
            
            public System.String SmartLinkClientId
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("SmartLinkClientId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("SmartLinkClientId", value);
                }
            }
            
            public System.String SmartLinkApiKeyKeyVaultCertificateName
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("SmartLinkApiKeyKeyVaultCertificateName");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("SmartLinkApiKeyKeyVaultCertificateName", value);
                }
            }
            
            public System.Nullable<TALDETORAuthenticationTypes> SmartLinkAuthenticationType
            {
                get
                {
                    var value = this.debuggedObject.GetDebuggerDisplay("SmartLinkAuthenticationType");
                    var result = value != null ? (TALDETORAuthenticationTypes)(int)value : default(System.Nullable<TALDETORAuthenticationTypes>);
                    return result;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("SmartLinkAuthenticationType", value);
                }
            }
            
            public System.String SmartLinkTenantId
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("SmartLinkTenantId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("SmartLinkTenantId", value);
                }
            }
            
            public System.String SmartLinkOAuthScope
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("SmartLinkOAuthScope");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("SmartLinkOAuthScope", value);
                }
            }
            
            public System.String BanqupApiUrl
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("BanqupApiUrl");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("BanqupApiUrl", value);
                }
            }
            
            public System.String BanqupClientId
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("BanqupClientId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("BanqupClientId", value);
                }
            }
            
            public System.String BanqupAppSecretKeyVaultCertificateName
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("BanqupAppSecretKeyVaultCertificateName");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("BanqupAppSecretKeyVaultCertificateName", value);
                }
            }
            
            public System.Object Base_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields ret = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);
                    return ret;
                }
            }
            
            public System.Object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields ret = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
                    return ret;
                }
            }
        }
        
        public delegate TALDETORConnection TALDETORConnection_Delegate_find(System.String p0,System.Boolean p1);
        
        public delegate void TALDETORConnection_Delegate_initValue(TALDETORConnection p0);
        
        public delegate System.Boolean TALDETORConnection_Delegate_validateWrite(TALDETORConnection p0);
        
        public class TALDETORConnectionCoCHelper
        {
            
            public static System.Collections.Generic.List<TALDETORConnection_Delegate_find> findList = new System.Collections.Generic.List<TALDETORConnection_Delegate_find>(4);
            
            public static System.Collections.Generic.List<TALDETORConnection_Delegate_initValue> initValueList = new System.Collections.Generic.List<TALDETORConnection_Delegate_initValue>(4);
            
            public static System.Collections.Generic.List<System.Type> initValueTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<TALDETORConnection_Delegate_validateWrite> validateWriteList = new System.Collections.Generic.List<TALDETORConnection_Delegate_validateWrite>(4);
            
            public static System.Collections.Generic.List<System.Type> validateWriteTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            [System.Diagnostics.DebuggerHidden()]
            public static TALDETORConnection Invoke_find(TALDETORConnection instance, System.String arg0, System.Boolean arg1, System.Boolean __useDefault)
            {
                System.Collections.Generic.Stack<int> index = TALDETORConnection.LegacyHandlerChain;
            
                if (index != null && findList != null && index.Count != 0)
                {
                    int num;
            
                    if ((num = index.Peek()) < findList.Count)
                    {
                        TALDETORConnection_Delegate_find findDelegate=findList[num];
                        
                        System.String  _connectionId=arg0;
                        
                        System.Boolean  _forUpdate=arg1;
                        
                        index.Pop();
                        index.Push(num + 1);
                        return findDelegate(_connectionId, _forUpdate);
                    }
                }
                return TALDETORConnection.OriginalMethod_find(arg0, arg1, __useDefault);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void Invoke_initValue(TALDETORConnection instance)
            {
                System.Collections.Generic.Stack<int> index = instance.LocalHandlerChain("initValue");
            
                if (index != null && initValueList != null && index.Count != 0)
                {
                    int num;
            
                    if ((num = index.Peek()) < initValueList.Count)
                    {
                        while (num < initValueTypeList.Count && !instance.GetType().Equals(initValueTypeList[num]) && !instance.GetType().IsSubclassOf(initValueTypeList[num]))
                        {
                            num++;
                        }
                        if (num < initValueList.Count)
                        {
                            TALDETORConnection_Delegate_initValue initValueDelegate=initValueList[num];
                            
                            TALDETORConnection  _instance=instance;
                            
                            index.Pop();
                            index.Push(num + 1);
                            initValueDelegate(_instance);
                            return;
                        }
                        index.Pop();
                        index.Push(num);
                    }
                }
                instance.__initValue();
            }
            [System.Diagnostics.DebuggerHidden()]
            public static System.Boolean Invoke_validateWrite(TALDETORConnection instance)
            {
                System.Collections.Generic.Stack<int> index = instance.LocalHandlerChain("validateWrite");
            
                if (index != null && validateWriteList != null && index.Count != 0)
                {
                    int num;
            
                    if ((num = index.Peek()) < validateWriteList.Count)
                    {
                        while (num < validateWriteTypeList.Count && !instance.GetType().Equals(validateWriteTypeList[num]) && !instance.GetType().IsSubclassOf(validateWriteTypeList[num]))
                        {
                            num++;
                        }
                        if (num < validateWriteList.Count)
                        {
                            TALDETORConnection_Delegate_validateWrite validateWriteDelegate=validateWriteList[num];
                            
                            TALDETORConnection  _instance=instance;
                            
                            index.Pop();
                            index.Push(num + 1);
                            return validateWriteDelegate(_instance);
                        }
                        index.Pop();
                        index.Push(num);
                    }
                }
                return instance.__validateWrite();
            }
        }
    }
}
