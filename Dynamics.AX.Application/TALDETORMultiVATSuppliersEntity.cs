/*
 * Exposes a data entity record with four string fields (DataArea, RegistrationNumber, SupplierId
 * and ConnectionId) and writes it through to a single backing table, TALDETORMultiVATSuppliers,
 * which the persister handles as data source id 1. Field values live in the base record and are
 * read and written by integer field IDs that the static constructor resolves once from runtime
 * metadata. Insert, update and delete each build a runtime context that names the operation and
 * holds a new nested persister, then pass it to persistEntity. The persister overrides supply the
 * individual steps: registering the data source, checking the configuration key, mapping fields in
 * both directions, validating, finding an existing row and saving. Most overrides switch on the
 * data source id, handle id 1 themselves and pass any other id to an extension hook. An existing
 * row is found first by SupplierId and then by DataArea together with RegistrationNumber.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    
    
    [Serializable]
    [System.Diagnostics.DebuggerTypeProxy(typeof(TALDETORMultiVATSuppliersEntity.TALDETORMultiVATSuppliersEntityDebuggerProxy))]
    public partial class TALDETORMultiVATSuppliersEntity : Microsoft.Dynamics.Ax.Xpp.Common
    {
        /// <summary>
        /// Company field of the entity. The getter casts whatever the base record holds under the
        /// resolved field ID to string, so a non-string value would raise InvalidCastException.
        /// DataArea is also one half of the second lookup key in LookForUniqueKeyMatch_DS1.
        /// </summary>
        public string DataArea
        {
            get
            {
                return ((string)(base.Field(__k_DataArea_ID)));
            }

            // Writes through FieldSet under the same ID the getter reads, so the value is held
            // only in the base record and this property keeps no copy of its own.
            set
            {
                base.FieldSet(value, __k_DataArea_ID);
            }
        }

        /// <summary>
        /// Paired with DataArea, this forms the fallback key that LookForUniqueKeyMatch_DS1 uses
        /// when no row matches on SupplierId.
        /// </summary>
        public string RegistrationNumber
        {
            get
            {
                return ((string)(base.Field(__k_RegistrationNumber_ID)));
            }

            set
            {
                base.FieldSet(value, __k_RegistrationNumber_ID);
            }
        }

        /// <summary>
        /// The first and preferred lookup key: a table row whose SupplierId equals the buffer's
        /// value is taken as the existing row before the DataArea and RegistrationNumber pair is
        /// tried.
        /// </summary>
        public string SupplierId
        {
            get
            {
                return ((string)(base.Field(__k_SupplierId_ID)));
            }

            set
            {
                base.FieldSet(value, __k_SupplierId_ID);
            }
        }

        /// <summary>
        /// Mapped and validated like the other three fields, but its validation call passes one
        /// flag that differs from theirs (see validateDataSource_DS1).
        /// </summary>
        public string ConnectionId
        {
            get
            {
                return ((string)(base.Field(__k_ConnectionId_ID)));
            }

            set
            {
                base.FieldSet(value, __k_ConnectionId_ID);
            }
        }

        /// <summary>
        /// Table ID of the entity, set in the static constructor. The no-argument constructor and
        /// __tablehandle use it, and the static constructor passes it to every field and index
        /// lookup.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORMultiVATSuppliersEntityId;

        /// <summary>
        /// Field IDs are static readonly, so only the static constructor can assign them. The
        /// properties, the debugger-free mapping calls and the validation calls all address fields
        /// through these IDs rather than by name.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DataArea_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_RegistrationNumber_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SupplierId_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ConnectionId_ID;

        /// <summary>
        /// ID of the index named EntityKey on the entity, resolved together with the field IDs.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_EntityKey_Idx_ID;

        /// <summary>
        /// Resolves the table ID first, because each Fieldname2id and Indexname2id call takes it as
        /// its first argument. Any exception during resolution is wrapped in an
        /// ApplicationException that keeps the original as its inner exception. Because it escapes
        /// a static constructor, .NET reports it as a TypeInitializationException, and the type
        /// stays unusable for the rest of the application domain.
        /// </summary>
        static TALDETORMultiVATSuppliersEntity()
        {
            try
            {
                __k_TALDETORMultiVATSuppliersEntityId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("TALDETORMultiVATSuppliersEntity");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETORMultiVATSuppliersEntity");
                __k_DataArea_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORMultiVATSuppliersEntityId, "DataArea");
                __k_RegistrationNumber_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORMultiVATSuppliersEntityId, "RegistrationNumber");
                __k_SupplierId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORMultiVATSuppliersEntityId, "SupplierId");
                __k_ConnectionId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORMultiVATSuppliersEntityId, "ConnectionId");
                __k_EntityKey_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_TALDETORMultiVATSuppliersEntityId, "EntityKey");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public class TALDETORMultiVATSuppliersEntityCoCHelper
        {
        }

        /// <summary>
        /// Debugger view that shows fields by name instead of by ID. Getters read through
        /// GetDebuggerDisplay, and setters write through SetNullableFieldValue into the wrapped
        /// record, so an edit made in a watch window changes the live record.
        /// </summary>
        public class TALDETORMultiVATSuppliersEntityDebuggerProxy
        {
            TALDETORMultiVATSuppliersEntity debuggedObject;

            public TALDETORMultiVATSuppliersEntityDebuggerProxy(TALDETORMultiVATSuppliersEntity debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string DataArea
            {
                get
                {
                    return ((string)(debuggedObject.GetDebuggerDisplay("DataArea")));
                }
                
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DataArea", value);
                }
            }

            public string RegistrationNumber
            {
                get
                {
                    return ((string)(debuggedObject.GetDebuggerDisplay("RegistrationNumber")));
                }
                
                set
                {
                    this.debuggedObject.SetNullableFieldValue("RegistrationNumber", value);
                }
            }

            public string SupplierId
            {
                get
                {
                    return ((string)(debuggedObject.GetDebuggerDisplay("SupplierId")));
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("SupplierId", value);
                }
            }

            public string ConnectionId
            {
                get
                {
                    return ((string)(debuggedObject.GetDebuggerDisplay("ConnectionId")));
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("ConnectionId", value);
                }
            }

            /// <summary>
            /// Builds a new TableSystemFields wrapper on every read, so the debugger lists the
            /// record's system fields as a separate node that reflects their current values.
            /// </summary>
            public object Base_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields tableSystemFields = new TableSystemFields(debuggedObject);
                    return tableSystemFields;
                }
            }

            /// <summary>
            /// Same pattern as Base_Fields, with a TableExtensionFields wrapper that groups the
            /// fields added by extensions under their own node.
            /// </summary>
            public object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields tableExtensionFields = new TableExtensionFields(debuggedObject);
                    return tableExtensionFields;
                }
            }
        }

        /// <summary>
        /// Creates an empty record bound to this entity's table ID. makeRecord, orig, data and the
        /// persister's toRecord use this form when they need a fresh instance.
        /// </summary>
        public TALDETORMultiVATSuppliersEntity()
            : 
                base(__k_TALDETORMultiVATSuppliersEntityId)
        {
        }

        /// <summary>
        /// Wraps an existing record by handle. __tablehandle still reports the static table ID
        /// whichever constructor built the instance.
        /// </summary>
        public TALDETORMultiVATSuppliersEntity(int _handle)
                    : 
              base(_handle)
        {
        }
        
        /// <summary>
        /// Builds the record over a kernel cursor that the caller already holds.
        /// </summary>
        public TALDETORMultiVATSuppliersEntity(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor)
            : 
                base(_cursor)
        {
        }

        /// <summary>
        /// Lets base code that works only with Common produce a new, empty instance of this
        /// concrete entity type.
        /// </summary>
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new TALDETORMultiVATSuppliersEntity();
        }
        
        /// <summary>
        /// Returns the static table ID rather than asking the base, so every instance reports the
        /// same table.
        /// </summary>
        public override int __tablehandle()
        {
            return __k_TALDETORMultiVATSuppliersEntityId;
        }
        
        /// <summary>
        /// Gets the record's original values from the base and narrows the result to this type. If
        /// the base returns a plain Common with no mapped table behind it, a new entity with a null
        /// cursor is returned instead of attempting the cast, so callers receive an empty record
        /// rather than an exception.
        /// </summary>
        public TALDETORMultiVATSuppliersEntity orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common record = base.orig();
            if ((record.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                TALDETORMultiVATSuppliersEntity newRecord = new TALDETORMultiVATSuppliersEntity();
                newRecord.SetNullCursor();
                return newRecord;
            }
            
            return ((TALDETORMultiVATSuppliersEntity)(record.GetMapTable()));
        }
        
        /// <summary>
        /// Same narrowing as orig, applied to the buffer's current data. A plain Common result
        /// becomes an empty entity with a null cursor.
        /// </summary>
        public TALDETORMultiVATSuppliersEntity data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common record = base.data();
            if ((record.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                TALDETORMultiVATSuppliersEntity newRecord = new TALDETORMultiVATSuppliersEntity();
                newRecord.SetNullCursor();
                return newRecord;
            }
            
            return ((TALDETORMultiVATSuppliersEntity)(record.GetMapTable()));
        }
        
        /// <summary>
        /// Copies from _common through the base, then narrows the result exactly as the
        /// parameterless overload does.
        /// </summary>
        public TALDETORMultiVATSuppliersEntity data(Microsoft.Dynamics.Ax.Xpp.Common _common)
        {
            Microsoft.Dynamics.Ax.Xpp.Common record = base.data(_common);
            if ((record.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                TALDETORMultiVATSuppliersEntity newRecord = new TALDETORMultiVATSuppliersEntity();
                newRecord.SetNullCursor();
                return newRecord;
            }
            
            return ((TALDETORMultiVATSuppliersEntity)(record.GetMapTable()));
        }
        
        /// <summary>
        /// Insert entry point. The work is wrapped in tracing and a publisher scope. A context
        /// tagged with the Insert operation is built around this record and a fresh persister, two
        /// flags are set on it, and the context is handed to persistEntity.
        /// </summary>
        public override void __doInsert()
        {
            bool publisherScopeEntered = false;
            try
            {
// Enter and exit trace events come in pairs. The exit event is written in the finally block, so it
// is logged even when persisting throws.
Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxDataEntityView_TALDETORMultiVATSuppliersEntity.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity::__doInsert", 13);

// The flag records whether the scope was actually entered. The finally block leaves the scope only
// when the flag is true, so an exception raised before or while entering cannot cause an unmatched
// leave.
publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"table:TALDETORMultiVATSuppliersEntity.__doInsert", 1, @"ixsalio"); 

                // Insert and update call trackFieldExternallySet(false) on the entity before the
                // context is built. Delete does not make this call.
                trackFieldExternallySet(false);
                // A new __Persister__ is created on every call, so its m_TALDETORMultiVATSuppliers
                // buffer is never shared between two write operations.
                DataEntityRuntimeContext entityRuntimeCtx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Insert, this, (TALDETORMultiVATSuppliersEntity.__Persister__)new TALDETORMultiVATSuppliersEntity.__Persister__().VerifyKernelClass()).VerifyKernelClass();
                // These two custom properties are set on the context for the persister to read:
                // the entity has no dimension data sources, and it does need a country/region
                // code. Update and delete set the same two values.
                entityRuntimeCtx.setCustomProperty("__HasDimensionDataSources__", false);
                entityRuntimeCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
                this.persistEntity(entityRuntimeCtx);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxDataEntityView_TALDETORMultiVATSuppliersEntity.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity::__doInsert", 13);

                if (publisherScopeEntered) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"table:TALDETORMultiVATSuppliersEntity.__doInsert", 1, @"ixsalio"); 

            }
        }
        
        /// <summary>
        /// Follows the same sequence as __doInsert and differs only in passing
        /// DataEntityDatabaseOperation.Update to the context.
        /// </summary>
        public override void __doUpdate()
        {
            bool publisherScopeEntered = false;
            try
            {
Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxDataEntityView_TALDETORMultiVATSuppliersEntity.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity::__doUpdate", 26);

publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"table:TALDETORMultiVATSuppliersEntity.__doUpdate", 1, @"ixsalio"); 

                trackFieldExternallySet(false);
                DataEntityRuntimeContext entityRuntimeCtx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Update, this, (TALDETORMultiVATSuppliersEntity.__Persister__)new TALDETORMultiVATSuppliersEntity.__Persister__().VerifyKernelClass()).VerifyKernelClass();
                entityRuntimeCtx.setCustomProperty("__HasDimensionDataSources__", false);
                entityRuntimeCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
                this.persistEntity(entityRuntimeCtx);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxDataEntityView_TALDETORMultiVATSuppliersEntity.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity::__doUpdate", 26);

                if (publisherScopeEntered) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"table:TALDETORMultiVATSuppliersEntity.__doUpdate", 1, @"ixsalio"); 

            }
        }
        
        /// <summary>
        /// Tagged with the Delete operation, and unlike insert and update it leaves out the
        /// trackFieldExternallySet call. The two custom properties and the persistEntity call are
        /// the same as in the other operations.
        /// </summary>
        public override void __doDelete()
        {
            bool publisherScopeEntered = false;
            try
            {
Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxDataEntityView_TALDETORMultiVATSuppliersEntity.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity::__doDelete", 36);

publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"table:TALDETORMultiVATSuppliersEntity.__doDelete", 1, @"ixsalio"); 

                DataEntityRuntimeContext entityRuntimeCtx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Delete, this, (TALDETORMultiVATSuppliersEntity.__Persister__)new TALDETORMultiVATSuppliersEntity.__Persister__().VerifyKernelClass()).VerifyKernelClass();
                entityRuntimeCtx.setCustomProperty("__HasDimensionDataSources__", false);
                entityRuntimeCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
                this.persistEntity(entityRuntimeCtx);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxDataEntityView_TALDETORMultiVATSuppliersEntity.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity::__doDelete", 36);

                if (publisherScopeEntered) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"table:TALDETORMultiVATSuppliersEntity.__doDelete", 1, @"ixsalio"); 

            }
        }
        
        /// <summary>
        /// Returns the id of the writable data source as a string. "1" is the same id that the
        /// persister's dispatch methods compare against, so the two have to agree for writes to
        /// reach the backing table.
        /// </summary>
        protected override string getDataEntityWritableDataSourceIds()
        {
            bool publisherScopeEntered = false;
            try
            {
Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxDataEntityView_TALDETORMultiVATSuppliersEntity.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity::getDataEntityWritableDataSourceIds", 41);

publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"table:TALDETORMultiVATSuppliersEntity.getDataEntityWritableDataSourceIds", 1, @"ixsalio"); 

                return ("1");
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxDataEntityView_TALDETORMultiVATSuppliersEntity.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity::getDataEntityWritableDataSourceIds", 41);

                if (publisherScopeEntered) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"table:TALDETORMultiVATSuppliersEntity.getDataEntityWritableDataSourceIds", 1, @"ixsalio"); 

            }
        }
        
        /// <summary>
        /// Debugger-only view of the extension class instances attached to this record. RootHidden
        /// shows their members directly under the record rather than under a node named
        /// __Extensions.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORMultiVATSuppliersEntity), this);
            }
        }

        private partial class __Persister__ : SysDataEntityPersister
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static readonly int __k___Persister__Id;

            /// <summary>
            /// Buffer for the backing table. It is created once per persister and registered as the
            /// data source in initializeDataSources. Because each write operation creates its own
            /// persister, each operation also gets its own buffer.
            /// </summary>
            public TALDETORMultiVATSuppliers m_TALDETORMultiVATSuppliers;

            /// <summary>
            /// Creates the buffer at construction time, so the field is already set when
            /// initializeDataSources passes it to initializeDataSource.
            /// </summary>
            public __Persister__()
            {
                this.__InitFields();
            }

            private void __InitFields()
            {
                this.m_TALDETORMultiVATSuppliers = new TALDETORMultiVATSuppliers();
            }

            /// <summary>
            /// Narrows a Common to the concrete table type T. A null reference, or a plain Common
            /// with no mapped table, yields a new T with a null cursor, so the DS1 methods receive
            /// an empty buffer rather than null. Otherwise the result of GetMapTable is cast to T,
            /// and that cast throws InvalidCastException if the mapped table is of another type.
            /// </summary>
            private static T toRecord<T>(Microsoft.Dynamics.Ax.Xpp.Common _record) where T : Microsoft.Dynamics.Ax.Xpp.Common, new()
            {
                if (_record == null || _record.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    T newRecord = new T();
                    newRecord.SetNullCursor();
                    return newRecord;
                }

                return ((T)(_record.GetMapTable()));
            }

            /// <summary>
            /// Clears validateFieldFailed before mapping, so a failure left over from an earlier
            /// call does not carry into this one. It then maps into the TALDETORMultiVATSuppliers
            /// context, lets extensions map, and throws only after both steps have run. Extension
            /// mapping therefore still runs after a core field has set the flag.
            /// </summary>
            protected override void mapEntityToDataSources(DataEntityRuntimeContext _entityCtx)
            {
                bool publisherScopeEntered = false;
                try
                {
Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::mapEntityToDataSources", 19);

publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:__Persister__.mapEntityToDataSources", 1, @"ixsalio"); 

                    this.validateFieldFailed = false;
                    this.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName("TALDETORMultiVATSuppliers"));
                    this.mapEntityToDataSourcesExtensions(_entityCtx);
                    if (this.validateFieldFailed)
                    {
                        // Throws through XppExceptions with a fixed code. The finally block below
                        // still writes the trace exit and leaves the publisher scope.
                        throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(18);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::mapEntityToDataSources", 19);

                    if (publisherScopeEntered) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:__Persister__.mapEntityToDataSources", 1, @"ixsalio"); 

                }
            }

            /// <summary>
            /// Saves the one data source in a fixed order: preSaveDataSource for
            /// TALDETORMultiVATSuppliers, extension foreign-key propagation into its context,
            /// saveDataSource, postSaveDataSource, and finally preSaveDataSource with an empty
            /// name. If either checked step returns false, the method returns false at once and
            /// skips every later step.
            /// </summary>
            protected override bool saveDataSources(DataEntityRuntimeContext _entityCtx)
            {
                bool publisherScopeEntered = false;
                try
                {
Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::saveDataSources", 45);

publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:__Persister__.saveDataSources", 1, @"ixsalio"); 

                    bool success = true;
                    DataEntityDataSourceRuntimeContext dataSourceCtx;
                    if (!this.preSaveDataSource(_entityCtx, @"TALDETORMultiVATSuppliers"))
                    {
                        return (false);
                    }
                    dataSourceCtx = _entityCtx.getRuntimeContextByName("TALDETORMultiVATSuppliers");
                    // Extensions receive the data source context before saveDataSource runs, so
                    // any values they propagate into it are in place when the buffer is saved.
                    this.foreignKeyPropagationExtensions(_entityCtx, dataSourceCtx);
                    if (!this.saveDataSource(_entityCtx, dataSourceCtx))
                    {
                        return (false);
                    }
                    this.postSaveDataSource();
                    // The call with an empty name is made only on the success path, after
                    // postSaveDataSource. The early returns above skip it.
                    this.preSaveDataSource(_entityCtx, @"");
                    // success is never changed after it is initialized, so reaching this line
                    // returns true.
                    return (success);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::saveDataSources", 45);

                    if (publisherScopeEntered) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:__Persister__.saveDataSources", 1, @"ixsalio"); 

                }
            }

            /// <summary>
            /// Mirrors saveDataSources step for step, except that it does not call
            /// foreignKeyPropagationExtensions. The removal still goes through saveDataSource; the
            /// operation comes from the context, which __doDelete built with
            /// DataEntityDatabaseOperation.Delete.
            /// </summary>
            protected override bool deleteDataSources(DataEntityRuntimeContext _entityCtx)
            {
                bool publisherScopeEntered = false;
                try
                {
Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::deleteDataSources", 69);

publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:__Persister__.deleteDataSources", 1, @"ixsalio"); 

                    bool success = true;
                    DataEntityDataSourceRuntimeContext dataSourceCtx;
                    if (!this.preSaveDataSource(_entityCtx, @"TALDETORMultiVATSuppliers"))
                    {
                        return (false);
                    }
                    dataSourceCtx = _entityCtx.getRuntimeContextByName("TALDETORMultiVATSuppliers");
                    if (!this.saveDataSource(_entityCtx, dataSourceCtx))
                    {
                        return (false);
                    }
                    this.postSaveDataSource();
                    this.preSaveDataSource(_entityCtx, @"");
                    return (success);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::deleteDataSources", 69);

                    if (publisherScopeEntered) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:__Persister__.deleteDataSources", 1, @"ixsalio"); 

                }
            }

            /// <summary>
            /// Copies each entity field into the matching table field. Every call passes the data
            /// source's current database operation and the Persisting scenario. Extensions then map
            /// their own fields, and field tracking on the table buffer is switched off only after
            /// all mapping has finished.
            /// </summary>
            void mapToDataSource_DS1(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx, TALDETORMultiVATSuppliers _TALDETORMultiVATSuppliers, TALDETORMultiVATSuppliersEntity _TALDETORMultiVATSuppliersEntity)
            {
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::mapToDataSource_DS1", 79);
                    // A new entity field needs a line here and matching lines in
                    // mapFromDataSource_DS1, mapToMatchingRecord_DS1, validateDataSource_DS1 and
                    // isAnyMappedDataSourceFieldSet_DS1. It also needs a property and a resolved
                    // ID on both record types.
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _TALDETORMultiVATSuppliersEntity, TALDETORMultiVATSuppliersEntity.__k_DataArea_ID, _TALDETORMultiVATSuppliers, TALDETORMultiVATSuppliers.__k_DataArea_ID, DataEntityMappingScenario.Persisting);
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _TALDETORMultiVATSuppliersEntity, TALDETORMultiVATSuppliersEntity.__k_RegistrationNumber_ID, _TALDETORMultiVATSuppliers, TALDETORMultiVATSuppliers.__k_RegistrationNumber_ID, DataEntityMappingScenario.Persisting);
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _TALDETORMultiVATSuppliersEntity, TALDETORMultiVATSuppliersEntity.__k_SupplierId_ID, _TALDETORMultiVATSuppliers, TALDETORMultiVATSuppliers.__k_SupplierId_ID, DataEntityMappingScenario.Persisting);
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _TALDETORMultiVATSuppliersEntity, TALDETORMultiVATSuppliersEntity.__k_ConnectionId_ID, _TALDETORMultiVATSuppliers, TALDETORMultiVATSuppliers.__k_ConnectionId_ID, DataEntityMappingScenario.Persisting);
                    mapToDataSourceExtensions(_dataSourceCtx, _TALDETORMultiVATSuppliers, _TALDETORMultiVATSuppliersEntity);
                    // Called last, so the fields set by the mapping calls above and by the
                    // extension hook are all in place before tracking on the table buffer is
                    // switched off.
                    _TALDETORMultiVATSuppliers.trackFieldExternallySet(false);
                }
                finally
                {
Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::mapToDataSource_DS1", 79);
}
            }

            /// <summary>
            /// Routes entity-to-table mapping by data source id. Both records are narrowed through
            /// toRecord first, so a missing buffer reaches mapToDataSource_DS1 as an empty record
            /// rather than null.
            /// </summary>
            protected override void doMapEntityToDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool publisherScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::doMapEntityToDataSource", 91);

publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:__Persister__.doMapEntityToDataSource", 1, @"ixsalio"); 
// The for(;;) loop runs exactly once and works as a switch: id 1 maps through mapToDataSource_DS1
// and breaks out, and any other id, such as one that an extension registered, falls through to the
// extension hook and then breaks.
for (; ; )
                    {
                        int num = _dataSourceCtx.id();
                        if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(num, 1))
                        {
                            this.mapToDataSource_DS1(_entityCtx, _dataSourceCtx, toRecord<TALDETORMultiVATSuppliers>(_dataSourceCtx.getBuffer()), toRecord<TALDETORMultiVATSuppliersEntity>(_entityCtx.getEntityRecord()));
                            break;
                        }
                        this.doMapEntityToDataSourceExtensions(_entityCtx, _dataSourceCtx);
                        break;
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::doMapEntityToDataSource", 91);

                    if (publisherScopeEntered) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:__Persister__.doMapEntityToDataSource", 1, @"ixsalio"); 

                }
            }

            /// <summary>
            /// Copies the four table fields back onto the entity, each with false as the final
            /// argument. Extensions run next, and fromViewDataSource is called last with the data
            /// source id, so it sees the entity with every mapped field already filled.
            /// </summary>
            void mapFromDataSource_DS1(DataEntityDataSourceRuntimeContext _dataSourceCtx, TALDETORMultiVATSuppliers _TALDETORMultiVATSuppliers, TALDETORMultiVATSuppliersEntity _TALDETORMultiVATSuppliersEntity)
            {
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::mapFromDataSource_DS1", 101);
                    mapDataSourceFieldToEntityField(_TALDETORMultiVATSuppliers, TALDETORMultiVATSuppliers.__k_DataArea_ID, _TALDETORMultiVATSuppliersEntity, TALDETORMultiVATSuppliersEntity.__k_DataArea_ID, false);
                    mapDataSourceFieldToEntityField(_TALDETORMultiVATSuppliers, TALDETORMultiVATSuppliers.__k_RegistrationNumber_ID, _TALDETORMultiVATSuppliersEntity, TALDETORMultiVATSuppliersEntity.__k_RegistrationNumber_ID, false);
                    mapDataSourceFieldToEntityField(_TALDETORMultiVATSuppliers, TALDETORMultiVATSuppliers.__k_SupplierId_ID, _TALDETORMultiVATSuppliersEntity, TALDETORMultiVATSuppliersEntity.__k_SupplierId_ID, false);
                    mapDataSourceFieldToEntityField(_TALDETORMultiVATSuppliers, TALDETORMultiVATSuppliers.__k_ConnectionId_ID, _TALDETORMultiVATSuppliersEntity, TALDETORMultiVATSuppliersEntity.__k_ConnectionId_ID, false);
                    mapFromDataSourceExtensions(_dataSourceCtx, _TALDETORMultiVATSuppliers, _TALDETORMultiVATSuppliersEntity);
                    _TALDETORMultiVATSuppliersEntity.fromViewDataSource(_dataSourceCtx.id(), _TALDETORMultiVATSuppliers);
                }
                finally
                {
Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::mapFromDataSource_DS1", 101);
}
            }

            /// <summary>
            /// Uses the same run-once dispatch as doMapEntityToDataSource, in the opposite
            /// direction: id 1 fills the entity from the table buffer, and any other id goes to the
            /// extension hook.
            /// </summary>
            protected override void doMapDataSourceToEntity(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool publisherScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::doMapDataSourceToEntity", 113);

publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:__Persister__.doMapDataSourceToEntity", 1, @"ixsalio"); 
for (; ; )
                    {
                        int num = _dataSourceCtx.id();
                        if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(num, 1))
                        {
                            this.mapFromDataSource_DS1(_dataSourceCtx, toRecord<TALDETORMultiVATSuppliers>(_dataSourceCtx.getBuffer()), toRecord<TALDETORMultiVATSuppliersEntity>(_entityCtx.getEntityRecord()));
                            break;
                        }
                        this.doMapDataSourceToEntityExtensions(_entityCtx, _dataSourceCtx);
                        break;
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::doMapDataSourceToEntity", 113);

                    if (publisherScopeEntered) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:__Persister__.doMapDataSourceToEntity", 1, @"ixsalio"); 

                }
            }

            /// <summary>
            /// Returns the existing table row that corresponds to the current buffer for id 1, or
            /// the result of the extension hook for any other id. record starts as null, but both
            /// branches assign it before the loop ends.
            /// </summary>
            protected override Microsoft.Dynamics.Ax.Xpp.Common doFindDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool publisherScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::doFindDataSource", 127);

publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:__Persister__.doFindDataSource", 1, @"ixsalio"); 
Microsoft.Dynamics.Ax.Xpp.Common record = null;
                    for (; ; )
                    {
                        int num = _dataSourceCtx.id();
                        if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(num, 1))
                        {
                            // The lookup reads its key values from the data source buffer, not
                            // from the entity. The buffer therefore has to hold the mapped entity
                            // values by the time this runs, or the search uses stale keys.
                            record = this.LookForUniqueKeyMatch_DS1(toRecord<TALDETORMultiVATSuppliersEntity>(_entityCtx.getEntityRecord()), toRecord<TALDETORMultiVATSuppliers>(_dataSourceCtx.getBuffer()));
                            break;
                        }
                        record = this.doFindDataSourceExtensions(_entityCtx, _dataSourceCtx);
                        break;
                    }
                    return (record);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::doFindDataSource", 127);

                    if (publisherScopeEntered) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:__Persister__.doFindDataSource", 1, @"ixsalio"); 

                }
            }

            /// <summary>
            /// Checks the four mapped fields in order and returns true at the first one reported as
            /// set, so the extension check runs only when none of them is. With the default
            /// useDefault = true, disabledConfigKey is overwritten with null before use, so a key
            /// supplied by a caller takes effect only when useDefault is passed as false. Example:
            /// if only ConnectionId is set, three checks fail, the fourth returns true, and the
            /// extension check is never reached.
            /// </summary>
            [OptionalParameterGeneratedMethodAttribute()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected virtual bool isAnyMappedDataSourceFieldSet_DS1(TALDETORMultiVATSuppliersEntity _TALDETORMultiVATSuppliersEntity, [System.Runtime.InteropServices.Optional] string disabledConfigKey, bool useDefault = true)
            {
                bool publisherScopeEntered = false;
                try
                {
Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 149);

publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 1, @"ixsalio"); 

                    if (useDefault)
                    {
                        disabledConfigKey = null;
                    }
                    if (_TALDETORMultiVATSuppliersEntity.isFieldSet(TALDETORMultiVATSuppliersEntity.__k_DataArea_ID))
                    {
                        return (true);
                    }
                    if (_TALDETORMultiVATSuppliersEntity.isFieldSet(TALDETORMultiVATSuppliersEntity.__k_RegistrationNumber_ID))
                    {
                        return (true);
                    }
                    if (_TALDETORMultiVATSuppliersEntity.isFieldSet(TALDETORMultiVATSuppliersEntity.__k_SupplierId_ID))
                    {
                        return (true);
                    }
                    if (_TALDETORMultiVATSuppliersEntity.isFieldSet(TALDETORMultiVATSuppliersEntity.__k_ConnectionId_ID))
                    {
                        return (true);
                    }
                    bool found = false;
                    found = isAnyMappedDataSourceExtensionFieldSet(_TALDETORMultiVATSuppliersEntity, @"TALDETORMultiVATSuppliers", disabledConfigKey);
                    return (found);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 149);

                    if (publisherScopeEntered) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 1, @"ixsalio"); 

                }
            }

            /// <summary>
            /// Dispatches on the data source id without the run-once loop: id 1 tests the entity's
            /// own fields, and any other id asks the extensions.
            /// </summary>
            protected override bool isAnyMappedDataSourceFieldSet(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool publisherScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::isAnyMappedDataSourceFieldSet", 163);

publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:__Persister__.isAnyMappedDataSourceFieldSet", 1, @"ixsalio"); 

                    bool found = false;
                    int num = _dataSourceCtx.id();
                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(num, 1))
                    {
                        // Only the entity is passed, so useDefault takes its default of true and
                        // any extension check runs with a null configuration key.
                        found = this.isAnyMappedDataSourceFieldSet_DS1(toRecord<TALDETORMultiVATSuppliersEntity>(_entityCtx.getEntityRecord()));
                    }
                    else found = isAnyMappedDataSourceFieldSet_DSExtensions(_entityCtx, _dataSourceCtx);
                    return (found);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::isAnyMappedDataSourceFieldSet", 163);

                    if (publisherScopeEntered) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:__Persister__.isAnyMappedDataSourceFieldSet", 1, @"ixsalio"); 

                }
            }

            /// <summary>
            /// Validates each mapped field against the table buffer in the data source's company.
            /// Writing validate(...) &amp;&amp; success puts the call on the left, so every field
            /// is still validated, and every failure reported, after an earlier one fails. success
            /// stays true only if all five checks pass. Example: if RegistrationNumber fails,
            /// success turns false at the second call and stays false, yet SupplierId, ConnectionId
            /// and the extension check still run.
            /// </summary>
            bool validateDataSource_DS1(DataEntityRuntimeContext _entityCtx, TALDETORMultiVATSuppliersEntity _TALDETORMultiVATSuppliersEntity, DataEntityDataSourceRuntimeContext _dataSourceCtx, TALDETORMultiVATSuppliers _TALDETORMultiVATSuppliers)
            {
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::validateDataSource_DS1", 173);
                    bool success = true;
                    success = validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), @"", ContainerHelper.connull, _TALDETORMultiVATSuppliersEntity, TALDETORMultiVATSuppliersEntity.__k_DataArea_ID, @"TALDETORMultiVATSuppliersEntity.DataArea", _TALDETORMultiVATSuppliers, TALDETORMultiVATSuppliers.__k_DataArea_ID, false, true, true, DataEntityMappingScenario.Persisting) && success;
                    success = validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), @"", ContainerHelper.connull, _TALDETORMultiVATSuppliersEntity, TALDETORMultiVATSuppliersEntity.__k_RegistrationNumber_ID, @"TALDETORMultiVATSuppliersEntity.RegistrationNumber", _TALDETORMultiVATSuppliers, TALDETORMultiVATSuppliers.__k_RegistrationNumber_ID, false, true, true, DataEntityMappingScenario.Persisting) && success;
                    success = validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), @"", ContainerHelper.connull, _TALDETORMultiVATSuppliersEntity, TALDETORMultiVATSuppliersEntity.__k_SupplierId_ID, @"TALDETORMultiVATSuppliersEntity.SupplierId", _TALDETORMultiVATSuppliers, TALDETORMultiVATSuppliers.__k_SupplierId_ID, false, true, true, DataEntityMappingScenario.Persisting) && success;
                    // ConnectionId passes false as the second of the three booleans, where the
                    // other three fields pass true. That is the only flag that differs between the
                    // four calls.
                    success = validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), @"", ContainerHelper.connull, _TALDETORMultiVATSuppliersEntity, TALDETORMultiVATSuppliersEntity.__k_ConnectionId_ID, @"TALDETORMultiVATSuppliersEntity.ConnectionId", _TALDETORMultiVATSuppliers, TALDETORMultiVATSuppliers.__k_ConnectionId_ID, false, false, true, DataEntityMappingScenario.Persisting) && success;
                    success = validateDataSourceExtensions(_entityCtx, _TALDETORMultiVATSuppliersEntity, _dataSourceCtx, _TALDETORMultiVATSuppliers) && success;
                    return (success);
                }
                finally
                {
Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::validateDataSource_DS1", 173);
}
            }

            /// <summary>
            /// Routes validation by data source id: id 1 validates the table buffer through
            /// validateDataSource_DS1, and any other id uses the extension validator. The result is
            /// returned unchanged.
            /// </summary>
            protected override bool validateDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool publisherScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::validateDataSource", 187);

publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:__Persister__.validateDataSource", 1, @"ixsalio"); 

                    bool success = true;
                    int num = _dataSourceCtx.id();
                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(num, 1))
                    {
                        success = this.validateDataSource_DS1(_entityCtx, toRecord<TALDETORMultiVATSuppliersEntity>(_entityCtx.getEntityRecord()), _dataSourceCtx, toRecord<TALDETORMultiVATSuppliers>(_dataSourceCtx.getBuffer()));
                    }
                    else success = validateDataSourceExtensions_DSExtensions(_entityCtx, _dataSourceCtx);
                    return (success);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::validateDataSource", 187);

                    if (publisherScopeEntered) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:__Persister__.validateDataSource", 1, @"ixsalio"); 

                }
            }

            /// <summary>
            /// Copies the four fields from the current table buffer onto the matching record. Both
            /// are TALDETORMultiVATSuppliers, so each call maps table field to table field with the
            /// same ID on both sides. Extensions then get the pair along with the entity name.
            /// </summary>
            void mapToMatchingRecord_DS1(DataEntityDataSourceRuntimeContext _dataSourceCtx, TALDETORMultiVATSuppliers _TALDETORMultiVATSuppliers, TALDETORMultiVATSuppliers _matchingRecord)
            {
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::mapToMatchingRecord_DS1", 196);
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _TALDETORMultiVATSuppliers, TALDETORMultiVATSuppliers.__k_DataArea_ID, _matchingRecord, TALDETORMultiVATSuppliers.__k_DataArea_ID, DataEntityMappingScenario.Persisting);
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _TALDETORMultiVATSuppliers, TALDETORMultiVATSuppliers.__k_RegistrationNumber_ID, _matchingRecord, TALDETORMultiVATSuppliers.__k_RegistrationNumber_ID, DataEntityMappingScenario.Persisting);
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _TALDETORMultiVATSuppliers, TALDETORMultiVATSuppliers.__k_SupplierId_ID, _matchingRecord, TALDETORMultiVATSuppliers.__k_SupplierId_ID, DataEntityMappingScenario.Persisting);
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _TALDETORMultiVATSuppliers, TALDETORMultiVATSuppliers.__k_ConnectionId_ID, _matchingRecord, TALDETORMultiVATSuppliers.__k_ConnectionId_ID, DataEntityMappingScenario.Persisting);
                    mapToMatchingRecordExtensions(_dataSourceCtx, @"TALDETORMultiVATSuppliersEntity", _TALDETORMultiVATSuppliers, _matchingRecord);
                }
                finally
                {
Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::mapToMatchingRecord_DS1", 196);
}
            }

            /// <summary>
            /// Narrows both the current buffer and the matching record to the table type through
            /// toRecord, so a plain Common matching record arrives as an empty buffer. Any id other
            /// than 1 goes to the extension hook.
            /// </summary>
            protected override void mapDataSourceToMatchingRecord(DataEntityDataSourceRuntimeContext _dataSourceCtx, Microsoft.Dynamics.Ax.Xpp.Common _matchingRecord)
            {
                bool publisherScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::mapDataSourceToMatchingRecord", 208);

publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:__Persister__.mapDataSourceToMatchingRecord", 1, @"ixsalio"); 
for (; ; )
                    {
                        int num = _dataSourceCtx.id();
                        if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(num, 1))
                        {
                            this.mapToMatchingRecord_DS1(_dataSourceCtx, toRecord<TALDETORMultiVATSuppliers>(_dataSourceCtx.getBuffer()), toRecord<TALDETORMultiVATSuppliers>(_matchingRecord));
                            break;
                        }
                        this.mapDataSourceToMatchingRecordExtensions(_dataSourceCtx, _matchingRecord);
                        break;
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::mapDataSourceToMatchingRecord", 208);

                    if (publisherScopeEntered) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:__Persister__.mapDataSourceToMatchingRecord", 1, @"ixsalio"); 

                }
            }

            /// <summary>
            /// Throws rather than returning a result, so a disabled key stops the write inside this
            /// call. The finally block still writes the trace exit and leaves the publisher scope.
            /// </summary>
            protected override void validateConfigurationKeys(DataEntityRuntimeContext _entityCtx)
            {
                bool publisherScopeEntered = false;
                try
                {
Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::validateConfigurationKeys", 217);

publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:__Persister__.validateConfigurationKeys", 1, @"ixsalio"); 

                    // Every write is refused with a labelled error unless the TALDETOR configuration
                    // key is enabled.
                    if (!Global.isConfigurationkeyEnabled(Global.configurationKeyName2Id( @"TALDETOR")))
                    {
                        // The message comes from the ApplicationPlatform label
                        // DataEntityConfigKeyDisabled, formatted with the key name. It is recorded
                        // through Global.error, and that call's result is cast to int and thrown
                        // through XppExceptions.
                        throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ApplicationPlatform", "DataEntityConfigKeyDisabled"), new object[] { "TALDETOR" })));
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::validateConfigurationKeys", 217);

                    if (publisherScopeEntered) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:__Persister__.validateConfigurationKeys", 1, @"ixsalio"); 

                }
            }

            /// <summary>
            /// Registers the buffer that the constructor created, looking up its data source id and
            /// runtime id by the same name, and then lets extensions register their own data
            /// sources.
            /// </summary>
            protected override void initializeDataSources(DataEntityRuntimeContext _entityCtx)
            {
                bool publisherScopeEntered = false;
                try
                {
Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::initializeDataSources", 222);

publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:__Persister__.initializeDataSources", 1, @"ixsalio"); 

                    // The single backing table is registered under the name
                    // TALDETORMultiVATSuppliers. The name must match the strings used in the save,
                    // delete and mapping methods.
                    this.initializeDataSource(_entityCtx, @"TALDETORMultiVATSuppliers", this.m_TALDETORMultiVATSuppliers, this.getDataSourceId(@"TALDETORMultiVATSuppliers"), this.getDataSourceRuntimeId(@"TALDETORMultiVATSuppliers"), false, false, false, false, false);
                    this.initializeDataSourcesExtensions(_entityCtx);
                }
                finally
                {
Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::initializeDataSources", 222);

                    if (publisherScopeEntered) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:__Persister__.initializeDataSources", 1, @"ixsalio"); 

                }
            }

            /// <summary>
            /// Searches for an existing row in two steps, each a firstonly select with forUpdate on
            /// the same buffer. A row matching SupplierId alone is returned at once. Otherwise a
            /// second select matches DataArea and RegistrationNumber together. foundRecord is
            /// returned in either case, holding the match or empty when neither key finds a row.
            /// Example: if SupplierId S2 matches nothing but DataArea and RegistrationNumber match
            /// row R, R is returned, selected for update.
            /// </summary>
            TALDETORMultiVATSuppliers LookForUniqueKeyMatch_DS1(TALDETORMultiVATSuppliersEntity _TALDETORMultiVATSuppliersEntity, TALDETORMultiVATSuppliers _TALDETORMultiVATSuppliers)
            {
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::LookForUniqueKeyMatch_DS1", 254);
                    // Starts from an empty buffer with a null cursor. Find, ForUpdate, FirstOnly,
                    // Where and EndFind together build and run one select statement.
                    TALDETORMultiVATSuppliers foundRecord = new TALDETORMultiVATSuppliers();
                    foundRecord.SetNullCursor();
                    foundRecord.Find(foundRecord.__tablehandle());
                    foundRecord.ForUpdate();
                    foundRecord.FirstOnly();
                    // The compared value is read from the data source buffer's SupplierId, and the
                    // result lands in foundRecord.
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(foundRecord, TALDETORMultiVATSuppliers.__k_SupplierId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_TALDETORMultiVATSuppliers.SupplierId), XppOperator.EqualOperator), foundRecord);
                    foundRecord.EndFind();

                    // Testing a record buffer as a boolean is true when the select returned a row
                    // and false when the buffer is empty.
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(foundRecord))
                    {
                        return (foundRecord);
                    }
                    // The second select reuses the same buffer, which is empty after the failed
                    // first search, and again takes at most one row for update.
                    foundRecord.Find(foundRecord.__tablehandle());
                    foundRecord.ForUpdate();
                    foundRecord.FirstOnly();
                    // _expression_1 holds the DataArea equality. The Where below joins it with the
                    // RegistrationNumber equality through AndOperator, so both must match.
                    Microsoft.Dynamics.Ax.Xpp.binNode _expression_1 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(foundRecord, TALDETORMultiVATSuppliers.__k_DataArea_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_TALDETORMultiVATSuppliers.DataArea), XppOperator.EqualOperator);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(_expression_1, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(foundRecord, TALDETORMultiVATSuppliers.__k_RegistrationNumber_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_TALDETORMultiVATSuppliers.RegistrationNumber), XppOperator.EqualOperator), XppOperator.AndOperator), foundRecord);
                    foundRecord.EndFind();

                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(foundRecord))
                    {
                        return (foundRecord);
                    }
                    return (foundRecord);
                }
                finally
                {
Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORMultiVATSuppliersEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliersEntity+__Persister__::LookForUniqueKeyMatch_DS1", 254);
}
            }

            /// <summary>
            /// Debugger-only view of the extension class instances attached to the persister, shown
            /// at the root of the persister node in the same way as the entity's __Extensions
            /// property.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
            internal object __Extensions
            {
                get
                {
                    return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORMultiVATSuppliersEntity.__Persister__), this);
                }
            }
        }
    }
}
