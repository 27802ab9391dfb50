/*
 * Runs a form for inbound document records: it sets up the form, runs chain-of-command hooks
 * around init, and defines a nested data source for the table. Construction goes through
 * __SetupArgs, which binds the args, points element at the instance and calls base @new. On init,
 * the form either walks the delegates registered in initList through invokeNextInit or goes
 * straight to initBody. The walk tracks its position in a per-instance stack of depths kept in
 * cocCallDepths. initBody adds a quick filter to the design, raises the pre and post handlers
 * around base.init and runs the license check. The nested data source sorts its query newest-first
 * and renders the stored info log as bracketed text through the logText display method.
 */
namespace Dynamics.AX.Application.Forms
{
    using Microsoft.Dynamics.Ax.Xpp;

    [CompilerType(CompilerElementType.Form)]
    public partial class TALDETORInboundDocument : FormRun
    {

        /// <summary>
        /// Holds the static, process-wide lists of init delegates and the types they apply to.
        /// initList and initTypeList are read by the same index, so entry n of one belongs with
        /// entry n of the other.
        /// </summary>
        public class TALDETORInboundDocumentCoCHelper
        {
            /// <summary>
            /// Delegates are tried in list order, index n before n+1. The 4 is only the starting
            /// capacity, not a limit.
            /// </summary>
            public static global::System.Collections.Generic.List<global::Dynamics.AX.Application.Forms.TALDETORInboundDocument.TALDETORInboundDocumentCoCInitDelegate> initList = new global::System.Collections.Generic.List<global::Dynamics.AX.Application.Forms.TALDETORInboundDocument.TALDETORInboundDocumentCoCInitDelegate>(4);
            /// <summary>
            /// The type at an index decides whether the delegate at the same index in initList may
            /// run for an instance: the instance must be that exact type or a subclass of it.
            /// </summary>
            public static global::System.Collections.Generic.List<global::System.Type> initTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);
            /// <summary>
            /// Moves to the next applicable init delegate. It reads the current depth from the top
            /// of the instance's "init" stack and skips entries whose type the instance neither is
            /// nor derives from. Before invoking the chosen delegate, it rewrites the top to the
            /// following index, so a delegate that calls next lands on the entry after itself.
            /// Example: the depth is 0, the types are [A, B] and the instance is a B. Index 0 is
            /// skipped, the top becomes 2 and delegate 1 runs; its own next call finds 2 at or past
            /// the count and runs initBody.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden]
            public static void invokeNextInit(global::Dynamics.AX.Application.Forms.TALDETORInboundDocument instance)
            {
                // getCoCCallDepth never returns null; it creates an empty stack when none exists.
                // The Count check therefore routes a call made outside an active init straight to
                // initBody.
                System.Collections.Generic.Stack<int> _coc_initializationCallDepth_local = instance.getCoCCallDepth("init");
                if (_coc_initializationCallDepth_local != null && initList != null && _coc_initializationCallDepth_local.Count != 0)
                {
                    int _coc_initializationCallDepth = _coc_initializationCallDepth_local.Peek();
                    // A depth already past every delegate means the chain is finished, so control
                    // falls through to the form's own initBody.
                    if (_coc_initializationCallDepth < initList.Count)
                    {
                        // The scan stops at the end of initTypeList; the index it reaches is then
                        // compared with initList's count below.
                        while (_coc_initializationCallDepth < initTypeList.Count)
                        {
                            bool isCorrectType = instance.GetType().Equals(initTypeList[_coc_initializationCallDepth]) || instance.GetType().IsSubclassOf(initTypeList[_coc_initializationCallDepth]);
                            if (isCorrectType)
                            {
                                break;
                            }
                            _coc_initializationCallDepth++;
                        }
                        if (_coc_initializationCallDepth < initList.Count)
                        {
                            global::Dynamics.AX.Application.Forms.TALDETORInboundDocument.TALDETORInboundDocumentCoCInitDelegate ca = initList[_coc_initializationCallDepth];
                            // Popping and pushing replaces the top instead of adding a level.
                            // Every step of one chain shares the single frame that init pushed.
                            _coc_initializationCallDepth_local.Pop();
                            _coc_initializationCallDepth_local.Push(_coc_initializationCallDepth + 1);
                            ca(instance);
                            return;
                        }
                        // No applicable delegate was found. The scanned index is written back as
                        // the top, so the stack shows where the scan ended before initBody runs.
                        _coc_initializationCallDepth_local.Pop();
                        _coc_initializationCallDepth_local.Push(_coc_initializationCallDepth);
                    }
                }
                instance.initBody();
                return;
            }

        }

        /// <summary>
        /// Builds its own Args named after the form and lets __SetupArgs bind them and run the base
        /// setup.
        /// </summary>
        public TALDETORInboundDocument() : base()
        {
            __InitFields();
            Args args = new Args();
            args.name("TALDETORInboundDocument");
            __SetupArgs(args);
            return;
        }

        private void __InitFields()
        {
        }

        /// <summary>
        /// Both handle and kernelhandle report the class id of FormRun, resolved once in the static
        /// constructor, rather than an id of this form.
        /// </summary>
        public override int handle()
        {
            return formRunClassId;
        }

        public override int kernelhandle()
        {
            return formRunClassId;
        }

        /// <summary>
        /// Set once by the static constructor and shared by all instances.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int formRunClassId;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETORInboundDocument()
        {
            // A failure to resolve the id or register the type is rethrown as
            // ApplicationException, with the cause as the inner exception. Because this happens in
            // a static constructor, later uses of the type raise TypeInitializationException.
            try
            {
                formRunClassId = PredefinedFunctions.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.TALDETORInboundDocument");
            }
            catch (global::System.Exception ex)
            {
                throw new global::System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        /// <summary>
        /// Entry point for form init. When at least one delegate is registered, it pushes a depth-0
        /// frame on the instance's "init" stack and lets invokeNextInit pick the first applicable
        /// delegate. The finally pops that frame even when a delegate throws, and removes the stack
        /// once it is empty, so the next init starts fresh. With nothing registered, initBody runs
        /// directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden]
        public override void init()
        {
            if (Forms.TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.initList.Count > 0)
            {
                System.Collections.Generic.Stack<int> _coc_initializationCallDepth = getCoCCallDepth("init");
                try
                {
                    _coc_initializationCallDepth.Push(0);
                    Forms.TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.invokeNextInit(this);
                }
                finally
                {
                    _coc_initializationCallDepth.Pop();
                    if (_coc_initializationCallDepth.Count <= 0)
                    {
                        releaseCoCCallDepth("init");
                    }
                }
                return;
            }
            initBody();
            return;
        }

        /// <summary>
        /// The form's own init, reached either straight from init or at the end of the delegate
        /// chain. The quick filter is added to the design before base.init runs. onPreInit fires
        /// before base.init, and onPostInit fires only after both base.init and the license check
        /// return. prePostArgs is built when either handler is set, which covers the post call
        /// below.
        /// </summary>
        public void initBody()
        {
            bool execXpp = false;
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.Forms.TALDETORInboundDocument::init", 8u);
                // execXpp records whether the publisher scope was entered; the outer finally
                // leaves the scope only in that case.
                execXpp = ManagedSessionState.EnterPublisherScope("form:TALDETORInboundDocument.init", 1, "ixsalio");
                // The started and ended tracking calls are paired through the inner finally, so
                // the end is recorded even when design setup, base.init or the license check
                // throws.
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        Dynamics.AX.Application.Forms.TALDETORInboundDocument.__InitializeExtDesign(this);
                    }

                    if (onPreInit != null || onPostInit != null)
                    {
                        prePostArgs = new XppPrePostArgs(this);
                        if (onPreInit != null)
                        {
                            onPreInit(prePostArgs);
                        }
                    }
                    base.init();
                    // Called after base.init and before the post handlers, with the package code
                    // constant from TALDETORConstants.
                    DLWCLicenseChecker.check(TALDETORConstants.PackageCodeBase);
                    if (onPostInit != null)
                    {
                        // The same args object that went to onPreInit is reused and marked as Post
                        // before onPostInit sees it.
                        prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        onPostInit(prePostArgs);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.Forms.TALDETORInboundDocument::init", 8u);
                if (execXpp)
                {
                    ManagedSessionState.LeavePublisherScope("form:TALDETORInboundDocument.init", 1, "ixsalio");
                }
            }
            return;
        }

        /// <summary>
        /// Binds the typed data source field and the ShowErrorMessage control by name. Both casts
        /// need the design to hold a data source named TALDETORInboundDocument and a string control
        /// named ShowErrorMessage.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool execXpp000 = false;
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.Forms.TALDETORInboundDocument::__InitMember", 0u);
                execXpp000 = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:TALDETORInboundDocument.__InitMember", 1, "ixsalio");
                TALDETORInboundDocument_ds = (TALDETORInboundDocumentFormDataSource)this.dataSource("TALDETORInboundDocument");
                int controlId = this.controlId("ShowErrorMessage");
                ShowErrorMessage = (FormStringControl)this.control(controlId);
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.Forms.TALDETORInboundDocument::__InitMember", 0u);
                if (execXpp000)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:TALDETORInboundDocument.__InitMember", 1, "ixsalio");
                }
            }
            return;
        }

        /// <summary>
        /// Registers two display methods with the runtime: a state method from an extension class,
        /// and logText, typed as SysInfoLogStr on Common. Then it registers the data methods that
        /// form extensions use.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool execXpp000 = false;
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.Forms.TALDETORInboundDocument::__InitDataMethods", 0u);
                execXpp000 = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:TALDETORInboundDocument.__InitDataMethods", 1, "ixsalio");
                addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "TALDETORInboundDocument", true);
                addDisplayMethod("logText", 3, 16, global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("SysInfoLogStr"), global::Microsoft.Dynamics.Ax.Xpp.Common.__k_CommonId, "TALDETORInboundDocument", false);
                // The registering function is resolved once per process, on the first instance,
                // and cached in the static field. Every instance then calls it on itself.
                if (global::Dynamics.AX.Application.Forms.TALDETORInboundDocument.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    global::Dynamics.AX.Application.Forms.TALDETORInboundDocument.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("TALDETORInboundDocument");
                }
                global::Dynamics.AX.Application.Forms.TALDETORInboundDocument.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.Forms.TALDETORInboundDocument::__InitDataMethods", 0u);
                if (execXpp000)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:TALDETORInboundDocument.__InitDataMethods", 1, "ixsalio");
                }
            }
            return;
        }

        /// <summary>
        /// Static, so handlers attached here run for every instance of the form. They receive
        /// XppPrePostArgs around base.init in initBody.
        /// </summary>
        public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onPreInit;
        public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onPostInit;
        [global::System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocCallDepths;
        /// <summary>
        /// Returns the stored stack for the name, or creates, stores and returns an empty one.
        /// Callers always get a non-null stack, and the same stack on repeated calls with the same
        /// name.
        /// </summary>
        private System.Collections.Generic.Stack<int> getCoCCallDepth(string methodName)
        {
            if (cocCallDepths == null)
            {
                cocCallDepths = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> result;
            if (cocCallDepths.TryGetValue(methodName, out result))
            {
                return result;
            }
            result = new System.Collections.Generic.Stack<int>();
            cocCallDepths.Add(methodName, result);
            return result;
        }
        /// <summary>
        /// Drops the stack for the name. init calls this once its last frame has been popped, so no
        /// empty stack lingers.
        /// </summary>
        private void releaseCoCCallDepth(string methodName)
        {
            cocCallDepths.Remove(methodName);
        }

        /// <summary>
        /// Exposes the extension classes attached to this instance to the debugger, shown inline
        /// through RootHidden.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORInboundDocument), this);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.TALDETORInboundDocument _TALDETORInboundDocument;
        /// <summary>
        /// Lazily takes the data source cursor as a typed record buffer and caches it. When no data
        /// source of that name exists, it returns a fresh empty buffer on every call without
        /// caching. A later read therefore still picks up the cursor once the data source is there.
        /// A cursor of another type casts to null and is not cached either, so the lookup repeats.
        /// </summary>
        private Dynamics.AX.Application.TALDETORInboundDocument TALDETORInboundDocumentRecord
        {
            get
            {
                if (_TALDETORInboundDocument == null)
                {
                    var fds = this.dataSource("TALDETORInboundDocument");
                    if (fds == null)
                    {
                        return new Dynamics.AX.Application.TALDETORInboundDocument();
                    }
                    _TALDETORInboundDocument = fds.cursor() as Dynamics.AX.Application.TALDETORInboundDocument;
                }
                return _TALDETORInboundDocument;
            }
            set { _TALDETORInboundDocument = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _TALDETORInboundDocument_q;
        /// <summary>
        /// Caches the data source's query on first read; the setter replaces the cached value.
        /// </summary>
        private Query TALDETORInboundDocument_q
        {
            get
            {
                if (_TALDETORInboundDocument_q == null)
                {
                    var fds = this.dataSource("TALDETORInboundDocument");
                    _TALDETORInboundDocument_q = fds.query();
                }
                return _TALDETORInboundDocument_q;
            }
            set { _TALDETORInboundDocument_q = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _TALDETORInboundDocument_qr;
        /// <summary>
        /// Caches the data source's QueryRun on first read, in the same way as the query above.
        /// </summary>
        private QueryRun TALDETORInboundDocument_qr
        {
            get
            {
                if (_TALDETORInboundDocument_qr == null)
                {
                    var fds = this.dataSource("TALDETORInboundDocument");
                    _TALDETORInboundDocument_qr = fds.queryRun();
                }
                return _TALDETORInboundDocument_qr;
            }
            set { _TALDETORInboundDocument_qr = value; }
        }

        /// <summary>
        /// Set by __InitMember to the typed data source looked up by name.
        /// </summary>
        private TALDETORInboundDocumentFormDataSource TALDETORInboundDocument_ds;
        public FormStringControl ShowErrorMessage;
        public Form form;
        /// <summary>
        /// Set to this instance in __SetupArgs.
        /// </summary>
        public Dynamics.AX.Application.Forms.TALDETORInboundDocument element;

        /// <summary>
        /// The args the form was built with, kept after __SetupArgs.
        /// </summary>
        private xArgs xArgs;
        private void __SetupArgs(xArgs args)
        {
            this.xArgs = args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("TALDETORInboundDocument");
            }
            element = this;
            base.@new(this.xArgs);
            form = base.form();
            base.RegisterXppILImplementation("Forms.TALDETORInboundDocument");
        }

        /// <summary>
        /// Takes the caller's args and runs the same setup as the parameterless constructor.
        /// </summary>
        public TALDETORInboundDocument(xArgs args) : base()
        {
            __InitFields();
            __SetupArgs(args);
            return;
        }

        /// <summary>
        /// Shared across instances; filled on first use by __InitDataMethods.
        /// </summary>
        private static global::System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        /// <summary>
        /// Adds a quick filter control inside the design's "FilterGroup" control, targets it at the
        /// "Grid" control with Grid_DocumentUUID as its default column, and returns the form
        /// definition. initBody calls it before base.init, so the control exists when the form is
        /// built. Because it edits the design, each init run adds a control.
        /// </summary>
        internal static Form __InitializeExtDesign([System.Runtime.InteropServices.In] FormRun formRun)
        {
            bool execXpp = false;
            Form formDefinition;
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.Forms.TALDETORInboundDocument::__InitializeExtDesign", 67u);
                execXpp = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:TALDETORInboundDocument.__InitializeExtDesign", 1, "ixsalio");
                Form form = formRun.form();
                FormBuildDesign design = null;
                FormBuildControl control = null;
                FormBuildDataSource TALDETORInboundDocument_ds = null;
                FormBuildActionPaneControl Action_Pane = null;
                FormBuildButtonGroupControl ButtonGroup = null;
                FormBuildFunctionButtonControl ARCMotions = null;
                FormBuildFunctionButtonControl DeleteLineButton = null;
                FormBuildFunctionButtonControl Download = null;
                FormBuildGroupControl Group = null;
                QuickFilterControlBuild QuickFilterControl = null;
                FormBuildGridControl Grid = null;
                FormBuildStringControl Grid_DocumentUUID = null;
                FormBuildStringControl Grid_InboundData = null;
                FormBuildDateTimeControl Grid_PeppolCreatedDateTime = null;
                FormBuildDateTimeControl Grid_PeppolExpirationDateTime = null;
                FormBuildCheckBoxControl Grid_PeppolHasMessageAttachment = null;
                FormBuildCheckBoxControl Grid_PeppolMessageIsBase64Zip = null;
                FormBuildStringControl BRALERIXDocuemntStatusCode_control = null;
                FormBuildStringControl Grid_PeppolDocumentType = null;
                FormBuildStringControl Grid_PeppolMessageType = null;
                FormBuildCheckBoxControl Grid_PeppolDirectionType = null;
                FormBuildStringControl Grid_PeppolReceiveID = null;
                FormBuildGroupControl FilterGroup = null;
                FormBuildStringControl BRALERIXFormElementPreview = null;
                design = form.design();
                TALDETORInboundDocument_ds = form.dataSource("TALDETORInboundDocument");
                control = design.control("FilterGroup");
                // The cast requires the added build control to be a QuickFilterControlBuild.
                QuickFilterControl = (QuickFilterControlBuild)control.addControlEx("QuickFilterControl", "QuickFilterControl", null, true);
                QuickFilterControl.name("QuickFilterControl");
                QuickFilterControl.targetControlName("Grid");
                QuickFilterControl.defaultColumnName("Grid_DocumentUUID");
                formDefinition = form;
                return formDefinition;
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.Forms.TALDETORInboundDocument::__InitializeExtDesign", 67u);
                if (execXpp)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:TALDETORInboundDocument.__InitializeExtDesign", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// The typed data source for the table. Its public logText and init check
        /// FormNestedElementsCoCSubscriptionsManager for extension methods registered on this data
        /// source. When one exists, they enter that chain; otherwise they call the body methods
        /// directly.
        /// </summary>
        private class TALDETORInboundDocumentFormDataSource : FormDataSource
        {
            [global::System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.TALDETORInboundDocument _form;

            [global::System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.TALDETORInboundDocument _element;

            private Dynamics.AX.Application.Forms.TALDETORInboundDocument form
            {
                get { return _form; }
                set { _form = value; }
            }
            private Dynamics.AX.Application.Forms.TALDETORInboundDocument element
            {
                get { return _element; }
                set { _element = value; }
            }

            /// <summary>
            /// The constructor that receives the form stores it as both form and element. The other
            /// two constructors leave both null.
            /// </summary>
            public TALDETORInboundDocumentFormDataSource(global::System.IntPtr _pointer, object _form) : base(_pointer)
            {
                form = (Dynamics.AX.Application.Forms.TALDETORInboundDocument) _form;
                element = form;
            }
            public TALDETORInboundDocumentFormDataSource() : base()
            {
            }
            public TALDETORInboundDocumentFormDataSource(global::System.IntPtr _pointer) : base(_pointer)
            {
            }

            /// <summary>
            /// Display method for the record's info log. When an extension of logText exists on
            /// this data source, it sets up the chain state, passes this data source and the
            /// record, and converts the chain's result to a string. Otherwise it runs the body
            /// directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden]
            [Dynamics.AX.Application.Attributes.SysClientCacheDataMethod(true)]
            public override string logText([System.Runtime.InteropServices.In] global::Microsoft.Dynamics.Ax.Xpp.Common _staging)
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("logText", "TALDETORInboundDocument", "TALDETORInboundDocument"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "logText", "TALDETORInboundDocument", "TALDETORInboundDocument");
                    object[] array = new object[] { this, _staging };
                    return global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("logText", array));
                }
                return __n1aaeb2996232859e971530e8(_staging);
            }

            /// <summary>
            /// Same dispatch as logText: an extension chain for init takes over when one is
            /// registered; otherwise the body runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden]
            public override void init()
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("init", "TALDETORInboundDocument", "TALDETORInboundDocument"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "init", "TALDETORInboundDocument", "TALDETORInboundDocument");
                    object[] array = new object[] { this };
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("init", array);
                    return;
                }
                __nedf5550e2b3a412e32b4d4bc();
            }

            /// <summary>
            /// Body of logText. It walks the record's InfoLog container from the first entry to the
            /// last and turns each entry into text with con2Str. Each text is wrapped in brackets
            /// and appended to the result through EdtHelper.GetEdtStringConcatenated with the
            /// SysInfoLogStr type. With an empty container, the result stays the starting null
            /// string.
            /// </summary>
            public override string __n1aaeb2996232859e971530e8([System.Runtime.InteropServices.In] global::Microsoft.Dynamics.Ax.Xpp.Common _staging)
            {
                bool execXpp000 = false;
                string methodResult;
                try
                {
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.Forms.TALDETORInboundDocument+TALDETORInboundDocument::logText", 29u);
                    execXpp000 = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:TALDETORInboundDocument.logText", 1, "ixsalio");

                    int i = 0;
                    string str = PredefinedFunctions.GetNullString();
                    Dynamics.AX.Application.TALDETORInboundDocument docInstance;
                    // A buffer of exactly type Common has no concrete table, so an empty buffer
                    // with a null cursor stands in for it. Any other buffer is turned into the
                    // table record by GetMapTable, and the cast needs it to be that table.
                    if (_staging.GetType() != typeof(global::Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        docInstance = (Dynamics.AX.Application.TALDETORInboundDocument)_staging.GetMapTable();
                    }
                    else
                    {
                        docInstance = new Dynamics.AX.Application.TALDETORInboundDocument();
                        docInstance.SetNullCursor();
                    }
                    // An empty container skips the loop entirely.
                    if (!EqualHelper.Equal(docInstance.InfoLog, ContainerHelper.connull))
                    {
                        // Container positions start at 1, so i runs from 1 to qlen inclusive.
                        for (i = 1; i <= PredefinedFunctions.qlen(docInstance.InfoLog); i++)
                        {
                            str = str + EdtHelper.GetEdtStringConcatenated("[" + Global.con2Str(CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(docInstance.InfoLog, i))) + "]", "SysInfoLogStr", str);
                        }
                    }
                    methodResult = str;
                    return methodResult;
                }
                finally
                {
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.Forms.TALDETORInboundDocument+TALDETORInboundDocument::logText", 29u);
                    if (execXpp000)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:TALDETORInboundDocument.logText", 1, "ixsalio");
                    }
                }
            }

            /// <summary>
            /// Body of data source init. base.init runs first so the query exists, then a
            /// descending sort on the __k_PeppolCreatedDateTime_ID field is added, which shows the
            /// newest records first. When the query has no data source for the table, no sort is
            /// added.
            /// </summary>
            public override void __nedf5550e2b3a412e32b4d4bc()
            {
                bool execXpp000 = false;
                try
                {
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.Forms.TALDETORInboundDocument+TALDETORInboundDocument::init", 41u);
                    execXpp000 = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:TALDETORInboundDocument.init", 1, "ixsalio");

                    base.init();
                    Query query = this.query();
                    QueryBuildDataSource dataSourceQueryBuild = query.dataSourceTable(Dynamics.AX.Application.TALDETORInboundDocument.__k_TALDETORInboundDocumentId);
                    if (TrueFalseHelper.TrueFalse(dataSourceQueryBuild))
                    {
                        dataSourceQueryBuild.addOrderByField(Dynamics.AX.Application.TALDETORInboundDocument.__k_PeppolCreatedDateTime_ID, global::Microsoft.Dynamics.Ax.Xpp.SortOrder.Descending);
                    }
                }
                finally
                {
                    global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.Forms.TALDETORInboundDocument+TALDETORInboundDocument::init", 41u);
                    if (execXpp000)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:TALDETORInboundDocument.init", 1, "ixsalio");
                    }
                }
                return;
            }

        }

        /// <summary>
        /// Signature of each entry in initList: it receives the form instance and may call
        /// invokeNextInit to continue the chain.
        /// </summary>
        public delegate void TALDETORInboundDocumentCoCInitDelegate(TALDETORInboundDocument instance);
    }
}
