/*
 * Stores a query as base64 text of its packed form and exposes it as a serializable data contract.
 * getQuery, parmQuery and setQuery each first walk any registered chain-of-command extensions
 * through the nested helper class, then reach a Core method. The Core method raises trace events,
 * enters a publisher scope and calls the static pre/post handlers around the read or write of
 * packedQuery. A per-instance dictionary of cursor stacks records how far along its chain each
 * call in progress has got. The serializer reads and writes the query only through the
 * __k_parmQuery property, so serialization also passes through the chain and the handlers.
 */
namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// The serialized form holds a single member, named parmQuery, which carries the base64 text.
    /// </summary>
    [System.Runtime.Serialization.DataContract, Dynamics.AX.Application.Attributes.DataContractAttribute]
    public class TALDETOROutboundCustInvoiceStatusDataContract : XppObjectBase
    {
        /// <summary>
        /// Set once by the static constructor and returned by handle, so every instance reports the
        /// same class id.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETOROutboundCustInvoiceStatusDataContractId;
        /// <summary>
        /// Written by setQueryCore and parmQueryCore and read by getQueryCore; it holds text, so
        /// the live Query object is rebuilt on each getQuery call.
        /// </summary>
        private string packedQuery;
        /// <summary>
        /// These handler delegates are static and so shared by all instances; a null delegate means
        /// that handler is skipped, and the Core methods build an XppPrePostArgs object only when
        /// at least one of their pair is set.
        /// </summary>
        public static XppPrePostDelegate preGetQuery;
        public static XppPrePostDelegate postGetQuery;
        public static XppPrePostDelegate preParmQuery;
        public static XppPrePostDelegate postParmQuery;
        public static XppPrePostDelegate preSetQuery;
        public static XppPrePostDelegate postSetQuery;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, System.Collections.Generic.Stack<int>> cocStacks;

        [DebuggerHidden]
        public TALDETOROutboundCustInvoiceStatusDataContract()
        {
            // The field defaults are set here and again by onDeserializing, because
            // deserialization does not run this constructor.
            this.__InitFields();
        }

        static TALDETOROutboundCustInvoiceStatusDataContract()
        {
            try
            {
                // Any failure to resolve the class id is rethrown as ApplicationException, which
                // leaves the type unusable for the rest of the process.
                ReflectionCallHelper.InitializeXppType("TALDETOROutboundCustInvoiceStatusDataContract");
                __k_TALDETOROutboundCustInvoiceStatusDataContractId = PredefinedFunctions.ClassName2Id("TALDETOROutboundCustInvoiceStatusDataContract");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
            this.packedQuery = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_TALDETOROutboundCustInvoiceStatusDataContractId;
        }

        [DebuggerHidden]
        public virtual Query getQuery()
        {
            // With no extensions registered the chain is skipped and no cursor stack is created.
            if (TALDETOROutboundCustInvoiceStatusDataContractCoCHelper.getQueryList.Count <= 0)
            {
                return this.getQueryCore();
            }
            System.Collections.Generic.Stack<int> stack = default(System.Collections.Generic.Stack<int>);
            try
            {
                stack = this.getCocStack("getQuery");
                // A new cursor at 0 starts the walk at the first extension; a reentrant getQuery
                // from inside an extension pushes its own 0 above this one and so walks the chain
                // from the start without disturbing the outer cursor.
                stack.Push(0);
                return TALDETOROutboundCustInvoiceStatusDataContractCoCHelper.nextGetQuery(this);
            }
            finally
            {
                // The pop runs even if an extension throws, so the stack never keeps a cursor for
                // a call that has ended.
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("getQuery");
                }
            }
        }

        public Query getQueryCore()
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool flag = false;
            Query returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundCustInvoiceStatusDataContract.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusDataContract::getQuery", 9);
                // LeavePublisherScope runs later only when this call actually entered the scope,
                // which keeps nested scopes balanced.
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundCustInvoiceStatusDataContract.getQuery", 1, "ixsalio");
                if ((preGetQuery != null) || (postGetQuery != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (preGetQuery != null)
                    {
                        preGetQuery(xppPrePostArgs);
                    }
                }
                // The stored text is base64-decoded into the packed form, which the Query
                // constructor unpacks; the result is a new Query object, not one kept on the
                // instance.
                returnValue = new Query(SysOperationHelper.base64Decode(this.packedQuery)).VerifyKernelClass();

                if (postGetQuery != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    postGetQuery(xppPrePostArgs);
                    // A post handler can swap in a different result; if it stores something that
                    // is not a Query, the cast yields null and null is returned.
                    returnValue = xppPrePostArgs.getReturnValue() as Query;
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundCustInvoiceStatusDataContract.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusDataContract::getQuery", 9);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundCustInvoiceStatusDataContract.getQuery", 1, "ixsalio");
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Extensions receive only the instance and must call nextGetQuery to continue the chain.
        /// </summary>
        public delegate Query GetQueryDelegate(TALDETOROutboundCustInvoiceStatusDataContract p0);
        [AifQueryType("_packedQuery", "TALDETORCustInvoiceJourStatusQuery"), Dynamics.AX.Application.Attributes.DataMemberAttribute, EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public virtual string parmQuery([System.Runtime.InteropServices.Optional] [In] string _packedQuery, [In] bool useDefault = true)
        {
            // With useDefault true any passed value is discarded: if packedQuery is "A",
            // parmQuery("B") replaces "B" with "A", writes "A" back and returns "A". Only
            // useDefault false, as the serialization setter passes, stores a new value.
            if (useDefault)
            {
                _packedQuery = this.packedQuery;
            }
            if (TALDETOROutboundCustInvoiceStatusDataContractCoCHelper.parmQueryList.Count <= 0)
            {
                return this.parmQueryCore(_packedQuery, useDefault);
            }
            System.Collections.Generic.Stack<int> stack = default(System.Collections.Generic.Stack<int>);
            try
            {
                stack = this.getCocStack("parmQuery");
                stack.Push(0);
                return TALDETOROutboundCustInvoiceStatusDataContractCoCHelper.nextParmQuery(this, _packedQuery, useDefault);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("parmQuery");
                }
            }
        }

        /// <summary>
        /// Extensions get the instance and the text but not useDefault; by then the value has
        /// already been resolved above, and nextParmQuery passes the flag on only to parmQueryCore.
        /// </summary>
        public delegate string ParmQueryDelegate(TALDETOROutboundCustInvoiceStatusDataContract p0, string p1);
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public string parmQueryCore([In] string _packedQuery, [In] bool useDefault = true)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool flag = false;
            string returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundCustInvoiceStatusDataContract.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusDataContract::parmQuery", 16);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundCustInvoiceStatusDataContract.parmQuery", 1, "ixsalio");
                if ((preParmQuery != null) || (postParmQuery != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (preParmQuery != null)
                    {
                        // A pre handler may rewrite _packedQuery, and the rewritten value is the
                        // one stored.
                        xppPrePostArgs.addArg("_packedQuery", _packedQuery);
                        preParmQuery(xppPrePostArgs);
                        _packedQuery = CastHelper.ObjectToString(xppPrePostArgs.getArg("_packedQuery"));
                    }
                }
                // The field is assigned before the post handler runs, so a post handler can change
                // only what is returned, not what is stored.
                this.packedQuery = _packedQuery;
                returnValue = this.packedQuery;
                if (postParmQuery != null)
                {
                    xppPrePostArgs.setArg("_packedQuery", _packedQuery);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    postParmQuery(xppPrePostArgs);
                    returnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundCustInvoiceStatusDataContract.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusDataContract::parmQuery", 16);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundCustInvoiceStatusDataContract.parmQuery", 1, "ixsalio");
                }
            }
            return returnValue;
        }

        [DebuggerHidden]
        public virtual void setQuery([In] Query _query)
        {
            if (TALDETOROutboundCustInvoiceStatusDataContractCoCHelper.setQueryList.Count <= 0)
            {
                this.setQueryCore(_query);
                return;
            }
            System.Collections.Generic.Stack<int> stack = default(System.Collections.Generic.Stack<int>);
            try
            {
                stack = this.getCocStack("setQuery");
                stack.Push(0);
                TALDETOROutboundCustInvoiceStatusDataContractCoCHelper.nextSetQuery(this, _query);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("setQuery");
                }
            }
        }

        public delegate void SetQueryDelegate(TALDETOROutboundCustInvoiceStatusDataContract p0, Query p1);
        public void setQueryCore([In] Query _query)
        {
            bool flag = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundCustInvoiceStatusDataContract.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusDataContract::setQuery", 21);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundCustInvoiceStatusDataContract.setQuery", 1, "ixsalio");
                if ((preSetQuery != null) || (postSetQuery != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (preSetQuery != null)
                    {
                        xppPrePostArgs.addArg("_query", _query);
                        preSetQuery(xppPrePostArgs);
                        _query = xppPrePostArgs.getArg("_query") as Query;
                    }
                }
                // Packing and encoding happen immediately, so later changes to the passed Query
                // object are not reflected in the contract; a null query fails at pack.
                this.packedQuery = SysOperationHelper.base64Encode(_query.pack());
                if (postSetQuery != null)
                {
                    xppPrePostArgs.setArg("_query", _query);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    // No return value exists here, so a post handler can only observe the call or
                    // act on the instance.
                    postSetQuery(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundCustInvoiceStatusDataContract.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusDataContract::setQuery", 21);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundCustInvoiceStatusDataContract.setQuery", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Returns the existing stack for the method name so that nested calls share one stack, or
        /// creates and registers an empty one.
        /// </summary>
        private System.Collections.Generic.Stack<int> getCocStack(string A_0)
        {
            if (this.cocStacks == null)
            {
                this.cocStacks = new Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> value;
            if (this.cocStacks.TryGetValue(A_0, out value))
            {
                return value;
            }
            value = new System.Collections.Generic.Stack<int>();
            this.cocStacks.Add(A_0, value);
            return value;
        }

        private void removeCocStack(string A_0)
        {
            // Only called after getCocStack for the same name in the same method, so the
            // dictionary already exists here.
            this.cocStacks.Remove(A_0);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                // Gives debugger views of this object a list of the extensions that apply to it.
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETOROutboundCustInvoiceStatusDataContract), this);
            }
        }

        [System.Runtime.Serialization.DataMember(Name="parmQuery"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmQuery
        {
            get
            {
                // The serializer reads the value through parmQuery, so chain extensions and
                // handlers can affect what gets serialized.
                return this.parmQuery(this.packedQuery, true);
            }
            set
            {
                // useDefault false is what makes the incoming value actually get stored.
                this.parmQuery(value, false);
            }
        }

        [OnDeserializing]
        private void onDeserializing(StreamingContext A_0)
        {
            // Resets packedQuery before the serializer assigns members, because the normal
            // constructor is not run for deserialized objects.
            this.__InitFields();
        }

        /// <summary>
        /// Holds the registered extensions for each wrapped method as two parallel lists: at a
        /// given index the delegate list holds the extension and the type list holds the class it
        /// applies to.
        /// </summary>
        public class TALDETOROutboundCustInvoiceStatusDataContractCoCHelper
        {
            /// <summary>
            /// These lists are static and so shared by every instance; a count of 0 sends the
            /// public methods straight to their Core method.
            /// </summary>
            public static System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusDataContract.GetQueryDelegate> getQueryList;
            public static System.Collections.Generic.List<Type> getQueryTypeList;
            public static System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusDataContract.ParmQueryDelegate> parmQueryList;
            public static System.Collections.Generic.List<Type> parmQueryTypeList;
            public static System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusDataContract.SetQueryDelegate> setQueryList;
            public static System.Collections.Generic.List<Type> setQueryTypeList;

            static TALDETOROutboundCustInvoiceStatusDataContractCoCHelper()
            {
                // The initial capacity of 4 is only a starting size and does not limit how many
                // extensions can be registered.
                getQueryList = new System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusDataContract.GetQueryDelegate>(4);
                getQueryTypeList = new System.Collections.Generic.List<Type>(4);
                parmQueryList = new System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusDataContract.ParmQueryDelegate>(4);
                parmQueryTypeList = new System.Collections.Generic.List<Type>(4);
                setQueryList = new System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusDataContract.SetQueryDelegate>(4);
                setQueryTypeList = new System.Collections.Generic.List<Type>(4);
            }

            [DebuggerHidden]
            public static Query nextGetQuery(TALDETOROutboundCustInvoiceStatusDataContract instance)
            {
                // Reuses the stack pushed by getQuery, whose top is the cursor for this call.
                System.Collections.Generic.Stack<int> stack = instance.getCocStack("getQuery");
                if ((stack != null) && (getQueryList != null))
                {
                    int index;
                    // The top of the stack is the index of the stack extension to try. Once it
                    // reaches the end of the list, the walk goes straight to the core method.
                    if ((stack.Count != 0) && ((index = stack.Peek()) < getQueryList.Count))
                    {
                        while (index < getQueryTypeList.Count)
                        {
                            // An entry applies when the instance's runtime type is its registered
                            // type or derives from it; with types [A, B] and an instance of B
                            // alone, the cursor moves from 0 past A, stops at 1, 2 is pushed and
                            // the extension at index 1 runs.
                            bool flag = instance.GetType().Equals(getQueryTypeList[index]) || instance.GetType().IsSubclassOf(getQueryTypeList[index]);
                            if (flag)
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < getQueryList.Count)
                        {
                            stack.Pop();
                            // The cursor is stored as index + 1 before the extension runs. When
                            // that extension calls stack, the walk resumes after it: an extension
                            // at 2 leaves the cursor at 3.
                            stack.Push(index + 1);
                            return getQueryList[index](instance);
                        }
                        stack.Pop();
                        // When no extension matches, the cursor is parked at the end. A later stack
                        // call on the same stack also falls through to the core.
                        stack.Push(index);
                    }
                }
                // Reached when there are no more matching extensions, or when the cursor has
                // already passed the end of the list.
                return instance.getQueryCore();
            }

            [DebuggerHidden]
            public static string nextParmQuery(TALDETOROutboundCustInvoiceStatusDataContract instance, string arg0, bool useDefault)
            {
                // Parameter text reaches extensions unchanged, while useDefault is kept only for
                // the final parmQueryCore call.
                System.Collections.Generic.Stack<int> stack = instance.getCocStack("parmQuery");
                if ((stack != null) && (parmQueryList != null))
                {
                    int index;
                    if ((stack.Count != 0) && ((index = stack.Peek()) < parmQueryList.Count))
                    {
                        while (index < parmQueryTypeList.Count)
                        {
                            bool flag = instance.GetType().Equals(parmQueryTypeList[index]) || instance.GetType().IsSubclassOf(parmQueryTypeList[index]);
                            if (flag)
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < parmQueryList.Count)
                        {
                            stack.Pop();
                            stack.Push(index + 1);
                            // Only the extension's return value comes back; if it never calls
                            // nextParmQuery, parmQueryCore does not run and packedQuery is left as
                            // it was.
                            return parmQueryList[index](instance, arg0);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                // The cursor is at or past the end here, so the resolved text is stored and
                // returned by the Core method.
                return instance.parmQueryCore(arg0, useDefault);
            }

            [DebuggerHidden]
            public static void nextSetQuery(TALDETOROutboundCustInvoiceStatusDataContract instance, Query arg0)
            {
                // Walks the setQuery chain with the same cursor stack logic as the other two
                // helpers.
                System.Collections.Generic.Stack<int> stack = instance.getCocStack("setQuery");
                if ((stack != null) && (setQueryList != null))
                {
                    int index;
                    if ((stack.Count != 0) && ((index = stack.Peek()) < setQueryList.Count))
                    {
                        while (index < setQueryTypeList.Count)
                        {
                            bool flag = instance.GetType().Equals(setQueryTypeList[index]) || instance.GetType().IsSubclassOf(setQueryTypeList[index]);
                            if (flag)
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < setQueryList.Count)
                        {
                            stack.Pop();
                            stack.Push(index + 1);
                            // This follows the same cursor rules as nextGetQuery. An extension
                            // that never calls stack stops the chain, and setQueryCore is not
                            // reached.
                            setQueryList[index](instance, arg0);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                // Writes the packed query only when the walk has run out of matching extensions.
                instance.setQueryCore(arg0);
            }
        }

    }
}
