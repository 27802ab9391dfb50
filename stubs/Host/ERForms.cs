// Stand-in for the host's Electronic Reporting forms: the format destinations
// (ERFormatDestinationTable), the settings of one destination (ERFormatDestinationSettings, whose
// FormRun is the settings storage, with the static event delegates fired after init and before
// closeOk), and the run jobs (ERFormatMappingRunJobTable, whose data source init runs the
// extensions registered with FormNestedElementsCoCSubscriptionsManager).
using System.Collections.Generic;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    /// <summary>The destinations of formats, one record per format.</summary>
    public class ERFormatDestinationTable : FormRun
    {
        public ERFormatDestinationTable(xArgs args)
        {
            @new(args);
        }

        public override void __InitMember() => dataSource("ERFormatDestinationTable");
    }

    /// <summary>The settings of the destination record that the form is opened with, kept in it with OK.</summary>
    public class ERFormatDestinationSettings : FormRun, ERIFormatFileDestinationSettingsStorage
    {
        /// <summary>The check box that the model's form extension adds.</summary>
        internal FormCheckBoxControl TALDETOREnable;

        private Dynamics.AX.Application.ERFormatDestinationTable destination;
        private List<ERIFormatFileDestinationSettings> settings;

        /// <summary>Fired after init.</summary>
        public static event XppPrePostDelegate __nb7f0741db7730d1be1933d7f;

        /// <summary>Fired before closeOk.</summary>
        public static event XppPrePostDelegate __nab97c2a0350b8245cfbb44b3;

        public ERFormatDestinationSettings(xArgs args)
        {
            @new(args);
        }

        public override void init()
        {
            destination = args()?.record() as Dynamics.AX.Application.ERFormatDestinationTable;
            if (destination == null || destination.RecId == 0)
            {
                throw XppExceptions.Throw((int)Global.error("The destination settings are opened for a format destination record."));
            }
            base.init();
            settings = destination.LoadSettings();
            var eventArgs = new XppPrePostArgs(this);
            eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
            __nb7f0741db7730d1be1933d7f?.Invoke(eventArgs);
        }

        /// <summary>OK: the settings are validated and kept in the destination record.</summary>
        public override void closeOk()
        {
            __nab97c2a0350b8245cfbb44b3?.Invoke(new XppPrePostArgs(this));
            foreach (ERIFormatFileDestinationSettings item in settings) item.validate();
            destination.SaveSettings(settings);
            base.closeOk();
        }

        public ERIFormatFileDestinationSettings getSettingsByKey(string key) => settings.FirstOrDefault(s => s.getKey() == key);

        public void addSettings(ERIFormatFileDestinationSettings added)
        {
            settings.RemoveAll(s => s.getKey() == added.getKey());
            settings.Add(added);
        }
    }

    /// <summary>The run jobs of ER formats.</summary>
    public class ERFormatMappingRunJobTable : FormRun
    {
        public ERFormatMappingRunJobTable(xArgs args)
        {
            @new(args);
        }

        public override void __InitMember() => dataSource("ERFormatMappingRunJobTable");

        public class ERFormatMappingRunJobTableFormDataSource : FormDataSource
        {
            internal ERFormatMappingRunJobTableFormDataSource(System.IntPtr handle, xFormRun form) : base(handle) { }

            /// <summary>The extensions of the data source's init, then the host's own.</summary>
            public override void init() =>
                FormNestedElementsCoCSubscriptionsManager.Run(this, "init", "ERFormatMappingRunJobTable", "ERFormatMappingRunJobTable", () => { base.init(); return null; });
        }
    }
}
