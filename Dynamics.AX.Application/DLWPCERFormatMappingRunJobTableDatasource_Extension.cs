/*
 * Extends the initialization of a form data source over ERFormatMappingRunJobTable so that it
 * shows only run jobs tied to the calling record. It first passes the init call along the
 * extension chain. Then, if the form was opened by a caller whose name is in a fixed set and with
 * a record, it joins EInvoiceGenerationBatchLink_W to the query and filters on that record. Each
 * FormDataSource gets its own extension instance from a weak table. Trace events and a publisher
 * scope wrap the whole method.
 */
namespace Dynamics.AX.Application
{
    using global::Dynamics.AX.Application;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [Dynamics.AX.Application.Attributes.ExtensionOf("ERFormatMappingRunJobTable")]
    public sealed class DLWPCERFormatMappingRunJobTableDatasource_Extension : XppObjectBase
    {
        /// <summary>
        /// If creating the map or resolving the class id fails, the cause is wrapped in an
        /// ApplicationException, so the type fails to load rather than running with an unassigned
        /// id.
        /// </summary>
        static DLWPCERFormatMappingRunJobTableDatasource_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<FormDataSource, DLWPCERFormatMappingRunJobTableDatasource_Extension>();
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWPCERFormatMappingRunJobTableDatasource_Extension");
                __k_DLWPCERFormatMappingRunJobTableDatasource_ExtensionId = PredefinedFunctions.ClassName2Id("DLWPCERFormatMappingRunJobTableDatasource_Extension");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        /// <summary>
        /// Returns the class id that the static constructor resolved once.
        /// </summary>
        public override int handle()
        {
            return __k_DLWPCERFormatMappingRunJobTableDatasource_ExtensionId;
        }

        [DebuggerHidden()]
        public static DLWPCERFormatMappingRunJobTableDatasource_Extension __GetExtensionFromHost__(FormDataSource instance)
        {
            // Creates one extension the first time a data source asks and returns that same
            // instance afterwards; the weak table does not keep the data source alive.
            return __HostToExtensionMap__.GetOrCreateValue(instance);
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWPCERFormatMappingRunJobTableDatasource_ExtensionId;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<FormDataSource, DLWPCERFormatMappingRunJobTableDatasource_Extension> __HostToExtensionMap__;
        public static XppPrePostDelegate initPreDelegate;
        
        public static XppPrePostDelegate initPostDelegate;
        
        [DebuggerHidden()]
        public DLWPCERFormatMappingRunJobTableDatasource_Extension()
        {
        }
    
        public static void init([In()] FormDataSource _this)
        {
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter
                    (@"xppSource://Source/BRALERIXPeppolConnector\AxClass_DLWPCERFormatMappingRunJobTableDatasource_Extension.xpp",
                    @"Dynamics.AX.Application.DLWPCERFormatMappingRunJobTableDatasource_Extension::init", 31U);

                // The flag records whether the scope was entered, so the finally block leaves it
                // only in that case.
                flag = ManagedSessionState.EnterPublisherScope("class:DLWPCERFormatMappingRunJobTableDatasource_Extension.init", 1, @"ixsalio");

                Set set = new Set(Microsoft.Dynamics.Ax.Xpp.Types.String);
                object[] args = new object[1];
                string @string = @"init";
                args[0] = _this;
                // The chained init call runs before any query change made here.
                FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall(@string, args);
                set.add("CustInvoiceJournal");
                set.add("ProjInvoiceListPage");
                set.add("ProjInvoiceJournal");
                Args _Args = (Args)_this.formRun().args();
                bool _boolean;
                // Without a caller the filter is skipped. Otherwise the caller's name, read by a
                // reflection call, must be in the set: "ProjInvoiceJournal" matches, while any
                // other name leaves the query unchanged.
                if (!TrueFalseHelper.TrueFalse(_Args.caller()))
                {
                    _boolean = false;
                }
                else
                {
                    XppObjectBase caller = _Args.caller();
                    _boolean = set.In(XppObjectBase.MakeReflectionCallOnObjectType(
                                                caller, "name", 
                                                new object[0]));
                }
                // Both conditions are needed, a matching caller and a record passed in Args; if
                // either is missing the query is left as init built it.
                if (_boolean ? TrueFalseHelper.TrueFalse(_Args.record()) : false)
                {
                    Query query = _this.query();
                    QueryBuildDataSource dataSourceTable = query.dataSourceTable(ERFormatMappingRunJobTable.__k_ERFormatMappingRunJobTableId);
                    // Removing the existing links and dynalinks detaches the run-job source from
                    // the caller's record, so only the join and ranges below restrict it.
                    dataSourceTable.clearLinks();
                    dataSourceTable.clearDynalinks();
                    QueryBuildDataSource queryBuildDataSource;
                    // The batch-link table is added as a child of the run-job data source, so each
                    // run job appears only when a matching link row exists.
                    queryBuildDataSource = dataSourceTable.addDataSource(EInvoiceGenerationBatchLink_W.__k_EInvoiceGenerationBatchLink_WId);
                    queryBuildDataSource.addLink(65534, 
                                            EInvoiceGenerationBatchLink_W.__k_RunJobId_ID);
                    // Together these three ranges pin the link rows to exactly the calling record:
                    // the same RecId, the same table id and the same company.
                    queryBuildDataSource.addRange(EInvoiceGenerationBatchLink_W.__k_RefRecId_ID).value(SysQuery.value(
                                                                                                _Args.record().RecId));
                    queryBuildDataSource.addRange(EInvoiceGenerationBatchLink_W.__k_RefTableId_ID).value(SysQuery.value(
                                                                                                _Args.record().TableId));
                    queryBuildDataSource.addRange(EInvoiceGenerationBatchLink_W.__k_RefDataAreaId_ID).value(
                                                                                                _Args.record().dataAreaId);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit
                    (@"xppSource://Source/BRALERIXPeppolConnector\AxClass_DLWPCERFormatMappingRunJobTableDatasource_Extension.xpp", @"Dynamics.AX.Application.DLWPCERFormatMappingRunJobTableDatasource_Extension::init", 
                    31U);
                // The exit trace is always written, but the scope is left only if it was entered.
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWPCERFormatMappingRunJobTableDatasource_Extension.init", 1, @"ixsalio");
                }
            }
        }
    }
}
