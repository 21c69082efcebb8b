/*
 * Loads the shared AppSettings values into the dialog, adjusts which login roles are offered for
 * the caller's password level, and shows it modally through the ShowDialog(ePasswordLevel)
 * overload. On Update, the control values are copied back into AppSettings and written to the
 * workspace file, and the dialog closes with OK or Abort depending on whether that write
 * succeeded. AppSettings is the only shared state. The CheckedChanged handlers also run while
 * ShowDialog is filling in the controls, so the order of the assignments there decides the final
 * values.
 */
using System;
using System.Windows.Forms;

namespace SmartExplorer
{
    public partial class SetupWorkspace : Form
    {
        public SetupWorkspace()
        {
            InitializeComponent();
        }

        private void SetupWorkspace_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Call this overload rather than the base ShowDialog, because only it fills the controls
        /// before the form appears.
        /// </summary>
        public DialogResult ShowDialog(ePasswordLevel password)
        {
            OptionLoginAsGuest.Visible = true;
            LoginWarning.Visible = false;

            Title1.Text = AppSettings.strTitle1;
            Title2.Text = AppSettings.strTitle2;
            Title3.Text = AppSettings.strTitle3;
            Title4.Text = AppSettings.strTitle4;
            Title5.Text = AppSettings.strTitle5;

            // A NumericUpDown throws if Value is set outside Minimum..Maximum, so out-of-range
            // stored values are skipped and the designer default of 50 stays. For example, a
            // stored write timeout of 20 is below the minimum of 50, so the control shows 50, and
            // pressing Update then saves 50.
            if (AppSettings.iResponseTimeout >= ResponseTimeout.Minimum &&
                AppSettings.iResponseTimeout <= ResponseTimeout.Maximum)
                ResponseTimeout.Value = AppSettings.iResponseTimeout;
            if (AppSettings.iWriteTimeout >= WriteTimeout.Minimum &&
                AppSettings.iWriteTimeout <= WriteTimeout.Maximum)
                WriteTimeout.Value = AppSettings.iWriteTimeout;
            if (AppSettings.iReadTimeout >= ReadTimeout.Minimum &&
                AppSettings.iReadTimeout <= ReadTimeout.Maximum)
                ReadTimeout.Value = AppSettings.iReadTimeout;

            // Checking a radio here runs OptionLoginAsGuest_CheckedChanged, which changes the
            // single-instrument and intercompare boxes; the assignments below this switch run
            // afterwards and replace those values with the stored settings.
            switch (password)
            {
                case ePasswordLevel.ServiceLevel:
                    OptionLoginAsResearchEngineer.Visible =
                        OptionLoginAsCalibrationEngineer.Visible = false;
                    OptionServiceEngineer.Visible = true;
                    OptionServiceEngineer.Checked = true;
                    break;
                case ePasswordLevel.CalibrationLevel:
                    OptionLoginAsResearchEngineer.Visible = false;
                    OptionServiceEngineer.Visible =
                        OptionLoginAsCalibrationEngineer.Visible = true;
                    OptionLoginAsCalibrationEngineer.Checked = true;
                    break;
                case ePasswordLevel.ResearchLevel:
                    OptionServiceEngineer.Visible =
                        OptionLoginAsCalibrationEngineer.Visible = OptionLoginAsResearchEngineer.Visible = true;
                    OptionLoginAsResearchEngineer.Checked = true;
                    break;
                // Any other level (for example NotSet) gets a read-only dialog: Update is disabled
                // and the warning banner is shown, so only Cancel can close it.
                default:
                    OptionLoginAsResearchEngineer.Visible =
                        OptionLoginAsCalibrationEngineer.Visible = false;
                    CmdUpdate.Enabled = false;
                    LoginWarning.Visible = true;
                    break;
            }

            // Setting this box runs EnableAutoConnect_CheckedChanged, which shows or hides the
            // logging box, so the stored logging flag is only loaded when that box is visible.
            EnableAutoConnect.Checked = AppSettings.boAutoStartMopdbusServer;
            if (AppSettings.boAutoStartMopdbusServer)
            {
                EnableLogging.Checked = AppSettings.boAutoStartFileOutput;
            }

            // Runs after the switch so the stored value replaces what the login handler forced.
            OptionEnableSingleInstrument.Checked = AppSettings.boShowServiceLevel2;

            OptionShowModbusDescription.Checked = AppSettings.boShowModbusDescription;

            OptionSupportPyranometers.Checked = AppSettings.boOptionSupportPyranometers;
            OptionSupportPyrheliometers.Checked = AppSettings.boOptionSupportPyrheliometers;
            OptionSupportUVRadiometer.Checked = AppSettings.boOptionSupportUVRadiometers;
            OptionSupportPyrgeometers.Checked = AppSettings.boOptionSupportPyrgeometers;
            OptionSupportDustIQ.Checked = AppSettings.boOptionSupportDustIQ;
            OptionSupportRoofTopSensor.Checked = AppSettings.boOptionSupportRoofTopSensor;
            // At service level the option is hidden and stays cleared, as the login handler left it.
            OptionEnableInterCompare.Checked = AppSettings.boEnableInterCompare && (password != ePasswordLevel.ServiceLevel);
            // Checking this hides the always-save box, and in that case the line below shows the
            // always-save box as cleared.
            HideSaveWorkspaceConfiguration.Checked = AppSettings.boHideSaveWorkspace;
            SaveWorkspaceConfiguration.Checked = (AppSettings.boSaveWorkspace && !AppSettings.boHideSaveWorkspace);
            return base.ShowDialog();
        }

        /// <summary>
        /// Writes every setting into AppSettings before saving the file, so the in-memory settings
        /// keep the new values even when the save fails and the dialog returns Abort.
        /// </summary>
        private void CmdUpdate_Click(object sender, EventArgs e)
        {
            // If no radio is checked, iNewPasswordLevel keeps its previous value.
            if (OptionLoginAsGuest.Checked)
            {
                AppSettings.iNewPasswordLevel = ePasswordLevel.NotSet;
            }
            else if (OptionServiceEngineer.Checked)
            {
                AppSettings.iNewPasswordLevel = ePasswordLevel.ServiceLevel;
            }
            else if (OptionLoginAsCalibrationEngineer.Checked)
            {
                AppSettings.iNewPasswordLevel = ePasswordLevel.CalibrationLevel;
            }
            else if (OptionLoginAsResearchEngineer.Checked)
            {
                AppSettings.iNewPasswordLevel = ePasswordLevel.ResearchLevel;
            }

            AppSettings.boAutoStartMopdbusServer = EnableAutoConnect.Checked;
            // Logging at start is stored only together with auto-connect; with auto-connect off it
            // is always saved as false.
            if (AppSettings.boAutoStartMopdbusServer)
            {
                AppSettings.boAutoStartFileOutput = EnableLogging.Checked;
            } else
            {
                AppSettings.boAutoStartFileOutput = false;
            }

            // Only trailing spaces are removed; the text boxes already limit the lengths to 15, 21
            // and 25 characters.
            AppSettings.strTitle1 = Title1.Text.TrimEnd();
            AppSettings.strTitle2 = Title2.Text.TrimEnd();
            AppSettings.strTitle3 = Title3.Text.TrimEnd();
            AppSettings.strTitle4 = Title4.Text.TrimEnd();
            AppSettings.strTitle5 = Title5.Text.TrimEnd();

            // The decimal values are whole numbers because the steps are 10 and the limits are
            // integers.
            AppSettings.iResponseTimeout = (int) ResponseTimeout.Value;
            AppSettings.iWriteTimeout = (int)WriteTimeout.Value;
            AppSettings.iReadTimeout = (int)ReadTimeout.Value;

            AppSettings.boShowServiceLevel2 = OptionEnableSingleInstrument.Checked;
            AppSettings.boShowModbusDescription = OptionShowModbusDescription.Checked;
            AppSettings.boOptionSupportPyranometers = OptionSupportPyranometers.Checked;
            AppSettings.boOptionSupportPyrheliometers = OptionSupportPyrheliometers.Checked;
            AppSettings.boOptionSupportUVRadiometers = OptionSupportUVRadiometer.Checked;
            AppSettings.boOptionSupportPyrgeometers = OptionSupportPyrgeometers.Checked;
            AppSettings.boOptionSupportDustIQ = OptionSupportDustIQ.Checked;
            AppSettings.boOptionSupportRoofTopSensor = OptionSupportRoofTopSensor.Checked;
            AppSettings.boEnableInterCompare = OptionEnableInterCompare.Checked;
            AppSettings.boHideSaveWorkspace = HideSaveWorkspaceConfiguration.Checked;
            AppSettings.boSaveWorkspace = (SaveWorkspaceConfiguration.Checked && !AppSettings.boHideSaveWorkspace);

            string strPath = Program.strWorspaceDirectory + "\\" + Program.strWorspaceFileName;
            // Setting DialogResult on a modal form closes it, and that value is what ShowDialog
            // returns.
            if (AppSettings.UpdateWorkspaceFile(strPath, true))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Abort;
            }
        }

        private void CmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void EnableAutoConnect_CheckedChanged(object sender, EventArgs e)
        {
            EnableLogging.Visible = EnableAutoConnect.Checked;

        }

        private void SaveWorkspaceConfiguration_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void HideSaveWorkspaceConfiguration_CheckedChanged(object sender, EventArgs e)
        {
            SaveWorkspaceConfiguration.Visible = !HideSaveWorkspaceConfiguration.Checked;
        }

        /// <summary>
        /// All four login radios share this handler. It reads the current state of every radio
        /// rather than the sender, so it gives the same result whichever radio raised the event.
        /// </summary>
        private void OptionLoginAsGuest_CheckedChanged(object sender, EventArgs e)
        {
            if (OptionLoginAsGuest.Checked)
            {
                OptionEnableSingleInstrument.Enabled =
                OptionEnableSingleInstrument.Checked = false;
            }
            else if (OptionLoginAsResearchEngineer.Checked ||
                     OptionLoginAsCalibrationEngineer.Checked)
            {
                OptionEnableSingleInstrument.Enabled = true;
                OptionEnableSingleInstrument.Checked = true;
                OptionEnableInterCompare.Visible = true;
            }
            else
            {
                OptionEnableSingleInstrument.Enabled = true;
                OptionEnableSingleInstrument.Checked = true;
                OptionEnableInterCompare.Visible = false;
                OptionEnableInterCompare.Checked = false;
            }
        }
    }
}
