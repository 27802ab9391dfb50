/*
 * Holds the parameters for a SysOperation cleanup of inbound documents: a history limit, whether
 * to select by processed date/time, which document statuses to delete (processed, error), and
 * whether to delete document references, the records, or both. Each parm method follows the X++
 * getter/setter pattern, and the attributes expose it as a data member with a dialog position and
 * label. The contract names a UI builder class for its dialog. Through SysOperationValidatable,
 * validate checks the option combinations before the operation runs.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System.Runtime.Serialization;

    [Dynamics.AX.Application.Attributes.SysOperationContractProcessingAttribute(nameof(TALDETORCleanupInboundDocumentsUIBuilder))]
    [DataContractAttribute, Dynamics.AX.Application.Attributes.DataContractAttribute]
    public class TALDETORCleanupInboundDocumentsDataContract : XppObjectBase, SysOperationValidatable
    {
        private bool deleteByProcessedDateTime;
        private NoYes deleteProcessed;
        private NoYes deleteError;
        /// <summary>
        /// Defaults to 30 until a caller or the dialog sets another value. The unit is decided by
        /// the code that uses the contract.
        /// </summary>
        private int historyLimit = 30;
        private bool deleteDocuRef;
        private bool deleteRecord;

        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        [Dynamics.AX.Application.Attributes.SysOperationDisplayOrderAttribute("1")]
        [Dynamics.AX.Application.Attributes.SysOperationLabelAttribute("@TALDETOR:TALDETOR0174")]
        public virtual int parmHistoryLimit([System.Runtime.InteropServices.Optional] int _historyLimit, bool _useCurrentValue = true)
        {
            if (_useCurrentValue)
            {
                _historyLimit = historyLimit;
            }
            historyLimit = _historyLimit;
            return historyLimit;
        }

        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        [Dynamics.AX.Application.Attributes.SysOperationDisplayOrderAttribute("2")]
        [Dynamics.AX.Application.Attributes.SysOperationLabelAttribute("@TALDETOR:TALDETOR0175")]
        [Dynamics.AX.Application.Attributes.SysOperationHelpTextAttribute("@TALDETOR:TALDETOR0176")]
        public virtual bool parmDeleteByProcessedDateTime([System.Runtime.InteropServices.Optional] bool _deleteByProcessedDateTime, bool _useCurrentValue = true)
        {
            if (_useCurrentValue)
            {
                _deleteByProcessedDateTime = deleteByProcessedDateTime;
            }
            deleteByProcessedDateTime = _deleteByProcessedDateTime;
            return deleteByProcessedDateTime;
        }

        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        [Dynamics.AX.Application.Attributes.SysOperationDisplayOrderAttribute("3")]
        [Dynamics.AX.Application.Attributes.SysOperationLabelAttribute("@TALDETOR:TALDETOR0177")]
        public virtual NoYes parmDeleteProcessed([System.Runtime.InteropServices.Optional] NoYes _deleteProcessed, bool _useCurrentValue = true)
        {
            if (_useCurrentValue)
            {
                _deleteProcessed = deleteProcessed;
            }
            deleteProcessed = _deleteProcessed;
            return deleteProcessed;
        }

        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        [Dynamics.AX.Application.Attributes.SysOperationDisplayOrderAttribute("4")]
        [Dynamics.AX.Application.Attributes.SysOperationLabelAttribute("@TALDETOR:TALDETOR0178")]
        public virtual NoYes parmDeleteError([System.Runtime.InteropServices.Optional] NoYes _deleteError, bool _useCurrentValue = true)
        {
            if (_useCurrentValue)
            {
                _deleteError = deleteError;
            }
            deleteError = _deleteError;
            return deleteError;
        }

        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        [Dynamics.AX.Application.Attributes.SysOperationDisplayOrderAttribute("5")]
        [Dynamics.AX.Application.Attributes.SysOperationLabelAttribute("@TALDETOR:TALDETOR0180")]
        public virtual bool parmDeleteRecord([System.Runtime.InteropServices.Optional] bool _deleteRecord, bool _useCurrentValue = true)
        {
            if (_useCurrentValue)
            {
                _deleteRecord = deleteRecord;
            }
            deleteRecord = _deleteRecord;
            return deleteRecord;
        }

        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        [Dynamics.AX.Application.Attributes.SysOperationDisplayOrderAttribute("6")]
        [Dynamics.AX.Application.Attributes.SysOperationLabelAttribute("@TALDETOR:TALDETOR0179")]
        public virtual bool parmDeleteDocuRef([System.Runtime.InteropServices.Optional] bool _deleteDocuRef, bool _useCurrentValue = true)
        {
            if (_useCurrentValue)
            {
                _deleteDocuRef = deleteDocuRef;
            }
            deleteDocuRef = _deleteDocuRef;
            return deleteDocuRef;
        }

        /// <summary>
        /// Global.checkFailed reports its message and returns false. Each check only assigns ret
        /// and none returns early, so every failing rule is reported in one pass. ret starts true
        /// and can only become false.
        /// </summary>
        public virtual bool validate()
        {
            bool ret = true;

            // Zero and negative history limits are rejected, so the cleanup only receives a
            // positive value.
            if (historyLimit <= 0)
            {
                ret = Global.checkFailed(LabelHelper.GetLabel("TALDETOR", "TALDETOR0181"));
            }

            // At least one status must be selected. Both set to No fails, while either one set to
            // Yes passes this check.
            if (deleteProcessed == NoYes.No && deleteError == NoYes.No)
            {
                ret = Global.checkFailed(LabelHelper.GetLabel("TALDETOR", "TALDETOR0184"));
            }

            // At least one deletion target is required. Either flag alone, or both together,
            // satisfies this rule.
            if (!deleteDocuRef && !deleteRecord)
            {
                ret = Global.checkFailed(LabelHelper.GetLabel("TALDETOR", "TALDETOR0182"));
            }

            // Returns false if any of the three rules failed, even when the other rules passed.
            return ret;
        }
    }
}
