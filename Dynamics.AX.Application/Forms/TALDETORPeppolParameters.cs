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
    /// The <c>TALDETORPeppolParameters</c> class.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)1)]
    public class TALDETORPeppolParameters : FormRun
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int d;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.TALDETORPeppolParameters _TALDETORPeppolParameters;
        public FormDataSource TALDETORPeppolParameters_ds;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _TALDETORPeppolParameters_q;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _TALDETORPeppolParameters_qr;
        public Form form;
        public TALDETORPeppolParameters element;
        private xArgs xArgs;
        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        public TALDETORPeppolParameters()
        {
            __InitFields();
            Args args = new Args();
            args.name("TALDETORPeppolParameters");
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
            return d;
        }
        /// <summary>
        /// Returns int type from this object.
        /// </summary>
        /// <returns>int id from this object</returns>
        /// <remarks>Used in maps over Client/Server</remarks>
        public override int kernelhandle()
        {
            return d;
        }
        /// <summary>
        /// Initializes the static fields of the class <c>TALDETORPeppolParameters</c>.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORPeppolParameters()
        {
            try
            {
                Dynamics.AX.Application.Forms.TALDETORPeppolParameters.d = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Form.TALDETORPeppolParameters");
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
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORPeppolParameters.xpp", "Dynamics.AX.Application.Forms.TALDETORPeppolParameters::__InitMember", 0u);
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:TALDETORPeppolParameters.__InitMember", 1, "ixsalio");
                FormDataSource TALDETORPeppolParameters_ds = (FormDataSource)base.dataSource((object)"TALDETORPeppolParameters");
                this.TALDETORPeppolParameters_ds = TALDETORPeppolParameters_ds;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORPeppolParameters.xpp", "Dynamics.AX.Application.Forms.TALDETORPeppolParameters::__InitMember", 0u);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:TALDETORPeppolParameters.__InitMember", 1, "ixsalio");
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
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORPeppolParameters.xpp", "Dynamics.AX.Application.Forms.TALDETORPeppolParameters::__InitDataMethods", 0u);
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:TALDETORPeppolParameters.__InitDataMethods", 1, "ixsalio");
                base.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "TALDETORPeppolParameters", true);
                if (Dynamics.AX.Application.Forms.TALDETORPeppolParameters.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    Dynamics.AX.Application.Forms.TALDETORPeppolParameters.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("TALDETORPeppolParameters");
                }
                Dynamics.AX.Application.Forms.TALDETORPeppolParameters.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORPeppolParameters.xpp", "Dynamics.AX.Application.Forms.TALDETORPeppolParameters::__InitDataMethods", 0u);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:TALDETORPeppolParameters.__InitDataMethods", 1, "ixsalio");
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
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORPeppolParameters.xpp", "Dynamics.AX.Application.Forms.TALDETORPeppolParameters::init", 0u);
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:TALDETORPeppolParameters.init", 1, "ixsalio");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("init", this);
                try
                {
                    using (Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        Dynamics.AX.Application.Forms.TALDETORPeppolParameters.__InitializeExtDesign(this);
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
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORPeppolParameters.xpp", "Dynamics.AX.Application.Forms.TALDETORPeppolParameters::init", 0u);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:TALDETORPeppolParameters.init", 1, "ixsalio");
                }
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.Forms.TALDETORPeppolParameters), this);
            }
        }
        private Dynamics.AX.Application.TALDETORPeppolParameters TALDETORPeppolParameters_cursor
        {
            get
            {
                if (this._TALDETORPeppolParameters == null)
                {
                    FormObjectSet dataSourceSet = this.dataSource((object)"TALDETORPeppolParameters");
                    if (dataSourceSet == null)
                    {
                        return new Dynamics.AX.Application.TALDETORPeppolParameters();
                    }
                    this._TALDETORPeppolParameters = (dataSourceSet.cursor() as Dynamics.AX.Application.TALDETORPeppolParameters);
                }
                return this._TALDETORPeppolParameters;
            }
            set
            {
                this._TALDETORPeppolParameters = value;
            }
        }
        private Query TALDETORPeppolParameters_q
        {
            get
            {
                if (this._TALDETORPeppolParameters_q == null)
                {
                    FormObjectSet dataSourceSet = this.dataSource((object)"TALDETORPeppolParameters");
                    this._TALDETORPeppolParameters_q = ((FormDataSource)dataSourceSet).query();
                }
                return this._TALDETORPeppolParameters_q;
            }
            set
            {
                this._TALDETORPeppolParameters_q = value;
            }
        }
        private QueryRun TALDETORPeppolParameters_qr
        {
            get
            {
                if (this._TALDETORPeppolParameters_qr == null)
                {
                    FormObjectSet dataSourceSet = this.dataSource((object)"TALDETORPeppolParameters");
                    this._TALDETORPeppolParameters_qr = ((FormDataSource)dataSourceSet).queryRun();
                }
                return this._TALDETORPeppolParameters_qr;
            }
            set
            {
                this._TALDETORPeppolParameters_qr = value;
            }
        }
        private void __SetupArgs(xArgs _args)
        {
            this.xArgs = _args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("TALDETORPeppolParameters");
            }
            this.element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            this.RegisterXppILImplementation("Forms.TALDETORPeppolParameters");
        }
        /// <summary>
        /// The <c>TALDETORPeppolParameters</c> class constructor.
        /// </summary>
        /// <param name="_args">
        /// The form arguments.
        /// </param>
        public TALDETORPeppolParameters(xArgs _args)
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
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORPeppolParameters.xpp", "Dynamics.AX.Application.Forms.TALDETORPeppolParameters::__InitializeExtDesign", 45u);
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:TALDETORPeppolParameters.__InitializeExtDesign", 1, "ixsalio");
#pragma warning disable 219, 162
                Form builtForm = formRun.form();
                FormBuildDesign design = null;
                FormBuildDataSource buildDataSource = null;
                design = builtForm.design();
                buildDataSource = builtForm.dataSource("TALDETORPeppolParameters");
                result = builtForm;
#pragma warning restore 219, 162
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxForm_TALDETORPeppolParameters.xpp", "Dynamics.AX.Application.Forms.TALDETORPeppolParameters::__InitializeExtDesign", 45u);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:TALDETORPeppolParameters.__InitializeExtDesign", 1, "ixsalio");
                }
            }
            return result;
        }
        /// <summary>
        /// This class supports the framework infrastructure and  is not intended to be used directly from your code.
        /// </summary>
        public class TALDETORPeppolParametersCoCHelper
        {
            static TALDETORPeppolParametersCoCHelper()
            {
            }
        }
    }
}
