using _Class = Microsoft.Dynamics.Ax.Xpp.DictClass;
using System.Diagnostics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(0)]
	public partial class TALDETORClearPeppolSupplierID : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TALDETORClearPeppolSupplierIDId;

		private   FormDataSource fds;
		public static  Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preMainHandler;
		public static  Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postMainHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private  Dictionary<string, Stack<int>> callStacks;

		public delegate void MainHandler(Args _args);

		public class TALDETORClearPeppolSupplierIDCoCHelper
		{
			public static    System.Collections.Generic.List<TALDETORClearPeppolSupplierID.MainHandler> mainList = new System.Collections.Generic.List<TALDETORClearPeppolSupplierID.MainHandler>(4);
			[DebuggerHidden()]
			public static   void invokeNext(TALDETORClearPeppolSupplierID instance, Args arg0)
			{
				System.Collections.Generic.Stack<int> stack = TALDETORClearPeppolSupplierID.getMainCallStack();
				if (stack != null && mainList != null && stack.Count != 0)
				{
					int index;
					if ((index = stack.Peek()) < mainList.Count)
					{
						TALDETORClearPeppolSupplierID.MainHandler next = mainList[index];
						stack.Pop();
						stack.Push(index + 1);
						next(arg0);
						return;
					}
				}
				TALDETORClearPeppolSupplierID.mainImplementation(arg0);
			}
		}

		[DebuggerHidden()]
		public   TALDETORClearPeppolSupplierID()
		{
			this.__InitFields();
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute((System.String)(@"xppc"), (System.String)(@"7.0.0.0"))]
		static TALDETORClearPeppolSupplierID()
		{
			try
			{
				Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType(@"TALDETORClearPeppolSupplierID");
				__k_TALDETORClearPeppolSupplierIDId = PredefinedFunctions.ClassName2Id(@"TALDETORClearPeppolSupplierID");
			}
			catch (System.Exception exception)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}
		}

		private   void __InitFields()
		{
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal   System.Object __Extensions
		{
			get
			{
				return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORClearPeppolSupplierID), this);
			}
		}

		public override Int32 handle()
		{
			return __k_TALDETORClearPeppolSupplierIDId;
		}

		[DebuggerHidden()]
		public static  void main(
			[In]  Args _args)
		{
			if (TALDETORClearPeppolSupplierID.TALDETORClearPeppolSupplierIDCoCHelper.mainList.Count > 0)
			{
				try
				{
					if (TALDETORClearPeppolSupplierID.getMainCallStack() == null)
					{
						TALDETORClearPeppolSupplierID.setMainCallStack(new Stack<int>());
					}
					TALDETORClearPeppolSupplierID.getMainCallStack().Push(0);
					TALDETORClearPeppolSupplierID.TALDETORClearPeppolSupplierIDCoCHelper.invokeNext(null, _args);
					return;
				}
				finally
				{
					TALDETORClearPeppolSupplierID.getMainCallStack().Pop();
					if (TALDETORClearPeppolSupplierID.getMainCallStack().Count <= 0)
					{
						TALDETORClearPeppolSupplierID.setMainCallStack(null);
					}
				}
			}
			mainImplementation(_args);
		}

		public static  void mainImplementation(
			[In]  Args _args)
		{
			Boolean inPublisherScope = false;
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORClearPeppolSupplierID.xpp", @"Dynamics.AX.Application.TALDETORClearPeppolSupplierID::main", 20);
				inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:TALDETORClearPeppolSupplierID.main", 1, @"ixsalio");
				if (preMainHandler != null || postMainHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
					if (preMainHandler != null)
					{
						prePostArgs.addArg(@"_args", _args);
						preMainHandler(prePostArgs);
						_args = (Args)prePostArgs.getArg(@"_args");
					}
				}
				var taldeTorClearPeppolSupplierID = new TALDETORClearPeppolSupplierID();
				if (((TrueFalseHelper.TrueFalse(_args) && TrueFalseHelper.TrueFalse(_args.record()))) && ((_args.record().TableId == CustInvoiceJour.__k_CustInvoiceJourId) || (_args.record().TableId == ProjInvoiceJour.__k_ProjInvoiceJourId)))
				{
					var id = FormDataUtil.getFormDataSource(_args.record());
					taldeTorClearPeppolSupplierID.formDataSource(id, false);
					taldeTorClearPeppolSupplierID.run();
				}
				else
				{
					var labelArgs = new object[1];
					var label = LabelHelper.GetLabel(@"SYS", @"@SYS27147");
					labelArgs[0] = ((_Class)new _Class(PredefinedFunctions.classidget(taldeTorClearPeppolSupplierID, __k_TALDETORClearPeppolSupplierIDId)).VerifyKernelClass()).Name();
					throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((Int32)Global.error(PredefinedFunctions.strfmt(label, labelArgs)));
				}
				if (postMainHandler != null)
				{
					prePostArgs.setArg(@"_args", _args);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					postMainHandler(prePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORClearPeppolSupplierID.xpp", @"Dynamics.AX.Application.TALDETORClearPeppolSupplierID::main", 20);
				if (inPublisherScope)
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TALDETORClearPeppolSupplierID.main", 1, @"ixsalio");
			}
		}

		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private   FormDataSource formDataSource(
			[In]  FormDataSource _inboundDocument_ds,
			[In]  [Optional]  [System.Runtime.InteropServices.DefaultParameterValue(true)]  Boolean useDefault)
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORClearPeppolSupplierID.xpp", @"Dynamics.AX.Application.TALDETORClearPeppolSupplierID::formDataSource", 27);
				if (useDefault) _inboundDocument_ds = this.fds;

				this.fds = _inboundDocument_ds;
				return this.fds;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORClearPeppolSupplierID.xpp", @"Dynamics.AX.Application.TALDETORClearPeppolSupplierID::formDataSource", 27);
			}
		}

		private   void run()
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORClearPeppolSupplierID.xpp", @"Dynamics.AX.Application.TALDETORClearPeppolSupplierID::run", 40);
				Int32 tableId = fds.table();
				if (tableId == CustInvoiceJour.__k_CustInvoiceJourId)
				{
					this.clearCustInvoicejour();
				}
				else if (tableId == ProjInvoiceJour.__k_ProjInvoiceJourId)
				{
					this.clearProjInvoicejour();
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORClearPeppolSupplierID.xpp", @"Dynamics.AX.Application.TALDETORClearPeppolSupplierID::run", 40);
			}
		}

		private   void clearCustInvoicejour()
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORClearPeppolSupplierID.xpp", @"Dynamics.AX.Application.TALDETORClearPeppolSupplierID::clearCustInvoicejour", 59);
				var inboundDocument = new CustInvoiceJour();
				var multiSelectionHelper = MultiSelectionHelper.construct();
				multiSelectionHelper.parmDatasource(fds);
				Microsoft.Dynamics.Ax.Xpp.Common selected = multiSelectionHelper.getFirst();
				if (selected.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
				{
					inboundDocument = (CustInvoiceJour)selected.GetMapTable();
				}
				else
				{
					inboundDocument = new CustInvoiceJour();
                    inboundDocument.SetNullCursor();
				}
				while (TrueFalseHelper.TrueFalse(inboundDocument))
				{
					if (!String.IsNullOrEmpty((System.String)inboundDocument.getFieldValue(@"TALDETORSupplierId")))
					{
						this.clearCustInvoiceSupplierId(inboundDocument);
					}
					selected = multiSelectionHelper.getNext();
					if (selected.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
					{
						inboundDocument = (CustInvoiceJour)selected.GetMapTable();
					}
					else
					{
						inboundDocument = new CustInvoiceJour();
                        inboundDocument.SetNullCursor();
					}
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORClearPeppolSupplierID.xpp", @"Dynamics.AX.Application.TALDETORClearPeppolSupplierID::clearCustInvoicejour", 59);
			}
		}

		private   void clearProjInvoicejour()
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORClearPeppolSupplierID.xpp", @"Dynamics.AX.Application.TALDETORClearPeppolSupplierID::clearProjInvoicejour", 117);
				var inboundDocument = new ProjInvoiceJour();
				var multiSelectionHelper = MultiSelectionHelper.construct();
				multiSelectionHelper.parmDatasource(fds);
				Microsoft.Dynamics.Ax.Xpp.Common selected = multiSelectionHelper.getFirst();
				if (selected.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
				{
					inboundDocument = (ProjInvoiceJour)selected.GetMapTable();
				}
				else
				{
					inboundDocument = new ProjInvoiceJour();
                    inboundDocument.SetNullCursor();
				}
				while (TrueFalseHelper.TrueFalse(inboundDocument))
				{
					if (!String.IsNullOrEmpty((System.String)inboundDocument.getFieldValue(@"TALDETORSupplierId")))
					{
						this.clearProjInvoiceSupplierId(inboundDocument);
					}
					selected = multiSelectionHelper.getNext();
					if (selected.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
					{
						inboundDocument = (ProjInvoiceJour)selected.GetMapTable();
					}
					else
					{
						inboundDocument = new ProjInvoiceJour();
                        inboundDocument.SetNullCursor();
					}
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORClearPeppolSupplierID.xpp", @"Dynamics.AX.Application.TALDETORClearPeppolSupplierID::clearProjInvoicejour", 117);
			}
		}

		private   Stack<int> getCallStack(
			String key)
		{
			if (this.callStacks == null) this.callStacks = new Dictionary<string, Stack<int>>();
			Stack<int> stack;
			if (this.callStacks.TryGetValue(key, out stack))
			{
				return stack;
			}
			stack = new Stack<int>();
			this.callStacks.Add(key, stack);
			return stack;
		}

		private   void removeCallStack(
			String key)
		{
			this.callStacks.Remove(key);
		}

		[System.Runtime.CompilerServices.SpecialName()]
		public static   Stack<int> getMainCallStack()
		{
			return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORClearPeppolSupplierID).TypeHandle.Value, 1));
		}

		[System.Runtime.CompilerServices.SpecialName()]
		public static   void setMainCallStack(
			Stack<int> stack)
		{
			Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORClearPeppolSupplierID).TypeHandle.Value, 1), stack);
		}
	}
}
