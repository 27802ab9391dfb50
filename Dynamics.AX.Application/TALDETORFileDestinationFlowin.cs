/*
 * Provides a file destination whose five public virtual methods each send a call through a chain
 * of registered delegates before it reaches a core body. Each public method checks its static
 * delegate list. If the list is empty, it calls the matching Inner method directly. Otherwise it
 * pushes position 0 on a per-instance, per-method stack and hands control to the nested helper,
 * which finds the next delegate registered for the instance's type, advances the position and
 * invokes that delegate, or falls through to the Inner method when none applies. Inner methods
 * write trace enter and exit events, hold a publisher scope and run optional static pre- and
 * post-handlers that may rewrite arguments and the result. They return a stored field, the given
 * stream or a new MemoryStream. Delegate lists and pre/post handlers are static and shared by
 * every instance, while the position stacks belong to each instance and are dropped when the
 * outermost call on a method returns.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics365.LocalizationFramework;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Implements ERIFileDestination; the value returned by handle is resolved once per type in the
    /// static constructor rather than per instance.
    /// </summary>
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public class TALDETORFileDestinationFlowin : XppObjectBase, ERIFileDestination
    {
        /// <summary>
        /// Set once by the static constructor and returned unchanged by handle for every instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORFileDestinationFlowinId;
        /// <summary>
        /// Default result of parmDocumentIdInner; a post-handler can replace what callers receive
        /// without changing this field.
        /// </summary>
        private Guid documentId;
        /// <summary>
        /// Set to the runtime's null-string value by __InitFields and returned by
        /// parmStatusCoeInner.
        /// </summary>
        private string statusCode;
        /// <summary>
        /// Default result of parmUploadSucceededInner, subject to replacement by its post-handler.
        /// </summary>
        private bool uploadSucceeded;
        /// <summary>
        /// Static pre/post handler slots, one pair per method and shared by every instance. An
        /// Inner method builds its XppPrePostArgs only when at least one slot of its pair is set.
        /// </summary>
        public static XppPrePostDelegate newFileStreamPreHandler;
        public static XppPrePostDelegate newFileStreamPostHandler;
        public static XppPrePostDelegate saveFilePreHandler;
        public static XppPrePostDelegate saveFilePostHandler;
        public static XppPrePostDelegate parmDocumentIdPreHandler;
        public static XppPrePostDelegate parmDocumentIdPostHandler;
        public static XppPrePostDelegate parmStatusCoePreHandler;
        public static XppPrePostDelegate parmStatusCoePostHandler;
        public static XppPrePostDelegate parmUploadSucceededPreHandler;
        public static XppPrePostDelegate parmUploadSucceededPostHandler;
        /// <summary>
        /// Maps a method name to the stack of chain positions for calls in progress on this
        /// instance. It stays null until the first chained call, when __coc_getIndexStack creates
        /// it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocIndexStacks;

        /// <summary>
        /// Runs field initialization, so statusCode holds the runtime null string before any getter
        /// is called.
        /// </summary>
        [DebuggerHidden]
        public TALDETORFileDestinationFlowin()
        {
            this.__InitFields();
        }

        /// <summary>
        /// Core getter for documentId, wrapped in tracing, a publisher scope and the optional
        /// pre/post handlers. The chain helper calls it once no further delegate applies, and the
        /// public method calls it directly when no delegates are registered.
        /// </summary>
        public Guid parmDocumentIdInner()
        {
            XppPrePostArgs args = null;
            bool flag = false;
            Guid returnValue;
            try
            {
                // Pairs with the exit event in the finally block, so the trace stays balanced even
                // when a handler throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORFileDestinationFlowin.xpp", "Dynamics.AX.Application.TALDETORFileDestinationFlowin::parmDocumentId", 0x16);
                // The flag records whether a scope was actually entered; the finally block leaves
                // the scope only in that case, which keeps enter and leave calls matched.
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORFileDestinationFlowin.parmDocumentId", 1, "ixsalio");
                // A single args object serves both phases, so the post-handler sees anything the
                // pre-handler added to it.
                if ((parmDocumentIdPreHandler != null) || (parmDocumentIdPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (parmDocumentIdPreHandler != null)
                    {
                        parmDocumentIdPreHandler(args);
                    }
                }
                // The stored value is only the default result; the post-handler can still swap it.
                returnValue = this.documentId;
                if (parmDocumentIdPostHandler != null)
                {
                    // args is non-null here because the earlier check created it whenever this
                    // post-handler is set.
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    parmDocumentIdPostHandler(args);
                    // The handler's result comes back as object and is converted to Guid. Whatever
                    // the handler stored becomes the method's result.
                    returnValue = CastHelper.ObjectToGuid(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORFileDestinationFlowin.xpp", "Dynamics.AX.Application.TALDETORFileDestinationFlowin::parmDocumentId", 0x16);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORFileDestinationFlowin.parmDocumentId", 1, "ixsalio");
                }
            }
            return returnValue;
        }

        /// <summary>
        /// With no delegates registered, this goes straight to the Inner method. Otherwise it
        /// starts a fresh chain position for this call and lets the helper pick the first
        /// applicable delegate.
        /// </summary>
        [DebuggerHidden]
        public virtual Guid parmDocumentId()
        {
            if (TALDETORFileDestinationFlowinCoCHelper.parmDocumentIdList.Count <= 0)
            {
                return this.parmDocumentIdInner();
            }
            Stack<int> indexStack = null;
            try
            {
                indexStack = this.__coc_getIndexStack("parmDocumentId");
                // Pushing rather than overwriting lets a nested call to the same method on this
                // instance start its own chain at 0. The outer call's position stays below it on
                // the stack.
                indexStack.Push(0);
                return TALDETORFileDestinationFlowinCoCHelper.__coc__pl_parmDocumentId(this);
            }
            finally
            {
                // Popping in finally restores the outer call's position even if a delegate throws.
                // When the stack empties, it is removed so an idle instance keeps no entry for
                // this method.
                indexStack.Pop();
                if (indexStack.Count <= 0)
                {
                    this.__coc_removeIndexStack("parmDocumentId");
                }
            }
        }

        /// <summary>
        /// Same traced and hooked pattern as parmDocumentIdInner, returning uploadSucceeded as the
        /// default result.
        /// </summary>
        public bool parmUploadSucceededInner()
        {
            XppPrePostArgs args = null;
            bool flag = false;
            bool returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORFileDestinationFlowin.xpp", "Dynamics.AX.Application.TALDETORFileDestinationFlowin::parmUploadSucceeded", 0x20);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORFileDestinationFlowin.parmUploadSucceeded", 1, "ixsalio");
                if ((parmUploadSucceededPreHandler != null) || (parmUploadSucceededPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (parmUploadSucceededPreHandler != null)
                    {
                        parmUploadSucceededPreHandler(args);
                    }
                }
                returnValue = this.uploadSucceeded;
                if (parmUploadSucceededPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    parmUploadSucceededPostHandler(args);
                    // Converts the post-handler's object result back to bool through CastHelper.
                    returnValue = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORFileDestinationFlowin.xpp", "Dynamics.AX.Application.TALDETORFileDestinationFlowin::parmUploadSucceeded", 0x20);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORFileDestinationFlowin.parmUploadSucceeded", 1, "ixsalio");
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Chain entry for parmUploadSucceeded, using the same push and pop discipline under its
        /// own stack key.
        /// </summary>
        [DebuggerHidden]
        public virtual bool parmUploadSucceeded()
        {
            if (TALDETORFileDestinationFlowinCoCHelper.parmUploadSucceededList.Count <= 0)
            {
                return this.parmUploadSucceededInner();
            }
            Stack<int> indexStack = null;
            try
            {
                indexStack = this.__coc_getIndexStack("parmUploadSucceeded");
                indexStack.Push(0);
                return TALDETORFileDestinationFlowinCoCHelper.__coc__pl_parmUploadSucceeded(this);
            }
            finally
            {
                indexStack.Pop();
                if (indexStack.Count <= 0)
                {
                    this.__coc_removeIndexStack("parmUploadSucceeded");
                }
            }
        }

        /// <summary>
        /// Same traced and hooked pattern, returning statusCode as the default result.
        /// </summary>
        public string parmStatusCoeInner()
        {
            XppPrePostArgs args = null;
            bool flag = false;
            string returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORFileDestinationFlowin.xpp", "Dynamics.AX.Application.TALDETORFileDestinationFlowin::parmStatusCoe", 0x1b);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORFileDestinationFlowin.parmStatusCoe", 1, "ixsalio");
                if ((parmStatusCoePreHandler != null) || (parmStatusCoePostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (parmStatusCoePreHandler != null)
                    {
                        parmStatusCoePreHandler(args);
                    }
                }
                returnValue = this.statusCode;
                if (parmStatusCoePostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    parmStatusCoePostHandler(args);
                    // The post-handler's result is converted back to string and replaces the field
                    // value in what the caller receives.
                    returnValue = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORFileDestinationFlowin.xpp", "Dynamics.AX.Application.TALDETORFileDestinationFlowin::parmStatusCoe", 0x1b);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORFileDestinationFlowin.parmStatusCoe", 1, "ixsalio");
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Chain entry for parmStatusCoe; the stack key must match the one the helper reads, or the
        /// helper would see an empty stack and skip every delegate.
        /// </summary>
        [DebuggerHidden]
        public virtual string parmStatusCoe()
        {
            if (TALDETORFileDestinationFlowinCoCHelper.parmStatusCoeList.Count <= 0)
            {
                return this.parmStatusCoeInner();
            }
            Stack<int> indexStack = null;
            try
            {
                indexStack = this.__coc_getIndexStack("parmStatusCoe");
                indexStack.Push(0);
                return TALDETORFileDestinationFlowinCoCHelper.__coc__pl_parmStatusCoe(this);
            }
            finally
            {
                indexStack.Pop();
                if (indexStack.Count <= 0)
                {
                    this.__coc_removeIndexStack("parmStatusCoe");
                }
            }
        }

        /// <summary>
        /// Core body of saveFile. It returns the incoming stream object itself, after the handlers
        /// have had a chance to swap the stream, the path or the result.
        /// </summary>
        public Stream saveFileInner([In] Stream _stream, [In] string _filePath)
        {
            XppPrePostArgs args = null;
            bool flag = false;
            Stream returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORFileDestinationFlowin.xpp", "Dynamics.AX.Application.TALDETORFileDestinationFlowin::saveFile", 0x11);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORFileDestinationFlowin.saveFile", 1, "ixsalio");
                if ((saveFilePreHandler != null) || (saveFilePostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (saveFilePreHandler != null)
                    {
                        // Arguments are registered by name only when a pre-handler exists and are
                        // read back afterwards, so a pre-handler can replace _stream or _filePath
                        // before the body uses them.
                        args.addArg("_stream", _stream);
                        args.addArg("_filePath", _filePath);
                        saveFilePreHandler(args);
                        // A replacement must be a Stream or null; any other object makes this cast
                        // throw InvalidCastException.
                        _stream = (Stream) args.getArg("_stream");
                        _filePath = CastHelper.ObjectToString(args.getArg("_filePath"));
                    }
                }
                // The result is the same stream object that was passed in, or the pre-handler's
                // replacement. No data is read or written here.
                returnValue = _stream;
                if (saveFilePostHandler != null)
                {
                    // The post-handler receives the arguments as they stand after the pre phase,
                    // together with the result.
                    args.setArg("_stream", _stream);
                    args.setArg("_filePath", _filePath);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    saveFilePostHandler(args);
                    // The post-handler's return value replaces the stream, under the same cast
                    // rule as the pre phase.
                    returnValue = (Stream) args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORFileDestinationFlowin.xpp", "Dynamics.AX.Application.TALDETORFileDestinationFlowin::saveFile", 0x11);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORFileDestinationFlowin.saveFile", 1, "ixsalio");
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Chain entry for saveFile; both arguments pass unchanged to the helper and on to the
        /// selected delegate.
        /// </summary>
        [DebuggerHidden]
        public virtual Stream saveFile([In] Stream _stream, [In] string _filePath)
        {
            if (TALDETORFileDestinationFlowinCoCHelper.saveFileList.Count <= 0)
            {
                return this.saveFileInner(_stream, _filePath);
            }
            Stack<int> indexStack = null;
            try
            {
                indexStack = this.__coc_getIndexStack("saveFile");
                indexStack.Push(0);
                return TALDETORFileDestinationFlowinCoCHelper.__coc__pl_saveFile(this, _stream, _filePath);
            }
            finally
            {
                indexStack.Pop();
                if (indexStack.Count <= 0)
                {
                    this.__coc_removeIndexStack("saveFile");
                }
            }
        }

        /// <summary>
        /// Core body of newFileStream. Each call creates a separate in-memory stream, so two calls
        /// never share a buffer.
        /// </summary>
        public Stream newFileStreamInner([In] string _filePath)
        {
            XppPrePostArgs args = null;
            bool flag = false;
            Stream returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORFileDestinationFlowin.xpp", "Dynamics.AX.Application.TALDETORFileDestinationFlowin::newFileStream", 12);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORFileDestinationFlowin.newFileStream", 1, "ixsalio");
                if ((newFileStreamPreHandler != null) || (newFileStreamPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (newFileStreamPreHandler != null)
                    {
                        // Lets a pre-handler replace the path before the post phase sees it.
                        args.addArg("_filePath", _filePath);
                        newFileStreamPreHandler(args);
                        _filePath = CastHelper.ObjectToString(args.getArg("_filePath"));
                    }
                }
                // The path does not select the stream. For example, any path yields a new
                // MemoryStream with length 0 and position 0, unless the post-handler returns a
                // different object.
                returnValue = new MemoryStream();
                if (newFileStreamPostHandler != null)
                {
                    args.setArg("_filePath", _filePath);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    newFileStreamPostHandler(args);
                    // A post-handler may return any Stream subclass or null; any other object
                    // makes this cast throw.
                    returnValue = (Stream) args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORFileDestinationFlowin.xpp", "Dynamics.AX.Application.TALDETORFileDestinationFlowin::newFileStream", 12);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORFileDestinationFlowin.newFileStream", 1, "ixsalio");
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Chain entry for newFileStream; the path is forwarded unchanged to the helper and to the
        /// selected delegate.
        /// </summary>
        [DebuggerHidden]
        public virtual Stream newFileStream([In] string _filePath)
        {
            if (TALDETORFileDestinationFlowinCoCHelper.newFileStreamList.Count <= 0)
            {
                return this.newFileStreamInner(_filePath);
            }
            Stack<int> indexStack = null;
            try
            {
                indexStack = this.__coc_getIndexStack("newFileStream");
                indexStack.Push(0);
                return TALDETORFileDestinationFlowinCoCHelper.__coc__pl_newFileStream(this, _filePath);
            }
            finally
            {
                indexStack.Pop();
                if (indexStack.Count <= 0)
                {
                    this.__coc_removeIndexStack("newFileStream");
                }
            }
        }

        /// <summary>
        /// Gives statusCode the runtime null-string value instead of a C# null. The Guid and bool
        /// fields keep their C# default values.
        /// </summary>
        private void __InitFields()
        {
            this.statusCode = PredefinedFunctions.GetNullString();
        }

        /// <summary>
        /// Returns the class id resolved in the static constructor. Every instance of this type
        /// gets the same id, and so does any subclass that does not override the method.
        /// </summary>
        public override int handle() => 
            __k_TALDETORFileDestinationFlowinId;

        /// <summary>
        /// Debugger-only view; RootHidden shows the extension objects attached to this instance in
        /// place of this property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions =>
            ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORFileDestinationFlowin), this);

        /// <summary>
        /// Registers the type with the runtime and resolves its class id by name before any
        /// instance exists. A failure in either step is rethrown as ApplicationException with the
        /// original error as inner exception, which the CLR then surfaces as a
        /// TypeInitializationException on first use of the type.
        /// </summary>
        static TALDETORFileDestinationFlowin()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORFileDestinationFlowin");
                __k_TALDETORFileDestinationFlowinId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TALDETORFileDestinationFlowin");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        /// <summary>
        /// Returns the live stack for a method name, creating the dictionary and the stack on first
        /// use. Callers change the returned stack directly, so their pushes and pops are visible to
        /// every later lookup with the same name.
        /// </summary>
        private Stack<int> __coc_getIndexStack(string offsetName)
        {
            if (this.cocIndexStacks == null)
            {
                this.cocIndexStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack = null;
            // An existing stack means a call on this method is already in progress on this
            // instance, so the new position goes on top of it.
            if (this.cocIndexStacks.TryGetValue(offsetName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.cocIndexStacks.Add(offsetName, stack);
            return stack;
        }

        /// <summary>
        /// Runs only after a matching __coc_getIndexStack, so the dictionary already exists.
        /// Dictionary.Remove returns false without error if the key is absent.
        /// </summary>
        private void __coc_removeIndexStack(string offsetName)
        {
            this.cocIndexStacks.Remove(offsetName);
        }

        /// <summary>
        /// Holds, for each method, a delegate list and a type list that are read at the same index.
        /// It walks them using the position on top of the instance's stack for that method.
        /// </summary>
        public class TALDETORFileDestinationFlowinCoCHelper
        {
            /// <summary>
            /// The capacity of 4 is only an initial size; the lists grow as entries are added.
            /// </summary>
            public static List<ParmStatusCoeDelegate> parmStatusCoeList = new List<ParmStatusCoeDelegate>(4);
            public static List<ParmUploadSucceededDelegate> parmUploadSucceededList = new List<ParmUploadSucceededDelegate>(4);
            public static List<SaveFileDelegate> saveFileList = new List<SaveFileDelegate>(4);
            public static List<ParmDocumentIdDelegate> parmDocumentIdList = new List<ParmDocumentIdDelegate>(4);
            public static List<NewFileStreamDelegate> newFileStreamList = new List<NewFileStreamDelegate>(4);
            /// <summary>
            /// The type stored for each delegate at the same index; that delegate applies only to
            /// instances of this type or a subclass of it.
            /// </summary>
            public static List<Type> parmStatusCoeTypeList = new List<Type>(4);
            public static List<Type> parmUploadSucceededTypeList = new List<Type>(4);
            public static List<Type> saveFileTypeList = new List<Type>(4);
            public static List<Type> parmDocumentIdTypeList = new List<Type>(4);
            public static List<Type> newFileStreamTypeList = new List<Type>(4);

            /// <summary>
            /// Scans from num for the first type that equals the instance's runtime type or is a
            /// base class of it. It returns that index, or typeList.Count if nothing matches.
            /// Example: with types [A, B, C] and an instance of D deriving from B, num 0 returns 1
            /// and num 2 returns 3, the list length.
            /// </summary>
            private static int findHandlerIndex(TALDETORFileDestinationFlowin instance, List<Type> typeList, int num)
            {
                while (num < typeList.Count)
                {
                    // IsSubclassOf is false for the type itself, hence the separate Equals check.
                    // It is also false for interfaces, so an interface entry never matches.
                    if (instance.GetType().Equals(typeList[num]) || instance.GetType().IsSubclassOf(typeList[num]))
                    {
                        break;
                    }
                    num++;
                }
                return num;
            }

            /// <summary>
            /// Moves the parmUploadSucceeded chain one step. It reads the current position, finds
            /// the next applicable delegate, stores the position after it and invokes it. When no
            /// applicable delegate remains, it calls the Inner method.
            /// </summary>
            [DebuggerHidden]
            public static bool __coc__pl_parmUploadSucceeded(TALDETORFileDestinationFlowin instance)
            {
                Stack<int> indexStack = instance.__coc_getIndexStack("parmUploadSucceeded");
                // An empty stack means no chained call is in progress for this method, so control
                // goes straight to the Inner method.
                if (((indexStack != null) && (parmUploadSucceededList != null)) && (indexStack.Count != 0))
                {
                    // Peek rather than Pop, because the position is replaced below. The wrapper's
                    // finally block still has exactly one entry to pop.
                    int num = indexStack.Peek();
                    if (num < parmUploadSucceededList.Count)
                    {
                        num = findHandlerIndex(instance, parmUploadSucceededTypeList, num);
                        // When the scan runs past the end, the end index is stored, so a repeated
                        // call at this depth skips the scan and reaches the Inner method at once.
                        if (num >= parmUploadSucceededList.Count)
                        {
                            indexStack.Pop();
                            indexStack.Push(num);
                        }
                        else
                        {
                            ParmUploadSucceededDelegate item = parmUploadSucceededList[num];
                            // Storing num + 1 before invoking makes a further call into this
                            // helper for the same instance and method resume after this delegate.
                            // Example: with two applicable delegates at 0 and 1, the position
                            // moves to 1, then to 2, and then the Inner method runs.
                            indexStack.Pop();
                            indexStack.Push(num + 1);
                            return item(instance);
                        }
                    }
                }
                return instance.parmUploadSucceededInner();
            }

            /// <summary>
            /// Same one-step chain walk for parmStatusCoe, keyed by its own stack name.
            /// </summary>
            [DebuggerHidden]
            public static string __coc__pl_parmStatusCoe(TALDETORFileDestinationFlowin instance)
            {
                Stack<int> indexStack = instance.__coc_getIndexStack("parmStatusCoe");
                if (((indexStack != null) && (parmStatusCoeList != null)) && (indexStack.Count != 0))
                {
                    int num = indexStack.Peek();
                    if (num < parmStatusCoeList.Count)
                    {
                        num = findHandlerIndex(instance, parmStatusCoeTypeList, num);
                        if (num >= parmStatusCoeList.Count)
                        {
                            indexStack.Pop();
                            indexStack.Push(num);
                        }
                        else
                        {
                            ParmStatusCoeDelegate item = parmStatusCoeList[num];
                            indexStack.Pop();
                            indexStack.Push(num + 1);
                            return item(instance);
                        }
                    }
                }
                return instance.parmStatusCoeInner();
            }

            /// <summary>
            /// Same one-step walk for saveFile; the stream and path reach the chosen delegate or
            /// the Inner method unchanged.
            /// </summary>
            [DebuggerHidden]
            public static Stream __coc__pl_saveFile(TALDETORFileDestinationFlowin instance, Stream _stream, string _filePath)
            {
                Stack<int> indexStack = instance.__coc_getIndexStack("saveFile");
                if (((indexStack != null) && (saveFileList != null)) && (indexStack.Count != 0))
                {
                    int num = indexStack.Peek();
                    if (num < saveFileList.Count)
                    {
                        num = findHandlerIndex(instance, saveFileTypeList, num);
                        if (num >= saveFileList.Count)
                        {
                            indexStack.Pop();
                            indexStack.Push(num);
                        }
                        else
                        {
                            SaveFileDelegate item = saveFileList[num];
                            indexStack.Pop();
                            indexStack.Push(num + 1);
                            return item(instance, _stream, _filePath);
                        }
                    }
                }
                return instance.saveFileInner(_stream, _filePath);
            }

            /// <summary>
            /// Same one-step walk for parmDocumentId.
            /// </summary>
            [DebuggerHidden]
            public static Guid __coc__pl_parmDocumentId(TALDETORFileDestinationFlowin instance)
            {
                Stack<int> indexStack = instance.__coc_getIndexStack("parmDocumentId");
                if (((indexStack != null) && (parmDocumentIdList != null)) && (indexStack.Count != 0))
                {
                    int num = indexStack.Peek();
                    if (num < parmDocumentIdList.Count)
                    {
                        num = findHandlerIndex(instance, parmDocumentIdTypeList, num);
                        if (num >= parmDocumentIdList.Count)
                        {
                            indexStack.Pop();
                            indexStack.Push(num);
                        }
                        else
                        {
                            ParmDocumentIdDelegate item = parmDocumentIdList[num];
                            indexStack.Pop();
                            indexStack.Push(num + 1);
                            return item(instance);
                        }
                    }
                }
                return instance.parmDocumentIdInner();
            }

            /// <summary>
            /// Same one-step walk for newFileStream, forwarding the path unchanged.
            /// </summary>
            [DebuggerHidden]
            public static Stream __coc__pl_newFileStream(TALDETORFileDestinationFlowin instance, string _filePath)
            {
                Stack<int> indexStack = instance.__coc_getIndexStack("newFileStream");
                if (((indexStack != null) && (newFileStreamList != null)) && (indexStack.Count != 0))
                {
                    int num = indexStack.Peek();
                    if (num < newFileStreamList.Count)
                    {
                        num = findHandlerIndex(instance, newFileStreamTypeList, num);
                        if (num >= newFileStreamList.Count)
                        {
                            indexStack.Pop();
                            indexStack.Push(num);
                        }
                        else
                        {
                            NewFileStreamDelegate item = newFileStreamList[num];
                            indexStack.Pop();
                            indexStack.Push(num + 1);
                            return item(instance, _filePath);
                        }
                    }
                }
                return instance.newFileStreamInner(_filePath);
            }
        }

        /// <summary>
        /// Each chain delegate takes the instance first, then the method's own arguments, and
        /// returns the method's result type.
        /// </summary>
        public delegate Stream NewFileStreamDelegate(TALDETORFileDestinationFlowin _instance, string _filePath);

        public delegate Guid ParmDocumentIdDelegate(TALDETORFileDestinationFlowin _instance);

        public delegate string ParmStatusCoeDelegate(TALDETORFileDestinationFlowin _instance);

        public delegate bool ParmUploadSucceededDelegate(TALDETORFileDestinationFlowin _instance);

        public delegate Stream SaveFileDelegate(TALDETORFileDestinationFlowin _instance, Stream _stream, string _filePath);
    }
}
