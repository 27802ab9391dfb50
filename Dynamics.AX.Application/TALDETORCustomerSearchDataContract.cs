using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Dynamics.AX.Application.Attributes;
namespace Dynamics.AX.Application
{
	[CompilerTypeAttribute(0)]
	[System.Runtime.Serialization.DataContractAttribute]
	[Dynamics.AX.Application.Attributes.DataContractAttribute]
	public partial class TALDETORCustomerSearchDataContract : XppObjectBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TALDETORCustomerSearchDataContractId;

		private string packedQuery;

		public static XppPrePostDelegate getQueryPreHandler;

		public static XppPrePostDelegate getQueryPostHandler;

		public static XppPrePostDelegate parmQueryPreHandler;

		public static XppPrePostDelegate parmQueryPostHandler;

		public static XppPrePostDelegate setQueryPreHandler;

		public static XppPrePostDelegate setQueryPostHandler;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> xppCoCImplementationCounters;

		[DebuggerHidden]
		public TALDETORCustomerSearchDataContract()
		{
			__InitFields();
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static TALDETORCustomerSearchDataContract()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("TALDETORCustomerSearchDataContract");
				__k_TALDETORCustomerSearchDataContractId = PredefinedFunctions.ClassName2Id("TALDETORCustomerSearchDataContract");
			}
			catch (Exception value)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", value);
			}
		}

		private void __InitFields()
		{
			packedQuery = PredefinedFunctions.GetNullString();
		}

		public override int handle()
		{
			return __k_TALDETORCustomerSearchDataContractId;
		}

		[DebuggerHidden]
		public virtual Query getQuery()
		{
			Query result;
			if (TALDETORCustomerSearchDataContractCoCHelper.getQueryList.Count <= 0)
			{
				result = __k_getQueryOriginal();
			}
			else
			{
				Stack<int> stack = null;
				try
				{
					stack = xppCoCGetImplementationCounters("getQuery");
					stack.Push(0);
					result = TALDETORCustomerSearchDataContractCoCHelper.__xppCoCInvoke_getQueryImplementation(this);
				}
				finally
				{
					stack.Pop();
					if (stack.Count <= 0)
					{
						xppCoCRemoveImplementationCounters("getQuery");
					}
				}
			}
			return result;
		}

		public Query __k_getQueryOriginal()
		{
			XppPrePostArgs xppPrePostArgs = null;
			bool flag = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchDataContract.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchDataContract::getQuery", 9);
				flag = ManagedSessionState.EnterPublisherScope("class:TALDETORCustomerSearchDataContract.getQuery", 1, "ixsalio");
				if (getQueryPreHandler != null || getQueryPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (getQueryPreHandler != null)
					{
						getQueryPreHandler(xppPrePostArgs);
					}
				}
				Query result = new Query(SysOperationHelper.base64Decode(packedQuery)).VerifyKernelClass();
				if (getQueryPostHandler != null)
				{
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					getQueryPostHandler(xppPrePostArgs);
					result = (Query)xppPrePostArgs.getReturnValue();
				}
				return result;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchDataContract.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchDataContract::getQuery", 9);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:TALDETORCustomerSearchDataContract.getQuery", 1, "ixsalio");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMember]
		[AifQueryType("_packedQuery", "TALDETORCustomerSearchQuery")]
		public virtual string parmQuery([Optional] [In] string _packedQuery, [Optional] [DefaultParameterValue(true)] [In] bool useDefault)
		{
			if (useDefault)
			{
				_packedQuery = packedQuery;
			}
			string result;
			if (TALDETORCustomerSearchDataContractCoCHelper.parmQueryList.Count <= 0)
			{
				result = __k_parmQueryOriginal(_packedQuery, useDefault);
			}
			else
			{
				Stack<int> stack = null;
				try
				{
					stack = xppCoCGetImplementationCounters("parmQuery");
					stack.Push(0);
					result = TALDETORCustomerSearchDataContractCoCHelper.__xppCoCInvoke_parmQueryImplementation(this, _packedQuery, useDefault);
				}
				finally
				{
					stack.Pop();
					if (stack.Count <= 0)
					{
						xppCoCRemoveImplementationCounters("parmQuery");
					}
				}
			}
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public string __k_parmQueryOriginal([In] string _packedQuery, [DefaultParameterValue(true)] [In] bool useDefault)
		{
			XppPrePostArgs xppPrePostArgs = null;
			bool flag = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchDataContract.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchDataContract::parmQuery", 16);
				flag = ManagedSessionState.EnterPublisherScope("class:TALDETORCustomerSearchDataContract.parmQuery", 1, "ixsalio");
				if (parmQueryPreHandler != null || parmQueryPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (parmQueryPreHandler != null)
					{
						xppPrePostArgs.addArg("_packedQuery", _packedQuery);
						parmQueryPreHandler(xppPrePostArgs);
						_packedQuery = CastHelper.ObjectToString(xppPrePostArgs.getArg("_packedQuery"));
					}
				}
				packedQuery = _packedQuery;
				string result = packedQuery;
				if (parmQueryPostHandler != null)
				{
					xppPrePostArgs.setArg("_packedQuery", _packedQuery);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					parmQueryPostHandler(xppPrePostArgs);
					result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
				return result;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchDataContract.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchDataContract::parmQuery", 16);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:TALDETORCustomerSearchDataContract.parmQuery", 1, "ixsalio");
				}
			}
		}

		[DebuggerHidden]
		public virtual void setQuery([In] Query _query)
		{
			if (TALDETORCustomerSearchDataContractCoCHelper.setQueryList.Count <= 0)
			{
				__k_setQueryOriginal(_query);
				return;
			}
			Stack<int> stack = null;
			try
			{
				stack = xppCoCGetImplementationCounters("setQuery");
				stack.Push(0);
				TALDETORCustomerSearchDataContractCoCHelper.__xppCoCInvoke_setQueryImplementation(this, _query);
			}
			finally
			{
				stack.Pop();
				if (stack.Count <= 0)
				{
					xppCoCRemoveImplementationCounters("setQuery");
				}
			}
		}

		public void __k_setQueryOriginal([In] Query _query)
		{
			XppPrePostArgs xppPrePostArgs = null;
			bool flag = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchDataContract.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchDataContract::setQuery", 21);
				flag = ManagedSessionState.EnterPublisherScope("class:TALDETORCustomerSearchDataContract.setQuery", 1, "ixsalio");
				if (setQueryPreHandler != null || setQueryPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (setQueryPreHandler != null)
					{
						xppPrePostArgs.addArg("_query", _query);
						setQueryPreHandler(xppPrePostArgs);
						_query = (Query)xppPrePostArgs.getArg("_query");
					}
				}
				packedQuery = SysOperationHelper.base64Encode(_query.pack());
				if (setQueryPostHandler != null)
				{
					xppPrePostArgs.setArg("_query", _query);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					setQueryPostHandler(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchDataContract.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchDataContract::setQuery", 21);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:TALDETORCustomerSearchDataContract.setQuery", 1, "ixsalio");
				}
			}
		}

		private Stack<int> xppCoCGetImplementationCounters(string name)
		{
			if (xppCoCImplementationCounters == null)
			{
				xppCoCImplementationCounters = new Dictionary<string, Stack<int>>();
			}
			if (xppCoCImplementationCounters.TryGetValue(name, out var value))
			{
				return value;
			}
			value = new Stack<int>();
			xppCoCImplementationCounters.Add(name, value);
			return value;
		}

		private void xppCoCRemoveImplementationCounters(string name)
		{
			xppCoCImplementationCounters.Remove(name);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORCustomerSearchDataContract), this);
			}
		}

		[OnDeserializing]
		private void __k_OnDeserializing(StreamingContext _context)
		{
			__InitFields();
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Runtime.Serialization.DataMember(Name = "parmQuery")]
		public virtual string __k_parmQuery
		{
			get
			{
				return parmQuery();
			}
			set
			{
				parmQuery(value, false);
			}
		}
	}
}
