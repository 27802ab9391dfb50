namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    [XppCompilerAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(TALDETORDocumentStatusHistoryEntity.TALDETORDocumentStatusHistoryEntityDebuggerProxy))]
    public class TALDETORDocumentStatusHistoryEntity : Common
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public static readonly int __k_TALDETORDocumentStatusHistoryEntityId;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public static readonly int __k_DocumentID_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public static readonly int __k_DocumentStatusCode_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public static readonly int __k_StatusDateTime_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public static readonly int __k_DocumentRefRecId_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public static readonly int __k_DocumentRefTableId_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public static readonly int __k_DocumentTransmissionID_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public static readonly int __k_ErrorMessage_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public static readonly int __k_EntityKey_Idx_ID;
        
        public TALDETORDocumentStatusHistoryEntity() : 
                base(TALDETORDocumentStatusHistoryEntity.__k_TALDETORDocumentStatusHistoryEntityId)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETORDocumentStatusHistoryEntity()
        {
            try
            {
                TALDETORDocumentStatusHistoryEntity.__k_TALDETORDocumentStatusHistoryEntityId = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("TALDETORDocumentStatusHistoryEntity");
                global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETORDocumentStatusHistoryEntity");
                TALDETORDocumentStatusHistoryEntity.__k_DocumentID_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORDocumentStatusHistoryEntity.__k_TALDETORDocumentStatusHistoryEntityId, "DocumentID");
                TALDETORDocumentStatusHistoryEntity.__k_DocumentStatusCode_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORDocumentStatusHistoryEntity.__k_TALDETORDocumentStatusHistoryEntityId, "DocumentStatusCode");
                TALDETORDocumentStatusHistoryEntity.__k_StatusDateTime_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORDocumentStatusHistoryEntity.__k_TALDETORDocumentStatusHistoryEntityId, "StatusDateTime");
                TALDETORDocumentStatusHistoryEntity.__k_DocumentRefRecId_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORDocumentStatusHistoryEntity.__k_TALDETORDocumentStatusHistoryEntityId, "DocumentRefRecId");
                TALDETORDocumentStatusHistoryEntity.__k_DocumentRefTableId_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORDocumentStatusHistoryEntity.__k_TALDETORDocumentStatusHistoryEntityId, "DocumentRefTableId");
                TALDETORDocumentStatusHistoryEntity.__k_DocumentTransmissionID_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORDocumentStatusHistoryEntity.__k_TALDETORDocumentStatusHistoryEntityId, "DocumentTransmissionID");
                TALDETORDocumentStatusHistoryEntity.__k_ErrorMessage_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TALDETORDocumentStatusHistoryEntity.__k_TALDETORDocumentStatusHistoryEntityId, "ErrorMessage");
                TALDETORDocumentStatusHistoryEntity.__k_EntityKey_Idx_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(TALDETORDocumentStatusHistoryEntity.__k_TALDETORDocumentStatusHistoryEntityId, "EntityKey");
            }
            catch (System.Exception   ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public TALDETORDocumentStatusHistoryEntity(int _cachedId) : 
                base(_cachedId)
        {
        }

        public TALDETORDocumentStatusHistoryEntity(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : 
                base(_cursor)
        {
        }

        public class TALDETORDocumentStatusHistoryEntityCoCHelper
        {
            static TALDETORDocumentStatusHistoryEntityCoCHelper()
            {
            }
        }
        
        public override Common makeRecord()
        {
            return new TALDETORDocumentStatusHistoryEntity();
        }
        
        public string DocumentID
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (string)this.Field(TALDETORDocumentStatusHistoryEntity.__k_DocumentID_ID);
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORDocumentStatusHistoryEntity.__k_DocumentID_ID);
            }
        }
        
        public string DocumentStatusCode
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (string)this.Field(TALDETORDocumentStatusHistoryEntity.__k_DocumentStatusCode_ID);
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORDocumentStatusHistoryEntity.__k_DocumentStatusCode_ID);
            }
        }
        
        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime StatusDateTime
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime)this.Field(TALDETORDocumentStatusHistoryEntity.__k_StatusDateTime_ID);
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORDocumentStatusHistoryEntity.__k_StatusDateTime_ID);
            }
        }
        
        public long DocumentRefRecId
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (long)this.Field(TALDETORDocumentStatusHistoryEntity.__k_DocumentRefRecId_ID);
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORDocumentStatusHistoryEntity.__k_DocumentRefRecId_ID);
            }
        }
        
        public int DocumentRefTableId
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (int)this.Field(TALDETORDocumentStatusHistoryEntity.__k_DocumentRefTableId_ID);
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORDocumentStatusHistoryEntity.__k_DocumentRefTableId_ID);
            }
        }
        
        public string DocumentTransmissionID
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (string)this.Field(TALDETORDocumentStatusHistoryEntity.__k_DocumentTransmissionID_ID);
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORDocumentStatusHistoryEntity.__k_DocumentTransmissionID_ID);
            }
        }
        
        public string ErrorMessage
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            get
            {
                return (string)this.Field(TALDETORDocumentStatusHistoryEntity.__k_ErrorMessage_ID);
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            set
            {
                this.FieldSet(value, TALDETORDocumentStatusHistoryEntity.__k_ErrorMessage_ID);
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override int __tablehandle()
        {
            return TALDETORDocumentStatusHistoryEntity.__k_TALDETORDocumentStatusHistoryEntityId;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public TALDETORDocumentStatusHistoryEntity orig()
        {
            Common _m = base.orig();
            TALDETORDocumentStatusHistoryEntity _ret;
            if (_m.GetType() != typeof(Common))
            {
                _ret = (TALDETORDocumentStatusHistoryEntity)_m.GetMapTable();
            }
            else
            {
                _ret = new TALDETORDocumentStatusHistoryEntity();
                _ret.SetNullCursor();
            }
            return _ret;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public TALDETORDocumentStatusHistoryEntity data()
        {
            Common _m = base.data();
            TALDETORDocumentStatusHistoryEntity _ret;
            if (_m.GetType() != typeof(Common))
            {
                _ret = (TALDETORDocumentStatusHistoryEntity)_m.GetMapTable();
            }
            else
            {
                _ret = new TALDETORDocumentStatusHistoryEntity();
                _ret.SetNullCursor();
            }
            return _ret;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public TALDETORDocumentStatusHistoryEntity data(Common _c)
        {
            Common _m = base.data(_c);
            TALDETORDocumentStatusHistoryEntity _ret;
            if (_m.GetType() != typeof(Common))
            {
                _ret = (TALDETORDocumentStatusHistoryEntity)_m.GetMapTable();
            }
            else
            {
                _ret = new TALDETORDocumentStatusHistoryEntity();
                _ret.SetNullCursor();
            }
            return _ret;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __doInsert()
        {
            bool mpTraceEnterInserted = false;
            try
            {
                #region Custom Code 
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxDataEntityView_TALDETORDocumentStatusHistoryEntity.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity::__doInsert", 13u);
                mpTraceEnterInserted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORDocumentStatusHistoryEntity.__doInsert", 1, "ixsalio");
                #endregion
                this.trackFieldExternallySet(false);
                DataEntityRuntimeContext ctx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Insert, this, (DataEntityPersister)new TALDETORDocumentStatusHistoryEntity.__Persister__().VerifyKernelClass()).VerifyKernelClass();
                ctx.setCustomProperty(@"__HasDimensionDataSources__", false);
                ctx.setCustomProperty(@"__NeedsCountryRegionCode__", true);
                this.persistEntity(ctx);
            }
            finally
            {
                #region Custom Code 
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxDataEntityView_TALDETORDocumentStatusHistoryEntity.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity::__doInsert", 13u);
                if (mpTraceEnterInserted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORDocumentStatusHistoryEntity.__doInsert", 1, "ixsalio");
                }
                #endregion
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __doUpdate()
        {
            bool mpTraceEnterInserted = false;
            try
            {
                #region Custom Code 
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxDataEntityView_TALDETORDocumentStatusHistoryEntity.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity::__doUpdate", 26u);
                mpTraceEnterInserted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORDocumentStatusHistoryEntity.__doUpdate", 1, "ixsalio");
                #endregion
                this.trackFieldExternallySet(false);
                DataEntityRuntimeContext ctx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Update, this, (DataEntityPersister)new TALDETORDocumentStatusHistoryEntity.__Persister__().VerifyKernelClass()).VerifyKernelClass();
                ctx.setCustomProperty(@"__HasDimensionDataSources__", false);
                ctx.setCustomProperty(@"__NeedsCountryRegionCode__", true);
                this.persistEntity(ctx);
            }
            finally
            {
                #region Custom Code 
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxDataEntityView_TALDETORDocumentStatusHistoryEntity.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity::__doUpdate", 26u);
                if (mpTraceEnterInserted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORDocumentStatusHistoryEntity.__doUpdate", 1, "ixsalio");
                }
                #endregion
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __doDelete()
        {
            bool mpTraceEnterInserted = false;
            try
            {
                #region Custom Code 
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxDataEntityView_TALDETORDocumentStatusHistoryEntity.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity::__doDelete", 36u);
                mpTraceEnterInserted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORDocumentStatusHistoryEntity.__doDelete", 1, "ixsalio");
                #endregion
                DataEntityRuntimeContext ctx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Delete, this, (DataEntityPersister)new TALDETORDocumentStatusHistoryEntity.__Persister__().VerifyKernelClass()).VerifyKernelClass();
                ctx.setCustomProperty(@"__HasDimensionDataSources__", false);
                ctx.setCustomProperty(@"__NeedsCountryRegionCode__", true);
                this.persistEntity(ctx);
            }
            finally
            {
                #region Custom Code 
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxDataEntityView_TALDETORDocumentStatusHistoryEntity.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity::__doDelete", 36u);
                if (mpTraceEnterInserted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORDocumentStatusHistoryEntity.__doDelete", 1, "ixsalio");
                }
                #endregion
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        protected override string getDataEntityWritableDataSourceIds()
        {
            bool mpTraceEnterInserted = false;
            try
            {
                #region Custom Code 
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxDataEntityView_TALDETORDocumentStatusHistoryEntity.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity::getDataEntityWritableDataSourceIds", 41u);
                mpTraceEnterInserted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORDocumentStatusHistoryEntity.getDataEntityWritableDataSourceIds", 1, "ixsalio");
                #endregion
                {
                    #region Codegen Insert
                    return @"1";
                    #endregion

                }
            }
            finally
            {
                #region Custom Code 
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxDataEntityView_TALDETORDocumentStatusHistoryEntity.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity::getDataEntityWritableDataSourceIds", 41u);
                if (mpTraceEnterInserted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORDocumentStatusHistoryEntity.getDataEntityWritableDataSourceIds", 1, "ixsalio");
                }
                #endregion
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORDocumentStatusHistoryEntity), this);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public class TALDETORDocumentStatusHistoryEntityDebuggerProxy
        {
            private TALDETORDocumentStatusHistoryEntity debuggedObject;
            
            public TALDETORDocumentStatusHistoryEntityDebuggerProxy(TALDETORDocumentStatusHistoryEntity debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
            
            public string DocumentID
            {
                [System.Diagnostics.DebuggerStepThroughAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("DocumentID");
                }
                [System.Diagnostics.DebuggerStepThroughAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
                set
                {
                    debuggedObject.SetNullableFieldValue("DocumentID", value);
                }
            }
            
            public string DocumentStatusCode
            {
                [System.Diagnostics.DebuggerStepThroughAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("DocumentStatusCode");
                }
                [System.Diagnostics.DebuggerStepThroughAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
                set
                {
                    debuggedObject.SetNullableFieldValue("DocumentStatusCode", value);
                }
            }
            
            public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime? StatusDateTime
            {
                [System.Diagnostics.DebuggerStepThroughAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
                get
                {
                    return (Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime?)debuggedObject.GetDebuggerDisplay("StatusDateTime");
                }
                [System.Diagnostics.DebuggerStepThroughAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
                set
                {
                    debuggedObject.SetNullableFieldValue("StatusDateTime", value);
                }
            }
            
            public object DocumentRefRecId
            {
                [System.Diagnostics.DebuggerStepThroughAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
                get
                {
                    return debuggedObject.GetDebuggerDisplay("DocumentRefRecId");
                }
                [System.Diagnostics.DebuggerStepThroughAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
                set
                {
                    debuggedObject.SetInt64FieldValue("DocumentRefRecId", value);
                }
            }
            
            public int? DocumentRefTableId
            {
                [System.Diagnostics.DebuggerStepThroughAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
                get
                {
                    return (int?)debuggedObject.GetDebuggerDisplay("DocumentRefTableId");
                }
                [System.Diagnostics.DebuggerStepThroughAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
                set
                {
                    debuggedObject.SetNullableFieldValue("DocumentRefTableId", value);
                }
            }
            
            public string DocumentTransmissionID
            {
                [System.Diagnostics.DebuggerStepThroughAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("DocumentTransmissionID");
                }
                [System.Diagnostics.DebuggerStepThroughAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
                set
                {
                    debuggedObject.SetNullableFieldValue("DocumentTransmissionID", value);
                }
            }
            
            public string ErrorMessage
            {
                [System.Diagnostics.DebuggerStepThroughAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("ErrorMessage");
                }
                [System.Diagnostics.DebuggerStepThroughAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
                set
                {
                    debuggedObject.SetNullableFieldValue("ErrorMessage", value);
                }
            }
            
            public object Base_Fields
            {
                [System.Diagnostics.DebuggerStepThroughAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
                get
                {
                    TableSystemFields _baseFields = new TableSystemFields(debuggedObject);
                    return _baseFields;
                }
            }
            
            public object Extension_Fields
            {
                [System.Diagnostics.DebuggerStepThroughAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
                get
                {
                    TableExtensionFields _extensionFields = new TableExtensionFields(debuggedObject);
                    return _extensionFields;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        private class __Persister__ : SysDataEntityPersister
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            public static readonly int __k___Persister__Id;
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            public TALDETORDocumentStatusHistory m_TALDETORDocumentStatusHistory;
            
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            public __Persister__() : 
                    base()
            {
                this.__InitFields();
            }
            
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            private void __InitFields()
            {
                m_TALDETORDocumentStatusHistory = new TALDETORDocumentStatusHistory();
            }
            
            private static TALDETORDocumentStatusHistory toDocumentStatusHistory(Common _buffer)
            {
                Common buffer = _buffer;
                if (buffer == null)
                {
                    buffer = new Common();
                    buffer.SetNullCursor();
                }
                TALDETORDocumentStatusHistory ret;
                if (buffer.GetType() != typeof(Common))
                {
                    ret = (TALDETORDocumentStatusHistory)buffer.GetMapTable();
                }
                else
                {
                    ret = new TALDETORDocumentStatusHistory();
                    ret.SetNullCursor();
                }
                return ret;
            }
            
            private static TALDETORDocumentStatusHistoryEntity toDocumentStatusHistoryEntity(Common _record)
            {
                Common record = _record;
                if (record == null)
                {
                    record = new Common();
                    record.SetNullCursor();
                }
                TALDETORDocumentStatusHistoryEntity ret;
                if (record.GetType() != typeof(Common))
                {
                    ret = (TALDETORDocumentStatusHistoryEntity)record.GetMapTable();
                }
                else
                {
                    ret = new TALDETORDocumentStatusHistoryEntity();
                    ret.SetNullCursor();
                }
                return ret;
            }
            
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            protected override void mapEntityToDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool mpTraceEnterInserted = false;
                try
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::mapEntityToDataSources", 19u);
                    mpTraceEnterInserted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.mapEntityToDataSources", 1, "ixsalio");
                    #endregion
                    {
                        #region Codegen Insert
                        validateFieldFailed = false;
                        base.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName(@"TALDETORDocumentStatusHistory"));
                        mapEntityToDataSourcesExtensions(_entityCtx);
                        if (validateFieldFailed)
                        {
                            throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(18);
                        }
                        #endregion

                    }
                }
                finally
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::mapEntityToDataSources", 19u);
                    if (mpTraceEnterInserted)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.mapEntityToDataSources", 1, "ixsalio");
                    }
                    #endregion
                }
            }
            
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            protected override bool saveDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool mpTraceEnterInserted = false;
                try
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::saveDataSources", 45u);
                    mpTraceEnterInserted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.saveDataSources", 1, "ixsalio");
                    #endregion
                    {
                        #region Codegen Insert
                        bool _ret = true;
                        DataEntityDataSourceRuntimeContext dataSourceCtx = default(DataEntityDataSourceRuntimeContext);
                        if (!this.preSaveDataSource(_entityCtx, @"TALDETORDocumentStatusHistory"))
                        {
                            return false;
                        }
                        dataSourceCtx = _entityCtx.getRuntimeContextByName(@"TALDETORDocumentStatusHistory");
                        this.foreignKeyPropagationExtensions(_entityCtx, dataSourceCtx);
                        if (!base.saveDataSource(_entityCtx, dataSourceCtx))
                        {
                            return false;
                        }
                        this.postSaveDataSource();
                        this.preSaveDataSource(_entityCtx, @"");
                        return _ret;
                        #endregion

                    }
                }
                finally
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::saveDataSources", 45u);
                    if (mpTraceEnterInserted)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.saveDataSources", 1, "ixsalio");
                    }
                    #endregion
                }
            }
            
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            protected override bool deleteDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool mpTraceEnterInserted = false;
                try
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::deleteDataSources", 69u);
                    mpTraceEnterInserted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.deleteDataSources", 1, "ixsalio");
                    #endregion
                    {
                        #region Codegen Insert
                        bool _ret = true;
                        DataEntityDataSourceRuntimeContext dataSourceCtx = default(DataEntityDataSourceRuntimeContext);
                        if (!this.preSaveDataSource(_entityCtx, @"TALDETORDocumentStatusHistory"))
                        {
                            return false;
                        }
                        dataSourceCtx = _entityCtx.getRuntimeContextByName(@"TALDETORDocumentStatusHistory");
                        if (!base.saveDataSource(_entityCtx, dataSourceCtx))
                        {
                            return false;
                        }
                        this.postSaveDataSource();
                        this.preSaveDataSource(_entityCtx, @"");
                        return _ret;
                        #endregion

                    }
                }
                finally
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::deleteDataSources", 69u);
                    if (mpTraceEnterInserted)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.deleteDataSources", 1, "ixsalio");
                    }
                    #endregion
                }
            }
            
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            protected override void doMapEntityToDataSource([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool mpTraceEnterInserted = false;
                try
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::doMapEntityToDataSource", 94u);
                    mpTraceEnterInserted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapEntityToDataSource", 1, "ixsalio");
                    #endregion
                    {
                        #region Codegen Insert
                        int dataSourceTableId = _dataSourceCtx.id();
                        switch (dataSourceTableId)
                        {
                            case 1:
                            {
                                TALDETORDocumentStatusHistory db = toDocumentStatusHistory(_dataSourceCtx.getBuffer());
                                TALDETORDocumentStatusHistoryEntity entity = toDocumentStatusHistoryEntity(_entityCtx.getEntityRecord());
                                this.mapToDataSource_DS1(_entityCtx, _dataSourceCtx, db, entity);
                                break;
                            }
                            default:
                            {
                                this.doMapEntityToDataSourceExtensions(_entityCtx, _dataSourceCtx);
                                break;
                            }
                        }
                        #endregion

                    }
                }
                finally
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::doMapEntityToDataSource", 94u);
                    if (mpTraceEnterInserted)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapEntityToDataSource", 1, "ixsalio");
                    }
                    #endregion
                }
            }
            
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            private void mapToDataSource_DS1([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] TALDETORDocumentStatusHistory _taldeTorDocumentStatusHistory, [In] TALDETORDocumentStatusHistoryEntity _taldeTorDocumentStatusHistoryEntity)
            {
                try
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::mapToDataSource_DS1", 82u);
                    #endregion
                    {
                        #region Codegen Insert
                        this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_DocumentID_ID, _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentID_ID, (int)1);
                        this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_DocumentStatusCode_ID, _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentStatusCode_ID, (int)1);
                        this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_StatusDateTime_ID, _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_StatusDateTime_ID, (int)1);
                        this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_DocumentRefRecId_ID, _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentRefRecId_ID, (int)1);
                        this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_DocumentRefTableId_ID, _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentRefTableId_ID, (int)1);
                        this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_DocumentTransmissionID_ID, _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentTransmissionID_ID, (int)1);
                        this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_ErrorMessage_ID, _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_ErrorMessage_ID, (int)1);
                        this.mapToDataSourceExtensions(_dataSourceCtx, _taldeTorDocumentStatusHistory, _taldeTorDocumentStatusHistoryEntity);
                        _taldeTorDocumentStatusHistory.trackFieldExternallySet(false);
                        #endregion

                    }
                }
                finally
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::mapToDataSource_DS1", 82u);
                    #endregion
                }
            }
            
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            protected override void doMapDataSourceToEntity([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool mpTraceEnterInserted = false;
                try
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::doMapDataSourceToEntity", 119u);
                    mpTraceEnterInserted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapDataSourceToEntity", 1, "ixsalio");
                    #endregion
                    {
                        #region Codegen Insert
                        int dataSourceTableId = _dataSourceCtx.id();
                        switch (dataSourceTableId)
                        {
                            case 1:
                            {
                                TALDETORDocumentStatusHistory db = toDocumentStatusHistory(_dataSourceCtx.getBuffer());
                                TALDETORDocumentStatusHistoryEntity entity = toDocumentStatusHistoryEntity(_entityCtx.getEntityRecord());
                                this.mapFromDataSource_DS1(_dataSourceCtx, db, entity);
                                break;
                            }
                            default:
                            {
                                this.doMapDataSourceToEntityExtensions(_entityCtx, _dataSourceCtx);
                                break;
                            }
                        }
                        #endregion

                    }
                }
                finally
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::doMapDataSourceToEntity", 119u);
                    if (mpTraceEnterInserted)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapDataSourceToEntity", 1, "ixsalio");
                    }
                    #endregion
                }
            }
            
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            private void mapFromDataSource_DS1([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] TALDETORDocumentStatusHistory _taldeTorDocumentStatusHistory, [In] TALDETORDocumentStatusHistoryEntity _taldeTorDocumentStatusHistoryEntity)
            {
                try
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::mapFromDataSource_DS1", 107u);
                    #endregion
                    {
                        #region Codegen Insert
                        this.mapDataSourceFieldToEntityField(_taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentID_ID, _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_DocumentID_ID, (bool)false);
                        this.mapDataSourceFieldToEntityField(_taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentStatusCode_ID, _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_DocumentStatusCode_ID, (bool)false);
                        this.mapDataSourceFieldToEntityField(_taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_StatusDateTime_ID, _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_StatusDateTime_ID, (bool)false);
                        this.mapDataSourceFieldToEntityField(_taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentRefRecId_ID, _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_DocumentRefRecId_ID, (bool)false);
                        this.mapDataSourceFieldToEntityField(_taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentRefTableId_ID, _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_DocumentRefTableId_ID, (bool)false);
                        this.mapDataSourceFieldToEntityField(_taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentTransmissionID_ID, _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_DocumentTransmissionID_ID, (bool)false);
                        this.mapDataSourceFieldToEntityField(_taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_ErrorMessage_ID, _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_ErrorMessage_ID, (bool)false);
                        this.mapFromDataSourceExtensions(_dataSourceCtx, _taldeTorDocumentStatusHistory, _taldeTorDocumentStatusHistoryEntity);
                        _taldeTorDocumentStatusHistoryEntity.fromViewDataSource(_dataSourceCtx.id(), _taldeTorDocumentStatusHistory);
                        #endregion

                    }
                }
                finally
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::mapFromDataSource_DS1", 107u);
                    #endregion
                }
            }
            
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            protected override Common doFindDataSource([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool mpTraceEnterInserted = false;
                Common result;
                try
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::doFindDataSource", 133u);
                    mpTraceEnterInserted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.doFindDataSource", 1, "ixsalio");
                    #endregion
                    {
                        #region Codegen Insert
                        result = new Common();
                        result.SetNullCursor();
                        int dataSourceTableId = _dataSourceCtx.id();
                        switch (dataSourceTableId)
                        {
                            case 1:
                            {
                                TALDETORDocumentStatusHistoryEntity entity = toDocumentStatusHistoryEntity(_entityCtx.getEntityRecord());
                                TALDETORDocumentStatusHistory db = toDocumentStatusHistory(_dataSourceCtx.getBuffer());
                                result = this.LookForUniqueKeyMatch_DS1(entity, db);
                                break;
                            }
                            default:
                            {
                                result = this.doFindDataSourceExtensions(_entityCtx, _dataSourceCtx);
                                break;
                            }
                        }
                        #endregion

                    }
                }
                finally
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::doFindDataSource", 133u);
                    if (mpTraceEnterInserted)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.doFindDataSource", 1, "ixsalio");
                    }
                    #endregion
                }
                return result;
            }
            
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            [OptionalParameterGeneratedMethodAttribute()]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            protected virtual bool isAnyMappedDataSourceFieldSet_DS1([In] TALDETORDocumentStatusHistoryEntity _taldeTorDocumentStatusHistoryEntity, [In] string disabledConfigKey, [In] [DefaultParameterValueAttribute(true)] bool _applyDefaultValue)
            {
                bool mpTraceEnterInserted = false;
                try
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 167u);
                    mpTraceEnterInserted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 1, "ixsalio");
                    if (_applyDefaultValue)
                    {
                        disabledConfigKey = null;
                    }
                    #endregion
                    {
                        #region Codegen Insert
                        bool ret = false;
                        if (_taldeTorDocumentStatusHistoryEntity.isFieldSet(TALDETORDocumentStatusHistoryEntity.__k_DocumentID_ID))
                        {
                            return true;
                        }
                        if (_taldeTorDocumentStatusHistoryEntity.isFieldSet(TALDETORDocumentStatusHistoryEntity.__k_DocumentStatusCode_ID))
                        {
                            return true;
                        }
                        if (_taldeTorDocumentStatusHistoryEntity.isFieldSet(TALDETORDocumentStatusHistoryEntity.__k_StatusDateTime_ID))
                        {
                            return true;
                        }
                        if (_taldeTorDocumentStatusHistoryEntity.isFieldSet(TALDETORDocumentStatusHistoryEntity.__k_DocumentRefRecId_ID))
                        {
                            return true;
                        }
                        if (_taldeTorDocumentStatusHistoryEntity.isFieldSet(TALDETORDocumentStatusHistoryEntity.__k_DocumentRefTableId_ID))
                        {
                            return true;
                        }
                        if (_taldeTorDocumentStatusHistoryEntity.isFieldSet(TALDETORDocumentStatusHistoryEntity.__k_DocumentTransmissionID_ID))
                        {
                            return true;
                        }
                        if (_taldeTorDocumentStatusHistoryEntity.isFieldSet(TALDETORDocumentStatusHistoryEntity.__k_ErrorMessage_ID))
                        {
                            return true;
                        }
                        ret = isAnyMappedDataSourceExtensionFieldSet(_taldeTorDocumentStatusHistoryEntity, "TALDETORDocumentStatusHistory", disabledConfigKey);
                        return ret;
                        #endregion

                    }
                }
                finally
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 167u);
                    if (mpTraceEnterInserted)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 1, "ixsalio");
                    }
                    #endregion
                }
            }
            
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            protected override bool isAnyMappedDataSourceFieldSet([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool mpTraceEnterInserted = false;
                try
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::isAnyMappedDataSourceFieldSet", 181u);
                    mpTraceEnterInserted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 1, "ixsalio");
                    #endregion
                    {
                        #region Codegen Insert
                        bool ret = false;
                        int dataSourceTableId = _dataSourceCtx.id();
                        switch (dataSourceTableId)
                        {
                            case 1:
                            {
                                TALDETORDocumentStatusHistoryEntity entity = toDocumentStatusHistoryEntity(_entityCtx.getEntityRecord());
                                ret = this.isAnyMappedDataSourceFieldSet_DS1(entity, (string)null, (bool)true);
                                break;
                            }
                            default:
                            {
                                ret = this.isAnyMappedDataSourceFieldSet_DSExtensions(_entityCtx, _dataSourceCtx);
                                break;
                            }
                        }
                        return ret;
                        #endregion

                    }
                }
                finally
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::isAnyMappedDataSourceFieldSet", 181u);
                    if (mpTraceEnterInserted)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 1, "ixsalio");
                    }
                    #endregion
                }
            }
            
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            private bool validateDataSource_DS1([In] DataEntityRuntimeContext _entityCtx, [In] TALDETORDocumentStatusHistoryEntity _taldeTorDocumentStatusHistoryEntity, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] TALDETORDocumentStatusHistory _taldeTorDocumentStatusHistory)
            {
                bool result = false;
                try
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::validateDataSource_DS1", 194u);
                    #endregion
                    {
                        #region Codegen Insert
                        bool _ret = true;
                        _ret = !this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", (object[])Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull, _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_DocumentID_ID, @"TALDETORDocumentStatusHistoryEntity.DocumentID", _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentID_ID, true, true, true, (int)1) ? false : _ret;
                        _ret = !this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", (object[])Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull, _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_DocumentStatusCode_ID, @"TALDETORDocumentStatusHistoryEntity.DocumentStatusCode", _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentStatusCode_ID, true, true, true, (int)1) ? false : _ret;
                        _ret = !this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", (object[])Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull, _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_StatusDateTime_ID, @"TALDETORDocumentStatusHistoryEntity.StatusDateTime", _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_StatusDateTime_ID, true, true, true, (int)1) ? false : _ret;
                        _ret = !this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", (object[])Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull, _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_DocumentRefRecId_ID, @"TALDETORDocumentStatusHistoryEntity.DocumentRefRecId", _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentRefRecId_ID, false, false, true, (int)1) ? false : _ret;
                        _ret = !this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", (object[])Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull, _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_DocumentRefTableId_ID, @"TALDETORDocumentStatusHistoryEntity.DocumentRefTableId", _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentRefTableId_ID, true, true, true, (int)1) ? false : _ret;
                        _ret = !this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", (object[])Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull, _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_DocumentTransmissionID_ID, @"TALDETORDocumentStatusHistoryEntity.DocumentTransmissionID", _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentTransmissionID_ID, true, true, true, (int)1) ? false : _ret;
                        _ret = !this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", (object[])Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull, _taldeTorDocumentStatusHistoryEntity, TALDETORDocumentStatusHistoryEntity.__k_ErrorMessage_ID, @"TALDETORDocumentStatusHistoryEntity.ErrorMessage", _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_ErrorMessage_ID, true, true, true, (int)1) ? false : _ret;
                        _ret = !this.validateDataSourceExtensions(_entityCtx, _taldeTorDocumentStatusHistoryEntity, _dataSourceCtx, _taldeTorDocumentStatusHistory) ? false : _ret;
                        result = _ret;
                        #endregion

                    }
                }
                finally
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::validateDataSource_DS1", 194u);
                    #endregion
                }
                return result;
            }
            
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            protected override bool validateDataSource([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool mpTraceEnterInserted = false;
                try
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::validateDataSource", 208u);
                    mpTraceEnterInserted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.validateDataSource", 1, "ixsalio");
                    #endregion
                    {
                        #region Codegen Insert
                        bool ret = true;
                        int dataSourceTableId = _dataSourceCtx.id();
                        switch (dataSourceTableId)
                        {
                            case 1:
                            {
                                DataEntityRuntimeContext entCtx = _entityCtx;
                                TALDETORDocumentStatusHistoryEntity entity = toDocumentStatusHistoryEntity(_entityCtx.getEntityRecord());
                                DataEntityDataSourceRuntimeContext dsCtx = _dataSourceCtx;
                                TALDETORDocumentStatusHistory db = toDocumentStatusHistory(_dataSourceCtx.getBuffer());
                                ret = this.validateDataSource_DS1(entCtx, entity, dsCtx, db);
                                break;
                            }
                            default:
                            {
                                ret = this.validateDataSourceExtensions_DSExtensions(_entityCtx, _dataSourceCtx);
                                break;
                            }
                        }
                        return ret;
                        #endregion

                    }
                }
                finally
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::validateDataSource", 208u);
                    if (mpTraceEnterInserted)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.validateDataSource", 1, "ixsalio");
                    }
                    #endregion
                }
            }
            
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            private void mapToMatchingRecord_DS1([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] TALDETORDocumentStatusHistory _taldeTorDocumentStatusHistory, [In] TALDETORDocumentStatusHistory _matchingRecord)
            {
                try
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::mapToMatchingRecord_DS1", 220u);
                    #endregion
                    {
                        #region Codegen Insert
                        this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentID_ID, _matchingRecord, TALDETORDocumentStatusHistory.__k_DocumentID_ID, (int)1);
                        this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentStatusCode_ID, _matchingRecord, TALDETORDocumentStatusHistory.__k_DocumentStatusCode_ID, (int)1);
                        this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_StatusDateTime_ID, _matchingRecord, TALDETORDocumentStatusHistory.__k_StatusDateTime_ID, (int)1);
                        this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentRefRecId_ID, _matchingRecord, TALDETORDocumentStatusHistory.__k_DocumentRefRecId_ID, (int)1);
                        this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentRefTableId_ID, _matchingRecord, TALDETORDocumentStatusHistory.__k_DocumentRefTableId_ID, (int)1);
                        this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_DocumentTransmissionID_ID, _matchingRecord, TALDETORDocumentStatusHistory.__k_DocumentTransmissionID_ID, (int)1);
                        this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _taldeTorDocumentStatusHistory, TALDETORDocumentStatusHistory.__k_ErrorMessage_ID, _matchingRecord, TALDETORDocumentStatusHistory.__k_ErrorMessage_ID, (int)1);
                        this.mapToMatchingRecordExtensions(_dataSourceCtx, @"TALDETORDocumentStatusHistoryEntity", _taldeTorDocumentStatusHistory, _matchingRecord);
                        #endregion

                    }
                }
                finally
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::mapToMatchingRecord_DS1", 220u);
                    #endregion
                }
            }
            
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            protected override void mapDataSourceToMatchingRecord([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] Common _matchingRecord)
            {
                bool mpTraceEnterInserted = false;
                try
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::mapDataSourceToMatchingRecord", 232u);
                    mpTraceEnterInserted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 1, "ixsalio");
                    #endregion
                    {
                        #region Codegen Insert
                        int dataSourceTableId = _dataSourceCtx.id();
                        switch (dataSourceTableId)
                        {
                            case 1:
                            {
                                TALDETORDocumentStatusHistory db = toDocumentStatusHistory(_dataSourceCtx.getBuffer());
                                TALDETORDocumentStatusHistory matchingRecord;
                                if (_matchingRecord.GetType() != typeof(Common))
                                {
                                    matchingRecord = (TALDETORDocumentStatusHistory)_matchingRecord.GetMapTable();
                                }
                                else
                                {
                                    matchingRecord = new TALDETORDocumentStatusHistory();
                                    matchingRecord.SetNullCursor();
                                }
                                this.mapToMatchingRecord_DS1(_dataSourceCtx, db, matchingRecord);
                                break;
                            }
                            default:
                            {
                                this.mapDataSourceToMatchingRecordExtensions(_dataSourceCtx, _matchingRecord);
                                break;
                            }
                        }
                        #endregion

                    }
                }
                finally
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::mapDataSourceToMatchingRecord", 232u);
                    if (mpTraceEnterInserted)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 1, "ixsalio");
                    }
                    #endregion
                }
            }
            
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            protected override void validateConfigurationKeys([In] DataEntityRuntimeContext _entityCtx)
            {
                bool mpTraceEnterInserted = false;
                try
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::validateConfigurationKeys", 241u);
                    mpTraceEnterInserted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.validateConfigurationKeys", 1, "ixsalio");
                    #endregion
                    {
                        #region Codegen Insert
                        if (!Global.isConfigurationkeyEnabled(Global.configurationKeyName2Id(@"TALDETOR")))
                        {
                            throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ApplicationPlatform", "DataEntityConfigKeyDisabled"), new object[] { @"TALDETOR" })));
                        }
                        #endregion

                    }
                }
                finally
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::validateConfigurationKeys", 241u);
                    if (mpTraceEnterInserted)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.validateConfigurationKeys", 1, "ixsalio");
                    }
                    #endregion
                }
            }
            
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            protected override void initializeDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool mpTraceEnterInserted = false;
                try
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::initializeDataSources", 246u);
                    mpTraceEnterInserted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.initializeDataSources", 1, "ixsalio");
                    #endregion
                    {
                        #region Codegen Insert
                        base.initializeDataSource(_entityCtx, @"TALDETORDocumentStatusHistory", m_TALDETORDocumentStatusHistory, getDataSourceId(@"TALDETORDocumentStatusHistory"), getDataSourceRuntimeId(@"TALDETORDocumentStatusHistory"), false, false, false, false, (bool)false);
                        this.initializeDataSourcesExtensions(_entityCtx);
                        #endregion

                    }
                }
                finally
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::initializeDataSources", 246u);
                    if (mpTraceEnterInserted)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.initializeDataSources", 1, "ixsalio");
                    }
                    #endregion
                }
            }
            
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            private TALDETORDocumentStatusHistory LookForUniqueKeyMatch_DS1([In] TALDETORDocumentStatusHistoryEntity _taldeTorDocumentStatusHistoryEntity, [In] TALDETORDocumentStatusHistory _taldeTorDocumentStatusHistory)
            {
                TALDETORDocumentStatusHistory result;
                try
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::LookForUniqueKeyMatch_DS1", 265u);
                    #endregion
                    {
                        #region Codegen Insert
                        TALDETORDocumentStatusHistory statusHistory = new TALDETORDocumentStatusHistory();
                        statusHistory.SetNullCursor();
                        statusHistory.Find(statusHistory.__tablehandle());
                        statusHistory.ForUpdate();
                        statusHistory.FirstOnly();
                        binNode documentIdMatch = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(statusHistory, TALDETORDocumentStatusHistory.__k_DocumentID_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_taldeTorDocumentStatusHistory.DocumentID), XppOperator.EqualOperator);
                        binNode statusCodeMatch = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(documentIdMatch, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(statusHistory, TALDETORDocumentStatusHistory.__k_DocumentStatusCode_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_taldeTorDocumentStatusHistory.DocumentStatusCode), XppOperator.EqualOperator), XppOperator.AndOperator);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(statusCodeMatch, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(statusHistory, TALDETORDocumentStatusHistory.__k_StatusDateTime_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_taldeTorDocumentStatusHistory.StatusDateTime), XppOperator.EqualOperator), XppOperator.AndOperator), statusHistory);
                        statusHistory.EndFind();
                        result = statusHistory;
                        #endregion

                    }
                }
                finally
                {
                    #region Custom Code 
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusHistoryEntity+__Persister__.xpp", @"Dynamics.AX.Application.TALDETORDocumentStatusHistoryEntity+__Persister__::LookForUniqueKeyMatch_DS1", 265u);
                    #endregion
                }
                return result;
            }
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
            internal new object __Extensions
            {
                get
                {
                    return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof (TALDETORDocumentStatusHistoryEntity.__Persister__), this);
                }
            }
        }
    }
}
