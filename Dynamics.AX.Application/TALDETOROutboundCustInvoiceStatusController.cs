/*
 * Sets up and launches a synchronous service operation: the controller binds itself to the process
 * method of TALDETOROutboundCustInvoiceStatusService, turns on the dialog and progress form, and
 * takes its caption from a label. The entry points construct, main and defaultCaption each first
 * check whether chain-of-command extensions are registered in the nested helper's lists. If any
 * are, they walk those extensions in list order through the matching next method, and the last
 * link falls through to the matching Internal method that holds the real body. The position
 * reached in each chain is kept on an integer stack: session-wide for the static construct and
 * main, and per instance for defaultCaption. Each call pushes a frame before dispatch and pops it
 * afterwards, so nested calls see the right position.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    public class TALDETOROutboundCustInvoiceStatusController : SysOperationServiceController
    {
        /// <summary>
        /// Runtime class ID, resolved once in the static constructor and returned by handle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETOROutboundCustInvoiceStatusControllerId;
        /// <summary>
        /// Event handlers for construct. When either one is set, constructInternal packs the
        /// arguments into an XppPrePostArgs so the handlers can read or replace them.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preConstruct;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postConstruct;
        /// <summary>
        /// Event handlers for main, raised by mainInternal around building and starting the
        /// controller.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preMain;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postMain;
        /// <summary>
        /// Chain-position stacks for instance methods, keyed by method name and created lazily by
        /// getCallStack; here only defaultCaption uses it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;
        /// <summary>
        /// Protected, so instances are normally obtained through construct, which also applies the
        /// dialog settings.
        /// </summary>
        [DebuggerHidden]
        protected TALDETOROutboundCustInvoiceStatusController()
        {
            // __shouldCallNew is true only for this exact type, so a subclass that overrides it
            // keeps this constructor from running @new on its behalf.
            if ((__shouldCallNew(typeof(TALDETOROutboundCustInvoiceStatusController))))
            {
                @new();
            }
        }
        /// <summary>
        /// Resolves the class ID when the type is first used. A failure in either call is rethrown
        /// as ApplicationException with the original exception as the inner one.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETOROutboundCustInvoiceStatusController()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETOROutboundCustInvoiceStatusController");
                __k_TALDETOROutboundCustInvoiceStatusControllerId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TALDETOROutboundCustInvoiceStatusController");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        /// <summary>
        /// Returns the cached class ID instead of looking it up on each call.
        /// </summary>
        public override int handle()
        {
            return __k_TALDETOROutboundCustInvoiceStatusControllerId;
        }
        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(TALDETOROutboundCustInvoiceStatusController);
        }
        /// <summary>
        /// Binds the controller to the service class and its process method in synchronous mode, so
        /// starting the operation runs the service call directly rather than queuing it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool hasPublisherScope = false;
            try
            {
                // The enter event is written inside the try, so the finally writes the matching
                // exit even when base.@new throws.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusController.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusController::new", 6u);
                // hasPublisherScope records whether the scope was entered, so the finally leaves
                // it only in that case.
                hasPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundCustInvoiceStatusController.new", 1, "ixsalio");
                base.@new("TALDETOROutboundCustInvoiceStatusService", "process", SysOperationExecutionMode.Synchronous);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusController.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusController::new", 6u);
                if (hasPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundCustInvoiceStatusController.new", 1, "ixsalio");
                }
            }
        }
        /// <summary>
        /// Public entry that routes through extensions. When useDefault is true the caller omitted
        /// the flag, and the flag is forced to true. For example, construct() passes (false, true)
        /// and ends with true, while construct(false) passes (false, false) and keeps false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        public static TALDETOROutboundCustInvoiceStatusController construct(
               bool _loadFromSyslastValue,
        [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
                _loadFromSyslastValue = true;
            // The extension list is checked on every call, so extensions registered at run time
            // take effect on the next construct.
            if (TALDETOROutboundCustInvoiceStatusControllerCoCHelper.constructList.Count > 0)
            {
                try
                {
                    // The session stack is created on first use. Each call pushes its own frame at
                    // 0, so a construct called from inside an extension starts its own chain while
                    // the outer chain's position stays below it.
                    if (getConstructCallStack() == null)
                    {
                        setConstructCallStack(new Stack<int>());
                    }
                    getConstructCallStack().Push(0);
                    // Passes null as the instance because construct is static; nextConstruct reads
                    // the position from the session stack instead.
                    return TALDETOROutboundCustInvoiceStatusControllerCoCHelper.nextConstruct(null, _loadFromSyslastValue, useDefault);
                }
                finally
                {
                    // Pops this call's frame even if the chain throws. Once the stack is empty it
                    // is dropped, so the next outermost call starts fresh.
                    getConstructCallStack().Pop();
                    if (getConstructCallStack().Count <= 0)
                    {
                        setConstructCallStack(null);
                    }
                }
            }
            else
            {
                // With no extensions registered, the body runs directly and no stack is touched.
                return TALDETOROutboundCustInvoiceStatusController.constructInternal(_loadFromSyslastValue, useDefault);
            }
        }
        /// <summary>
        /// Overload for an omitted argument. The false set here is overridden, because useDefault
        /// true forces the flag to true.
        /// </summary>
        [DebuggerHidden]
        public static TALDETOROutboundCustInvoiceStatusController construct()
        {
            bool _loadFromSyslastValue = default;
            return TALDETOROutboundCustInvoiceStatusController.construct(_loadFromSyslastValue, true);
        }
        /// <summary>
        /// Overload for an explicit flag; useDefault false keeps the value as given.
        /// </summary>
        [DebuggerHidden]
        public static TALDETOROutboundCustInvoiceStatusController construct(bool _loadFromSyslastValue)
        {
            return TALDETOROutboundCustInvoiceStatusController.construct(_loadFromSyslastValue, false);
        }
        /// <summary>
        /// Real construct body, reached either directly or as the last link of the extension chain.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public static TALDETOROutboundCustInvoiceStatusController constructInternal(
               bool _loadFromSyslastValue,
        [DefaultParameterValue(true)] bool useDefault)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs _input = default;
            bool hasPublisherScope = false;
            TALDETOROutboundCustInvoiceStatusController result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusController.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusController::construct", 16u);
                hasPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundCustInvoiceStatusController.construct", 1, "ixsalio");
                // The args object is built whenever either handler exists, so postConstruct can
                // call setArg on it even when preConstruct is null.
                if (TALDETOROutboundCustInvoiceStatusController.preConstruct != null || TALDETOROutboundCustInvoiceStatusController.postConstruct != null)
                {
                    _input = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (TALDETOROutboundCustInvoiceStatusController.preConstruct != null)
                    {
                        // preConstruct may rewrite the flag, and the value read back is the one
                        // applied to the new instance.
                        _input.addArg("_loadFromSyslastValue", _loadFromSyslastValue);
                        TALDETOROutboundCustInvoiceStatusController.preConstruct(_input);
                        _loadFromSyslastValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(_input.getArg("_loadFromSyslastValue"));
                    }
                }
                TALDETOROutboundCustInvoiceStatusController this_ = null;
                // The constructor runs @new, which binds the service class and method before the
                // settings below are applied.
                this_ = new TALDETOROutboundCustInvoiceStatusController();
                // Tells the controller whether to restore last-used dialog values, then turns on
                // both the dialog and the progress form.
                this_.parmLoadFromSysLastValue(_loadFromSyslastValue);
                this_.parmShowDialog(true);
                this_.parmShowProgressForm(true);
                result = this_;
                // postConstruct sees the final flag and instance and may substitute another
                // controller. The cast throws if it returns an object of an unrelated type.
                if (TALDETOROutboundCustInvoiceStatusController.postConstruct != null)
                {
                    _input.setArg("_loadFromSyslastValue", _loadFromSyslastValue);
                    _input.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    _input.setReturnValue(result);
                    TALDETOROutboundCustInvoiceStatusController.postConstruct(_input);
                    result = (TALDETOROutboundCustInvoiceStatusController)_input.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusController.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusController::construct", 16u);
                if (hasPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundCustInvoiceStatusController.construct", 1, "ixsalio");
                }
            }
            return result;
        }
        /// <summary>
        /// Dispatches through caption extensions, using this instance's stack stored under the key
        /// defaultCaption.
        /// </summary>
        [DebuggerHidden]
        protected override string defaultCaption()
        {
            if (TALDETOROutboundCustInvoiceStatusController.TALDETOROutboundCustInvoiceStatusControllerCoCHelper.defaultCaptionList.Count > 0)
            {
                Stack<int> callerCallStack = default;
                try
                {
                    // getCallStack creates the stack on first use. Because the stack belongs to
                    // the instance, caption calls on different controllers never share a position.
                    callerCallStack = getCallStack("defaultCaption");
                    callerCallStack.Push(0);
                    return TALDETOROutboundCustInvoiceStatusController.TALDETOROutboundCustInvoiceStatusControllerCoCHelper.nextDefaultCaption(this);
                }
                finally
                {
                    // The frame is popped even on exceptions, and the dictionary entry is removed
                    // once the outermost caption call finishes.
                    callerCallStack.Pop();
                    if (callerCallStack.Count <= 0)
                    {
                        removeCallStack("defaultCaption");
                    }
                }
            }
            else
            {
                return defaultCaptionInternal();
            }
        }
        /// <summary>
        /// Caption body: returns a localized label instead of a fixed string, so the text depends
        /// on the user's language.
        /// </summary>
        protected string defaultCaptionInternal()
        {
            bool hasPublisherScope = false;
            string result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusController.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusController::defaultCaption", 21u);
                hasPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundCustInvoiceStatusController.defaultCaption", 1, "ixsalio");
                // The label is looked up by label-file id and label id; its text lives in the
                // label file.
                result = Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("TALDETOR", "TALDETOR0104");
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusController.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusController::defaultCaption", 21u);
                if (hasPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundCustInvoiceStatusController.defaultCaption", 1, "ixsalio");
                }
            }
            return result;
        }
        /// <summary>
        /// Static entry for main. Its chain position is kept in session slot 2, separate from
        /// construct's slot 1.
        /// </summary>
        [DebuggerHidden]
        public static void main(Args _args)
        {
            if (TALDETOROutboundCustInvoiceStatusController.TALDETOROutboundCustInvoiceStatusControllerCoCHelper.mainList.Count > 0)
            {
                try
                {
                    if (getMainCallStack() == null)
                    {
                        setMainCallStack(new Stack<int>());
                    }
                    // Pushes a fresh frame at 0 so a main called from inside an extension starts
                    // its own walk.
                    getMainCallStack().Push(0);
                    TALDETOROutboundCustInvoiceStatusController.TALDETOROutboundCustInvoiceStatusControllerCoCHelper.nextMain(null, _args);
                }
                finally
                {
                    // Clears the session stack when the outermost main returns or throws.
                    getMainCallStack().Pop();
                    if (getMainCallStack().Count <= 0)
                    {
                        setMainCallStack(null);
                    }
                }
            }
            else
            {
                TALDETOROutboundCustInvoiceStatusController.mainInternal(_args);
            }

        }
        /// <summary>
        /// Main body: builds the controller through construct(), so construct extensions and
        /// handlers also apply here, then calls startOperation to run the bound service.
        /// </summary>
        public static void mainInternal(Args _args)
        {
            bool hasPublisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs _input = default;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusController.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusController::main", 28u);
                hasPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundCustInvoiceStatusController.main", 1, "ixsalio");
                if (TALDETOROutboundCustInvoiceStatusController.preMain != null || TALDETOROutboundCustInvoiceStatusController.postMain != null)
                {
                    _input = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (TALDETOROutboundCustInvoiceStatusController.preMain != null)
                    {
                        // preMain may replace the arguments object, and the replacement is what
                        // postMain later sees.
                        _input.addArg("_args", _args);
                        TALDETOROutboundCustInvoiceStatusController.preMain(_input);
                        _args = (Args)_input.getArg("_args");
                    }
                }
                TALDETOROutboundCustInvoiceStatusController callerThis = null;
                // The parameterless overload is used, so the controller restores last-used values.
                callerThis = TALDETOROutboundCustInvoiceStatusController.construct();
                callerThis.startOperation();
                // postMain runs only if startOperation returned without throwing, and it has no
                // return value to change.
                if (TALDETOROutboundCustInvoiceStatusController.postMain != null)
                {
                    _input.setArg("_args", _args);
                    _input.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    TALDETOROutboundCustInvoiceStatusController.postMain(_input);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusController.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusController::main", 28u);
                if (hasPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundCustInvoiceStatusController.main", 1, "ixsalio");
                }
            }
        }
        /// <summary>
        /// Returns the stack for a method name, creating the dictionary and the entry lazily, so
        /// the first call for a name gets an empty stack.
        /// </summary>
        Stack<int> getCallStack(string fName)
        {
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> cs;
            if (callStacks.TryGetValue(fName, out cs))
            {
                return cs;
            }
            cs = new Stack<int>();
            callStacks.Add(fName, cs);
            return cs;
        }
        /// <summary>
        /// Callers reach this only after getCallStack has created the dictionary, so it is not null
        /// here.
        /// </summary>
        void removeCallStack(string fName)
        {
            callStacks.Remove(fName);
        }
        /// <summary>
        /// Keeps the construct chain position per session, keyed by this type's handle and slot 1,
        /// rather than in a static field.
        /// </summary>
        public static Stack<int> getConstructCallStack()
        {
            return Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETOROutboundCustInvoiceStatusController).TypeHandle.Value.ToInt64(), 1)) as Stack<int>;
        }
        public static void setConstructCallStack(Stack<int> callStack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETOROutboundCustInvoiceStatusController).TypeHandle.Value.ToInt64(), 1), callStack);
        }
        /// <summary>
        /// Same storage scheme as construct, but in slot 2 for main.
        /// </summary>
        public static Stack<int> getMainCallStack()
        {
            return Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETOROutboundCustInvoiceStatusController).TypeHandle.Value.ToInt64(), 2)) as Stack<int>;
        }
        public static void setMainCallStack(Stack<int> callStack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETOROutboundCustInvoiceStatusController).TypeHandle.Value.ToInt64(), 2), callStack);
        }
        /// <summary>
        /// Exposes the extension objects attached to this instance in the debugger's view.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETOROutboundCustInvoiceStatusController), this);
            }
        }
        /// <summary>
        /// Holds the registered extension delegates in call order, plus the next methods that
        /// advance each chain one link at a time.
        /// </summary>
        public class TALDETOROutboundCustInvoiceStatusControllerCoCHelper
        {
            /// <summary>
            /// The capacity of 4 is only an initial size; the lists grow as more extensions
            /// register.
            /// </summary>
            public static List<TALDETOROutboundCustInvoiceStatusController.ConstructDelegate> constructList = new List<TALDETOROutboundCustInvoiceStatusController.ConstructDelegate>(4);
            public static List<TALDETOROutboundCustInvoiceStatusController.DefaultCaptionDelegate> defaultCaptionList = new List<TALDETOROutboundCustInvoiceStatusController.DefaultCaptionDelegate>(4);
            /// <summary>
            /// Parallel to defaultCaptionList: entry i is the type that the i-th caption extension
            /// applies to.
            /// </summary>
            public static List<Type> defaultCaptionTypeList = new List<Type>(4);
            public static List<TALDETOROutboundCustInvoiceStatusController.MainDelegate> mainList = new List<TALDETOROutboundCustInvoiceStatusController.MainDelegate>(4);
            /// <summary>
            /// Walks the construct chain. With two extensions, the top frame 0 calls entry 0 and
            /// becomes 1. When that extension calls next, entry 1 runs and the frame becomes 2. On
            /// the following next call, 2 is not below the count of 2, so constructInternal runs.
            /// </summary>
            [DebuggerHidden]
            public static TALDETOROutboundCustInvoiceStatusController nextConstruct(TALDETOROutboundCustInvoiceStatusController instance, bool arg0, bool useDefault)
            {
                var callerCallStack = TALDETOROutboundCustInvoiceStatusController.getConstructCallStack();
                Stack<int> coCList;
                // If there is no stack or no frame, for example when called outside construct, the
                // body runs directly.
                if (callerCallStack != null && (coCList = callerCallStack) != null && TALDETOROutboundCustInvoiceStatusController.TALDETOROutboundCustInvoiceStatusControllerCoCHelper.constructList != null && coCList.Count > 0)
                {
                    int callerId;
                    if ((callerId = coCList.Peek()) < TALDETOROutboundCustInvoiceStatusController.TALDETOROutboundCustInvoiceStatusControllerCoCHelper.constructList.Count)
                    {
                        var coc = TALDETOROutboundCustInvoiceStatusController.TALDETOROutboundCustInvoiceStatusControllerCoCHelper.constructList[callerId];
                        var arg_0 = arg0;
                        var elem = coCList;
                        // The top frame is set to the next index before the extension is called,
                        // so that its own call to next moves on to the following link.
                        elem.Pop();
                        elem.Push(callerId + 1);
                        // The extension receives only the flag. useDefault is not passed to it and
                        // applies only when this method falls through to the body.
                        return coc(arg_0);
                    }
                }
                // Chain exhausted: runs the body with the flag as passed along the chain.
                return TALDETOROutboundCustInvoiceStatusController.constructInternal(arg0, useDefault);
            }
            /// <summary>
            /// Walks caption extensions, skipping any whose registered type does not fit the
            /// instance. For example, suppose entry 0 is registered for a subclass and entry 1 for
            /// this class, and the instance is a plain controller. Entry 0 is skipped, entry 1 runs
            /// and the frame becomes 2, and its next call reaches defaultCaptionInternal.
            /// </summary>
            [DebuggerHidden]
            public static string nextDefaultCaption(TALDETOROutboundCustInvoiceStatusController instance)
            {
                var callerCallStack = instance.getCallStack("defaultCaption");
                Stack<int> coCList;
                if (callerCallStack != null && (coCList = callerCallStack) != null && TALDETOROutboundCustInvoiceStatusController.TALDETOROutboundCustInvoiceStatusControllerCoCHelper.defaultCaptionList != null && coCList.Count > 0)
                {
                    int callerId;
                    if ((callerId = coCList.Peek()) < TALDETOROutboundCustInvoiceStatusController.TALDETOROutboundCustInvoiceStatusControllerCoCHelper.defaultCaptionList.Count)
                    {
                        while (callerId < TALDETOROutboundCustInvoiceStatusController.TALDETOROutboundCustInvoiceStatusControllerCoCHelper.defaultCaptionTypeList.Count)
                        {
                            // An entry applies when the instance is exactly its type or derives
                            // from it.
                            bool isAKindOf = instance.GetType().Equals(TALDETOROutboundCustInvoiceStatusController.TALDETOROutboundCustInvoiceStatusControllerCoCHelper.defaultCaptionTypeList[callerId]) || instance.GetType().IsSubclassOf(TALDETOROutboundCustInvoiceStatusController.TALDETOROutboundCustInvoiceStatusControllerCoCHelper.defaultCaptionTypeList[callerId]);
                            if (isAKindOf)
                            {
                                break;
                            }
                            callerId++;
                        }
                        // A matching entry was found within the list, so it becomes the next link.
                        if (callerId < TALDETOROutboundCustInvoiceStatusController.TALDETOROutboundCustInvoiceStatusControllerCoCHelper.defaultCaptionList.Count)
                        {
                            var coc = TALDETOROutboundCustInvoiceStatusController.TALDETOROutboundCustInvoiceStatusControllerCoCHelper.defaultCaptionList[callerId];
                            var _this = instance;
                            var elem = coCList;
                            elem.Pop();
                            elem.Push(callerId + 1);
                            return coc(_this);
                        }
                        // No entry matched, so the scanned-to index is stored before falling
                        // through to the body.
                        coCList.Pop();
                        coCList.Push(callerId);
                    }
                }
                return instance.defaultCaptionInternal();
            }
            /// <summary>
            /// Same walk as nextConstruct for main. After the extension returns, control goes back
            /// up the chain and the body is not run again.
            /// </summary>
            [DebuggerHidden]
            public static void nextMain(TALDETOROutboundCustInvoiceStatusController instance, Args arg0)
            {
                var callerCallStack = TALDETOROutboundCustInvoiceStatusController.getMainCallStack();
                Stack<int> coCList;
                if (callerCallStack != null && (coCList = callerCallStack) != null && TALDETOROutboundCustInvoiceStatusController.TALDETOROutboundCustInvoiceStatusControllerCoCHelper.mainList != null && coCList.Count > 0)
                {
                    int callerId;
                    if ((callerId = coCList.Peek()) < TALDETOROutboundCustInvoiceStatusController.TALDETOROutboundCustInvoiceStatusControllerCoCHelper.mainList.Count)
                    {
                        var coc = TALDETOROutboundCustInvoiceStatusController.TALDETOROutboundCustInvoiceStatusControllerCoCHelper.mainList[callerId];
                        var arg_0 = arg0;
                        var elem = coCList;
                        elem.Pop();
                        elem.Push(callerId + 1);
                        coc(arg_0);
                        return;
                    }
                }
                // Reached when no stack is set or every main extension has already run.
                TALDETOROutboundCustInvoiceStatusController.mainInternal(arg0);
            }
        }
        /// <summary>
        /// Shapes of the extension links: construct receives the flag, caption receives the
        /// instance, and main receives the arguments.
        /// </summary>
        public delegate TALDETOROutboundCustInvoiceStatusController ConstructDelegate(bool p0);
        public delegate string DefaultCaptionDelegate(TALDETOROutboundCustInvoiceStatusController p0);
        public delegate void MainDelegate(Args p0);
    }
}
