using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [Serializable]
    [DebuggerTypeProxy(typeof(DLWPCEInvoiceRefusalReasonCodesEntity.DLWPCEInvoiceRefusalReasonCodesEntityDebuggerProxy))]
    public class DLWPCEInvoiceRefusalReasonCodesEntity : Common
    {

        public DLWPCEInvoiceRefusalReasonCodesEntity() : base(__k_DLWPCEInvoiceRefusalReasonCodesEntityId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DLWPCEInvoiceRefusalReasonCodesEntity()
        {
            try
            {
                __k_DLWPCEInvoiceRefusalReasonCodesEntityId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("DLWPCEInvoiceRefusalReasonCodesEntity");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWPCEInvoiceRefusalReasonCodesEntity");
                __k_ReasonCode_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWPCEInvoiceRefusalReasonCodesEntityId, "ReasonCode");
                __k_Description_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWPCEInvoiceRefusalReasonCodesEntityId, "Description");
                __k_CommentMandatory_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWPCEInvoiceRefusalReasonCodesEntityId, "CommentMandatory");
                __k_EntityKey_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_DLWPCEInvoiceRefusalReasonCodesEntityId, "EntityKey");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public class DLWPCEInvoiceRefusalReasonCodesEntityDebuggerProxy
        {
            private DLWPCEInvoiceRefusalReasonCodesEntity debuggedObject;

            public DLWPCEInvoiceRefusalReasonCodesEntityDebuggerProxy(DLWPCEInvoiceRefusalReasonCodesEntity debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string ReasonCode
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("ReasonCode");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ReasonCode", value);
                }
            }

            public string Description
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("Description");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("Description", value);
                }
            }

            public NoYes? CommentMandatory
            {
                get
                {
                    object value = debuggedObject.GetDebuggerDisplay("CommentMandatory");
                    return value != null ? (NoYes?)(int)value : default(NoYes?);
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("CommentMandatory", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    TableSystemFields proxyObject = new TableSystemFields(debuggedObject);
                    return proxyObject;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields proxyObject = new TableExtensionFields(debuggedObject);
                    return proxyObject;
                }
            }
        }
        public class DLWPCEInvoiceRefusalReasonCodesEntityCoCHelper
        {
            static DLWPCEInvoiceRefusalReasonCodesEntityCoCHelper()
            {
            }

        }

        public DLWPCEInvoiceRefusalReasonCodesEntity(int _ret) : base(_ret)
        {
        }

        public DLWPCEInvoiceRefusalReasonCodesEntity(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _ret) : base(_ret)
        {
        }

        public override Common makeRecord()
        {
            return new DLWPCEInvoiceRefusalReasonCodesEntity();
        }

        public string ReasonCode
        {
            get
            {
                return (string)this.Field(__k_ReasonCode_ID);
            }

            set
            {
                FieldSet(value, __k_ReasonCode_ID);
            }
        }

        public string Description
        {
            get
            {
                return (string)this.Field(__k_Description_ID);
            }

            set
            {
                FieldSet(value, __k_Description_ID);
            }
        }

        public NoYes CommentMandatory
        {
            get
            {
                return (NoYes)this.Field(__k_CommentMandatory_ID);
            }

            set
            {
                FieldSet(value, __k_CommentMandatory_ID);
            }
        }

        public override int __tablehandle()
        {
            return __k_DLWPCEInvoiceRefusalReasonCodesEntityId;
        }

        private static DLWPCEInvoiceRefusalReasonCodesEntity toEntityRecord(Common _record)
        {
            if (_record == null || _record.GetType() == typeof(Common))
            {
                DLWPCEInvoiceRefusalReasonCodesEntity emptyRecord = new DLWPCEInvoiceRefusalReasonCodesEntity();
                emptyRecord.SetNullCursor();
                return emptyRecord;
            }
            return (DLWPCEInvoiceRefusalReasonCodesEntity)_record.GetMapTable();
        }

        public DLWPCEInvoiceRefusalReasonCodesEntity orig()
        {
            Common _ret = base.orig();
            return toEntityRecord(_ret);
        }

        public DLWPCEInvoiceRefusalReasonCodesEntity data()
        {
            Common _ret = base.data();
            return toEntityRecord(_ret);
        }

        public DLWPCEInvoiceRefusalReasonCodesEntity data(Common _buf)
        {
            Common _ret = base.data(_buf);
            return toEntityRecord(_ret);
        }

        public override void __doInsert()
        {
            bool _lockEnter = false;
            try
            {
                _lockEnter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:DLWPCEInvoiceRefusalReasonCodesEntity.__doInsert", 1, "ixsalio");


                trackFieldExternallySet(false);
                DataEntityRuntimeContext xppRtCtx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Insert, this, (DLWPCEInvoiceRefusalReasonCodesEntity.__Persister__)new DLWPCEInvoiceRefusalReasonCodesEntity.__Persister__().VerifyKernelClass()).VerifyKernelClass();
                xppRtCtx.setCustomProperty("__HasDimensionDataSources__", false);
                xppRtCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
                persistEntity(xppRtCtx);
            }
            finally
            {
                if (_lockEnter)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:DLWPCEInvoiceRefusalReasonCodesEntity.__doInsert", 1, "ixsalio");
                }
            }
        }

        public override void __doUpdate()
        {
            bool _lockEnter = false;
            try
            {
                _lockEnter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:DLWPCEInvoiceRefusalReasonCodesEntity.__doUpdate", 1, "ixsalio");


                trackFieldExternallySet(false);
                DataEntityRuntimeContext xppRtCtx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Update, this, (DLWPCEInvoiceRefusalReasonCodesEntity.__Persister__)new DLWPCEInvoiceRefusalReasonCodesEntity.__Persister__().VerifyKernelClass()).VerifyKernelClass();
                xppRtCtx.setCustomProperty("__HasDimensionDataSources__", false);
                xppRtCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
                persistEntity(xppRtCtx);
            }
            finally
            {
                if (_lockEnter)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:DLWPCEInvoiceRefusalReasonCodesEntity.__doUpdate", 1, "ixsalio");
                }
            }
        }

        public override void __doDelete()
        {
            bool _lockEnter = false;
            try
            {
                _lockEnter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:DLWPCEInvoiceRefusalReasonCodesEntity.__doDelete", 1, "ixsalio");


                DataEntityRuntimeContext xppRtCtx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Delete, this, (DLWPCEInvoiceRefusalReasonCodesEntity.__Persister__)new DLWPCEInvoiceRefusalReasonCodesEntity.__Persister__().VerifyKernelClass()).VerifyKernelClass();
                xppRtCtx.setCustomProperty("__HasDimensionDataSources__", false);
                xppRtCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
                persistEntity(xppRtCtx);
            }
            finally
            {
                if (_lockEnter)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:DLWPCEInvoiceRefusalReasonCodesEntity.__doDelete", 1, "ixsalio");
                }
            }
        }

        override protected string getDataEntityWritableDataSourceIds()
        {
            bool _lockEnter = false;
            try
            {
                _lockEnter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:DLWPCEInvoiceRefusalReasonCodesEntity.getDataEntityWritableDataSourceIds", 1, "ixsalio");


                return @"1";
            }
            finally
            {
                if (_lockEnter)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:DLWPCEInvoiceRefusalReasonCodesEntity.getDataEntityWritableDataSourceIds", 1, "ixsalio");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWPCEInvoiceRefusalReasonCodesEntity), this);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWPCEInvoiceRefusalReasonCodesEntityId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ReasonCode_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Description_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CommentMandatory_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_EntityKey_Idx_ID;

        private class __Persister__ : SysDataEntityPersister
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static readonly int __k___Persister__Id;

            public DLWPCEInvoiceRefusalReasonCodes m_DLWPCEInvoiceRefusalReasonCodes;

            public __Persister__()
            {
                __InitFields();
            }

            private void __InitFields()
            {
                m_DLWPCEInvoiceRefusalReasonCodes = new DLWPCEInvoiceRefusalReasonCodes();
            }

            private static DLWPCEInvoiceRefusalReasonCodes toDataSourceBuffer(Common _buffer)
            {
                if (_buffer == null || _buffer.GetType() == typeof(Common))
                {
                    DLWPCEInvoiceRefusalReasonCodes emptyBuffer = new DLWPCEInvoiceRefusalReasonCodes();
                    emptyBuffer.SetNullCursor();
                    return emptyBuffer;
                }
                return (DLWPCEInvoiceRefusalReasonCodes)_buffer.GetMapTable();
            }

            protected override void mapEntityToDataSources([In]DataEntityRuntimeContext _entityCtx)
            {
                bool _lockEnter = false;
                try
                {
                    _lockEnter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.mapEntityToDataSources", 1, "ixsalio");


                    this.validateFieldFailed = false;
                    this.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName(@"DLWPCEInvoiceRefusalReasonCodes"));
                    mapEntityToDataSourcesExtensions(_entityCtx);
                    if (validateFieldFailed)
                    {
                        throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(18);
                    }
                }
                finally
                {
                    if (_lockEnter)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.mapEntityToDataSources", 1, "ixsalio");
                    }
                }
            }

            protected override bool saveDataSources([In]DataEntityRuntimeContext _entityCtx)
            {
                bool _lockEnter = false;
                try
                {
                    _lockEnter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.saveDataSources", 1, "ixsalio");


                    bool _ret = true;
                    DataEntityDataSourceRuntimeContext dataSourceCtx = null;
                    if (!this.preSaveDataSource(_entityCtx, "DLWPCEInvoiceRefusalReasonCodes"))
                    {
                        return false;
                    }
                    dataSourceCtx = _entityCtx.getRuntimeContextByName(@"DLWPCEInvoiceRefusalReasonCodes");
                    foreignKeyPropagationExtensions(_entityCtx, dataSourceCtx);
                    if (!this.saveDataSource(_entityCtx, dataSourceCtx))
                    {
                        return false;
                    }
                    this.postSaveDataSource();
                    this.preSaveDataSource(_entityCtx, "");
                    return _ret;
                }
                finally
                {
                    if (_lockEnter)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.saveDataSources", 1, "ixsalio");
                    }
                }
            }

            protected override bool deleteDataSources([In]DataEntityRuntimeContext _entityCtx)
            {
                bool _lockEnter = false;
                try
                {
                    _lockEnter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.deleteDataSources", 1, "ixsalio");


                    bool _ret = true;
                    DataEntityDataSourceRuntimeContext dataSourceCtx = null;
                    if (!this.preSaveDataSource(_entityCtx, "DLWPCEInvoiceRefusalReasonCodes"))
                    {
                        return false;
                    }
                    dataSourceCtx = _entityCtx.getRuntimeContextByName(@"DLWPCEInvoiceRefusalReasonCodes");
                    if (!this.saveDataSource(_entityCtx, dataSourceCtx))
                    {
                        return false;
                    }
                    this.postSaveDataSource();
                    this.preSaveDataSource(_entityCtx, "");
                    return _ret;
                }
                finally
                {
                    if (_lockEnter)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.deleteDataSources", 1, "ixsalio");
                    }
                }
            }

            private void mapToDataSource_DS1([In]DataEntityRuntimeContext _entityCtx, [In]DataEntityDataSourceRuntimeContext _dataSourceCtx, [In]DLWPCEInvoiceRefusalReasonCodes _dLWPCEInvoiceRefusalReasonCodes, [In]DLWPCEInvoiceRefusalReasonCodesEntity _dLWPCEInvoiceRefusalReasonCodesEntity)
            {

                this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dLWPCEInvoiceRefusalReasonCodesEntity, DLWPCEInvoiceRefusalReasonCodesEntity.__k_ReasonCode_ID, _dLWPCEInvoiceRefusalReasonCodes, DLWPCEInvoiceRefusalReasonCodes.__k_ReasonCode_ID, 1);
                this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dLWPCEInvoiceRefusalReasonCodesEntity, DLWPCEInvoiceRefusalReasonCodesEntity.__k_Description_ID, _dLWPCEInvoiceRefusalReasonCodes, DLWPCEInvoiceRefusalReasonCodes.__k_Description_ID, 1);
                this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dLWPCEInvoiceRefusalReasonCodesEntity, DLWPCEInvoiceRefusalReasonCodesEntity.__k_CommentMandatory_ID, _dLWPCEInvoiceRefusalReasonCodes, DLWPCEInvoiceRefusalReasonCodes.__k_CommentMandatory_ID, 1);
                mapToDataSourceExtensions(_dataSourceCtx, _dLWPCEInvoiceRefusalReasonCodes, _dLWPCEInvoiceRefusalReasonCodesEntity);
                _dLWPCEInvoiceRefusalReasonCodes.trackFieldExternallySet(false);
            }

            protected override void doMapEntityToDataSource([In]DataEntityRuntimeContext _entityCtx, [In]DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool _lockEnter = false;
                try
                {
                    _lockEnter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapEntityToDataSource", 1, "ixsalio");


                    int _id = _dataSourceCtx.id();

                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_id, 1))
                    {
                        mapToDataSource_DS1(_entityCtx, _dataSourceCtx, toDataSourceBuffer(_dataSourceCtx.getBuffer()), toEntityRecord(_entityCtx.getEntityRecord()));
                        return;
                    }
                    this.doMapEntityToDataSourceExtensions(_entityCtx, _dataSourceCtx);
                }
                finally
                {
                    if (_lockEnter)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapEntityToDataSource", 1, "ixsalio");
                    }
                }
            }

            private void mapFromDataSource_DS1([In]DataEntityDataSourceRuntimeContext _dataSourceCtx, [In]DLWPCEInvoiceRefusalReasonCodes _dLWPCEInvoiceRefusalReasonCodes, [In]DLWPCEInvoiceRefusalReasonCodesEntity _dLWPCEInvoiceRefusalReasonCodesEntity)
            {

                this.mapDataSourceFieldToEntityField(_dLWPCEInvoiceRefusalReasonCodes, DLWPCEInvoiceRefusalReasonCodes.__k_ReasonCode_ID, _dLWPCEInvoiceRefusalReasonCodesEntity, DLWPCEInvoiceRefusalReasonCodesEntity.__k_ReasonCode_ID, false);
                this.mapDataSourceFieldToEntityField(_dLWPCEInvoiceRefusalReasonCodes, DLWPCEInvoiceRefusalReasonCodes.__k_Description_ID, _dLWPCEInvoiceRefusalReasonCodesEntity, DLWPCEInvoiceRefusalReasonCodesEntity.__k_Description_ID, false);
                this.mapDataSourceFieldToEntityField(_dLWPCEInvoiceRefusalReasonCodes, DLWPCEInvoiceRefusalReasonCodes.__k_CommentMandatory_ID, _dLWPCEInvoiceRefusalReasonCodesEntity, DLWPCEInvoiceRefusalReasonCodesEntity.__k_CommentMandatory_ID, false);
                mapFromDataSourceExtensions(_dataSourceCtx, _dLWPCEInvoiceRefusalReasonCodes, _dLWPCEInvoiceRefusalReasonCodesEntity);
                _dLWPCEInvoiceRefusalReasonCodesEntity.fromViewDataSource(_dataSourceCtx.id(), _dLWPCEInvoiceRefusalReasonCodes);
            }

            protected override void doMapDataSourceToEntity([In]DataEntityRuntimeContext _entityCtx, [In]DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool _lockEnter = false;
                try
                {
                    _lockEnter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapDataSourceToEntity", 1, "ixsalio");


                    int _id = _dataSourceCtx.id();

                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_id, 1))
                    {
                        mapFromDataSource_DS1(_dataSourceCtx, toDataSourceBuffer(_dataSourceCtx.getBuffer()), toEntityRecord(_entityCtx.getEntityRecord()));
                        return;
                    }
                    this.doMapDataSourceToEntityExtensions(_entityCtx, _dataSourceCtx);
                }
                finally
                {
                    if (_lockEnter)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapDataSourceToEntity", 1, "ixsalio");
                    }
                }
            }

            protected override Common doFindDataSource([In]DataEntityRuntimeContext _entityCtx, [In]DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool _lockEnter = false;
                try
                {
                    _lockEnter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.doFindDataSource", 1, "ixsalio");


                    int _id = _dataSourceCtx.id();

                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_id, 1))
                    {
                        return this.LookForUniqueKeyMatch_DS1(toEntityRecord(_entityCtx.getEntityRecord()), toDataSourceBuffer(_dataSourceCtx.getBuffer()));
                    }
                    return doFindDataSourceExtensions(_entityCtx, _dataSourceCtx);
                }
                finally
                {
                    if (_lockEnter)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.doFindDataSource", 1, "ixsalio");
                    }
                }
            }

            [OptionalParameterGeneratedMethodAttribute()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected virtual bool isAnyMappedDataSourceFieldSet_DS1([In]DLWPCEInvoiceRefusalReasonCodesEntity _dLWPCEInvoiceRefusalReasonCodesEntity, [In]string disabledConfigKey = null)
            {
                bool _lockEnter = false;
                try
                {
                    _lockEnter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 1, "ixsalio");


                    bool ret = false;
                    if (_dLWPCEInvoiceRefusalReasonCodesEntity.isFieldSet(DLWPCEInvoiceRefusalReasonCodesEntity.__k_ReasonCode_ID))
                    {
                        return true;
                    }
                    if (_dLWPCEInvoiceRefusalReasonCodesEntity.isFieldSet(DLWPCEInvoiceRefusalReasonCodesEntity.__k_Description_ID))
                    {
                        return true;
                    }
                    if (_dLWPCEInvoiceRefusalReasonCodesEntity.isFieldSet(DLWPCEInvoiceRefusalReasonCodesEntity.__k_CommentMandatory_ID))
                    {
                        return true;
                    }
                    ret = isAnyMappedDataSourceExtensionFieldSet(_dLWPCEInvoiceRefusalReasonCodesEntity, @"DLWPCEInvoiceRefusalReasonCodes", disabledConfigKey);
                    return ret;
                }
                finally
                {
                    if (_lockEnter)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 1, "ixsalio");
                    }
                }
            }

            protected override bool isAnyMappedDataSourceFieldSet([In]DataEntityRuntimeContext _entityCtx, [In]DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool _lockEnter = false;
                try
                {
                    _lockEnter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 1, "ixsalio");


                    int _id = _dataSourceCtx.id();

                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_id, 1))
                    {
                        return this.isAnyMappedDataSourceFieldSet_DS1(toEntityRecord(_entityCtx.getEntityRecord()));
                    }
                    return isAnyMappedDataSourceFieldSet_DSExtensions(_entityCtx, _dataSourceCtx);
                }
                finally
                {
                    if (_lockEnter)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 1, "ixsalio");
                    }
                }
            }

            private bool validateDataSource_DS1([In]DataEntityRuntimeContext _entityCtx, [In]DLWPCEInvoiceRefusalReasonCodesEntity _dLWPCEInvoiceRefusalReasonCodesEntity, [In]DataEntityDataSourceRuntimeContext _dataSourceCtx, [In]DLWPCEInvoiceRefusalReasonCodes _dLWPCEInvoiceRefusalReasonCodes)
            {
                bool _ret = true;

                _ret = !this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", ContainerHelper.connull, _dLWPCEInvoiceRefusalReasonCodesEntity, DLWPCEInvoiceRefusalReasonCodesEntity.__k_ReasonCode_ID, @"DLWPCEInvoiceRefusalReasonCodesEntity.ReasonCode", _dLWPCEInvoiceRefusalReasonCodes, DLWPCEInvoiceRefusalReasonCodes.__k_ReasonCode_ID, false, true, true, 1) ? false : _ret;
                _ret = !this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", ContainerHelper.connull, _dLWPCEInvoiceRefusalReasonCodesEntity, DLWPCEInvoiceRefusalReasonCodesEntity.__k_Description_ID, @"DLWPCEInvoiceRefusalReasonCodesEntity.Description", _dLWPCEInvoiceRefusalReasonCodes, DLWPCEInvoiceRefusalReasonCodes.__k_Description_ID, false, false, true, 1) ? false : _ret;
                _ret = !this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", ContainerHelper.connull, _dLWPCEInvoiceRefusalReasonCodesEntity, DLWPCEInvoiceRefusalReasonCodesEntity.__k_CommentMandatory_ID, @"DLWPCEInvoiceRefusalReasonCodesEntity.CommentMandatory", _dLWPCEInvoiceRefusalReasonCodes, DLWPCEInvoiceRefusalReasonCodes.__k_CommentMandatory_ID, false, false, true, 1) ? false : _ret;
                _ret = !validateDataSourceExtensions(_entityCtx, _dLWPCEInvoiceRefusalReasonCodesEntity, _dataSourceCtx, _dLWPCEInvoiceRefusalReasonCodes) ? false : _ret;
                return _ret;
            }

            protected override bool validateDataSource([In]DataEntityRuntimeContext _entityCtx, [In]DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool _lockEnter = false;
                try
                {
                    _lockEnter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.validateDataSource", 1, "ixsalio");


                    int _id = _dataSourceCtx.id();

                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_id, 1))
                    {
                        return this.validateDataSource_DS1(_entityCtx, toEntityRecord(_entityCtx.getEntityRecord()), _dataSourceCtx, toDataSourceBuffer(_dataSourceCtx.getBuffer()));
                    }
                    return validateDataSourceExtensions_DSExtensions(_entityCtx, _dataSourceCtx);
                }
                finally
                {
                    if (_lockEnter)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.validateDataSource", 1, "ixsalio");
                    }
                }
            }



            private void mapToMatchingRecord_DS1([In]DataEntityDataSourceRuntimeContext _dataSourceCtx, [In]DLWPCEInvoiceRefusalReasonCodes _dLWPCEInvoiceRefusalReasonCodes, [In]DLWPCEInvoiceRefusalReasonCodes _matchingRecord)
            {

                this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dLWPCEInvoiceRefusalReasonCodes, DLWPCEInvoiceRefusalReasonCodes.__k_ReasonCode_ID, _matchingRecord, DLWPCEInvoiceRefusalReasonCodes.__k_ReasonCode_ID, 1);
                this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dLWPCEInvoiceRefusalReasonCodes, DLWPCEInvoiceRefusalReasonCodes.__k_Description_ID, _matchingRecord, DLWPCEInvoiceRefusalReasonCodes.__k_Description_ID, 1);
                this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dLWPCEInvoiceRefusalReasonCodes, DLWPCEInvoiceRefusalReasonCodes.__k_CommentMandatory_ID, _matchingRecord, DLWPCEInvoiceRefusalReasonCodes.__k_CommentMandatory_ID, 1);
                mapToMatchingRecordExtensions(_dataSourceCtx, @"DLWPCEInvoiceRefusalReasonCodesEntity", _dLWPCEInvoiceRefusalReasonCodes, _matchingRecord);
            }

            protected override void mapDataSourceToMatchingRecord([In]DataEntityDataSourceRuntimeContext _dataSourceCtx, [In]Common _matchingRecord)
            {
                bool _lockEnter = false;
                try
                {
                    _lockEnter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 1, "ixsalio");


                    int _id = _dataSourceCtx.id();

                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_id, 1))
                    {
                        mapToMatchingRecord_DS1(_dataSourceCtx, toDataSourceBuffer(_dataSourceCtx.getBuffer()), toDataSourceBuffer(_matchingRecord));
                    }
                    else
                    {
                        mapDataSourceToMatchingRecordExtensions(_dataSourceCtx, _matchingRecord);
                    }
                }
                finally
                {
                    if (_lockEnter)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 1, "ixsalio");
                    }
                }
            }

            protected override void validateConfigurationKeys([In]DataEntityRuntimeContext _entityCtx)
            {
                bool _lockEnter = false;
                try
                {
                    _lockEnter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.validateConfigurationKeys", 1, "ixsalio");


                    if (!Global.isConfigurationkeyEnabled(Global.configurationKeyName2Id("TALDETOR")))
                    {
                        throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"ApplicationPlatform", @"DataEntityConfigKeyDisabled"), "TALDETOR")));
                    }
                }
                finally
                {
                    if (_lockEnter)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.validateConfigurationKeys", 1, "ixsalio");
                    }
                }
            }

            protected override void initializeDataSources([In]DataEntityRuntimeContext _entityCtx)
            {
                bool _lockEnter = false;
                try
                {
                    _lockEnter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.initializeDataSources", 1, "ixsalio");


                    this.initializeDataSource(_entityCtx, @"DLWPCEInvoiceRefusalReasonCodes", m_DLWPCEInvoiceRefusalReasonCodes, getDataSourceId(@"DLWPCEInvoiceRefusalReasonCodes"), getDataSourceRuntimeId(@"DLWPCEInvoiceRefusalReasonCodes"), false, false, false, false, false);
                    initializeDataSourcesExtensions(_entityCtx);
                }
                finally
                {
                    if (_lockEnter)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.initializeDataSources", 1, "ixsalio");
                    }
                }
            }



            private DLWPCEInvoiceRefusalReasonCodes LookForUniqueKeyMatch_DS1([In]DLWPCEInvoiceRefusalReasonCodesEntity _dLWPCEInvoiceRefusalReasonCodesEntity, [In]DLWPCEInvoiceRefusalReasonCodes _dLWPCEInvoiceRefusalReasonCodes)
            {
                DLWPCEInvoiceRefusalReasonCodes _return = new DLWPCEInvoiceRefusalReasonCodes();
                _return.SetNullCursor();
                _return.Find(_return.__tablehandle());

                _return.ForUpdate();
                _return.FirstOnly();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(_return, DLWPCEInvoiceRefusalReasonCodes.__k_ReasonCode_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_dLWPCEInvoiceRefusalReasonCodes.ReasonCode), XppOperator.EqualOperator), _return);

                _return.EndFind();

                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_return))
                {
                    return _return;
                }
                return _return;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
            internal object __Extensions
            {
                get
                {
                    return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWPCEInvoiceRefusalReasonCodesEntity.__Persister__), this);
                }
            }

        }

    }
}
