namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;



    [CompilerTypeAttribute(CompilerElementType.Table)]
    [DebuggerTypeProxyAttribute(typeof (TALDETORDocumentStatusHistoryStaging.TALDETORDocumentStatusHistoryStagingDebuggerProxy))]
    [Serializable]
    public class TALDETORDocumentStatusHistoryStaging : Common
    {
        public class TALDETORDocumentStatusHistoryStagingDebuggerProxy
        {
            private TALDETORDocumentStatusHistoryStaging debuggedObject;

            public TALDETORDocumentStatusHistoryStagingDebuggerProxy(TALDETORDocumentStatusHistoryStaging debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string DefinitionGroup
            {
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("DefinitionGroup");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("DefinitionGroup", value);
                }
            }

            public string ExecutionId
            {
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("ExecutionId");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ExecutionId", value);
                }
            }

            public NoYes? IsSelected
            {
                get
                {
                    object displayValue = debuggedObject.GetDebuggerDisplay("IsSelected");
                    return displayValue != null ? (NoYes?)(int)displayValue : null;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("IsSelected", value);
                }
            }

            public DMFTransferStatus? TransferStatus
            {
                get
                {
                    object displayValue = debuggedObject.GetDebuggerDisplay("TransferStatus");
                    return displayValue != null ? (DMFTransferStatus?)(int)displayValue : null;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("TransferStatus", value);
                }
            }

            public string DocumentID
            {
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("DocumentID");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("DocumentID", value);
                }
            }

            public string DocumentStatusCode
            {
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("DocumentStatusCode");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("DocumentStatusCode", value);
                }
            }

            public utcdatetime? StatusDateTime
            {
                get
                {
                    return (utcdatetime?) debuggedObject.GetDebuggerDisplay("StatusDateTime");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("StatusDateTime", value);
                }
            }

            public int? DocumentRefTableId
            {
                get
                {
                    return (int?) debuggedObject.GetDebuggerDisplay("DocumentRefTableId");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("DocumentRefTableId", value);
                }
            }

            public string DocumentTransmissionID
            {
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("DocumentTransmissionID");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("DocumentTransmissionID", value);
                }
            }

            public string ErrorMessage
            {
                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("ErrorMessage");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ErrorMessage", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    TableSystemFields fields;
                    fields = new TableSystemFields(debuggedObject);
                    return fields;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields fields;
                    fields = new TableExtensionFields(debuggedObject);
                    return fields;
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORDocumentStatusHistoryStagingId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DefinitionGroup_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ExecutionId_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_IsSelected_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferStatus_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocumentID_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocumentStatusCode_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_StatusDateTime_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocumentRefTableId_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocumentTransmissionID_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ErrorMessage_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_StagingIdx_Idx_ID;
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORDocumentStatusHistoryStaging()
        {
            try
            {
                TALDETORDocumentStatusHistoryStaging.__k_TALDETORDocumentStatusHistoryStagingId = PredefinedFunctions.Tablename2id("TALDETORDocumentStatusHistoryStaging");
                ReflectionCallHelper.InitializeXppType("TALDETORDocumentStatusHistoryStaging");
                TALDETORDocumentStatusHistoryStaging.__k_DefinitionGroup_ID = PredefinedFunctions.Fieldname2id(TALDETORDocumentStatusHistoryStaging.__k_TALDETORDocumentStatusHistoryStagingId, "DefinitionGroup");
                TALDETORDocumentStatusHistoryStaging.__k_ExecutionId_ID = PredefinedFunctions.Fieldname2id(TALDETORDocumentStatusHistoryStaging.__k_TALDETORDocumentStatusHistoryStagingId, "ExecutionId");
                TALDETORDocumentStatusHistoryStaging.__k_IsSelected_ID = PredefinedFunctions.Fieldname2id(TALDETORDocumentStatusHistoryStaging.__k_TALDETORDocumentStatusHistoryStagingId, "IsSelected");
                TALDETORDocumentStatusHistoryStaging.__k_TransferStatus_ID = PredefinedFunctions.Fieldname2id(TALDETORDocumentStatusHistoryStaging.__k_TALDETORDocumentStatusHistoryStagingId, "TransferStatus");
                TALDETORDocumentStatusHistoryStaging.__k_DocumentID_ID = PredefinedFunctions.Fieldname2id(TALDETORDocumentStatusHistoryStaging.__k_TALDETORDocumentStatusHistoryStagingId, "DocumentID");
                TALDETORDocumentStatusHistoryStaging.__k_DocumentStatusCode_ID = PredefinedFunctions.Fieldname2id(TALDETORDocumentStatusHistoryStaging.__k_TALDETORDocumentStatusHistoryStagingId, "DocumentStatusCode");
                TALDETORDocumentStatusHistoryStaging.__k_StatusDateTime_ID = PredefinedFunctions.Fieldname2id(TALDETORDocumentStatusHistoryStaging.__k_TALDETORDocumentStatusHistoryStagingId, "StatusDateTime");
                TALDETORDocumentStatusHistoryStaging.__k_DocumentRefTableId_ID = PredefinedFunctions.Fieldname2id(TALDETORDocumentStatusHistoryStaging.__k_TALDETORDocumentStatusHistoryStagingId, "DocumentRefTableId");
                TALDETORDocumentStatusHistoryStaging.__k_DocumentTransmissionID_ID = PredefinedFunctions.Fieldname2id(TALDETORDocumentStatusHistoryStaging.__k_TALDETORDocumentStatusHistoryStagingId, "DocumentTransmissionID");
                TALDETORDocumentStatusHistoryStaging.__k_ErrorMessage_ID = PredefinedFunctions.Fieldname2id(TALDETORDocumentStatusHistoryStaging.__k_TALDETORDocumentStatusHistoryStagingId, "ErrorMessage");
                TALDETORDocumentStatusHistoryStaging.__k_StagingIdx_Idx_ID = PredefinedFunctions.Indexname2id(TALDETORDocumentStatusHistoryStaging.__k_TALDETORDocumentStatusHistoryStagingId, "StagingIdx");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        #region Constructors

        public TALDETORDocumentStatusHistoryStaging()
                : base(TALDETORDocumentStatusHistoryStaging.__k_TALDETORDocumentStatusHistoryStagingId)
        {
        } 
        #endregion
        #region Methods

        public TALDETORDocumentStatusHistoryStaging(int _Table) :
            base(_Table)
        {
        } 

        public TALDETORDocumentStatusHistoryStaging(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _Cursor) :
            base(_Cursor)
        {
        } 

        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new TALDETORDocumentStatusHistoryStaging();
        }

        public string DefinitionGroup
        {
            get
            {
                return (string)this.Field(TALDETORDocumentStatusHistoryStaging.__k_DefinitionGroup_ID);
            }
            set
            {
                this.FieldSet(value, TALDETORDocumentStatusHistoryStaging.__k_DefinitionGroup_ID);
            }
        }

        public string ExecutionId
        {
            get
            {
                return (string)this.Field(TALDETORDocumentStatusHistoryStaging.__k_ExecutionId_ID);
            }
            set
            {
                this.FieldSet(value, TALDETORDocumentStatusHistoryStaging.__k_ExecutionId_ID);
            }
        }

        public NoYes IsSelected
        {
            get
            {
                return (NoYes)this.Field(TALDETORDocumentStatusHistoryStaging.__k_IsSelected_ID);
            }
            set
            {
                this.FieldSet(value, TALDETORDocumentStatusHistoryStaging.__k_IsSelected_ID);
            }
        }

        public DMFTransferStatus TransferStatus
        {
            get
            {
                return (DMFTransferStatus)this.Field(TALDETORDocumentStatusHistoryStaging.__k_TransferStatus_ID);
            }
            set
            {
                this.FieldSet(value, TALDETORDocumentStatusHistoryStaging.__k_TransferStatus_ID);
            }
        }

        public string DocumentID
        {
            get
            {
                return (string)this.Field(TALDETORDocumentStatusHistoryStaging.__k_DocumentID_ID);
            }
            set
            {
                this.FieldSet(value, TALDETORDocumentStatusHistoryStaging.__k_DocumentID_ID);
            }
        }

        public string DocumentStatusCode
        {
            get
            {
                return (string)this.Field(TALDETORDocumentStatusHistoryStaging.__k_DocumentStatusCode_ID);
            }
            set
            {
                this.FieldSet(value, TALDETORDocumentStatusHistoryStaging.__k_DocumentStatusCode_ID);
            }
        }

        public utcdatetime StatusDateTime
        {
            get
            {
                return (utcdatetime)this.Field(TALDETORDocumentStatusHistoryStaging.__k_StatusDateTime_ID);
            }
            set
            {
                this.FieldSet(value, TALDETORDocumentStatusHistoryStaging.__k_StatusDateTime_ID);
            }
        }

        public int DocumentRefTableId
        {
            get
            {
                return (int)this.Field(TALDETORDocumentStatusHistoryStaging.__k_DocumentRefTableId_ID);
            }
            set
            {
                this.FieldSet(value, TALDETORDocumentStatusHistoryStaging.__k_DocumentRefTableId_ID);
            }
        }

        public string DocumentTransmissionID
        {
            get
            {
                return (string)this.Field(TALDETORDocumentStatusHistoryStaging.__k_DocumentTransmissionID_ID);
            }
            set
            {
                this.FieldSet(value, TALDETORDocumentStatusHistoryStaging.__k_DocumentTransmissionID_ID);
            }
        }

        public string ErrorMessage
        {
            get
            {
                return (string)this.Field(TALDETORDocumentStatusHistoryStaging.__k_ErrorMessage_ID);
            }
            set
            {
                this.FieldSet(value, TALDETORDocumentStatusHistoryStaging.__k_ErrorMessage_ID);
            }
        }

        public override int __tablehandle()
        {
            return TALDETORDocumentStatusHistoryStaging.__k_TALDETORDocumentStatusHistoryStagingId;
        }

        public TALDETORDocumentStatusHistoryStaging orig()
        {
            Common i = base.orig();
            TALDETORDocumentStatusHistoryStaging t;
            if (i.GetType() != typeof(Common))
                t = (TALDETORDocumentStatusHistoryStaging)i.GetMapTable();
            else
            {
                t = new TALDETORDocumentStatusHistoryStaging();
                t.SetNullCursor();
            }

            return t;
        }

        public TALDETORDocumentStatusHistoryStaging data()
        {
            Common i = base.data();
            TALDETORDocumentStatusHistoryStaging t;
            if (i.GetType() != typeof(Common))
                t = (TALDETORDocumentStatusHistoryStaging)i.GetMapTable();
            else
            {
                t = new TALDETORDocumentStatusHistoryStaging();
                t.SetNullCursor();
            }

            return t;
        }

        public TALDETORDocumentStatusHistoryStaging data(Common _Record)
        {
            Common i = base.data(_Record);
            TALDETORDocumentStatusHistoryStaging t;
            if (i.GetType() != typeof(Common))
                t = (TALDETORDocumentStatusHistoryStaging)i.GetMapTable();
            else
            {
                t = new TALDETORDocumentStatusHistoryStaging();
                t.SetNullCursor();
            }

            return t;
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORDocumentStatusHistoryStaging), this);
            }
        }
        #endregion
        public class TALDETORDocumentStatusHistoryStagingCoCHelper
        {
            static TALDETORDocumentStatusHistoryStagingCoCHelper()
            {
            }
        }
    }
}
