namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Serializable, DebuggerTypeProxy(typeof(TALDETORInboundDocumentEntity.TALDETORInboundDocumentEntityDebuggerProxy)), Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(CompilerElementType.Table)]
    public class TALDETORInboundDocumentEntity : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_TALDETORInboundDocumentEntityId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_DocumentID_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_PeppolCreatedDateTime_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_ProcessedDateTime_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_Processed_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_Error_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_InfoLog_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_DocumentTransmissionID_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_DocumentReference_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_SupplierIdentification_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_SupplierName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_ManuallyProcessed_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_SupplierId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_EntityKey_Idx_ID;

        public TALDETORInboundDocumentEntity() : base(__k_TALDETORInboundDocumentEntityId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORInboundDocumentEntity()
        {
            try
            {
                TALDETORInboundDocumentEntity.__k_TALDETORInboundDocumentEntityId = PredefinedFunctions.Tablename2id("TALDETORInboundDocumentEntity");
                ReflectionCallHelper.InitializeXppType("TALDETORInboundDocumentEntity");
                TALDETORInboundDocumentEntity.__k_DocumentID_ID = PredefinedFunctions.Fieldname2id(TALDETORInboundDocumentEntity.__k_TALDETORInboundDocumentEntityId, "DocumentID");
                TALDETORInboundDocumentEntity.__k_PeppolCreatedDateTime_ID = PredefinedFunctions.Fieldname2id(TALDETORInboundDocumentEntity.__k_TALDETORInboundDocumentEntityId, "PeppolCreatedDateTime");
                TALDETORInboundDocumentEntity.__k_ProcessedDateTime_ID = PredefinedFunctions.Fieldname2id(TALDETORInboundDocumentEntity.__k_TALDETORInboundDocumentEntityId, "ProcessedDateTime");
                TALDETORInboundDocumentEntity.__k_Processed_ID = PredefinedFunctions.Fieldname2id(TALDETORInboundDocumentEntity.__k_TALDETORInboundDocumentEntityId, "Processed");
                TALDETORInboundDocumentEntity.__k_Error_ID = PredefinedFunctions.Fieldname2id(TALDETORInboundDocumentEntity.__k_TALDETORInboundDocumentEntityId, "Error");
                TALDETORInboundDocumentEntity.__k_InfoLog_ID = PredefinedFunctions.Fieldname2id(TALDETORInboundDocumentEntity.__k_TALDETORInboundDocumentEntityId, "InfoLog");
                TALDETORInboundDocumentEntity.__k_DocumentTransmissionID_ID = PredefinedFunctions.Fieldname2id(TALDETORInboundDocumentEntity.__k_TALDETORInboundDocumentEntityId, "DocumentTransmissionID");
                TALDETORInboundDocumentEntity.__k_DocumentReference_ID = PredefinedFunctions.Fieldname2id(TALDETORInboundDocumentEntity.__k_TALDETORInboundDocumentEntityId, "DocumentReference");
                TALDETORInboundDocumentEntity.__k_SupplierIdentification_ID = PredefinedFunctions.Fieldname2id(TALDETORInboundDocumentEntity.__k_TALDETORInboundDocumentEntityId, "SupplierIdentification");
                TALDETORInboundDocumentEntity.__k_SupplierName_ID = PredefinedFunctions.Fieldname2id(TALDETORInboundDocumentEntity.__k_TALDETORInboundDocumentEntityId, "SupplierName");
                TALDETORInboundDocumentEntity.__k_ManuallyProcessed_ID = PredefinedFunctions.Fieldname2id(TALDETORInboundDocumentEntity.__k_TALDETORInboundDocumentEntityId, "ManuallyProcessed");
                TALDETORInboundDocumentEntity.__k_SupplierId_ID = PredefinedFunctions.Fieldname2id(TALDETORInboundDocumentEntity.__k_TALDETORInboundDocumentEntityId, "SupplierId");
                TALDETORInboundDocumentEntity.__k_EntityKey_Idx_ID = PredefinedFunctions.Indexname2id(TALDETORInboundDocumentEntity.__k_TALDETORInboundDocumentEntityId, "EntityKey");
            }
            catch (Exception innerException)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", innerException);
            }
        }

        public TALDETORInboundDocumentEntity(int tableId) : base(tableId)
        {
        }

        public TALDETORInboundDocumentEntity(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) : base(cursor)
        {
        }

        public override Common makeRecord()
        {
            return new TALDETORInboundDocumentEntity();
        }


        public string DocumentID
        {
            get
            {
                return (string)this.Field(__k_DocumentID_ID);
            }
            set
            {
                this.FieldSet(value, __k_DocumentID_ID);
            }
        }


        public utcdatetime PeppolCreatedDateTime
        {
            get
            {
                return (utcdatetime)this.Field(__k_PeppolCreatedDateTime_ID);
            }
            set
            {
                this.FieldSet(value, __k_PeppolCreatedDateTime_ID);
            }
        }


        public utcdatetime ProcessedDateTime
        {
            get
            {
                return (utcdatetime)this.Field(__k_ProcessedDateTime_ID);
            }
            set
            {
                this.FieldSet(value, __k_ProcessedDateTime_ID);
            }
        }


        public NoYes Processed
        {
            get
            {
                return (NoYes)this.Field(__k_Processed_ID);
            }
            set
            {
                this.FieldSet(value, __k_Processed_ID);
            }
        }


        public NoYes Error
        {
            get
            {
                return (NoYes)this.Field(__k_Error_ID);
            }
            set
            {
                this.FieldSet(value, __k_Error_ID);
            }
        }


        public object[] InfoLog
        {
            get
            {
                return (object[])this.Field(__k_InfoLog_ID);
            }
            set
            {
                this.FieldSet(value, __k_InfoLog_ID);
            }
        }


        public string DocumentTransmissionID
        {
            get
            {
                return (string)this.Field(__k_DocumentTransmissionID_ID);
            }
            set
            {
                this.FieldSet(value, __k_DocumentTransmissionID_ID);
            }
        }


        public string DocumentReference
        {
            get
            {
                return (string)this.Field(__k_DocumentReference_ID);
            }
            set
            {
                this.FieldSet(value, __k_DocumentReference_ID);
            }
        }


        public string SupplierIdentification
        {
            get
            {
                return (string)this.Field(__k_SupplierIdentification_ID);
            }
            set
            {
                this.FieldSet(value, __k_SupplierIdentification_ID);
            }
        }


        public string SupplierName
        {
            get
            {
                return (string)this.Field(__k_SupplierName_ID);
            }
            set
            {
                this.FieldSet(value, __k_SupplierName_ID);
            }
        }


        public NoYes ManuallyProcessed
        {
            get
            {
                return (NoYes)this.Field(__k_ManuallyProcessed_ID);
            }
            set
            {
                this.FieldSet(value, __k_ManuallyProcessed_ID);
            }
        }


        public string SupplierId
        {
            get
            {
                return (string)this.Field(__k_SupplierId_ID);
            }
            set
            {
                this.FieldSet(value, __k_SupplierId_ID);
            }
        }


        public override int __tablehandle()
        {
            return __k_TALDETORInboundDocumentEntityId;
        }


        public new TALDETORInboundDocumentEntity orig()
        {
            Common common = base.orig();
            if (common.GetType() != typeof(Common))
            {
                return (TALDETORInboundDocumentEntity)common.GetMapTable();
            }
            TALDETORInboundDocumentEntity result = new TALDETORInboundDocumentEntity();
            result.SetNullCursor();
            return result;
        }


        public new TALDETORInboundDocumentEntity data()
        {
            Common common = base.data();
            if (common.GetType() != typeof(Common))
            {
                return (TALDETORInboundDocumentEntity)common.GetMapTable();
            }
            TALDETORInboundDocumentEntity result = new TALDETORInboundDocumentEntity();
            result.SetNullCursor();
            return result;
        }


        public new TALDETORInboundDocumentEntity data(Common _buf)
        {
            Common common = base.data(_buf);
            if (common.GetType() != typeof(Common))
            {
                return (TALDETORInboundDocumentEntity)common.GetMapTable();
            }
            TALDETORInboundDocumentEntity result = new TALDETORInboundDocumentEntity();
            result.SetNullCursor();
            return result;
        }


        public override void __doInsert()
        {
            bool leaveScope = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxDataEntityView_TALDETORInboundDocumentEntity.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity::__doInsert", 13);
                leaveScope = ManagedSessionState.EnterPublisherScope("table:TALDETORInboundDocumentEntity.__doInsert", 1, "ixsalio");
                this.trackFieldExternallySet(false);
                DataEntityRuntimeContext entityCtx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Insert, this, ((DataEntityPersister)new TALDETORInboundDocumentEntity.__Persister__().VerifyKernelClass())).VerifyKernelClass();
                entityCtx.setCustomProperty("__HasDimensionDataSources__", false);
                entityCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
                this.persistEntity(entityCtx);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxDataEntityView_TALDETORInboundDocumentEntity.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity::__doInsert", 13);
                if (leaveScope)
                    ManagedSessionState.LeavePublisherScope("table:TALDETORInboundDocumentEntity.__doInsert", 1, "ixsalio");
            }
        }


        public override void __doUpdate()
        {
            bool leaveScope = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxDataEntityView_TALDETORInboundDocumentEntity.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity::__doUpdate", 26);
                leaveScope = ManagedSessionState.EnterPublisherScope("table:TALDETORInboundDocumentEntity.__doUpdate", 1, "ixsalio");
                this.trackFieldExternallySet(false);
                DataEntityRuntimeContext entityCtx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Update, this, ((DataEntityPersister)new TALDETORInboundDocumentEntity.__Persister__().VerifyKernelClass())).VerifyKernelClass();
                entityCtx.setCustomProperty("__HasDimensionDataSources__", false);
                entityCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
                this.persistEntity(entityCtx);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxDataEntityView_TALDETORInboundDocumentEntity.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity::__doUpdate", 26);
                if (leaveScope)
                    ManagedSessionState.LeavePublisherScope("table:TALDETORInboundDocumentEntity.__doUpdate", 1, "ixsalio");
            }
        }


        public override void __doDelete()
        {
            bool leaveScope = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxDataEntityView_TALDETORInboundDocumentEntity.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity::__doDelete", 36);
                leaveScope = ManagedSessionState.EnterPublisherScope("table:TALDETORInboundDocumentEntity.__doDelete", 1, "ixsalio");
                DataEntityRuntimeContext entityCtx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Delete, this, ((DataEntityPersister)new TALDETORInboundDocumentEntity.__Persister__().VerifyKernelClass())).VerifyKernelClass();
                entityCtx.setCustomProperty("__HasDimensionDataSources__", false);
                entityCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
                this.persistEntity(entityCtx);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxDataEntityView_TALDETORInboundDocumentEntity.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity::__doDelete", 36);
                if (leaveScope)
                    ManagedSessionState.LeavePublisherScope("table:TALDETORInboundDocumentEntity.__doDelete", 1, "ixsalio");
            }
        }


        protected override string getDataEntityWritableDataSourceIds()
        {
            bool leaveScope = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxDataEntityView_TALDETORInboundDocumentEntity.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity::getDataEntityWritableDataSourceIds", 41);
                leaveScope = ManagedSessionState.EnterPublisherScope("table:TALDETORInboundDocumentEntity.getDataEntityWritableDataSourceIds", 1, "ixsalio");
                return "1";
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxDataEntityView_TALDETORInboundDocumentEntity.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity::getDataEntityWritableDataSourceIds", 41);
                if (leaveScope)
                    ManagedSessionState.LeavePublisherScope("table:TALDETORInboundDocumentEntity.getDataEntityWritableDataSourceIds", 1, "ixsalio");
            }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORInboundDocumentEntity), this);
            }
        }


        #region X++ methods compiled to class __Persister__

        private partial class __Persister__ : SysDataEntityPersister
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly static int __k___Persister__Id;

            public TALDETORInboundDocument m_TALDETORInboundDocument;


            public __Persister__()
            {
                this.__InitFields();
            }


            private void __InitFields()
            {
                this.m_TALDETORInboundDocument = new TALDETORInboundDocument();
            }


            private static TALDETORInboundDocument asInboundDocument(Common _buffer)
            {
                if (_buffer != null && _buffer.GetType() != typeof(Common))
                {
                    return (TALDETORInboundDocument)_buffer.GetMapTable();
                }
                TALDETORInboundDocument result = new TALDETORInboundDocument();
                result.SetNullCursor();
                return result;
            }


            private static TALDETORInboundDocumentEntity asInboundDocumentEntity(Common _buffer)
            {
                if (_buffer != null && _buffer.GetType() != typeof(Common))
                {
                    return (TALDETORInboundDocumentEntity)_buffer.GetMapTable();
                }
                TALDETORInboundDocumentEntity result = new TALDETORInboundDocumentEntity();
                result.SetNullCursor();
                return result;
            }


            protected override void mapEntityToDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool leaveScope = false;

                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::mapEntityToDataSources", 19);
                    leaveScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.mapEntityToDataSources", 1, "ixsalio");
                    this.validateFieldFailed = false;
                    this.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName("TALDETORInboundDocument"));
                    this.mapEntityToDataSourcesExtensions(_entityCtx);
                    if (this.validateFieldFailed)
                        throw XppExceptions.Throw(18);
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::mapEntityToDataSources", 19);
                    if (leaveScope)
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.mapEntityToDataSources", 1, "ixsalio");
                }
            }


            protected override bool saveDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool leaveScope = false;

                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::saveDataSources", 45);
                    leaveScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.saveDataSources", 1, "ixsalio");
                    bool ret_val = true;
                    DataEntityDataSourceRuntimeContext dataSourceCtx;
                    if (!this.preSaveDataSource(_entityCtx, "TALDETORInboundDocument"))
                        return false;
                    dataSourceCtx = _entityCtx.getRuntimeContextByName("TALDETORInboundDocument");
                    this.foreignKeyPropagationExtensions(_entityCtx, dataSourceCtx);
                    if (!this.saveDataSource(_entityCtx, dataSourceCtx))
                        return false;
                    this.postSaveDataSource();
                    this.preSaveDataSource(_entityCtx, "");
                    return ret_val;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::saveDataSources", 45);
                    if (leaveScope)
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.saveDataSources", 1, "ixsalio");
                }
            }


            protected override bool deleteDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool leaveScope = false;

                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::deleteDataSources", 69);
                    leaveScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.deleteDataSources", 1, "ixsalio");
                    bool ret_val = true;
                    DataEntityDataSourceRuntimeContext dataSourceCtx;
                    if (!this.preSaveDataSource(_entityCtx, "TALDETORInboundDocument"))
                        return false;
                    dataSourceCtx = _entityCtx.getRuntimeContextByName("TALDETORInboundDocument");
                    if (!this.saveDataSource(_entityCtx, dataSourceCtx))
                        return false;
                    this.postSaveDataSource();
                    this.preSaveDataSource(_entityCtx, "");
                    return ret_val;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::deleteDataSources", 69);
                    if (leaveScope)
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.deleteDataSources", 1, "ixsalio");
                }
            }


            private void mapToDataSource_DS1([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] TALDETORInboundDocument _taldeTorInboundDocument, [In] TALDETORInboundDocumentEntity _taldeTorInboundDocumentEntity)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::mapToDataSource_DS1", 87);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_DocumentID_ID, _taldeTorInboundDocument, TALDETORInboundDocument.__k_DocumentID_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_PeppolCreatedDateTime_ID, _taldeTorInboundDocument, TALDETORInboundDocument.__k_PeppolCreatedDateTime_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_ProcessedDateTime_ID, _taldeTorInboundDocument, TALDETORInboundDocument.__k_ProcessedDateTime_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_Processed_ID, _taldeTorInboundDocument, TALDETORInboundDocument.__k_Processed_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_Error_ID, _taldeTorInboundDocument, TALDETORInboundDocument.__k_Error_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_InfoLog_ID, _taldeTorInboundDocument, TALDETORInboundDocument.__k_InfoLog_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_DocumentTransmissionID_ID, _taldeTorInboundDocument, TALDETORInboundDocument.__k_DocumentTransmissionID_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_DocumentReference_ID, _taldeTorInboundDocument, TALDETORInboundDocument.__k_DocumentReference_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_SupplierIdentification_ID, _taldeTorInboundDocument, TALDETORInboundDocument.__k_SupplierIdentification_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_SupplierName_ID, _taldeTorInboundDocument, TALDETORInboundDocument.__k_SupplierName_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_ManuallyProcessed_ID, _taldeTorInboundDocument, TALDETORInboundDocument.__k_ManuallyProcessed_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_SupplierId_ID, _taldeTorInboundDocument, TALDETORInboundDocument.__k_SupplierId_ID, 1);
                    this.mapToDataSourceExtensions(_dataSourceCtx, _taldeTorInboundDocument, _taldeTorInboundDocumentEntity);
                    _taldeTorInboundDocument.trackFieldExternallySet(false);
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::mapToDataSource_DS1", 87);
                }
            }


            protected override void doMapEntityToDataSource([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool leaveScope = false;

                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::doMapEntityToDataSource", 99);
                    leaveScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapEntityToDataSource", 1, "ixsalio");
                    if (_dataSourceCtx.id() == 1)
                        this.mapToDataSource_DS1(_entityCtx, _dataSourceCtx, asInboundDocument(_dataSourceCtx.getBuffer()), asInboundDocumentEntity(_entityCtx.getEntityRecord()));
                    else
                        this.doMapEntityToDataSourceExtensions(_entityCtx, _dataSourceCtx);
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::doMapEntityToDataSource", 99);
                    if (leaveScope)
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapEntityToDataSource", 1, "ixsalio");
                }
            }


            private void mapFromDataSource_DS1([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] TALDETORInboundDocument _taldeTorInboundDocument, [In] TALDETORInboundDocumentEntity _taldeTorInboundDocumentEntity)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::mapFromDataSource_DS1", 117);
                    this.mapDataSourceFieldToEntityField(_taldeTorInboundDocument, TALDETORInboundDocument.__k_DocumentID_ID, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_DocumentID_ID, false);
                    this.mapDataSourceFieldToEntityField(_taldeTorInboundDocument, TALDETORInboundDocument.__k_PeppolCreatedDateTime_ID, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_PeppolCreatedDateTime_ID, false);
                    this.mapDataSourceFieldToEntityField(_taldeTorInboundDocument, TALDETORInboundDocument.__k_ProcessedDateTime_ID, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_ProcessedDateTime_ID, false);
                    this.mapDataSourceFieldToEntityField(_taldeTorInboundDocument, TALDETORInboundDocument.__k_Processed_ID, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_Processed_ID, false);
                    this.mapDataSourceFieldToEntityField(_taldeTorInboundDocument, TALDETORInboundDocument.__k_Error_ID, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_Error_ID, false);
                    this.mapDataSourceFieldToEntityField(_taldeTorInboundDocument, TALDETORInboundDocument.__k_InfoLog_ID, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_InfoLog_ID, false);
                    this.mapDataSourceFieldToEntityField(_taldeTorInboundDocument, TALDETORInboundDocument.__k_DocumentTransmissionID_ID, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_DocumentTransmissionID_ID, false);
                    this.mapDataSourceFieldToEntityField(_taldeTorInboundDocument, TALDETORInboundDocument.__k_DocumentReference_ID, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_DocumentReference_ID, false);
                    this.mapDataSourceFieldToEntityField(_taldeTorInboundDocument, TALDETORInboundDocument.__k_SupplierIdentification_ID, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_SupplierIdentification_ID, false);
                    this.mapDataSourceFieldToEntityField(_taldeTorInboundDocument, TALDETORInboundDocument.__k_SupplierName_ID, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_SupplierName_ID, false);
                    this.mapDataSourceFieldToEntityField(_taldeTorInboundDocument, TALDETORInboundDocument.__k_ManuallyProcessed_ID, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_ManuallyProcessed_ID, false);
                    this.mapDataSourceFieldToEntityField(_taldeTorInboundDocument, TALDETORInboundDocument.__k_SupplierId_ID, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_SupplierId_ID, false);
                    this.mapFromDataSourceExtensions(_dataSourceCtx, _taldeTorInboundDocument, _taldeTorInboundDocumentEntity);
                    _taldeTorInboundDocumentEntity.fromViewDataSource(_dataSourceCtx.id(), _taldeTorInboundDocument);
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::mapFromDataSource_DS1", 117);
                }
            }


            protected override void doMapDataSourceToEntity([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool leaveScope = false;

                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::doMapDataSourceToEntity", 129);
                    leaveScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapDataSourceToEntity", 1, "ixsalio");
                    if (_dataSourceCtx.id() == 1)
                        this.mapFromDataSource_DS1(_dataSourceCtx, asInboundDocument(_dataSourceCtx.getBuffer()), asInboundDocumentEntity(_entityCtx.getEntityRecord()));
                    else
                        this.doMapDataSourceToEntityExtensions(_entityCtx, _dataSourceCtx);
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::doMapDataSourceToEntity", 129);
                    if (leaveScope)
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapDataSourceToEntity", 1, "ixsalio");
                }
            }


            protected override Common doFindDataSource([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool leaveScope = false;

                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::doFindDataSource", 143);
                    leaveScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.doFindDataSource", 1, "ixsalio");
                    Common common;
                    if (_dataSourceCtx.id() == 1)
                        common = this.LookForUniqueKeyMatch_DS1(asInboundDocumentEntity(_entityCtx.getEntityRecord()), asInboundDocument(_dataSourceCtx.getBuffer()));
                    else
                        common = this.doFindDataSourceExtensions(_entityCtx, _dataSourceCtx);
                    return common;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::doFindDataSource", 143);
                    if (leaveScope)
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.doFindDataSource", 1, "ixsalio");
                }
            }


            [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
            protected virtual bool isAnyMappedDataSourceFieldSet_DS1([In] TALDETORInboundDocumentEntity _taldeTorInboundDocumentEntity, [In, Optional] string disabledConfigKey, [In, Optional, DefaultParameterValue(true)] bool useDefault)
            {
                bool leaveScope = false;
                bool ret_val;

                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 197);
                    leaveScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 1, "ixsalio");
                    if (useDefault)
                        disabledConfigKey = null;
                    if (_taldeTorInboundDocumentEntity.isFieldSet(TALDETORInboundDocumentEntity.__k_DocumentID_ID))
                    {
                        ret_val = true;
                        return ret_val;
                    }
                    if (_taldeTorInboundDocumentEntity.isFieldSet(TALDETORInboundDocumentEntity.__k_PeppolCreatedDateTime_ID))
                    {
                        ret_val = true;
                        return ret_val;
                    }
                    if (_taldeTorInboundDocumentEntity.isFieldSet(TALDETORInboundDocumentEntity.__k_ProcessedDateTime_ID))
                    {
                        ret_val = true;
                        return ret_val;
                    }
                    if (_taldeTorInboundDocumentEntity.isFieldSet(TALDETORInboundDocumentEntity.__k_Processed_ID))
                    {
                        ret_val = true;
                        return ret_val;
                    }
                    if (_taldeTorInboundDocumentEntity.isFieldSet(TALDETORInboundDocumentEntity.__k_Error_ID))
                    {
                        ret_val = true;
                        return ret_val;
                    }
                    if (_taldeTorInboundDocumentEntity.isFieldSet(TALDETORInboundDocumentEntity.__k_InfoLog_ID))
                    {
                        ret_val = true;
                        return ret_val;
                    }
                    if (_taldeTorInboundDocumentEntity.isFieldSet(TALDETORInboundDocumentEntity.__k_DocumentTransmissionID_ID))
                    {
                        ret_val = true;
                        return ret_val;
                    }
                    if (_taldeTorInboundDocumentEntity.isFieldSet(TALDETORInboundDocumentEntity.__k_DocumentReference_ID))
                    {
                        ret_val = true;
                        return ret_val;
                    }
                    if (_taldeTorInboundDocumentEntity.isFieldSet(TALDETORInboundDocumentEntity.__k_SupplierIdentification_ID))
                    {
                        ret_val = true;
                        return ret_val;
                    }
                    if (_taldeTorInboundDocumentEntity.isFieldSet(TALDETORInboundDocumentEntity.__k_SupplierName_ID))
                    {
                        ret_val = true;
                        return ret_val;
                    }
                    if (_taldeTorInboundDocumentEntity.isFieldSet(TALDETORInboundDocumentEntity.__k_ManuallyProcessed_ID))
                    {
                        ret_val = true;
                        return ret_val;
                    }
                    if (_taldeTorInboundDocumentEntity.isFieldSet(TALDETORInboundDocumentEntity.__k_SupplierId_ID))
                    {
                        ret_val = true;
                        return ret_val;
                    }
                    bool extIsSet = this.isAnyMappedDataSourceExtensionFieldSet(_taldeTorInboundDocumentEntity, "TALDETORInboundDocument", disabledConfigKey);
                    ret_val = extIsSet;
                    return ret_val;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 197);
                    if (leaveScope)
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 1, "ixsalio");
                }
            }


            protected override bool isAnyMappedDataSourceFieldSet([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool leaveScope = false;

                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::isAnyMappedDataSourceFieldSet", 211);
                    leaveScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 1, "ixsalio");
                    bool ret_val = false;
                    if (_dataSourceCtx.id() == 1)
                        ret_val = this.isAnyMappedDataSourceFieldSet_DS1(asInboundDocumentEntity(_entityCtx.getEntityRecord()));
                    else
                        ret_val = this.isAnyMappedDataSourceFieldSet_DSExtensions(_entityCtx, _dataSourceCtx);
                    return ret_val;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::isAnyMappedDataSourceFieldSet", 211);
                    if (leaveScope)
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 1, "ixsalio");
                }
            }


            private bool validateDataSource_DS1([In] DataEntityRuntimeContext _entityCtx, [In] TALDETORInboundDocumentEntity _taldeTorInboundDocumentEntity, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] TALDETORInboundDocument _taldeTorInboundDocument)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::validateDataSource_DS1", 229);
                    bool ret_val = true;
                    ret_val = this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", ContainerHelper.connull, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_DocumentID_ID, "TALDETORInboundDocumentEntity.DocumentID", _taldeTorInboundDocument, TALDETORInboundDocument.__k_DocumentID_ID, true, true, true, 1) ? ret_val : false;
                    ret_val = this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", ContainerHelper.connull, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_PeppolCreatedDateTime_ID, "TALDETORInboundDocumentEntity.PeppolCreatedDateTime", _taldeTorInboundDocument, TALDETORInboundDocument.__k_PeppolCreatedDateTime_ID, true, true, true, 1) ? ret_val : false;
                    ret_val = this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", ContainerHelper.connull, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_ProcessedDateTime_ID, "TALDETORInboundDocumentEntity.ProcessedDateTime", _taldeTorInboundDocument, TALDETORInboundDocument.__k_ProcessedDateTime_ID, true, true, true, 1) ? ret_val : false;
                    ret_val = this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", ContainerHelper.connull, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_Processed_ID, "TALDETORInboundDocumentEntity.Processed", _taldeTorInboundDocument, TALDETORInboundDocument.__k_Processed_ID, true, true, true, 1) ? ret_val : false;
                    ret_val = this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", ContainerHelper.connull, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_Error_ID, "TALDETORInboundDocumentEntity.Error", _taldeTorInboundDocument, TALDETORInboundDocument.__k_Error_ID, true, true, true, 1) ? ret_val : false;
                    ret_val = this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", ContainerHelper.connull, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_InfoLog_ID, "TALDETORInboundDocumentEntity.InfoLog", _taldeTorInboundDocument, TALDETORInboundDocument.__k_InfoLog_ID, false, false, true, 1) ? ret_val : false;
                    ret_val = this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", ContainerHelper.connull, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_DocumentTransmissionID_ID, "TALDETORInboundDocumentEntity.DocumentTransmissionID", _taldeTorInboundDocument, TALDETORInboundDocument.__k_DocumentTransmissionID_ID, true, true, true, 1) ? ret_val : false;
                    ret_val = this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", ContainerHelper.connull, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_DocumentReference_ID, "TALDETORInboundDocumentEntity.DocumentReference", _taldeTorInboundDocument, TALDETORInboundDocument.__k_DocumentReference_ID, true, true, true, 1) ? ret_val : false;
                    ret_val = this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", ContainerHelper.connull, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_SupplierIdentification_ID, "TALDETORInboundDocumentEntity.SupplierIdentification", _taldeTorInboundDocument, TALDETORInboundDocument.__k_SupplierIdentification_ID, true, true, true, 1) ? ret_val : false;
                    ret_val = this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", ContainerHelper.connull, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_SupplierName_ID, "TALDETORInboundDocumentEntity.SupplierName", _taldeTorInboundDocument, TALDETORInboundDocument.__k_SupplierName_ID, true, true, true, 1) ? ret_val : false;
                    ret_val = this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", ContainerHelper.connull, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_ManuallyProcessed_ID, "TALDETORInboundDocumentEntity.ManuallyProcessed", _taldeTorInboundDocument, TALDETORInboundDocument.__k_ManuallyProcessed_ID, true, true, true, 1) ? ret_val : false;
                    ret_val = this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", ContainerHelper.connull, _taldeTorInboundDocumentEntity, TALDETORInboundDocumentEntity.__k_SupplierId_ID, "TALDETORInboundDocumentEntity.SupplierId", _taldeTorInboundDocument, TALDETORInboundDocument.__k_SupplierId_ID, true, true, true, 1) ? ret_val : false;
                    ret_val = this.validateDataSourceExtensions(_entityCtx, _taldeTorInboundDocumentEntity, _dataSourceCtx, _taldeTorInboundDocument) ? ret_val : false;
                    return ret_val;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::validateDataSource_DS1", 229);
                }
            }


            protected override bool validateDataSource([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool leaveScope = false;

                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::validateDataSource", 243);
                    leaveScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.validateDataSource", 1, "ixsalio");
                    return _dataSourceCtx.id() == 1
                 ? this.validateDataSource_DS1(_entityCtx, asInboundDocumentEntity(_entityCtx.getEntityRecord()), _dataSourceCtx, asInboundDocument(_dataSourceCtx.getBuffer()))
                 : this.validateDataSourceExtensions_DSExtensions(_entityCtx, _dataSourceCtx);
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::validateDataSource", 243);
                    if (leaveScope)
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.validateDataSource", 1, "ixsalio");
                }
            }


            private void mapToMatchingRecord_DS1([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] TALDETORInboundDocument _taldeTorInboundDocument, [In] TALDETORInboundDocument _matchingRecord)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::mapToMatchingRecord_DS1", 260);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocument, TALDETORInboundDocument.__k_DocumentID_ID, _matchingRecord, TALDETORInboundDocument.__k_DocumentID_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocument, TALDETORInboundDocument.__k_PeppolCreatedDateTime_ID, _matchingRecord, TALDETORInboundDocument.__k_PeppolCreatedDateTime_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocument, TALDETORInboundDocument.__k_ProcessedDateTime_ID, _matchingRecord, TALDETORInboundDocument.__k_ProcessedDateTime_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocument, TALDETORInboundDocument.__k_Processed_ID, _matchingRecord, TALDETORInboundDocument.__k_Processed_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocument, TALDETORInboundDocument.__k_Error_ID, _matchingRecord, TALDETORInboundDocument.__k_Error_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocument, TALDETORInboundDocument.__k_InfoLog_ID, _matchingRecord, TALDETORInboundDocument.__k_InfoLog_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocument, TALDETORInboundDocument.__k_DocumentTransmissionID_ID, _matchingRecord, TALDETORInboundDocument.__k_DocumentTransmissionID_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocument, TALDETORInboundDocument.__k_DocumentReference_ID, _matchingRecord, TALDETORInboundDocument.__k_DocumentReference_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocument, TALDETORInboundDocument.__k_SupplierIdentification_ID, _matchingRecord, TALDETORInboundDocument.__k_SupplierIdentification_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocument, TALDETORInboundDocument.__k_SupplierName_ID, _matchingRecord, TALDETORInboundDocument.__k_SupplierName_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocument, TALDETORInboundDocument.__k_ManuallyProcessed_ID, _matchingRecord, TALDETORInboundDocument.__k_ManuallyProcessed_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorInboundDocument, TALDETORInboundDocument.__k_SupplierId_ID, _matchingRecord, TALDETORInboundDocument.__k_SupplierId_ID, 1);
                    this.mapToMatchingRecordExtensions(_dataSourceCtx, "TALDETORInboundDocumentEntity", _taldeTorInboundDocument, _matchingRecord);
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::mapToMatchingRecord_DS1", 260);
                }
            }


            protected override void mapDataSourceToMatchingRecord([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] Common _matchingRecord)
            {
                bool leaveScope = false;

                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::mapDataSourceToMatchingRecord", 272);
                    leaveScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 1, "ixsalio");
                    if (_dataSourceCtx.id() == 1)
                    {
                        TALDETORInboundDocument dataSourceRecord = asInboundDocument(_dataSourceCtx.getBuffer());
                        TALDETORInboundDocument matchingRecord;
                        if (_matchingRecord.GetType() != typeof(Common))
                        {
                            matchingRecord = (TALDETORInboundDocument)_matchingRecord.GetMapTable();
                        }
                        else
                        {
                            matchingRecord = new TALDETORInboundDocument();
                            matchingRecord.SetNullCursor();
                        }
                        this.mapToMatchingRecord_DS1(_dataSourceCtx, dataSourceRecord, matchingRecord);
                    }
                    else
                        this.mapDataSourceToMatchingRecordExtensions(_dataSourceCtx, _matchingRecord);
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::mapDataSourceToMatchingRecord", 272);
                    if (leaveScope)
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 1, "ixsalio");
                }
            }


            protected override void validateConfigurationKeys([In] DataEntityRuntimeContext _entityCtx)
            {
                bool leaveScope = false;

                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::validateConfigurationKeys", 281);
                    leaveScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.validateConfigurationKeys", 1, "ixsalio");
                    if (!Global.isConfigurationkeyEnabled(Global.configurationKeyName2Id("TALDETOR")))
                        throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("ApplicationPlatform", "DataEntityConfigKeyDisabled"), new object[] { "TALDETOR" })));
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::validateConfigurationKeys", 281);
                    if (leaveScope)
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.validateConfigurationKeys", 1, "ixsalio");
                }
            }


            protected override void initializeDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool leaveScope = false;

                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::initializeDataSources", 286);
                    leaveScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.initializeDataSources", 1, "ixsalio");
                    this.initializeDataSource(_entityCtx, "TALDETORInboundDocument", this.m_TALDETORInboundDocument, this.getDataSourceId("TALDETORInboundDocument"), this.getDataSourceRuntimeId("TALDETORInboundDocument"), false, false, false, false, false);
                    this.initializeDataSourcesExtensions(_entityCtx);
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::initializeDataSources", 286);
                    if (leaveScope)
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.initializeDataSources", 1, "ixsalio");
                }
            }


            private TALDETORInboundDocument LookForUniqueKeyMatch_DS1([In] TALDETORInboundDocumentEntity _taldeTorInboundDocumentEntity, [In] TALDETORInboundDocument _taldeTorInboundDocument)
            {
                TALDETORInboundDocument ret_val;

                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::LookForUniqueKeyMatch_DS1", 305);
                    TALDETORInboundDocument __TALDETORInboundDocument = new TALDETORInboundDocument();
                    __TALDETORInboundDocument.SetNullCursor();
                    __TALDETORInboundDocument.Find(__TALDETORInboundDocument.__tablehandle());
                    __TALDETORInboundDocument.ForUpdate();
                    __TALDETORInboundDocument.FirstOnly();
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__TALDETORInboundDocument, TALDETORInboundDocument.__k_DocumentID_ID), new valueNode(_taldeTorInboundDocument.DocumentID), XppOperator.EqualOperator), __TALDETORInboundDocument);
                    __TALDETORInboundDocument.EndFind();
                    if (TrueFalseHelper.TrueFalse(__TALDETORInboundDocument))
                    {
                        ret_val = __TALDETORInboundDocument;
                        return ret_val;
                    }
                    ret_val = __TALDETORInboundDocument;
                    return ret_val;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORInboundDocumentEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORInboundDocumentEntity+__Persister__::LookForUniqueKeyMatch_DS1", 305);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
            internal object __Extensions
            {
                get
                {
                    return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORInboundDocumentEntity.__Persister__), this);
                }
            }
        }

        #endregion


        #region C# CoC helper class for X++ class 'TALDETORInboundDocumentEntity'

        public class TALDETORInboundDocumentEntityCoCHelper
        {
            static TALDETORInboundDocumentEntityCoCHelper()
            {
            }
        }

        #endregion


        public class TALDETORInboundDocumentEntityDebuggerProxy
        {
            private TALDETORInboundDocumentEntity debuggedObject;

            public TALDETORInboundDocumentEntityDebuggerProxy(TALDETORInboundDocumentEntity debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string DocumentID
            {
                get => (string)debuggedObject.GetDebuggerDisplay("DocumentID");
                set
                {
                    debuggedObject.SetNullableFieldValue("DocumentID", value);
                }
            }

            public utcdatetime? PeppolCreatedDateTime
            {
                get => (utcdatetime?)debuggedObject.GetDebuggerDisplay("PeppolCreatedDateTime");
                set
                {
                    debuggedObject.SetNullableFieldValue("PeppolCreatedDateTime", value);
                }
            }

            public utcdatetime? ProcessedDateTime
            {
                get => (utcdatetime?)debuggedObject.GetDebuggerDisplay("ProcessedDateTime");
                set
                {
                    debuggedObject.SetNullableFieldValue("ProcessedDateTime", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? Processed
            {
                get
                {
                    object fieldValue = debuggedObject.GetDebuggerDisplay("Processed");
                    return fieldValue != null ? (Microsoft.Dynamics.Ax.Xpp.NoYes)(int)fieldValue : null;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("Processed", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? Error
            {
                get
                {
                    object fieldValue = debuggedObject.GetDebuggerDisplay("Error");
                    return fieldValue != null ? (Microsoft.Dynamics.Ax.Xpp.NoYes)(int)fieldValue : null;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("Error", value);
                }
            }

            public object[] InfoLog
            {
                get => (object[])debuggedObject.GetDebuggerDisplay("InfoLog");
                set
                {
                    debuggedObject.SetNullableFieldValue("InfoLog", value);
                }
            }

            public string DocumentTransmissionID
            {
                get => (string)debuggedObject.GetDebuggerDisplay("DocumentTransmissionID");
                set
                {
                    debuggedObject.SetNullableFieldValue("DocumentTransmissionID", value);
                }
            }

            public string DocumentReference
            {
                get => (string)debuggedObject.GetDebuggerDisplay("DocumentReference");
                set
                {
                    debuggedObject.SetNullableFieldValue("DocumentReference", value);
                }
            }

            public string SupplierIdentification
            {
                get => (string)debuggedObject.GetDebuggerDisplay("SupplierIdentification");
                set
                {
                    debuggedObject.SetNullableFieldValue("SupplierIdentification", value);
                }
            }

            public string SupplierName
            {
                get => (string)debuggedObject.GetDebuggerDisplay("SupplierName");
                set
                {
                    debuggedObject.SetNullableFieldValue("SupplierName", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? ManuallyProcessed
            {
                get
                {
                    object fieldValue = debuggedObject.GetDebuggerDisplay("ManuallyProcessed");
                    return fieldValue != null ? (Microsoft.Dynamics.Ax.Xpp.NoYes)(int)fieldValue : null;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ManuallyProcessed", value);
                }
            }

            public string SupplierId
            {
                get => (string)debuggedObject.GetDebuggerDisplay("SupplierId");
                set
                {
                    debuggedObject.SetNullableFieldValue("SupplierId", value);
                }
            }

            public object Base_Fields => new TableSystemFields(debuggedObject);

            public object Extension_Fields => new TableExtensionFields(debuggedObject);
        }
    }
}
