using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using Dynamics.AX.Application;
namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerType(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class TALDETORMigrateSupplierIdController : SysOperationServiceController
    { 
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORMigrateSupplierIdControllerId;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate constructPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate constructPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate mainPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate mainPostHandler;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocMethodStacks;
        [System.Diagnostics.DebuggerHidden()]
        protected TALDETORMigrateSupplierIdController()
        {
            if (__shouldCallNew(typeof(TALDETORMigrateSupplierIdController))) { @new(); }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORMigrateSupplierIdController()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETORMigrateSupplierIdController");
                __k_TALDETORMigrateSupplierIdControllerId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TALDETORMigrateSupplierIdController");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        public override int handle()
        { 
            return __k_TALDETORMigrateSupplierIdControllerId;
        } 
        [System.Diagnostics.DebuggerStepThrough()]
        protected override bool __shouldCallNew(System.Type type)
        {
            if (type == typeof(TALDETORMigrateSupplierIdController))
            {
                        return true;
                }
            return false;
        }
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool ___callPublisherExit = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORMigrateSupplierIdController.xpp", @"Dynamics.AX.Application.TALDETORMigrateSupplierIdController::new", 6u);
                ___callPublisherExit = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORMigrateSupplierIdController.new", (int)1, @"ixsalio");
                base.@new(@"TALDETORMigrateSupplierIdService", @"process", SysOperationExecutionMode.Synchronous);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORMigrateSupplierIdController.xpp", @"Dynamics.AX.Application.TALDETORMigrateSupplierIdController::new", 6u);
                if (___callPublisherExit == true) { Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORMigrateSupplierIdController.new", (int)1, @"ixsalio"); }
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod()]
        [System.Diagnostics.DebuggerHidden()]
        public static TALDETORMigrateSupplierIdController construct(
                                  bool _loadFromSyslastValue, bool _useDefault = true)
        {
            if (_useDefault)
            {
                _loadFromSyslastValue = true;
            }
            if (TALDETORMigrateSupplierIdController.TALDETORMigrateSupplierIdControllerCoCHelper.constructList.Count > 0)
            {
            try
            {
            if ( TALDETORMigrateSupplierIdController.getConstructCocStack() == null)
                {
                    TALDETORMigrateSupplierIdController.setConstructCocStack(new System.Collections.Generic.Stack<int>());
                }
                TALDETORMigrateSupplierIdController.getConstructCocStack().Push(0);
                return TALDETORMigrateSupplierIdController.TALDETORMigrateSupplierIdControllerCoCHelper.nextConstruct(null, _loadFromSyslastValue, _useDefault);
            }
            finally
            {
                TALDETORMigrateSupplierIdController.getConstructCocStack().Pop();
            if (TALDETORMigrateSupplierIdController.getConstructCocStack().Count <= 0)
                {
                    TALDETORMigrateSupplierIdController.setConstructCocStack(null);
                }
            }
            }
            return TALDETORMigrateSupplierIdController.constructInner(_loadFromSyslastValue, _useDefault);
        }
        [System.Diagnostics.DebuggerHidden()]
        public static TALDETORMigrateSupplierIdController construct()
        {
            return TALDETORMigrateSupplierIdController.construct(default, true);
        }
        [System.Diagnostics.DebuggerHidden()]
        public static TALDETORMigrateSupplierIdController construct(  bool _loadFromSyslastValue)
        {
            return TALDETORMigrateSupplierIdController.construct(_loadFromSyslastValue, false);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod()]
        public static TALDETORMigrateSupplierIdController constructInner(
                                  bool _loadFromSyslastValue, bool _useDefault = true)
        {
            XppPrePostArgs prePostArgs = default;
            bool ___callPublisherExit = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORMigrateSupplierIdController.xpp", @"Dynamics.AX.Application.TALDETORMigrateSupplierIdController::construct", 16u);
                ___callPublisherExit = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORMigrateSupplierIdController.construct", 1, @"ixsalio");
                if ( TALDETORMigrateSupplierIdController.constructPreHandler != null || TALDETORMigrateSupplierIdController.constructPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs (null);

                    if ( (TALDETORMigrateSupplierIdController.constructPreHandler != null))
                    {
                        prePostArgs.addArg("_loadFromSyslastValue", _loadFromSyslastValue);
                        TALDETORMigrateSupplierIdController.constructPreHandler(prePostArgs);
                         _loadFromSyslastValue = CastHelper.ToBoolean(prePostArgs.getArg("_loadFromSyslastValue"));
                    }
                }

                TALDETORMigrateSupplierIdController  controller = default;
                controller = new TALDETORMigrateSupplierIdController();
                controller.parmLoadFromSysLastValue(_loadFromSyslastValue);
                controller.parmShowDialog(true);
                controller.parmShowProgressForm(true);
                TALDETORMigrateSupplierIdController  result;
                result = controller;
                if ( (TALDETORMigrateSupplierIdController.constructPostHandler != null))
                {
                    prePostArgs.setArg("_loadFromSyslastValue", _loadFromSyslastValue);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    TALDETORMigrateSupplierIdController.constructPostHandler(prePostArgs);
                    result = (TALDETORMigrateSupplierIdController)prePostArgs.getReturnValue();
                }
                return result;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORMigrateSupplierIdController.xpp", @"Dynamics.AX.Application.TALDETORMigrateSupplierIdController::construct", 16u);
                if (___callPublisherExit == true) { Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORMigrateSupplierIdController.construct", 1, @"ixsalio"); }
            }
        }
        [System.Diagnostics.DebuggerHidden()]
        protected override string defaultCaption()
        {
            if (TALDETORMigrateSupplierIdController.TALDETORMigrateSupplierIdControllerCoCHelper.defaultCaptionList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = default;
                try
                {
                    stack = this.getCocStack(@"defaultCaption");
                    stack.Push(0);
                    return TALDETORMigrateSupplierIdController.TALDETORMigrateSupplierIdControllerCoCHelper.nextDefaultCaption(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCocStack("defaultCaption");
                    }
                    
                }
            }
            return this.defaultCaptionInner();
        }
        protected string defaultCaptionInner()
        {
            bool ___callPublisherExit = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORMigrateSupplierIdController.xpp", @"Dynamics.AX.Application.TALDETORMigrateSupplierIdController::defaultCaption", 21u);
                ___callPublisherExit = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORMigrateSupplierIdController.defaultCaption", 1, @"ixsalio");
                return Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"TALDETOR", @"TALDETOR0227");
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORMigrateSupplierIdController.xpp", @"Dynamics.AX.Application.TALDETORMigrateSupplierIdController::defaultCaption", 21u);
                if (___callPublisherExit == true) { Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORMigrateSupplierIdController.defaultCaption", 1, @"ixsalio"); }
            }
        }
        [System.Diagnostics.DebuggerHidden()]
        public static void main(  Args _args)
        {
            if (TALDETORMigrateSupplierIdController.TALDETORMigrateSupplierIdControllerCoCHelper.mainList.Count > 0)
            {
                try
                {
                    if ( TALDETORMigrateSupplierIdController.getMainCocStack() == null)
                    {
                        TALDETORMigrateSupplierIdController.setMainCocStack(new System.Collections.Generic.Stack<int>());
                    }
                    TALDETORMigrateSupplierIdController.getMainCocStack().Push(0);
                    TALDETORMigrateSupplierIdController.TALDETORMigrateSupplierIdControllerCoCHelper.nextMain(null, _args);
                }
                finally
                {
                    TALDETORMigrateSupplierIdController.getMainCocStack().Pop();
                    if (TALDETORMigrateSupplierIdController.getMainCocStack().Count <= 0)
                    {
                        TALDETORMigrateSupplierIdController.setMainCocStack(null);
                    }
                    
                }
            }
            else
            {
                TALDETORMigrateSupplierIdController.mainInner(_args);
            }
        }
        public static void mainInner(  Args _args)
        {
            bool ___callPublisherExit = false;
            XppPrePostArgs prePostArgs = default;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORMigrateSupplierIdController.xpp", @"Dynamics.AX.Application.TALDETORMigrateSupplierIdController::main", 28u);
                ___callPublisherExit = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORMigrateSupplierIdController.main", 1, @"ixsalio");
                if ( TALDETORMigrateSupplierIdController.mainPreHandler != null || TALDETORMigrateSupplierIdController.mainPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs (null);

                    if ( (TALDETORMigrateSupplierIdController.mainPreHandler != null))
                    {
                        prePostArgs.addArg("_args", _args);
                        TALDETORMigrateSupplierIdController.mainPreHandler(prePostArgs);
                         _args = (Args)prePostArgs.getArg("_args");
                    }
                }

                TALDETORMigrateSupplierIdController  controller = default;
                controller = TALDETORMigrateSupplierIdController.construct();
                controller.startOperation();
                if ( (TALDETORMigrateSupplierIdController.mainPostHandler != null))
                {
                    prePostArgs.setArg("_args", _args);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    TALDETORMigrateSupplierIdController.mainPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORMigrateSupplierIdController.xpp", @"Dynamics.AX.Application.TALDETORMigrateSupplierIdController::main", 28u);
                if (___callPublisherExit == true) { Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORMigrateSupplierIdController.main", 1, @"ixsalio"); }
            }
        }
        private System.Collections.Generic.Stack<int> getCocStack(string _methodName)
        {
            if (this.cocMethodStacks == null)
            {
                this.cocMethodStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> instrEventId;
            if (this.cocMethodStacks.TryGetValue(_methodName, out instrEventId) == false)
            {
                instrEventId = new System.Collections.Generic.Stack<int>();
                this.cocMethodStacks.Add(_methodName, instrEventId);
            }
            return instrEventId;
        }
        private void removeCocStack(string _methodName)
        {
            this.cocMethodStacks.Remove(_methodName);
        }
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getConstructCocStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORMigrateSupplierIdController).TypeHandle.Value, 1));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static void setConstructCocStack(System.Collections.Generic.Stack<int> _p0)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORMigrateSupplierIdController).TypeHandle.Value, 1), _p0);
        }
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getMainCocStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORMigrateSupplierIdController).TypeHandle.Value, 2));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static void setMainCocStack(System.Collections.Generic.Stack<int> _p0)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORMigrateSupplierIdController).TypeHandle.Value, 2), _p0);
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            { 
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORMigrateSupplierIdController), this);
            }
        }
        
        public class TALDETORMigrateSupplierIdControllerCoCHelper
        {
            public static System.Collections.Generic.List<TALDETORMigrateSupplierIdController.ConstructDelegate> constructList = new System.Collections.Generic.List<TALDETORMigrateSupplierIdController.ConstructDelegate>(4);
            public static System.Collections.Generic.List<TALDETORMigrateSupplierIdController.DefaultCaptionDelegate> defaultCaptionList = new System.Collections.Generic.List<TALDETORMigrateSupplierIdController.DefaultCaptionDelegate>(4);
            public static System.Collections.Generic.List<System.Type> defaultCaptionTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TALDETORMigrateSupplierIdController.MainDelegate> mainList = new System.Collections.Generic.List<TALDETORMigrateSupplierIdController.MainDelegate>(4);
            [System.Diagnostics.DebuggerHidden()]
            public static TALDETORMigrateSupplierIdController nextConstruct(  TALDETORMigrateSupplierIdController instance,   bool arg0,   bool _callInnermostMethod)
            {
                System.Collections.Generic.Stack<int> stack = TALDETORMigrateSupplierIdController.getConstructCocStack();
                if (stack != null && TALDETORMigrateSupplierIdController.TALDETORMigrateSupplierIdControllerCoCHelper.constructList != null)
                {
                    if (stack.Count != 0)
                    {
                        int index = stack.Peek();
                        if (index < TALDETORMigrateSupplierIdController.TALDETORMigrateSupplierIdControllerCoCHelper.constructList.Count)
                        {
                            TALDETORMigrateSupplierIdController.ConstructDelegate next = TALDETORMigrateSupplierIdController.TALDETORMigrateSupplierIdControllerCoCHelper.constructList[index];
                            bool _loadFromSyslastValue = arg0;
                            Stack<int> callStack = stack;
                            callStack.Pop();
                            callStack.Push(index + 1);
                            return next(_loadFromSyslastValue);
                        }
                    }
                }
                return TALDETORMigrateSupplierIdController.constructInner(arg0, _callInnermostMethod);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static string nextDefaultCaption(  TALDETORMigrateSupplierIdController instance)
            {
                System.Collections.Generic.Stack<int> stack = instance.getCocStack("defaultCaption");
                if (stack != null && TALDETORMigrateSupplierIdController.TALDETORMigrateSupplierIdControllerCoCHelper.defaultCaptionList != null)
                {
                    if (stack.Count != 0)
                    {
                        int index = stack.Peek();
                        if (index < TALDETORMigrateSupplierIdController.TALDETORMigrateSupplierIdControllerCoCHelper.defaultCaptionList.Count)
                        {
                            while (index < TALDETORMigrateSupplierIdController.TALDETORMigrateSupplierIdControllerCoCHelper.defaultCaptionTypeList.Count && ((instance.GetType().Equals(TALDETORMigrateSupplierIdController.TALDETORMigrateSupplierIdControllerCoCHelper.defaultCaptionTypeList[index])) == false && instance.GetType().IsSubclassOf(TALDETORMigrateSupplierIdController.TALDETORMigrateSupplierIdControllerCoCHelper.defaultCaptionTypeList[index]) == false)) 
                            {
                                index++;
                            }
                            
                            if (index < TALDETORMigrateSupplierIdController.TALDETORMigrateSupplierIdControllerCoCHelper.defaultCaptionList.Count)
                            {
                                TALDETORMigrateSupplierIdController.DefaultCaptionDelegate next = TALDETORMigrateSupplierIdController.TALDETORMigrateSupplierIdControllerCoCHelper.defaultCaptionList[index];
                                TALDETORMigrateSupplierIdController target = instance;
                                Stack<int> callStack = stack;
                                callStack.Pop();
                                callStack.Push(index + 1);
                                return next(target);
                            }
                            else
                            {
                                stack.Pop();
                                stack.Push(index);
                            }
                        }
                    }
                }
                return instance.defaultCaptionInner();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void nextMain(  TALDETORMigrateSupplierIdController instance,   Args arg0)
            {
                System.Collections.Generic.Stack<int> stack = TALDETORMigrateSupplierIdController.getMainCocStack();
                if (stack != null && TALDETORMigrateSupplierIdController.TALDETORMigrateSupplierIdControllerCoCHelper.mainList != null)
                {
                    if (stack.Count != 0)
                    {
                        int index = stack.Peek();
                        if (index < TALDETORMigrateSupplierIdController.TALDETORMigrateSupplierIdControllerCoCHelper.mainList.Count)
                        {
                            TALDETORMigrateSupplierIdController.MainDelegate next = TALDETORMigrateSupplierIdController.TALDETORMigrateSupplierIdControllerCoCHelper.mainList[index];
                            Args _args = arg0;
                            Stack<int> callStack = stack;
                            callStack.Pop();
                            callStack.Push(index + 1);
                            next(_args);
                            return;
                        }
                    }
                }
                TALDETORMigrateSupplierIdController.mainInner(arg0);
            }
        }
        public delegate TALDETORMigrateSupplierIdController ConstructDelegate(bool p0);
        public delegate string DefaultCaptionDelegate(TALDETORMigrateSupplierIdController p0);
        public delegate void MainDelegate(Args p0);
    }
}
