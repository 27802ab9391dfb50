/*
 * Defines a data entity record over one writable data source, a payment-method table, exposing two
 * string fields, PaymentMethod and Description. The static constructor resolves the table, field
 * and index ids by name once, and the properties read and write the record buffer through those
 * ids. Insert, update and delete each build a runtime context holding a new nested Persister and
 * pass it to persistEntity. Each Persister override checks whether the data source id is 1; if so
 * it converts the entity and data source buffers to their typed forms and maps, validates or looks
 * up the table record, and any other id goes to the matching extensions hook.
 */
using System;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [Serializable]
    [DebuggerTypeProxy(typeof(DLWPCEInvoicePaymentMethodEntity.DLWPCEInvoicePaymentMethodEntityDebuggerProxy))]
    public class DLWPCEInvoicePaymentMethodEntity : Common
    {
        /// <summary>
        /// Resolved by name when the class is first used and shared by every instance; the field
        /// ids are the keys that Field, FieldSet and the Persister's mapping and validation calls
        /// use.
        /// </summary>
        public static readonly int EntityTableId;
        public static readonly int PaymentMethodFieldId;
        public static readonly int DescriptionFieldId;
        /// <summary>
        /// Resolved from the index named EntityKey on the entity table.
        /// </summary>
        public static readonly int EntityKeyIndexId;

        /// <summary>
        /// The table id is looked up first because the field and index lookups take it as input.
        /// Any failure is rethrown as ApplicationException with the original as inner exception.
        /// Because it escapes a static constructor, .NET surfaces it as
        /// TypeInitializationException, and the type stays unusable for the rest of the process.
        /// </summary>
        static DLWPCEInvoicePaymentMethodEntity()
        {
            try
            {
                EntityTableId = PredefinedFunctions.Tablename2id("DLWPCEInvoicePaymentMethodEntity");
                // Called after the table id is known and before the field ids are resolved.
                ReflectionCallHelper.InitializeXppType("DLWPCEInvoicePaymentMethodEntity");
                PaymentMethodFieldId = PredefinedFunctions.Fieldname2id(EntityTableId, "PaymentMethod");
                DescriptionFieldId = PredefinedFunctions.Fieldname2id(EntityTableId, "Description");
                EntityKeyIndexId = PredefinedFunctions.Indexname2id(EntityTableId, "EntityKey");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        /// <summary>
        /// Binds the new buffer to the entity's own table id.
        /// </summary>
        public DLWPCEInvoicePaymentMethodEntity() : base(EntityTableId)
        {
        }

        /// <summary>
        /// Binds to whatever table id the caller passes.
        /// </summary>
        public DLWPCEInvoicePaymentMethodEntity(int tableId) : base(tableId)
        {
        }

        /// <summary>
        /// Wraps an existing kernel cursor instead of creating an empty buffer.
        /// </summary>
        public DLWPCEInvoicePaymentMethodEntity(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) : base(cursor)
        {
        }

        /// <summary>
        /// Returns a new empty buffer of this entity type rather than a base Common.
        /// </summary>
        public override Common makeRecord()
        {
            return new DLWPCEInvoicePaymentMethodEntity();
        }

        public string PaymentMethod
        {
            // The stored value is cast to string, so a null field comes back as null and a
            // non-string value would throw InvalidCastException.
            get { return (string)base.Field(PaymentMethodFieldId); }
            set { base.FieldSet(value, PaymentMethodFieldId); }
        }

        public string Description
        {
            get { return (string)base.Field(DescriptionFieldId); }
            set { base.FieldSet(value, DescriptionFieldId); }
        }

        /// <summary>
        /// Returns the static entity table id, even for an instance built with the int constructor
        /// and a different id.
        /// </summary>
        public override int __tablehandle()
        {
            return EntityTableId;
        }

        /// <summary>
        /// A non-null buffer whose runtime type is anything more specific than Common is turned
        /// into its table form with GetMapTable and cast to this type; a cast failure throws
        /// InvalidCastException. A null buffer or a plain Common yields a new empty record with a
        /// null cursor, so callers get a non-null object either way.
        /// </summary>
        internal static DLWPCEInvoicePaymentMethodEntity FromBuffer(Common buffer)
        {
            if (buffer != null && buffer.GetType() != typeof(Common))
            {
                return (DLWPCEInvoicePaymentMethodEntity)buffer.GetMapTable();
            }
            DLWPCEInvoicePaymentMethodEntity empty = new DLWPCEInvoicePaymentMethodEntity();
            empty.SetNullCursor();
            return empty;
        }

        /// <summary>
        /// Typed form of the base orig() buffer, converted through FromBuffer.
        /// </summary>
        public DLWPCEInvoicePaymentMethodEntity orig()
        {
            return FromBuffer(base.orig());
        }

        public DLWPCEInvoicePaymentMethodEntity data()
        {
            return FromBuffer(base.data());
        }

        /// <summary>
        /// Typed form of base.data(source), converted through FromBuffer like the other two.
        /// </summary>
        public DLWPCEInvoicePaymentMethodEntity data(Common source)
        {
            return FromBuffer(base.data(source));
        }

        public override void __doInsert()
        {
            // Insert and update switch off external-set tracking before persisting; delete does
            // not make this call.
            trackFieldExternallySet(false);
            this.persistEntity(this.createRuntimeContext(DataEntityDatabaseOperation.Insert));
        }

        public override void __doUpdate()
        {
            trackFieldExternallySet(false);
            this.persistEntity(this.createRuntimeContext(DataEntityDatabaseOperation.Update));
        }

        public override void __doDelete()
        {
            this.persistEntity(this.createRuntimeContext(DataEntityDatabaseOperation.Delete));
        }

        /// <summary>
        /// Each call builds a new Persister, so paymentMethodBuffer is never shared between two
        /// operations.
        /// </summary>
        private DataEntityRuntimeContext createRuntimeContext(DataEntityDatabaseOperation operation)
        {
            DataEntityRuntimeContext entityCtx = new DataEntityRuntimeContext(operation, this, new Persister());
            entityCtx.setCustomProperty("__HasDimensionDataSources__", false);
            entityCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
            return entityCtx;
        }

        /// <summary>
        /// A single writable data source id, "1", which matches PaymentMethodDataSourceId in the
        /// Persister.
        /// </summary>
        protected override string getDataEntityWritableDataSourceIds()
        {
            return "1";
        }

        /// <summary>
        /// Persister for the entity's one data source. Every override dispatches on the data source
        /// id and sends any id other than 1 to the extensions hook of the same name.
        /// </summary>
        private class Persister : SysDataEntityPersister
        {
            private const string DataSourceName = "DLWPCEInvoicePaymentMethod";
            private const string ConfigurationKeyName = "TALDETOR";
            private const int PaymentMethodDataSourceId = 1;
            /// <summary>
            /// Passed to XppExceptions.Throw when validateFieldFailed is set after mapping.
            /// </summary>
            private const int ValidateFieldFailedException = 18;
            /// <summary>
            /// Operator code for the where-clause node built in LookForUniqueKeyMatch_DS1.
            /// </summary>
            private const int EqualsOperator = 18;
            /// <summary>
            /// Passed as the mapping mode to every field map and field validation call in this
            /// class.
            /// </summary>
            private const int FieldMappingMode = 1;

            /// <summary>
            /// Registered as the data source buffer in initializeDataSources.
            /// </summary>
            public DLWPCEInvoicePaymentMethod paymentMethodBuffer;

            public Persister()
            {
                paymentMethodBuffer = new DLWPCEInvoicePaymentMethod();
            }

            private static DLWPCEInvoicePaymentMethod toPaymentMethod(Common buffer)
            {
                if (buffer != null && buffer.GetType() != typeof(Common))
                {
                    return (DLWPCEInvoicePaymentMethod)buffer.GetMapTable();
                }
                DLWPCEInvoicePaymentMethod empty = new DLWPCEInvoicePaymentMethod();
                empty.SetNullCursor();
                return empty;
            }

            protected override void mapEntityToDataSources(DataEntityRuntimeContext _entityCtx)
            {
                // The flag is reset before mapping and checked only after the extensions have also
                // mapped. If anything set it during either step, a single exception is thrown at
                // the end instead of stopping at the first failed field.
                validateFieldFailed = false;
                this.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName(DataSourceName));
                mapEntityToDataSourcesExtensions(_entityCtx);
                if (validateFieldFailed)
                {
                    throw XppExceptions.Throw(ValidateFieldFailedException);
                }
            }

            /// <summary>
            /// Returns false without saving anything if preSaveDataSource rejects the named data
            /// source or if saveDataSource fails. Foreign keys are propagated before the save.
            /// After postSaveDataSource, preSaveDataSource runs once more with an empty name, and
            /// its result is ignored.
            /// </summary>
            protected override bool saveDataSources(DataEntityRuntimeContext _entityCtx)
            {
                if (!preSaveDataSource(_entityCtx, DataSourceName))
                {
                    return false;
                }
                DataEntityDataSourceRuntimeContext dataSourceCtx = _entityCtx.getRuntimeContextByName(DataSourceName);
                foreignKeyPropagationExtensions(_entityCtx, dataSourceCtx);
                if (!this.saveDataSource(_entityCtx, dataSourceCtx))
                {
                    return false;
                }
                postSaveDataSource();
                preSaveDataSource(_entityCtx, "");
                return true;
            }

            /// <summary>
            /// Same sequence as saveDataSources but without foreign key propagation; the delete
            /// operation comes from the context that createRuntimeContext built, not from anything
            /// in this method.
            /// </summary>
            protected override bool deleteDataSources(DataEntityRuntimeContext _entityCtx)
            {
                if (!preSaveDataSource(_entityCtx, DataSourceName))
                {
                    return false;
                }
                DataEntityDataSourceRuntimeContext dataSourceCtx = _entityCtx.getRuntimeContextByName(DataSourceName);
                if (!this.saveDataSource(_entityCtx, dataSourceCtx))
                {
                    return false;
                }
                postSaveDataSource();
                preSaveDataSource(_entityCtx, "");
                return true;
            }

            private void mapToDataSource_DS1(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx, DLWPCEInvoicePaymentMethod _paymentMethod, DLWPCEInvoicePaymentMethodEntity _entity)
            {
                // Each field is copied under the data source's current database operation, so the
                // same code serves insert, update and delete.
                mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _entity, DLWPCEInvoicePaymentMethodEntity.PaymentMethodFieldId, _paymentMethod, DLWPCEInvoicePaymentMethod.__k_PaymentMethod_ID, FieldMappingMode);
                mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _entity, DLWPCEInvoicePaymentMethodEntity.DescriptionFieldId, _paymentMethod, DLWPCEInvoicePaymentMethod.__k_Description_ID, FieldMappingMode);
                mapToDataSourceExtensions(_dataSourceCtx, _paymentMethod, _entity);
                // Runs after the extension mapping, so fields set by extensions are also covered
                // when tracking on the table buffer is switched off.
                _paymentMethod.trackFieldExternallySet(false);
            }

            protected override void doMapEntityToDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                // Non-matching ids fall through to the extensions hook; id 1 returns right after
                // its own mapping.
                if (EqualHelper.Equal(_dataSourceCtx.id(), PaymentMethodDataSourceId))
                {
                    this.mapToDataSource_DS1(_entityCtx, _dataSourceCtx, toPaymentMethod(_dataSourceCtx.getBuffer()), DLWPCEInvoicePaymentMethodEntity.FromBuffer(_entityCtx.getEntityRecord()));
                    return;
                }
                doMapEntityToDataSourceExtensions(_entityCtx, _dataSourceCtx);
            }

            private void mapFromDataSource_DS1(DataEntityDataSourceRuntimeContext _dataSourceCtx, DLWPCEInvoicePaymentMethod _paymentMethod, DLWPCEInvoicePaymentMethodEntity _entity)
            {
                // Copies the table's PaymentMethod and Description back into the entity with the
                // last flag false, then lets extensions map their fields before fromViewDataSource
                // records the source buffer on the entity.
                mapDataSourceFieldToEntityField(_paymentMethod, DLWPCEInvoicePaymentMethod.__k_PaymentMethod_ID, _entity, DLWPCEInvoicePaymentMethodEntity.PaymentMethodFieldId, false);
                mapDataSourceFieldToEntityField(_paymentMethod, DLWPCEInvoicePaymentMethod.__k_Description_ID, _entity, DLWPCEInvoicePaymentMethodEntity.DescriptionFieldId, false);
                mapFromDataSourceExtensions(_dataSourceCtx, _paymentMethod, _entity);
                _entity.fromViewDataSource(_dataSourceCtx.id(), _paymentMethod);
            }

            protected override void doMapDataSourceToEntity(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                if (EqualHelper.Equal(_dataSourceCtx.id(), PaymentMethodDataSourceId))
                {
                    this.mapFromDataSource_DS1(_dataSourceCtx, toPaymentMethod(_dataSourceCtx.getBuffer()), DLWPCEInvoicePaymentMethodEntity.FromBuffer(_entityCtx.getEntityRecord()));
                    return;
                }
                doMapDataSourceToEntityExtensions(_entityCtx, _dataSourceCtx);
            }

            protected override Common doFindDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                if (EqualHelper.Equal(_dataSourceCtx.id(), PaymentMethodDataSourceId))
                {
                    // The lookup key comes from the data source buffer, which mapToDataSource_DS1
                    // has already filled from the entity.
                    return this.LookForUniqueKeyMatch_DS1(DLWPCEInvoicePaymentMethodEntity.FromBuffer(_entityCtx.getEntityRecord()), toPaymentMethod(_dataSourceCtx.getBuffer()));
                }
                return doFindDataSourceExtensions(_entityCtx, _dataSourceCtx);
            }

            /// <summary>
            /// Returns true as soon as either core field is set on the entity, checking
            /// PaymentMethod first; only when neither is set do the extension fields decide.
            /// disabledConfigKey is passed through to the extension check, and the caller below
            /// leaves it null.
            /// </summary>
            protected virtual bool isAnyMappedDataSourceFieldSet_DS1(DLWPCEInvoicePaymentMethodEntity _entity, string disabledConfigKey = null)
            {
                if (_entity.isFieldSet(DLWPCEInvoicePaymentMethodEntity.PaymentMethodFieldId))
                {
                    return true;
                }
                if (_entity.isFieldSet(DLWPCEInvoicePaymentMethodEntity.DescriptionFieldId))
                {
                    return true;
                }
                return isAnyMappedDataSourceExtensionFieldSet(_entity, DataSourceName, disabledConfigKey);
            }

            protected override bool isAnyMappedDataSourceFieldSet(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                if (EqualHelper.Equal(_dataSourceCtx.id(), PaymentMethodDataSourceId))
                {
                    return this.isAnyMappedDataSourceFieldSet_DS1(DLWPCEInvoicePaymentMethodEntity.FromBuffer(_entityCtx.getEntityRecord()));
                }
                return isAnyMappedDataSourceFieldSet_DSExtensions(_entityCtx, _dataSourceCtx);
            }

            private bool validateDataSource_DS1(DataEntityRuntimeContext _entityCtx, DLWPCEInvoicePaymentMethodEntity _entity, DataEntityDataSourceRuntimeContext _dataSourceCtx, DLWPCEInvoicePaymentMethod _paymentMethod)
            {
                // Each validation runs even after an earlier one fails, and ret only moves from
                // true to false. For example, if PaymentMethod fails and Description passes, ret
                // ends false and the extension validation still runs.
                bool ret = true;
                // The two field validations differ only in the second of their three boolean
                // arguments: true for PaymentMethod, false for Description.
                ret = !validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", ContainerHelper.connull, _entity, DLWPCEInvoicePaymentMethodEntity.PaymentMethodFieldId, "DLWPCEInvoicePaymentMethodEntity.PaymentMethod", _paymentMethod, DLWPCEInvoicePaymentMethod.__k_PaymentMethod_ID, false, true, true, FieldMappingMode) ? false : ret;
                ret = !validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", ContainerHelper.connull, _entity, DLWPCEInvoicePaymentMethodEntity.DescriptionFieldId, "DLWPCEInvoicePaymentMethodEntity.Description", _paymentMethod, DLWPCEInvoicePaymentMethod.__k_Description_ID, false, false, true, FieldMappingMode) ? false : ret;
                ret = !validateDataSourceExtensions(_entityCtx, _entity, _dataSourceCtx, _paymentMethod) ? false : ret;
                return ret;
            }

            protected override bool validateDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                if (EqualHelper.Equal(_dataSourceCtx.id(), PaymentMethodDataSourceId))
                {
                    return this.validateDataSource_DS1(_entityCtx, DLWPCEInvoicePaymentMethodEntity.FromBuffer(_entityCtx.getEntityRecord()), _dataSourceCtx, toPaymentMethod(_dataSourceCtx.getBuffer()));
                }
                return validateDataSourceExtensions_DSExtensions(_entityCtx, _dataSourceCtx);
            }

            private void mapToMatchingRecord_DS1(DataEntityDataSourceRuntimeContext _dataSourceCtx, DLWPCEInvoicePaymentMethod _paymentMethod, DLWPCEInvoicePaymentMethod _matchingRecord)
            {
                // Copies both fields from the data source buffer onto the record that was found,
                // so the found record carries the entity's values before it is saved.
                mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _paymentMethod, DLWPCEInvoicePaymentMethod.__k_PaymentMethod_ID, _matchingRecord, DLWPCEInvoicePaymentMethod.__k_PaymentMethod_ID, FieldMappingMode);
                mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _paymentMethod, DLWPCEInvoicePaymentMethod.__k_Description_ID, _matchingRecord, DLWPCEInvoicePaymentMethod.__k_Description_ID, FieldMappingMode);
                mapToMatchingRecordExtensions(_dataSourceCtx, "DLWPCEInvoicePaymentMethodEntity", _paymentMethod, _matchingRecord);
            }

            protected override void mapDataSourceToMatchingRecord(DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _matchingRecord)
            {
                if (EqualHelper.Equal(_dataSourceCtx.id(), PaymentMethodDataSourceId))
                {
                    // Both the data source buffer and the matching record are converted to the
                    // typed table form before copying.
                    this.mapToMatchingRecord_DS1(_dataSourceCtx, toPaymentMethod(_dataSourceCtx.getBuffer()), toPaymentMethod(_matchingRecord));
                    return;
                }
                mapDataSourceToMatchingRecordExtensions(_dataSourceCtx, _matchingRecord);
            }

            protected override void validateConfigurationKeys(DataEntityRuntimeContext _entityCtx)
            {
                // Throws an error built from the platform label, with the key name filled in,
                // whenever the configuration key named by ConfigurationKeyName is disabled.
                if (!Global.isConfigurationkeyEnabled(Global.configurationKeyName2Id(ConfigurationKeyName)))
                {
                    string message = LabelHelper.GetLabel("ApplicationPlatform", "DataEntityConfigKeyDisabled");
                    throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(message, new object[] { ConfigurationKeyName })));
                }
            }

            protected override void initializeDataSources(DataEntityRuntimeContext _entityCtx)
            {
                // Registers paymentMethodBuffer under DataSourceName with its design-time and
                // runtime ids, with all five flags false, before the extensions add their own data
                // sources.
                this.initializeDataSource(_entityCtx, DataSourceName, paymentMethodBuffer, getDataSourceId(DataSourceName), getDataSourceRuntimeId(DataSourceName), false, false, false, false, false);
                initializeDataSourcesExtensions(_entityCtx);
            }

            private DLWPCEInvoicePaymentMethod LookForUniqueKeyMatch_DS1(DLWPCEInvoicePaymentMethodEntity _entity, DLWPCEInvoicePaymentMethod _paymentMethod)
            {
                // Builds a select on the table with update rights that returns at most one row,
                // filtered on PaymentMethod equal to the value in the data source buffer. Find
                // must come before ForUpdate, FirstOnly and Where, and EndFind closes the query.
                // The buffer is returned whether or not a row matched.
                DLWPCEInvoicePaymentMethod match = new DLWPCEInvoicePaymentMethod();
                match.SetNullCursor();
                match.Find(match.__tablehandle());
                match.ForUpdate();
                match.FirstOnly();
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(match, DLWPCEInvoicePaymentMethod.__k_PaymentMethod_ID),
                        new valueNode(_paymentMethod.PaymentMethod),
                        EqualsOperator),
                    match);
                match.EndFind();
                return match;
            }
        }

        /// <summary>
        /// Debugger view that shows the two entity fields by name, plus the system and extension
        /// field groups.
        /// </summary>
        public class DLWPCEInvoicePaymentMethodEntityDebuggerProxy
        {
            private DLWPCEInvoicePaymentMethodEntity debuggedObject;

            public DLWPCEInvoicePaymentMethodEntityDebuggerProxy(DLWPCEInvoicePaymentMethodEntity debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string PaymentMethod
            {
                // Reads the display value by field name; the setter writes through
                // SetNullableFieldValue rather than FieldSet.
                get { return (string)debuggedObject.GetDebuggerDisplay("PaymentMethod"); }
                set { debuggedObject.SetNullableFieldValue("PaymentMethod", value); }
            }

            public string Description
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("Description"); }
                set { debuggedObject.SetNullableFieldValue("Description", value); }
            }

            public object Base_Fields
            {
                // Each read builds a new wrapper around the debugged record.
                get { return new TableSystemFields(debuggedObject); }
            }

            public object Extension_Fields
            {
                get { return new TableExtensionFields(debuggedObject); }
            }
        }
    }
}
