/*
 * Binds the "process" method of TALDETOROutboundProjInvoiceStatusService to a synchronous
 * operation, which main starts with a dialog and a progress form.
 */
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class TALDETOROutboundProjInvoiceStatusController : SysOperationServiceController
    {
        protected TALDETOROutboundProjInvoiceStatusController()
        {
            // This is true only for this exact class, so a subclass constructor skips this @new
            // and the service binding below.
            if (__shouldCallNew(typeof(TALDETOROutboundProjInvoiceStatusController)))
            {
                @new();
            }
        }

        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(TALDETOROutboundProjInvoiceStatusController);
        }

        protected void @new()
        {
            // In synchronous mode, startOperation runs process before returning to the caller.
            base.@new("TALDETOROutboundProjInvoiceStatusService", "process", SysOperationExecutionMode.Synchronous);
        }

        public static TALDETOROutboundProjInvoiceStatusController construct(bool _loadFromSyslastValue = true)
        {
            TALDETOROutboundProjInvoiceStatusController controller = new TALDETOROutboundProjInvoiceStatusController();

            // The parameter defaults to true, so main reloads the last-used dialog values.
            controller.parmLoadFromSysLastValue(_loadFromSyslastValue);
            controller.parmShowDialog(true);
            controller.parmShowProgressForm(true);

            return controller;
        }

        protected override string defaultCaption()
        {
            return LabelHelper.GetLabel("TALDETOR", "TALDETOR0103");
        }

        public static void main(Args _args)
        {
            TALDETOROutboundProjInvoiceStatusController controller = construct();

            controller.startOperation();
        }
    }
}
