/*
 * Holds the values for one manual payment status message about a customer invoice: update flag,
 * amount, date, reference, method, comment and invoice record ID. Each value sits behind a parmX
 * accessor, which reads when called with no arguments and writes when called with useDefault
 * false. Every accessor and validate first try the wrappers registered in the nested CoC helper
 * lists, using a per-instance stack of list positions keyed by method name. They then reach the
 * matching Core method, which runs the static pre and post event handlers around the field
 * assignment. validateCore makes the payment method and reference mandatory only when
 * updateManually is No.
 */
namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The class is a data contract whose processing attribute names a UI builder class. Through
    /// SysOperationValidatable, validate is the check run on the contract. Only members with a
    /// System.Runtime.Serialization DataMember attribute, the __k_ properties, are written and read
    /// by a data contract serializer.
    /// </summary>
    [CompilerTypeAttribute(CompilerElementType.Class)]
    [System.Runtime.Serialization.DataContractAttribute]
    [DataContractAttribute]
    [SysOperationContractProcessingAttribute("TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder")]
    public class TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract : XppObjectBase, SysOperationValidatable
    {
        /// <summary>
        /// The runtime class ID is resolved once, in the static constructor, and returned by
        /// handle. It is shared by every instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractId;

        private const string XppSourcePath = @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract.xpp";

        /// <summary>
        /// This is the only field that validateCore branches on. When it is No, the payment method
        /// and reference must both be non-empty, and when it is Yes neither is checked. It starts
        /// as the enum default, the zero value.
        /// </summary>
        private NoYes updateManually;

        /// <summary>
        /// The amount is stored exactly as passed, or as a pre handler replaced it, with no range
        /// check. Zero and negative amounts are accepted here.
        /// </summary>
        private decimal paymentAmount;

        /// <summary>
        /// The payment date starts as the platform null date from __InitFields, not as the DateTime
        /// default. It stays that way until a caller or the serializer sets it.
        /// </summary>
        private Microsoft.Dynamics.Ax.Xpp.AxShared.Date paymentDate;

        /// <summary>
        /// The reference is stored truncated to the TALDETORPaymentReference length. validateCore
        /// treats an empty value as missing when updateManually is No.
        /// </summary>
        private string paymentReferenceNumber;

        /// <summary>
        /// The method is stored truncated to the DLWPCEInvoicePaymentMethodType length and is
        /// mandatory in validateCore when updateManually is No.
        /// </summary>
        private string paymentMethod;

        /// <summary>
        /// The comment is stored truncated to the TALDETORPaymentComment length, and no validation
        /// reads it.
        /// </summary>
        private string comment;

        /// <summary>
        /// The invoice record ID starts at 0 and has a parm accessor but no __k_ serialization
        /// property. A serializer pass therefore leaves it at its initial value.
        /// </summary>
        private long invoiceRecId;

        /// <summary>
        /// These are static pre and post handler slots, one pair per accessor plus one for
        /// validate. They are shared by every instance. A null slot means no handler, and each Core
        /// method checks its pair before building an XppPrePostArgs.
        /// </summary>
        public static XppPrePostDelegate preParmUpdateManually;
        public static XppPrePostDelegate postParmUpdateManually;
        public static XppPrePostDelegate preParmPaymentAmount;
        public static XppPrePostDelegate postParmPaymentAmount;
        public static XppPrePostDelegate preParmPaymentDate;
        public static XppPrePostDelegate postParmPaymentDate;
        public static XppPrePostDelegate preParmPaymentReferenceNumber;
        public static XppPrePostDelegate postParmPaymentReferenceNumber;
        public static XppPrePostDelegate preParmPaymentMethod;
        public static XppPrePostDelegate postParmPaymentMethod;
        public static XppPrePostDelegate preParmComment;
        public static XppPrePostDelegate postParmComment;
        public static XppPrePostDelegate preParmInvoiceRecId;
        public static XppPrePostDelegate postParmInvoiceRecId;
        public static XppPrePostDelegate preValidate;
        public static XppPrePostDelegate postValidate;

        /// <summary>
        /// This property is only for the debugger view: it lists the extension classes attached to
        /// this instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract), this);
            }
        }

        /// <summary>
        /// The string fields get the platform null string and the date field gets the null date.
        /// The enum, amount and record ID keep their CLR zero defaults.
        /// </summary>
        private void __InitFields()
        {
            paymentDate = PredefinedFunctions.GetNullDate();
            paymentReferenceNumber = PredefinedFunctions.GetNullString();
            paymentMethod = PredefinedFunctions.GetNullString();
            comment = PredefinedFunctions.GetNullString();
        }

        /// <summary>
        /// This must run because a data contract serializer does not call the constructor. Without
        /// it, deserialized instances would keep CLR null strings and a default date until each
        /// member is set.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        private void onDeserializing(System.Runtime.Serialization.StreamingContext _context)
        {
            __InitFields();
        }

        /// <summary>
        /// The constructor sets the same initial field values as onDeserializing, so new and
        /// deserialized instances start alike.
        /// </summary>
        [DebuggerHidden]
        public TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract()
        {
            __InitFields();
        }

        /// <summary>
        /// The static constructor registers the type with the runtime and caches its class ID
        /// before any instance is used.
        /// </summary>
        static TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract");
                __k_TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract");
            }
            catch (System.Exception __xppExceptionObject)
            {
                // If either the registration or the ID lookup fails, the type cannot be
                // initialized. The cause is kept as the inner exception.
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __xppExceptionObject);
            }
        }

        /// <summary>
        /// With no arguments this returns the stored flag. Calling it with (value, false) stores
        /// the value. The useDefault flag, not the value, decides which of the two happens.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [DataMemberAttribute("updateManually")]
        public virtual NoYes parmUpdateManually(NoYes _updateManually = default(NoYes), bool useDefault = true)
        {
            // A read is turned into a write of the current value: the field value is passed on,
            // and the Core method assigns it back unchanged.
            if (useDefault)
            {
                _updateManually = updateManually;
            }
            // If no wrapper is registered for this method, the call goes straight to the Core
            // method and no stack is created.
            if (TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractCoCHelper.parmUpdateManuallyList.Count <= 0)
            {
                return parmUpdateManuallyCore(_updateManually, useDefault);
            }
            // From here on, wrappers exist. The per-instance stack for this method name carries
            // the list position that nextParmUpdateManually should try next.
            Stack<int> stack = null;
            try
            {
                stack = getCocStack("parmUpdateManually");
                // Position 0 is pushed for this call. Nested calls of the same method on the same
                // instance push their own entry on the same stack.
                stack.Push(0);
                return TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractCoCHelper.nextParmUpdateManually(this, _updateManually, useDefault);
            }
            finally
            {
                // The entry pushed for this call is popped even when a wrapper or the Core method
                // throws. This keeps outer calls' positions intact.
                stack.Pop();
                if (stack.Count <= 0)
                {
                    // The dictionary entry is dropped only when the outermost call has finished,
                    // so a nested call never removes a stack still in use.
                    removeCocStack("parmUpdateManually");
                }
            }
        }

        /// <summary>
        /// This is the amount accessor. It uses the same read/write and wrapper dispatch as
        /// parmUpdateManually, keyed by "parmPaymentAmount".
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [DataMemberAttribute("paymentAmount")]
        public virtual decimal parmPaymentAmount(decimal _paymentAmount = 0, bool useDefault = true)
        {
            if (useDefault)
            {
                _paymentAmount = paymentAmount;
            }
            if (TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractCoCHelper.parmPaymentAmountList.Count <= 0)
            {
                return parmPaymentAmountCore(_paymentAmount, useDefault);
            }
            Stack<int> stack = null;
            try
            {
                stack = getCocStack("parmPaymentAmount");
                stack.Push(0);
                return TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractCoCHelper.nextParmPaymentAmount(this, _paymentAmount, useDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("parmPaymentAmount");
                }
            }
        }

        /// <summary>
        /// This is the date accessor with the same dispatch. A no-argument call returns the stored
        /// platform date, which is the null date on a fresh instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [DataMemberAttribute("paymentDate")]
        public virtual Microsoft.Dynamics.Ax.Xpp.AxShared.Date parmPaymentDate(Microsoft.Dynamics.Ax.Xpp.AxShared.Date _paymentDate = default(Microsoft.Dynamics.Ax.Xpp.AxShared.Date), bool useDefault = true)
        {
            if (useDefault)
            {
                _paymentDate = paymentDate;
            }
            if (TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractCoCHelper.parmPaymentDateList.Count <= 0)
            {
                return parmPaymentDateCore(_paymentDate, useDefault);
            }
            Stack<int> stack = null;
            try
            {
                stack = getCocStack("parmPaymentDate");
                stack.Push(0);
                return TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractCoCHelper.nextParmPaymentDate(this, _paymentDate, useDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("parmPaymentDate");
                }
            }
        }

        /// <summary>
        /// This is the reference accessor. A read returns the already truncated stored value, and a
        /// write is truncated in parmPaymentReferenceNumberCore.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [DataMemberAttribute("paymentReferenceNumber")]
        public virtual string parmPaymentReferenceNumber(string _paymentReferenceNumber = null, bool useDefault = true)
        {
            if (useDefault)
            {
                _paymentReferenceNumber = paymentReferenceNumber;
            }
            if (TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractCoCHelper.parmPaymentReferenceNumberList.Count <= 0)
            {
                return parmPaymentReferenceNumberCore(_paymentReferenceNumber, useDefault);
            }
            Stack<int> stack = null;
            try
            {
                stack = getCocStack("parmPaymentReferenceNumber");
                stack.Push(0);
                return TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractCoCHelper.nextParmPaymentReferenceNumber(this, _paymentReferenceNumber, useDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("parmPaymentReferenceNumber");
                }
            }
        }

        /// <summary>
        /// This is the payment method accessor, with truncation happening in parmPaymentMethodCore.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [DataMemberAttribute("paymentMethod")]
        public virtual string parmPaymentMethod(string _paymentMethod = null, bool useDefault = true)
        {
            if (useDefault)
            {
                _paymentMethod = paymentMethod;
            }
            if (TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractCoCHelper.parmPaymentMethodList.Count <= 0)
            {
                return parmPaymentMethodCore(_paymentMethod, useDefault);
            }
            Stack<int> stack = null;
            try
            {
                stack = getCocStack("parmPaymentMethod");
                stack.Push(0);
                return TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractCoCHelper.nextParmPaymentMethod(this, _paymentMethod, useDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("parmPaymentMethod");
                }
            }
        }

        /// <summary>
        /// This is the comment accessor, with truncation happening in parmCommentCore.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [DataMemberAttribute("comment")]
        public virtual string parmComment(string _comment = null, bool useDefault = true)
        {
            if (useDefault)
            {
                _comment = comment;
            }
            if (TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractCoCHelper.parmCommentList.Count <= 0)
            {
                return parmCommentCore(_comment, useDefault);
            }
            Stack<int> stack = null;
            try
            {
                stack = getCocStack("parmComment");
                stack.Push(0);
                return TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractCoCHelper.nextParmComment(this, _comment, useDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("parmComment");
                }
            }
        }

        /// <summary>
        /// This is the invoice record ID accessor. It has no DataMember attribute, and no __k_
        /// property calls it, so it takes no part in serialization.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        public virtual long parmInvoiceRecId(long _invoiceRecId = 0, bool useDefault = true)
        {
            if (useDefault)
            {
                _invoiceRecId = invoiceRecId;
            }
            if (TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractCoCHelper.parmInvoiceRecIdList.Count <= 0)
            {
                return parmInvoiceRecIdCore(_invoiceRecId, useDefault);
            }
            Stack<int> stack = null;
            try
            {
                stack = getCocStack("parmInvoiceRecId");
                stack.Push(0);
                return TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractCoCHelper.nextParmInvoiceRecId(this, _invoiceRecId, useDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("parmInvoiceRecId");
                }
            }
        }

        /// <summary>
        /// This property is the serializer's view of updateManually. The getter reads through the
        /// accessor and the setter writes with useDefault false, so wrappers and event handlers run
        /// during serialization too.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "updateManually")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual NoYes __k_parmUpdateManually
        {
            get
            {
                return this.parmUpdateManually();
            }
            set
            {
                this.parmUpdateManually(value, false);
            }

        }

        /// <summary>
        /// This is the serialized amount. The same accessor path means a pre handler can change a
        /// value while it is being deserialized.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "paymentAmount")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual decimal __k_parmPaymentAmount
        {
            get
            {
                return this.parmPaymentAmount();
            }
            set
            {
                this.parmPaymentAmount(value, false);
            }

        }

        /// <summary>
        /// The serializer sees a DateTime rather than the platform Date type. The getter returns
        /// the DateValue of the stored date.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "paymentDate")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual DateTime __k_parmPaymentDate
        {
            get
            {
                return this.parmPaymentDate().DateValue;
            }

            set
            {
                // The setter starts from a default Date, sets its DateValue from the incoming
                // DateTime and stores it. Any conversion rules belong to the Date type.
                Microsoft.Dynamics.Ax.Xpp.AxShared.Date date = default(Microsoft.Dynamics.Ax.Xpp.AxShared.Date);
                date.DateValue = value;
                this.parmPaymentDate(date, false);
            }

        }

        /// <summary>
        /// This is the serialized reference. A deserialized value longer than the
        /// TALDETORPaymentReference length is cut when stored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "paymentReferenceNumber")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmPaymentReferenceNumber
        {
            get
            {
                return this.parmPaymentReferenceNumber();
            }
            set
            {
                this.parmPaymentReferenceNumber(value, false);
            }

        }

        /// <summary>
        /// This is the serialized payment method, truncated on store like a direct write.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "paymentMethod")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmPaymentMethod
        {
            get
            {
                return this.parmPaymentMethod();
            }
            set
            {
                this.parmPaymentMethod(value, false);
            }

        }

        /// <summary>
        /// This is the serialized comment, truncated on store like a direct write.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "comment")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmComment
        {
            get
            {
                return this.parmComment();
            }
            set
            {
                this.parmComment(value, false);
            }

        }

        /// <summary>
        /// Returns the cached class ID set in the static constructor, the same for every instance.
        /// </summary>
        public override int handle()
        {
            return __k_TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractId;
        }

        /// <summary>
        /// This is the entry point for contract validation. It dispatches through registered
        /// validate wrappers the same way the parm accessors do, ending in validateCore.
        /// </summary>
        [DebuggerHidden]
        public virtual bool validate()
        {
            if (TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractCoCHelper.validateList.Count <= 0)
            {
                return validateCore();
            }
            Stack<int> stack = null;
            try
            {
                stack = getCocStack("validate");
                stack.Push(0);
                return TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractCoCHelper.nextValidate(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCocStack("validate");
                }
            }
        }

        /// <summary>
        /// The wrapper signatures take the instance and the already resolved value but not
        /// useDefault. The next methods carry useDefault separately to the Core method.
        /// </summary>
        public delegate NoYes ParmUpdateManuallyDelegate(TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract instance, NoYes value);
        public delegate decimal ParmPaymentAmountDelegate(TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract instance, decimal value);
        public delegate Microsoft.Dynamics.Ax.Xpp.AxShared.Date ParmPaymentDateDelegate(TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract instance, Microsoft.Dynamics.Ax.Xpp.AxShared.Date value);
        public delegate string ParmPaymentReferenceNumberDelegate(TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract instance, string value);
        public delegate string ParmPaymentMethodDelegate(TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract instance, string value);
        public delegate string ParmCommentDelegate(TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract instance, string value);
        public delegate long ParmInvoiceRecIdDelegate(TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract instance, long value);
        public delegate bool ValidateDelegate(TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract instance);

        #region CoC Code
        /// <summary>
        /// These lists are static, so registered wrappers apply to every instance in the process.
        /// Each method has a delegate list and a type list that must stay the same length and
        /// aligned by index. The next methods read both at the same position.
        /// </summary>
        public class TALDETORSendManualOutboundCustInvoicePaymentStatusDataContractCoCHelper
        {

            #region CoC-prefixed Code
            /// <summary>
            /// At position i, parmUpdateManuallyList holds a wrapper and parmUpdateManuallyTypeList
            /// holds the class it was registered for. Position 0 is never invoked, because the next
            /// methods always step past it.
            /// </summary>
            public static List<ParmUpdateManuallyDelegate> parmUpdateManuallyList = new List<ParmUpdateManuallyDelegate>();
            public static List<Type> parmUpdateManuallyTypeList = new List<Type>();
            public static List<ParmPaymentAmountDelegate> parmPaymentAmountList = new List<ParmPaymentAmountDelegate>();
            public static List<Type> parmPaymentAmountTypeList = new List<Type>();
            public static List<ParmPaymentDateDelegate> parmPaymentDateList = new List<ParmPaymentDateDelegate>();
            public static List<Type> parmPaymentDateTypeList = new List<Type>();
            public static List<ParmPaymentReferenceNumberDelegate> parmPaymentReferenceNumberList = new List<ParmPaymentReferenceNumberDelegate>();
            public static List<Type> parmPaymentReferenceNumberTypeList = new List<Type>();
            public static List<ParmPaymentMethodDelegate> parmPaymentMethodList = new List<ParmPaymentMethodDelegate>();
            public static List<Type> parmPaymentMethodTypeList = new List<Type>();
            public static List<ParmCommentDelegate> parmCommentList = new List<ParmCommentDelegate>();
            public static List<Type> parmCommentTypeList = new List<Type>();
            public static List<ParmInvoiceRecIdDelegate> parmInvoiceRecIdList = new List<ParmInvoiceRecIdDelegate>();
            public static List<Type> parmInvoiceRecIdTypeList = new List<Type>();



            /// <summary>
            /// These are the validate wrapper list and its matching type list, indexed the same way
            /// as the parm lists.
            /// </summary>
            public static List<ValidateDelegate> validateList = new List<ValidateDelegate>();
            public static List<Type> validateTypeList = new List<Type>();



            /// <summary>
            /// This advances the wrapper chain for one parmUpdateManually call. It reads the
            /// position on top of this instance's stack and finds the next entry whose registered
            /// type is the instance's type or a base of it. It invokes that entry, or falls through
            /// to parmUpdateManuallyCore when none is left.
            /// </summary>
            [DebuggerHidden]
            public static NoYes nextParmUpdateManually(TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract instance, NoYes arg0, bool useDefault)
            {
                // This returns the stack pushed by parmUpdateManually. If no such call is active,
                // a new empty stack is created and the method goes straight to the Core method.
                var stack = instance.getCocStack(@"parmUpdateManually");
                var curStack = stack;
                if (stack != null && parmUpdateManuallyList != null && curStack.Count != 0)
                {
                    int index;
                    // Suppose the top is 0, the lists hold 3 entries, and only entry 2's type
                    // matches the instance. Index 0 is skipped and index 1 fails the type test.
                    // Index 2 matches and the loop stops at 2. If nothing matches, index reaches
                    // the type list count and the loop breaks.
                    if ((index = curStack.Peek()) < parmUpdateManuallyList.Count)
                        while (index == 0 || !(instance.GetType().Equals(parmUpdateManuallyTypeList[index]) || instance.GetType().IsSubclassOf(parmUpdateManuallyTypeList[index])))
                            if (++index >= parmUpdateManuallyTypeList.Count)
                                break;
                    // When the search ran off the end, index equals the count, this test fails,
                    // and the call falls through to the Core method.
                    if (index < parmUpdateManuallyList.Count)
                    {
                        // The top is replaced with the chosen position, so while this wrapper
                        // runs, the stack shows which entry is active.
                        curStack.Pop();
                        curStack.Push(index);
                        try
                        {
                            // The wrapper receives the instance and the resolved value, and its
                            // return value becomes this call's result.
                            return parmUpdateManuallyList[index](instance, arg0);
                        }
                        finally
                        {
                            (curStack = curStack).Pop();
                            // After the wrapper returns or throws, the top becomes index + 1. In
                            // the trace above it moves from 2 to 3, so any later advance on this
                            // call starts past the entry just run.
                            var d = index + 1;
                            curStack.Push(d);
                        }
                    }
                }
                // This is reached when there is no active stack, or every matching wrapper has
                // been passed. The stored field is then set through the Core method with its event
                // handlers.
                return instance.parmUpdateManuallyCore(arg0, useDefault);
            }

            /// <summary>
            /// This is the same chain advance for parmPaymentAmount, using parmPaymentAmountList
            /// and parmPaymentAmountTypeList.
            /// </summary>
            [DebuggerHidden]
            public static decimal nextParmPaymentAmount(TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract instance, decimal arg0, bool useDefault)
            {
                var stack = instance.getCocStack(@"parmPaymentAmount");
                var curStack = stack;
                if (stack != null && parmPaymentAmountList != null && curStack.Count != 0)
                {
                    int index;
                    // Position 0 is skipped, and entries whose registered type is not the
                    // instance's class or a base of it are passed over.
                    if ((index = curStack.Peek()) < parmPaymentAmountList.Count)
                        while (index == 0 || !(instance.GetType().Equals(parmPaymentAmountTypeList[index]) || instance.GetType().IsSubclassOf(parmPaymentAmountTypeList[index])))
                            if (++index >= parmPaymentAmountTypeList.Count)
                                break;
                    if (index < parmPaymentAmountList.Count)
                    {
                        curStack.Pop();
                        curStack.Push(index);
                        try
                        {
                            return parmPaymentAmountList[index](instance, arg0);
                        }
                        finally
                        {
                            (curStack = curStack).Pop();
                            var d = index + 1;
                            curStack.Push(d);
                        }
                    }
                }
                // This falls through to parmPaymentAmountCore when no suitable wrapper is left.
                return instance.parmPaymentAmountCore(arg0, useDefault);
            }

            /// <summary>
            /// This is the same chain advance for parmPaymentDate.
            /// </summary>
            [DebuggerHidden]
            public static Microsoft.Dynamics.Ax.Xpp.AxShared.Date nextParmPaymentDate(TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract instance, Microsoft.Dynamics.Ax.Xpp.AxShared.Date arg0, bool useDefault)
            {
                var stack = instance.getCocStack(@"parmPaymentDate");
                var curStack = stack;
                if (stack != null && parmPaymentDateList != null && curStack.Count != 0)
                {
                    int index;
                    // The search runs the same way: skip index 0, then stop at the first type that
                    // is the instance's class or a base of it.
                    if ((index = curStack.Peek()) < parmPaymentDateList.Count)
                        while (index == 0 || !(instance.GetType().Equals(parmPaymentDateTypeList[index]) || instance.GetType().IsSubclassOf(parmPaymentDateTypeList[index])))
                            if (++index >= parmPaymentDateTypeList.Count)
                                break;
                    if (index < parmPaymentDateList.Count)
                    {
                        curStack.Pop();
                        curStack.Push(index);
                        try
                        {
                            return parmPaymentDateList[index](instance, arg0);
                        }
                        finally
                        {
                            (curStack = curStack).Pop();
                            var d = index + 1;
                            curStack.Push(d);
                        }
                    }
                }
                // This falls through to parmPaymentDateCore when no suitable wrapper is left.
                return instance.parmPaymentDateCore(arg0, useDefault);
            }

            /// <summary>
            /// This is the same chain advance for parmPaymentReferenceNumber. Wrappers see the
            /// value before Core truncates it.
            /// </summary>
            [DebuggerHidden]
            public static string nextParmPaymentReferenceNumber(TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract instance, string arg0, bool useDefault)
            {
                var stack = instance.getCocStack(@"parmPaymentReferenceNumber");
                var curStack = stack;
                if (stack != null && parmPaymentReferenceNumberList != null && curStack.Count != 0)
                {
                    int index;
                    // The search runs the same way: skip index 0, then stop at the first type that
                    // is the instance's class or a base of it.
                    if ((index = curStack.Peek()) < parmPaymentReferenceNumberList.Count)
                        while (index == 0 || !(instance.GetType().Equals(parmPaymentReferenceNumberTypeList[index]) || instance.GetType().IsSubclassOf(parmPaymentReferenceNumberTypeList[index])))
                            if (++index >= parmPaymentReferenceNumberTypeList.Count)
                                break;
                    if (index < parmPaymentReferenceNumberList.Count)
                    {
                        curStack.Pop();
                        curStack.Push(index);
                        try
                        {
                            return parmPaymentReferenceNumberList[index](instance, arg0);
                        }
                        finally
                        {
                            (curStack = curStack).Pop();
                            var d = index + 1;
                            curStack.Push(d);
                        }
                    }
                }
                // This falls through to parmPaymentReferenceNumberCore, which truncates and stores
                // the value.
                return instance.parmPaymentReferenceNumberCore(arg0, useDefault);
            }

            /// <summary>
            /// This is the same chain advance for parmPaymentMethod. Truncation happens only once
            /// the Core method is reached.
            /// </summary>
            [DebuggerHidden]
            public static string nextParmPaymentMethod(TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract instance, string arg0, bool useDefault)
            {
                var stack = instance.getCocStack(@"parmPaymentMethod");
                var curStack = stack;
                if (stack != null && parmPaymentMethodList != null && curStack.Count != 0)
                {
                    int index;
                    // The search runs the same way: skip index 0, then stop at the first type that
                    // is the instance's class or a base of it.
                    if ((index = curStack.Peek()) < parmPaymentMethodList.Count)
                        while (index == 0 || !(instance.GetType().Equals(parmPaymentMethodTypeList[index]) || instance.GetType().IsSubclassOf(parmPaymentMethodTypeList[index])))
                            if (++index >= parmPaymentMethodTypeList.Count)
                                break;
                    if (index < parmPaymentMethodList.Count)
                    {
                        curStack.Pop();
                        curStack.Push(index);
                        try
                        {
                            return parmPaymentMethodList[index](instance, arg0);
                        }
                        finally
                        {
                            (curStack = curStack).Pop();
                            var d = index + 1;
                            curStack.Push(d);
                        }
                    }
                }
                // This falls through to parmPaymentMethodCore when no suitable wrapper is left.
                return instance.parmPaymentMethodCore(arg0, useDefault);
            }

            /// <summary>
            /// This is the same chain advance for parmComment.
            /// </summary>
            [DebuggerHidden]
            public static string nextParmComment(TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract instance, string arg0, bool useDefault)
            {
                var stack = instance.getCocStack(@"parmComment");
                var curStack = stack;
                if (stack != null && parmCommentList != null && curStack.Count != 0)
                {
                    int index;
                    // The search runs the same way: skip index 0, then stop at the first type that
                    // is the instance's class or a base of it.
                    if ((index = curStack.Peek()) < parmCommentList.Count)
                        while (index == 0 || !(instance.GetType().Equals(parmCommentTypeList[index]) || instance.GetType().IsSubclassOf(parmCommentTypeList[index])))
                            if (++index >= parmCommentTypeList.Count)
                                break;
                    if (index < parmCommentList.Count)
                    {
                        curStack.Pop();
                        curStack.Push(index);
                        try
                        {
                            return parmCommentList[index](instance, arg0);
                        }
                        finally
                        {
                            (curStack = curStack).Pop();
                            var d = index + 1;
                            curStack.Push(d);
                        }
                    }
                }
                // This falls through to parmCommentCore, which truncates and stores.
                return instance.parmCommentCore(arg0, useDefault);
            }

            /// <summary>
            /// This is the same chain advance for parmInvoiceRecId.
            /// </summary>
            [DebuggerHidden]
            public static long nextParmInvoiceRecId(TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract instance, long arg0, bool useDefault)
            {
                var stack = instance.getCocStack(@"parmInvoiceRecId");
                var curStack = stack;
                if (stack != null && parmInvoiceRecIdList != null && curStack.Count != 0)
                {
                    int index;
                    // The search runs the same way: skip index 0, then stop at the first type that
                    // is the instance's class or a base of it.
                    if ((index = curStack.Peek()) < parmInvoiceRecIdList.Count)
                        while (index == 0 || !(instance.GetType().Equals(parmInvoiceRecIdTypeList[index]) || instance.GetType().IsSubclassOf(parmInvoiceRecIdTypeList[index])))
                            if (++index >= parmInvoiceRecIdTypeList.Count)
                                break;
                    if (index < parmInvoiceRecIdList.Count)
                    {
                        curStack.Pop();
                        curStack.Push(index);
                        try
                        {
                            return parmInvoiceRecIdList[index](instance, arg0);
                        }
                        finally
                        {
                            (curStack = curStack).Pop();
                            var d = index + 1;
                            curStack.Push(d);
                        }
                    }
                }
                // This falls through to parmInvoiceRecIdCore when no suitable wrapper is left.
                return instance.parmInvoiceRecIdCore(arg0, useDefault);
            }

            /// <summary>
            /// This is the chain advance for validate. There is no value argument, so wrappers
            /// receive only the instance and return the boolean result.
            /// </summary>
            [DebuggerHidden]
            public static bool nextValidate(TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract instance)
            {
                var stack = instance.getCocStack(@"validate");
                var curStack = stack;
                if (stack != null && validateList != null && curStack.Count != 0)
                {
                    int index;
                    // The search runs the same way: skip index 0, then stop at the first type that
                    // is the instance's class or a base of it.
                    if ((index = curStack.Peek()) < validateList.Count)
                        while (index == 0 || !(instance.GetType().Equals(validateTypeList[index]) || instance.GetType().IsSubclassOf(validateTypeList[index])))
                            if (++index >= validateTypeList.Count)
                                break;
                    if (index < validateList.Count)
                    {
                        curStack.Pop();
                        curStack.Push(index);
                        try
                        {
                            return validateList[index](instance);
                        }
                        finally
                        {
                            (curStack = curStack).Pop();
                            var d = index + 1;
                            curStack.Push(d);
                        }
                    }
                }
                // This falls through to validateCore, which applies the mandatory field checks.
                return instance.validateCore();
            }

            #endregion
        }

        #region CoC-prefixed Code
        /// <summary>
        /// This stores the flag and returns it, wrapped in tracing, a publisher scope and the
        /// static pre and post handlers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public NoYes parmUpdateManuallyCore(NoYes _updateManually, bool useDefault = true)
        {
            // __pre stays null unless at least one handler is set. The post block relies on it
            // having been created by the check below.
            XppPrePostArgs __pre = null;
            bool scopeEntered = false;
            NoYes result;
            try
            {
                // The enter event is paired with the exit event in the finally block, so every
                // call is traced as a matched pair even if it throws.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract::parmUpdateManually", 18u);
                // The scope is left in the finally block only if it was entered, so a failed or
                // skipped entry is never unbalanced.
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract.parmUpdateManually", 1, "ixsalio");
                if ((preParmUpdateManually != null || postParmUpdateManually != null))
                {
                    // One argument object serves both handlers. A post handler therefore sees the
                    // same object the pre handler may have changed.
                    __pre = new XppPrePostArgs(this);
                    if ((preParmUpdateManually != null))
                    {
                        __pre.addArg("_updateManually", _updateManually);
                        preParmUpdateManually(__pre);
                        // The pre handler may replace the argument. Its value is read back and
                        // cast to the enum before it is stored.
                        _updateManually = (NoYes)CastHelper.ObjectToInt(__pre.getArg("_updateManually"));
                    }
                }
                // This assignment runs whether or not any handler exists, and on reads it writes
                // back the unchanged current value.
                updateManually = _updateManually;
                result = updateManually;
                // A post handler receives the stored value as the return value and may change what
                // the caller gets. The field keeps the value stored above.
                if ((postParmUpdateManually != null))
                {
                    __pre.setArg("_updateManually", _updateManually);
                    __pre.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __pre.setReturnValue(result);
                    postParmUpdateManually(__pre);
                    // Only the returned result is taken from the post handler. It is cast back to
                    // the enum.
                    result = (NoYes)CastHelper.ObjectToInt(__pre.getReturnValue());
                }
            }
            finally
            {
                // The exit trace uses the same identifier as the enter trace so the two match.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract::parmUpdateManually", 18u);
                // The scope is left only when it was actually entered.
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract.parmUpdateManually", 1, "ixsalio");
                }
            }
            return result;
        }

        /// <summary>
        /// This is the same store-and-notify sequence for the amount, with no truncation or range
        /// check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public decimal parmPaymentAmountCore(decimal _paymentAmount, bool useDefault = true)
        {
            XppPrePostArgs __pre = null;
            bool scopeEntered = false;
            decimal result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract::parmPaymentAmount", 25u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract.parmPaymentAmount", 1, "ixsalio");
                if ((preParmPaymentAmount != null || postParmPaymentAmount != null))
                {
                    __pre = new XppPrePostArgs(this);
                    if ((preParmPaymentAmount != null))
                    {
                        __pre.addArg("_paymentAmount", _paymentAmount);
                        preParmPaymentAmount(__pre);
                        // The pre handler's value is converted back to a decimal through
                        // ObjectToReal before it is stored.
                        _paymentAmount = CastHelper.ObjectToReal(__pre.getArg("_paymentAmount"));
                    }
                }
                // The possibly replaced amount is stored, and the post handler can then change
                // only the returned copy.
                paymentAmount = _paymentAmount;
                result = paymentAmount;
                if ((postParmPaymentAmount != null))
                {
                    __pre.setArg("_paymentAmount", _paymentAmount);
                    __pre.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __pre.setReturnValue(result);
                    postParmPaymentAmount(__pre);
                    // The post handler's return value, converted to decimal, becomes the result.
                    // The field is not updated from it.
                    result = CastHelper.ObjectToReal(__pre.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract::parmPaymentAmount", 25u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract.parmPaymentAmount", 1, "ixsalio");
                }
            }
            return result;
        }

        /// <summary>
        /// This is the same sequence for the payment date, using the platform Date type throughout.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public Microsoft.Dynamics.Ax.Xpp.AxShared.Date parmPaymentDateCore(Microsoft.Dynamics.Ax.Xpp.AxShared.Date _paymentDate, bool useDefault = true)
        {
            XppPrePostArgs __pre = null;
            bool scopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.AxShared.Date __result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract::parmPaymentDate", 32u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract.parmPaymentDate", 1, "ixsalio");
                if ((preParmPaymentDate != null || postParmPaymentDate != null))
                {
                    __pre = new XppPrePostArgs(this);
                    if ((preParmPaymentDate != null))
                    {
                        __pre.addArg("_paymentDate", _paymentDate);
                        preParmPaymentDate(__pre);
                        // The pre handler's value is read back as a platform Date.
                        _paymentDate = CastHelper.ObjectToDate(__pre.getArg("_paymentDate"));
                    }
                }
                // The date is stored as is, so a null date written here stays null.
                paymentDate = _paymentDate;
                __result = paymentDate;
                if ((postParmPaymentDate != null))
                {
                    __pre.setArg("_paymentDate", _paymentDate);
                    __pre.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __pre.setReturnValue(__result);
                    postParmPaymentDate(__pre);
                    // The post handler can change the returned date but not the stored one.
                    __result = CastHelper.ObjectToDate(__pre.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract::parmPaymentDate", 32u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract.parmPaymentDate", 1, "ixsalio");
                }
            }
            return __result;
        }

        /// <summary>
        /// This stores the reference number under the TALDETORPaymentReference length limit, with
        /// the same tracing, scope and handler sequence.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public string parmPaymentReferenceNumberCore(string _paymentReferenceNumber, bool useDefault = true)
        {
            XppPrePostArgs __pre = null;
            bool scopeEntered = false;
            string result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract::parmPaymentReferenceNumber", 39u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract.parmPaymentReferenceNumber", 1, "ixsalio");
                if ((preParmPaymentReferenceNumber != null || postParmPaymentReferenceNumber != null))
                {
                    __pre = new XppPrePostArgs(this);
                    if ((preParmPaymentReferenceNumber != null))
                    {
                        // The pre handler sees the value already truncated to
                        // TALDETORPaymentReference, not the raw value the caller passed.
                        __pre.addArg("_paymentReferenceNumber", EdtHelper.GetEdtStringTruncated(_paymentReferenceNumber, @"TALDETORPaymentReference"));
                        preParmPaymentReferenceNumber(__pre);
                        _paymentReferenceNumber = CastHelper.ObjectToString(__pre.getArg("_paymentReferenceNumber"));
                    }
                }
                // The value is truncated again here, after a pre handler could have replaced it. A
                // handler that returns a string longer than the TALDETORPaymentReference length is
                // cut to fit before it is stored.
                _paymentReferenceNumber = EdtHelper.GetEdtStringTruncated(_paymentReferenceNumber, @"TALDETORPaymentReference");
                // The stored field and the returned result both hold the truncated value.
                paymentReferenceNumber = EdtHelper.GetEdtStringTruncated(_paymentReferenceNumber, @"TALDETORPaymentReference");
                result = paymentReferenceNumber;
                if ((postParmPaymentReferenceNumber != null))
                {
                    // The post handler receives the truncated argument, not the caller's original
                    // string.
                    __pre.setArg("_paymentReferenceNumber", _paymentReferenceNumber);
                    __pre.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __pre.setReturnValue(result);
                    postParmPaymentReferenceNumber(__pre);
                    // The post handler's string becomes the result as returned, with no truncation
                    // applied to it.
                    result = CastHelper.ObjectToString(__pre.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract::parmPaymentReferenceNumber", 39u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract.parmPaymentReferenceNumber", 1, "ixsalio");
                }
            }
            return result;
        }

        /// <summary>
        /// This stores the payment method under the DLWPCEInvoicePaymentMethodType length limit.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public string parmPaymentMethodCore(string _paymentMethod, bool useDefault = true)
        {
            XppPrePostArgs __pre = null;
            bool scopeEntered = false;
            string result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract::parmPaymentMethod", 46u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract.parmPaymentMethod", 1, "ixsalio");
                if ((preParmPaymentMethod != null || postParmPaymentMethod != null))
                {
                    __pre = new XppPrePostArgs(this);
                    if ((preParmPaymentMethod != null))
                    {
                        // As with the reference, the pre handler is given the value already
                        // truncated to the method length.
                        __pre.addArg("_paymentMethod", EdtHelper.GetEdtStringTruncated(_paymentMethod, @"DLWPCEInvoicePaymentMethodType"));
                        preParmPaymentMethod(__pre);
                        _paymentMethod = CastHelper.ObjectToString(__pre.getArg("_paymentMethod"));
                    }
                }
                // A replacement from the pre handler is truncated again, so the stored method
                // never exceeds the type's length.
                _paymentMethod = EdtHelper.GetEdtStringTruncated(_paymentMethod, @"DLWPCEInvoicePaymentMethodType");
                paymentMethod = EdtHelper.GetEdtStringTruncated(_paymentMethod, @"DLWPCEInvoicePaymentMethodType");
                result = paymentMethod;
                if ((postParmPaymentMethod != null))
                {
                    // The post handler receives the truncated method.
                    __pre.setArg("_paymentMethod", _paymentMethod);
                    __pre.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __pre.setReturnValue(result);
                    postParmPaymentMethod(__pre);
                    // The returned result may be a post handler's string, which is not truncated.
                    result = CastHelper.ObjectToString(__pre.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract::parmPaymentMethod", 46u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract.parmPaymentMethod", 1, "ixsalio");
                }
            }
            return result;
        }

        /// <summary>
        /// This stores the comment under the TALDETORPaymentComment length limit.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public string parmCommentCore(string _comment, bool useDefault = true)
        {
            XppPrePostArgs __pre = null;
            bool scopeEntered = false;
            string result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract::parmComment", 53u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract.parmComment", 1, "ixsalio");
                if ((preParmComment != null || postParmComment != null))
                {
                    __pre = new XppPrePostArgs(this);
                    if ((preParmComment != null))
                    {
                        // The pre handler is given the comment already truncated.
                        __pre.addArg("_comment", EdtHelper.GetEdtStringTruncated(_comment, @"TALDETORPaymentComment"));
                        preParmComment(__pre);
                        _comment = CastHelper.ObjectToString(__pre.getArg("_comment"));
                    }
                }
                // The comment is truncated to TALDETORPaymentComment after any pre handler runs. An
                // over-long comment is shortened rather than rejected.
                _comment = EdtHelper.GetEdtStringTruncated(_comment, @"TALDETORPaymentComment");
                comment = EdtHelper.GetEdtStringTruncated(_comment, @"TALDETORPaymentComment");
                result = comment;
                if ((postParmComment != null))
                {
                    // The post handler receives the truncated comment.
                    __pre.setArg("_comment", _comment);
                    __pre.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __pre.setReturnValue(result);
                    postParmComment(__pre);
                    // The post handler's string becomes the result as returned, with no truncation
                    // applied to it.
                    result = CastHelper.ObjectToString(__pre.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract::parmComment", 53u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract.parmComment", 1, "ixsalio");
                }
            }
            return result;
        }

        /// <summary>
        /// This stores the invoice record ID as a 64-bit value with no check on its range.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public long parmInvoiceRecIdCore(long _invoiceRecId, bool useDefault = true)
        {
            XppPrePostArgs __pre = null;
            bool scopeEntered = false;
            long result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract::parmInvoiceRecId", 59u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract.parmInvoiceRecId", 1, "ixsalio");
                if ((preParmInvoiceRecId != null || postParmInvoiceRecId != null))
                {
                    __pre = new XppPrePostArgs(this);
                    if ((preParmInvoiceRecId != null))
                    {
                        __pre.addArg("_invoiceRecId", _invoiceRecId);
                        preParmInvoiceRecId(__pre);
                        // The pre handler's value is read back as a 64-bit integer.
                        _invoiceRecId = CastHelper.ObjectToInt64(__pre.getArg("_invoiceRecId"));
                    }
                }
                // The record ID is stored even when it is 0, so no value marks the ID as unset.
                invoiceRecId = _invoiceRecId;
                result = invoiceRecId;
                if ((postParmInvoiceRecId != null))
                {
                    __pre.setArg("_invoiceRecId", _invoiceRecId);
                    __pre.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __pre.setReturnValue(result);
                    postParmInvoiceRecId(__pre);
                    // The post handler may change the returned ID, and the field keeps the stored
                    // one.
                    result = CastHelper.ObjectToInt64(__pre.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract::parmInvoiceRecId", 59u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract.parmInvoiceRecId", 1, "ixsalio");
                }
            }
            return result;
        }

        /// <summary>
        /// The dictionary is created lazily on first use. A stack is created for a method name on
        /// first request and reused by nested calls until removeCocStack drops it.
        /// </summary>
        private Stack<int> getCocStack(string key)
        {
            if (cocStacks == null)
            {
                cocStacks = new Dictionary<string, Stack<int>>();
            }
            // An existing stack means an outer call of the same method on this instance is still
            // in progress. Its stack is shared.
            if (cocStacks.TryGetValue(key, out var res))
            {
                return res;
            }
            res = new Stack<int>();
            cocStacks.Add(key, res);
            return res;
        }

        /// <summary>
        /// This drops the stack for a method once it is empty. A later call then starts with a new
        /// stack.
        /// </summary>
        private void removeCocStack(string key)
        {
            cocStacks.Remove(key);
        }

        /// <summary>
        /// The dictionary is per instance, so wrapper positions for one contract never affect
        /// another. It stays null until the first dispatched call.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStacks;

        /// <summary>
        /// This is the base validation rule plus its pre and post handlers. It returns false when
        /// any mandatory check fails, and a post handler can replace the result.
        /// </summary>
        public bool validateCore()
        {
            XppPrePostArgs __pre = null;
            bool scopeEntered = false;
            bool result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract::validate", 79u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract.validate", 1, "ixsalio");
                if ((preValidate != null || postValidate != null))
                {
                    __pre = new XppPrePostArgs(this);
                    if ((preValidate != null))
                    {
                        // The pre handler only sees the instance: there are no arguments to
                        // change, and its return is not read.
                        preValidate(__pre);
                    }
                }
                // The result starts true and is only ever set by a failed check, so one failure is
                // enough to return false.
                bool __result = true;
                // The mandatory checks apply only when the flag is No. With Yes, validation passes
                // here whatever the method and reference hold.
                if ((updateManually == NoYes.No))
                {
                    // TrueFalse on a string is false for an empty value, so an empty payment
                    // method fails this check.
                    if (!TrueFalseHelper.TrueFalse(paymentMethod))
                    {
                        // checkFailed reports the label text and returns false. Both checks run
                        // independently, so when both fields are empty both messages are reported.
                        __result = Global.checkFailed(LabelHelper.GetLabel("TALDETOR", "TALDETORPaymMethodMandatory"));
                    }
                    // The reference is checked even if the method check already failed, so the
                    // user sees every missing field at once.
                    if (!TrueFalseHelper.TrueFalse(paymentReferenceNumber))
                    {
                        __result = Global.checkFailed(LabelHelper.GetLabel("TALDETOR", "TALDETORPaymReferenceMandatory"));
                    }
                }
                // The result is taken from the checks before the post handler can override it.
                result = __result;
                if ((postValidate != null))
                {
                    __pre.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __pre.setReturnValue(result);
                    postValidate(__pre);
                    // The post handler's return value decides the final result and can turn a
                    // failure into success or the reverse.
                    result = CastHelper.ToBoolean(__pre.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract::validate", 79u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract.validate", 1, "ixsalio");
                }
            }
            return result;
        }

        #endregion
        #endregion
    }
}
