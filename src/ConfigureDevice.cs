/*
 * Runs a modal, tabbed wizard that shows one device's settings from the shared SsiThread.Device
 * table, lets the user edit them and writes the accepted values back. The ShowDialog overload
 * first stores the device index, picks the resolution list by firmware, sets analog limits by
 * device type and adds tab pages by password level, recording each added section in a boEnable
 * flag. The base ShowDialog then raises Load, which copies the device's current values into the
 * controls, but only while the device is READY. Each section's checkbox enables its panel, and
 * unticking it reloads the device values. Entering the Update page validates the enabled sections
 * into a text report and enables or disables CmdUpdate. CmdUpdate_Click stores the new values on
 * the device record and sets request bits in uUpdateDeviceRequest.
 */
using System;
using System.Windows.Forms;

namespace SmartExplorer
{
    public partial class ConfigureDevice : Form
    {
        /// <summary>
        /// Sensitivity limits apply to the absolute value of the entered text through
        /// CheckAbsRange, so -15 passes just like 15; the offset box is checked against -MAX_OFFSET
        /// to MAX_OFFSET.
        /// </summary>
        const float MIN_SENSITIVITY = 1.000000000000E-4f;
        const float MAX_SENSITIVITY = 999999F;
        const float MAX_OFFSET = 9999F;
        const float MIN_OFFSET = -9999F;
        /// <summary>
        /// Firmware versions at or above this value get the longer resolution list in
        /// setFirmwareOptions; lower versions get the four-entry list.
        /// </summary>
        const uint uNewFirmwareVersion = 302;
        /// <summary>
        /// Index into SsiThread.Device, set by the ShowDialog overload before the base dialog
        /// raises Load; every loader and handler below reads the device through it.
        /// </summary>
        int iDeviceID = 0;
        /// <summary>
        /// The device stores a gain that is the reciprocal of the sensitivity shown to the user;
        /// GetCalibrationData refreshes these four fields from the device each time it runs.
        /// </summary>
        double dfOriginalGain = 0.1;
        double dfOriginalOffset = 0.0f;
        double dfNewGain = 0.1;
        double dfNewOffset = 0.0f;
        /// <summary>
        /// Its four entries are the first four of the new-firmware list, so the
        /// index-to-scale-factor rule (scale = index - 1) gives the same result for both lists.
        /// </summary>
        static string[] strSupportedResolutionOldFirmware = { "10 W/m²",
                                                            "1 W/m²",
                                                            "0.1 W/m²",
                                                            "0.01 W/m²" };

        static string[] strSupportedResolutionNewFirmware = { "10 W/m²",
                                                            "1 W/m²",
                                                            "0.1 W/m²",
                                                            "0.01 W/m²",
                                                            "1 mW/m²",
                                                            "0.1 mW/m²",
                                                            "0.01 mW/m²",
                                                            "1 uW/m²" };


        /// <summary>
        /// Not const because the ShowDialog overload replaces them with narrower limits for SUV
        /// types; the starting values match its default branch and the designer's hint labels.
        /// </summary>
        float MAX_UPPER_ANALOG_RANGE = 4000;
        float MIN_UPPER_ANALOG_RANGE = 250;
        float MAX_LOWER_ANALOG_RANGE = 200;
        float MIN_LOWER_ANALOG_RANGE = -4000;

        /// <summary>
        /// Rebuilds the default-resolution dropdown for the given firmware version, giving 8
        /// entries at or above uNewFirmwareVersion and 4 below it, and leaves nothing selected.
        /// </summary>
        public void setFirmwareOptions(uint firmwareversion)
        {
            DefaultSelectedRange.Items.Clear();
            if (firmwareversion >= uNewFirmwareVersion)
            {
                foreach (string str in strSupportedResolutionNewFirmware)
                {
                    DefaultSelectedRange.Items.Add(str);
                }
            }
            else
            {
                foreach (string str in strSupportedResolutionOldFirmware)
                {
                    DefaultSelectedRange.Items.Add(str);
                }
            }
            // UpdateDefaultSelectedRange picks the entry later from the device's stored scale
            // factor, so this call must come before GetDeviceOptions runs.
            DefaultSelectedRange.SelectedIndex = -1;
        }

        /// <summary>
        /// These flags record which tab pages the ShowDialog overload added; PageUpdate_Enter and
        /// CmdUpdate_Click validate and write a section only when its flag is true, so a ticked
        /// checkbox on an absent page has no effect.
        /// </summary>
        bool boEnableCalibration = false;
        bool boEnableAnalogOutputRange = false;
        bool boEnableSetupModbus = false;
        bool boEnableDeviceOptions = false;

        /// <summary>
        /// When set, an unusual resolution on the options page counts as a warning instead of an
        /// error in PageUpdate_Enter.
        /// </summary>
        bool boResearchModeEnabled = false;

        /// <summary>
        /// Set for SUV device types; the resolution check in PageUpdate_Enter uses it to accept
        /// finer resolutions for these sensors.
        /// </summary>
        bool boSUV_Sensor = false;

        #region Constructor


        public ConfigureDevice()
        {
            InitializeComponent();
        }
        #endregion

        #region Helper functions
        /// <summary>
        /// The order of entries matters: the index maps to device function codes 3, 4, 5, 6, 7, 8
        /// for indices 0 to 5 and to 10 and 11 for indices 6 and 7, both here in
        /// GetAnalogeOutputRange and in CmdUpdate_Click.
        /// </summary>
        public void AnalogOuputListCreate()
        {
            SetupAnalogFunction.Items.Clear();

            // Reads the device type through iDeviceID, so the ShowDialog overload must have set
            // the index first.
            eDeviceType dt = (SsiThread.Device[iDeviceID].DeviceType);

            SetupAnalogFunction.Items.Add("Radiation");
            SetupAnalogFunction.Items.Add("Radiation (excl. TC)");
            SetupAnalogFunction.Items.Add("Long Wave");
            SetupAnalogFunction.Items.Add("Long Wave (excl. TC)");
            SetupAnalogFunction.Items.Add("Temperature");
            SetupAnalogFunction.Items.Add("External Power Voltage");
            // The last two entries, indices 6 and 7, are added for SMP12A and SMP12V types and for
            // no other type.
            if ((dt == eDeviceType.SMP12A) || (dt == eDeviceType.SMP12V))
            {
                SetupAnalogFunction.Items.Add("Tilt");
                SetupAnalogFunction.Items.Add("Relative Humididty");
            }
        }

        #endregion

        #region Eventhandlers
        /// <summary>
        /// Fires inside the base ShowDialog, after the overload has set iDeviceID, the page set and
        /// the analog limits; when the device is not READY, the designer's "??" placeholder texts
        /// stay.
        /// </summary>
        private void ConfigureDevice_Load(object sender, EventArgs e)
        {
            if (SsiThread.Device[iDeviceID].DeviceState == eDeviceState.READY)
            {
                GetModbusAddress(iDeviceID);
                GetInterfaceConfiguration(iDeviceID);
                // Built after both loaders have run so the header shows the loaded values; device
                // index 0 shows as "Selected Device 01", and the Modbus ID comes from
                // SetupAddress.
                LabelSelectedDevice1.Text = "Selected Device " + (iDeviceID + 1).ToString("00") + " Modbus ID " + SetupAddress.Value.ToString() + "       " + SetupBaudrate.Text + " - " + SetupDatabits.Text;

                // The function list must exist before GetAnalogeOutputRange selects an index in
                // it.
                AnalogOuputListCreate();
                GetAnalogeOutputRange(iDeviceID);
                LabelSelectedDevice2.Text = "Selected Device " + (iDeviceID + 1).ToString("00") + "       " + SetupAnalogFunction.Text + "  " + SetupLowerRange.Text + " W/m² to " + SetupUpperRange.Text + " W/m²";
                // GetDeviceOptions sets PreventRecalibration.Checked, which fires
                // PreventRecalibration_CheckedChanged and can lock the recalibration and analog
                // checkboxes before the user sees them.
                GetDeviceOptions(iDeviceID);
                LabelSelectedDevice3.Text = "Selected Device " + (iDeviceID + 1).ToString("00");
                GetCalibrationData(iDeviceID);
                LabelSelectedDevice4.Text = "Selected Device " + (iDeviceID + 1).ToString("00") + "       " + OriginalSensivity.Text + " uV/(W/m²) - " + OriginalOffset.Text + " uV";
                LabelSelectedDevice5.Text = "Selected Device " + (iDeviceID + 1).ToString("00");
                UpdateText.Text = "Update None";
            }
        }

        /// <summary>
        /// Returns true for DUSTIQ_V0 and false for every other device type; the overload uses it
        /// to keep the analog, options and recalibration pages away from that sensor.
        /// </summary>
        public bool IsDustIQSensor(int idevice)
        {
            switch (SsiThread.Device[idevice].DeviceType)
            {
                case eDeviceType.DUSTIQ_V0:
                    {
                        return true;
                    }
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// Prepares the form for one device and one rights level, then shows it modally and returns
        /// the base ShowDialog result; CmdUpdate_Click sets OK and the Cancel buttons return
        /// Cancel.
        /// </summary>
        public DialogResult ShowDialog(int idevice, ePasswordLevel passwordlevel, bool boAdvancedMode)
        {
            iDeviceID = idevice;
            boResearchModeEnabled = false;
            // Initialise the form for Advanced User Rights
            ChangeCommunicationParameters.Checked = ChangeCommunicationParameters.Visible = PanelChangeCommunicationParameters.Enabled = PanelChangeCommunicationParameters.Visible = false;
            // Every page except Modbus is removed and then re-added in a fixed order, so the tabs
            // run Modbus, analog, options, recalibration, update, whatever state an earlier call
            // left behind.
            tabControl1.TabPages.Remove(PageUpdate);
            tabControl1.TabPages.Remove(PageRecalibration);
            boEnableCalibration = false;
            tabControl1.TabPages.Remove(PageDeviceOptions);
            boEnableDeviceOptions = false;
            tabControl1.TabPages.Remove(PageAnalogOutput);
            boEnableAnalogOutputRange = false;
            boEnableSetupModbus = true;
            // Must run before this.ShowDialog(), because Load reaches UpdateDefaultSelectedRange,
            // which selects an index in the list built here.
            setFirmwareOptions(SsiThread.Device[idevice].uFirmwareVersion);

            // The six SUV types get the analog limits -250 to 0 for the lower range and 0.2 to 250
            // for the upper range, and the hint labels change to match; all other types get -4000
            // to 200 and 250 to 4000.
            switch (SsiThread.Device[idevice].DeviceType)
            {
                case eDeviceType.SUVA:
                case eDeviceType.SUVB:
                case eDeviceType.SUVE:
                case eDeviceType.SUVA_V2:
                case eDeviceType.SUVB_V2:
                case eDeviceType.SUVE_V2:
                    {
                        boSUV_Sensor = true;
                        label10.Text = "+0.2 to 250 W/m²";
                        label9.Text = "-250 to 0 W/m²";
                        MAX_UPPER_ANALOG_RANGE = 250;
                        MIN_UPPER_ANALOG_RANGE = 0.2F;
                        MAX_LOWER_ANALOG_RANGE = 0.0F;
                        MIN_LOWER_ANALOG_RANGE = -250F;
                        break;
                    }
                default:
                    {
                        boSUV_Sensor = false;
                        label10.Text = "+250 to 4000 W/m²";
                        label9.Text = "-4000 to 200 W/m²";
                        MAX_UPPER_ANALOG_RANGE = 4000;
                        MIN_UPPER_ANALOG_RANGE = 250;
                        MAX_LOWER_ANALOG_RANGE = 200;
                        MIN_LOWER_ANALOG_RANGE = -4000;
                        break;
                    }
            }

            switch (passwordlevel)
            {
                // No password: the only pages are Modbus and Update, with the
                // communication-parameter controls hidden and disabled.
                case ePasswordLevel.NotSet:
                    ChangeCommunicationParameters.Enabled = PanelChangeCommunicationParameters.Visible = ChangeCommunicationParameters.Visible = false;
                    tabControl1.TabPages.Add(PageUpdate);
                    break;
                // Service rights show the communication panel, but its checkbox is visible and
                // usable only in advanced mode; otherwise label5 tells the user how to unlock it.
                case ePasswordLevel.ServiceLevel:
                    ChangeCommunicationParameters.Visible = boAdvancedMode;
                    PanelChangeCommunicationParameters.Visible = true;
                    label5.Visible = !boAdvancedMode;
                    ChangeCommunicationParameters.Enabled = boAdvancedMode;
                    // The checkbox was cleared above, so the panel starts disabled until the user
                    // ticks it.
                    PanelChangeCommunicationParameters.Enabled = ChangeCommunicationParameters.Checked;
                    // RT1, RT1_V2, SMP12A and SMP12V get no analog page at this level, DustIQ
                    // sensors get neither analog nor options pages, and recalibration is never
                    // offered here.
                    if ((SsiThread.Device[idevice].DeviceType == eDeviceType.RT1) ||
                        (SsiThread.Device[idevice].DeviceType == eDeviceType.RT1_V2) ||
                        (SsiThread.Device[idevice].DeviceType == eDeviceType.SMP12A) ||
                        (SsiThread.Device[idevice].DeviceType == eDeviceType.SMP12V))
                    {
                        boEnableAnalogOutputRange = false;
                    }
                    else if (IsDustIQSensor(idevice) == false)
                    {
                        tabControl1.TabPages.Add(PageAnalogOutput);
                        boEnableAnalogOutputRange = true;
                    }
                    if (IsDustIQSensor(idevice) == false)
                    {
                        tabControl1.TabPages.Add(PageDeviceOptions);
                        boEnableDeviceOptions = true;
                    }
                    tabControl1.TabPages.Add(PageUpdate);
                    // These rounding, fast-response and tracking-filter rows are hidden in the
                    // designer and shown here for service rights.
                    OptionEnableRound.Visible = DefaultValueRound.Visible =
                                OptionFastResponse.Visible = DefaultValueFastResponse.Visible = OptionTrackingFilter.Visible = DefaultValueTrackingFilter.Visible = true;
                    break;
                // Calibration rights add the analog and recalibration pages for devices that are
                // neither SMP12 types nor DustIQ sensors, and no options page.
                case ePasswordLevel.CalibrationLevel:
                    if ((SsiThread.Device[idevice].DeviceType == eDeviceType.SMP12A) ||
                        (SsiThread.Device[idevice].DeviceType == eDeviceType.SMP12V))
                    {
                        boEnableAnalogOutputRange = false;
                    }
                    else if (IsDustIQSensor(idevice) == false)
                    {
                        tabControl1.TabPages.Add(PageAnalogOutput);
                        boEnableAnalogOutputRange = true;

                        tabControl1.TabPages.Add(PageRecalibration);
                        boEnableCalibration = true;
                    }
                    tabControl1.TabPages.Add(PageUpdate);
                    // Setting Checked fires ChangeCalibrationConstants_CheckedChanged, which
                    // enables the calibration panel straight away.
                    ChangeCalibrationConstants.Checked = true;
                    CmdBack4.Visible = false;
                    break;
                // Research rights add every page for non-DustIQ devices and show the function
                // selector, the prevent checkboxes, the protocol selector and the offset rows.
                case ePasswordLevel.ResearchLevel:
                    ChangeCommunicationParameters.Visible = boAdvancedMode;
                    PanelChangeCommunicationParameters.Visible = true;
                    label5.Visible = !boAdvancedMode;
                    ChangeCommunicationParameters.Enabled = boAdvancedMode;
                    PanelChangeCommunicationParameters.Enabled = ChangeCommunicationParameters.Checked;

                    if (IsDustIQSensor(idevice) == false)
                    {
                        tabControl1.TabPages.Add(PageAnalogOutput);
                        boEnableAnalogOutputRange = true;
                        tabControl1.TabPages.Add(PageDeviceOptions);
                        boEnableDeviceOptions = true;
                        tabControl1.TabPages.Add(PageRecalibration);
                        boEnableCalibration = true;
                    }
                    tabControl1.TabPages.Add(PageUpdate);
                    SetupAnalogFunction.Visible = label1.Visible = OptionEnableRound.Visible = DefaultValueRound.Visible =
                                OptionFastResponse.Visible = DefaultValueFastResponse.Visible = OptionTrackingFilter.Visible = DefaultValueTrackingFilter.Visible = true;
                    label23.Visible = SelectedProtocol.Visible = label27.Visible = 
                        PreventRestartModbus.Visible = PreventUpdateConfiguration.Visible = PreventRecalibration.Visible = true;

                    label17.Visible = OriginalOffset.Visible = label14.Visible = true;
                    label25.Visible = NewOffset.Visible = label12.Visible = true;

                    // Turns the unsupported-resolution error in PageUpdate_Enter into a warning
                    // for this session.
                    boResearchModeEnabled = true;
                    SelectedProtocol.Enabled = true;
                    break;
                default:
                    break;
            }
            // show dialog
            return this.ShowDialog();
        }

        /// <summary>
        /// Prefers the device's default address and falls back to its current address; if neither
        /// lies in 1 to 247, SetupAddress keeps its value, which also keeps it inside the
        /// NumericUpDown's 1 to 247 limits.
        /// </summary>
        private void GetModbusAddress(int idevice)
        {
            if ((SsiThread.Device[idevice].uDefaultModbusAddress >= 1) &&
                    (SsiThread.Device[idevice].uDefaultModbusAddress <= 247))
            {
                SetupAddress.Value = SsiThread.Device[idevice].uDefaultModbusAddress;
            }
            else if ((SsiThread.Device[idevice].byModbusAddress >= 1) &&
                    (SsiThread.Device[idevice].byModbusAddress <= 247))
            {
                SetupAddress.Value = SsiThread.Device[idevice].byModbusAddress;
            }
        }
        /// <summary>
        /// Fills both dropdowns from the Comport tables and selects the entries matching the bus
        /// settings, or the device's own defaults when those look plausible.
        /// </summary>
        private void GetInterfaceConfiguration(int idevice)
        {
            // Clearing the items also clears the selection, so when no entry matches, the
            // selection stays empty and PageUpdate_Enter reports invalid parameters if this
            // section is enabled.
            SetupBaudrate.Items.Clear();
            string act_baudrate = SsiThread.iBaudRate.ToString();
            string act_dataformat = Comport.DataFormatString(SsiThread.iDataBits, SsiThread.cParity, SsiThread.iStopBits);
            // Device defaults replace the bus settings only when the baud rate is between 600 and
            // 230400 and the data bits equal 8.
            if ((SsiThread.Device[idevice].uDefaultBaudRate >= 600) &&
                    (SsiThread.Device[idevice].uDefaultBaudRate <= 230400) &&
                    (SsiThread.Device[idevice].uDefaultDataBits == 8))
            {
                act_baudrate = SsiThread.Device[idevice].uDefaultBaudRate.ToString();
                act_dataformat = Comport.DataFormatString((ushort)SsiThread.Device[idevice].uDefaultDataBits,
                            (ushort)SsiThread.Device[idevice].uDefaultParity,
                            (ushort)SsiThread.Device[idevice].uDefaultStopBits);
            }
            foreach (string str in Comport.strSupportedBaudRates)
            {
                SetupBaudrate.Items.Add(str);
                // Matching is by prefix, so "9600" selects "9600 baud"; if several entries match,
                // the last one added stays selected.
                if (str.StartsWith(act_baudrate))
                {
                    SetupBaudrate.SelectedItem = str;
                }
            }
            SetupDatabits.Items.Clear();
            foreach (string str in Comport.strSupportedDataFormats)
            {
                SetupDatabits.Items.Add(str);
                if (str.StartsWith(act_dataformat))
                {
                    SetupDatabits.SelectedItem = str;
                }
            }
        }

        /// <summary>
        /// Maps the device's function code to a list index (3 to 8 become 0 to 5, 10 and 11 become
        /// 6 and 7) and any other code to no selection, then shows both range limits with one
        /// decimal, e.g. 200 as "200.0".
        /// </summary>
        private void GetAnalogeOutputRange(int idevice)
        {
            switch (SsiThread.Device[iDeviceID].iDACOutputFunction)
            {
                case 3:
                    SetupAnalogFunction.SelectedIndex = 0;
                    break;
                case 4:
                    SetupAnalogFunction.SelectedIndex = 1;
                    break;
                case 5:
                    SetupAnalogFunction.SelectedIndex = 2;
                    break;
                case 6:
                    SetupAnalogFunction.SelectedIndex = 3;
                    break;
                case 7:
                    SetupAnalogFunction.SelectedIndex = 4;
                    break;
                case 8:
                    SetupAnalogFunction.SelectedIndex = 5;
                    break;
                case 10:
                    SetupAnalogFunction.SelectedIndex = 6;
                    break;
                case 11:
                    SetupAnalogFunction.SelectedIndex = 7;
                    break;
                default:
                    SetupAnalogFunction.SelectedIndex = -1;
                    break;
            }
            SetupLowerRange.Text = Parse.FormatFloat("{0,1:F1}", SsiThread.Device[idevice].fLowerAnalogRange);
            SetupUpperRange.Text = Parse.FormatFloat("{0,1:F1}", SsiThread.Device[idevice].fUpperAnalogRange);
        }

        /// <summary>
        /// Copies option bits into the checkboxes; the same masks are written back by
        /// CmdUpdate_Click, e.g. uEnabledDeviceOptions 0x0024 ticks tracking filter and auto range.
        /// </summary>
        private void GetDeviceOptions(int idevice)
        {
            // Enable Option Settings
            OptionTrackingFilter.Checked = ((SsiThread.Device[idevice].uEnabledDeviceOptions & 0x0020) != 0);
            OptionFastResponse.Checked = ((SsiThread.Device[idevice].uEnabledDeviceOptions & 0x0010) != 0);
            OptionAutoRange.Checked = ((SsiThread.Device[idevice].uEnabledDeviceOptions & 0x0004) != 0);
            OptionEnableRound.Checked = ((SsiThread.Device[idevice].uEnabledDeviceOptions & 0x0002) != 0);
            OptionEnableResolution.Checked = ((SsiThread.Device[idevice].uEnabledDeviceOptions & 0x0008) != 0);
            // Prevent Option Settings
            PreventRecalibration.Checked = ((SsiThread.Device[idevice].uEnabledDeviceOptions & 0x0080) == 0);
            PreventUpdateConfiguration.Checked = ((SsiThread.Device[idevice].uEnabledDeviceOptions & 0x0100) == 0);
            PreventRestartModbus.Checked = ((SsiThread.Device[idevice].uEnabledDeviceOptions & 0x0400) == 0);
            // Protocol index 0 is selected so the protocol check in PageUpdate_Enter passes unless
            // the list is empty.
            SelectedProtocol.SelectedIndex = 0;
            // Set Default Options
            DefaultValueRound.Checked = ((SsiThread.Device[idevice].uDefaultDeviceOptions & 0x0002) != 0);
            DefaultValueAutoRange.Checked = ((SsiThread.Device[idevice].uDefaultDeviceOptions & 0x0004) != 0);
            DefaultValueFastResponse.Checked = ((SsiThread.Device[idevice].uDefaultDeviceOptions & 0x0010) != 0);
            DefaultValueTrackingFilter.Checked = ((SsiThread.Device[idevice].uDefaultDeviceOptions & 0x0020) != 0);
            UpdateDefaultSelectedRange(iDeviceID);
        }

        /// <summary>
        /// Resets the stored and new calibration values from the device and shows the sensitivity
        /// as 1 / gain; e.g. a stored gain of 0.1 shows as "10.00000".
        /// </summary>
        private void GetCalibrationData(int idevice)
        {
            dfOriginalGain = SsiThread.Device[idevice].fSensorSensitivity;
            dfOriginalOffset = SsiThread.Device[idevice].fSensorOffset;
            dfNewGain = dfOriginalGain;
            dfNewOffset = dfOriginalOffset;

            // Gains within about ±0.000001 of zero are not inverted, and the text "DIVIDE BY 0" is
            // shown instead; NewSensivity then fails to parse and shows yellow.
            if ((dfOriginalGain >= 0.000001000001) || (dfOriginalGain <= -0.000001000001))
            {
                OriginalSensivity.Text = Parse.FormatFloat("{0,1:F5}", (1 / dfOriginalGain));
                NewSensivity.Text = Parse.FormatFloat("{0,1:F5}", (1 / dfOriginalGain));
            }
            else
            {
                OriginalSensivity.Text = "DIVIDE BY 0";
                NewSensivity.Text = "DIVIDE BY 0";
            }
            OriginalOffset.Text = Parse.FormatFloat("{0,1:F5}", dfOriginalOffset);
            NewOffset.Text = Parse.FormatFloat("{0,1:F5}", dfOriginalOffset);
        }

        /// <summary>
        /// Selects the resolution entry matching the device's default scale factor; a device that
        /// is not READY, or an unknown factor, leaves nothing selected.
        /// </summary>
        private void UpdateDefaultSelectedRange(int idevice)
        {
            DefaultSelectedRange.SelectedIndex = -1;
            if (SsiThread.Device[idevice].DeviceState == eDeviceState.READY)
            {
                switch (SsiThread.Device[idevice].iDefaultScaleFactor)
                {
                    // Index = factor + 1, the inverse of CmdUpdate_Click's factor = index - 1;
                    // e.g. factor 1 selects index 2, "0.1 W/m²".
                    case -1:
                        DefaultSelectedRange.SelectedIndex = 0;
                        break;
                    case 0:
                        DefaultSelectedRange.SelectedIndex = 1;
                        break;
                    case 1:
                        DefaultSelectedRange.SelectedIndex = 2;
                        break;
                    case 2:
                        DefaultSelectedRange.SelectedIndex = 3;
                        break;
                    case 3:
                        DefaultSelectedRange.SelectedIndex = 4;
                        break;
                    case 4:
                        DefaultSelectedRange.SelectedIndex = 5;
                        break;
                    case 5:
                        DefaultSelectedRange.SelectedIndex = 6;
                        break;
                    case 6:
                        DefaultSelectedRange.SelectedIndex = 7;
                        break;
                    default:
                        DefaultSelectedRange.SelectedIndex = -1;
                        break;
                }
            }
        }

        /// <summary>
        /// Parses the box text and checks its absolute value, colouring the box through CheckRange.
        /// </summary>
        private bool CheckAbsRange(TextBox text, double lowerrange, double upperrange)
        {
            // An unparsable entry falls back to upperrange + 1, whose absolute value lies above the
            // range, so it always fails the range check and turns yellow.
            float f = Parse.ParseFloat(text.Text, (float)(upperrange + 1));
            return CheckAbsRange(f, text, lowerrange, upperrange);
        }

        /// <summary>
        /// A signed range that spans zero has its lower bound raised to 0 before the magnitude is
        /// compared; e.g. bounds -5 to 5 become 0 to 5, so -3 is tested as 3.
        /// </summary>
        private bool CheckAbsRange(double f, TextBox text, double lowerrange, double upperrange)
        {
            if (lowerrange < 0 && upperrange >= 0)
                lowerrange = 0;
            
            if (f < 0)
                return CheckRange(-f, text, lowerrange, upperrange);
            else
                return CheckRange(f, text, lowerrange, upperrange);
        }
        /// <summary>
        /// Parses the box text and checks the signed value; text that does not parse becomes
        /// upperrange + 1, e.g. 10000 for the offset limit of 9999, so it fails.
        /// </summary>
        private bool CheckRange(TextBox text, double lowerrange, double upperrange)
        {
            float f = Parse.ParseFloat(text.Text, (float)(upperrange + 1));
            return CheckRange(f, text, lowerrange, upperrange);
        }
        /// <summary>
        /// Both bounds are inclusive; the result drives the warning and error branches in
        /// PageUpdate_Enter, and the colour gives live feedback from the TextChanged handlers.
        /// </summary>
        private bool CheckRange(double f, TextBox text, double lowerrange, double upperrange)
        {
            bool res = false;
            if ((f < lowerrange) || (f > upperrange))
            {
                text.BackColor = System.Drawing.Color.Yellow;
                res = false;
            }
            else
            {
                // Valid values get the normal background back, grey for read-only boxes and white
                // for editable ones, so an earlier yellow is cleared.
                text.BackColor = text.ReadOnly ? System.Drawing.SystemColors.Control : System.Drawing.SystemColors.Window;
                res = true;
            }
            return (res);
        }

        /// <summary>
        /// Unticking disables the panel and restores the device's address, dropping any edits.
        /// </summary>
        private void ChangeModbusAddress_CheckedChanged(object sender, EventArgs e)
        {
            PanelChangeModbusAddress.Enabled = ChangeModbusAddress.Checked;
            if (ChangeModbusAddress.Checked == false)
                GetModbusAddress(iDeviceID);
        }


        /// <summary>
        /// Unticking disables the panel and reloads baud and format from the device or bus
        /// settings.
        /// </summary>
        private void ChangeCommunicationParameters_CheckedChanged(object sender, EventArgs e)
        {
            PanelChangeCommunicationParameters.Enabled = ChangeCommunicationParameters.Checked;
            if (ChangeCommunicationParameters.Checked == false)
                GetInterfaceConfiguration(iDeviceID);
            SetupDatabits_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Unticking disables the panel and reloads the device's function and range limits.
        /// </summary>
        private void ChangeAnalogOutput_CheckedChanged(object sender, EventArgs e)
        {
            PanelChangeAnalogOutputFunction.Enabled = ChangeAnalogOutput.Checked;
            if (ChangeAnalogOutput.Checked == false)
                GetAnalogeOutputRange(iDeviceID);
        }

        /// <summary>
        /// Unticking reloads the device options and hides the reset button; ticking applies the
        /// auto-range rule to the resolution checkbox and shows the reset button.
        /// </summary>
        private void ChangeDeviceOptions_CheckedChanged(object sender, EventArgs e)
        {
            PanelChangeDeviceOptions.Enabled = ChangeDeviceOptions.Checked;
            if (ChangeDeviceOptions.Checked == false)
            {
                GetDeviceOptions(iDeviceID);
                CmdSetDefaultOptions.Visible = false;
            }
            else
            {
                // Same rule as OptionAutoRange_CheckedChanged, applied here because ticking the
                // section does not change either auto-range checkbox.
                if (OptionAutoRange.Checked == false && DefaultValueAutoRange.Checked)
                {
                    OptionEnableResolution.Enabled = OptionEnableResolution.Checked = false;
                }
                else
                {
                    OptionEnableResolution.Enabled = true;
                }
                CmdSetDefaultOptions.Visible = true;
            }
        }

        /// <summary>
        /// Unticking disables the panel and reloads the original sensitivity and offset into both
        /// boxes.
        /// </summary>
        private void ChangeCalibrationConstants_CheckedChanged(object sender, EventArgs e)
        {
            PanelChangeCalibrationConstants.Enabled = ChangeCalibrationConstants.Checked;
            if (ChangeCalibrationConstants.Checked == false)
                GetCalibrationData(iDeviceID);
        }

        /// <summary>
        /// Moves to the next tab unless the current one is last; the three other Next handlers work
        /// the same way.
        /// </summary>
        private void CmdNext1_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex < tabControl1.TabCount - 1)
                tabControl1.SelectedIndex++;
        }

        private void CmdNext2_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex < tabControl1.TabCount - 1)
                tabControl1.SelectedIndex++;
        }

        private void CmdNext3_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex < tabControl1.TabCount - 1)
                tabControl1.SelectedIndex++;
        }

        private void CmdNext4_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex < tabControl1.TabCount - 1)
                tabControl1.SelectedIndex++;
        }

        /// <summary>
        /// Moves one tab back and does nothing on the first tab; every Back button on every page
        /// shares this handler.
        /// </summary>
        private void CmdBack_Click(object sender, EventArgs e)
        {
            Button pressed = (Button)sender;

            if (tabControl1.SelectedIndex > 0)
            {
                tabControl1.SelectedIndex--;
            }
        }

        /// <summary>
        /// Live colouring of the sensitivity box using its absolute value.
        /// </summary>
        private void NewSensivity_TextChanged(object sender, EventArgs e)
        {
            CheckAbsRange(NewSensivity, MIN_SENSITIVITY, MAX_SENSITIVITY);
        }

        /// <summary>
        /// Live colouring of the offset box against ±9999.
        /// </summary>
        private void NewOffset_TextChanged(object sender, EventArgs e)
        {
            CheckRange(NewOffset, -MAX_OFFSET, MAX_OFFSET);
        }

        /// <summary>
        /// Uses the current lower limits, which the ShowDialog overload narrows for SUV types.
        /// </summary>
        private void SetupLowerRange_TextChanged(object sender, EventArgs e)
        {
            CheckRange(SetupLowerRange, MIN_LOWER_ANALOG_RANGE, MAX_LOWER_ANALOG_RANGE);
        }
        private void SetupUpperRange_TextChanged(object sender, EventArgs e)
        {
            CheckRange(SetupUpperRange, MIN_UPPER_ANALOG_RANGE, MAX_UPPER_ANALOG_RANGE);

        }

        /// <summary>
        /// A ticked Prevent box disables and unticks the calibration and analog checkboxes and
        /// shows both "Prohibbited" labels; unticking it re-enables both checkboxes.
        /// </summary>
        private void PreventRecalibration_CheckedChanged(object sender, EventArgs e)
        {
            ChangeCalibrationConstants.Enabled = !PreventRecalibration.Checked;

            if (PreventRecalibration.Checked)
            {
                ChangeCalibrationConstants.Enabled = false;
                // Unticking fires the calibration and analog handlers, which disable their panels
                // and reload the device values.
                ChangeCalibrationConstants.Checked = false;
                PreventChangeAnalogRange.Visible = ChangeAnalogOutput.Enabled = false;
                ChangeAnalogOutput.Checked = false;
            }
            else
            {
                ChangeCalibrationConstants.Enabled = ChangeAnalogOutput.Enabled = true;
            }
            PreventChangeAnalogRange.Visible = PreventChangeCalibration.Visible = PreventRecalibration.Checked;
        }

        /// <summary>
        /// The range rows appear for the radiation and long-wave functions (indices 0 to 3) and for
        /// no selection; temperature, voltage, tilt and humidity hide them.
        /// </summary>
        private void SetupAnalogFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            label7.Visible = label8.Visible = label9.Visible = SetupLowerRange.Visible = label3.Visible = label6.Visible =
                label10.Visible = SetupUpperRange.Visible = (SetupAnalogFunction.SelectedIndex < 4);
        }

        /// <summary>
        /// Runs each time the Update tab is entered, so edits made on other pages are rechecked;
        /// errors disable CmdUpdate, while warnings leave it enabled.
        /// </summary>
        private void PageUpdate_Enter(object sender, EventArgs e)
        {
            bool boWarning = false;
            bool boError = false;



            UpdateText.Text = "The following items are verified:\r\n\r\n";

            if (boEnableSetupModbus == true)
            {
                if (ChangeModbusAddress.Checked == true)
                {
                    if ((SetupAddress.Value >= 1) && (SetupAddress.Value <= SsiThread.LAST_MODBUS_ADDRESS))
                    {
                        UpdateText.Text += "> Modbus Interface: Modbus Address.... OK\r\n";
                    }
                }
                else
                {
                    UpdateText.Text += "> Modbus Interface: Modbus Address.... (disabled)\r\n";
                }

                if (ChangeCommunicationParameters.Checked == true)
                {
                    // An empty selection can come from GetInterfaceConfiguration finding no prefix
                    // match.
                    if (SetupBaudrate.SelectedIndex < 0 || SetupDatabits.SelectedIndex < 0)
                    {
                        UpdateText.Text += "> Modbus Interface: Communication Parameters....\r\n";
                        UpdateText.Text += "  - Error : The communication parameters are not valid\r\n";
                        boError = true;
                    }

                    else
                    {
                        UpdateText.Text += "> Modbus Interface: Communication Parameters.... OK\r\n";
                    }
                }
                else if (ChangeCommunicationParameters.Visible == true)
                {
                    // The disabled note appears only when the checkbox is visible, so users
                    // without that right see no line about it.
                    UpdateText.Text += "> Modbus Interface: Communication Parameters.... (disabled)\r\n";
                }
            }
            if (boEnableAnalogOutputRange == true)
            {
                if (ChangeAnalogOutput.Checked == true)
                {
                    // Range checks run only after a function is chosen, and at most one problem is
                    // reported per section.
                    if (SetupAnalogFunction.SelectedIndex < 0)
                    {
                        UpdateText.Text += "> Analog Output Range....\r\n";
                        UpdateText.Text += "  - Error : The function of the analog output is not set\r\n";
                        boError = true;
                    }
                    else if (!CheckRange(SetupLowerRange, MIN_LOWER_ANALOG_RANGE, MAX_LOWER_ANALOG_RANGE))
                    {
                        UpdateText.Text += "> Analog Output Range....\r\n";
                        UpdateText.Text += "  - Warning : lower range is out of range\r\n";
                        boWarning = true;
                    }
                    else if (!CheckRange(SetupUpperRange, MIN_UPPER_ANALOG_RANGE, MAX_UPPER_ANALOG_RANGE))
                    {
                        UpdateText.Text += "> Analog Output Range....\r\n";
                        UpdateText.Text += "  - Warning : upper range is out of range\r\n";
                        boWarning = true;
                    }
                    else
                    {
                        UpdateText.Text += "> Analog Output Range.... OK\r\n";
                    }
                }
                else
                {
                    UpdateText.Text += "> Analog Output Range.... (disabled)\r\n";
                }
            }
            if (boEnableDeviceOptions == true)
            {
                if (ChangeDeviceOptions.Checked == true)
                {
                    if (DefaultSelectedRange.SelectedIndex < 0)
                    {
                        UpdateText.Text += "> Device Options....\r\n  - Error : The resolution is not set\r\n";
                        boError = true;
                    }
                    else if ( (DefaultSelectedRange.SelectedIndex >= 3) && 
                            (boSUV_Sensor == false || ( DefaultSelectedRange.SelectedIndex >= DefaultSelectedRange.Items.Count-2) ) )
                    {
                        // Reached for index 3 or above when the sensor is not SUV; for SUV sensors
                        // with 8 entries, indices 3 to 5 pass and only 6 and 7 get here, since
                        // Count - 2 is 6.
                        if(boResearchModeEnabled == false)
                        {
                            UpdateText.Text += "> Device Options....\r\n" + "  - Error : The selected resolution is not supported by the sensor.\r\n";
                        }
                        else
                        { 
                            UpdateText.Text += "> Device Options....\r\n" + "  - Warning : The selected resolution is only available for R&D use.\r\n";
                        }
                        UpdateText.Text += "  - The following recommended options are valid:\r\n";
                        UpdateText.Text += "  -- UV sensors (SUVA, SUVB, SUVE).... 0.01 W/m² or 1 mW/m²\r\n";
                        UpdateText.Text += "  -- Pyranometers (SMP3, SMP11 etc)... 1 W/m² or 0.1 W/m²\r\n";
                        UpdateText.Text += "  -- Pyrgeometers (SGR3, SGR3).......... 1 W/m² or 0.1 W/m²\r\n";
                        UpdateText.Text += "  -- Pyrheliometer (SHP1).................... 1 W/m² or 0.1 W/m²\r\n";
                        UpdateText.Text += "  - To continue: Select the recommended resolution.\r\n";

                        // In research mode the resolution problem is only a warning, so Update
                        // stays usable.
                        if( boResearchModeEnabled == true)
                        { 
                            boWarning = true;
                        }
                        else
                        {
                            boError = true;
                        }
                    }
                    else if (SelectedProtocol.SelectedIndex < 0)
                    {
                        UpdateText.Text += "> Device Options....\r\n  - Error : The protocol is not set\r\n";
                        boError = true;
                    }
                    else
                    {
                        UpdateText.Text += "> Device Options.... OK\r\n";
                    }
                }
                else
                {
                    UpdateText.Text += "> Device Options.... (disabled)\r\n";
                }
            }
            if (boEnableCalibration == true)
            {
                if (ChangeCalibrationConstants.Checked == true)
                {

                    // Sensitivity is checked by magnitude, so a negative entry within range
                    // passes; offset is checked with its sign.
                    if (!CheckAbsRange(NewSensivity, MIN_SENSITIVITY, MAX_SENSITIVITY))
                    {
                        UpdateText.Text += "> Recalibration....\r\n  - Warning : the sensitivity is out of range\r\n";
                        boWarning = true;
                    }
                    else if (!CheckRange(NewOffset, -MAX_OFFSET, MAX_OFFSET))
                    {
                        UpdateText.Text += "> Recalibration....\r\n  - Warning : the offset is out of range\r\n";
                        boWarning = true;
                    }
                    else
                    {
                        UpdateText.Text += "> Recalibration.... OK\r\n";
                    }
                }
                else
                {
                    UpdateText.Text += "> Recalibration.... (disabled)\r\n";
                }
            }

            if (boError == true)
            {
                UpdateText.Text += "\r\nThere are one or more errors. Please correct the errors";
            }
            else if (boWarning == true)
            {
                UpdateText.Text += "\r\nThere are one or more warnings. Do you want to proceed?";
                UpdateText.Text += "\r\nPress Update to proceed";
            }
            // Warnings leave the button enabled so the user can accept them.
            CmdUpdate.Enabled = !boError;
        }

        /// <summary>
        /// Requires a READY device with no errors, then writes each enabled and ticked section to
        /// the device record and ORs its request bit into uUpdateDeviceRequest.
        /// </summary>
        private void CmdUpdate_Click(object sender, EventArgs e)
        {
            float f = 0.0f;

            if ((SsiThread.Device[iDeviceID].DeviceState == eDeviceState.READY) && (SsiThread.Device[iDeviceID].iErrorCount == 0))
            {
                // The button stays disabled after a write so the same request is not queued twice.
                CmdUpdate.Enabled = false;
                // The request starts at zero so bits from an earlier run do not carry over.
                SsiThread.Device[iDeviceID].uUpdateDeviceRequest = 0;
                UpdateText.Text = "> Start update.\r\n - Processing data..... \r\n";
                if ((boEnableCalibration == true) && (ChangeCalibrationConstants.Checked == true))
                {
                    SsiThread.Device[iDeviceID].uUpdateDeviceRequest |= 0x0001;
                    // The entered sensitivity is stored as its reciprocal, e.g. 15 becomes
                    // 0.0666667; text that does not parse gives 0, which takes the fixed fallback
                    // below.
                    f = Parse.ParseFloat(NewSensivity.Text, 0.0f);

                    if (f != 0.0f)
                    {
                        SsiThread.Device[iDeviceID].fSensorSensitivity = 1.0f / f;
                    }
                    else
                    {
                        SsiThread.Device[iDeviceID].fSensorSensitivity = 10000;
                    }
                    SsiThread.Device[iDeviceID].fSensorOffset = Parse.ParseFloat(NewOffset.Text, 0.0f);
                    DateTime dt = DateTime.UtcNow;
                    int year = dt.Year % 100;
                    // The UTC date is packed as the decimal number YYMMDD, using the last two
                    // digits of the year.
                    SsiThread.Device[iDeviceID].fCalibrationDate = year * 10000 + dt.Month * 100 + dt.Day;
                }
                if ((boEnableDeviceOptions == true) && (ChangeDeviceOptions.Checked == true))
                {
                    SsiThread.Device[iDeviceID].uUpdateDeviceRequest |= 0x0004;
                    SetOption(ref SsiThread.Device[iDeviceID].uEnabledDeviceOptions, 0x0020, OptionTrackingFilter.Checked);
                    SetOption(ref SsiThread.Device[iDeviceID].uEnabledDeviceOptions, 0x0010, OptionFastResponse.Checked);
                    SetOption(ref SsiThread.Device[iDeviceID].uEnabledDeviceOptions, 0x0004, OptionAutoRange.Checked);
                    SetOption(ref SsiThread.Device[iDeviceID].uEnabledDeviceOptions, 0x0002, OptionEnableRound.Checked);
                    SetOption(ref SsiThread.Device[iDeviceID].uEnabledDeviceOptions, 0x0008, OptionEnableResolution.Checked);
                    SetOption(ref SsiThread.Device[iDeviceID].uEnabledDeviceOptions, 0x0080, !PreventRecalibration.Checked);
                    SetOption(ref SsiThread.Device[iDeviceID].uEnabledDeviceOptions, 0x0100, !PreventUpdateConfiguration.Checked);
                    SetOption(ref SsiThread.Device[iDeviceID].uEnabledDeviceOptions, 0x0400, !PreventRestartModbus.Checked);

                    SetOption(ref SsiThread.Device[iDeviceID].uDefaultDeviceOptions, 0x0002, DefaultValueRound.Checked);
                    SetOption(ref SsiThread.Device[iDeviceID].uDefaultDeviceOptions, 0x0004, DefaultValueAutoRange.Checked);
                    SetOption(ref SsiThread.Device[iDeviceID].uDefaultDeviceOptions, 0x0010, DefaultValueFastResponse.Checked);
                    SetOption(ref SsiThread.Device[iDeviceID].uDefaultDeviceOptions, 0x0020, DefaultValueTrackingFilter.Checked);
                    // Inverse of UpdateDefaultSelectedRange: index 2 stores factor 1, and no
                    // selection stores factor 0.
                    if (DefaultSelectedRange.SelectedIndex >= 0)
                        SsiThread.Device[iDeviceID].iDefaultScaleFactor = DefaultSelectedRange.SelectedIndex - 1;
                    else
                        SsiThread.Device[iDeviceID].iDefaultScaleFactor = 0;
                }
                if ((boEnableAnalogOutputRange == true) && (ChangeAnalogOutput.Checked == true))
                {
                    SsiThread.Device[iDeviceID].uUpdateDeviceRequest |= 0x0008;
                    // Any index outside 0 to 7 is written as function code 3, the code that index
                    // 0 maps to.
                    switch (SetupAnalogFunction.SelectedIndex)
                    {
                        case 0:
                            SsiThread.Device[iDeviceID].iDACOutputFunction = 3;
                            break;
                        case 1:
                            SsiThread.Device[iDeviceID].iDACOutputFunction = 4;
                            break;
                        case 2:
                            SsiThread.Device[iDeviceID].iDACOutputFunction = 5;
                            break;
                        case 3:
                            SsiThread.Device[iDeviceID].iDACOutputFunction = 6;
                            break;
                        case 4:
                            SsiThread.Device[iDeviceID].iDACOutputFunction = 7;
                            break;
                        case 5:
                            SsiThread.Device[iDeviceID].iDACOutputFunction = 8;
                            break;
                        case 6:
                            SsiThread.Device[iDeviceID].iDACOutputFunction = 10;
                            break;
                        case 7:
                            SsiThread.Device[iDeviceID].iDACOutputFunction = 11;
                            break;
                        default:
                            SsiThread.Device[iDeviceID].iDACOutputFunction = 3;
                            break;
                    }
                    // The analog section sets two request bits, 0x0008 for the function and 0x0002
                    // for the range.
                    SsiThread.Device[iDeviceID].uUpdateDeviceRequest |= 0x0002;
                    // Text that does not parse stores the widest current limit, the lower minimum
                    // or the upper maximum.
                    SsiThread.Device[iDeviceID].fLowerAnalogRange = Parse.ParseFloat(SetupLowerRange.Text, MIN_LOWER_ANALOG_RANGE);
                    SsiThread.Device[iDeviceID].fUpperAnalogRange = Parse.ParseFloat(SetupUpperRange.Text, MAX_UPPER_ANALOG_RANGE);
                }

                // Change Modbus Address
                if ((boEnableSetupModbus == true) && (ChangeModbusAddress.Checked == true))
                {
                    SsiThread.Device[iDeviceID].uUpdateDeviceRequest |= 0x0010;
                    SsiThread.Device[iDeviceID].byNewModbusAddress = (byte)SetupAddress.Value;
                }
                // Communication Parameters
                if ((boEnableSetupModbus == true) && (ChangeCommunicationParameters.Checked == true))
                {
                    SsiThread.Device[iDeviceID].uUpdateDeviceRequest |= 0x0020;
                    // Item text such as "9600 baud" is lowercased, stripped of "baud" and trimmed
                    // to "9600"; text that still does not parse gives 19200.
                    string temp = SetupBaudrate.Items[SetupBaudrate.SelectedIndex].ToString().ToLower().Trim();
                    if (temp.EndsWith("baud"))
                    {
                        temp = temp.Substring(0, temp.Length - 4);
                    }
                    SsiThread.iNewBaudRate = Parse.ParseInt(temp.Trim(), 19200);
                    // Index picks parity and stop bits, with 0 to 2 giving N, E and O with one
                    // stop bit and 3 to 5 the same with two; any other index gives even parity
                    // with one stop bit.
                    switch (SetupDatabits.SelectedIndex)
                    {
                        case 0: SsiThread.cNewParity = 'N'; SsiThread.iNewDataBits = 8; SsiThread.iNewStopBits = 1; break;
                        case 1: SsiThread.cNewParity = 'E'; SsiThread.iNewDataBits = 8; SsiThread.iNewStopBits = 1; break;
                        case 2: SsiThread.cNewParity = 'O'; SsiThread.iNewDataBits = 8; SsiThread.iNewStopBits = 1; break;
                        case 3: SsiThread.cNewParity = 'N'; SsiThread.iNewDataBits = 8; SsiThread.iNewStopBits = 2; break;
                        case 4: SsiThread.cNewParity = 'E'; SsiThread.iNewDataBits = 8; SsiThread.iNewStopBits = 2; break;
                        case 5: SsiThread.cNewParity = 'O'; SsiThread.iNewDataBits = 8; SsiThread.iNewStopBits = 2; break;
                        default: SsiThread.cNewParity = 'E'; SsiThread.iNewDataBits = 8; SsiThread.iNewStopBits = 1; break;
                    }
                }
                if (SsiThread.Device[iDeviceID].uUpdateDeviceRequest != 0)
                {
                    // The 0x8000 bit is added only when at least one section bit is set, so an
                    // empty request stays zero.
                    SsiThread.Device[iDeviceID].uUpdateDeviceRequest |= 0x8000;
                    UpdateText.Text += "> Update request is sent.\r\n";
                }

                // Setting DialogResult closes the modal form and makes ShowDialog return OK, even
                // when no section was written.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                AppData.ShowMessageBoxDeviceNotReady();
            }
        }
        /// <summary>
        /// Sets or clears the given bits in place; e.g. options 0x0024 with flag 0x0004 and false
        /// becomes 0x0020.
        /// </summary>
        private void SetOption(ref uint options, uint bitflag, bool bovalue)
        {
            if (bovalue)
            {
                options |= bitflag;
            }
            else
            {
                options &= ~bitflag;
            }
        }

        /// <summary>
        /// Keeps the stop-bit group and selects its no-parity entry: indices 0 to 2 become 0, and 3
        /// to 5 become 3, matching CmdUpdate_Click's table.
        /// </summary>
        private void CmdSetNoParity_Click(object sender, EventArgs e)
        {
            switch (SetupDatabits.SelectedIndex)
            {
                case 0:
                case 1:
                case 2:
                    SetupDatabits.SelectedIndex = 0;
                    break;
                case 3:
                case 4:
                case 5:
                    SetupDatabits.SelectedIndex = 3;
                    break;
                default:

                    break;
            }
        }

        private void SetupDatabits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ChangeCommunicationParameters.Checked)
            {
            }
            else
            {
            }
        }

        /// <summary>
        /// Wired to both auto-range checkboxes: when auto range is off remotely but on by default,
        /// resolution control is disabled and unticked; in any other case it is enabled again.
        /// </summary>
        private void OptionAutoRange_CheckedChanged(object sender, EventArgs e)
        {
            if (OptionAutoRange.Checked == false && DefaultValueAutoRange.Checked)
            {
                OptionEnableResolution.Enabled = OptionEnableResolution.Checked = false;
            }
            else
            {
                OptionEnableResolution.Enabled = true;
            }
        }

        /// <summary>
        /// Loads a preset into the option checkboxes without writing anything; the device changes
        /// only through CmdUpdate_Click.
        /// </summary>
        private void CmdSetDefaultOptions_Click(object sender, EventArgs e)
        {
            OptionEnableRound.Checked = false;
            DefaultValueRound.Checked = false;
            OptionAutoRange.Checked = true;
            DefaultValueAutoRange.Checked = false;
            // Ticked after OptionAutoRange is set to true, so the auto-range handler leaves
            // resolution enabled and does not clear this tick.
            OptionEnableResolution.Checked = true;
            // Index 1 is "1 W/m²", which CmdUpdate_Click writes as scale factor 0.
            DefaultSelectedRange.SelectedIndex = 1;
            OptionTrackingFilter.Checked = false;
            DefaultValueTrackingFilter.Checked = true;
            OptionFastResponse.Checked = true;
            DefaultValueFastResponse.Checked = true;
        }
        #endregion
    }
}
