/*
 * Declares two private enums nested in the partial user control, one naming the wizard's steps and
 * one naming the choices a step can take; neither sets explicit values, so each member's number is
 * its position from zero.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace WeldaVo.GUI
{
    public partial class UserControlChildFileInformation : UserControlBase
    {
        /// <summary>
        /// Members run from Welcome (0) to Finish (12), so inserting or reordering one renumbers
        /// every later step.
        /// </summary>
        enum WizardSteps
        {
            Welcome,
            ConceptConfiguration,
            ConceptControlDhw,
            ConceptControlCh,
            ConceptBackupDhw,
            ConceptBackupCh,
            CheckThreeWayValve,
            CheckPump,
            CheckFreshWaterStation,
            Electric,
            Hydraulic,
            Ventilation,
            Finish
        }

        /// <summary>
        /// Nothing is 0, the value any unassigned WizardChoice holds by default.
        /// </summary>
        enum WizardChoice
        {
            Nothing,
            Yes,
            No,
            NotAvailable,
            CreateReport,
            Restart,
            Start,
            Next
        }
    }
}
