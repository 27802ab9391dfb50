using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
	[CompilerType(CompilerElementType.Class)]
	[DataContract]
	[Dynamics.AX.Application.Attributes.DataContract]
	public partial class TALDETORBanqupSpaceExtension : XppObjectBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TALDETORBanqupSpaceExtensionId;

		private TALDETORBanqupPeppolConnector connector;

		public static XppPrePostDelegate parmConnectorPreHandler;

		public static XppPrePostDelegate parmConnectorPostHandler;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> cocParmStacks;

		[DebuggerHidden]
		public TALDETORBanqupSpaceExtension()
		{
			__InitFields();
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static TALDETORBanqupSpaceExtension()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("TALDETORBanqupSpaceExtension");
				__k_TALDETORBanqupSpaceExtensionId = PredefinedFunctions.ClassName2Id("TALDETORBanqupSpaceExtension");
			}
			catch (Exception exception)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}
		}

		private void __InitFields()
		{
		}

		public override int handle()
		{
			return __k_TALDETORBanqupSpaceExtensionId;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMember("com.unifiedpost.btx.connectors")]
		public virtual TALDETORBanqupPeppolConnector parmConnector([System.Runtime.InteropServices.Optional] [In] TALDETORBanqupPeppolConnector _connector, [System.Runtime.InteropServices.Optional] [In] [DefaultParameterValue(true)] bool useDefault)
		{
			if (useDefault)
			{
				_connector = connector;
			}
			if (TALDETORBanqupSpaceExtension.TALDETORBanqupSpaceExtensionCoCHelper.parmConnectorList.Count > 0)
			{
				Stack<int> stack = null;
				try
				{
					stack = __GetParmStackForCoC("parmConnector");
					stack.Push(0);
					return TALDETORBanqupSpaceExtension.TALDETORBanqupSpaceExtensionCoCHelper.Invoke_parmConnector(this, _connector, useDefault);
				}
				finally
				{
					stack.Pop();
					if (stack.Count <= 0)
					{
						__DelParmStackForCoC("parmConnector");
					}
				}
			}
			return parmConnectorCore(_connector, useDefault);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public TALDETORBanqupPeppolConnector parmConnectorCore([In] TALDETORBanqupPeppolConnector _connector, [In] [DefaultParameterValue(true)] bool useDefault)
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool flag = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORBanqupSpaceExtension.xpp", "Dynamics.AX.Application.TALDETORBanqupSpaceExtension::parmConnector", 11u);
				flag = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupSpaceExtension.parmConnector", 1, "ixsalio");
				if (parmConnectorPreHandler != null || parmConnectorPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (parmConnectorPreHandler != null)
					{
						xppPrePostArgs.addArg("_connector", _connector);
						parmConnectorPreHandler(xppPrePostArgs);
						_connector = (TALDETORBanqupPeppolConnector)xppPrePostArgs.getArg("_connector");
					}
				}
				TALDETORBanqupPeppolConnector result;
				connector = _connector;
				result = connector;
				if (parmConnectorPostHandler != null)
				{
					xppPrePostArgs.setArg("_connector", _connector);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					parmConnectorPostHandler(xppPrePostArgs);
					result = (TALDETORBanqupPeppolConnector)xppPrePostArgs.getReturnValue();
				}
				return result;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORBanqupSpaceExtension.xpp", "Dynamics.AX.Application.TALDETORBanqupSpaceExtension::parmConnector", 11u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupSpaceExtension.parmConnector", 1, "ixsalio");
				}
			}
		}

		private Stack<int> __GetParmStackForCoC(string _method)
		{
			if (cocParmStacks == null)
			{
				cocParmStacks = new Dictionary<string, Stack<int>>();
			}
			Stack<int> value;
			if (cocParmStacks.TryGetValue(_method, out value))
			{
				return value;
			}
			value = new Stack<int>();
			cocParmStacks.Add(_method, value);
			return value;
		}

		private void __DelParmStackForCoC(string _method)
		{
			cocParmStacks.Remove(_method);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORBanqupSpaceExtension), this);

		[OnDeserializing]
		private void __OnDeserializing(StreamingContext _sc)
		{
			__InitFields();
		}

		[DataMember(Name = "com.unifiedpost.btx.connectors")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public virtual TALDETORBanqupPeppolConnector __k_parmConnector
		{
			get
			{
				return parmConnector();
			}
			set
			{
				parmConnector(value, false);
			}
		}

		public class TALDETORBanqupSpaceExtensionCoCHelper
		{
			public static List<ParmConnectorHandler> parmConnectorList = new List<ParmConnectorHandler>(4);

			public static List<Type> parmConnectorTypeList = new List<Type>(4);

			[DebuggerHidden]
			public static TALDETORBanqupPeppolConnector Invoke_parmConnector(TALDETORBanqupSpaceExtension instance, TALDETORBanqupPeppolConnector arg0, bool useDefault)
			{
				Stack<int> stack = instance.__GetParmStackForCoC("parmConnector");
				if (stack != null && parmConnectorList != null && stack.Count != 0)
				{
					int num = stack.Peek();
					if (num < parmConnectorList.Count)
					{
						while (num < parmConnectorTypeList.Count)
						{
							if (instance.GetType().Equals(parmConnectorTypeList[num]) || instance.GetType().IsSubclassOf(parmConnectorTypeList[num]))
							{
								break;
							}
							num++;
						}
						if (num < parmConnectorList.Count)
						{
							ParmConnectorHandler handler = parmConnectorList[num];
							TALDETORBanqupSpaceExtension p0 = instance;
							TALDETORBanqupPeppolConnector p = arg0;
							stack.Pop();
							stack.Push(num + 1);
							return handler(p0, p);
						}
						stack.Pop();
						stack.Push(num);
					}
				}
				return instance.parmConnectorCore(arg0, useDefault);
			}
		}

		public delegate TALDETORBanqupPeppolConnector ParmConnectorHandler(TALDETORBanqupSpaceExtension p0, TALDETORBanqupPeppolConnector p1);
	}
}
