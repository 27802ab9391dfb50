/*
 * Keeps one enabled flag for an electronic reporting format file destination and exposes it
 * through ERIFormatFileDestinationSettings. It can also turn the flag into a versioned container
 * and read it back. Every instance method runs between enterMethod and leaveMethod, which write
 * trace events and enter and leave a publisher scope. The static create method rebuilds settings
 * from a packed container. It first runs any chain handlers registered in createList through
 * nextCreate, and then reaches createOriginal, which runs the optional pre and post delegates
 * around unpack. The static flags and the create call stack live in session storage, not in
 * process-wide statics.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics365.LocalizationFramework;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public class DLWPCERFormatDestinationFlowinSettings : XppObjectBase, ERIFormatFileDestinationSettings
    {
        /// <summary>
        /// Class id set once by the static constructor and returned by handle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWPCERFormatDestinationFlowinSettingsId;
        /// <summary>
        /// The only instance state: written by setEnabled, parmIsEnabled and unpack, and read by
        /// isEnabled and pack.
        /// </summary>
        bool                        enabled;
        /// <summary>
        /// Optional delegates that createOriginal invokes before and after it builds the instance.
        /// </summary>
        public static XppPrePostDelegate                       preHandlerCreate;
        public static XppPrePostDelegate                       postHandlerCreate;
        /// <summary>
        /// Per-method stacks keyed by method name, created lazily by getCallState.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<string,Stack<int>> __k_staticCallState;
        const string __k_SettingsKey="DLWPCERFormatDestinationFlowinSettings";
        /// <summary>
        /// Written into packed containers by pack and compared by unpack. Raising it makes unpack
        /// reject containers packed with the older value.
        /// </summary>
        const int __k_CurrentVersion=1;

        /// <summary>
        /// The next four constants build the trace names and publisher-scope names that enterMethod
        /// and leaveMethod use.
        /// </summary>
        const string TraceSource = "xppSource://Source/BRALERIXPeppolConnector\\AxClass_DLWPCERFormatDestinationFlowinSettings.xpp";
        const string TraceMethodPrefix = "Dynamics.AX.Application.DLWPCERFormatDestinationFlowinSettings::";
        const string ScopePrefix = "class:DLWPCERFormatDestinationFlowinSettings.";
        const string PublisherName = "ixsalio";

        [DebuggerHidden]
        public DLWPCERFormatDestinationFlowinSettings()
        {
            // Makes sure the session-scoped static flag is set before the instance is used.
            __InitFields();
        }

        static DLWPCERFormatDestinationFlowinSettings()
        {
            try
            {
                // Any failure here is wrapped in ApplicationException, so the type fails to
                // initialize and cannot be used.
                ReflectionCallHelper.InitializeXppType("DLWPCERFormatDestinationFlowinSettings");
                __k_DLWPCERFormatDestinationFlowinSettingsId = PredefinedFunctions.ClassName2Id("DLWPCERFormatDestinationFlowinSettings");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public static string SettingsKey
        {
            get { return __k_SettingsKey; }
        }

        public static int CurrentVersion
        {
            get { return __k_CurrentVersion; }
        }

        private static void __InitStaticFields()
        {
            // The flag is read from session storage, so this runs once per session rather than
            // once per process.
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                // Session slot 1 of this type holds this flag, and slot 2 holds CreateCallStack.
                // The key combines the type handle with the slot number, so the two slot numbers
                // must stay distinct.
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(
                    XppSessionStaticVariableHelper.GetKey(typeof(DLWPCERFormatDestinationFlowinSettings).TypeHandle.Value.ToInt64(), 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(
                    XppSessionStaticVariableHelper.GetKey(typeof(DLWPCERFormatDestinationFlowinSettings).TypeHandle.Value.ToInt64(), 1), value);
            }
        }

        private void __InitFields()
        {
            __InitStaticFields();
        }

        private static bool enterMethod(string _methodName, uint _line)
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + _methodName, _line);
            // Returns whether a publisher scope was entered. The caller passes that result to
            // leaveMethod so it leaves only scopes it entered.
            return ManagedSessionState.EnterPublisherScope(ScopePrefix + _methodName, 1, PublisherName);
        }

        private static void leaveMethod(string _methodName, uint _line, bool _scoped)
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + _methodName, _line);
            // If enterMethod throws before scoped is assigned, scoped stays false and no scope is
            // left, which keeps enter and leave balanced.
            if (_scoped)
            {
                ManagedSessionState.LeavePublisherScope(ScopePrefix + _methodName, 1, PublisherName);
            }
        }

        public override int handle()
        {
            return __k_DLWPCERFormatDestinationFlowinSettingsId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [Hookable(false)]
        public virtual bool parmIsEnabled([In] bool _value, [In] [DefaultParameterValue(true)] bool _useDefault)
        {
            bool scoped = false;
            try
            {
                scoped = enterMethod("parmIsEnabled", 15u);
                // With _useDefault true, the default, the passed value is discarded and the flag
                // comes back unchanged. For example, if enabled is false, parmIsEnabled(true,
                // true) returns false, while parmIsEnabled(true, false) stores true and returns
                // true.
                if (_useDefault)
                {
                    _value = enabled;
                }
                enabled = _value;
                return enabled;
            }
            finally
            {
                leaveMethod("parmIsEnabled", 15u, scoped);
            }
        }

        [Hookable(false)]
        public virtual void setEnabled([In] bool _value)
        {
            bool scoped = false;
            try
            {
                scoped = enterMethod("setEnabled", 21u);
                enabled = _value;
            }
            finally
            {
                leaveMethod("setEnabled", 21u, scoped);
            }
        }

        [Hookable(false)]
        public virtual bool isEnabled()
        {
            bool scoped = false;
            try
            {
                scoped = enterMethod("isEnabled", 27u);
                return enabled;
            }
            finally
            {
                leaveMethod("isEnabled", 27u, scoped);
            }
        }

        [Hookable(false)]
        public virtual string getName()
        {
            bool scoped = false;
            try
            {
                scoped = enterMethod("getName", 33u);
                // The display name comes from a label lookup, not from a literal.
                return LabelHelper.GetLabel("TALDETOR", "TALDETOR00000");
            }
            finally
            {
                leaveMethod("getName", 33u, scoped);
            }
        }

        [Hookable(false)]
        public virtual void validate()
        {
            bool scoped = false;
            try
            {
                scoped = enterMethod("validate", 38u);
            }
            finally
            {
                leaveMethod("validate", 38u, scoped);
            }
        }

        [Hookable(false)]
        public virtual ERIFileDestination createDestination([In] ERDestinationExecutionContext _destinationContext, [In] bool _isGrouped)
        {
            bool scoped = false;
            try
            {
                scoped = enterMethod("createDestination", 44u);
                // Neither parameter affects the result; each call returns a new destination
                // object.
                return new TALDETORFileDestinationFlowin();
            }
            finally
            {
                leaveMethod("createDestination", 44u, scoped);
            }
        }

        [Hookable(false)]
        public virtual string getKey()
        {
            bool scoped = false;
            try
            {
                scoped = enterMethod("getKey", 50u);
                // Returns the same constant key as the static SettingsKey.
                return SettingsKey;
            }
            finally
            {
                leaveMethod("getKey", 50u, scoped);
            }
        }

        [Hookable(false)]
        public virtual object[] pack()
        {
            bool scoped = false;
            try
            {
                scoped = enterMethod("pack", 56u);
                int version = CurrentVersion;
                bool isEnabledValue = enabled;
                // Two-slot array: the version goes to index 0 and the flag to index 1.
                object[] packed = new object[2];
                PredefinedFunctions.AddToContainer(isEnabledValue, 1, packed);
                PredefinedFunctions.AddToContainer(version, 0, packed);
                return packed;
            }
            finally
            {
                leaveMethod("pack", 56u, scoped);
            }
        }

        [Hookable(false)]
        public virtual bool unpack([In] object[] packedClass)
        {
            bool scoped = false;
            try
            {
                scoped = enterMethod("unpack", 70u);
                // On a version mismatch the method returns false and leaves enabled unchanged.
                // When the container carries version 1, which matches CurrentVersion, the flag is
                // read and true is returned.
                int version = Runbase.getVersion(packedClass);
                if (version == CurrentVersion)
                {
                    object[] packed = packedClass;
                    // Reads the container by qpeek positions 1 and 2.
                    version = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(packed, 1));
                    enabled = CastHelper.ToBoolean(PredefinedFunctions.qpeek(packed, 2));
                    return true;
                }
                return false;
            }
            finally
            {
                leaveMethod("unpack", 70u, scoped);
            }
        }

        [DebuggerHidden]
        public static DLWPCERFormatDestinationFlowinSettings create([In] object[] _packedClass)
        {
            // With no chain handlers registered, the call goes straight to createOriginal without
            // touching the call stack.
            if (DLWPCERFormatDestinationFlowinSettingsCoCHelper.createList.Count <= 0)
            {
                return createOriginal(_packedClass);
            }
            try
            {
                if (CreateCallStack == null)
                {
                    CreateCallStack = new Stack<int>();
                }
                // Pushing 0 starts a new dispatch frame at the first handler, so a nested create
                // call gets its own index.
                CreateCallStack.Push(0);
                return DLWPCERFormatDestinationFlowinSettingsCoCHelper.nextCreate(null, _packedClass);
            }
            finally
            {
                // Runs even if a handler throws. When the last frame is popped, the stack is
                // cleared so the next call starts fresh.
                CreateCallStack.Pop();
                if (CreateCallStack.Count <= 0)
                {
                    CreateCallStack = null;
                }
            }
        }

        public static DLWPCERFormatDestinationFlowinSettings createOriginal([In] object[] _packedClass)
        {
            XppPrePostArgs args = null;
            bool scoped = false;
            __InitStaticFields();
            DLWPCERFormatDestinationFlowinSettings result;
            try
            {
                scoped = enterMethod("create", 77u);
                // The args object is built only when a delegate exists. It is created here, so the
                // post step below can reuse it even when there is no pre delegate.
                if (preHandlerCreate != null || postHandlerCreate != null)
                {
                    args = new XppPrePostArgs(null);
                    if (preHandlerCreate != null)
                    {
                        args.addArg("_packedClass", _packedClass);
                        preHandlerCreate(args);
                        // A pre delegate may replace the container before it is unpacked.
                        _packedClass = CastHelper.ObjectToContainer(args.getArg("_packedClass"));
                    }
                }
                DLWPCERFormatDestinationFlowinSettings settings = new DLWPCERFormatDestinationFlowinSettings();
                // The result of unpack is ignored. On a version mismatch the new instance keeps
                // enabled at false and is still returned.
                settings.unpack(_packedClass);
                result = settings;
                if (postHandlerCreate != null)
                {
                    args.setArg("_packedClass", _packedClass);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postHandlerCreate(args);
                    // A post delegate may replace the instance that is returned.
                    result = (DLWPCERFormatDestinationFlowinSettings)args.getReturnValue();
                }
            }
            finally
            {
                leaveMethod("create", 77u, scoped);
            }
            return result;
        }

        private Stack<int> getCallState(string _methodName)
        {
            // The map and each per-name stack are created on first request and then reused.
            if (__k_staticCallState == null)
            {
                __k_staticCallState = new Dictionary<string, Stack<int>>();
            }
            Stack<int> callState;
            if (__k_staticCallState.TryGetValue(_methodName, out callState))
            {
                return callState;
            }
            callState = new Stack<int>();
            __k_staticCallState.Add(_methodName, callState);
            return callState;
        }

        private void removeCallState(string _methodName)
        {
            __k_staticCallState.Remove(_methodName);
        }

        public static Stack<int> CreateCallStack
        {
            get
            {
                // Stored in session slot 2, so each session keeps its own dispatch state.
                __InitStaticFields();
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(
                    XppSessionStaticVariableHelper.GetKey(typeof(DLWPCERFormatDestinationFlowinSettings).TypeHandle.Value.ToInt64(), 2));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(
                    XppSessionStaticVariableHelper.GetKey(typeof(DLWPCERFormatDestinationFlowinSettings).TypeHandle.Value.ToInt64(), 2), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            // Exposes attached extension objects to the debugger through
            // ExtensionClassDebugSupport.
            get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWPCERFormatDestinationFlowinSettings), this); }
        }

        public class DLWPCERFormatDestinationFlowinSettingsCoCHelper
        {
            /// <summary>
            /// Chain handlers in call order. The capacity of 4 is an initial size, not a limit.
            /// </summary>
            public static List<CreateHandler> createList = new List<CreateHandler>(4);

            [DebuggerHidden]
            public static DLWPCERFormatDestinationFlowinSettings nextCreate(DLWPCERFormatDestinationFlowinSettings instance, object[] arg0)
            {
                Stack<int> callStack = CreateCallStack;
                if (callStack != null && createList != null && callStack.Count != 0)
                {
                    // The index on top of the stack picks the handler. It is replaced with index+1
                    // before the handler runs, so a handler that calls nextCreate reaches the next
                    // handler. With two handlers, the flow goes 0 to 1 to createOriginal once the
                    // index reaches 2.
                    int index = callStack.Peek();
                    if (index < createList.Count)
                    {
                        CreateHandler handler = createList[index];
                        callStack.Pop();
                        callStack.Push(index + 1);
                        return handler(arg0);
                    }
                }
                // Reached when there is no active stack or every handler has been used.
                return createOriginal(arg0);
            }
        }

        /// <summary>
        /// Signature shared by the chain handlers held in createList.
        /// </summary>
        public delegate DLWPCERFormatDestinationFlowinSettings CreateHandler(object[] p0);
    }
}
