/*
 * Runs the process operation of the inbound documents service through the SysOperation framework,
 * with a dialog and a progress form. main gets a configured controller from construct, then
 * startOperation shows the dialog and runs the service; defaultCaption gives the dialog its title.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    public class TALDETORGetInboundDocumentsController : SysOperationServiceController
    {
        /// <summary>
        /// Protected, so callers go through construct, which also sets the dialog flags.
        /// </summary>
        protected TALDETORGetInboundDocumentsController()
        {
            @new();
        }

        protected void @new()
        {
            // Binds the dialog and run to the process operation of
            // TALDETORGetInboundDocumentsService; renaming either string breaks the link. Synchronous
            // mode blocks the client until fetching finishes.
            base.@new("TALDETORGetInboundDocumentsService", "process", SysOperationExecutionMode.Synchronous);
        }

        public static TALDETORGetInboundDocumentsController construct(bool _loadFromSyslastValue = true)
        {
            TALDETORGetInboundDocumentsController controller = new TALDETORGetInboundDocumentsController();
            // When true, the dialog is prefilled with the user's last saved values.
            controller.parmLoadFromSysLastValue(_loadFromSyslastValue);
            controller.parmShowDialog(true);
            controller.parmShowProgressForm(true);
            return controller;
        }

        protected override string defaultCaption()
        {
            return LabelHelper.GetLabel("TALDETOR", "TALDETOR0110");
        }

        public static void main(Args _args)
        {
            // Uses the default, so last values are loaded.
            TALDETORGetInboundDocumentsController controller = construct();
            controller.startOperation();
        }
    }
}
