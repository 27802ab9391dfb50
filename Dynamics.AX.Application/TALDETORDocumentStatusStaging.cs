namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Diagnostics;

    /// <summary>
    /// The <c>TALDETORDocumentStatusStaging</c> table type.
    /// </summary>
    /// <remarks>
    /// <c>TALDETORDocumentStatusStaging</c> is the runtime type of a <c>TALDETORDocumentStatusStaging</c> buffer.
    /// </remarks>
    [DebuggerTypeProxy(typeof(TALDETORDocumentStatusStaging.TALDETORDocumentStatusStagingDebuggerProxy))]
    [Serializable]
    public class TALDETORDocumentStatusStaging : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORDocumentStatusStagingId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DefinitionGroup_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ExecutionId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_IsSelected_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferStatus_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_StatusCode_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_StatusType_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_StagingIdx_Idx_ID;

        /// <summary>
        /// Creates a new instance of the <c>TALDETORDocumentStatusStaging</c> class.
        /// </summary>
        public TALDETORDocumentStatusStaging() : base(__k_TALDETORDocumentStatusStagingId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORDocumentStatusStaging()
        {
            try
            {
                __k_TALDETORDocumentStatusStagingId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("TALDETORDocumentStatusStaging");
                ReflectionCallHelper.InitializeXppType("TALDETORDocumentStatusStaging");
                __k_DefinitionGroup_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORDocumentStatusStagingId, "DefinitionGroup");
                __k_ExecutionId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORDocumentStatusStagingId, "ExecutionId");
                __k_IsSelected_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORDocumentStatusStagingId, "IsSelected");
                __k_TransferStatus_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORDocumentStatusStagingId, "TransferStatus");
                __k_StatusCode_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORDocumentStatusStagingId, "StatusCode");
                __k_StatusType_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORDocumentStatusStagingId, "StatusType");
                __k_StagingIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_TALDETORDocumentStatusStagingId, "StagingIdx");
            }
            catch (Exception ex) { throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex); };
        }

        /// <summary>
        /// Creates a new <c>TALDETORDocumentStatusStaging</c> instance for the given table id.
        /// </summary>
        /// <param name="_id">
        /// The table id.
        /// </param>
        public TALDETORDocumentStatusStaging(int _id) : base(_id)
        {
        }

        /// <summary>
        /// Instantiates a new <c>TALDETORDocumentStatusStaging</c> instance wrapping an existing cursor.
        /// </summary>
        /// <param name="_cursor">
        /// The cursor to wrap.
        /// </param>
        public TALDETORDocumentStatusStaging(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : base(_cursor)
        {
        }

        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new TALDETORDocumentStatusStaging();
        }

        public string DefinitionGroup
        {
            get
            {
                return (string)base.Field(__k_DefinitionGroup_ID);
            }

            set
            {
                base.FieldSet(value, __k_DefinitionGroup_ID);
            }
        }

        public string ExecutionId
        {
            get
            {
                return (string)base.Field(__k_ExecutionId_ID);
            }

            set
            {
                base.FieldSet(value, __k_ExecutionId_ID);
            }
        }

        public NoYes IsSelected
        {
            get
            {
                return (NoYes)base.Field(__k_IsSelected_ID);
            }

            set
            {
                base.FieldSet(value, __k_IsSelected_ID);
            }
        }

        public DMFTransferStatus TransferStatus
        {
            get
            {
                return (DMFTransferStatus)base.Field(__k_TransferStatus_ID);
            }

            set
            {
                base.FieldSet(value, __k_TransferStatus_ID);
            }
        }

        public string StatusCode
        {
            get
            {
                return (string)base.Field(__k_StatusCode_ID);
            }

            set
            {
                base.FieldSet(value, __k_StatusCode_ID);
            }
        }

        public TALDETORInboundDocumentStatusTypes StatusType
        {
            get
            {
                return (TALDETORInboundDocumentStatusTypes)base.Field(__k_StatusType_ID);
            }

            set
            {
                base.FieldSet(value, __k_StatusType_ID);
            }
        }

        public override int __tablehandle()
        {
            return __k_TALDETORDocumentStatusStagingId;
        }

        public TALDETORDocumentStatusStaging orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common o = base.orig();

            if (o.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                return o.GetMapTable() as TALDETORDocumentStatusStaging;
            }
            else
            {
                TALDETORDocumentStatusStaging returnValue = new TALDETORDocumentStatusStaging();
                returnValue.SetNullCursor();
                return returnValue;
            }
        }

        public TALDETORDocumentStatusStaging data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common o = base.data();

            if (o.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                return o.GetMapTable() as TALDETORDocumentStatusStaging;
            }
            else
            {
                TALDETORDocumentStatusStaging returnValue = new TALDETORDocumentStatusStaging();
                returnValue.SetNullCursor();
                return returnValue;
            }
        }

        public TALDETORDocumentStatusStaging data(Microsoft.Dynamics.Ax.Xpp.Common o)
        {
            Microsoft.Dynamics.Ax.Xpp.Common _o = base.data(o);

            if (_o.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                return _o.GetMapTable() as TALDETORDocumentStatusStaging;
            }
            else
            {
                TALDETORDocumentStatusStaging returnValue = new TALDETORDocumentStatusStaging();
                returnValue.SetNullCursor();
                return returnValue;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal Object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORDocumentStatusStaging), this);
            }
        }

        /// <summary>
        /// DebuggerProxyClass for the <c>TALDETORDocumentStatusStaging</c> class.
        /// </summary>
        /// <_Description>
        /// TALDETORDocumentStatusStagingDebuggerProxy is a surrogate class for the debugger of the TALDETORDocumentStatusStaging class
        /// that specifies which table fields are displayed in the debugger.
        /// </_Description>
        public class TALDETORDocumentStatusStagingDebuggerProxy
        {
            private TALDETORDocumentStatusStaging debuggedObject;

            public TALDETORDocumentStatusStagingDebuggerProxy(TALDETORDocumentStatusStaging debuggedObject) : base()
            {
                this.debuggedObject = debuggedObject;
            }

            public string DefinitionGroup
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("DefinitionGroup");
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
                    return (string)debuggedObject.GetDebuggerDisplay("ExecutionId");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("ExecutionId", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? IsSelected
            {
                get
                {
                    object o = debuggedObject.GetDebuggerDisplay("IsSelected");

                    return o == null ? null : (Microsoft.Dynamics.Ax.Xpp.NoYes)o;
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
                    object o = debuggedObject.GetDebuggerDisplay("TransferStatus");

                    return o == null ? null : (DMFTransferStatus)o;
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("TransferStatus", value);
                }
            }

            public string StatusCode
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("StatusCode");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("StatusCode", value);
                }
            }

            public TALDETORInboundDocumentStatusTypes? StatusType
            {
                get
                {
                    object o = debuggedObject.GetDebuggerDisplay("StatusType");

                    return o == null ? null : (TALDETORInboundDocumentStatusTypes)o;
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("StatusType", value);
                }
            }
            public Object Base_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields returnValue = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(debuggedObject);

                    return returnValue;
                }
            }

            public Object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields returnValue = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(debuggedObject);

                    return returnValue;
                }
            }
        }

        public class TALDETORDocumentStatusStagingCoCHelper
        {
            static TALDETORDocumentStatusStagingCoCHelper()
            {
            }
        }
    }
}
