namespace Dynamics.AX.Application.Forms
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.ServiceModel;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.Labels;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    
    /// <summary>
    /// Class <c>TALDETORCustomerSearchLog</c> for form <c>TALDETORCustomerSearchLog</c>.
    /// </summary>
    [CompilerType(CompilerElementType.Class)]
    public class TALDETORCustomerSearchLog : FormRun
    {
        #region Fields
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int formRunClassId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.TALDETORCustomerSearchLog _TALDETORCustomerSearchLog;
        
        public FormDataSource TALDETORCustomerSearchLog_ds;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _TALDETORCustomerSearchLog_q;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _TALDETORCustomerSearchLog_qr;

        public Form form;
        
        public TALDETORCustomerSearchLog element;

        private xArgs xArgs;
        #endregion
        
        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        public TALDETORCustomerSearchLog()
        {
            #region Init - AOT
            
            this.__InitFields();

            Args args = new Args();
            args.name(@"TALDETORCustomerSearchLog");

            this.__SetupArgs(args);

            #endregion
        }

        public TALDETORCustomerSearchLog(xArgs args)
        {
            this.__InitFields();
            this.__SetupArgs(args);
        }
        
        private void __InitFields()
        {
        }

        private void __SetupArgs(xArgs args)
        {
            this.xArgs = args;

            if (this.xArgs.@object() == null)
            {
                this.xArgs.name(@"TALDETORCustomerSearchLog");
            }

            this.element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            base.RegisterXppILImplementation(@"Forms.TALDETORCustomerSearchLog");
        }
        
        /// <summary>
        /// Method <c>handle</c> for form <c>TALDETORCustomerSearchLog</c>.
        /// </summary>
        public override int handle()
        {
            return formRunClassId;
        }
        
        /// <summary>
        /// Method <c>kernelhandle</c> for form <c>TALDETORCustomerSearchLog</c>.
        /// </summary>
        public override int kernelhandle()
        {
            return formRunClassId;
        }

        /// <summary>
        /// Static constructor for form <c>TALDETORCustomerSearchLog</c>.
        /// </summary>
        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORCustomerSearchLog()
        {
            #region ID assignment to static fields

            try
            {
                formRunClassId = PredefinedFunctions.ClassName2Id(@"FormRun");

                ReflectionCallHelper.InitializeXppType(@"Form.TALDETORCustomerSearchLog");
            }
            catch (Exception e)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }

            #endregion
        }
        
        /// <summary>
        /// Method <c>__InitMember</c> for form <c>TALDETORCustomerSearchLog</c>.
        /// </summary>
        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool __requestResponse = false;
            
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxForm_TALDETORCustomerSearchLog.xpp", @"Dynamics.AX.Application.Forms.TALDETORCustomerSearchLog::__InitMember", 0U);
                __requestResponse = ManagedSessionState.EnterPublisherScope(@"form:TALDETORCustomerSearchLog.__InitMember", 1, @"ixsalio");

                FormDataSource ds;


                ds = (FormDataSource)base.dataSource(@"TALDETORCustomerSearchLog");
                this.TALDETORCustomerSearchLog_ds = ds;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxForm_TALDETORCustomerSearchLog.xpp", @"Dynamics.AX.Application.Forms.TALDETORCustomerSearchLog::__InitMember", 0U);

                if (__requestResponse)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:TALDETORCustomerSearchLog.__InitMember", 1, @"ixsalio");
                }
            }
        }

        /// <summary>
        /// Method <c>__InitDataMethods</c> for form <c>TALDETORCustomerSearchLog</c>.
        /// </summary>
        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool __requestResponse = false;
            
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxForm_TALDETORCustomerSearchLog.xpp", @"Dynamics.AX.Application.Forms.TALDETORCustomerSearchLog::__InitDataMethods", 0U);
                __requestResponse = ManagedSessionState.EnterPublisherScope(@"form:TALDETORCustomerSearchLog.__InitDataMethods", 1, @"ixsalio");

                base.addDisplayMethod(@"MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, @"TALDETORCustomerSearchLog", true);

                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(@"TALDETORCustomerSearchLog");
                }

                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxForm_TALDETORCustomerSearchLog.xpp", @"Dynamics.AX.Application.Forms.TALDETORCustomerSearchLog::__InitDataMethods", 0U);

                if (__requestResponse)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:TALDETORCustomerSearchLog.__InitDataMethods", 1, @"ixsalio");
                }
            }
        }
        
        /// <summary>
        /// Method <c>init</c> for form <c>TALDETORCustomerSearchLog</c>.
        /// </summary>
        public override void init()
        {
            bool __requestResponse = false;
            
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxForm_TALDETORCustomerSearchLog.xpp", @"Dynamics.AX.Application.Forms.TALDETORCustomerSearchLog::init", 0U);
                __requestResponse = ManagedSessionState.EnterPublisherScope(@"form:TALDETORCustomerSearchLog.init", 1, @"ixsalio");
                {

                    ReflectionCallHelper.TrackFormInitializationMethodStarted(@"init", this);

                    try
                    {
                        using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                        {
                            __InitializeExtDesign(this);
                        }

                        base.init();
                    }
                    finally
                    {
                        ReflectionCallHelper.TrackFormInitializationMethodEnded(@"init", this);
                    }
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxForm_TALDETORCustomerSearchLog.xpp", @"Dynamics.AX.Application.Forms.TALDETORCustomerSearchLog::init", 0U);

                if (__requestResponse)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:TALDETORCustomerSearchLog.init", 1, @"ixsalio");
                }
            }
        }

        /// <summary>
        /// Adds the quick filter control to the design of form <c>TALDETORCustomerSearchLog</c>.
        /// </summary>
        internal static Form __InitializeExtDesign([In] FormRun formRun)
        {
            bool __requestResponse = false;
            Form result;

            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxForm_TALDETORCustomerSearchLog.xpp", @"Dynamics.AX.Application.Forms.TALDETORCustomerSearchLog::__InitializeExtDesign", 43U);
                __requestResponse = ManagedSessionState.EnterPublisherScope(@"form:TALDETORCustomerSearchLog.__InitializeExtDesign", 1, @"ixsalio");

                Form buildForm = formRun.form();
                FormBuildDesign design = buildForm.design();
                FormBuildControl filterGroup = design.control(@"FilterGroup");

                QuickFilterControlBuild quickFilter = (QuickFilterControlBuild)filterGroup.addControlEx(@"QuickFilterControl", @"QuickFilterControl1", null, true);
                quickFilter.name(@"QuickFilterControl1");
                quickFilter.targetControlName(@"FormGridControl1");
                quickFilter.defaultColumnName(@"FormGridControl1_ParticipantId");

                result = buildForm;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxForm_TALDETORCustomerSearchLog.xpp", @"Dynamics.AX.Application.Forms.TALDETORCustomerSearchLog::__InitializeExtDesign", 43U);

                if (__requestResponse)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:TALDETORCustomerSearchLog.__InitializeExtDesign", 1, @"ixsalio");
                }
            }

            return result;
        }
        
        /// <summary>
        /// Gets <c>__Extensions</c> on Form class <c>TALDETORCustomerSearchLog</c>.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORCustomerSearchLog), this);
            }
        }

        #region Property Access

        /// <summary>
        /// Gets or sets the TALDETORCustomerSearchLogRecord property.
        /// </summary>
        /// <returns>
        /// A <c>TALDETORCustomerSearchLog</c> buffer.
        /// </returns>
        private Dynamics.AX.Application.TALDETORCustomerSearchLog TALDETORCustomerSearchLogRecord
        {
            get
            {
                if (this._TALDETORCustomerSearchLog == null)
                {
                    var ds = this.dataSource(@"TALDETORCustomerSearchLog");

                    if (ds == null)
                    {
                        return new Dynamics.AX.Application.TALDETORCustomerSearchLog();
                    }

                    this._TALDETORCustomerSearchLog = ds.cursor() as Dynamics.AX.Application.TALDETORCustomerSearchLog;
                }

                return this._TALDETORCustomerSearchLog;
            }
            set
            {
                this._TALDETORCustomerSearchLog = value;
            }
        }
        /// <summary>
        /// Gets or sets the TALDETORCustomerSearchLog_q property.
        /// </summary>
        /// <returns>
        /// A <c>Query</c> buffer.
        /// </returns>
        private Query TALDETORCustomerSearchLog_q
        {
            get
            {
                if (this._TALDETORCustomerSearchLog_q == null)
                {
                    var ds = this.dataSource(@"TALDETORCustomerSearchLog");

                    this._TALDETORCustomerSearchLog_q = ds.query();
                }

                return this._TALDETORCustomerSearchLog_q;
            }
            set
            {
                this._TALDETORCustomerSearchLog_q = value;
            }
        }
        /// <summary>
        /// Gets or sets the TALDETORCustomerSearchLog_qr property.
        /// </summary>
        /// <returns>
        /// A <c>QueryRun</c> buffer.
        /// </returns>
        private QueryRun TALDETORCustomerSearchLog_qr
        {
            get
            {
                if (this._TALDETORCustomerSearchLog_qr == null)
                {
                    var ds = this.dataSource(@"TALDETORCustomerSearchLog");

                    this._TALDETORCustomerSearchLog_qr = ds.queryRun();
                }

                return this._TALDETORCustomerSearchLog_qr;
            }
            set
            {
                this._TALDETORCustomerSearchLog_qr = value;
            }
        }
        #endregion
        
        /// <summary>
        /// Class <c>TALDETORCustomerSearchLogCoCHelper</c> wrapper class for CoC.
        /// </summary>
        public class TALDETORCustomerSearchLogCoCHelper
        {
            static TALDETORCustomerSearchLogCoCHelper()
            {
            }
        }
    }
}
