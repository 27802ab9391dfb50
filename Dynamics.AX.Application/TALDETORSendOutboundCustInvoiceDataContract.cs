/*
 * Holds a query in packed, base64-encoded string form so it can travel as a serializable data
 * contract, and converts between that string and a live Query object. setQuery packs and encodes a
 * Query into packedQuery, getQuery decodes it back into a new Query, and parmQuery reads or writes
 * the string itself, which __k_parmQuery exposes to serialization under the name parmQuery. Each
 * public virtual method first checks the nested helper's delegate list for that method: when it
 * has entries, the call walks them through a per-instance index stack; otherwise the matching
 * Original method runs directly. Every Original method wraps its work in trace events, a publisher
 * scope and optional static pre and post handlers that can swap arguments or the result.
 */
using Microsoft.Dynamics.Ax.Xpp;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
	/// <summary>
	/// Under data-contract serialization only members tagged as data members take part, here
	/// __k_parmQuery, so packedQuery crosses serialization only through that property and not as a
	/// field.
	/// </summary>
	[global::System.Runtime.Serialization.DataContract]
	[global::Dynamics.AX.Application.Attributes.DataContractAttribute]
	public class TALDETORSendOutboundCustInvoiceDataContract : XppObjectBase
	{
		/// <summary>
		/// Class id resolved once in the static constructor and returned by handle for every
		/// instance.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TALDETORSendOutboundCustInvoiceDataContractId;
		/// <summary>
		/// Base64 text of a packed query and the only instance state apart from the counters; it
		/// starts as the null string from __InitFields and changes only through setQuery or
		/// parmQuery.
		/// </summary>
		private string packedQuery;
		/// <summary>
		/// Optional static handlers shared by all instances: each Pre handler runs before the
		/// matching Original method's work and each Post handler after it, with the result in hand;
		/// null means nothing is subscribed.
		/// </summary>
		public static XppPrePostDelegate getQueryPreHandler;
		public static XppPrePostDelegate getQueryPostHandler;
		public static XppPrePostDelegate parmQueryPreHandler;
		public static XppPrePostDelegate parmQueryPostHandler;
		public static XppPrePostDelegate setQueryPreHandler;
		public static XppPrePostDelegate setQueryPostHandler;
		/// <summary>
		/// Maps a method name to a stack of positions in that method's delegate list;
		/// getRedirectCounter creates it lazily and removeRedirectCounter drops an entry once its
		/// stack is empty.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Stack<int> > nextRedirectCounters;
		[DebuggerHidden]
		public TALDETORSendOutboundCustInvoiceDataContract()
		{
			// The same defaults are applied again in onDeserializing, because data-contract
			// deserialization builds the object without running this constructor.
			this.__InitFields();
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
		static TALDETORSendOutboundCustInvoiceDataContract()
		{
			try
			{
				// If the runtime cannot resolve the class id, the failure is rethrown as
				// ApplicationException with the cause attached; a throwing static constructor
				// leaves the type unusable for the rest of the process.
				ReflectionCallHelper.InitializeXppType("TALDETORSendOutboundCustInvoiceDataContract");
				__k_TALDETORSendOutboundCustInvoiceDataContractId = PredefinedFunctions.ClassName2Id("TALDETORSendOutboundCustInvoiceDataContract");
			}
			catch (global::System.Exception exception)
			{
				throw new global::System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}
		}

		private void __InitFields()
		{
			// Null string rather than a packed query, so a contract that never had setQuery or
			// parmQuery called carries no query.
			this.packedQuery = PredefinedFunctions.GetNullString();
		}

		public override int handle()
		{
			// Returns the id looked up in the static constructor, the same for every instance.
			return __k_TALDETORSendOutboundCustInvoiceDataContractId;
		}

		[DebuggerHidden]
		public virtual Query getQuery()
		{
			// Dispatch rule shared by all three public methods: with no registered delegates the
			// Original method runs directly; otherwise a 0 is pushed on this instance's stack for
			// the method, so nextGetQuery starts scanning at the first list entry.
			if (TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.getQueryList.Count > 0)
			{
				global::System.Collections.Generic.Stack<int> @__nextRedirectCounter = default(global::System.Collections.Generic.Stack<int>);
				try
				{
					@__nextRedirectCounter = this.getRedirectCounter("getQuery");
					// Pushing instead of overwriting keeps a nested getQuery call on the same
					// instance from disturbing the position of an outer call still in progress.
					@__nextRedirectCounter.Push(0);
					return TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.nextGetQuery(this);
				}
				finally
				{
					// Runs even when a delegate throws, so the stack depth keeps matching the
					// number of active calls; the dictionary entry is dropped when the outermost
					// call ends.
					@__nextRedirectCounter.Pop();
					if (@__nextRedirectCounter.Count <= 0)
					{
						this.removeRedirectCounter("getQuery");
					}
				}
			}
			else
			{
				return this.getQueryOriginal();
			}
		}

		public Query getQueryOriginal()
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool @__eventmethodentered = false;
			Query result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoiceDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoiceDataContract::getQuery", 9u);
				@__eventmethodentered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundCustInvoiceDataContract.getQuery", 1, "ixsalio");
				// XppPrePostArgs is built only when at least one handler is subscribed, so calls
				// without handlers allocate nothing; the pre handler here gets the instance but no
				// arguments.
				if (object.ReferenceEquals(TALDETORSendOutboundCustInvoiceDataContract.getQueryPreHandler, null) == false || object.ReferenceEquals(TALDETORSendOutboundCustInvoiceDataContract.getQueryPostHandler, null) == false)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (object.ReferenceEquals(TALDETORSendOutboundCustInvoiceDataContract.getQueryPreHandler, null) == false)
					{
						TALDETORSendOutboundCustInvoiceDataContract.getQueryPreHandler(xppPrePostArgs);
					}
				}
				// Reverses setQuery: decodes packedQuery back to the packed container and builds a
				// new Query from it, so changing the returned Query does not alter packedQuery
				// until setQuery runs again.
				Query query = new Query(SysOperationHelper.base64Decode(this.packedQuery)).VerifyKernelClass();
				if (object.ReferenceEquals(TALDETORSendOutboundCustInvoiceDataContract.getQueryPostHandler, null) == false)
				{
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(query);
					TALDETORSendOutboundCustInvoiceDataContract.getQueryPostHandler(xppPrePostArgs);
					// A post handler may replace the result; whatever it leaves as the return
					// value is cast back to Query and returned.
					query = (Query)xppPrePostArgs.getReturnValue();
				}
				result = query;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoiceDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoiceDataContract::getQuery", 9u);
				// Leave runs only when Enter reported entering the scope, keeping the scope
				// balanced even if the body threw.
				if (@__eventmethodentered)
				{
					global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundCustInvoiceDataContract.getQuery", 1, "ixsalio");
				}
			}
			return result;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[global::Dynamics.AX.Application.Attributes.DataMemberAttribute]
		[global::Dynamics.AX.Application.Attributes.AifQueryTypeAttribute("_packedQuery", "TALDETORCustInvoiceJourSendQuery")]
		public virtual string parmQuery([In][Optional] string _packedQuery, [In][Optional][DefaultParameterValue(true)] bool @__oppset)
		{
			// With __oppset true, the default, the passed value is discarded and the current
			// packedQuery used, which makes parmQuery() a read. Example: after parmQuery("abc",
			// false) stores abc, both parmQuery() and parmQuery("xyz") return abc and leave it
			// unchanged.
			if (@__oppset)
			{
				_packedQuery = this.packedQuery;
			}
			if (TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.parmQueryList.Count > 0)
			{
				global::System.Collections.Generic.Stack<int> @__nextRedirectCounter = default(global::System.Collections.Generic.Stack<int>);
				try
				{
					@__nextRedirectCounter = this.getRedirectCounter("parmQuery");
					@__nextRedirectCounter.Push(0);
					return TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.nextParmQuery(this, _packedQuery, @__oppset);
				}
				finally
				{
					@__nextRedirectCounter.Pop();
					if (@__nextRedirectCounter.Count <= 0)
					{
						this.removeRedirectCounter("parmQuery");
					}
				}
			}
			else
			{
				return this.parmQueryOriginal(_packedQuery, @__oppset);
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public string parmQueryOriginal([In] string _packedQuery, [In][DefaultParameterValue(true)] bool @__oppset)
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool @__eventmethodentered = false;
			string result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoiceDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoiceDataContract::parmQuery", 16u);
				@__eventmethodentered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundCustInvoiceDataContract.parmQuery", 1, "ixsalio");
				if (object.ReferenceEquals(TALDETORSendOutboundCustInvoiceDataContract.parmQueryPreHandler, null) == false || object.ReferenceEquals(TALDETORSendOutboundCustInvoiceDataContract.parmQueryPostHandler, null) == false)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (object.ReferenceEquals(TALDETORSendOutboundCustInvoiceDataContract.parmQueryPreHandler, null) == false)
					{
						// The pre handler can rewrite _packedQuery; the value read back from the
						// args is the one stored.
						xppPrePostArgs.addArg("_packedQuery", _packedQuery);
						TALDETORSendOutboundCustInvoiceDataContract.parmQueryPreHandler(xppPrePostArgs);
						_packedQuery = CastHelper.ObjectToString(xppPrePostArgs.getArg("_packedQuery"));
					}
				}
				// Storing and reading back happen together, so even a read call writes the same
				// value it returns.
				this.packedQuery = _packedQuery;
				string text = this.packedQuery;
				// A post handler sees the stored value as the return value and may change what the
				// caller receives, but packedQuery already holds the stored value and that
				// replacement does not reach it.
				if (object.ReferenceEquals(TALDETORSendOutboundCustInvoiceDataContract.parmQueryPostHandler, null) == false)
				{
					xppPrePostArgs.setArg("_packedQuery", _packedQuery);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(text);
					TALDETORSendOutboundCustInvoiceDataContract.parmQueryPostHandler(xppPrePostArgs);
					text = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
				result = text;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoiceDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoiceDataContract::parmQuery", 16u);
				if (@__eventmethodentered)
				{
					global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundCustInvoiceDataContract.parmQuery", 1, "ixsalio");
				}
			}
			return result;
		}

		[DebuggerHidden]
		public virtual void setQuery([In] Query _query)
		{
			if (TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.setQueryList.Count > 0)
			{
				global::System.Collections.Generic.Stack<int> @__nextRedirectCounter = default(global::System.Collections.Generic.Stack<int>);
				try
				{
					@__nextRedirectCounter = this.getRedirectCounter("setQuery");
					@__nextRedirectCounter.Push(0);
					// Same dispatch as getQuery, with nothing returned to the caller.
					TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.nextSetQuery(this, _query);
				}
				finally
				{
					@__nextRedirectCounter.Pop();
					if (@__nextRedirectCounter.Count <= 0)
					{
						this.removeRedirectCounter("setQuery");
					}
				}
			}
			else
			{
				this.setQueryOriginal(_query);
			}
		}

		public void setQueryOriginal([In] Query _query)
		{
			bool @__eventmethodentered = false;
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoiceDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoiceDataContract::setQuery", 21u);
				@__eventmethodentered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundCustInvoiceDataContract.setQuery", 1, "ixsalio");
				if (object.ReferenceEquals(TALDETORSendOutboundCustInvoiceDataContract.setQueryPreHandler, null) == false || object.ReferenceEquals(TALDETORSendOutboundCustInvoiceDataContract.setQueryPostHandler, null) == false)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (object.ReferenceEquals(TALDETORSendOutboundCustInvoiceDataContract.setQueryPreHandler, null) == false)
					{
						xppPrePostArgs.addArg("_query", _query);
						TALDETORSendOutboundCustInvoiceDataContract.setQueryPreHandler(xppPrePostArgs);
						// A pre handler can substitute a different Query; the substitute is the
						// one that gets packed.
						_query = (Query)xppPrePostArgs.getArg("_query");
					}
				}
				// Packs the query into a container and base64-encodes it so the state is plain
				// text; the Query object itself is not kept. _query must be non-null because pack
				// is called on it.
				this.packedQuery = SysOperationHelper.base64Encode(_query.pack());
				if (object.ReferenceEquals(TALDETORSendOutboundCustInvoiceDataContract.setQueryPostHandler, null) == false)
				{
					// The post handler receives the query that was packed but has no way through
					// the args to change packedQuery.
					xppPrePostArgs.setArg("_query", _query);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					TALDETORSendOutboundCustInvoiceDataContract.setQueryPostHandler(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoiceDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoiceDataContract::setQuery", 21u);
				if (@__eventmethodentered)
				{
					global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundCustInvoiceDataContract.setQuery", 1, "ixsalio");
				}
			}
		}

		private global::System.Collections.Generic.Stack<int> getRedirectCounter(string _asKey)
		{
			// Lazy creation leaves the dictionary absent on instances that never enter a delegate
			// chain.
			if (this.nextRedirectCounters == null)
			{
				this.nextRedirectCounters = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Stack<int> >();
			}
			global::System.Collections.Generic.Stack<int> stack;
			// Returns the existing stack when a call for this key is already active, so nested
			// calls share it and each depth keeps its own position.
			if (this.nextRedirectCounters.TryGetValue(_asKey, out stack))
			{
				return stack;
			}
			stack = new global::System.Collections.Generic.Stack<int>();
			this.nextRedirectCounters.Add(_asKey, stack);
			return stack;
		}

		private void removeRedirectCounter(string _asKey)
		{
			// Called only after a stack has emptied, so the next outer-level call starts with a
			// new stack.
			this.nextRedirectCounters.Remove(_asKey);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				// Lets the debugger list extension classes attached to this instance under the
				// object itself.
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendOutboundCustInvoiceDataContract), this);
			}
		}

		[global::System.Runtime.Serialization.OnDeserializing]
		private void onDeserializing(global::System.Runtime.Serialization.StreamingContext _streamContext)
		{
			// Restores the constructor's field defaults before incoming values are applied.
			this.__InitFields();
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "parmQuery")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public virtual string __k_parmQuery
		{
			get
			{
				// Reads through the full dispatch path with __oppset true, so registered delegates
				// and handlers also run during serialization.
				return this.parmQuery();
			}
			set
			{
				// Passes false so the incoming value is actually stored instead of being replaced
				// by the current packedQuery.
				this.parmQuery(value, false);
			}
		}

		public class TALDETORSendOutboundCustInvoiceDataContractCoCHelper
		{
			/// <summary>
			/// Delegate lists and type lists are parallel: entry i of a type list is the class that
			/// the delegate at entry i applies to, matched against the instance's own type or any
			/// of its base types.
			/// </summary>
			public static global::System.Collections.Generic.List<TALDETORSendOutboundCustInvoiceDataContract.GetQueryDelegate> getQueryList = new global::System.Collections.Generic.List<TALDETORSendOutboundCustInvoiceDataContract.GetQueryDelegate>(4);
			public static global::System.Collections.Generic.List<global::System.Type> getQueryTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);
			public static global::System.Collections.Generic.List<TALDETORSendOutboundCustInvoiceDataContract.ParmQueryDelegate> parmQueryList = new global::System.Collections.Generic.List<TALDETORSendOutboundCustInvoiceDataContract.ParmQueryDelegate>(4);
			public static global::System.Collections.Generic.List<global::System.Type> parmQueryTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);
			public static global::System.Collections.Generic.List<TALDETORSendOutboundCustInvoiceDataContract.SetQueryDelegate> setQueryList = new global::System.Collections.Generic.List<TALDETORSendOutboundCustInvoiceDataContract.SetQueryDelegate>(4);
			public static global::System.Collections.Generic.List<global::System.Type> setQueryTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);
			[DebuggerHidden]
			public static Query nextGetQuery(TALDETORSendOutboundCustInvoiceDataContract instance)
			{
				global::System.Collections.Generic.Stack<int> @__nextRedirectCounter = instance.getRedirectCounter("getQuery");
				global::System.Collections.Generic.Stack<int> stack = @__nextRedirectCounter;
				// A missing stack or list, or an empty stack, sends the call straight to
				// getQueryOriginal.
				if (@__nextRedirectCounter != null && TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.getQueryList != null && stack.Count != 0)
				{
					int num;
					// Example: three delegates registered for types X, this class and this class,
					// with an instance of this class that is not an X. The pushed 0 is skipped
					// because X does not match, delegate 1 runs and the top becomes 2. If delegate
					// 1 calls nextGetQuery again, delegate 2 runs and the top becomes 3; a further
					// call finds 3 not below 3 and reaches getQueryOriginal.
					if ((num = stack.Peek()) < TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.getQueryList.Count)
					{
						while (num < TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.getQueryTypeList.Count && instance.GetType().Equals(TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.getQueryTypeList[num]) == false && instance.GetType().IsSubclassOf(TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.getQueryTypeList[num]) == false)
						{
							num++;
						}
						if (num < TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.getQueryList.Count)
						{
							TALDETORSendOutboundCustInvoiceDataContract.GetQueryDelegate nextHandler = TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.getQueryList[num];
							// The top is advanced past the chosen entry before the delegate runs,
							// so a re-entry from inside it resumes at the next entry rather than
							// repeating this one.
							stack.Pop();
							stack.Push(num + 1);
							return nextHandler(instance);
						}
						// No matching entry remains; storing the scanned position lets later calls
						// at this depth skip the list and fall through to getQueryOriginal.
						stack.Pop();
						stack.Push(num);
					}
				}
				return instance.getQueryOriginal();
			}

			[DebuggerHidden]
			public static string nextParmQuery(TALDETORSendOutboundCustInvoiceDataContract instance, string arg0, bool oppset)
			{
				global::System.Collections.Generic.Stack<int> @__nextRedirectCounter = instance.getRedirectCounter("parmQuery");
				global::System.Collections.Generic.Stack<int> stack = @__nextRedirectCounter;
				if (@__nextRedirectCounter != null && TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.parmQueryList != null && stack.Count != 0)
				{
					int num;
					if ((num = stack.Peek()) < TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.parmQueryList.Count)
					{
						while (num < TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.parmQueryTypeList.Count && instance.GetType().Equals(TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.parmQueryTypeList[num]) == false && instance.GetType().IsSubclassOf(TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.parmQueryTypeList[num]) == false)
						{
							num++;
						}
						if (num < TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.parmQueryList.Count)
						{
							TALDETORSendOutboundCustInvoiceDataContract.ParmQueryDelegate nextHandler = TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.parmQueryList[num];
							stack.Pop();
							stack.Push(num + 1);
							// The delegate receives only the instance and the string; oppset is
							// used solely on the fall-through to parmQueryOriginal.
							return nextHandler(instance, arg0);
						}
						stack.Pop();
						stack.Push(num);
					}
				}
				return instance.parmQueryOriginal(arg0, oppset);
			}

			[DebuggerHidden]
			public static void nextSetQuery(TALDETORSendOutboundCustInvoiceDataContract instance, Query arg0)
			{
				global::System.Collections.Generic.Stack<int> @__nextRedirectCounter = instance.getRedirectCounter("setQuery");
				global::System.Collections.Generic.Stack<int> stack = @__nextRedirectCounter;
				if (@__nextRedirectCounter != null && TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.setQueryList != null && stack.Count != 0)
				{
					int num;
					if ((num = stack.Peek()) < TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.setQueryList.Count)
					{
						while (num < TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.setQueryTypeList.Count && instance.GetType().Equals(TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.setQueryTypeList[num]) == false && instance.GetType().IsSubclassOf(TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.setQueryTypeList[num]) == false)
						{
							num++;
						}
						if (num < TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.setQueryList.Count)
						{
							TALDETORSendOutboundCustInvoiceDataContract.SetQueryDelegate nextHandler = TALDETORSendOutboundCustInvoiceDataContract.TALDETORSendOutboundCustInvoiceDataContractCoCHelper.setQueryList[num];
							stack.Pop();
							stack.Push(num + 1);
							// Same walk as nextGetQuery; with no result to pass back, it returns
							// right after the delegate instead of falling through.
							nextHandler(instance, arg0);
							return;
						}
						stack.Pop();
						stack.Push(num);
					}
				}
				instance.setQueryOriginal(arg0);
			}
		}

		/// <summary>
		/// Delegate shapes for the helper lists: each takes the instance first, then the method's
		/// own argument where it has one.
		/// </summary>
		public delegate Query GetQueryDelegate(TALDETORSendOutboundCustInvoiceDataContract p0);

		public delegate string ParmQueryDelegate(TALDETORSendOutboundCustInvoiceDataContract p0, string p1);

		public delegate void SetQueryDelegate(TALDETORSendOutboundCustInvoiceDataContract p0, Query p1);
	}
}
