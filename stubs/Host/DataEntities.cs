// Stand-in for the host's data entity runtime: DataEntityRuntimeContext,
// DataEntityDataSourceRuntimeContext, the kernel's DataEntityPersister and the application's
// SysDataEntityPersister, configuration keys, and the entity side of Common (persistEntity).
// Inserting, updating or deleting an entity buffer runs persistEntity: the configuration keys are
// checked, the entity's fields are mapped and validated onto its data sources, the existing row is
// found by the entity's key and updated, or a new row is inserted (deleted for a delete). Export
// reads the rows of the root data source into entity buffers. All configuration keys are enabled.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public enum DataEntityDatabaseOperation
    {
        None = 0,
        Insert = 1,
        Update = 2,
        Delete = 3
    }

    /// <summary>Why fields are mapped; the persisters map for persisting (1).</summary>
    public enum DataEntityMappingScenario
    {
        None = 0,
        Persisting = 1
    }

    /// <summary>The state of a staging row in a data management run.</summary>
    public enum DMFTransferStatus
    {
        NotStarted = 0,
        Completed = 1,
        Error = 2
    }

    /// <summary>One write (or read) of an entity buffer: the operation, the entity and its data sources.</summary>
    public class DataEntityRuntimeContext : XppObjectBase
    {
        private readonly DataEntityDatabaseOperation operation;
        private readonly Common entity;
        internal readonly DataEntityPersister Persister;
        internal readonly List<DataEntityDataSourceRuntimeContext> DataSources = new List<DataEntityDataSourceRuntimeContext>();

        public DataEntityRuntimeContext(DataEntityDatabaseOperation operation, Common entity, DataEntityPersister persister)
        {
            this.operation = operation;
            this.entity = entity;
            Persister = persister;
        }

        public DataEntityDatabaseOperation getDatabaseOperation() => operation;
        public Common getEntityRecord() => entity;

        /// <summary>The entities say they have no dimension data sources and need a country code; neither changes the flow here.</summary>
        public void setCustomProperty(string name, object value) { }

        public DataEntityDataSourceRuntimeContext getRuntimeContextByName(string name) =>
            DataSources.FirstOrDefault(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>One data source of an entity write: its id and the table buffer written.</summary>
    public class DataEntityDataSourceRuntimeContext : XppObjectBase
    {
        private readonly DataEntityRuntimeContext entityCtx;
        private readonly int dataSourceId;
        private Common buffer;
        internal readonly string Name;

        internal DataEntityDataSourceRuntimeContext(DataEntityRuntimeContext entityCtx, string name, int id, Common buffer)
        {
            this.entityCtx = entityCtx;
            Name = name;
            dataSourceId = id;
            this.buffer = buffer;
        }

        public int id() => dataSourceId;
        public Common getBuffer() => buffer;
        internal void SetBuffer(Common value) => buffer = value;
        public string getCompany() => Database.CurrentCompany;
        public DataEntityDatabaseOperation getDatabaseOperation() => entityCtx.getDatabaseOperation();
    }

    /// <summary>The kernel's persister: the steps of an entity write, which each entity's persister supplies.</summary>
    public abstract class DataEntityPersister : XppObjectBase
    {
        protected abstract void validateConfigurationKeys(DataEntityRuntimeContext _entityCtx);
        protected abstract void initializeDataSources(DataEntityRuntimeContext _entityCtx);
        protected abstract void mapEntityToDataSources(DataEntityRuntimeContext _entityCtx);
        protected abstract bool saveDataSources(DataEntityRuntimeContext _entityCtx);
        protected abstract bool deleteDataSources(DataEntityRuntimeContext _entityCtx);
        protected abstract void doMapEntityToDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx);
        protected abstract void doMapDataSourceToEntity(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx);
        protected abstract Common doFindDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx);
        protected abstract bool isAnyMappedDataSourceFieldSet(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx);
        protected abstract bool validateDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx);
        protected abstract void mapDataSourceToMatchingRecord(DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _matchingRecord);

        /// <summary>
        /// persistEntity: one transaction that maps and validates the entity onto its data sources
        /// (a failed field throws), saves or deletes them, then maps the saved rows back.
        /// </summary>
        internal void Persist(DataEntityRuntimeContext entityCtx)
        {
            validateConfigurationKeys(entityCtx);
            initializeDataSources(entityCtx);
            PredefinedFunctions.ttsbegin();
            mapEntityToDataSources(entityCtx);
            bool deleting = entityCtx.getDatabaseOperation() == DataEntityDatabaseOperation.Delete;
            if (!(deleting ? deleteDataSources(entityCtx) : saveDataSources(entityCtx)))
            {
                throw XppExceptions.Throw(ExceptionType.Error);
            }
            PredefinedFunctions.ttscommit();
            if (!deleting)
            {
                foreach (DataEntityDataSourceRuntimeContext dataSourceCtx in entityCtx.DataSources)
                {
                    doMapDataSourceToEntity(entityCtx, dataSourceCtx);
                }
            }
        }

        /// <summary>The entity's rows: each row of the root data source mapped into an entity buffer.</summary>
        internal List<Common> ReadEntities(Common entityPrototype)
        {
            var entities = new List<Common>();
            var probe = new DataEntityRuntimeContext(DataEntityDatabaseOperation.None, entityPrototype, this);
            initializeDataSources(probe);
            Common rows = probe.DataSources[0].getBuffer().makeRecord();
            rows.Search(rows.TableId);
            while (rows.NextRec())
            {
                var entityCtx = new DataEntityRuntimeContext(DataEntityDatabaseOperation.None, entityPrototype.makeRecord(), this);
                initializeDataSources(entityCtx);
                entityCtx.DataSources[0].SetBuffer(rows.data());
                doMapDataSourceToEntity(entityCtx, entityCtx.DataSources[0]);
                entities.Add(entityCtx.getEntityRecord());
            }
            return entities;
        }

        /// <summary>A new persister of an entity: the persister class that the entity nests.</summary>
        internal static DataEntityPersister For(Type entityType)
        {
            Type persister = entityType.GetNestedTypes(BindingFlags.NonPublic | BindingFlags.Public)
                .FirstOrDefault(t => typeof(DataEntityPersister).IsAssignableFrom(t))
                ?? throw new ArgumentException(entityType.Name + " is not a data entity");
            return (DataEntityPersister)Activator.CreateInstance(persister, nonPublic: true);
        }
    }

    /// <summary>The application's persister: the mapping, validation and save steps the entities' persisters call.</summary>
    public abstract class SysDataEntityPersister : DataEntityPersister
    {
        private readonly List<string> dataSourceNames = new List<string>();

        /// <summary>Set when a mapped field fails validation; mapEntityToDataSources then throws.</summary>
        protected bool validateFieldFailed;

        /// <summary>Data sources are numbered from 1 in the order the persister names them; the first is the root.</summary>
        protected int getDataSourceId(string _name)
        {
            int index = dataSourceNames.FindIndex(n => string.Equals(n, _name, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
            {
                dataSourceNames.Add(_name);
                index = dataSourceNames.Count - 1;
            }
            return index + 1;
        }

        protected int getDataSourceRuntimeId(string _name) => getDataSourceId(_name);

        protected void initializeDataSource(DataEntityRuntimeContext _entityCtx, string _name, Common _buffer, int _id, int _runtimeId,
            bool _option1, bool _option2, bool _option3, bool _option4, bool _option5)
        {
            _entityCtx.DataSources.Add(new DataEntityDataSourceRuntimeContext(_entityCtx, _name, _id, _buffer));
        }

        /// <summary>Maps the entity onto one data source and validates the mapped fields.</summary>
        protected void mapEntityToDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
        {
            doMapEntityToDataSource(_entityCtx, _dataSourceCtx);
            if (!validateDataSource(_entityCtx, _dataSourceCtx))
            {
                validateFieldFailed = true;
            }
        }

        /// <summary>
        /// Writes one data source: nothing when the entity sets none of its fields; else the row
        /// found by the entity's key takes the mapped fields and is updated (or deleted), and
        /// without such a row the mapped buffer is inserted. The written row must pass validateWrite.
        /// </summary>
        protected bool saveDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
        {
            bool deleting = _entityCtx.getDatabaseOperation() == DataEntityDatabaseOperation.Delete;
            if (!deleting && !isAnyMappedDataSourceFieldSet(_entityCtx, _dataSourceCtx))
            {
                return true;
            }
            Common match = doFindDataSource(_entityCtx, _dataSourceCtx);
            bool found = CastHelper.ToBoolean(match);
            if (deleting)
            {
                if (found)
                {
                    if (!match.validateDelete()) return false;
                    match.delete();
                }
                return true;
            }
            Common record = _dataSourceCtx.getBuffer();
            if (found)
            {
                mapDataSourceToMatchingRecord(_dataSourceCtx, match);
                record = match;
            }
            if (!record.validateWrite())
            {
                return false;
            }
            if (found) record.update();
            else record.insert();
            _dataSourceCtx.SetBuffer(record);
            return true;
        }

        protected bool preSaveDataSource(DataEntityRuntimeContext _entityCtx, string _dataSourceName) => true;
        protected void postSaveDataSource() { }

        /// <summary>Copies a field that the source sets onto the target.</summary>
        protected void mapEntityFieldToDataSourceField(DataEntityDatabaseOperation _operation, Common _from, int _fromFieldId, Common _to, int _toFieldId, DataEntityMappingScenario _scenario)
        {
            if (_from.isFieldSet(_fromFieldId))
            {
                _to.SetRaw(IdRegistry.Name(_toFieldId), _from.GetRaw(IdRegistry.Name(_fromFieldId)));
            }
        }

        protected void mapEntityFieldToDataSourceField(DataEntityDatabaseOperation _operation, Common _from, int _fromFieldId, Common _to, int _toFieldId, int _scenario) =>
            mapEntityFieldToDataSourceField(_operation, _from, _fromFieldId, _to, _toFieldId, (DataEntityMappingScenario)_scenario);

        protected void mapDataSourceFieldToEntityField(Common _dataSource, int _dataSourceFieldId, Common _entity, int _entityFieldId, bool _option)
        {
            _entity.SetRaw(IdRegistry.Name(_entityFieldId), _dataSource.GetRaw(IdRegistry.Name(_dataSourceFieldId)));
        }

        /// <summary>
        /// A field that the entity sets must hold a value of the data source field's type (an enum
        /// one of its values); it is stored as that type. Otherwise the field fails with a warning.
        /// </summary>
        protected bool validateMappedDataSourceField(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx,
            string _company, string _countryRegionCodes, object[] _configurationKeys, Common _entity, int _entityFieldId, string _entityFieldName,
            Common _dataSource, int _dataSourceFieldId, bool _option1, bool _option2, bool _option3, DataEntityMappingScenario _scenario)
        {
            string name = IdRegistry.Name(_dataSourceFieldId);
            Type type = Common.FieldProperty(_dataSource.GetType(), name)?.PropertyType;
            if (!_entity.isFieldSet(_entityFieldId) || type == null)
            {
                return true;
            }
            object raw = _dataSource.GetRaw(name);
            if (!TryConvert(raw, type, out object value))
            {
                return Global.checkFailed("The value '" + PredefinedFunctions.ValueToString(raw) + "' is not valid for " + _entityFieldName + ".");
            }
            _dataSource.SetRaw(name, value);
            return true;
        }

        protected bool validateMappedDataSourceField(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx,
            string _company, string _countryRegionCodes, object[] _configurationKeys, Common _entity, int _entityFieldId, string _entityFieldName,
            Common _dataSource, int _dataSourceFieldId, bool _option1, bool _option2, bool _option3, int _scenario) =>
            validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _company, _countryRegionCodes, _configurationKeys, _entity, _entityFieldId,
                _entityFieldName, _dataSource, _dataSourceFieldId, _option1, _option2, _option3, (DataEntityMappingScenario)_scenario);

        /// <summary>A value as the field's type; text (from a file) is read as enum names or numbers, dates, numbers, containers.</summary>
        private static bool TryConvert(object raw, Type type, out object value)
        {
            value = null;
            try
            {
                if (raw is string text && type != typeof(string))
                {
                    if (text.Length == 0) raw = null;
                    else if (type == typeof(object[])) raw = Containers.FromJson(text);
                    else if (type.IsEnum) raw = Start.Parse(text, type);
                }
                value = ValueConverter.To(raw, type);
                return !type.IsEnum || Enum.IsDefined(type, value);
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException || e is OverflowException || e is InvalidCastException || e is JsonException)
            {
                return false;
            }
        }

        // Extension points of the entities' persisters: this model adds no extension data sources.
        protected void mapEntityToDataSourcesExtensions(DataEntityRuntimeContext _entityCtx) { }
        protected void initializeDataSourcesExtensions(DataEntityRuntimeContext _entityCtx) { }
        protected void foreignKeyPropagationExtensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) { }
        protected void doMapEntityToDataSourceExtensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) { }
        protected void doMapDataSourceToEntityExtensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) { }
        protected void mapToDataSourceExtensions(DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _dataSource, Common _entity) { }
        protected void mapFromDataSourceExtensions(DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _dataSource, Common _entity) { }
        protected void mapToMatchingRecordExtensions(DataEntityDataSourceRuntimeContext _dataSourceCtx, string _entityName, Common _dataSource, Common _matchingRecord) { }
        protected void mapDataSourceToMatchingRecordExtensions(DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _matchingRecord) { }
        protected Common doFindDataSourceExtensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) => new Common();
        protected bool isAnyMappedDataSourceExtensionFieldSet(Common _entity, string _dataSourceName, string _disabledConfigKey) => false;
        protected bool isAnyMappedDataSourceFieldSet_DSExtensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) => false;
        protected bool validateDataSourceExtensions(DataEntityRuntimeContext _entityCtx, Common _entity, DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _dataSource) => true;
        protected bool validateDataSourceExtensions_DSExtensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) => true;
    }

    public static partial class Global
    {
        public static int configurationKeyName2Id(string name) => IdRegistry.Id("configurationKey", name);

        /// <summary>Every configuration key is enabled.</summary>
        public static bool isConfigurationkeyEnabled(int configurationKeyId) => true;
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>The entity side of a record: persistEntity and the entity row's RecId.</summary>
    public partial class Common
    {
        /// <summary>An entity row takes the RecId of its root data source.</summary>
        public void fromViewDataSource(int dataSourceId, Common dataSource)
        {
            if (dataSourceId == 1) SetRaw("RecId", dataSource.RecId);
        }

        protected virtual string getDataEntityWritableDataSourceIds() => "";

        public void persistEntity(global::Dynamics.AX.Application.DataEntityRuntimeContext entityCtx) => entityCtx.Persister.Persist(entityCtx);
    }
}
