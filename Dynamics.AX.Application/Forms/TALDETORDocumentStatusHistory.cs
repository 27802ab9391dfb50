using Dynamics.AX.Application.Forms;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.Xpp.Support;
using Dynamics.AX.Application;
namespace Dynamics.AX.Application.Forms
{
    /// <summary>
    /// The <c>TALDETORDocumentStatusHistory</c> class.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)1)]
    public class TALDETORDocumentStatusHistory : FormRun
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int e;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.TALDETORDocumentStatusHistory _TALDETORDocumentStatusHistory;
        public FormDataSource TALDETORDocumentStatusHistory_ds;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _TALDETORDocumentStatusHistory_q;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _TALDETORDocumentStatusHistory_qr;
        public Form form;
        public TALDETORDocumentStatusHistory element;
        private xArgs xArgs;
        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        public TALDETORDocumentStatusHistory()
        {
            __InitFields();
            Args args = new Args();
            args.name("TALDETORDocumentStatusHistory");
            __SetupArgs(args);
        }
        /// <summary>
        /// Initializes the field values.
        /// </summary>
        private void __InitFields()
        {
        }
        /// <summary>
        /// Overrides identifier by X++ using of this class.
        /// </summary>
        /// <returns>Overriden Id.</returns>
        public override int handle()
        {
            return e;
        }
        /// <summary>
        /// Returns int type from this object.
        /// </summary>
        /// <returns>int id from this object</returns>
        /// <remarks>Used in maps over Client/Server</remarks>
        public override int kernelhandle()
        {
            return e;
        }
        /// <summary>
        /// Initializes the static fields of the class <c>TALDETORDocumentStatusHistory</c>.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORDocumentStatusHistory()
        {
            try
            {
                Dynamics.AX.Application.Forms.TALDETORDocumentStatusHistory.e = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Form.TALDETORDocumentStatusHistory");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        /// <summary>
        /// Initializes the instance param fields.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORDocumentStatusHistory.xpp", "Dynamics.AX.Application.Forms.TALDETORDocumentStatusHistory::__InitMember", 0u);
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:TALDETORDocumentStatusHistory.__InitMember", 1, "ixsalio");
                FormDataSource TALDETORDocumentStatusHistory_ds = (FormDataSource)base.dataSource((object)"TALDETORDocumentStatusHistory");
                this.TALDETORDocumentStatusHistory_ds = TALDETORDocumentStatusHistory_ds;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORDocumentStatusHistory.xpp", "Dynamics.AX.Application.Forms.TALDETORDocumentStatusHistory::__InitMember", 0u);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:TALDETORDocumentStatusHistory.__InitMember", 1, "ixsalio");
                }
            }
        }
        /// <summary>
        /// Initializes the member data methods.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORDocumentStatusHistory.xpp", "Dynamics.AX.Application.Forms.TALDETORDocumentStatusHistory::__InitDataMethods", 0u);
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:TALDETORDocumentStatusHistory.__InitDataMethods", 1, "ixsalio");
                base.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "TALDETORDocumentStatusHistory", true);
                if (Dynamics.AX.Application.Forms.TALDETORDocumentStatusHistory.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    Dynamics.AX.Application.Forms.TALDETORDocumentStatusHistory.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("TALDETORDocumentStatusHistory");
                }
                Dynamics.AX.Application.Forms.TALDETORDocumentStatusHistory.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORDocumentStatusHistory.xpp", "Dynamics.AX.Application.Forms.TALDETORDocumentStatusHistory::__InitDataMethods", 0u);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:TALDETORDocumentStatusHistory.__InitDataMethods", 1, "ixsalio");
                }
            }
        }
        /// <summary>
        /// The form is initializing.
        /// </summary>
        public override void init()
        {
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORDocumentStatusHistory.xpp", "Dynamics.AX.Application.Forms.TALDETORDocumentStatusHistory::init", 0u);
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:TALDETORDocumentStatusHistory.init", 1, "ixsalio");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("init", this);
                try
                {
                    using (Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        Dynamics.AX.Application.Forms.TALDETORDocumentStatusHistory.__InitializeExtDesign(this);
                    }
                    base.init();
                }
                finally
                {
                    Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("init", this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORDocumentStatusHistory.xpp", "Dynamics.AX.Application.Forms.TALDETORDocumentStatusHistory::init", 0u);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:TALDETORDocumentStatusHistory.init", 1, "ixsalio");
                }
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.Forms.TALDETORDocumentStatusHistory), this);
            }
        }
        private Dynamics.AX.Application.TALDETORDocumentStatusHistory TALDETORDocumentStatusHistory_cursor
        {
            get
            {
                if (this._TALDETORDocumentStatusHistory == null)
                {
                    FormObjectSet dataSourceSet = this.dataSource((object)"TALDETORDocumentStatusHistory");
                    if (dataSourceSet == null)
                    {
                        return new Dynamics.AX.Application.TALDETORDocumentStatusHistory();
                    }
                    this._TALDETORDocumentStatusHistory = (dataSourceSet.cursor() as Dynamics.AX.Application.TALDETORDocumentStatusHistory);
                }
                return this._TALDETORDocumentStatusHistory;
            }
            set
            {
                this._TALDETORDocumentStatusHistory = value;
            }
        }
        private Query TALDETORDocumentStatusHistory_q
        {
            get
            {
                if (this._TALDETORDocumentStatusHistory_q == null)
                {
                    FormObjectSet dataSourceSet = this.dataSource((object)"TALDETORDocumentStatusHistory");
                    this._TALDETORDocumentStatusHistory_q = ((FormDataSource)dataSourceSet).query();
                }
                return this._TALDETORDocumentStatusHistory_q;
            }
            set
            {
                this._TALDETORDocumentStatusHistory_q = value;
            }
        }
        private QueryRun TALDETORDocumentStatusHistory_qr
        {
            get
            {
                if (this._TALDETORDocumentStatusHistory_qr == null)
                {
                    FormObjectSet dataSourceSet = this.dataSource((object)"TALDETORDocumentStatusHistory");
                    this._TALDETORDocumentStatusHistory_qr = ((FormDataSource)dataSourceSet).queryRun();
                }
                return this._TALDETORDocumentStatusHistory_qr;
            }
            set
            {
                this._TALDETORDocumentStatusHistory_qr = value;
            }
        }
        private void __SetupArgs(xArgs _args)
        {
            this.xArgs = _args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("TALDETORDocumentStatusHistory");
            }
            this.element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            this.RegisterXppILImplementation("Forms.TALDETORDocumentStatusHistory");
        }
        /// <summary>
        /// The <c>TALDETORDocumentStatusHistory</c> class constructor.
        /// </summary>
        /// <param name="_args">
        /// The form arguments.
        /// </param>
        public TALDETORDocumentStatusHistory(xArgs _args)
        {
            __InitFields();
            __SetupArgs(_args);
        }
        /// <summary>
        /// Initializes the extension design.
        /// </summary>
        /// <param name="formRun">
        /// The formrun that holds the Xpp code.
        /// </param>
        internal static Form __InitializeExtDesign([In] FormRun formRun)
        {
            bool flag = false;
            Form result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORDocumentStatusHistory.xpp", "Dynamics.AX.Application.Forms.TALDETORDocumentStatusHistory::__InitializeExtDesign", 43u);
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:TALDETORDocumentStatusHistory.__InitializeExtDesign", 1, "ixsalio");
#pragma warning disable 219, 162
                Form builtForm = formRun.form();
                FormBuildDesign design = null;
                FormBuildControl filterGroup = null;
                FormBuildDataSource buildDataSource = null;
                QuickFilterControlBuild quickFilter = null;
                design = builtForm.design();
                buildDataSource = builtForm.dataSource("TALDETORDocumentStatusHistory");
                filterGroup = design.control("FilterGroup");
                quickFilter = (QuickFilterControlBuild)filterGroup.addControlEx("QuickFilterControl", "QuickFilter", null, true);
                quickFilter.name("QuickFilter");
                quickFilter.targetControlName("Grid");
                quickFilter.defaultColumnName("Grid_DocumentUUID");
                result = builtForm;
#pragma warning restore 219, 162
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORDocumentStatusHistory.xpp", "Dynamics.AX.Application.Forms.TALDETORDocumentStatusHistory::__InitializeExtDesign", 43u);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:TALDETORDocumentStatusHistory.__InitializeExtDesign", 1, "ixsalio");
                }
            }
            return result;
        }
        /// <summary>
        /// This class supports the framework infrastructure and  is not intended to be used directly from your code.
        /// </summary>
        public class TALDETORDocumentStatusHistoryCoCHelper
        {
            static TALDETORDocumentStatusHistoryCoCHelper()
            {
            }
        }
    }
}
