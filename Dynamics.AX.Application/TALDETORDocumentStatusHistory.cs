namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;


    [CompilerType(CompilerElementType.Table), Serializable, DebuggerTypeProxy(typeof(TALDETORDocumentStatusHistory.TALDETORDocumentStatusHistoryDebuggerProxy))]
    public class TALDETORDocumentStatusHistory : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORDocumentStatusHistoryId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocumentID_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocumentStatusCode_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_StatusDateTime_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocumentRefRecId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocumentRefTableId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocumentTransmissionID_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ErrorMessage_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TableRecIdIdx_Idx_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocumentIdStatusCodeDateTimeIdx_Idx_ID;

        public TALDETORDocumentStatusHistory() : base(__k_TALDETORDocumentStatusHistoryId)
        {
        }
        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORDocumentStatusHistory()
        {
            try
            {
                __k_TALDETORDocumentStatusHistoryId = PredefinedFunctions.Tablename2id("TALDETORDocumentStatusHistory");
                ReflectionCallHelper.InitializeXppType("TALDETORDocumentStatusHistory");
                __k_DocumentID_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORDocumentStatusHistoryId, "DocumentID");
                __k_DocumentStatusCode_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORDocumentStatusHistoryId, "DocumentStatusCode");
                __k_StatusDateTime_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORDocumentStatusHistoryId, "StatusDateTime");
                __k_DocumentRefRecId_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORDocumentStatusHistoryId, "DocumentRefRecId");
                __k_DocumentRefTableId_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORDocumentStatusHistoryId, "DocumentRefTableId");
                __k_DocumentTransmissionID_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORDocumentStatusHistoryId, "DocumentTransmissionID");
                __k_ErrorMessage_ID = PredefinedFunctions.Fieldname2id(__k_TALDETORDocumentStatusHistoryId, "ErrorMessage");
                __k_TableRecIdIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_TALDETORDocumentStatusHistoryId, "TableRecIdIdx");
                __k_DocumentIdStatusCodeDateTimeIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_TALDETORDocumentStatusHistoryId, "DocumentIdStatusCodeDateTimeIdx");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public TALDETORDocumentStatusHistory(int _tableId) : base(_tableId)
        {
        }
        public TALDETORDocumentStatusHistory(ICursor _cursor) : base(_cursor)
        {
        }

        public override Common makeRecord()
        {
            return new TALDETORDocumentStatusHistory();
        }
        public string DocumentID
        {
            get
            {
                return (string) this.Field(__k_DocumentID_ID);
            }
            set
            {
                this.FieldSet(value, __k_DocumentID_ID);
            }
        }
        public string DocumentStatusCode
        {
            get
            {
                return (string) this.Field(__k_DocumentStatusCode_ID);
            }
            set
            {
                this.FieldSet(value, __k_DocumentStatusCode_ID);
            }
        }
        public utcdatetime StatusDateTime
        {
            get
            {
                return (utcdatetime) this.Field(__k_StatusDateTime_ID);
            }
            set
            {
                this.FieldSet(value, __k_StatusDateTime_ID);
            }
        }
        public long DocumentRefRecId
        {
            get
            {
                return (long) this.Field(__k_DocumentRefRecId_ID);
            }
            set
            {
                this.FieldSet(value, __k_DocumentRefRecId_ID);
            }
        }
        public int DocumentRefTableId
        {
            get
            {
                return (int) this.Field(__k_DocumentRefTableId_ID);
            }
            set
            {
                this.FieldSet(value, __k_DocumentRefTableId_ID);
            }
        }
        public string DocumentTransmissionID
        {
            get
            {
                return (string) this.Field(__k_DocumentTransmissionID_ID);
            }
            set
            {
                this.FieldSet(value, __k_DocumentTransmissionID_ID);
            }
        }
        public string ErrorMessage
        {
            get
            {
                return (string) this.Field(__k_ErrorMessage_ID);
            }
            set
            {
                this.FieldSet(value, __k_ErrorMessage_ID);
            }
        }

        public override int __tablehandle()
        {
            return __k_TALDETORDocumentStatusHistoryId;
        }
        public TALDETORDocumentStatusHistory orig()
        {
            Common common = base.orig();
            TALDETORDocumentStatusHistory history;
            if (common.GetType() != typeof(Common))
            {
                history = (TALDETORDocumentStatusHistory) common.GetMapTable();
            }
            else
            {
                history = new TALDETORDocumentStatusHistory();
                history.SetNullCursor();
            }
            return history;
        }
        public TALDETORDocumentStatusHistory data()
        {
            Common common = base.data();
            TALDETORDocumentStatusHistory history;
            if (common.GetType() != typeof(Common))
            {
                history = (TALDETORDocumentStatusHistory) common.GetMapTable();
            }
            else
            {
                history = new TALDETORDocumentStatusHistory();
                history.SetNullCursor();
            }
            return history;
        }
        public TALDETORDocumentStatusHistory data(Common _fromRecord)
        {
            Common common = base.data(_fromRecord);
            TALDETORDocumentStatusHistory history;
            if (common.GetType() != typeof(Common))
            {
                history = (TALDETORDocumentStatusHistory) common.GetMapTable();
            }
            else
            {
                history = new TALDETORDocumentStatusHistory();
                history.SetNullCursor();
            }
            return history;
        }
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORDocumentStatusHistory), this);
            }
        }
        public class TALDETORDocumentStatusHistoryDebuggerProxy
        {
            private TALDETORDocumentStatusHistory debuggedObject;

            public TALDETORDocumentStatusHistoryDebuggerProxy(TALDETORDocumentStatusHistory debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
            public string DocumentID
            {
                get
                {
                    return (string) this.debuggedObject.GetDebuggerDisplay("DocumentID");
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
                    return (string) this.debuggedObject.GetDebuggerDisplay("DocumentStatusCode");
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
                    return (utcdatetime?) this.debuggedObject.GetDebuggerDisplay("StatusDateTime");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("StatusDateTime", value);
                }
            }
            public object DocumentRefRecId
            {
                get
                {
                    return this.debuggedObject.GetDebuggerDisplay("DocumentRefRecId");
                }
                set
                {
                    debuggedObject.SetInt64FieldValue("DocumentRefRecId", value);
                }
            }
            public int? DocumentRefTableId
            {
                get
                {
                    return (int?) this.debuggedObject.GetDebuggerDisplay("DocumentRefTableId");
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
                    return (string) this.debuggedObject.GetDebuggerDisplay("DocumentTransmissionID");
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
                    return (string) this.debuggedObject.GetDebuggerDisplay("ErrorMessage");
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
                    TableSystemFields f = new TableSystemFields(this.debuggedObject);
                    return f;
                }
            }
            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields f = new TableExtensionFields(this.debuggedObject);
                    return f;
                }
            }
        }
        public class TALDETORDocumentStatusHistoryCoCHelper
        {
            static TALDETORDocumentStatusHistoryCoCHelper()
            {
            }
        }
    }
}
