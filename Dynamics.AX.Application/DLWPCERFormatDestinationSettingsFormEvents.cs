using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using System.Collections.Generic;
using Microsoft.Dynamics.AX.XppExecutionTraces;
namespace Dynamics.AX.Application
{
	[CompilerType(CompilerElementType.Class)]
	public class DLWPCERFormatDestinationSettingsFormEvents : XppObjectBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DLWPCERFormatDestinationSettingsFormEventsId;

		public class DLWPCERFormatDestinationSettingsFormEventsCoCHelper
		{
			[DebuggerHidden]
			public static void nextPostInit(DLWPCERFormatDestinationSettingsFormEvents instance, XppPrePostArgs arg0)
			{
				Stack<int> executionStateStack;
				if ((executionStateStack = DLWPCERFormatDestinationSettingsFormEvents.getPostInitExecutionState()) != null && ERFormatDestinationSettings_Post_initList != null && executionStateStack.Count != 0)
				{
					int index;
					if ((index = executionStateStack.Peek()) < ERFormatDestinationSettings_Post_initList.Count)
					{
						PostInitDelegate executeMethod = ERFormatDestinationSettings_Post_initList[index];
						XppPrePostArgs localArgs = arg0;
						var popPush = executionStateStack; popPush.Pop(); popPush.Push(index + 1);
						executeMethod(localArgs);
						return;
					}
				}
				postInitImplementation(arg0);
			}
			public static List<PostInitDelegate> ERFormatDestinationSettings_Post_initList = new List<PostInitDelegate>(4);
			[DebuggerHidden]
			public static void nextPreCloseOk(DLWPCERFormatDestinationSettingsFormEvents instance, XppPrePostArgs arg0)
			{
				Stack<int> executionStateStack;
				if ((executionStateStack = DLWPCERFormatDestinationSettingsFormEvents.getPreCloseOkExecutionState()) != null && ERFormatDestinationSettings_Pre_closeOkList != null && executionStateStack.Count != 0)
				{
					int index;
					if ((index = executionStateStack.Peek()) < ERFormatDestinationSettings_Pre_closeOkList.Count)
					{
						PreCloseOkDelegate executeMethod = ERFormatDestinationSettings_Pre_closeOkList[index];
						XppPrePostArgs localArgs = arg0;
						var popPush = executionStateStack; popPush.Pop(); popPush.Push(index + 1);
						executeMethod(localArgs);
						return;
					}
				}
				preCloseOkImplementation(arg0);
			}
			public static List<PreCloseOkDelegate> ERFormatDestinationSettings_Pre_closeOkList = new List<PreCloseOkDelegate>(4);
		}

		[DebuggerHidden]
		public DLWPCERFormatDestinationSettingsFormEvents()
		{
		}

		[Dynamics.AX.Application.Attributes.PostHandlerFor("ERFormatDestinationSettings", "init")]
		[DebuggerHidden]
		public static void ERFormatDestinationSettings_Post_init(XppPrePostArgs args)
		{
			if (DLWPCERFormatDestinationSettingsFormEvents.DLWPCERFormatDestinationSettingsFormEventsCoCHelper.ERFormatDestinationSettings_Post_initList.Count > 0)
			{
				try
				{
					if (getPostInitExecutionState() == null)
					{
						setPostInitExecutionState(new Stack<int>());
					}
					getPostInitExecutionState().Push(0);
					DLWPCERFormatDestinationSettingsFormEvents.DLWPCERFormatDestinationSettingsFormEventsCoCHelper.nextPostInit(null, args);
				}
				finally
				{
					getPostInitExecutionState().Pop();
					if (getPostInitExecutionState().Count <= 0)
					{
						setPostInitExecutionState(null);
					}
				}
			}
			else
			{
				postInitImplementation(args);
				return;
			}
		}

		public static XppPrePostDelegate postInitBeforeHandler;
		public static XppPrePostDelegate postInitAfterHandler;
		public static void postInitImplementation(XppPrePostArgs args)
		{
			bool manageScope = false;
			XppPrePostArgs eventLocalArgs = default;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_DLWPCERFormatDestinationSettingsFormEvents.xpp", "Dynamics.AX.Application.DLWPCERFormatDestinationSettingsFormEvents::ERFormatDestinationSettings_Post_init", 12U);
				manageScope = ManagedSessionState.EnterPublisherScope("class:DLWPCERFormatDestinationSettingsFormEvents.ERFormatDestinationSettings_Post_init", 1, "ixsalio");
				if (postInitBeforeHandler != null || postInitAfterHandler != null)
				{
					eventLocalArgs = new XppPrePostArgs(null);
					if (postInitBeforeHandler != null)
					{
						eventLocalArgs.addArg("args", args);
						postInitBeforeHandler(eventLocalArgs);
						args = (XppPrePostArgs)(eventLocalArgs.getArg("args"));
					}
				}
				FormRun formRun = (FormRun) args.getThis();
				ERIFormatFileDestinationSettingsStorage settingsStorage = (ERIFormatFileDestinationSettingsStorage) args.getThis();
				DLWPCERFormatDestinationFlowinSettings flowinSettings = getFlowinSettings(settingsStorage);
				FormCheckBoxControl enableCheckBox = (FormCheckBoxControl) formRun.design().controlName("TALDETOREnable");
				enableCheckBox.@checked(flowinSettings.isEnabled());
				if (postInitAfterHandler != null)
				{
					eventLocalArgs.setArg("args", args);
					eventLocalArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					postInitAfterHandler(eventLocalArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_DLWPCERFormatDestinationSettingsFormEvents.xpp", "Dynamics.AX.Application.DLWPCERFormatDestinationSettingsFormEvents::ERFormatDestinationSettings_Post_init", 12U);
				if (manageScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DLWPCERFormatDestinationSettingsFormEvents.ERFormatDestinationSettings_Post_init", 1, "ixsalio");
				}
			}
		}

		[Dynamics.AX.Application.Attributes.PreHandlerFor("ERFormatDestinationSettings", "closeOk")]
		[DebuggerHidden]
		public static void ERFormatDestinationSettings_Pre_closeOk(XppPrePostArgs args)
		{
			if (DLWPCERFormatDestinationSettingsFormEvents.DLWPCERFormatDestinationSettingsFormEventsCoCHelper.ERFormatDestinationSettings_Pre_closeOkList.Count > 0)
			{
				try
				{
					if (getPreCloseOkExecutionState() == null)
					{
						setPreCloseOkExecutionState(new Stack<int>());
					}
					getPreCloseOkExecutionState().Push(0);
					DLWPCERFormatDestinationSettingsFormEvents.DLWPCERFormatDestinationSettingsFormEventsCoCHelper.nextPreCloseOk(null, args);
				}
				finally
				{
					getPreCloseOkExecutionState().Pop();
					if (getPreCloseOkExecutionState().Count <= 0)
					{
						setPreCloseOkExecutionState(null);
					}
				}
			}
			else
			{
				preCloseOkImplementation(args);
				return;
			}
		}

		public static XppPrePostDelegate preCloseOkBeforeHandler;
		public static XppPrePostDelegate preCloseOkAfterHandler;
		public static void preCloseOkImplementation(XppPrePostArgs args)
		{
			bool manageScope = false;
			XppPrePostArgs eventLocalArgs = default;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_DLWPCERFormatDestinationSettingsFormEvents.xpp", "Dynamics.AX.Application.DLWPCERFormatDestinationSettingsFormEvents::ERFormatDestinationSettings_Pre_closeOk", 23U);
				manageScope = ManagedSessionState.EnterPublisherScope("class:DLWPCERFormatDestinationSettingsFormEvents.ERFormatDestinationSettings_Pre_closeOk", 1, "ixsalio");
				if (preCloseOkBeforeHandler != null || preCloseOkAfterHandler != null)
				{
					eventLocalArgs = new XppPrePostArgs(null);
					if (preCloseOkBeforeHandler != null)
					{
						eventLocalArgs.addArg("args", args);
						preCloseOkBeforeHandler(eventLocalArgs);
						args = (XppPrePostArgs)(eventLocalArgs.getArg("args"));
					}
				}
				FormRun formRun = (FormRun) args.getThis();
				ERIFormatFileDestinationSettingsStorage settingsStorage = (ERIFormatFileDestinationSettingsStorage) args.getThis();
				DLWPCERFormatDestinationFlowinSettings flowinSettings = getFlowinSettings(settingsStorage);
				FormCheckBoxControl enableCheckBox = (FormCheckBoxControl) formRun.design().controlName("TALDETOREnable");
				flowinSettings.setEnabled(enableCheckBox.@checked());
				if (preCloseOkAfterHandler != null)
				{
					eventLocalArgs.setArg("args", args);
					eventLocalArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					preCloseOkAfterHandler(eventLocalArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_DLWPCERFormatDestinationSettingsFormEvents.xpp", "Dynamics.AX.Application.DLWPCERFormatDestinationSettingsFormEvents::ERFormatDestinationSettings_Pre_closeOk", 23U);
				if (manageScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DLWPCERFormatDestinationSettingsFormEvents.ERFormatDestinationSettings_Pre_closeOk", 1, "ixsalio");
				}
			}
		}

		private static DLWPCERFormatDestinationFlowinSettings getFlowinSettings(ERIFormatFileDestinationSettingsStorage _settingsStorage)
		{
			DLWPCERFormatDestinationFlowinSettings result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_DLWPCERFormatDestinationSettingsFormEvents.xpp", "Dynamics.AX.Application.DLWPCERFormatDestinationSettingsFormEvents::getFlowinSettings", 34U);
				DLWPCERFormatDestinationFlowinSettings settings = (DLWPCERFormatDestinationFlowinSettings)_settingsStorage.getSettingsByKey(DLWPCERFormatDestinationFlowinSettings.SettingsKey);
				if (EqualHelper.Equal(settings, null))
				{
					settings = new DLWPCERFormatDestinationFlowinSettings();
					_settingsStorage.addSettings(settings);
				}
				result = settings;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_DLWPCERFormatDestinationSettingsFormEvents.xpp", "Dynamics.AX.Application.DLWPCERFormatDestinationSettingsFormEvents::getFlowinSettings", 34U);
			}
			return result;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> executionStateStacks;
		private Stack<int> getExecutionStateStack(string _funcName)
		{
			if (executionStateStacks == null)
			{
				executionStateStacks = new Dictionary<string, Stack<int>>();
			}
			Stack<int> executionStateStack;
			if (executionStateStacks.TryGetValue(_funcName, out executionStateStack))
			{
				return executionStateStack;
			}
			executionStateStack = new Stack<int>();
			executionStateStacks.Add(_funcName, executionStateStack);
			return executionStateStack;
		}
		private void removeExecutionStateStack(string _funcName)
		{
			executionStateStacks.Remove(_funcName);
		}
		public delegate void PostInitDelegate(XppPrePostArgs _args);
		[CompilerGenerated]
		public static Stack<int> getPostInitExecutionState()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWPCERFormatDestinationSettingsFormEvents).TypeHandle.Value, 1));
		}

		[CompilerGenerated]
		public static void setPostInitExecutionState(Stack<int> value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWPCERFormatDestinationSettingsFormEvents).TypeHandle.Value, 1), value);
		}
		public delegate void PreCloseOkDelegate(XppPrePostArgs _args);
		[CompilerGenerated]
		public static Stack<int> getPreCloseOkExecutionState()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWPCERFormatDestinationSettingsFormEvents).TypeHandle.Value, 2));
		}

		[CompilerGenerated]
		public static void setPreCloseOkExecutionState(Stack<int> value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWPCERFormatDestinationSettingsFormEvents).TypeHandle.Value, 2), value);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWPCERFormatDestinationSettingsFormEvents), this);

		[GeneratedCode("xppc", "7.0.0.0")]
		static DLWPCERFormatDestinationSettingsFormEvents()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("DLWPCERFormatDestinationSettingsFormEvents");
				__k_DLWPCERFormatDestinationSettingsFormEventsId = PredefinedFunctions.ClassName2Id("DLWPCERFormatDestinationSettingsFormEvents");
			}
			catch (Exception innerException)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", innerException);
			}
		}

		public override int handle()
		{
			return __k_DLWPCERFormatDestinationSettingsFormEventsId;
		}

	}

}
