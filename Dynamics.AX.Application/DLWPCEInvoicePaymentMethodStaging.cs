namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    
    
    [Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    [DebuggerTypeProxyAttribute(typeof(DLWPCEInvoicePaymentMethodStaging.DLWPCEInvoicePaymentMethodStagingDebuggerProxy))]
    public class DLWPCEInvoicePaymentMethodStaging : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWPCEInvoicePaymentMethodStagingId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DefinitionGroup_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ExecutionId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_IsSelected_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferStatus_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_PaymentMethod_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Description_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_StagingIdx_Idx_ID;
        
        
        public DLWPCEInvoicePaymentMethodStaging()
        : base(__k_DLWPCEInvoicePaymentMethodStagingId)
        {
        }
        
        
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWPCEInvoicePaymentMethodStaging()
        {
            try
            {
                __k_DLWPCEInvoicePaymentMethodStagingId = PredefinedFunctions.Tablename2id("DLWPCEInvoicePaymentMethodStaging");
                
                ReflectionCallHelper.InitializeXppType("DLWPCEInvoicePaymentMethodStaging");
                
                __k_DefinitionGroup_ID = PredefinedFunctions.Fieldname2id(__k_DLWPCEInvoicePaymentMethodStagingId, "DefinitionGroup");
                
                __k_ExecutionId_ID = PredefinedFunctions.Fieldname2id(__k_DLWPCEInvoicePaymentMethodStagingId, "ExecutionId");
                
                __k_IsSelected_ID = PredefinedFunctions.Fieldname2id(__k_DLWPCEInvoicePaymentMethodStagingId, "IsSelected");
                
                __k_TransferStatus_ID = PredefinedFunctions.Fieldname2id(__k_DLWPCEInvoicePaymentMethodStagingId, "TransferStatus");
                
                __k_PaymentMethod_ID = PredefinedFunctions.Fieldname2id(__k_DLWPCEInvoicePaymentMethodStagingId, "PaymentMethod");
                
                __k_Description_ID = PredefinedFunctions.Fieldname2id(__k_DLWPCEInvoicePaymentMethodStagingId, "Description");
                
                __k_StagingIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DLWPCEInvoicePaymentMethodStagingId, "StagingIdx");
            }
            catch (System.Exception exc)
            {
                throw new System.ApplicationException(
                    "InvalidObjectIDAssignment: No ID could be assigned by runtime", exc);
            }
        }
        
        
        public DLWPCEInvoicePaymentMethodStaging(int _tableBufferFlag)
        : base(_tableBufferFlag)
        {
        }
        
        
        public DLWPCEInvoicePaymentMethodStaging(ICursor _cursor)
        : base(_cursor)
        {
        }
        
        public override Common makeRecord()
        {
            return new DLWPCEInvoicePaymentMethodStaging();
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
        
        
        public System.String PaymentMethod
        {
            get
            {
                return (System.String)this.Field(__k_PaymentMethod_ID);
            }
            set
            {
                this.FieldSet(value, __k_PaymentMethod_ID);
            }
        }
        
        
        public System.String Description
        {
            get
            {
                return (System.String)this.Field(__k_Description_ID);
            }
            set
            {
                this.FieldSet(value, __k_Description_ID);
            }
        }
        
        public override int __tablehandle()
        {
            return __k_DLWPCEInvoicePaymentMethodStagingId;
        }
        
        
        public DLWPCEInvoicePaymentMethodStaging orig()
        {
            Common common = base.orig();
            DLWPCEInvoicePaymentMethodStaging result;
            if (common.GetType() != typeof(Common))
            {
                result = (DLWPCEInvoicePaymentMethodStaging)common.GetMapTable();
            }
            else
            {
                result = new DLWPCEInvoicePaymentMethodStaging();
                result.SetNullCursor();
            }
            return result;
        }
        
        
        public DLWPCEInvoicePaymentMethodStaging data()
        {
            Common common = base.data();
            DLWPCEInvoicePaymentMethodStaging result;
            if (common.GetType() != typeof(Common))
            {
                result = (DLWPCEInvoicePaymentMethodStaging)common.GetMapTable();
            }
            else
            {
                result = new DLWPCEInvoicePaymentMethodStaging();
                result.SetNullCursor();
            }
            return result;
        }
        
        
        public DLWPCEInvoicePaymentMethodStaging data(Common _Common)
        {
            Common common = base.data(_Common);
            DLWPCEInvoicePaymentMethodStaging result;
            if (common.GetType() != typeof(Common))
            {
                result = (DLWPCEInvoicePaymentMethodStaging)common.GetMapTable();
            }
            else
            {
                result = new DLWPCEInvoicePaymentMethodStaging();
                result.SetNullCursor();
            }
            return result;
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWPCEInvoicePaymentMethodStaging), this);
            }
        }
        
        public class DLWPCEInvoicePaymentMethodStagingCoCHelper
        {
            static DLWPCEInvoicePaymentMethodStagingCoCHelper()
            {
            }
        }
        
        public class DLWPCEInvoicePaymentMethodStagingDebuggerProxy
        {
            private DLWPCEInvoicePaymentMethodStaging debuggedObject;
            
            public DLWPCEInvoicePaymentMethodStagingDebuggerProxy(DLWPCEInvoicePaymentMethodStaging debuggedObject)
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
            
            
            public System.String PaymentMethod
            {
                get
                {
                    return ((System.String)(this.debuggedObject.GetDebuggerDisplay("PaymentMethod")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("PaymentMethod", value);
                }
            }
            
            
            public System.String Description
            {
                get
                {
                    return ((System.String)(this.debuggedObject.GetDebuggerDisplay("Description")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Description", value);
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
