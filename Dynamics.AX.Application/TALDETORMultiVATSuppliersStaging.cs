namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    
    
    [Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    [DebuggerTypeProxyAttribute(typeof(TALDETORMultiVATSuppliersStaging.TALDETORMultiVATSuppliersStagingDebuggerProxy))]
    public class TALDETORMultiVATSuppliersStaging : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORMultiVATSuppliersStagingId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DefinitionGroup_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ExecutionId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_IsSelected_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferStatus_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DataArea_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_RegistrationNumber_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SupplierId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ConnectionId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_StagingIdx_Idx_ID;
        
        
        public TALDETORMultiVATSuppliersStaging()
        : base(__k_TALDETORMultiVATSuppliersStagingId)
        {
        }
        
        
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETORMultiVATSuppliersStaging()
        {
            try
            {
                __k_TALDETORMultiVATSuppliersStagingId = PredefinedFunctions.Tablename2id("TALDETORMultiVATSuppliersStaging");
                
                ReflectionCallHelper.InitializeXppType("TALDETORMultiVATSuppliersStaging");
                
                __k_DefinitionGroup_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORMultiVATSuppliersStagingId, "DefinitionGroup");
                
                __k_ExecutionId_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORMultiVATSuppliersStagingId, "ExecutionId");
                
                __k_IsSelected_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORMultiVATSuppliersStagingId, "IsSelected");
                
                __k_TransferStatus_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORMultiVATSuppliersStagingId, "TransferStatus");
                
                __k_DataArea_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORMultiVATSuppliersStagingId, "DataArea");
                
                __k_RegistrationNumber_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORMultiVATSuppliersStagingId, "RegistrationNumber");
                
                __k_SupplierId_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORMultiVATSuppliersStagingId, "SupplierId");
                
                __k_ConnectionId_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORMultiVATSuppliersStagingId, "ConnectionId");
                
                __k_StagingIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_TALDETORMultiVATSuppliersStagingId, "StagingIdx");
            }
            catch (System.Exception exc)
            {
                throw new System.ApplicationException(
                    "InvalidObjectIDAssignment: No ID could be assigned by runtime", exc);
            }
        }
        
        
        public TALDETORMultiVATSuppliersStaging(int _tableBufferFlag)
        : base(_tableBufferFlag)
        {
        }
        
        
        public TALDETORMultiVATSuppliersStaging(ICursor _cursor)
        : base(_cursor)
        {
        }
        
        public override Common makeRecord()
        {
            return new TALDETORMultiVATSuppliersStaging();
        }
        
        
        public System.String DefinitionGroup
        {
            get
            {
                return (System.String)this.Field(__k_DefinitionGroup_ID);
            }
            set
            {
                this.FieldSet(value, __k_DefinitionGroup_ID);
            }
        }
        
        
        public System.String ExecutionId
        {
            get
            {
                return (System.String)this.Field(__k_ExecutionId_ID);
            }
            set
            {
                this.FieldSet(value, __k_ExecutionId_ID);
            }
        }
        
        
        public Microsoft.Dynamics.Ax.Xpp.NoYes IsSelected
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)(this.Field(__k_IsSelected_ID));
            }
            set
            {
                this.FieldSet(value, __k_IsSelected_ID);
            }
        }
        
        
        public DMFTransferStatus TransferStatus
        {
            get
            {
                return (DMFTransferStatus)(this.Field(__k_TransferStatus_ID));
            }
            set
            {
                this.FieldSet(value, __k_TransferStatus_ID);
            }
        }
        
        
        public System.String DataArea
        {
            get
            {
                return (System.String)this.Field(__k_DataArea_ID);
            }
            set
            {
                this.FieldSet(value, __k_DataArea_ID);
            }
        }
        
        
        public System.String RegistrationNumber
        {
            get
            {
                return (System.String)this.Field(__k_RegistrationNumber_ID);
            }
            set
            {
                this.FieldSet(value, __k_RegistrationNumber_ID);
            }
        }
        
        
        public System.String SupplierId
        {
            get
            {
                return (System.String)this.Field(__k_SupplierId_ID);
            }
            set
            {
                this.FieldSet(value, __k_SupplierId_ID);
            }
        }
        
        
        public System.String ConnectionId
        {
            get
            {
                return (System.String)this.Field(__k_ConnectionId_ID);
            }
            set
            {
                this.FieldSet(value, __k_ConnectionId_ID);
            }
        }
        
        public override int __tablehandle()
        {
            return __k_TALDETORMultiVATSuppliersStagingId;
        }
        
        
        public TALDETORMultiVATSuppliersStaging orig()
        {
            Common common = base.orig();
            TALDETORMultiVATSuppliersStaging result;
            if (common.GetType() != typeof(Common))
            {
                result = (TALDETORMultiVATSuppliersStaging)common.GetMapTable();
            }
            else
            {
                result = new TALDETORMultiVATSuppliersStaging();
                result.SetNullCursor();
            }
            return result;
        }
        
        
        public TALDETORMultiVATSuppliersStaging data()
        {
            Common common = base.data();
            TALDETORMultiVATSuppliersStaging result;
            if (common.GetType() != typeof(Common))
            {
                result = (TALDETORMultiVATSuppliersStaging)common.GetMapTable();
            }
            else
            {
                result = new TALDETORMultiVATSuppliersStaging();
                result.SetNullCursor();
            }
            return result;
        }
        
        
        public TALDETORMultiVATSuppliersStaging data(Common _Common)
        {
            Common common = base.data(_Common);
            TALDETORMultiVATSuppliersStaging result;
            if (common.GetType() != typeof(Common))
            {
                result = (TALDETORMultiVATSuppliersStaging)common.GetMapTable();
            }
            else
            {
                result = new TALDETORMultiVATSuppliersStaging();
                result.SetNullCursor();
            }
            return result;
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORMultiVATSuppliersStaging), this);
            }
        }
        
        public class TALDETORMultiVATSuppliersStagingCoCHelper
        {
            static TALDETORMultiVATSuppliersStagingCoCHelper()
            {
            }
        }
        
        public class TALDETORMultiVATSuppliersStagingDebuggerProxy
        {
            private TALDETORMultiVATSuppliersStaging debuggedObject;
            
            public TALDETORMultiVATSuppliersStagingDebuggerProxy(TALDETORMultiVATSuppliersStaging debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
            
            
            public System.String DefinitionGroup
            {
                get
                {
                    return ((System.String)(this.debuggedObject.GetDebuggerDisplay("DefinitionGroup")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DefinitionGroup", value);
                }
            }
            
            
            public System.String ExecutionId
            {
                get
                {
                    return ((System.String)(this.debuggedObject.GetDebuggerDisplay("ExecutionId")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ExecutionId", value);
                }
            }
            
            
            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> IsSelected
            {
                get
                {
                    object displayValue = this.debuggedObject.GetDebuggerDisplay("IsSelected");
                    if (displayValue != null)
                    {
                        return (Microsoft.Dynamics.Ax.Xpp.NoYes)(int)displayValue;
                    }
                    return null;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("IsSelected", value);
                }
            }
            
            
            public System.Nullable<DMFTransferStatus> TransferStatus
            {
                get
                {
                    object displayValue = this.debuggedObject.GetDebuggerDisplay("TransferStatus");
                    if (displayValue != null)
                    {
                        return (DMFTransferStatus)(int)displayValue;
                    }
                    return null;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("TransferStatus", value);
                }
            }
            
            
            public System.String DataArea
            {
                get
                {
                    return ((System.String)(this.debuggedObject.GetDebuggerDisplay("DataArea")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DataArea", value);
                }
            }
            
            
            public System.String RegistrationNumber
            {
                get
                {
                    return ((System.String)(this.debuggedObject.GetDebuggerDisplay("RegistrationNumber")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("RegistrationNumber", value);
                }
            }
            
            
            public System.String SupplierId
            {
                get
                {
                    return ((System.String)(this.debuggedObject.GetDebuggerDisplay("SupplierId")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("SupplierId", value);
                }
            }
            
            
            public System.String ConnectionId
            {
                get
                {
                    return ((System.String)(this.debuggedObject.GetDebuggerDisplay("ConnectionId")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ConnectionId", value);
                }
            }
            
            public object Base_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields _temp;
                    _temp = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);
                    return _temp;
                }
            }
            
            public object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields _temp;
                    _temp = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
                    return _temp;
                }
            }
        }
    }
}
