using System;
using System.Diagnostics;

namespace Dynamics.AX.Application
{
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1700")]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscore")]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1717:OnlyFlagsEnumsShouldHavePluralNames")]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="byte")]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int")]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:AvoidUnusedParameters")]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Reliability", "CA2213:DisposableFieldsShouldBeDisposed")]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA1801:AvoidUnusedParameters", MessageId="_dataSourceCtx")]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId="Microsoft.Dynamics.Ax.Xpp.Classnum(System.String)")]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId="Microsoft.Dynamics.Ax.Xpp.Tableid(System.String)")]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Xpp.Compiler.Usage", "CA9017:ObjectImplementsIXppExtensionBaseClassMustHaveAttribute", MessageId="__Extensions")]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Xpp.Compiler.Usage", "CA9109:PotentialNameCollision", MessageId="InitializeXppType")]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Xpp.Compiler.Usage", "CA9101:OptionalParameterMustBeLastParameter", MessageId="isAnyMappedDataSourceFieldSet_DS1_Internal")]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Xpp.Compiler.Reliability", "CA9100:NullCheckMayBeRedundant")]
  [System.SerializableAttribute, System.Diagnostics.DebuggerTypeProxy(typeof(Dynamics.AX.Application.TALDETORDocumentStatusEntity.TALDETORDocumentStatusEntityDebuggerProxy)), Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
  public partial class TALDETORDocumentStatusEntity : Microsoft.Dynamics.Ax.Xpp.Common
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public static readonly int __k_TALDETORDocumentStatusEntityId;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public static readonly int __k_StatusCode_ID;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public static readonly int __k_StatusType_ID;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public static readonly int __k_EntityKey_Idx_ID;


    
      public TALDETORDocumentStatusEntity() : 
              base(TALDETORDocumentStatusEntity.__k_TALDETORDocumentStatusEntityId)
      {
      }



      [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
      static TALDETORDocumentStatusEntity()
      {
        try
        {
          __k_TALDETORDocumentStatusEntityId=global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("TALDETORDocumentStatusEntity");
          global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETORDocumentStatusEntity");
          __k_StatusCode_ID=global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.TALDETORDocumentStatusEntity.__k_TALDETORDocumentStatusEntityId, "StatusCode");
          __k_StatusType_ID=global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.TALDETORDocumentStatusEntity.__k_TALDETORDocumentStatusEntityId, "StatusType");
          __k_EntityKey_Idx_ID=global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(
                                   Dynamics.AX.Application.TALDETORDocumentStatusEntity.__k_TALDETORDocumentStatusEntityId, 
                                   "EntityKey");
        }
        catch (Exception ex)
        {
            throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
        }
      }
      

      
      public TALDETORDocumentStatusEntity(int _table) : 
              base(_table)
      {
      }

    
    
      public TALDETORDocumentStatusEntity(global::Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : 
          base(_cursor)
      {
      }

      public override global::Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
      {
        return new global::Dynamics.AX.Application.TALDETORDocumentStatusEntity();
      }








      public System.String StatusCode
      {
        get
        {
        return (System.String)Field(__k_StatusCode_ID);
        }
        set
        {
        FieldSet(value, __k_StatusCode_ID);
        }
      }
      
      
      
      
      
      public global::Dynamics.AX.Application.TALDETORInboundDocumentStatusTypes StatusType
      {
        get
        {
        return (global::Dynamics.AX.Application.TALDETORInboundDocumentStatusTypes)Field(__k_StatusType_ID);
        }
        set
        {
        FieldSet(value, __k_StatusType_ID);
        }
      }
      
      
      
      

		
      public override int __tablehandle()
      {
        return Dynamics.AX.Application.TALDETORDocumentStatusEntity.__k_TALDETORDocumentStatusEntityId;
      }

      public new global::Dynamics.AX.Application.TALDETORDocumentStatusEntity orig()
      {
        return(global::Dynamics.AX.Application.TALDETORDocumentStatusEntity)base.orig();
      }

      public new global::Dynamics.AX.Application.TALDETORDocumentStatusEntity data()
      {
        return(global::Dynamics.AX.Application.TALDETORDocumentStatusEntity)base.data();
      }

      public new global::Dynamics.AX.Application.TALDETORDocumentStatusEntity data(global::Microsoft.Dynamics.Ax.Xpp.Common _b)
      {
        return(global::Dynamics.AX.Application.TALDETORDocumentStatusEntity)base.data(_b);
      }

      public override void __doInsert()
      {
        bool returnValue = false;
        try
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxDataEntityView_TALDETORDocumentStatusEntity.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity::__doInsert", 13u);
          returnValue = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORDocumentStatusEntity.__doInsert", 1, "delaware");
          this.trackFieldExternallySet(false);
          global::Dynamics.AX.Application.DataEntityRuntimeContext entityCtx = new global::Dynamics.AX.Application.DataEntityRuntimeContext(
            global::Dynamics.AX.Application.DataEntityDatabaseOperation.Insert, 
            this, 
            new global::Dynamics.AX.Application.TALDETORDocumentStatusEntity.__Persister__());
          entityCtx.setCustomProperty("__HasDimensionDataSources__", false);
          entityCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
          this.persistEntity(entityCtx);
        }
        finally
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxDataEntityView_TALDETORDocumentStatusEntity.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity::__doInsert", 13u);
          if (returnValue)
          {
            Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORDocumentStatusEntity.__doInsert", 1, "delaware");
          }
        }
      }

      public override void __doUpdate()
      {
        bool returnValue = false;
        try
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxDataEntityView_TALDETORDocumentStatusEntity.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity::__doUpdate", 26u);
          returnValue = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORDocumentStatusEntity.__doUpdate", 1, "delaware");
          this.trackFieldExternallySet(false);
          global::Dynamics.AX.Application.DataEntityRuntimeContext entityCtx = new global::Dynamics.AX.Application.DataEntityRuntimeContext(
            global::Dynamics.AX.Application.DataEntityDatabaseOperation.Update, 
            this, 
            new global::Dynamics.AX.Application.TALDETORDocumentStatusEntity.__Persister__());
          entityCtx.setCustomProperty("__HasDimensionDataSources__", false);
          entityCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
          this.persistEntity(entityCtx);
        }
        finally
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxDataEntityView_TALDETORDocumentStatusEntity.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity::__doUpdate", 26u);
          if (returnValue)
          {
            Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORDocumentStatusEntity.__doUpdate", 1, "delaware");
          }
        }
      }

      public override void __doDelete()
      {
        bool returnValue = false;
        try
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxDataEntityView_TALDETORDocumentStatusEntity.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity::__doDelete", 36u);
          returnValue = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORDocumentStatusEntity.__doDelete", 1, "delaware");
          global::Dynamics.AX.Application.DataEntityRuntimeContext entityCtx = new global::Dynamics.AX.Application.DataEntityRuntimeContext(
            global::Dynamics.AX.Application.DataEntityDatabaseOperation.Delete, 
            this, 
            new global::Dynamics.AX.Application.TALDETORDocumentStatusEntity.__Persister__());
          entityCtx.setCustomProperty("__HasDimensionDataSources__", false);
          entityCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
          this.persistEntity(entityCtx);
        }
        finally
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxDataEntityView_TALDETORDocumentStatusEntity.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity::__doDelete", 36u);
          if (returnValue)
          {
            Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORDocumentStatusEntity.__doDelete", 1, "delaware");
          }
        }
      }

      protected override System.String getDataEntityWritableDataSourceIds()
      {
        bool returnValue = false;
        try
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxDataEntityView_TALDETORDocumentStatusEntity.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity::getDataEntityWritableDataSourceIds", 41u);
          returnValue = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORDocumentStatusEntity.getDataEntityWritableDataSourceIds", 1, "delaware");
          return "1";
        }
        finally
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxDataEntityView_TALDETORDocumentStatusEntity.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity::getDataEntityWritableDataSourceIds", 41u);
          if (returnValue)
          {
            Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORDocumentStatusEntity.getDataEntityWritableDataSourceIds", 1, "delaware");
          }
        }
      }

      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
      internal object __Extensions
      {
        get
        {
          return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(global::Dynamics.AX.Application.TALDETORDocumentStatusEntity), this);
        }
      }

      private partial class __Persister__ : global::Dynamics.AX.Application.SysDataEntityPersister
      {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k___Persister__Id;

        public global::Dynamics.AX.Application.TALDETORDocumentStatus m_TALDETORDocumentStatus;

        public __Persister__() : base()
        {
          __InitFields();
        }

        private void __InitFields()
        {
          this.m_TALDETORDocumentStatus = new global::Dynamics.AX.Application.TALDETORDocumentStatus();
        }

        private static global::Dynamics.AX.Application.TALDETORDocumentStatus asDocumentStatus(global::Microsoft.Dynamics.Ax.Xpp.Common _buffer)
        {
          if (_buffer == null)
          {
            _buffer = new global::Microsoft.Dynamics.Ax.Xpp.Common();
            _buffer.SetNullCursor();
          }
          if (_buffer.GetType() != typeof(global::Microsoft.Dynamics.Ax.Xpp.Common))
          {
            return (global::Dynamics.AX.Application.TALDETORDocumentStatus)(object)_buffer.GetMapTable();
          }
          global::Dynamics.AX.Application.TALDETORDocumentStatus record = new global::Dynamics.AX.Application.TALDETORDocumentStatus();
          record.SetNullCursor();
          return record;
        }

        private static global::Dynamics.AX.Application.TALDETORDocumentStatusEntity asDocumentStatusEntity(global::Microsoft.Dynamics.Ax.Xpp.Common _buffer)
        {
          if (_buffer == null)
          {
            _buffer = new global::Microsoft.Dynamics.Ax.Xpp.Common();
            _buffer.SetNullCursor();
          }
          if (_buffer.GetType() != typeof(global::Microsoft.Dynamics.Ax.Xpp.Common))
          {
            return (global::Dynamics.AX.Application.TALDETORDocumentStatusEntity)(object)_buffer.GetMapTable();
          }
          global::Dynamics.AX.Application.TALDETORDocumentStatusEntity record = new global::Dynamics.AX.Application.TALDETORDocumentStatusEntity();
          record.SetNullCursor();
          return record;
        }

        protected override void mapEntityToDataSources([System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityRuntimeContext _entityCtx)
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::mapEntityToDataSources", 19u);
          bool returnValue = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.mapEntityToDataSources", 1, "delaware");
          try
          {
            try
            {
              this.validateFieldFailed = false;
              this.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName("TALDETORDocumentStatus"));
              this.mapEntityToDataSourcesExtensions(_entityCtx);
              if (validateFieldFailed)
              {
                throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(18);
              }

            }
            finally
            {
            }
          }
          finally
          {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::mapEntityToDataSources", 19u);    if (returnValue)
            {
              Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.mapEntityToDataSources", 1, "delaware");
            }
          }
        }

        protected override System.Boolean saveDataSources([System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityRuntimeContext _entityCtx)
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::saveDataSources", 45u);
          bool returnValue = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.saveDataSources", 1, "delaware");
          try
          {
            try
            {
              bool success = true;
              global::Dynamics.AX.Application.DataEntityDataSourceRuntimeContext dataSourceCtx = null;
              if (!this.preSaveDataSource(_entityCtx, "TALDETORDocumentStatus"))
              {
                return false;
              }
              dataSourceCtx = _entityCtx.getRuntimeContextByName("TALDETORDocumentStatus");
              this.foreignKeyPropagationExtensions(_entityCtx, dataSourceCtx);
              if (! saveDataSource(_entityCtx, dataSourceCtx))
              {
                return false;
              }

              this.postSaveDataSource();
              this.preSaveDataSource(_entityCtx, "");
              return success;

            }
            finally
            {
            }
          }
          finally
          {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::saveDataSources", 45u);    if (returnValue)
            {
              Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.saveDataSources", 1, "delaware");
            }
          }
        }

        protected override System.Boolean deleteDataSources([System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityRuntimeContext _entityCtx)
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::deleteDataSources", 69u);
          bool returnValue = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.deleteDataSources", 1, "delaware");
          try
          {
            try
            {
              bool success = true;
              global::Dynamics.AX.Application.DataEntityDataSourceRuntimeContext dataSourceCtx = null;
              if (!this.preSaveDataSource(_entityCtx, "TALDETORDocumentStatus"))
              {
                return false;
              }
              dataSourceCtx = _entityCtx.getRuntimeContextByName("TALDETORDocumentStatus");

              if (! saveDataSource(_entityCtx, dataSourceCtx))
              {
                return false;
              }

              this.postSaveDataSource();
              this.preSaveDataSource(_entityCtx, "");
              return success;

            }
            finally
            {
            }
          }
          finally
          {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::deleteDataSources", 69u);    if (returnValue)
            {
              Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.deleteDataSources", 1, "delaware");
            }
          }
        }

        private void mapToDataSource_DS1([System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityDataSourceRuntimeContext _dataSourceCtx, [System.Runtime.InteropServices.In] global::Dynamics.AX.Application.TALDETORDocumentStatus _taldeTorDocumentStatus, [System.Runtime.InteropServices.In] Dynamics.AX.Application.TALDETORDocumentStatusEntity _taldeTorDocumentStatusEntity)
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::mapToDataSource_DS1", 77u);
          try
          {
            mapEntityFieldToDataSourceField(
            _dataSourceCtx.getDatabaseOperation(), 
            _taldeTorDocumentStatusEntity, 
            Dynamics.AX.Application.TALDETORDocumentStatusEntity.__k_StatusCode_ID, 
            _taldeTorDocumentStatus, 
            Dynamics.AX.Application.TALDETORDocumentStatus.__k_StatusCode_ID, 
            1);                        mapEntityFieldToDataSourceField(
            _dataSourceCtx.getDatabaseOperation(), 
            _taldeTorDocumentStatusEntity, 
            Dynamics.AX.Application.TALDETORDocumentStatusEntity.__k_StatusType_ID, 
            _taldeTorDocumentStatus, 
            Dynamics.AX.Application.TALDETORDocumentStatus.__k_StatusType_ID, 
            1);                        this.mapToDataSourceExtensions(_dataSourceCtx, _taldeTorDocumentStatus, _taldeTorDocumentStatusEntity);
            _taldeTorDocumentStatus.trackFieldExternallySet(false);
          }
          finally
          {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::mapToDataSource_DS1", 77u);
          }
        }

        protected override void doMapEntityToDataSource([System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityDataSourceRuntimeContext _dataSourceCtx)
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::doMapEntityToDataSource", 89u);
          bool returnValue = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapEntityToDataSource", 1, "delaware");
          try
          {
            switch (_dataSourceCtx.id())
            {
              case 1:
                mapToDataSource_DS1(
                  _entityCtx, 
                  _dataSourceCtx, 
                  asDocumentStatus(_dataSourceCtx.getBuffer()), 
                    asDocumentStatusEntity(_entityCtx.getEntityRecord()));
                  break;

              default:
                doMapEntityToDataSourceExtensions(_entityCtx, _dataSourceCtx);
                  break;
            }

          }
          finally
          {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::doMapEntityToDataSource", 89u);    if (returnValue)
            {
              Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapEntityToDataSource", 1, "delaware");
            }
          }
        }

        private void mapFromDataSource_DS1([System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityDataSourceRuntimeContext _dataSourceCtx, [System.Runtime.InteropServices.In] global::Dynamics.AX.Application.TALDETORDocumentStatus _taldeTorDocumentStatus, [System.Runtime.InteropServices.In] Dynamics.AX.Application.TALDETORDocumentStatusEntity _taldeTorDocumentStatusEntity)
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::mapFromDataSource_DS1", 97u);
          try
          {
            mapDataSourceFieldToEntityField(
            _taldeTorDocumentStatus, 
            Dynamics.AX.Application.TALDETORDocumentStatus.__k_StatusCode_ID, 
            _taldeTorDocumentStatusEntity, 
            Dynamics.AX.Application.TALDETORDocumentStatusEntity.__k_StatusCode_ID, 
            false);                        mapDataSourceFieldToEntityField(
            _taldeTorDocumentStatus, 
            Dynamics.AX.Application.TALDETORDocumentStatus.__k_StatusType_ID, 
            _taldeTorDocumentStatusEntity, 
            Dynamics.AX.Application.TALDETORDocumentStatusEntity.__k_StatusType_ID, 
            false);                        this.mapFromDataSourceExtensions(_dataSourceCtx, _taldeTorDocumentStatus, _taldeTorDocumentStatusEntity);
            _taldeTorDocumentStatusEntity.fromViewDataSource(_dataSourceCtx.id(), _taldeTorDocumentStatus);
          }
          finally
          {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::mapFromDataSource_DS1", 97u);
          }
        }

        protected override void doMapDataSourceToEntity([System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityDataSourceRuntimeContext _dataSourceCtx)
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::doMapDataSourceToEntity", 109u);
          bool returnValue = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapDataSourceToEntity", 1, "delaware");
          try
          {
            switch (_dataSourceCtx.id())
            {
              case 1:
                mapFromDataSource_DS1(
                  _dataSourceCtx, 
                  asDocumentStatus(_dataSourceCtx.getBuffer()), 
                    asDocumentStatusEntity(_entityCtx.getEntityRecord()));
                  break;

              default:
                doMapDataSourceToEntityExtensions(_entityCtx, _dataSourceCtx);
                  break;
            }

          }
          finally
          {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::doMapDataSourceToEntity", 109u);    if (returnValue)
            {
              Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapDataSourceToEntity", 1, "delaware");
            }
          }
        }

        protected override Microsoft.Dynamics.Ax.Xpp.Common doFindDataSource([System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityDataSourceRuntimeContext _dataSourceCtx)
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::doFindDataSource", 123u);
          bool returnValue = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.doFindDataSource", 1, "delaware");
          try
          {
            global::Microsoft.Dynamics.Ax.Xpp.Common _ret = new global::Microsoft.Dynamics.Ax.Xpp.Common();
            _ret.SetNullCursor();
            switch (_dataSourceCtx.id())
            {
              case 1:
                _ret = LookForUniqueKeyMatch_DS1(
                          asDocumentStatusEntity(_entityCtx.getEntityRecord()), 
                            asDocumentStatus(_dataSourceCtx.getBuffer()));
                break;


              default:
                _ret=doFindDataSourceExtensions(_entityCtx, _dataSourceCtx);
                  break;
            }

            return _ret;
          }
          finally
          {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::doFindDataSource", 123u);    if (returnValue)
            {
              Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.doFindDataSource", 1, "delaware");
            }
          }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        protected virtual System.Boolean isAnyMappedDataSourceFieldSet_DS1([System.Runtime.InteropServices.In] Dynamics.AX.Application.TALDETORDocumentStatusEntity _taldeTorDocumentStatusEntity, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Optional] System.String disabledConfigKey, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] System.Boolean _isRecordValueCheckOnly)
        {
          bool returnValue = false;
          try
          {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 137u);
            returnValue = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 1, "delaware");
            if (_isRecordValueCheckOnly)
            {
              disabledConfigKey=null;
            }

            bool isAnyMappedDataSourceFieldSet_DS1Flag = false;
            if (_taldeTorDocumentStatusEntity.isFieldSet(Dynamics.AX.Application.TALDETORDocumentStatusEntity.__k_StatusCode_ID))
            {
              return true;            }

            if (_taldeTorDocumentStatusEntity.isFieldSet(Dynamics.AX.Application.TALDETORDocumentStatusEntity.__k_StatusType_ID))
            {
              return true;            }

            isAnyMappedDataSourceFieldSet_DS1Flag = this.isAnyMappedDataSourceExtensionFieldSet(
            _taldeTorDocumentStatusEntity, 
            "TALDETORDocumentStatus", 
            disabledConfigKey);

            if (isAnyMappedDataSourceFieldSet_DS1Flag)
            {
              return true;            }

            return isAnyMappedDataSourceFieldSet_DS1Flag;
          }
          finally
          {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 137u);
            if (returnValue)
            {
              Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 1, "delaware");
            }
          }
        }

        protected override System.Boolean isAnyMappedDataSourceFieldSet([System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityDataSourceRuntimeContext _dataSourceCtx)
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::isAnyMappedDataSourceFieldSet", 151u);
          bool returnValue = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 1, "delaware");
          try
          {
            bool isAnyMappedDataSourceFieldSetFlag = false;
            switch (_dataSourceCtx.id())
            {
              case 1:
                isAnyMappedDataSourceFieldSetFlag = isAnyMappedDataSourceFieldSet_DS1(
                  asDocumentStatusEntity(_entityCtx.getEntityRecord()));
                  break;

              default:
                isAnyMappedDataSourceFieldSetFlag = isAnyMappedDataSourceFieldSet_DSExtensions(_entityCtx, _dataSourceCtx);
                  break;
            }

            return isAnyMappedDataSourceFieldSetFlag;
          }
          finally
          {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::isAnyMappedDataSourceFieldSet", 151u);    if (returnValue)
            {
              Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 1, "delaware");
            }
          }
        }





        private System.Boolean validateDataSource_DS1([System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In] Dynamics.AX.Application.TALDETORDocumentStatusEntity _taldeTorDocumentStatusEntity, [System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityDataSourceRuntimeContext _dataSourceCtx, [System.Runtime.InteropServices.In] global::Dynamics.AX.Application.TALDETORDocumentStatus _taldeTorDocumentStatus)
        {
              Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::validateDataSource_DS1", 159u);
          try
          {
            System.Boolean _isValid = true;
            {
            _isValid = validateMappedDataSourceField(
                _entityCtx, 
                _dataSourceCtx, 
                _dataSourceCtx.getCompany(), 
                "", 
                Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull, 
                _taldeTorDocumentStatusEntity, 
                Dynamics.AX.Application.TALDETORDocumentStatusEntity.__k_StatusCode_ID, 
                "TALDETORDocumentStatusEntity.StatusCode", 
                _taldeTorDocumentStatus, 
                Dynamics.AX.Application.TALDETORDocumentStatus.__k_StatusCode_ID, 
                false, 
                true, 
                      true, 
                      1) && _isValid;
            }
            {
            _isValid = validateMappedDataSourceField(
                _entityCtx, 
                _dataSourceCtx, 
                _dataSourceCtx.getCompany(), 
                "", 
                Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull, 
                _taldeTorDocumentStatusEntity, 
                Dynamics.AX.Application.TALDETORDocumentStatusEntity.__k_StatusType_ID, 
                "TALDETORDocumentStatusEntity.StatusType", 
                _taldeTorDocumentStatus, 
                Dynamics.AX.Application.TALDETORDocumentStatus.__k_StatusType_ID, 
                false, 
                false, 
                      true, 
                      1) && _isValid;
            }
            
            _isValid = validateDataSourceExtensions(_entityCtx, _taldeTorDocumentStatusEntity, _dataSourceCtx, _taldeTorDocumentStatus) && _isValid;

            return _isValid;
        
          }
          finally
          {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::validateDataSource_DS1", 159u);
          }
        }

        protected override System.Boolean validateDataSource([System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityDataSourceRuntimeContext _dataSourceCtx)
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::validateDataSource", 173u);
          bool returnValue = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.validateDataSource", 1, "delaware");
          try
          {
            System.Boolean retVal = true;
            switch (_dataSourceCtx.id())
            {
              case 1:
                retVal = validateDataSource_DS1(
                  _entityCtx, 
                  asDocumentStatusEntity(_entityCtx.getEntityRecord()), 
                  _dataSourceCtx, 
                  asDocumentStatus(_dataSourceCtx.getBuffer()));
                  break;

              default:
                retVal = validateDataSourceExtensions_DSExtensions(_entityCtx, _dataSourceCtx);
                  break;
            }

            return retVal;
          }
          finally
          {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::validateDataSource", 173u);    if (returnValue)
            {
              Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.validateDataSource", 1, "delaware");
            }
          }
        }

        private void mapToMatchingRecord_DS1([System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityDataSourceRuntimeContext _dataSourceCtx, [System.Runtime.InteropServices.In] global::Dynamics.AX.Application.TALDETORDocumentStatus _taldeTorDocumentStatus, [System.Runtime.InteropServices.In] global::Dynamics.AX.Application.TALDETORDocumentStatus _matchingRecord)
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::mapToMatchingRecord_DS1", 180u);
          try
          {
            mapEntityFieldToDataSourceField(
            _dataSourceCtx.getDatabaseOperation(), 
            _taldeTorDocumentStatus, 
            Dynamics.AX.Application.TALDETORDocumentStatus.__k_StatusCode_ID, 
            _matchingRecord, 
            Dynamics.AX.Application.TALDETORDocumentStatus.__k_StatusCode_ID, 
            1);                        mapEntityFieldToDataSourceField(
            _dataSourceCtx.getDatabaseOperation(), 
            _taldeTorDocumentStatus, 
            Dynamics.AX.Application.TALDETORDocumentStatus.__k_StatusType_ID, 
            _matchingRecord, 
            Dynamics.AX.Application.TALDETORDocumentStatus.__k_StatusType_ID, 
            1);                        this.mapToMatchingRecordExtensions(_dataSourceCtx, "TALDETORDocumentStatusEntity", _taldeTorDocumentStatus, _matchingRecord);
          }
          finally
          {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::mapToMatchingRecord_DS1", 180u);
          }
        }

        protected override void mapDataSourceToMatchingRecord([System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityDataSourceRuntimeContext _dataSourceCtx, [System.Runtime.InteropServices.In] global::Microsoft.Dynamics.Ax.Xpp.Common _matchingRecord)
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::mapDataSourceToMatchingRecord", 192u);
          bool returnValue = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 1, "delaware");
          try
          {
            switch (_dataSourceCtx.id())
            {
              case 1:
                mapToMatchingRecord_DS1(
                  _dataSourceCtx, 
                  asDocumentStatus(_dataSourceCtx.getBuffer()), 
                  ((Dynamics.AX.Application.TALDETORDocumentStatus) _matchingRecord));
                  break;

              default:
                mapDataSourceToMatchingRecordExtensions(_dataSourceCtx, _matchingRecord);
                  break;
            }

          }
          finally
          {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::mapDataSourceToMatchingRecord", 192u);    if (returnValue)
            {
              Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 1, "delaware");
            }
          }
        }

        protected override void validateConfigurationKeys([System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityRuntimeContext _entityCtx)
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::validateConfigurationKeys", 201u);
          bool returnValue = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.validateConfigurationKeys", 1, "delaware");
          try
          {
            if (!global::Dynamics.AX.Application.Global.isConfigurationkeyEnabled(Dynamics.AX.Application.Global.configurationKeyName2Id("TALDETOR")))
            {
              throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int) Dynamics.AX.Application.Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ApplicationPlatform", "DataEntityConfigKeyDisabled"), new object[] { "TALDETOR" })));
            }

          }
          finally
          {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::validateConfigurationKeys", 201u);    if (returnValue)
            {
              Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.validateConfigurationKeys", 1, "delaware");
            }
          }
        }

        protected override void initializeDataSources([System.Runtime.InteropServices.In] global::Dynamics.AX.Application.DataEntityRuntimeContext _entityCtx)
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::initializeDataSources", 206u);
          bool returnValue = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.initializeDataSources", 1, "delaware");
          try
          {
            this.initializeDataSource(_entityCtx, "TALDETORDocumentStatus", m_TALDETORDocumentStatus, this.getDataSourceId("TALDETORDocumentStatus"), this.getDataSourceRuntimeId("TALDETORDocumentStatus"), false, false, false, false, false);
            this.initializeDataSourcesExtensions(_entityCtx);
          }
          finally
          {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::initializeDataSources", 206u);    if (returnValue)
            {
              Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.initializeDataSources", 1, "delaware");
            }
          }
        }

        private Dynamics.AX.Application.TALDETORDocumentStatus LookForUniqueKeyMatch_DS1([System.Runtime.InteropServices.In] Dynamics.AX.Application.TALDETORDocumentStatusEntity _taldeTorDocumentStatusEntity, [System.Runtime.InteropServices.In] Dynamics.AX.Application.TALDETORDocumentStatus _taldeTorDocumentStatus)
        {
          Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::LookForUniqueKeyMatch_DS1", 225u);
          try
          {
            Dynamics.AX.Application.TALDETORDocumentStatus taldeTorDocumentStatus = new Dynamics.AX.Application.TALDETORDocumentStatus();
            taldeTorDocumentStatus.SetNullCursor();
            Dynamics.AX.Application.TALDETORDocumentStatus _ret;;


            _ret = taldeTorDocumentStatus;
            _ret.Find(_ret .__tablehandle());
            _ret.ForUpdate();
            _ret.FirstOnly();
            Dynamics.AX.Application.TALDETORDocumentStatus qbds = _ret;




            global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
              Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                  Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(
                      qbds, 
                      Dynamics.AX.Application.TALDETORDocumentStatus.__k_StatusCode_ID), 
                  new Microsoft.Dynamics.Ax.Xpp.valueNode(_taldeTorDocumentStatus.StatusCode), 
                  Microsoft.Dynamics.Ax.Xpp.XppOperator.EqualOperator), 
                _ret);
          

            _ret.EndFind();
            if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_ret))
            {
              return _ret;
            }
            return _ret;
          }
          finally
          {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BRALERIXPeppolConnector/bin/GeneratedXppSource/DataEntityView_TALDETORDocumentStatusEntity+__Persister__.xpp", "Dynamics.AX.Application.TALDETORDocumentStatusEntity+__Persister__::LookForUniqueKeyMatch_DS1", 225u);
          }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
          get
          {
            return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(global::Dynamics.AX.Application.TALDETORDocumentStatusEntity.__Persister__), this);
          }
        }
      }

      public class TALDETORDocumentStatusEntityCoCHelper
      {
        static TALDETORDocumentStatusEntityCoCHelper()
        {
        }
      }

      public class TALDETORDocumentStatusEntityDebuggerProxy
      {
        private TALDETORDocumentStatusEntity debuggedObject;

        public TALDETORDocumentStatusEntityDebuggerProxy(global::Dynamics.AX.Application.TALDETORDocumentStatusEntity debuggedObject)
        {
          this.debuggedObject = debuggedObject;
        }
        public System.String StatusCode
        {
          get
          {
            return (System.String)debuggedObject.GetDebuggerDisplay("StatusCode");
          }
          set
          {
            debuggedObject.SetNullableFieldValue("StatusCode", value);
          }
        }
        public System.Nullable<Dynamics.AX.Application.TALDETORInboundDocumentStatusTypes> StatusType
        {
          get
          {
            var shadowProp = debuggedObject.GetDebuggerDisplay("StatusType");
            return (shadowProp != null) ? (System.Nullable<Dynamics.AX.Application.TALDETORInboundDocumentStatusTypes>)(int)shadowProp : default(System.Nullable<Dynamics.AX.Application.TALDETORInboundDocumentStatusTypes>);
          }
          set
          {
            debuggedObject.SetNullableFieldValue("StatusType", value);
          }
        }
        public object Base_Fields
        {
          get
          {
            var fields = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(debuggedObject);
            return fields;
          }
        }
        public object Extension_Fields
        {
          get
          {
            var extFields = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(debuggedObject);
            return extFields;
          }
        }
      }
    }
}
