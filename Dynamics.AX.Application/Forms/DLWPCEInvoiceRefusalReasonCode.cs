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
    /// Class <c>DLWPCEInvoiceRefusalReasonCode</c> for form <c>DLWPCEInvoiceRefusalReasonCode</c>.
    /// </summary>
    [CompilerType(CompilerElementType.Class)]
    public class DLWPCEInvoiceRefusalReasonCode : FormRun
    {
        #region Fields
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int formRunClassId;
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWPCEInvoiceRefusalReasonCodes _DLWPCEInvoiceRefusalReasonCodes;
        
        public FormDataSource DLWPCEInvoiceRefusalReasonCodes_ds;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DLWPCEInvoiceRefusalReasonCodes_q;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DLWPCEInvoiceRefusalReasonCodes_qr;

        public Form form;
        
        public DLWPCEInvoiceRefusalReasonCode element;

        private xArgs xArgs;
        #endregion
        
        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        public DLWPCEInvoiceRefusalReasonCode()
        {
            #region Init - AOT
            
            this.__InitFields();

            Args args = new Args();
            args.name(@"DLWPCEInvoiceRefusalReasonCode");

            this.__SetupArgs(args);

            #endregion
        }

        public DLWPCEInvoiceRefusalReasonCode(xArgs args)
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
                this.xArgs.name(@"DLWPCEInvoiceRefusalReasonCode");
            }

            this.element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            base.RegisterXppILImplementation(@"Forms.DLWPCEInvoiceRefusalReasonCode");
        }
        
        /// <summary>
        /// Method <c>handle</c> for form <c>DLWPCEInvoiceRefusalReasonCode</c>.
        /// </summary>
        public override int handle()
        {
            return formRunClassId;
        }
        
        /// <summary>
        /// Method <c>kernelhandle</c> for form <c>DLWPCEInvoiceRefusalReasonCode</c>.
        /// </summary>
        public override int kernelhandle()
        {
            return formRunClassId;
        }

        /// <summary>
        /// Static constructor for form <c>DLWPCEInvoiceRefusalReasonCode</c>.
        /// </summary>
        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWPCEInvoiceRefusalReasonCode()
        {
            #region ID assignment to static fields

            try
            {
                formRunClassId = PredefinedFunctions.ClassName2Id(@"FormRun");

                ReflectionCallHelper.InitializeXppType(@"Form.DLWPCEInvoiceRefusalReasonCode");
            }
            catch (Exception e)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }

            #endregion
        }
        
        /// <summary>
        /// Method <c>__InitMember</c> for form <c>DLWPCEInvoiceRefusalReasonCode</c>.
        /// </summary>
        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool __requestResponse = false;
            
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxForm_DLWPCEInvoiceRefusalReasonCode.xpp", @"Dynamics.AX.Application.Forms.DLWPCEInvoiceRefusalReasonCode::__InitMember", 0U);
                __requestResponse = ManagedSessionState.EnterPublisherScope(@"form:DLWPCEInvoiceRefusalReasonCode.__InitMember", 1, @"ixsalio");

                FormDataSource ds;
                
                ds = (FormDataSource)base.dataSource(@"DLWPCEInvoiceRefusalReasonCodes");
                this.DLWPCEInvoiceRefusalReasonCodes_ds = ds;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxForm_DLWPCEInvoiceRefusalReasonCode.xpp", @"Dynamics.AX.Application.Forms.DLWPCEInvoiceRefusalReasonCode::__InitMember", 0U);

                if (__requestResponse)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DLWPCEInvoiceRefusalReasonCode.__InitMember", 1, @"ixsalio");
                }
            }
        }

        /// <summary>
        /// Method <c>__InitDataMethods</c> for form <c>DLWPCEInvoiceRefusalReasonCode</c>.
        /// </summary>
        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool __requestResponse = false;
            
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxForm_DLWPCEInvoiceRefusalReasonCode.xpp", @"Dynamics.AX.Application.Forms.DLWPCEInvoiceRefusalReasonCode::__InitDataMethods", 0U);
                __requestResponse = ManagedSessionState.EnterPublisherScope(@"form:DLWPCEInvoiceRefusalReasonCode.__InitDataMethods", 1, @"ixsalio");

                base.addDisplayMethod(@"MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, @"DLWPCEInvoiceRefusalReasonCodes", true);

                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(@"DLWPCEInvoiceRefusalReasonCode");
                }

                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxForm_DLWPCEInvoiceRefusalReasonCode.xpp", @"Dynamics.AX.Application.Forms.DLWPCEInvoiceRefusalReasonCode::__InitDataMethods", 0U);

                if (__requestResponse)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DLWPCEInvoiceRefusalReasonCode.__InitDataMethods", 1, @"ixsalio");
                }
            }
        }
        
        /// <summary>
        /// Method <c>init</c> for form <c>DLWPCEInvoiceRefusalReasonCode</c>.
        /// </summary>
        public override void init()
        {
            bool __requestResponse = false;
            
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxForm_DLWPCEInvoiceRefusalReasonCode.xpp", @"Dynamics.AX.Application.Forms.DLWPCEInvoiceRefusalReasonCode::init", 0U);
                __requestResponse = ManagedSessionState.EnterPublisherScope(@"form:DLWPCEInvoiceRefusalReasonCode.init", 1, @"ixsalio");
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
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxForm_DLWPCEInvoiceRefusalReasonCode.xpp", @"Dynamics.AX.Application.Forms.DLWPCEInvoiceRefusalReasonCode::init", 0U);

                if (__requestResponse)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DLWPCEInvoiceRefusalReasonCode.init", 1, @"ixsalio");
                }
            }
        }

        /// <summary>
        /// Adds the quick filter control to the design of form <c>DLWPCEInvoiceRefusalReasonCode</c>.
        /// </summary>
        internal static Form __InitializeExtDesign([In] FormRun formRun)
        {
            bool __requestResponse = false;
            Form result;

            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxForm_DLWPCEInvoiceRefusalReasonCode.xpp", @"Dynamics.AX.Application.Forms.DLWPCEInvoiceRefusalReasonCode::__InitializeExtDesign", 35U);
                __requestResponse = ManagedSessionState.EnterPublisherScope(@"form:DLWPCEInvoiceRefusalReasonCode.__InitializeExtDesign", 1, @"ixsalio");

                Form buildForm = formRun.form();
                FormBuildDesign design = buildForm.design();
                FormBuildControl filterGroup = design.control(@"FormGroupControl1");

                QuickFilterControlBuild quickFilter = (QuickFilterControlBuild)filterGroup.addControlEx(@"QuickFilterControl", @"QuickFilterControl1", null, true);
                quickFilter.name(@"QuickFilterControl1");

                result = buildForm;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxForm_DLWPCEInvoiceRefusalReasonCode.xpp", @"Dynamics.AX.Application.Forms.DLWPCEInvoiceRefusalReasonCode::__InitializeExtDesign", 35U);

                if (__requestResponse)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DLWPCEInvoiceRefusalReasonCode.__InitializeExtDesign", 1, @"ixsalio");
                }
            }

            return result;
        }
        
        /// <summary>
        /// Gets <c>__Extensions</c> on Form class <c>DLWPCEInvoiceRefusalReasonCode</c>.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWPCEInvoiceRefusalReasonCode), this);
            }
        }
        
        #region Property Access

        /// <summary>
        /// Gets or sets the DLWPCEInvoiceRefusalReasonCodes property.
        /// </summary>
        /// <returns>
        /// A <c>DLWPCEInvoiceRefusalReasonCodes</c> buffer.
        /// </returns>
        private DLWPCEInvoiceRefusalReasonCodes DLWPCEInvoiceRefusalReasonCodes
        {
            get
            {
                if (this._DLWPCEInvoiceRefusalReasonCodes == null)
                {
                    var ds = this.dataSource(@"DLWPCEInvoiceRefusalReasonCodes");

                    if (ds == null)
                    {
                        return new DLWPCEInvoiceRefusalReasonCodes();
                    }

                    this._DLWPCEInvoiceRefusalReasonCodes = ds.cursor() as DLWPCEInvoiceRefusalReasonCodes;
                }

                return this._DLWPCEInvoiceRefusalReasonCodes;
            }
            set
            {
                this._DLWPCEInvoiceRefusalReasonCodes = value;
            }
        }
        /// <summary>
        /// Gets or sets the DLWPCEInvoiceRefusalReasonCodes_q property.
        /// </summary>
        /// <returns>
        /// A <c>Query</c> buffer.
        /// </returns>
        private Query DLWPCEInvoiceRefusalReasonCodes_q
        {
            get
            {
                if (this._DLWPCEInvoiceRefusalReasonCodes_q == null)
                {
                    var ds = this.dataSource(@"DLWPCEInvoiceRefusalReasonCodes");

                    this._DLWPCEInvoiceRefusalReasonCodes_q = ds.query();
                }

                return this._DLWPCEInvoiceRefusalReasonCodes_q;
            }
            set
            {
                this._DLWPCEInvoiceRefusalReasonCodes_q = value;
            }
        }
        /// <summary>
        /// Gets or sets the DLWPCEInvoiceRefusalReasonCodes_qr property.
        /// </summary>
        /// <returns>
        /// A <c>QueryRun</c> buffer.
        /// </returns>
        private QueryRun DLWPCEInvoiceRefusalReasonCodes_qr
        {
            get
            {
                if (this._DLWPCEInvoiceRefusalReasonCodes_qr == null)
                {
                    var ds = this.dataSource(@"DLWPCEInvoiceRefusalReasonCodes");

                    this._DLWPCEInvoiceRefusalReasonCodes_qr = ds.queryRun();
                }

                return this._DLWPCEInvoiceRefusalReasonCodes_qr;
            }
            set
            {
                this._DLWPCEInvoiceRefusalReasonCodes_qr = value;
            }
        }
        #endregion
        
        /// <summary>
        /// Class <c>DLWPCEInvoiceRefusalReasonCodeCoCHelper</c> wrapper class for CoC.
        /// </summary>
        public class DLWPCEInvoiceRefusalReasonCodeCoCHelper
        {
            static DLWPCEInvoiceRefusalReasonCodeCoCHelper()
            {
            }
        }
    }
}
