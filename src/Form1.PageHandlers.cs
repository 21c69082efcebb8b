/*
 * Event handlers for the main form: device selection, the operating mode, connection setup, the
 * add/remove, broadcast and reset commands, the single-value display, the real-time chart and the
 * logging options. The commands share state through SsiThread's static fields (isOpen, isStarted,
 * the Device array, and request flags such as boSendBroadcast and boResetDevice). Every command
 * that touches the devices selects device 0 first and is refused with a red status message when
 * the port is not open. The chart runs in a fixed order. UpdateEnabledChartDevices stops plotting,
 * maps checkboxes to series and picks the timebase. Checking CmdStartPlot then clears the series
 * and sets the Y scale, and each UpdateChart call appends one sample until the timebase's point
 * limit is reached. The log checkboxes write their state into AppSettings as soon as they change.
 */
using System;

using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting;

using System.Drawing;


namespace SmartExplorer
{

    public partial class Form1 : Form
    {
  
        #region Select Data 
        /// <summary>
        /// Select the device for display
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyTabPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes the labels for whichever device is currently selected each time the user
            // switches tab.
            UpdateTextLabels(SelectedDevice());
        }
        /// <summary>
        /// One handler serves all device-number labels. The last two characters of the label's Name
        /// hold a 1-based device number, so a label named DeviceNumber07 gives "07", then 7, then
        /// index 6.
        /// </summary>
        private void DeviceNumber01_Click(object sender, EventArgs e)
        {
            try
            {
                // A sender that is not a Label makes this cast throw; the empty catch below
                // ignores it.
                Label lbl = (Label)sender;
                string strIndex = lbl.Name.Substring(lbl.Name.Length - 2);

                // The -1 fallback becomes -2 after the decrement and so fails the range check.
                int index = Parse.ParseInt(strIndex, -1);
                index--;
                if ((index >= 0) && (index < SsiThread.MAX_DEVICES))
                {
                    // Only an assigned device becomes the selection, but the tab still switches to
                    // page 1 even for an unassigned slot.
                    if (SsiThread.Device[index].DeviceState != eDeviceState.NOT_ASSIGNED)
                    {
                        SelectDevice(index);
                    }
                    // The guard avoids setting an index that does not exist when the tab control
                    // has only one page.
                    if (MyTabPages.TabCount > 1)
                        MyTabPages.SelectedIndex = 1;

                }
            }
            catch (Exception)
            {

            }
        }        
        #endregion

        #region User Settings
        /// <summary>
        /// I distinguish between single en multple device applications
        /// If Multiple device is selected the device ID is equal to the modbus address.
        /// For single instrument applications, the user is always connected to the same instrument
        /// no need to read the device info.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OptionServiceLevel2_CheckedChanged(object sender, EventArgs e)
        {
   
            // Runs on both check and uncheck, so the single-instrument flag always follows this
            // option; the feature changes below run only when the option becomes checked.
            SsiThread.boSingleInstrument = OptionServiceLevel2.Checked;
            if (OptionServiceLevel2.Checked)
            {
                // Replaces the whole feature mask with the service-level-2 flag alone, and
                // ShowEnabledFeatures is called after the mask is set.
                iAllowedFeatures = (int)AppData.eFeatureControl.SERVICE_LEVEL2;
                ShowEnabledFeatures();
                Cmd_SendBroadCast.Visible = true;
                CmdResetDevice.Visible = true;
                BroadcastWarning.Visible = true;
 
                // Chained assignment: the configure and add/remove buttons and the configure menu
                // item all become true in one statement.
                CmdConfigureSelectedDevice.Visible = CmdAddRemoveDevices.Visible = MnuConfigureDevice.Enabled = true;
            }
        }
        private void OptionNormalOperation_CheckedChanged(object sender, EventArgs e)
        {

            if (OptionNormalOperation.Checked)
            {
 
                // The normal mask is the bitwise OR of three flags: real-time view, data logging
                // and add/remove devices.
                iAllowedFeatures = (int)AppData.eFeatureControl.VIEW_REALTIME_DATA | (int)AppData.eFeatureControl.DATA_LOGGING_ALLOWED | (int)AppData.eFeatureControl.ADD_REMOVE_DEVICES;
                ShowEnabledFeatures();
                // Normal operation hides the broadcast and reset commands and the broadcast
                // warning that service level 2 shows.
                Cmd_SendBroadCast.Visible = CmdResetDevice.Visible = false;
                BroadcastWarning.Visible = false;

                CmdAddRemoveDevices.Visible = true;
            }
        }
         
       /// <summary>
        /// Enable al application sesttingsApply selected application settings (user or tester)
        /// </summary>
        private void ApplyUserSettings(String strport, String param1, String param2)
        {
            // Starts from a blank state: all feature groups hidden and the mask at NONE. The port
            // parameters are then shown and normal operation is selected to bring the features
            // back.
            HideAdvancedFeatures();
            HideBasicFeatures();
            HideBasicControls();
            iAllowedFeatures = (int)AppData.eFeatureControl.NONE;

            SelectedComPort.Text = strport;
            SelectedBaudrate.Text = param1;
            SelectedParity.Text = param2;

            // Both branches check OptionNormalOperation. Setting Checked raises its CheckedChanged
            // handler only when the value actually changes, and that handler restores the normal
            // feature mask. If the option was already checked, no event fires and the mask stays
            // NONE.
            if (AppSettings.boShowServiceLevel2 && PanelSelectApplication.Visible)
            {
                OptionNormalOperation.Checked = true;
            }
            else
            {
                OptionNormalOperation.Checked = true;
            }
            // The reset command is enabled only when Modbus RTU is the active transport.
            CmdResetDevice.Enabled = AppSettings.boEnableModbusRTU;
        }



        /// <summary>
        /// no connection
        /// Disable all features
        /// </summary>
        private void DisableUserSettings()
        {
            // Applies the same blank state as ApplyUserSettings, but leaves it in place and marks
            // the connection fields OFFLINE.
            HideAdvancedFeatures();
            HideBasicFeatures();
            HideBasicControls();
            iAllowedFeatures = (int)AppData.eFeatureControl.NONE;

            SelectedComPort.Text = OnlineStatus.Text = "OFFLINE";
            SelectedBaudrate.Text = "-";
            SelectedParity.Text = "-";
        }
        #endregion

        #region Communication control

        /// <summary>
        /// When user presses <Setup Connection>:
        /// <a> User CANCELED              : Goto Setup screen
        /// <b> Abort (nocon.Port for PC/Server: Disable all features, don't go to setup
        /// <c> void application setup    : Continue GUI defined in design
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdSetupConnection_Click(object sender, EventArgs e)
        {

            // timer1 is stopped while the modal setup dialog is open, and DoEvents lets pending
            // messages finish before the dialog appears.
            timer1.Enabled = false;
            Application.DoEvents();
            /**************************************/
            /* Action II: SetUp Communication.    */
            /*------------------------------------*/
            SetupConnection Setup = new SetupConnection();
            // OK applies the chosen transport (RTU first, then TCP/IP, otherwise offline), Abort
            // goes offline, and Cancel leaves the current settings unchanged.
            switch (Setup.ShowDialog())
            {
                case DialogResult.OK:
                    if (AppSettings.boEnableModbusRTU)
                    {

                        // The dialog's port, baud-rate and data-bits texts fill the three status
                        // fields.
                        ApplyUserSettings(Setup.SetupPort.Text, Setup.SetupBaudrate.Text, Setup.SetupDatabits.Text);

                        SsiThread.StartWithActualDevices = Setup.boStartWithActualDevices;
                    }
                    else if (AppSettings.boEnableModbusTcpIp)
                    {
                        // For TCP/IP the status fields show a fixed label, the address and the
                        // port padded to four digits, so 502 becomes "0502".
                        ApplyUserSettings("Modbus TCP-IP", AppSettings.strTcpIpAddress, AppSettings.uTcpIpPort.ToString("0000"));
                        SsiThread.StartWithActualDevices = Setup.boStartWithActualDevices;
                    }
                    else
                    {
                        DisableUserSettings();
                    }
                    break;
                case DialogResult.Abort:
                    DisableUserSettings();
                    break;
                case DialogResult.Cancel:
                    break;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once its values have been read.
            Setup.Dispose();
            Application.DoEvents();

            // Whatever the dialog result, the periodic timer restarts and device 0 becomes the
            // selection.
            timer1.Enabled = true;
            SelectDevice(0);
        }

        /// <summary>
        /// Configure the LogOptions
        /// Close the port:
        /// Clear Device States 
        /// Stop startup 
        /// Start the new serial port.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdAddRemoveDevices_Click(object sender, EventArgs e)
        {
            // Editing the device list needs an open port. When the port is closed, the else branch
            // clears all displays instead.
            if (SsiThread.isOpen)
            {
                // While logging is running the user is asked first, and confirming with OK stops
                // the log.
                if (CmdStartLog.Checked)
                {
                    if (AppData.ShowMessageBoxReopeningLogFile() == DialogResult.OK)
                    {
                        CmdStartLog.Checked = false;
                    }
                }
                // Checked again after the prompt: if the user declined, logging continues and the
                // dialog is skipped.
                if (!CmdStartLog.Checked)
                {                    
                    AddRemoveDevices EditApplication = new AddRemoveDevices();

                    SelectDevice(0);
                    // The dialog receives the current operating mode; when neither option is
                    // checked it falls back to service level 2.
                    if (OptionServiceLevel2.Checked) EditApplication.ShowDialog((int)AppData.OperationalMode.SERVICE_LEVEL2);
                    else if (OptionNormalOperation.Checked) EditApplication.ShowDialog((int)AppData.OperationalMode.NORMAL);
                    else EditApplication.ShowDialog((int)AppData.OperationalMode.SERVICE_LEVEL2);

                    // After the dialog closes, timer2 is started with 350 and the status line is
                    // cleared before the form is disposed.
                    StartTimer2(350);
                    ShowStatusMessage("");
                    EditApplication.Dispose();
                }
            }
            else
            {
                // With no open port, logging is unchecked, the overview, device info and real-time
                // displays are cleared, the wait cursor is reset and the user is told to set up
                // the connection.
                CmdStartLog.Checked = false;
                ClearDeviceOverview();
                ClearDislayedDeviceInfo();
                ClearRealtimeData();
                this.Cursor = Cursors.Default;

                ShowStatusMessage("The Server is not started. Press \"Setup Connection\", to continue.", Color.Red);
            }

        }
        /// <summary>
        /// A broadcast is a Write command where the device address is set to 0.
        /// - This command CANNOT be used in the loop-mode
        /// - All devices in the log file are activated with this command
        ///      A device that is on the list (in configuration mode) will respond.
        ///      This is per design (important for the SuvDatalogger).
        /// - A Broadcast command will set the device control to the CONFIGURED state.
        ///   (in stead of Auto (Config + Log))
        /// - When the user pressed Broadcast, the configuration will be refreshed.!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cmd_SendBroadCast_Click(object sender, EventArgs e)
        {
            // Over TCP/IP the user must confirm a warning first; any answer other than OK returns
            // before any state changes.
            if (AppSettings.boEnableModbusTcpIp)
            {
                DialogResult result = MessageBox.Show(    "A broadcast command is not always supported by the Modbus TCP/IP Gateway." + 
                                                        "\r\nPlease consult the documentation of the Modbus TCP/IP gateway for details." +
                                                        "\r\n\r\nPress OK to proceed anyway.",
                                                        "Message",
                                                        MessageBoxButtons.OKCancel,
                                                        MessageBoxIcon.Warning);
                if (result != DialogResult.OK) 
                { 
                    return; 
                }
            }
            // Resets the explorer and starts timer2, then sets boSendBroadcast last, after the
            // reset has been requested.
            if (SsiThread.isOpen)
            {
                SelectDevice(0);
                SsiThread.ResetExplorer();
                StartTimer2(350);
                ShowStatusMessage("");
                SsiThread.boSendBroadcast = true;
            }
            else
            {
                CmdStartLog.Checked = false;
                ClearDeviceOverview();
                ClearDislayedDeviceInfo();
                ClearRealtimeData();
                this.Cursor = Cursors.Default;

                ShowStatusMessage("The Server is not started. Press \"Setup Connection\", to continue.", Color.Red);
            }

        }

        /// <summary>
        /// Resets the explorer, waits for timer2 to finish, then either arms a boot-mode reset or
        /// falls back to a broadcast.
        /// </summary>
        private void CmdResetDevice_Click(object sender, EventArgs e)
        {
            string strMessage = "";

            if (SsiThread.isOpen)
            {
                SelectDevice(0);
                SsiThread.ResetExplorer();
                StartTimer2(350);
                // Stays in this handler while timer2 is enabled. DoEvents keeps the UI and timers
                // running, so other handlers can run re-entrantly during the wait.
                while (timer2.Enabled)           // Wait until the reinitialization has been completed
                {
                    Application.DoEvents();
                }

                // The new-bootloader flag simply mirrors the DustIQ support option.
                if (AppSettings.boOptionSupportDustIQ) SsiThread.boNewBootLoader = true; else SsiThread.boNewBootLoader = false;
                strMessage = "Start instrument from Boot";

                // OK sets boResetDevice and shows the power-cycle instruction in the status line.
                if (MessageBox.Show(strMessage + " will startup the device with default communication parameters: 19200 baud, even parity, one stopbit and modbus address 001" +
                        "\r\n\r\nStep 1. Disconnect the power." +
                        "\r\nStep 2. Press OK" +
                        "\r\nStep 3. Reconnect the power within 10 seconds." +
                        "\r\n\r\n(to resume normal operation, disconnect the power for at least 10 seconds)", strMessage, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    SsiThread.boResetDevice = true;
                    ShowStatusMessage("RESET DEVICE ----- TURN POWER OFF -----  TURN POWER ON -----", Color.Black);
                }
                else
                {
                    // On Cancel the broadcast button is clicked in code, so
                    // Cmd_SendBroadCast_Click runs, including its TCP/IP confirmation.
                    ShowStatusMessage("");
                    Cmd_SendBroadCast.PerformClick();
                }
            }
            else
            {
                CmdStartLog.Checked = false;
                ClearDeviceOverview();
                ClearDislayedDeviceInfo();
                ClearRealtimeData();
                this.Cursor = Cursors.Default;

                ShowStatusMessage("The Server is not started. Press \"Setup Connection\", to continue.", Color.Red);
            }
        }
        #endregion
        #region Basic data display Functions
        /// <summary>
        /// Fills DisplayData according to index: 0 shows sensor 1 (for a DustIQ, the mean soiling
        /// ratio of both pucks), 1 shows sensor 3 (for a DustIQ, the mean transmission loss), and
        /// any other index shows the placeholder.
        /// </summary>
        private void DisplaySelectedData(int index)
        {
            // No value is shown while a sensor error is flagged, the device array is null or the
            // thread has not started.
            if (!boSensorError && (SsiThread.Device != null) && SsiThread.isStarted)
            {
                // The device index comes from SelectedDevice() and is used without a range check.
                int device = SelectedDevice();
                switch (index)
                {
                    case 0:  // Sensor1 data (Radiation)
                        switch (SsiThread.Device[device].DeviceType)
                        {
                            case eDeviceType.DUSTIQ_V0:
                                // The two puck values are averaged before formatting; for example
                                // 98.0 and 96.0 give 97.0, which is formatted with the current
                                // iSelectedRange.
                                DisplayData.Text = Parse.FormatRadiation(
                                    (SsiThread.Device[device].fSoilingRatioPuck1 +
                                    SsiThread.Device[device].fSoilingRatioPuck2) / 2,
                                    iSelectedRange, 29999);
                                break;
                            default:
                                // For other device types the text already shown in the sensor-1
                                // field is copied rather than recomputed.
                                DisplayData.Text = (DisplayData1Sensor.Text);
                                break;
                        }
                        break;

                    case 1:  // Sensor3 data (Loss)
                        switch (SsiThread.Device[device].DeviceType)
                        {
                            case eDeviceType.DUSTIQ_V0:
                                DisplayData.Text = Parse.FormatRadiation(
                                    (SsiThread.Device[device].fTransmissionLossPuck1 +
                                    SsiThread.Device[device].fTransmissionLossPuck2) / 2,
                                    iSelectedRange, 29999);
                                break;
                            default:
                                DisplayData.Text = DisplayData3Sensor.Text;
                                break;
                        }
                        break;


                    default:
                        DisplayData.Text = "-.---";
                        break;
                }
            }
            else
            {
                DisplayData.Text = "-.---";
            }
        }


        /// <summary>
        /// Select the format selected: hourly, daily, weekly, monthly, yearly
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectDisplayData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored iSelectedRange is passed as the display index, not the combo box's own
            // SelectedIndex.
            DisplaySelectedData(this.iSelectedRange);
        }
        #endregion

        #region Chart
        private void EnableChartDevice1_CheckedChanged(object sender, EventArgs e)
        {
            // Any chart-device checkbox change rebuilds the series mapping, which also stops a
            // running plot.
            UpdateEnabledChartDevices();
        }

        private void SelectDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sets the axis titles and decides which device checkboxes are ticked for the chosen
            // category. A device outside the category is unticked and greyed; inside it, a
            // checkbox is ticked only if it is enabled.
            switch (SelectDeviceType.SelectedIndex)
            {
 
                // Category 0 ticks only the currently selected device.
                case 0:
                    chart1.Titles[0].Text = "Radiation (W/m²)";
                    chart1.Titles[1].Text = "";
                    for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
                    {
                        EnableChartDevices[i].Checked = (i == iSelectedDeviceID);
                        EnableChartDevices[i].ForeColor = Color.Black;
                    }
                    break;
                // Category 1 leaves out unknown, unset, UV and DustIQ devices.
                case 1:
                    chart1.Titles[0].Text = "Radiation (W/m²)";
                    chart1.Titles[1].Text = "";
                    for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
                    {
                        switch (SsiThread.Device[i].pDeviceProperties.DeviceTypeID)
                        {
                            case eDeviceType.UNKNOWN:
                            case eDeviceType.NOTSET:
                            case eDeviceType.SUV5V:
                            case eDeviceType.SUV5A:
                            case eDeviceType.SUVA:
                            case eDeviceType.SUVB:
                            case eDeviceType.SUVE:
                            case eDeviceType.DUSTIQ_V0:
                                EnableChartDevices[i].Checked = false;
                                EnableChartDevices[i].ForeColor = Color.DarkSlateGray;
                                break;
                            default:
                                EnableChartDevices[i].Checked = EnableChartDevices[i].Enabled;
                                EnableChartDevices[i].ForeColor = Color.Black;
                                break;
                        }
                    }
                    break;
                // Category 2 keeps only DustIQ devices, whose soiling ratio is drawn against the
                // secondary axis.
                case 2:
                    chart1.Titles[0].Text = "";
                    chart1.Titles[1].Text = "";
                    for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
                    {
                        switch (SsiThread.Device[i].pDeviceProperties.DeviceTypeID)
                        {
                            case eDeviceType.DUSTIQ_V0:
                                EnableChartDevices[i].ForeColor = Color.Black;
                                EnableChartDevices[i].Checked = EnableChartDevices[i].Enabled;
                                break;
                            default:
                                EnableChartDevices[i].Checked = false;
                                EnableChartDevices[i].ForeColor = Color.DarkSlateGray;
                                break;
                        }
                    }
                    break;
                // Category 3 keeps only the UV device types.
                case 3:
                    chart1.Titles[0].Text = "UV Radiation (W/m²)";
                    chart1.Titles[1].Text = "";
                    for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
                    {
                        switch (SsiThread.Device[i].pDeviceProperties.DeviceTypeID)
                        {
                            case eDeviceType.SUV5V:
                            case eDeviceType.SUV5A:
                            case eDeviceType.SUVA:
                            case eDeviceType.SUVB:
                            case eDeviceType.SUVE:
                                EnableChartDevices[i].ForeColor = Color.Black;
                                EnableChartDevices[i].Checked = EnableChartDevices[i].Enabled;
                                break;
                            default:
                                EnableChartDevices[i].Checked = false;
                                EnableChartDevices[i].ForeColor = Color.DarkSlateGray;
                                break;
                        }
                    }
                    break;
                // Any other index ticks every enabled device.
                default:
                    chart1.Titles[0].Text = "Radiation (W/m²)";
                    chart1.Titles[1].Text = "";
                    for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
                    {
                        EnableChartDevices[i].ForeColor = Color.Black;
                        EnableChartDevices[i].Checked = EnableChartDevices[i].Enabled;
                    }
                    break;
            }
        }

        private void ChartYScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateYScale();
        }

        private void ChartTimeBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEnabledChartDevices();

        }

        /// <summary>
        /// Output is switched off while the series are being cleared, so no sample is added halfway
        /// through; the final line turns it on only when plotting has started.
        /// </summary>
        private void CmdStartPlot_CheckedChanged(object sender, EventArgs e)
        {
            boEnableChartOutput = false;
            if (CmdStartPlot.Checked)
            {
                iDataPointsCount = 0;
                label11.Text = "X - Scale";
                CmdStartPlot.Text = "Stop";
                // Clears 11 series and resets the point counter, so a new plot starts from an
                // empty chart.
                for (int i = 0; i < 11; i++)
                {
                    chart1.Series[i].Points.Clear();
                }
                CalculateYScale();
            }
            else
            {
                label11.Text = "X - Scale (Completed)";
                CmdStartPlot.Text = "Start/Clear";
            }
            boEnableChartOutput = CmdStartPlot.Checked;
        }
        /// <summary>
        /// Works out the primary Y range from the device types of the enabled series. The bounds
        /// start at -99999 and 9999 so that the first enabled series sets them, and each later type
        /// can only raise the maximum or lower the minimum. With no enabled series the start values
        /// stay and Range stays 0.
        /// </summary>
        private void CalculateYScale()
        {
            double SetMax = 1.0;
            double SetMin = 1.0;
            double MaxValue = -99999.0;
            double MinValue = 9999.0;
            double Range = 0;
            for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
            {
                if (chart1.Series[i].Enabled)
                {
                    // For example, an SUVB alone gives max 9.0, min -1.0 and a range of 10. Adding
                    // a default-type device raises this to 1800 and -200, a range of 2000.
                    switch (SsiThread.Device[i].DeviceType)
                    {
                        case eDeviceType.UNKNOWN:
                        case eDeviceType.NOTSET:
                        case eDeviceType.DUSTIQ_V0:
                            if (MaxValue < 10.0) MaxValue = 10.0;
                            if (MinValue > 0.0) MinValue = 0.0;
                            Range = MaxValue - MinValue;
                            break;
                        case eDeviceType.SUVE:
                            if (MaxValue < 1.0) MaxValue = 0.9;
                            if (MinValue > 0.0) MinValue = -0.1;
                            Range = MaxValue - MinValue;
                            break;
                        case eDeviceType.SUVB:
                            if (MaxValue < 10.0) MaxValue = 9.0;
                            if (MinValue > 0.0) MinValue = -1.0;
                            Range = MaxValue - MinValue;
                            break;
                        case eDeviceType.SUV5V:
                        case eDeviceType.SUV5A:
                        case eDeviceType.SUVA:
                            if (MaxValue < 100.0) MaxValue = 90.0;
                            if (MinValue > 0.0) MinValue = -10.0;
                            Range = MaxValue - MinValue;
                            break;
                        default:
                            if (MaxValue < 1800.0) MaxValue = 1800.0;
                            if (MinValue > -200.0) MinValue = -200.0;
                            Range = MaxValue - MinValue;
                            break;
                    }
                }
            }
            // The selected zoom multiplies both bounds by the same factor, so the axis shrinks
            // towards zero. From index 6 on, both bounds are first shifted down by part of Range.
            switch (ChartYScale.SelectedIndex)
            {
                case 0:
                    SetMax = 1.2;
                    SetMin = 1.2;
                    break;
                case 1:
                    SetMax = 1.0;
                    SetMin = 1.0;
                    break;
                case 2:
                    SetMax = 0.5;
                    SetMin = 0.5;
                    break;
                case 3:
                    SetMax = 0.2;
                    SetMin = 0.2;
                    break;
                case 4:
                    SetMax = 0.1;
                    SetMin = 0.1;
                    break;
                case 5:
                    SetMax = 0.05;
                    SetMin = 0.05;
                    break;
                case 6:
                    SetMax = 0.02;
                    SetMin = 0.02;
                    // For example, with 1800/-200 and a range of 2000, index 6 gives 1400 and
                    // -600, then 28 and -12 after the 0.02 factor. Index 0 gives 2160 and -240.
                    MaxValue -= Range * 0.2;
                    MinValue -= Range * 0.2;
                    break;
                case 7:
                    SetMax = 0.01;
                    SetMin = 0.01;
                    MaxValue -= Range * 0.5;
                    MinValue -= Range * 0.5;
                    break;
                case 8:
                    SetMax = 0.005;
                    SetMin = 0.005;
                    MaxValue -= Range * 0.5;
                    MinValue -= Range * 0.5;
                    break;
                case 9:
                    SetMax = 0.002;
                    SetMin = 0.002;
                    MaxValue -= Range * 0.5;
                    MinValue -= Range * 0.5;
                    break;
                default:
                    SetMax = 0.001;
                    SetMin = 0.001;
                    MaxValue -= Range * 0.5;
                    MinValue -= Range * 0.5;
                    break;
            }
            chart1.ChartAreas[0].AxisY.Maximum = MaxValue * SetMax;
            chart1.ChartAreas[0].AxisY.Minimum = MinValue * SetMin;


            // The secondary axis, used by DustIQ soiling-ratio series, is fixed at 50 to 105
            // whatever the zoom.
            chart1.ChartAreas[0].AxisY2.Maximum = 105.0;
            chart1.ChartAreas[0].AxisY2.Minimum = 50.0;
        }
        /// <summary>
        /// Stops any running plot and makes each series follow its checkbox. It assigns each series
        /// an axis and a legend, fills each axis title from the first enabled series on that axis,
        /// and enables Start only when a device is ticked and the timebase is valid.
        /// </summary>
        private void UpdateEnabledChartDevices()
        {
            Boolean boDeviceEnabled = false;
            boEnableChartOutput = false;
            // Unchecking CmdStartPlot runs its CheckedChanged handler, which writes "Completed" to
            // label11; the label is set back to "X - Scale" at the end of this method.
            CmdStartPlot.Checked = CmdStartPlot.Enabled = false;
            chart1.Titles[0].Text = "";
            chart1.Titles[1].Text = "";
            for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
            {
                chart1.Series[i].Enabled = EnableChartDevices[i].Checked;

                switch (SsiThread.Device[i].DeviceType)
                {
                    case eDeviceType.DUSTIQ_V0:
                        // DustIQ series go on the secondary axis and all other types on the
                        // primary one.
                        chart1.Series[i].YAxisType = AxisType.Secondary;
                        if (chart1.Titles[1].Text == "" && chart1.Series[i].Enabled)
                            chart1.Titles[1].Text = ("Soiling ratio (%)");
                        break;
                    default:
                        chart1.Series[i].YAxisType = AxisType.Primary;
                        if (chart1.Titles[0].Text == "" && chart1.Series[i].Enabled)
                            chart1.Titles[0].Text = ("Radiation (W/m²)");
                        break;
                }

                // The legend is built from the type name, the serial number and the sensor-1 units
                // in brackets.
                chart1.Series[i].LegendText = (SsiThread.Device[i].pDeviceProperties.strDeviceTypeName +
                    " " + SsiThread.Device[i].strSerialNumber +
                    " (" + SsiThread.Device[i].pDeviceProperties.strUnitsSensor1 + ")");

                // Becomes true as soon as any device checkbox is ticked.
                boDeviceEnabled |= EnableChartDevices[i].Checked;
            }

            // Maps the timebase combo box to an interval. An index outside 0 to 5, such as -1 when
            // nothing is selected, leaves the interval unchanged and keeps Start disabled.
            switch (ChartTimeBase.SelectedIndex)
            {
                case 0:
                    eChartInterval = eChartTimeBase.TIMEBASE_CONTINEOUS;
                    break;
                case 1:
                    eChartInterval = eChartTimeBase.TIMEBASE_ONE_MINUTE;
                    break;
                case 2:
                    eChartInterval = eChartTimeBase.TIMEBASE_15_MINUTES;
                    break;
                case 3:
                    eChartInterval = eChartTimeBase.TIMEBASE_ONE_HOUR;
                    break;
                case 4:
                    eChartInterval = eChartTimeBase.TIMEBASE_12_HOURS;
                    break;
                case 5:
                    eChartInterval = eChartTimeBase.TIMEBASE_ONE_DAY;
                    break;
                default:
                    boDeviceEnabled = false;
                    break;
            }
            label11.Text = "X - Scale";
            iDataPointsCount = 0;
            CmdStartPlot.Enabled = boDeviceEnabled;
        }

        /// <summary>
        /// Adds the point only for a valid index whose series is enabled. The time string is the X
        /// value, so points are placed in order of arrival.
        /// </summary>
        private void PlotData(int idevice, String strTimeStamp, Double dfvalue)
        {
            if ((idevice >= 0) && (idevice < SsiThread.MAX_DEVICES))
            {
                if (chart1.Series[idevice].Enabled)
                {
                    chart1.Series[idevice].Points.AddXY(strTimeStamp, dfvalue);
                }
            }
        }
        /// <summary>
        /// As long as the points are visible, new data can be added to the chart.
        /// </summary>
        /// <param name="eInterval"></param>
        /// <param name="time"></param>
        private void UpdateChart(eChartTimeBase eInterval, DateTime time)
        {
            // Adds one sample to every device's series, up to a point limit that depends on the
            // timebase. The continuous timebase falls into the default of 300 and scrolls; fixed
            // timebases stop the plot when they are full.
            int max = 600;
            // The timestamp is HH:mm:ss with zero padding, for example 09:05:03.
            String strTimeStamp = time.Hour.ToString("00") + ":" + time.Minute.ToString("00") + ":" + time.Second.ToString("00");

            switch (eInterval)
            {
                case eChartTimeBase.TIMEBASE_ONE_MINUTE:
                    max = 60;
                    break;
                case eChartTimeBase.TIMEBASE_15_MINUTES:
                    max = 180;
                    break;
                case eChartTimeBase.TIMEBASE_ONE_HOUR:
                    max = 240;
                    break;
                case eChartTimeBase.TIMEBASE_12_HOURS:
                    max = 720;
                    break;
                case eChartTimeBase.TIMEBASE_ONE_DAY:
                    max = 1440;
                    break;
                default:
                    max = 300;
                    break;
            }
            // In continuous mode, once the count reaches max - 1 (299), the oldest point of each
            // enabled series is removed and the count is lowered. The next add brings it back to
            // 299, so the window scrolls at a steady length.
            if ((iDataPointsCount >= (max - 1)) && (eInterval == eChartTimeBase.TIMEBASE_CONTINEOUS))
            {
                for (int i = 0; i < 11; i++)
                {
                    if (chart1.Series[i].Enabled)
                    {
                        chart1.Series[i].Points.RemoveAt(0);
                    }
                }
                iDataPointsCount--;
            }
            if (iDataPointsCount < max)
            {
                // The count is tested before the increment, so the label changes to Running on the
                // second sample.
                if (iDataPointsCount == 1) label11.Text = "X - Scale (Running)";

                iDataPointsCount++;
                for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
                {
                    if (SsiThread.Device[i].DeviceState == eDeviceState.READY)
                    {
                        switch (SsiThread.Device[i].DeviceType)
                        {
                            case eDeviceType.DUSTIQ_V0:
                                PlotData(i, strTimeStamp, (SsiThread.Device[i].fSoilingRatioPuck1 + SsiThread.Device[i].fSoilingRatioPuck2) / 2);
                                break;
                            default:
                                PlotData(i, strTimeStamp, SsiThread.Device[i].fSensor1Data);
                                break;

                        }
                    }
                    else
                    {
                        // A device that is not READY gets a NaN point, so every series gains one
                        // point per call and the series stay in step.
                        PlotData(i, strTimeStamp, Double.NaN);
                    }
                }
            }
            else if (iDataPointsCount == max)
            {
                iDataPointsCount++;
                CmdStartPlot.Checked = false;
            }

        }


        /// <summary>
        /// Trick to change the value of the tool. Even without a mouse click.  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart1_MouseHover(object sender, EventArgs e)
        {
            // Gives the Y-scale combo box focus when the pointer rests over the chart.
            ChartYScale.Select();
            ChartYScale.Focus();
        }
        #endregion

        #region Logging Parameters

        private void LogRegionalDateTime_CheckedChanged(object sender, EventArgs e)
        {
            // Each handler in this region copies its checkbox state into the matching AppSettings
            // flag as soon as it changes.
            AppSettings.boLogUtcDateTime = LogRegionalDateTime.Checked;
        }

        private void LogSampleCount_CheckedChanged(object sender, EventArgs e)
        {
            AppSettings.boLogSampleCount = LogSampleCount.Checked;
        }

        private void LogNetRadiation_CheckedChanged(object sender, EventArgs e)
        {
            AppSettings.boLogRadiation = LogNetRadiation.Checked;
        }


        private void LogLongWaveDown_CheckedChanged(object sender, EventArgs e)
        {
            AppSettings.boLogLongWaveDown = LogLongWaveDown.Checked;
        }

        private void LogBodyTemperature_CheckedChanged(object sender, EventArgs e)
        {
            AppSettings.boLogBodyTemperature = LogBodyTemperature.Checked;
        }

        private void LogExternalVoltage_CheckedChanged(object sender, EventArgs e)
        {
            AppSettings.boLogExternalVoltage = LogExternalVoltage.Checked;
        }

        private void LogDeviceStatus_CheckedChanged(object sender, EventArgs e)
        {
            AppSettings.boLogStatus = LogDeviceStatus.Checked;
        }

        private void LogSensorVoltage_CheckedChanged(object sender, EventArgs e)
        {
            AppSettings.boLogSensorVoltage = LogSensorVoltage.Checked;
        }

        private void LogTilt_CheckedChanged(object sender, EventArgs e)
        {
            AppSettings.boLogTilt = LogTilt.Checked;
        }


        #endregion

        #region Logging Device Selection
        private void EnableLogAllDevices_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
            {
                // Select All ticks only enabled device checkboxes, and clearing it unticks all of
                // them.
                EnableLogDevices[i].Checked = (EnableLogAllDevices.Checked && EnableLogDevices[i].Enabled) ; 
            }
            // The caption shows the action the next click will perform.
            EnableLogAllDevices.Text = (EnableLogAllDevices.Checked) ? "Clear All" : "Select All";
        }
        private void EnableSelectedDevice_Click(object sender, EventArgs e)
        {
            // Cleared first: if the all-devices box was checked, its handler unticks every device.
            // Doing this afterwards would wipe the single selection made below.
            EnableLogAllDevices.Checked = false;
            for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
            {
                // Leaves only the currently selected device ticked for logging.
                EnableLogDevices[i].Checked = (i == iSelectedDeviceID);
            }
        }

        private void LogSelectAll_Click(object sender, EventArgs e)
        {
            // Only visible log options are ticked; hidden ones are unticked.
            LogSampleCount.Checked = LogSampleCount.Visible;
            LogDeviceStatus.Checked = LogDeviceStatus.Visible;

            LogNetRadiation.Checked = LogNetRadiation.Visible;
            LogLongWaveDown.Checked = LogLongWaveDown.Visible;

            LogBodyTemperature.Checked = LogBodyTemperature.Visible;
            LogExternalVoltage.Checked = LogExternalVoltage.Visible;
            LogRegionalDateTime.Checked = LogRegionalDateTime.Visible;

            LogSensorVoltage.Checked = LogSensorVoltage.Visible;
            LogTilt.Checked = LogTilt.Visible;
        }

        private void LogClearAll_Click(object sender, EventArgs e)
        {
            LogSampleCount.Checked = false;
            LogDeviceStatus.Checked = false;

            LogNetRadiation.Checked = false;
            LogLongWaveDown.Checked = false;

            LogBodyTemperature.Checked = false;
            LogExternalVoltage.Checked = false;
            LogRegionalDateTime.Checked = false;

            LogSensorVoltage.Checked = false;
            LogTilt.Checked = false;
        }



        private void LogSelectDefaultDevices_Click(object sender, EventArgs e)
        {
            // Each chained assignment runs right to left: the default is copied into the current
            // setting, and that value then sets the checkbox.
            LogRegionalDateTime.Checked = AppSettings.boLogUtcDateTime =AppSettings.boDefLogUtcDateTime;
            LogSampleCount.Checked = AppSettings.boLogSampleCount = AppSettings.boDefLogSampleCount;

            LogNetRadiation.Checked = AppSettings.boLogRadiation = AppSettings.boDefLogRadiation;
            LogLongWaveDown.Checked = AppSettings.boLogLongWaveDown = AppSettings.boDefLogLongWaveDown;

            LogBodyTemperature.Checked = AppSettings.boLogBodyTemperature = AppSettings.boDefLogBodyTemperature;
            LogExternalVoltage.Checked = AppSettings.boLogExternalVoltage = AppSettings.boDefLogExternalVoltage;
            LogDeviceStatus.Checked = AppSettings.boLogStatus = AppSettings.boDefLogStatus;

            LogSensorVoltage.Checked = AppSettings.boLogSensorVoltage = AppSettings.boDefLogSensorVoltage;
            LogTilt.Checked = AppSettings.boLogTilt = AppSettings.boDefLogTilt;

        }


        /// <summary>
        /// enable or disable the Log button, depending on the selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EnableLogDevice1_CheckedChanged(object sender, EventArgs e)
        {
            // Logging can start only while at least one device is ticked.
            if (CountEnabledLogDevices() != 0)
            {
                CmdStartLog.Enabled = true;
            }
            else
            {
                CmdStartLog.Enabled = false;
            }
        }

        #endregion

        #region Logging File Format selection
        private void CreateManualLogFile_CheckedChanged(object sender, EventArgs e)
        {
            // A manual log file turns off both automatic file rotations.
            AppSettings.boUpdateLogFileEveryDay = AppSettings.boUpdateLogFileEveryWeek = false;
        }

        /// <summary>
        /// This file will be updated on every day.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CreateDayLogFile_CheckedChanged(object sender, EventArgs e)
        {
            // Each rotation handler clears the other flag before setting its own, so at most one
            // of daily and weekly is true after any of these handlers runs.
            AppSettings.boUpdateLogFileEveryWeek = false;
            AppSettings.boUpdateLogFileEveryDay = CreateDayLogFile.Checked;
        }

        private void CreateWeekLogFile_CheckedChanged(object sender, EventArgs e)
        {
            AppSettings.boUpdateLogFileEveryDay = false;
            AppSettings.boUpdateLogFileEveryWeek = CreateWeekLogFile.Checked;
        }


        private void SelectedLogInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the list index, not a duration; turning it into an interval is left to
            // whatever reads iLogInterval.
            AppSettings.iLogInterval = SelectedLogInterval.SelectedIndex;
        }
        #endregion
    }
}
