namespace Dynamics.AX.Application
{
    public class TALDETORImportVendorInvoiceController : SysOperationServiceController
    {
        protected TALDETORImportVendorInvoiceController()
        {
            if (__shouldCallNew(typeof(TALDETORImportVendorInvoiceController)))
            {
                @new();
            }
        }

        protected override bool __shouldCallNew(System.Type type)
        {
            return type == typeof(TALDETORImportVendorInvoiceController);
        }

        protected void @new()
        {
            // Binds the controller to the process method of TALDETORImportVendorInvoiceService and
            // runs it synchronously, so startOperation returns only after the import has finished.
            base.@new("TALDETORImportVendorInvoiceService", "process", SysOperationExecutionMode.Synchronous);
        }

        /// <summary>
        /// Prepare default few controller values
        /// </summary>
        /// <param name="_loadFromSyslastValue">
        /// Boolean value on load fom SysLast
        /// </param>
        /// <returns>
        /// new object of the class TALDETORImportVendorInvoiceController
        /// </returns>
        public static TALDETORImportVendorInvoiceController construct(bool _loadFromSyslastValue = true)
        {
            TALDETORImportVendorInvoiceController controller;
            controller = new TALDETORImportVendorInvoiceController();
            // With true, the dialog is filled with the values saved from the last run.
            controller.parmLoadFromSysLastValue(_loadFromSyslastValue);
            controller.parmShowDialog(true);
            controller.parmShowProgressForm(true);
            return controller;
        }

        /// <summary>
        /// Prepares the title for the dialog
        /// </summary>
        /// <returns>
        /// New <c>title</c>
        /// </returns>
        protected override string defaultCaption()
        {
            return Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("TALDETOR", "TALDETOR0115");
        }

        /// <summary>
        /// Runs the vendor invoice import.
        /// </summary>
        /// <param name="_args">
        /// An instance of the <c>Args</c> class containing the information necessary to launch the class.
        /// </param>
        public static void main(Args _args)
        {
            TALDETORImportVendorInvoiceController controller;
            // Uses the default of construct, so the last entered values are always reloaded when
            // started from a menu item.
            controller = TALDETORImportVendorInvoiceController.construct();
            controller.startOperation();
        }
    }
}
