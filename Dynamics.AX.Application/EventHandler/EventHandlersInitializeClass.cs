/*
 * Registers two static handlers from DLWPCERFormatDestinationSettingsFormEvents on delegate fields
 * of the ERFormatDestinationSettings form class.
 */
namespace Dynamics.AX.Application.EventHandler
{
    public class EventHandlersInitializeClass
    {
        [System.Diagnostics.DebuggerHidden()]
        [System.Diagnostics.DebuggerStepThrough()]
        public static void InitMethod()
        {
            // Each += adds to the delegate's invocation list, so every call to InitMethod
            // registers both handlers once more.
            Dynamics.AX.Application.Forms.ERFormatDestinationSettings.__nb7f0741db7730d1be1933d7f += new Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate(DLWPCERFormatDestinationSettingsFormEvents.ERFormatDestinationSettings_Post_init);
            Dynamics.AX.Application.Forms.ERFormatDestinationSettings.__nab97c2a0350b8245cfbb44b3 += new Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate(DLWPCERFormatDestinationSettingsFormEvents.ERFormatDestinationSettings_Pre_closeOk);
        }
    }
}
