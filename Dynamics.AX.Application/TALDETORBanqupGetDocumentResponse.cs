using System.CodeDom.Compiler;
using System.Diagnostics;
namespace Dynamics.AX.Application
{
	using Microsoft.Dynamics.Ax.Xpp;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Runtime.Serialization;
	
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(0)]
	[System.Runtime.Serialization.DataContract] [Dynamics.AX.Application.Attributes.DataContractAttribute]
	public partial class TALDETORBanqupGetDocumentResponse : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
	{
		#region Attributes

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TALDETORBanqupGetDocumentResponseId;
		
		#endregion

		#region Constructor

		[DebuggerHidden]
		public TALDETORBanqupGetDocumentResponse()
		{
			__InitFields();
		}
		
		[GeneratedCode("xppc", "7.0.0.0")]
		static TALDETORBanqupGetDocumentResponse()
		{
			try
			{
				Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETORBanqupGetDocumentResponse");
				__k_TALDETORBanqupGetDocumentResponseId = PredefinedFunctions.ClassName2Id("TALDETORBanqupGetDocumentResponse");
			}
			catch (Exception ex)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}
		
		private void __InitFields()
		{
			
		}
		
		#endregion

		#region XPP Methods

		public override int handle()
		{
			return __k_TALDETORBanqupGetDocumentResponseId;
		}
		
		#region Attributes

		[EditorBrowsable(EditorBrowsableState.Never), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("document_representations"), Dynamics.AX.Application.Attributes.DataCollectionAttribute(Types.Class, "TALDETORBanqupDocumentRepresentation")]
		public virtual Microsoft.Dynamics.Ax.Xpp.List parmDocuments([System.Runtime.InteropServices.Optional] Microsoft.Dynamics.Ax.Xpp.List _documentRepresentations, [System.Runtime.InteropServices.Optional] [DefaultParameterValue(true)] bool useDefault)
		{
			if (useDefault)
			{
				_documentRepresentations = documentRepresentations;
			}
			
			if (TALDETORBanqupGetDocumentResponseCoCHelper.parmDocumentsList.Count > 0)
			{
				Stack<int> executionPointer = null;
				try
				{
					executionPointer = __GetExecutionPointerForExtensionMethods("parmDocuments");
					executionPointer.Push(0);
					return TALDETORBanqupGetDocumentResponseCoCHelper.s_parmDocuments(this, _documentRepresentations, useDefault);
				}
				finally
				{
					executionPointer.Pop();
					if (executionPointer.Count <= 0)
					{
						__RemoveExecutionPointerForExtensionMethods("parmDocuments");
					}
				}
			}

			return parmDocumentsImpl(_documentRepresentations, useDefault);
		}
		[EditorBrowsable(EditorBrowsableState.Never), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
		public Microsoft.Dynamics.Ax.Xpp.List parmDocumentsImpl(Microsoft.Dynamics.Ax.Xpp.List _documentRepresentations, [DefaultParameterValue(true)] bool useDefault)
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool _shouldLeaveExecutionContext = false;
			Microsoft.Dynamics.Ax.Xpp.List parmDocumentsRetVal;
			
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupGetDocumentResponse.xpp", "Dynamics.AX.Application.TALDETORBanqupGetDocumentResponse::parmDocuments", 16U);
				_shouldLeaveExecutionContext = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupGetDocumentResponse.parmDocuments", 1, "ixsalio");
				if (TALDETORBanqupGetDocumentResponse.parmDocumentsPreHandler != null || TALDETORBanqupGetDocumentResponse.parmDocumentsPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (TALDETORBanqupGetDocumentResponse.parmDocumentsPreHandler != null)
					{
						xppPrePostArgs.addArg("_documentRepresentations", _documentRepresentations);
						TALDETORBanqupGetDocumentResponse.parmDocumentsPreHandler(xppPrePostArgs);
						_documentRepresentations = (Microsoft.Dynamics.Ax.Xpp.List)xppPrePostArgs.getArg("_documentRepresentations");
					}
				}
				documentRepresentations = _documentRepresentations;
				parmDocumentsRetVal = documentRepresentations;
				if (TALDETORBanqupGetDocumentResponse.parmDocumentsPostHandler != null)
				{
					xppPrePostArgs.setArg("_documentRepresentations", _documentRepresentations);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(parmDocumentsRetVal);
					TALDETORBanqupGetDocumentResponse.parmDocumentsPostHandler(xppPrePostArgs);
					parmDocumentsRetVal = (Microsoft.Dynamics.Ax.Xpp.List)xppPrePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupGetDocumentResponse.xpp", "Dynamics.AX.Application.TALDETORBanqupGetDocumentResponse::parmDocuments", 16U);
				if (_shouldLeaveExecutionContext)
				{
					ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupGetDocumentResponse.parmDocuments", 1, "ixsalio");
				}
			}
			return parmDocumentsRetVal;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("totalElements")]
		public virtual int parmTotalElements([System.Runtime.InteropServices.Optional] int _totalElements, [System.Runtime.InteropServices.Optional] [DefaultParameterValue(true)] bool useDefault)
		{
			if (useDefault)
			{
				_totalElements = totalElements;
			}
			
			if (TALDETORBanqupGetDocumentResponseCoCHelper.parmTotalElementsList.Count > 0)
			{
				Stack<int> executionPointer = null;
				try
				{
					executionPointer = __GetExecutionPointerForExtensionMethods("parmTotalElements");
					executionPointer.Push(0);
					return TALDETORBanqupGetDocumentResponseCoCHelper.s_parmTotalElements(this, _totalElements, useDefault);
				}
				finally
				{
					executionPointer.Pop();
					if (executionPointer.Count <= 0)
					{
						__RemoveExecutionPointerForExtensionMethods("parmTotalElements");
					}
				}
			}

			return parmTotalElementsImpl(_totalElements, useDefault);
		}
		[EditorBrowsable(EditorBrowsableState.Never), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
		public int parmTotalElementsImpl(int _totalElements, [DefaultParameterValue(true)] bool useDefault)
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool _shouldLeaveExecutionContext = false;
			int parmTotalElementsRetVal;
			
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupGetDocumentResponse.xpp", "Dynamics.AX.Application.TALDETORBanqupGetDocumentResponse::parmTotalElements", 23U);
				_shouldLeaveExecutionContext = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupGetDocumentResponse.parmTotalElements", 1, "ixsalio");
				if (TALDETORBanqupGetDocumentResponse.parmTotalElementsPreHandler != null || TALDETORBanqupGetDocumentResponse.parmTotalElementsPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (TALDETORBanqupGetDocumentResponse.parmTotalElementsPreHandler != null)
					{
						xppPrePostArgs.addArg("_totalElements", _totalElements);
						TALDETORBanqupGetDocumentResponse.parmTotalElementsPreHandler(xppPrePostArgs);
						_totalElements = CastHelper.ObjectToInt(xppPrePostArgs.getArg("_totalElements"));
					}
				}
				totalElements = _totalElements;
				parmTotalElementsRetVal = totalElements;
				if (TALDETORBanqupGetDocumentResponse.parmTotalElementsPostHandler != null)
				{
					xppPrePostArgs.setArg("_totalElements", _totalElements);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(parmTotalElementsRetVal);
					TALDETORBanqupGetDocumentResponse.parmTotalElementsPostHandler(xppPrePostArgs);
					parmTotalElementsRetVal = CastHelper.ObjectToInt(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupGetDocumentResponse.xpp", "Dynamics.AX.Application.TALDETORBanqupGetDocumentResponse::parmTotalElements", 23U);
				if (_shouldLeaveExecutionContext)
				{
					ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupGetDocumentResponse.parmTotalElements", 1, "ixsalio");
				}
			}
			return parmTotalElementsRetVal;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("pageSize")]
		public virtual int parmPageSize([System.Runtime.InteropServices.Optional] int _pageSize, [System.Runtime.InteropServices.Optional] [DefaultParameterValue(true)] bool useDefault)
		{
			if (useDefault)
			{
				_pageSize = pageSize;
			}
			
			if (TALDETORBanqupGetDocumentResponseCoCHelper.parmPageSizeList.Count > 0)
			{
				Stack<int> executionPointer = null;
				try
				{
					executionPointer = __GetExecutionPointerForExtensionMethods("parmPageSize");
					executionPointer.Push(0);
					return TALDETORBanqupGetDocumentResponseCoCHelper.s_parmPageSize(this, _pageSize, useDefault);
				}
				finally
				{
					executionPointer.Pop();
					if (executionPointer.Count <= 0)
					{
						__RemoveExecutionPointerForExtensionMethods("parmPageSize");
					}
				}
			}

			return parmPageSizeImpl(_pageSize, useDefault);
		}
		[EditorBrowsable(EditorBrowsableState.Never), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
		public int parmPageSizeImpl(int _pageSize, [DefaultParameterValue(true)] bool useDefault)
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool _shouldLeaveExecutionContext = false;
			int parmPageSizeRetVal;
			
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupGetDocumentResponse.xpp", "Dynamics.AX.Application.TALDETORBanqupGetDocumentResponse::parmPageSize", 30U);
				_shouldLeaveExecutionContext = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupGetDocumentResponse.parmPageSize", 1, "ixsalio");
				if (TALDETORBanqupGetDocumentResponse.parmPageSizePreHandler != null || TALDETORBanqupGetDocumentResponse.parmPageSizePostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (TALDETORBanqupGetDocumentResponse.parmPageSizePreHandler != null)
					{
						xppPrePostArgs.addArg("_pageSize", _pageSize);
						TALDETORBanqupGetDocumentResponse.parmPageSizePreHandler(xppPrePostArgs);
						_pageSize = CastHelper.ObjectToInt(xppPrePostArgs.getArg("_pageSize"));
					}
				}
				pageSize = _pageSize;
				parmPageSizeRetVal = pageSize;
				if (TALDETORBanqupGetDocumentResponse.parmPageSizePostHandler != null)
				{
					xppPrePostArgs.setArg("_pageSize", _pageSize);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(parmPageSizeRetVal);
					TALDETORBanqupGetDocumentResponse.parmPageSizePostHandler(xppPrePostArgs);
					parmPageSizeRetVal = CastHelper.ObjectToInt(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupGetDocumentResponse.xpp", "Dynamics.AX.Application.TALDETORBanqupGetDocumentResponse::parmPageSize", 30U);
				if (_shouldLeaveExecutionContext)
				{
					ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupGetDocumentResponse.parmPageSize", 1, "ixsalio");
				}
			}
			return parmPageSizeRetVal;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("currentPage")]
		public virtual int parmCurrentPage([System.Runtime.InteropServices.Optional] int _currentPage, [System.Runtime.InteropServices.Optional] [DefaultParameterValue(true)] bool useDefault)
		{
			if (useDefault)
			{
				_currentPage = currentPage;
			}
			
			if (TALDETORBanqupGetDocumentResponseCoCHelper.parmCurrentPageList.Count > 0)
			{
				Stack<int> executionPointer = null;
				try
				{
					executionPointer = __GetExecutionPointerForExtensionMethods("parmCurrentPage");
					executionPointer.Push(0);
					return TALDETORBanqupGetDocumentResponseCoCHelper.s_parmCurrentPage(this, _currentPage, useDefault);
				}
				finally
				{
					executionPointer.Pop();
					if (executionPointer.Count <= 0)
					{
						__RemoveExecutionPointerForExtensionMethods("parmCurrentPage");
					}
				}
			}

			return parmCurrentPageImpl(_currentPage, useDefault);
		}
		[EditorBrowsable(EditorBrowsableState.Never), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
		public int parmCurrentPageImpl(int _currentPage, [DefaultParameterValue(true)] bool useDefault)
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool _shouldLeaveExecutionContext = false;
			int parmCurrentPageRetVal;
			
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupGetDocumentResponse.xpp", "Dynamics.AX.Application.TALDETORBanqupGetDocumentResponse::parmCurrentPage", 37U);
				_shouldLeaveExecutionContext = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupGetDocumentResponse.parmCurrentPage", 1, "ixsalio");
				if (TALDETORBanqupGetDocumentResponse.parmCurrentPagePreHandler != null || TALDETORBanqupGetDocumentResponse.parmCurrentPagePostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (TALDETORBanqupGetDocumentResponse.parmCurrentPagePreHandler != null)
					{
						xppPrePostArgs.addArg("_currentPage", _currentPage);
						TALDETORBanqupGetDocumentResponse.parmCurrentPagePreHandler(xppPrePostArgs);
						_currentPage = CastHelper.ObjectToInt(xppPrePostArgs.getArg("_currentPage"));
					}
				}
				currentPage = _currentPage;
				parmCurrentPageRetVal = currentPage;
				if (TALDETORBanqupGetDocumentResponse.parmCurrentPagePostHandler != null)
				{
					xppPrePostArgs.setArg("_currentPage", _currentPage);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(parmCurrentPageRetVal);
					TALDETORBanqupGetDocumentResponse.parmCurrentPagePostHandler(xppPrePostArgs);
					parmCurrentPageRetVal = CastHelper.ObjectToInt(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupGetDocumentResponse.xpp", "Dynamics.AX.Application.TALDETORBanqupGetDocumentResponse::parmCurrentPage", 37U);
				if (_shouldLeaveExecutionContext)
				{
					ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupGetDocumentResponse.parmCurrentPage", 1, "ixsalio");
				}
			}
			return parmCurrentPageRetVal;
		}
		
		#endregion

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> __Extensions_ExecutionPointers;
		
		private Stack<int> __GetExecutionPointerForExtensionMethods(string method)
		{
			if (__Extensions_ExecutionPointers == null)
			{
				__Extensions_ExecutionPointers = new Dictionary<string, Stack<int>>();
			}
			Stack<int> value;
			if (!__Extensions_ExecutionPointers.TryGetValue(method, out value))
			{
				value = new Stack<int>();
				__Extensions_ExecutionPointers.Add(method, value);
			}
			return value;
		}
		
		private void __RemoveExecutionPointerForExtensionMethods(string method)
		{
            __Extensions_ExecutionPointers.Remove(method);
		}
		
		public class TALDETORBanqupGetDocumentResponseCoCHelper
		{
			public static List<parmDocumentsDelegate> parmDocumentsList = new List<parmDocumentsDelegate>(4);
			public static List<Type> parmDocumentsTypeList = new List<Type>(4);
			public static List<parmTotalElementsDelegate> parmTotalElementsList = new List<parmTotalElementsDelegate>(4);
			public static List<Type> parmTotalElementsTypeList = new List<Type>(4);
			public static List<parmPageSizeDelegate> parmPageSizeList = new List<parmPageSizeDelegate>(4);
			public static List<Type> parmPageSizeTypeList = new List<Type>(4);
			public static List<parmCurrentPageDelegate> parmCurrentPageList = new List<parmCurrentPageDelegate>(4);
			public static List<Type> parmCurrentPageTypeList = new List<Type>(4);
			
			[DebuggerHidden]
			public static Microsoft.Dynamics.Ax.Xpp.List s_parmDocuments(TALDETORBanqupGetDocumentResponse instance, Microsoft.Dynamics.Ax.Xpp.List arg0,  bool arg1)
			{
				var executionPointer = instance.__GetExecutionPointerForExtensionMethods("parmDocuments");
				Stack<int> _executionPointers = executionPointer;
				if (_executionPointers != null && parmDocumentsList != null && _executionPointers.Count != 0)
				{
					int _currentExecutionPointer = _executionPointers.Peek();
					if (_currentExecutionPointer < parmDocumentsList.Count)
					{
						while (_currentExecutionPointer < parmDocumentsTypeList.Count)
						{
							if (instance.GetType().Equals(parmDocumentsTypeList[_currentExecutionPointer]) || instance.GetType().IsSubclassOf(parmDocumentsTypeList[_currentExecutionPointer]))
							{
								break;
							}
							_currentExecutionPointer++;
						}
						if (_currentExecutionPointer < parmDocumentsList.Count)
						{
							var method = parmDocumentsList[_currentExecutionPointer];
							var instanceArg = instance;
							var arg0Arg = arg0;
							var executionPointersArg = _executionPointers;
							executionPointersArg.Pop();
							executionPointersArg.Push(_currentExecutionPointer + 1);
							return method(instanceArg, arg0Arg);
						}
						_executionPointers.Pop();
						_executionPointers.Push(_currentExecutionPointer);
					}
				}

				return instance.parmDocumentsImpl(arg0, arg1);
			}
			[DebuggerHidden]
			public static int s_parmTotalElements(TALDETORBanqupGetDocumentResponse instance, int arg0,  bool arg1)
			{
				var executionPointer = instance.__GetExecutionPointerForExtensionMethods("parmTotalElements");
				Stack<int> _executionPointers = executionPointer;
				if (_executionPointers != null && parmTotalElementsList != null && _executionPointers.Count != 0)
				{
					int _currentExecutionPointer = _executionPointers.Peek();
					if (_currentExecutionPointer < parmTotalElementsList.Count)
					{
						while (_currentExecutionPointer < parmTotalElementsTypeList.Count)
						{
							if (instance.GetType().Equals(parmTotalElementsTypeList[_currentExecutionPointer]) || instance.GetType().IsSubclassOf(parmTotalElementsTypeList[_currentExecutionPointer]))
							{
								break;
							}
							_currentExecutionPointer++;
						}
						if (_currentExecutionPointer < parmTotalElementsList.Count)
						{
							var method = parmTotalElementsList[_currentExecutionPointer];
							var instanceArg = instance;
							var arg0Arg = arg0;
							var executionPointersArg = _executionPointers;
							executionPointersArg.Pop();
							executionPointersArg.Push(_currentExecutionPointer + 1);
							return method(instanceArg, arg0Arg);
						}
						_executionPointers.Pop();
						_executionPointers.Push(_currentExecutionPointer);
					}
				}

				return instance.parmTotalElementsImpl(arg0, arg1);
			}
			[DebuggerHidden]
			public static int s_parmPageSize(TALDETORBanqupGetDocumentResponse instance, int arg0,  bool arg1)
			{
				var executionPointer = instance.__GetExecutionPointerForExtensionMethods("parmPageSize");
				Stack<int> _executionPointers = executionPointer;
				if (_executionPointers != null && parmPageSizeList != null && _executionPointers.Count != 0)
				{
					int _currentExecutionPointer = _executionPointers.Peek();
					if (_currentExecutionPointer < parmPageSizeList.Count)
					{
						while (_currentExecutionPointer < parmPageSizeTypeList.Count)
						{
							if (instance.GetType().Equals(parmPageSizeTypeList[_currentExecutionPointer]) || instance.GetType().IsSubclassOf(parmPageSizeTypeList[_currentExecutionPointer]))
							{
								break;
							}
							_currentExecutionPointer++;
						}
						if (_currentExecutionPointer < parmPageSizeList.Count)
						{
							var method = parmPageSizeList[_currentExecutionPointer];
							var instanceArg = instance;
							var arg0Arg = arg0;
							var executionPointersArg = _executionPointers;
							executionPointersArg.Pop();
							executionPointersArg.Push(_currentExecutionPointer + 1);
							return method(instanceArg, arg0Arg);
						}
						_executionPointers.Pop();
						_executionPointers.Push(_currentExecutionPointer);
					}
				}

				return instance.parmPageSizeImpl(arg0, arg1);
			}
			[DebuggerHidden]
			public static int s_parmCurrentPage(TALDETORBanqupGetDocumentResponse instance, int arg0,  bool arg1)
			{
				var executionPointer = instance.__GetExecutionPointerForExtensionMethods("parmCurrentPage");
				Stack<int> _executionPointers = executionPointer;
				if (_executionPointers != null && parmCurrentPageList != null && _executionPointers.Count != 0)
				{
					int _currentExecutionPointer = _executionPointers.Peek();
					if (_currentExecutionPointer < parmCurrentPageList.Count)
					{
						while (_currentExecutionPointer < parmCurrentPageTypeList.Count)
						{
							if (instance.GetType().Equals(parmCurrentPageTypeList[_currentExecutionPointer]) || instance.GetType().IsSubclassOf(parmCurrentPageTypeList[_currentExecutionPointer]))
							{
								break;
							}
							_currentExecutionPointer++;
						}
						if (_currentExecutionPointer < parmCurrentPageList.Count)
						{
							var method = parmCurrentPageList[_currentExecutionPointer];
							var instanceArg = instance;
							var arg0Arg = arg0;
							var executionPointersArg = _executionPointers;
							executionPointersArg.Pop();
							executionPointersArg.Push(_currentExecutionPointer + 1);
							return method(instanceArg, arg0Arg);
						}
						_executionPointers.Pop();
						_executionPointers.Push(_currentExecutionPointer);
					}
				}

				return instance.parmCurrentPageImpl(arg0, arg1);
			}
		}
		
		public delegate Microsoft.Dynamics.Ax.Xpp.List parmDocumentsDelegate(TALDETORBanqupGetDocumentResponse _instance, Microsoft.Dynamics.Ax.Xpp.List _documentRepresentations);
		public delegate int parmPageSizeDelegate(TALDETORBanqupGetDocumentResponse _instance, int _pageSize);
		public delegate int parmTotalElementsDelegate(TALDETORBanqupGetDocumentResponse _instance, int _totalElements);
		public delegate int parmCurrentPageDelegate(TALDETORBanqupGetDocumentResponse _instance, int _currentPage);
		
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
            get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORBanqupGetDocumentResponse), this);
			}
		}

		[OnDeserializing]
		private void TALDETORBanqupGetDocumentResponse_OnDeserializing(StreamingContext sc)
		{
			__InitFields();
		}

		[System.Runtime.Serialization.DataMember(Name = @"document_representations")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public virtual global::System.Collections.Generic.List<object> __k_parmDocuments
		{
			get
			{
				return List.XppCollectionToDotNetCollection<object>(parmDocuments());
			}
            set
			{
				parmDocuments(List.DotNetCollectionToXppCollection<object>(value, Types.AnyType));
			}
		}

		[System.Runtime.Serialization.DataMember(Name = @"totalElements")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public virtual global::System.Int32 __k_parmTotalElements
		{
			get
			{
				return parmTotalElements();
			}
			set
			{
				parmTotalElements(value, false);
			}
		}

		[System.Runtime.Serialization.DataMember(Name = @"pageSize")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public virtual global::System.Int32 __k_parmPageSize
		{
			get
			{
				return parmPageSize();
			}
			set
			{
				parmPageSize(value, false);
			}
		}

		[System.Runtime.Serialization.DataMember(Name = @"currentPage")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public virtual global::System.Int32 __k_parmCurrentPage
		{
			get
			{
				return parmCurrentPage();
			}
			set
			{
				parmCurrentPage(value, false);
			}
		}

        #endregion

		#region Fields

		public List documentRepresentations;
		public int totalElements;
		public int pageSize;
		public int currentPage;
		public static XppPrePostDelegate parmDocumentsPreHandler;
		public static XppPrePostDelegate parmDocumentsPostHandler;
		public static XppPrePostDelegate parmTotalElementsPreHandler;
		public static XppPrePostDelegate parmTotalElementsPostHandler;
		public static XppPrePostDelegate parmPageSizePreHandler;
		public static XppPrePostDelegate parmPageSizePostHandler;
		public static XppPrePostDelegate parmCurrentPagePreHandler;
		public static XppPrePostDelegate parmCurrentPagePostHandler;

		#endregion
	}
}
