/*
 * Wraps one database table record so that application code can work with typed properties instead
 * of raw field numbers. The static constructor resolves the table's numeric id, the field id of
 * each of the sixteen columns and one index id by name, once for the process. Every property then
 * passes its cached id to the base record's Field or FieldSet. Instances start either empty
 * against the table id, from a caller-supplied number, or bound to an existing cursor. orig and
 * data narrow the base results back to this type, and a nested proxy shows the same columns to the
 * debugger by name, turning enum and date columns into nullable values.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using System;
    using System.Diagnostics;
    /// <summary>
    /// Typed record for one table, and the base for every record of that table the runtime builds
    /// through makeRecord. The attribute below tells the debugger to display the nested proxy
    /// instead of this object's own members.
    /// </summary>
    [System.Serializable]
    [DebuggerTypeProxy(typeof(TALDETORInboundDocumentStaging.TALDETORInboundDocumentStagingDebuggerProxy))]
    public class TALDETORInboundDocumentStaging : Microsoft.Dynamics.Ax.Xpp.Common
    {
        /// <summary>
        /// Numeric table id resolved by name in the static constructor. The default constructor,
        /// __tablehandle and every Fieldname2id lookup depend on it, so it must be filled in before
        /// any of them runs.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_TALDETORInboundDocumentStagingId;
        /// <summary>
        /// Field ids such as this one are resolved once and then passed to Field and FieldSet, so
        /// property access never looks a column up by name at run time.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_DefinitionGroup_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_ExecutionId_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_IsSelected_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_TransferStatus_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_DocumentID_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_PeppolCreatedDateTime_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_ProcessedDateTime_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_Processed_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_Error_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_InfoLog_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_DocumentTransmissionID_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_DocumentReference_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_SupplierIdentification_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_SupplierName_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_ManuallyProcessed_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_SupplierId_ID;
        /// <summary>
        /// Id of the StagingIdx index, resolved with Indexname2id against the same table id as the
        /// field ids.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_StagingIdx_Idx_ID;
        /// <summary>
        /// C# runs the static constructor before the first instance is built, so the table id
        /// handed to the base here is already resolved rather than the default zero of an
        /// uninitialised static int.
        /// </summary>
        public TALDETORInboundDocumentStaging() : 
                base(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId)
        {
        }

        /// <summary>
        /// Order matters: the table id is resolved first because each Fieldname2id and the
        /// Indexname2id call take it as their first argument. A misspelled field name here would
        /// leave that property reading the wrong column, or would fail the whole block.
        /// </summary>
        static TALDETORInboundDocumentStaging()
        {
            try
            {
                Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("TALDETORInboundDocumentStaging");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETORInboundDocumentStaging");
                Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_DefinitionGroup_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId, "DefinitionGroup");
                Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_ExecutionId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId, "ExecutionId");
                Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_IsSelected_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId, "IsSelected");
                Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TransferStatus_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId, "TransferStatus");
                Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_DocumentID_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId, "DocumentID");
                Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_PeppolCreatedDateTime_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId, "PeppolCreatedDateTime");
                Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_ProcessedDateTime_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId, "ProcessedDateTime");
                Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_Processed_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId, "Processed");
                Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_Error_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId, "Error");
                Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_InfoLog_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId, "InfoLog");
                Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_DocumentTransmissionID_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId, "DocumentTransmissionID");
                Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_DocumentReference_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId, "DocumentReference");
                Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_SupplierIdentification_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId, "SupplierIdentification");
                Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_SupplierName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId, "SupplierName");
                Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_ManuallyProcessed_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId, "ManuallyProcessed");
                Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_SupplierId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId, "SupplierId");
                Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_StagingIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId, "StagingIdx");
            }
            catch (System.Exception e)
            {
                // Any failure in the lookups above is rethrown as ApplicationException with the
                // original as inner exception. Because it leaves a static constructor, the CLR
                // raises it as TypeInitializationException, and every later use of this type in
                // the same app domain fails the same way.
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        /// <summary>
        /// Passes the caller's number straight to the base instead of the cached table id, so what
        /// the number means is decided by the base class, not here.
        /// </summary>
        public TALDETORInboundDocumentStaging(int newVal) : 
                base(newVal)
        {
        }

        /// <summary>
        /// Binds the new record to a cursor the caller already holds, so the properties read and
        /// write that cursor's current row.
        /// </summary>
        public TALDETORInboundDocumentStaging(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor newVal) : 
                base(newVal)
        {
        }

        /// <summary>
        /// Lets base-class code that needs a fresh record of this table get an instance of this
        /// subclass, with its typed properties, instead of a plain base record.
        /// </summary>
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new Dynamics.AX.Application.TALDETORInboundDocumentStaging();
        }

        /// <summary>
        /// Each property follows the same pattern: the getter casts the object from Field to the
        /// column's type, and the setter hands the value and the cached field id to FieldSet. A
        /// getter throws InvalidCastException if the stored object is not of the cast type.
        /// </summary>
        public string DefinitionGroup
        {
            get
            {
                return ((string)(Field(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_DefinitionGroup_ID)));
            }
            set
            {
                FieldSet(value, Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_DefinitionGroup_ID);
            }
        }

        public string ExecutionId
        {
            get
            {
                return ((string)(Field(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_ExecutionId_ID)));
            }
            set
            {
                FieldSet(value, Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_ExecutionId_ID);
            }
        }

        /// <summary>
        /// Enum column read as NoYes. The cast from the object returned by Field is an unboxing, so
        /// the stored value must be boxed as NoYes or as its underlying integer type.
        /// </summary>
        public Microsoft.Dynamics.Ax.Xpp.NoYes IsSelected
        {
            get
            {
                return ((Microsoft.Dynamics.Ax.Xpp.NoYes)(Field(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_IsSelected_ID)));
            }
            set
            {
                FieldSet(value, Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_IsSelected_ID);
            }
        }

        /// <summary>
        /// Enum column typed as DMFTransferStatus; it is read and written the same way as the NoYes
        /// columns.
        /// </summary>
        public Dynamics.AX.Application.DMFTransferStatus TransferStatus
        {
            get
            {
                return ((Dynamics.AX.Application.DMFTransferStatus)(Field(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TransferStatus_ID)));
            }
            set
            {
                FieldSet(value, Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TransferStatus_ID);
            }
        }

        public string DocumentID
        {
            get
            {
                return ((string)(Field(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_DocumentID_ID)));
            }
            set
            {
                FieldSet(value, Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_DocumentID_ID);
            }
        }

        /// <summary>
        /// Date-time column typed as utcdatetime. The getter unboxes it directly, so the field must
        /// hold a value of that type, not null.
        /// </summary>
        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime PeppolCreatedDateTime
        {
            get
            {
                return ((Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime)(Field(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_PeppolCreatedDateTime_ID)));
            }
            set
            {
                FieldSet(value, Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_PeppolCreatedDateTime_ID);
            }
        }

        /// <summary>
        /// Second utcdatetime column, with the same unboxing rule as PeppolCreatedDateTime.
        /// </summary>
        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime ProcessedDateTime
        {
            get
            {
                return ((Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime)(Field(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_ProcessedDateTime_ID)));
            }
            set
            {
                FieldSet(value, Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_ProcessedDateTime_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes Processed
        {
            get
            {
                return ((Microsoft.Dynamics.Ax.Xpp.NoYes)(Field(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_Processed_ID)));
            }
            set
            {
                FieldSet(value, Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_Processed_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes Error
        {
            get
            {
                return ((Microsoft.Dynamics.Ax.Xpp.NoYes)(Field(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_Error_ID)));
            }
            set
            {
                FieldSet(value, Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_Error_ID);
            }
        }

        /// <summary>
        /// Column returned as an object array. The getter casts whatever Field returns to object[],
        /// and the setter passes the caller's array to FieldSet.
        /// </summary>
        public object[] InfoLog
        {
            get
            {
                return ((object[])(Field(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_InfoLog_ID)));
            }
            set
            {
                FieldSet(value, Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_InfoLog_ID);
            }
        }

        public string DocumentTransmissionID
        {
            get
            {
                return ((string)(Field(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_DocumentTransmissionID_ID)));
            }
            set
            {
                FieldSet(value, Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_DocumentTransmissionID_ID);
            }
        }

        public string DocumentReference
        {
            get
            {
                return ((string)(Field(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_DocumentReference_ID)));
            }
            set
            {
                FieldSet(value, Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_DocumentReference_ID);
            }
        }

        public string SupplierIdentification
        {
            get
            {
                return ((string)(Field(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_SupplierIdentification_ID)));
            }
            set
            {
                FieldSet(value, Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_SupplierIdentification_ID);
            }
        }

        public string SupplierName
        {
            get
            {
                return ((string)(Field(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_SupplierName_ID)));
            }
            set
            {
                FieldSet(value, Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_SupplierName_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes ManuallyProcessed
        {
            get
            {
                return ((Microsoft.Dynamics.Ax.Xpp.NoYes)(Field(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_ManuallyProcessed_ID)));
            }
            set
            {
                FieldSet(value, Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_ManuallyProcessed_ID);
            }
        }

        public string SupplierId
        {
            get
            {
                return ((string)(Field(Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_SupplierId_ID)));
            }
            set
            {
                FieldSet(value, Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_SupplierId_ID);
            }
        }

        /// <summary>
        /// Returns the same cached table id that the default constructor passes to the base, so
        /// both report one table.
        /// </summary>
        public override int __tablehandle()
        {
            return Dynamics.AX.Application.TALDETORInboundDocumentStaging.__k_TALDETORInboundDocumentStagingId;
        }

        /// <summary>
        /// Narrows base.orig to this type. When the base result's runtime type is exactly Common,
        /// an empty record of this type is returned instead. Any other runtime type passes the
        /// exact-type check and the object from GetMapTable is cast, which throws
        /// InvalidCastException if that object is not this type.
        /// </summary>
        public new Dynamics.AX.Application.TALDETORInboundDocumentStaging orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common t = base.orig();
            Dynamics.AX.Application.TALDETORInboundDocumentStaging res;
            if ((t.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                res = ((Dynamics.AX.Application.TALDETORInboundDocumentStaging)(t.GetMapTable()));
            }
            else
            {
                // Callers on this path receive a usable object of this type rather than a plain
                // Common, which keeps the method's typed return promise.
                res = new Dynamics.AX.Application.TALDETORInboundDocumentStaging();
                // The new record is given a null cursor so it is not tied to any row, unlike a
                // record bound to a real cursor.
                res.SetNullCursor();
            }
            return res;
        }

        /// <summary>
        /// Same narrowing as orig, applied to base.data(): an exact Common result becomes an empty
        /// record of this type with a null cursor, and anything else is cast through GetMapTable.
        /// </summary>
        public new Dynamics.AX.Application.TALDETORInboundDocumentStaging data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common t = base.data();
            Dynamics.AX.Application.TALDETORInboundDocumentStaging res;
            if ((t.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                res = ((Dynamics.AX.Application.TALDETORInboundDocumentStaging)(t.GetMapTable()));
            }
            else
            {
                res = new Dynamics.AX.Application.TALDETORInboundDocumentStaging();
                res.SetNullCursor();
            }
            return res;
        }

        /// <summary>
        /// Hands newVal to base.data first, then narrows whatever the base returns by the same
        /// exact-Common test and GetMapTable cast as the parameterless overload.
        /// </summary>
        public new Dynamics.AX.Application.TALDETORInboundDocumentStaging data(Microsoft.Dynamics.Ax.Xpp.Common newVal)
        {
            Microsoft.Dynamics.Ax.Xpp.Common t = base.data(newVal);
            Dynamics.AX.Application.TALDETORInboundDocumentStaging res;
            if ((t.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                res = ((Dynamics.AX.Application.TALDETORInboundDocumentStaging)(t.GetMapTable()));
            }
            else
            {
                res = new Dynamics.AX.Application.TALDETORInboundDocumentStaging();
                res.SetNullCursor();
            }
            return res;
        }

        /// <summary>
        /// RootHidden makes the debugger show the members of the returned object inline at this
        /// record's level rather than under a separate __Extensions node.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal System.Object __Extensions
        {
            get
            {
                // Builds the extension view on each evaluation from this type and this instance,
                // so it reflects the record as it is at that moment.
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.TALDETORInboundDocumentStaging), this);
            }
        }

        /// <summary>
        /// Declares no members; its static constructor has an empty body.
        /// </summary>
        public class TALDETORInboundDocumentStagingCoCHelper
        {
            static TALDETORInboundDocumentStagingCoCHelper()
            {
            }
        }

        /// <summary>
        /// Named by the DebuggerTypeProxy attribute on the outer class, so debugger windows list
        /// these properties in place of the record's own. The proxy addresses columns by name
        /// string, not by the cached field ids.
        /// </summary>
        public class TALDETORInboundDocumentStagingDebuggerProxy
        {
            /// <summary>
            /// The record being displayed; every property below reads and writes through it.
            /// </summary>
            private Dynamics.AX.Application.TALDETORInboundDocumentStaging debuggedObject;

            /// <summary>
            /// Stores the instance the debugger passes in; nothing here checks it for null, so a
            /// null argument surfaces as a NullReferenceException on the first property read.
            /// </summary>
            public TALDETORInboundDocumentStagingDebuggerProxy(Dynamics.AX.Application.TALDETORInboundDocumentStaging debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string DefinitionGroup
            {
                get
                {
                    // String columns cast the display object directly, so a null display value
                    // comes through as a null string.
                    return ((string)(debuggedObject.GetDebuggerDisplay("DefinitionGroup")));
                }
                set
                {
                    // Edits typed in the debugger go back to the record by column name through
                    // SetNullableFieldValue.
                    debuggedObject.SetNullableFieldValue("DefinitionGroup", value);
                }
            }

            public string ExecutionId
            {
                get
                {
                    return ((string)(debuggedObject.GetDebuggerDisplay("ExecutionId")));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ExecutionId", value);
                }
            }

            /// <summary>
            /// Enum columns are exposed as nullable so a null display value can be shown. A
            /// non-null value is unboxed as int and converted, so a display value of boxed 1
            /// becomes a NoYes with numeric value 1 and HasValue true.
            /// </summary>
            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> IsSelected
            {
                get
                {
                    System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> res;
                    System.Object t = debuggedObject.GetDebuggerDisplay("IsSelected");
                    if ((t != null))
                    {
                        // Unboxing to int throws InvalidCastException if the display value is
                        // boxed as any other numeric type, such as long.
                        res = new System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>(((Microsoft.Dynamics.Ax.Xpp.NoYes)(((int)(t)))));
                    }
                    else
                    {
                        // A null display value yields a nullable without a value rather than the
                        // enum's zero member, so "no value" and zero stay apart.
                        System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> t1 = default(System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>);
                        res = t1;
                    }
                    return res;
                }
                set
                {
                    // The nullable is passed as is, so clearing the field in the debugger sends a
                    // nullable with no value.
                    debuggedObject.SetNullableFieldValue("IsSelected", value);
                }
            }

            /// <summary>
            /// Same null-aware conversion as IsSelected, targeting DMFTransferStatus: a boxed int
            /// becomes that enum value, and null becomes an empty nullable.
            /// </summary>
            public System.Nullable<DMFTransferStatus> TransferStatus
            {
                get
                {
                    System.Nullable<DMFTransferStatus> res;
                    System.Object t = debuggedObject.GetDebuggerDisplay("TransferStatus");
                    if ((t != null))
                    {
                        res = new System.Nullable<DMFTransferStatus>(((DMFTransferStatus)(((int)(t)))));
                    }
                    else
                    {
                        System.Nullable<DMFTransferStatus> t1 = default(System.Nullable<DMFTransferStatus>);
                        res = t1;
                    }
                    return res;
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
                    return ((string)(debuggedObject.GetDebuggerDisplay("DocumentID")));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("DocumentID", value);
                }
            }

            /// <summary>
            /// Casting the display object straight to a nullable utcdatetime maps null to an empty
            /// nullable and a boxed utcdatetime to a nullable holding it; any other boxed type
            /// throws InvalidCastException.
            /// </summary>
            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime> PeppolCreatedDateTime
            {
                get
                {
                    return ((System.Nullable<Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime>)(debuggedObject.GetDebuggerDisplay("PeppolCreatedDateTime")));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("PeppolCreatedDateTime", value);
                }
            }

            /// <summary>
            /// Same direct nullable cast as PeppolCreatedDateTime.
            /// </summary>
            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime> ProcessedDateTime
            {
                get
                {
                    return ((System.Nullable<Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime>)(debuggedObject.GetDebuggerDisplay("ProcessedDateTime")));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ProcessedDateTime", value);
                }
            }

            /// <summary>
            /// Same int unboxing and null handling as IsSelected.
            /// </summary>
            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> Processed
            {
                get
                {
                    System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> res;
                    System.Object t = debuggedObject.GetDebuggerDisplay("Processed");
                    if ((t != null))
                    {
                        res = new System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>(((Microsoft.Dynamics.Ax.Xpp.NoYes)(((int)(t)))));
                    }
                    else
                    {
                        System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> t1 = default(System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>);
                        res = t1;
                    }
                    return res;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("Processed", value);
                }
            }

            /// <summary>
            /// Same int unboxing and null handling as IsSelected, for the Error column.
            /// </summary>
            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> Error
            {
                get
                {
                    System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> res;
                    System.Object t = debuggedObject.GetDebuggerDisplay("Error");
                    if ((t != null))
                    {
                        res = new System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>(((Microsoft.Dynamics.Ax.Xpp.NoYes)(((int)(t)))));
                    }
                    else
                    {
                        System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> t1 = default(System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>);
                        res = t1;
                    }
                    return res;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("Error", value);
                }
            }

            /// <summary>
            /// The display object is cast to object[], so the debugger shows the column's elements,
            /// or null if none is returned.
            /// </summary>
            public object[] InfoLog
            {
                get
                {
                    return ((object[])(debuggedObject.GetDebuggerDisplay("InfoLog")));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("InfoLog", value);
                }
            }

            public string DocumentTransmissionID
            {
                get
                {
                    return ((string)(debuggedObject.GetDebuggerDisplay("DocumentTransmissionID")));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("DocumentTransmissionID", value);
                }
            }

            public string DocumentReference
            {
                get
                {
                    return ((string)(debuggedObject.GetDebuggerDisplay("DocumentReference")));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("DocumentReference", value);
                }
            }

            public string SupplierIdentification
            {
                get
                {
                    return ((string)(debuggedObject.GetDebuggerDisplay("SupplierIdentification")));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("SupplierIdentification", value);
                }
            }

            public string SupplierName
            {
                get
                {
                    return ((string)(debuggedObject.GetDebuggerDisplay("SupplierName")));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("SupplierName", value);
                }
            }

            /// <summary>
            /// Same int unboxing and null handling as IsSelected.
            /// </summary>
            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> ManuallyProcessed
            {
                get
                {
                    System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> res;
                    System.Object t = debuggedObject.GetDebuggerDisplay("ManuallyProcessed");
                    if ((t != null))
                    {
                        res = new System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>(((Microsoft.Dynamics.Ax.Xpp.NoYes)(((int)(t)))));
                    }
                    else
                    {
                        System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> t1 = default(System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>);
                        res = t1;
                    }
                    return res;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ManuallyProcessed", value);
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
                    debuggedObject.SetNullableFieldValue("SupplierId", value);
                }
            }

            /// <summary>
            /// Each time the debugger evaluates this property, it wraps the record in a new
            /// TableSystemFields object, so the system columns appear as their own expandable node.
            /// </summary>
            public object Base_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields t1 = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(debuggedObject);
                    return t1;
                }
            }

            /// <summary>
            /// Builds a new TableExtensionFields around the record on every read, giving the
            /// debugger a separate node for extension columns.
            /// </summary>
            public object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields t1 = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(debuggedObject);
                    return t1;
                }
            }
        }
    }
}
