/*
 * Registers extension methods in Dynamics AX chain-of-command helpers so they run alongside the
 * members they extend. A single static method does all the work. It passes one form data source
 * extension to a manager by name and by type string. It appends each other extension as a delegate
 * to the helper list of its target, usually followed by the target's type in a companion list.
 */
namespace Dynamics.AX.Application.ChainOfCommand
{
    public class ChainOfCommandInitializeClass
    {
        /// <summary>
        /// These attributes make the debugger step over this method instead of stopping inside it.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        [System.Diagnostics.DebuggerStepThrough()]
        public static void InitMethod()
        {
            // The extension class is given as an assembly-qualified string, not a typeof, together
            // with the data source name, a number and "init" as the method name.
            Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register("ERFormatMappingRunJobTable", "Dynamics.AX.Application.DLWPCERFormatMappingRunJobTableDatasource_Extension,Dynamics.AX.BRALERIXPeppolConnector", "ERFormatMappingRunJobTable", 117, "init");
            // The static extension method is wrapped in the helper's delegate type and appended,
            // and the next line records ProjInvoiceJour as its target type.
            ProjInvoiceJour.ProjInvoiceJourCoCHelper.sendElectronicallyList.Add(new ProjInvoiceJour.__n09697ea8e81aeff80271bcd4(TALDETORProjInvoiceJourTable_extension.sendElectronically));
            ProjInvoiceJour.ProjInvoiceJourCoCHelper.sendElectronicallyTypeList.Add(typeof(ProjInvoiceJour));
            Dynamics.AX.Application.Forms.VendParameters.VendParametersCoCHelper.initList.Add(new Dynamics.AX.Application.Forms.VendParameters.__nae808e9a855daeedbeec113b(TALDETORVendParametersForm_Extension.init));
            Dynamics.AX.Application.Forms.VendParameters.VendParametersCoCHelper.initTypeList.Add(typeof(Dynamics.AX.Application.Forms.VendParameters));
            // OMLegalEntity gets two registrations, init and updateElements, and each has its own
            // type-list entry.
            Dynamics.AX.Application.Forms.OMLegalEntity.OMLegalEntityCoCHelper.initList.Add(new Dynamics.AX.Application.Forms.OMLegalEntity.__nae808e9a855daeedbeec113b(DLWPCOMLegalEntityForm_Extension.init));
            Dynamics.AX.Application.Forms.OMLegalEntity.OMLegalEntityCoCHelper.initTypeList.Add(typeof(Dynamics.AX.Application.Forms.OMLegalEntity));
            Dynamics.AX.Application.Forms.OMLegalEntity.OMLegalEntityCoCHelper.updateElementsList.Add(new Dynamics.AX.Application.Forms.OMLegalEntity.__n79088fa4a9d23228f77408f1(DLWPCOMLegalEntityForm_Extension.updateElements));
            Dynamics.AX.Application.Forms.OMLegalEntity.OMLegalEntityCoCHelper.updateElementsTypeList.Add(typeof(Dynamics.AX.Application.Forms.OMLegalEntity));
            CustInvoiceJour.CustInvoiceJourCoCHelper.sendElectronicallyList.Add(new CustInvoiceJour.__n09697ea8e81aeff80271bcd4(TALDETORCustInvoiceJourTable_Extension.sendElectronically));
            CustInvoiceJour.CustInvoiceJourCoCHelper.sendElectronicallyTypeList.Add(typeof(CustInvoiceJour));
            // findOrCreate is appended on its own, with no type-list line next to it.
            EInvoiceGenerationBatchLink_W.EInvoiceGenerationBatchLink_WCoCHelper.findOrCreateList.Add(new EInvoiceGenerationBatchLink_W.__n0fee7f5952c90f2f767d0282(DLWPCEInvoiceGenerationBatchLink_WTable_Extension.findOrCreate));
            EInvoiceGenerationService.EInvoiceGenerationServiceCoCHelper.generateEInvoiceList.Add(new EInvoiceGenerationService.__n7aba6bc6b8413a5779309361(DLWPCEInvoiceGenerationServiceClass_Extension.generateEInvoice));
            EInvoiceGenerationService.EInvoiceGenerationServiceCoCHelper.generateEInvoiceTypeList.Add(typeof(EInvoiceGenerationService));
            // The validateWrite extension on CompanyInfo follows the same pattern: a delegate,
            // then its type.
            CompanyInfo.CompanyInfoCoCHelper.validateWriteList.Add(new CompanyInfo.__n842d714b8ab406aa412b94a8(TALDETORCompanyInfoTable_Extension.validateWrite));
            CompanyInfo.CompanyInfoCoCHelper.validateWriteTypeList.Add(typeof(CompanyInfo));
        }
    }
}
