using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    [Serializable]
    [CompilerType(CompilerElementType.TABLE)]
    [DebuggerTypeProxy(typeof(DLWPCEInvoiceRefusalReasonCodes.DLWPCEInvoiceRefusalReasonCodesDebuggerProxy))]
    public class DLWPCEInvoiceRefusalReasonCodes : Common
    {
        /// <summary>
        /// The DLWPCEInvoiceRefusalReasonCodes's physical table ID.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_DLWPCEInvoiceRefusalReasonCodesId;

        /// <summary>
        /// The DLWPCEInvoiceRefusalReasonCodes's ReasonCode field ID.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_ReasonCode_ID;

        /// <summary>
        /// The DLWPCEInvoiceRefusalReasonCodes's Description field ID.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_Description_ID;

        /// <summary>
        /// The DLWPCEInvoiceRefusalReasonCodes's CommentMandatory field ID.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_CommentMandatory_ID;

        /// <summary>
        /// The DLWPCEInvoiceRefusalReasonCodes's ReasonCodeIdx index ID.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_ReasonCodeIdx_Idx_ID;

        /// <summary>
        /// The Pre prefix class name of implementation class for event handler associated with the find method.
        /// </summary>
        public static XppPrePostDelegate findPre;

        /// <summary>
        /// The Post prefix class name of implementation class for event handler associated with the find method.
        /// </summary>
        public static XppPrePostDelegate findPost;

        #region Debugger support fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> eventStacks;

        #endregion

        /// <summary>
        /// Initializes a new instance of class.
        /// </summary>
        public DLWPCEInvoiceRefusalReasonCodes() : base(__k_DLWPCEInvoiceRefusalReasonCodesId)
        {
        }


        #region Non static constructor overloads to satisfy CRTMap, CRTBuffer and other types

        /// <summary>
        /// Initializes a new instance of class.
        /// </summary>
        /// <param name="tableHandle">The internal runtime table handle.</param>
        public DLWPCEInvoiceRefusalReasonCodes(int tableHandle) : base(tableHandle)
        {
        }

        /// <summary>
        /// Initializes a new instance of class.
        /// </summary>
        /// <param name="cursor">The kernel cursor handle.</param>
        public DLWPCEInvoiceRefusalReasonCodes(ICursor cursor) : base(cursor)
        {
        }

        /// <summary>
        /// Creates a new instance of type DLWPCEInvoiceRefusalReasonCodes.
        /// </summary>
        public override Common makeRecord()
        {
            DLWPCEInvoiceRefusalReasonCodes ret = new DLWPCEInvoiceRefusalReasonCodes();
            return ret;
        }

        #endregion

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWPCEInvoiceRefusalReasonCodes()
        {
            try
            {
                __k_DLWPCEInvoiceRefusalReasonCodesId = PredefinedFunctions.Tablename2id("DLWPCEInvoiceRefusalReasonCodes");
                ReflectionCallHelper.InitializeXppType("DLWPCEInvoiceRefusalReasonCodes");
                __k_ReasonCode_ID = PredefinedFunctions.Fieldname2id(__k_DLWPCEInvoiceRefusalReasonCodesId, "ReasonCode");
                __k_Description_ID = PredefinedFunctions.Fieldname2id(__k_DLWPCEInvoiceRefusalReasonCodesId, "Description");
                __k_CommentMandatory_ID = PredefinedFunctions.Fieldname2id(__k_DLWPCEInvoiceRefusalReasonCodesId, "CommentMandatory");
                __k_ReasonCodeIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DLWPCEInvoiceRefusalReasonCodesId, "ReasonCodeIdx");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        #region Table fields

        /// <summary>
        /// Gets or sets the DLWPCEInvoiceRefusalReasonCodes's ReasonCode field.
        /// </summary>
        public string ReasonCode
        {
            get { return (string)Field(__k_ReasonCode_ID); }
            set { FieldSet(value, __k_ReasonCode_ID); }
        }

        /// <summary>
        /// Gets or sets the DLWPCEInvoiceRefusalReasonCodes's Description field.
        /// </summary>
        public string Description
        {
            get { return (string)Field(__k_Description_ID); }
            set { FieldSet(value, __k_Description_ID); }
        }

        /// <summary>
        /// Gets or sets the DLWPCEInvoiceRefusalReasonCodes's CommentMandatory field.
        /// </summary>
        public NoYes CommentMandatory
        {
            get { return (NoYes)Field(__k_CommentMandatory_ID); }
            set { FieldSet(value, __k_CommentMandatory_ID); }
        }

        #endregion


        #region Table metadata methods

        /// <summary>
        /// Gets the table id.
        /// </summary>
        /// <returns>The Id of the table</returns>
        public override int __tablehandle()
        {
            return __k_DLWPCEInvoiceRefusalReasonCodesId;
        }

        #endregion


        #region Strongly typed buffers

        /// <summary>
        /// Gets the buffer before insert or update or delete.
        /// </summary>
        /// <returns>Buffer with key fields only.</returns>
        public new DLWPCEInvoiceRefusalReasonCodes orig()
        {
            Common wrapper = base.orig();
            return ToTypedBuffer(wrapper);
        }

        /// <summary>
        /// Gets record cache persisted since last select.
        /// </summary>
        /// <returns>Persisted records.</returns>
        public new DLWPCEInvoiceRefusalReasonCodes data()
        {
            Common wrapper = base.data();
            return ToTypedBuffer(wrapper);
        }

        /// <summary>
        /// Gets record cache persisted since last select.
        /// </summary>
        /// <param name="copyTo">Record to be populated from cached buffer.</param>
        /// <returns>Persisted records.</returns>
        public new DLWPCEInvoiceRefusalReasonCodes data(Common copyTo)
        {
            Common wrapper = base.data(copyTo);
            return ToTypedBuffer(wrapper);
        }

        private static DLWPCEInvoiceRefusalReasonCodes ToTypedBuffer(Common wrapper)
        {
            if (wrapper.GetType() != typeof(Common))
            {
                return (DLWPCEInvoiceRefusalReasonCodes)wrapper.GetMapTable();
            }

            DLWPCEInvoiceRefusalReasonCodes empty = new DLWPCEInvoiceRefusalReasonCodes();
            empty.SetNullCursor();
            return empty;
        }

        #endregion

        #region Non delegating static interface methods

        /// <summary>
        /// A static interface method to search for and retrieve records from the table based on its primary key.
        /// </summary>
        /// <param name="_refusalReasonCodeId">
        /// The value of the "ReasonCode" field if found, otherwise null.
        /// </param>
        /// <param name="_forUpdate">
        /// A bool indicating record retrieval for update operation, true if for update, otherwise false.
        /// </param>
        /// <param name="useDefault">
        /// True when the caller gave no _forUpdate, so its default (false) is used.
        /// </param>
        /// <returns>
        /// A new <c>DLWPCEInvoiceRefusalReasonCodes</c> instance if found, otherwise a table buffer instance with cursor null is returned.
        /// </returns>
        [OptionalParameterGeneratedMethod]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerHidden]
        public static DLWPCEInvoiceRefusalReasonCodes find([In] string _refusalReasonCodeId, [In] bool _forUpdate, [Optional][DefaultParameterValue(true)][In]bool useDefault)
        {
            // Reset forUpdate parameter to its default, false, if useDefault is true.
            if (useDefault)
            {
                _forUpdate = false;
            }

            if (DLWPCEInvoiceRefusalReasonCodesCoCHelper.findList.Count > 0)
            {
                try
                {
                    if (delegateTracking_find() == null)
                    {
                        delegateTracking_findSet(new Stack<int>());
                    }

                    delegateTracking_find().Push(0);
                    return DLWPCEInvoiceRefusalReasonCodesCoCHelper.find(null, _refusalReasonCodeId, _forUpdate, useDefault);
                }
                finally
                {
                    delegateTracking_find().Pop();
                    if (delegateTracking_find().Count <= 0)
                    {
                        delegateTracking_findSet(null);
                    }
                }
            }

            return findImpl(_refusalReasonCodeId, _forUpdate, useDefault);
        }

        /// <summary>
        /// A static interface method to search for and retrieve records from the table based on its primary key.
        /// </summary>
        /// <param name="_refusalReasonCodeId">
        /// The value of the "ReasonCode" field if found, otherwise null.
        /// </param>
        /// <returns>
        /// A new <c>DLWPCEInvoiceRefusalReasonCodes</c> instance if found, otherwise a table buffer instance with
        /// cursor null is returned.
        /// </returns>
        [DebuggerHidden]
        public static DLWPCEInvoiceRefusalReasonCodes find([In] string _refusalReasonCodeId)
        {
            bool _forUpdate = false;
            bool useDefault = true;
            return find(_refusalReasonCodeId, _forUpdate, useDefault);
        }

        /// <summary>
        /// A static interface method to search for and retrieve records from the table based on its primary key.
        /// </summary>
        /// <param name="_refusalReasonCodeId">
        /// The value of the "ReasonCode" field if found, otherwise null.
        /// </param>
        /// <param name="_forUpdate">
        /// A bool indicating record retrieval for update operation, true if for update, otherwise false.
        /// </param>
        /// <returns>
        /// A new <c>DLWPCEInvoiceRefusalReasonCodes</c> instance if found, otherwise a table buffer instance with cursor null is returned.
        /// </returns>
        [DebuggerHidden]
        public static DLWPCEInvoiceRefusalReasonCodes find([In] string _refusalReasonCodeId, [In] bool _forUpdate)
        {
            bool useDefault = false;
            return find(_refusalReasonCodeId, _forUpdate, useDefault);
        }

        #endregion

        #region Interface method implementations

        /// <summary>
        /// A static interface method to search for and retrieve records from the table based on its primary key.
        /// </summary>
        /// <param name="_refusalReasonCodeId">
        /// The value of the "ReasonCode" field if found, otherwise null.
        /// </param>
        /// <param name="_forUpdate">
        /// A bool indicating record retrieval for update operation, true if for update, otherwise false.
        /// </param>
        /// <param name="useDefault">
        /// True when the caller gave no _forUpdate, so its default (false) is used.
        /// </param>
        /// <returns>
        /// A new <c>DLWPCEInvoiceRefusalReasonCodes</c> instance if found, otherwise a table buffer instance with cursor null is returned.
        /// </returns>
        public static DLWPCEInvoiceRefusalReasonCodes findImpl([In] string _refusalReasonCodeId, [In] bool _forUpdate, [Optional][DefaultParameterValue(true)][In]bool useDefault)
        {
            bool exitScope = default(bool);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxTable_DLWPCEInvoiceRefusalReasonCodes.xpp", "Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodes::find", 17);
                exitScope = ManagedSessionState.EnterPublisherScope("table:DLWPCEInvoiceRefusalReasonCodes.find", 1, "ixsalio");
                XppPrePostArgs xArgs = default(XppPrePostArgs);
                if (findPre != null || findPost != null)
                {
                    xArgs = new XppPrePostArgs(null);
                    if (findPre != null)
                    {
                        xArgs.addArg("_refusalReasonCodeId", EdtHelper.GetEdtStringTruncated(_refusalReasonCodeId, "DLWPCEInvoiceRefusalReasonCodeId"));
                        xArgs.addArg("_forUpdate", _forUpdate);
                        findPre(xArgs);
                        _refusalReasonCodeId = CastHelper.ObjectToString(xArgs.getArg("_refusalReasonCodeId"));
                        _forUpdate = CastHelper.ToBoolean(xArgs.getArg("_forUpdate"));
                    }
                }

                DLWPCEInvoiceRefusalReasonCodes _buffer;
                DLWPCEInvoiceRefusalReasonCodes _context = new DLWPCEInvoiceRefusalReasonCodes();
                _refusalReasonCodeId = EdtHelper.GetEdtStringTruncated(_refusalReasonCodeId, "DLWPCEInvoiceRefusalReasonCodeId");
                if (_forUpdate)
                {
                    _context.selectForUpdate(_forUpdate);
                }

                _context.Find(_context.__tablehandle());
                _context.FirstOnly();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_context, __k_ReasonCode_ID), new valueNode(_refusalReasonCodeId),
                    XppOperator.EqualOperator), _context);
                _context.EndFind();
                _buffer = _context;

                if (findPost != null)
                {
                    xArgs.setArg("_refusalReasonCodeId", _refusalReasonCodeId);
                    xArgs.setArg("_forUpdate", _forUpdate);
                    xArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xArgs.setReturnValue(_buffer);
                    findPost(xArgs);
                    Common returned = CastHelper.ObjectToCommon(xArgs.getReturnValue());
                    if (returned != null && returned.GetType() != typeof(Common))
                    {
                        _buffer = (DLWPCEInvoiceRefusalReasonCodes)returned.GetMapTable();
                    }
                    else
                    {
                        _buffer = new DLWPCEInvoiceRefusalReasonCodes();
                        _buffer.SetNullCursor();
                    }
                }

                return _buffer;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxTable_DLWPCEInvoiceRefusalReasonCodes.xpp", "Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodes::find", 17);
                if (exitScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DLWPCEInvoiceRefusalReasonCodes.find", 1, "ixsalio");
                }
            }
        }

        #endregion

        #region Debugger and chain of command support

        private Stack<int> getEventStack(string key)
        {
            if (eventStacks == null)
            {
                eventStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> stack;
            if (eventStacks.TryGetValue(key, out stack))
            {
                return stack;
            }

            stack = new Stack<int>();
            eventStacks.Add(key, stack);
            return stack;
        }

        private void removeEventStack(string key)
        {
            eventStacks.Remove(key);
        }

        [SpecialName]
        public static Stack<int> delegateTracking_find()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWPCEInvoiceRefusalReasonCodes).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void delegateTracking_findSet(Stack<int> stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWPCEInvoiceRefusalReasonCodes).TypeHandle.Value, 1), stack);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWPCEInvoiceRefusalReasonCodes), this);
            }
        }

        #endregion


        public class DLWPCEInvoiceRefusalReasonCodesCoCHelper
        {
            public static List<FindDelegate> findList = new List<FindDelegate>(4);
            [DebuggerHidden]
            public static DLWPCEInvoiceRefusalReasonCodes find(DLWPCEInvoiceRefusalReasonCodes instance, string arg0, bool arg1, bool useDefault)
            {
                Stack<int> stateStack = DLWPCEInvoiceRefusalReasonCodes.delegateTracking_find();
                if (stateStack != null && findList != null && stateStack.Count > 0 && stateStack.Peek() < findList.Count)
                {
                    int currentCall = stateStack.Peek();
                    FindDelegate nextCall = findList[currentCall];
                    string _refusalReasonCodeId = arg0;
                    bool _forUpdate = arg1;
                    stateStack.Pop();
                    stateStack.Push(currentCall + 1);
                    return nextCall(_refusalReasonCodeId, _forUpdate);
                }
                else
                {
                    return DLWPCEInvoiceRefusalReasonCodes.findImpl(arg0, arg1, useDefault);
                }
            }
        }


        public class DLWPCEInvoiceRefusalReasonCodesDebuggerProxy
        {
            private DLWPCEInvoiceRefusalReasonCodes debuggedObject;

            public DLWPCEInvoiceRefusalReasonCodesDebuggerProxy(DLWPCEInvoiceRefusalReasonCodes debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string ReasonCode
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("ReasonCode");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ReasonCode", value);
                }
            }


            public string Description
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("Description");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("Description", value);
                }
            }


            public NoYes? CommentMandatory
            {
                get
                {
                    object _p = debuggedObject.GetDebuggerDisplay("CommentMandatory"); return _p != null ? (NoYes)(int)_p : null;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("CommentMandatory", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    TableSystemFields __fields = new TableSystemFields(debuggedObject);
                    return __fields;
                }
            }


            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields __extensions = new TableExtensionFields(debuggedObject);
                    return __extensions;
                }
            }
        }

        public delegate DLWPCEInvoiceRefusalReasonCodes FindDelegate(string _refusalReasonCodeId, bool _forUpdate);
    }
}
