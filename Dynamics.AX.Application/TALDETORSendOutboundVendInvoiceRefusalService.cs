using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
	[CompilerType(CompilerElementType.Class)]
	public class TALDETORSendOutboundVendInvoiceRefusalService : SysOperationServiceBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TALDETORSendOutboundVendInvoiceRefusalServiceId;

		public static XppPrePostDelegate processPreHandler;

		public static XppPrePostDelegate processPostHandler;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> cocAlterStacks;

		[DebuggerHidden]
		public TALDETORSendOutboundVendInvoiceRefusalService()
			: base()
		{
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static TALDETORSendOutboundVendInvoiceRefusalService()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("TALDETORSendOutboundVendInvoiceRefusalService");
				__k_TALDETORSendOutboundVendInvoiceRefusalServiceId = PredefinedFunctions.ClassName2Id("TALDETORSendOutboundVendInvoiceRefusalService");
			}
			catch (Exception exception)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}
		}

		public override int handle()
		{
			return __k_TALDETORSendOutboundVendInvoiceRefusalServiceId;
		}

		[DebuggerHidden]
		public virtual void process([In] TALDETORSendOutboundVendInvoiceRefusalDataContract _contract)
		{
			if (TALDETORSendOutboundVendInvoiceRefusalService.TALDETORSendOutboundVendInvoiceRefusalServiceCoCHelper.processList.Count > 0)
			{
				Stack<int> stack = null;
				try
				{
					stack = __GetAlterStackForCoC("process");
					stack.Push(0);
					TALDETORSendOutboundVendInvoiceRefusalService.TALDETORSendOutboundVendInvoiceRefusalServiceCoCHelper.Invoke_process(this, _contract);
				}
				finally
				{
					stack.Pop();
					if (stack.Count <= 0)
					{
						__DelAlterStackForCoC("process");
					}
				}
			}
			else
			{
				this.processCore(_contract);
			}
		}

		public void processCore([In] TALDETORSendOutboundVendInvoiceRefusalDataContract _contract)
		{
			bool flag = false;
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			IntPtr tryHandle = default(IntPtr);
			int tryBlockLevelCount = 0;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalService.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalService::process", 115u);
				flag = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalService.process", 1, "ixsalio");
				if (processPreHandler != null || processPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (processPreHandler != null)
					{
						xppPrePostArgs.addArg("_contract", _contract);
						processPreHandler(xppPrePostArgs);
						_contract = (TALDETORSendOutboundVendInvoiceRefusalDataContract)xppPrePostArgs.getArg("_contract");
					}
				}
				VendInvoiceInfoTable vendInvoiceInfoTable = new VendInvoiceInfoTable();
				Exception ex3 = null;
				int retval = 0;
				int num = 0;
				object[] tmpContainer = ContainerHelper.connull;
				object[] tmpContainer2 = ContainerHelper.connull;
				Microsoft.Dynamics.Ax.Xpp.List list = new Microsoft.Dynamics.Ax.Xpp.List(Types.String);
				Microsoft.Dynamics.Ax.Xpp.List list2 = new Microsoft.Dynamics.Ax.Xpp.List(Types.String);
				Microsoft.Dynamics.Ax.Xpp.List list3 = null;
				Microsoft.Dynamics.Ax.Xpp.Map map = new Microsoft.Dynamics.Ax.Xpp.Map(Types.String, Types.Class);
				Microsoft.Dynamics.Ax.Xpp.Map map2 = new Microsoft.Dynamics.Ax.Xpp.Map(Types.String, Types.String);
				MapEnumerator mapEnumerator = null;
				string text = PredefinedFunctions.GetNullString();
				string text2 = PredefinedFunctions.GetNullString();
				string text3 = PredefinedFunctions.GetNullString();
				ListEnumerator listEnumerator = _contract.parmVendInvoiceInfoTableList().getEnumerator();
				TALDETORAbstractConnector taldeTorAbstractConnector = null;
				while (listEnumerator.Movenext())
				{
					vendInvoiceInfoTable = VendInvoiceInfoTable.findRecId(CastHelper.ObjectToInt64(listEnumerator.Current()));
					if (!TrueFalseHelper.TrueFalse((string)vendInvoiceInfoTable.getFieldValue("TALDETORSupplierId")))
					{
						Global.warning(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0215"), new object[1] { vendInvoiceInfoTable.Num }));
						continue;
					}
					CompanyInfo obj = CompanyInfo.find();
					if (obj == null)
					{
						throw new NullReferenceException();
					}
					text3 = EdtHelper.GetEdtStringTruncated(TALDETORCompanyInfoTable_Extension.TALDETORGetConnectionId((CompanyInfo)obj.GetConcreteTable(), (string)vendInvoiceInfoTable.getFieldValue("TALDETORSupplierId")), "TALDETORConnectionId");
					if (!TrueFalseHelper.TrueFalse(text3))
					{
						Global.warning(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0216"), new object[1] { vendInvoiceInfoTable.Num }));
						continue;
					}
					if (!string.IsNullOrEmpty((string)vendInvoiceInfoTable.getFieldValue("TALDETORDocumentID")) && (NoYes)vendInvoiceInfoTable.getFieldValue("DLWPCEInvoiceRefused") == NoYes.No)
					{
						if (!map.exists(((string)vendInvoiceInfoTable.getFieldValue("TALDETORSupplierId"))))
						{
							if (map == null)
							{
								throw new NullReferenceException();
							}
							Map_Extension.add(map, (string)vendInvoiceInfoTable.getFieldValue("TALDETORSupplierId"), new Microsoft.Dynamics.Ax.Xpp.List(Types.String));
							if (map2 == null)
							{
								throw new NullReferenceException();
							}
							Map_Extension.add(map2, (string)vendInvoiceInfoTable.getFieldValue("TALDETORSupplierId"), text3);
						}
						list3 = (Microsoft.Dynamics.Ax.Xpp.List)map.lookup((string)vendInvoiceInfoTable.getFieldValue("TALDETORSupplierId"));
						list3.addEnd((string)vendInvoiceInfoTable.getFieldValue("TALDETORDocumentID"));
					}
					else
					{
						Global.warning(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETORDocumentRefusalWarning"), new object[1] { vendInvoiceInfoTable.Num }));
					}
				}
				mapEnumerator = map.getEnumerator();
				while (mapEnumerator.Movenext())
				{
					text = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(mapEnumerator.currentKey()), "TALDETORSupplierId");
					text3 = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(map2.lookup(text)), "TALDETORConnectionId");
					list3 = (Microsoft.Dynamics.Ax.Xpp.List)map.lookup(text);
					taldeTorAbstractConnector = TALDETORAbstractConnector.construct(text3);
					int num2 = PredefinedFunctions.SwapOutRetryCount();
					int num3 = PredefinedFunctions.TryStart(ref tryHandle);
					try
					{
						tryBlockLevelCount = PredefinedFunctions.TryBlockLevelCount();
						try
						{
							PredefinedFunctions.EnterTryBlock();
							object[] array = taldeTorAbstractConnector.refuseVendInvoiceRefusal(text, list3, _contract.parmRefusalReason(), _contract.parmComment());
							tmpContainer = CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(array, 1));
							tmpContainer2 = CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(array, 2));
							list = Microsoft.Dynamics.Ax.Xpp.List.create(tmpContainer);
							list2 = Microsoft.Dynamics.Ax.Xpp.List.create(tmpContainer2);
							if (TrueFalseHelper.TrueFalse(list) || TrueFalseHelper.TrueFalse(list2))
							{
								listEnumerator = list.getEnumerator();
								while (listEnumerator.Movenext())
								{
									text2 = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(listEnumerator.Current()), "TALDETORDocumentID");
									PredefinedFunctions.ttsbegin();
									vendInvoiceInfoTable.Find(vendInvoiceInfoTable.__tablehandle());
									vendInvoiceInfoTable.FirstOnly();
									vendInvoiceInfoTable.ForUpdate();
									PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, PredefinedFunctions.Fieldname2id(vendInvoiceInfoTable.__tablehandle(), "TALDETORDocumentID")), new valueNode(text2), XppOperator.EqualOperator), vendInvoiceInfoTable);
									vendInvoiceInfoTable.EndFind();
									if (TrueFalseHelper.TrueFalse(vendInvoiceInfoTable))
									{
										vendInvoiceInfoTable.setFieldValue("DLWPCEInvoiceRefused", NoYes.Yes);
										vendInvoiceInfoTable.setFieldValue("DLWPCEInvoiceRefusalReasonCodeId", EdtHelper.GetEdtStringTruncated(_contract.parmRefusalReason(), "DLWPCEInvoiceRefusalReasonCodeId"));
										vendInvoiceInfoTable.Hold = NoYes.Yes;
										vendInvoiceInfoTable.update();
										retval++;
									}
									PredefinedFunctions.ttscommit();
								}
								if (TrueFalseHelper.TrueFalse(list2))
								{
									num += list2.elements();
								}
							}
						}
						catch (Exception ex)
						{
							ex3 = ex;
							PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevelCount);
							CLRInterop.setCLRException(ex3);
							PredefinedFunctions.ttsabort();
							if (num3 != 0)
							{
								throw;
							}
							Global.error(ex3.ToString());
							num += list3.elements();
						}
					}
					finally
					{
						PredefinedFunctions.delprefix(tryHandle);
						PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevelCount);
						PredefinedFunctions.ReplaceRetryCount(num2);
					}
				}
				Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0248"), new object[1]
				{
					retval
				}));
				if (TrueFalseHelper.TrueFalse(num))
				{
					Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0249"), new object[1]
					{
						num
					}));
				}
				if (processPostHandler != null)
				{
					xppPrePostArgs.setArg("_contract", _contract);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					processPostHandler(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalService.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalService::process", 115u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalService.process", 1, "ixsalio");
				}
			}
		}

		private Stack<int> __GetAlterStackForCoC(string _method)
		{
			if (cocAlterStacks == null)
			{
				cocAlterStacks = new Dictionary<string, Stack<int>>();
			}
			Stack<int> value;
			if (cocAlterStacks.TryGetValue(_method, out value))
			{
				return value;
			}
			value = new Stack<int>();
			cocAlterStacks.Add(_method, value);
			return value;
		}

		private void __DelAlterStackForCoC(string _method)
		{
			cocAlterStacks.Remove(_method);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendOutboundVendInvoiceRefusalService), this);

		public class TALDETORSendOutboundVendInvoiceRefusalServiceCoCHelper
		{
			public static List<ProcessHandler> processList = new List<ProcessHandler>(4);

			public static List<Type> processTypeList = new List<Type>(4);

			[DebuggerHidden]
			public static void Invoke_process(TALDETORSendOutboundVendInvoiceRefusalService instance, TALDETORSendOutboundVendInvoiceRefusalDataContract arg0)
			{
				Stack<int> stack = instance.__GetAlterStackForCoC("process");
				if (stack != null && processList != null && stack.Count != 0)
				{
					int num = stack.Peek();
					if (num < processList.Count)
					{
						while (num < processTypeList.Count)
						{
							if (instance.GetType().Equals(processTypeList[num]) || instance.GetType().IsSubclassOf(processTypeList[num]))
							{
								break;
							}
							num++;
						}
						if (num < processList.Count)
						{
							ProcessHandler handler = processList[num];
							TALDETORSendOutboundVendInvoiceRefusalService p0 = instance;
							TALDETORSendOutboundVendInvoiceRefusalDataContract p = arg0;
							stack.Pop();
							stack.Push(num + 1);
							handler(p0, p);
							return;
						}
						stack.Pop();
						stack.Push(num);
					}
				}
				instance.processCore(arg0);
			}
		}

		public delegate void ProcessHandler(TALDETORSendOutboundVendInvoiceRefusalService p0, TALDETORSendOutboundVendInvoiceRefusalDataContract p1);
	}
}
