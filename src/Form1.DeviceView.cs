/*
 * Renders the per-device data held in `SsiThread.Device` into the main form's controls.
 * `ShowDeviceRecord` fills one row of the device overview grid, which is built from parallel
 * control arrays indexed by device slot. In the READY state it also passes that device's latest
 * readings to the device's `UpdateTotals`. `SelectDevice` records which slot is selected and
 * blanks the detail panels. `ShowRealtimeData` and `ShowDeviceInfo` then fill those panels for a
 * given slot; `ShowRealtimeData` also calls `ShowDeviceOptions` and `ShowDeviceErrorCode`. State
 * shared across these methods includes `iSelectedDeviceID`, `iSelectedRange`, `boSensorError`,
 * `loTotalNrOfErrors` and the `LogPowerStatisics` text box, which accumulates a running error log.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Remoting.Messaging;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;


namespace SmartExplorer
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Writes eight caller-supplied strings into row `recno` of the overview grid and relabels
        /// that row's log and chart checkboxes. Passing all empty strings blanks the row and
        /// disables both checkboxes, which is how `ClearDeviceOverview` and `ShowDeviceRecord`
        /// reset a slot.
        /// </summary>
        private void UpdateDeviceRecord(int recno,
            string strDeviceNr, string strModbusID, string strType, string strStatus,
            string strData1, string strData2, string strData3, string strData4)
        {
            // An out-of-range row index is ignored without any error, so callers may pass any int.
            if ((recno >= 0) && (recno < SsiThread.MAX_DEVICES))
            {
                DeviceNumberText[recno].Text = strDeviceNr;
                ModbusAddressText[recno].Text = strModbusID;
                DeviceTypeText[recno].Text = strType;
                DeviceStatusText[recno].Text = strStatus;
                SensorData1Text[recno].Text = strData1;
                SensorData2Text[recno].Text = strData2;
                SensorData3Text[recno].Text = strData3;
                SensorData4Text[recno].Text = strData4;

                // Both checkboxes get the generic slot label, e.g. slot 0 becomes "DEVICE 01".
                // They are enabled only when `strDeviceNr` holds something other than whitespace.
                EnableLogDevices[recno].Text = "DEVICE " + (recno + 1).ToString("00");
                EnableLogDevices[recno].Enabled = (strDeviceNr.Trim().Length > 0);

                EnableChartDevices[recno].Text = "DEVICE " + (recno + 1).ToString("00");
                EnableChartDevices[recno].Enabled = (strDeviceNr.Trim().Length > 0);
            }
        }

        /// <summary>
        /// Blanks every overview row from 0 to `SsiThread.MAX_DEVICES - 1` by sending empty strings
        /// through `UpdateDeviceRecord`. This leaves all log and chart checkboxes disabled and
        /// carrying the "DEVICE nn" label.
        /// </summary>
        private void ClearDeviceOverview()
        {
            for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
            {
                UpdateDeviceRecord(i, "", "", "", "", "", "", "", "");
                EnableLogDevices[i].Text = "DEVICE " + (i + 1).ToString("00");  //set standard device label
                EnableChartDevices[i].Text = "DEVICE " + (i + 1).ToString("00");  //set standard device label
            }
        }

        /// <summary>
        /// Refreshes one overview row from `SsiThread.Device[idevice]`. A device that is disabled
        /// or has state 0 gets a blank row. A device with a non-zero state that is not READY shows
        /// its identity and status, with "-/-" in the data columns, and its totals are cleared. A
        /// READY device shows type-specific readings and feeds them to `UpdateTotals`.
        /// </summary>
        private void ShowDeviceRecord(int idevice)
        {
            if ((idevice >= 0) && (idevice < SsiThread.MAX_DEVICES)) 
            {
                
                // Both conditions must hold; otherwise control falls to the final else, which
                // wipes the row and disables its checkboxes.
                if ((SsiThread.Device[idevice].boEnable==true) && (SsiThread.Device[idevice].DeviceState != 0))
                {
                    // The first column receives the Modbus address padded to three digits (e.g. 7
                    // becomes "007"). The column behind `ModbusAddressText` receives the serial
                    // number.
                    DeviceNumberText[idevice].Text = SsiThread.Device[idevice].byModbusAddress.ToString("000");
                    ModbusAddressText[idevice].Text = SsiThread.Device[idevice].strSerialNumber;
                    DeviceTypeText[idevice].Text = SsiThread.Device[idevice].pDeviceProperties.strDeviceTypeName;
                    // While retries are pending the status shows the state message plus the retry
                    // count, e.g. an error count of 3 appends " (retry 3)". With no retries it
                    // appends the state label in lower case instead.
                    if (SsiThread.Device[idevice].iErrorCount > 0)
                    {
                        DeviceStatusText[idevice].Text = DeviceStateString.LookupDeviceStateMessage(SsiThread.Device[idevice].DeviceState) +
                                                         " (retry " + SsiThread.Device[idevice].iErrorCount.ToString() + ")";
                    }
                    else
                    {
                        DeviceStatusText[idevice].Text = DeviceStateString.LookupDeviceStateMessage(SsiThread.Device[idevice].DeviceState) +
                                                         " (" + DeviceStateString.LookupDeviceStateLabel(SsiThread.Device[idevice].DeviceState).ToLower() + ")";
                    }

                    // In READY the status text built above can be replaced by an operating-mode
                    // message. The checks run in order: service, calibration, factory, then boot
                    // warning, and only the first match is used.
                    if (SsiThread.Device[idevice].DeviceState == eDeviceState.READY)
                    {
                        if (SsiThread.Device[idevice].OperationalMode == eOperationalModes.ServiceMode) DeviceStatusText[idevice].Text = "The service mode is active";
                        else if (SsiThread.Device[idevice].OperationalMode == eOperationalModes.CalibrationMode) DeviceStatusText[idevice].Text = "Calibration mode is active";
                        else if (SsiThread.Device[idevice].OperationalMode == eOperationalModes.FactoryMode) DeviceStatusText[idevice].Text = "Factory mode is active";
                        else if (SsiThread.Device[idevice].boBootWarning) DeviceStatusText[idevice].Text = "Device started from boot";

                        // Each device type chooses which two readings appear in the first two data
                        // columns. It also chooses what is passed to `UpdateTotals`: status flags,
                        // two primary values, a temperature, power, ADC counts, then three
                        // trailing values.
                        switch (SsiThread.Device[idevice].DeviceType)
                        {
                            case eDeviceType.DUSTIQ_V0:
                                SensorData1Text[idevice].Text = Parse.FormatFloat(
                                    SsiThread.Device[idevice].fSoilingRatioPuck1, SsiThread.Device[idevice].iSelectedRange, 29999f) + " %";
                                SensorData2Text[idevice].Text = Parse.FormatFloat(
                                    SsiThread.Device[idevice].fSoilingRatioPuck2, SsiThread.Device[idevice].iSelectedRange, 29999f) + " %";

                                // For this type the two soiling ratios are the primary values, PV
                                // panel temperature goes in the temperature position, and the X
                                // and Y tilt fill the trailing slots, with 0 last.
                                SsiThread.Device[idevice].UpdateTotals(
                                    SsiThread.Device[idevice].uStatusFlags,
                                    SsiThread.Device[idevice].fSoilingRatioPuck1, SsiThread.Device[idevice].fSoilingRatioPuck2,
                                    SsiThread.Device[idevice].fPvPanelTemperature, SsiThread.Device[idevice].fPowerSensor,
                                    SsiThread.Device[idevice].fADCCounts,
                                    SsiThread.Device[idevice].fTilt_X_Direction, SsiThread.Device[idevice].fTilt_Y_Direction,
                                    0
                                    );
                                break;

                            // These four types show both sensor channels in W/m², and both
                            // channels are passed as the primary values.
                            case eDeviceType.SGR3V:
                            case eDeviceType.SGR3A:
                            case eDeviceType.SGR4V:
                            case eDeviceType.SGR4A:
                                SensorData1Text[idevice].Text = Parse.FormatFloat(
                                    SsiThread.Device[idevice].fSensor1Data, SsiThread.Device[idevice].iSelectedRange, 29999f) + " W/m²";
                                SensorData2Text[idevice].Text = Parse.FormatFloat(
                                    SsiThread.Device[idevice].fSensor2Data, SsiThread.Device[idevice].iSelectedRange, 29999f) + " W/m²";
                                SsiThread.Device[idevice].UpdateTotals(
                                    SsiThread.Device[idevice].uStatusFlags,
                                    SsiThread.Device[idevice].fSensor1Data, SsiThread.Device[idevice].fSensor2Data,
                                    SsiThread.Device[idevice].fBodyTemperature, SsiThread.Device[idevice].fPowerSensor,
                                    SsiThread.Device[idevice].fADCCounts,
                                    0, 0, 0
                                    );
                                break;


                            // UV-A and UV-B types show sensor 1 and body temperature. The second
                            // primary value passed to `UpdateTotals` is 0.
                            case eDeviceType.SUVA: //uva
                            case eDeviceType.SUVA_V2:
                            case eDeviceType.SUVB: //uvb
                            case eDeviceType.SUVB_V2:
                                SensorData1Text[idevice].Text = Parse.FormatFloat(
                                    SsiThread.Device[idevice].fSensor1Data, SsiThread.Device[idevice].iSelectedRange, 29999f) + " W/m²";
                                SensorData2Text[idevice].Text = Parse.FormatFloat(
                                    SsiThread.Device[idevice].fBodyTemperature, 1, 29999f) + " ºC";

                                SsiThread.Device[idevice].UpdateTotals(
                                    SsiThread.Device[idevice].uStatusFlags,
                                    SsiThread.Device[idevice].fSensor1Data, 0,
                                    SsiThread.Device[idevice].fBodyTemperature, SsiThread.Device[idevice].fPowerSensor,
                                    SsiThread.Device[idevice].fADCCounts,
                                    0, 0, 0
                                    );
                                break;


                            // The second column and the second total are sensor 1 scaled by 40.
                            // For example, a sensor 1 reading of 0.25 is shown as 10.0 UVI.
                            case eDeviceType.SUVE: //uvi
                            case eDeviceType.SUVE_V2:
                                SensorData1Text[idevice].Text = Parse.FormatFloat(
                                    SsiThread.Device[idevice].fSensor1Data, SsiThread.Device[idevice].iSelectedRange, 29999f) + " W/m²";
                                SensorData2Text[idevice].Text = Parse.FormatFloat(
                                    SsiThread.Device[idevice].fSensor1Data * 40.0f, 1, 29999f) + " UVI";

                                SsiThread.Device[idevice].UpdateTotals(
                                    SsiThread.Device[idevice].uStatusFlags,
                                    SsiThread.Device[idevice].fSensor1Data, SsiThread.Device[idevice].fSensor1Data * 40.0f,
                                    SsiThread.Device[idevice].fBodyTemperature, SsiThread.Device[idevice].fPowerSensor,
                                    SsiThread.Device[idevice].fADCCounts,
                                    0, 0, 0
                                    );
                                break;

                            case eDeviceType.RT1:
                            case eDeviceType.RT1_V2:
                                SensorData1Text[idevice].Text = Parse.FormatFloat(
                                    SsiThread.Device[idevice].fSensor1Data, SsiThread.Device[idevice].iSelectedRange, 29999f) + " W/m²";
                                // Only hardware ID 4 and above shows the PV panel temperature in
                                // the second column and passes the body temperature to
                                // `UpdateTotals`.
                                if (SsiThread.Device[idevice].uHardwareID >= 4)
                                {
                                    SensorData2Text[idevice].Text = Parse.FormatFloat(
                                    SsiThread.Device[idevice].fPvPanelTemperature, 1, 29999f) + " ºC";
                                    SsiThread.Device[idevice].UpdateTotals(
                                        SsiThread.Device[idevice].uStatusFlags,
                                        SsiThread.Device[idevice].fSensor1Data, SsiThread.Device[idevice].fPvPanelTemperature,
                                        SsiThread.Device[idevice].fBodyTemperature, SsiThread.Device[idevice].fPowerSensor,
                                        SsiThread.Device[idevice].fADCCounts,
                                        0, 0, 0
                                    );
                                }
                                else
                                {
                                    // Below hardware ID 4 the second column shows "---", and
                                    // -9999.0 is passed in the temperature position instead of the
                                    // body temperature.
                                    SensorData2Text[idevice].Text = "---";
                                    SsiThread.Device[idevice].UpdateTotals(
                                        SsiThread.Device[idevice].uStatusFlags,
                                        SsiThread.Device[idevice].fSensor1Data, SsiThread.Device[idevice].fPvPanelTemperature,
                                        -9999.0, SsiThread.Device[idevice].fPowerSensor,
                                        SsiThread.Device[idevice].fADCCounts,
                                        0, 0, 0
                                    );
                                }
                                break;

                            // The display shows sensor 1 and body temperature, but the totals
                            // receive humidity as the second primary value and Z-direction tilt as
                            // the last trailing value.
                            case eDeviceType.SMP12V:
                            case eDeviceType.SMP12A:
                                SensorData1Text[idevice].Text = Parse.FormatFloat(
                                    SsiThread.Device[idevice].fSensor1Data, SsiThread.Device[idevice].iSelectedRange, 29999f) + " W/m²";
                                SensorData2Text[idevice].Text = Parse.FormatFloat(
                                    SsiThread.Device[idevice].fBodyTemperature, 1, 29999f) + " ºC";
                                SsiThread.Device[idevice].UpdateTotals(
                                    SsiThread.Device[idevice].uStatusFlags,
                                    SsiThread.Device[idevice].fSensor1Data, SsiThread.Device[idevice].fDeviceHumidity,
                                    SsiThread.Device[idevice].fBodyTemperature, SsiThread.Device[idevice].fPowerSensor,
                                    SsiThread.Device[idevice].fADCCounts,
                                    0, 0, SsiThread.Device[idevice].fTilt_Z_Direction
                                    );
                                break;

                            // Any type not listed above is shown as irradiance plus body
                            // temperature, and both sensor channels are passed to `UpdateTotals`.
                            default:
                                SensorData1Text[idevice].Text = Parse.FormatFloat(
                                    SsiThread.Device[idevice].fSensor1Data, SsiThread.Device[idevice].iSelectedRange, 29999f) + " W/m²";
                                SensorData2Text[idevice].Text = Parse.FormatFloat(
                                    SsiThread.Device[idevice].fBodyTemperature, 1, 29999f) + " ºC";

                                SsiThread.Device[idevice].UpdateTotals(
                                    SsiThread.Device[idevice].uStatusFlags,
                                    SsiThread.Device[idevice].fSensor1Data, SsiThread.Device[idevice].fSensor2Data,
                                    SsiThread.Device[idevice].fBodyTemperature, SsiThread.Device[idevice].fPowerSensor,
                                    SsiThread.Device[idevice].fADCCounts,
                                    0, 0, 0
                                    );
                                break;


                        }
                        // Column 3 shows the single-character status summary from
                        // `ShowDeviceWarnings`, and column 4 shows the power reading.
                        SensorData3Text[idevice].Text = ShowDeviceWarnings(idevice);
                        SensorData4Text[idevice].Text = Parse.FormatFloat(SsiThread.Device[idevice].fPowerSensor,1);

                        // Once READY, the checkbox labels switch from the slot number to the
                        // serial number plus the type name, so the log and chart selections
                        // identify the physical instrument.
                        EnableLogDevices[idevice].Enabled = true;
                        EnableLogDevices[idevice].Text = "SER.NR " +
                                                         SsiThread.Device[idevice].strSerialNumber +
                                                         " " + SsiThread.Device[idevice].pDeviceProperties.strDeviceTypeName;

                        EnableChartDevices[idevice].Enabled = true;
                        EnableChartDevices[idevice].Text = "SER.NR " +
                                                         SsiThread.Device[idevice].strSerialNumber + " " +
                                                         SsiThread.Device[idevice].pDeviceProperties.strDeviceTypeName;
                    }
                    else //Device Status not ready
                    {
                        // A device that is enabled and has a non-zero state but is not READY keeps
                        // its identity columns, shows "-/-" in the data columns, and keeps its
                        // checkboxes enabled under the generic slot label.
                        SensorData1Text[idevice].Text = "-/-";
                        SensorData2Text[idevice].Text = "-/-";
                        SensorData3Text[idevice].Text = "-/-";
                        SensorData4Text[idevice].Text = "-/-";

                        EnableLogDevices[idevice].Enabled = true;
                        EnableLogDevices[idevice].Text = "DEVICE " + (idevice + 1).ToString("00");

                        EnableChartDevices[idevice].Enabled = true;
                        EnableChartDevices[idevice].Text = "DEVICE " + (idevice + 1).ToString("00");
                        // The accumulated totals are discarded whenever the device leaves READY,
                        // so totals only span an unbroken READY period.
                        SsiThread.Device[idevice].ClearTotals();
                    }
                }
                else
                {
                    // A disabled device, or one with state 0, gets a fully blank row.
                    UpdateDeviceRecord(idevice, "", "", "", "", "", "", "", "");
                }
            }
        }

        /// <summary>
        /// Resets the device-identity labels on the detail pages to placeholder text. This covers
        /// the three mirrored type, serial and Modbus ID labels plus the version labels.
        /// `SelectDevice` calls it after a new slot is chosen.
        /// </summary>
        private void ClearDislayedDeviceInfo()
        {
            SelectedDeviceType1.Text = SelectedDeviceType2.Text = SelectedDeviceType3.Text = "Unknown";
            SelectedSerialNumber1.Text = SelectedSerialNumber2.Text = SelectedSerialNumber3.Text = "N/A";
            SelectedModbusID1.Text = SelectedModbusID2.Text = SelectedModbusID.Text = SelectedModbusID3.Text = "000";
            SelectedSoftwareVersion.Text = "N/A";
            SelectedHardwareVersion.Text = "N/A";
            SelectedDataModelVersion.Text = "N/A";
            SelectedSoftwareVersion.Text = "N/A";
        }

        /// <summary>
        /// Puts placeholder text into the main reading and all ten detail reading labels, so stale
        /// values from a previously selected device do not remain on screen.
        /// </summary>
        private void ClearRealtimeData()
        {
            DisplayData.Text = "-.---"; 

            DisplayData1Sensor.Text = "-.-";
            DisplayData2Sensor.Text = "-.-";
            DisplayData3Sensor.Text = "-.-";
            DisplayData4Sensor.Text = "-.-";
            DisplayData5Sensor.Text = "-.-";
            DisplayData6Sensor.Text = "-.-";
            DisplayData7Sensor.Text = "-.-";
            DisplayData8Sensor.Text = "-.-";
            DisplayData9Sensor.Text = "-.-";
            DisplayData10Sensor.Text = "-.-";
        }

        /// <summary>
        /// Fills the detail panel for slot `idevice`. It sets the status indicator and
        /// `boSensorError`, shows the communication options, writes type-specific values into the
        /// ten reading labels, then refreshes the selected-data display and the error list.
        /// `idevice` is not range-checked here, so the caller must pass a valid index into
        /// `SsiThread.Device`.
        /// </summary>
        private void ShowRealtimeData(int idevice)
        {
            // With no device array, only the error flag is raised, and all labels keep their
            // current text.
            if (SsiThread.Device == null)
            {
                boSensorError = true;
                return;
            }


            // The retry count takes priority over the state. For example, a READY device with an
            // error count of 2 shows "RETRY 2" and sets `boSensorError`. The tick mark and a
            // cleared flag appear only when there are no retries and the state is READY.
            if (SsiThread.Device[idevice].iErrorCount > 0)
            {
                StatusSelectedDevice.Text = "RETRY " + SsiThread.Device[idevice].iErrorCount.ToString();
                boSensorError = true;
            }
            else if (SsiThread.Device[idevice].DeviceState != eDeviceState.READY)
            {
                StatusSelectedDevice.Text = DeviceStateString.LookupDeviceStateLabel(SsiThread.Device[idevice].DeviceState).ToUpper();
                boSensorError = true;
            }
            else
            {
                StatusSelectedDevice.Text = "√";                                    //device is ok
                boSensorError = false;
            }
            // Communication options are refreshed in every state, because `ShowDeviceOptions`
            // itself handles the non-READY case.
            ShowDeviceOptions(idevice);

            // The device's selected range is copied into the form field and then used as the
            // formatting argument for the primary readings below.
            iSelectedRange = SsiThread.Device[idevice].iSelectedRange;
            if (SsiThread.Device[idevice].DeviceState == eDeviceState.READY)
            {
                switch (SsiThread.Device[idevice].DeviceType)
                {
                    // Labels 1 to 4 show the two soiling ratios and the two transmission losses,
                    // label 5 shows power, and labels 8 and 9 show X and Y tilt.
                    case eDeviceType.DUSTIQ_V0:
                        DisplayData1Sensor.Text = Parse.FormatFloat(
                            SsiThread.Device[idevice].fSoilingRatioPuck1, iSelectedRange, 29999f);
                        DisplayData2Sensor.Text = Parse.FormatFloat(
                            SsiThread.Device[idevice].fSoilingRatioPuck2, iSelectedRange, 29999f);
                        DisplayData3Sensor.Text = Parse.FormatFloat(
                            SsiThread.Device[idevice].fTransmissionLossPuck1, iSelectedRange, 29999f);
                        DisplayData4Sensor.Text = Parse.FormatFloat(
                            SsiThread.Device[idevice].fTransmissionLossPuck2, iSelectedRange, 29999f);
                        DisplayData5Sensor.Text = Parse.FormatFloat(
                            SsiThread.Device[idevice].fPowerSensor, 1);
                        // A PV panel temperature of 9998 or more is shown as "Not Connected"
                        // rather than as a number.
                        if (SsiThread.Device[idevice].fPvPanelTemperature < 9998)
                            DisplayData6Sensor.Text = Parse.FormatFloat(
                                SsiThread.Device[idevice].fPvPanelTemperature, 2, 29999f);
                        else
                            DisplayData6Sensor.Text = "Not Connected";
                        // `DisplayData10Sensor` is not written in this branch, so it keeps the
                        // text it already had, e.g. "-.-" from `ClearRealtimeData`.
                        DisplayData7Sensor.Text = "-.-";
                        DisplayData8Sensor.Text = Parse.FormatFloat(
                            SsiThread.Device[idevice].fTilt_X_Direction, 1);
                        DisplayData9Sensor.Text = Parse.FormatFloat(
                            SsiThread.Device[idevice].fTilt_Y_Direction, 1);
                        break;

                    // The two sensor channels go to labels 1 and 3 through `FormatRadiation`.
                    // Power goes to label 5 and body temperature to label 6.
                    case eDeviceType.SGR3V:
                    case eDeviceType.SGR3A:
                    case eDeviceType.SGR4V:
                    case eDeviceType.SGR4A:
                        DisplayData1Sensor.Text = Parse.FormatRadiation(
                            SsiThread.Device[idevice].fSensor1Data, iSelectedRange, 29999f);
                        DisplayData2Sensor.Text = "-.-";
                        DisplayData3Sensor.Text = Parse.FormatRadiation(
                            SsiThread.Device[idevice].fSensor2Data, iSelectedRange, 29999f);
                        DisplayData4Sensor.Text = "-.-";
                        DisplayData5Sensor.Text = Parse.FormatFloat(
                            SsiThread.Device[idevice].fPowerSensor, 1);
                        DisplayData6Sensor.Text = Parse.FormatFloat(
                            SsiThread.Device[idevice].fBodyTemperature, 1);
                        DisplayData7Sensor.Text = "-.-";
                        DisplayData8Sensor.Text = "-.-";
                        DisplayData9Sensor.Text = "-.-";
                        DisplayData10Sensor.Text = "-.-";
                        break;

                    // Label 6 always shows the PV panel temperature. Label 3 shows the body
                    // temperature only when the hardware ID is 4 or above.
                    case eDeviceType.RT1:
                    case eDeviceType.RT1_V2:
                        DisplayData1Sensor.Text = Parse.FormatRadiation(
                            SsiThread.Device[idevice].fSensor1Data, iSelectedRange, 29999f);
                        DisplayData2Sensor.Text = "-.-";
                        if (SsiThread.Device[idevice].uHardwareID < 4)
                            DisplayData3Sensor.Text = "-.-";
                        else
                            DisplayData3Sensor.Text = Parse.FormatFloat(SsiThread.Device[idevice].fBodyTemperature, 1);
                        DisplayData4Sensor.Text = "-.-";
                        DisplayData5Sensor.Text = Parse.FormatFloat(
                            SsiThread.Device[idevice].fPowerSensor, 1);
                        DisplayData6Sensor.Text = Parse.FormatFloat(
                            SsiThread.Device[idevice].fPvPanelTemperature, 1);
                        DisplayData7Sensor.Text = "-.-";
                        DisplayData8Sensor.Text = "-.-";
                        DisplayData9Sensor.Text = "-.-";
                        DisplayData10Sensor.Text = "-.-";
                        break;
                    // Body temperature goes to label 3 and humidity to label 6. Label 7 is emptied
                    // rather than set to "-.-", and label 8 carries the fast Z tilt reading.
                    case eDeviceType.SMP12V:
                    case eDeviceType.SMP12A:
                        DisplayData1Sensor.Text = Parse.FormatRadiation(
                            SsiThread.Device[idevice].fSensor1Data, iSelectedRange, 29999f);
                        DisplayData2Sensor.Text = "-.-";
                        DisplayData3Sensor.Text = Parse.FormatFloat(
                            SsiThread.Device[idevice].fBodyTemperature, 1);
                        DisplayData4Sensor.Text = "-.-";
                        DisplayData5Sensor.Text = Parse.FormatFloat(
                            SsiThread.Device[idevice].fPowerSensor, 1);
                        DisplayData6Sensor.Text = Parse.FormatFloat(SsiThread.Device[idevice].fDeviceHumidity,1);
                        DisplayData7Sensor.Text = "";
						DisplayData8Sensor.Text = Parse.FormatFloat(SsiThread.Device[idevice].fTilt_Z_Fast,1);	
                        DisplayData9Sensor.Text = "-.-";
                        DisplayData10Sensor.Text = "-.-";
                        break;

                    // The listed types share a layout with every unlisted type: irradiance in
                    // label 1, body temperature in label 3, and power in label 5.
                    case eDeviceType.SHP1V:
                    case eDeviceType.SUV5V:
                    case eDeviceType.SUV5A:
                    case eDeviceType.SMP10V:
                    case eDeviceType.SMP10A:
                    case eDeviceType.SMP6V:
                    case eDeviceType.SMP6A:
                    case eDeviceType.PR1V:
                    case eDeviceType.PR1A:
                    case eDeviceType.PH1V:
                    case eDeviceType.PH1A:
                    case eDeviceType.SUVA:
                    case eDeviceType.SUVA_V2:
                    case eDeviceType.SUVB:
                    case eDeviceType.SUVB_V2:
                    case eDeviceType.SUVE:
                    case eDeviceType.SUVE_V2:
                    default:
                        DisplayData1Sensor.Text = Parse.FormatRadiation(
                            SsiThread.Device[idevice].fSensor1Data, iSelectedRange, 29999f);
                        DisplayData2Sensor.Text = "-.-";
                        DisplayData3Sensor.Text = Parse.FormatFloat(
                            SsiThread.Device[idevice].fBodyTemperature, 1);
                        DisplayData4Sensor.Text = "-.-";
                        DisplayData5Sensor.Text = Parse.FormatFloat(
                            SsiThread.Device[idevice].fPowerSensor, 1);
                        // Label 6 repeats the already-formatted body temperature text from label
                        // 3.
                        DisplayData6Sensor.Text = DisplayData3Sensor.Text;
                        DisplayData7Sensor.Text = "-.-";
                        DisplayData8Sensor.Text = "-.-";
                        DisplayData9Sensor.Text = "-.-";
                        DisplayData10Sensor.Text = "-.-";
                        break;

                }
                // Both the READY and non-READY paths finish by refreshing the selected-data view
                // and the error list. This keeps those two views current even when no readings are
                // available.
                DisplaySelectedData(SelectDisplayData.SelectedIndex);
                ShowDeviceErrorCode(idevice);
            }
            else
            {
                // Outside READY, all ten reading labels fall back to "-.-".
                DisplayData1Sensor.Text = "-.-";
                DisplayData2Sensor.Text = "-.-";
                DisplayData3Sensor.Text = "-.-";
                DisplayData4Sensor.Text = "-.-";
                DisplayData5Sensor.Text = "-.-";
                DisplayData6Sensor.Text = "-.-";
                DisplayData7Sensor.Text = "-.-";
                DisplayData8Sensor.Text = "-.-";
                DisplayData9Sensor.Text = "-.-";
                DisplayData10Sensor.Text = "-.-";
                DisplaySelectedData(SelectDisplayData.SelectedIndex);
                ShowDeviceErrorCode(idevice);
            }
        }

        /// <summary>
        /// Shows the device's default serial settings, default Modbus address and three option
        /// checkboxes. The serial settings are shown on their own and as a combined summary, and
        /// any invalid value turns the summary into "Invalid Data".
        /// </summary>
        private void ShowDeviceOptions(int idevice)
        {
            string strInvalid = "";
            // The defaults count as valid only when the baud rate is from 600 to 230400 inclusive
            // and there are 8 data bits. For example, 19200 with 8 data bits is valid, while 300
            // adds "  (Invalid)" after each field.
            if ((SsiThread.Device[idevice].uDefaultBaudRate >= 600) && (SsiThread.Device[idevice].uDefaultBaudRate <= 230400) &&
                (SsiThread.Device[idevice].uDefaultDataBits == 8))
            {
                strInvalid = "";
            }
            else
            {
                strInvalid = "  (Invalid)";
            }

            // Values are shown only for a READY device; any other state shows "Invalid Data" in
            // all four fields.
            if (SsiThread.Device[idevice].DeviceState == eDeviceState.READY)
            {
                OriginalBaudRate.Text = SsiThread.Device[idevice].uDefaultBaudRate.ToString() + strInvalid;
                OriginalDatabits.Text = SsiThread.Device[idevice].uDefaultDataBits.ToString() + strInvalid;
                // Parity code 0 means None and 1 means Odd; every other value, not just 2, is
                // shown as Even.
                if (SsiThread.Device[idevice].uDefaultParity == 0) OriginalParity.Text = "None" + strInvalid;
                else if (SsiThread.Device[idevice].uDefaultParity == 1) OriginalParity.Text = "Odd" + strInvalid;
                else OriginalParity.Text = "Even" + strInvalid;
                OriginalStopbits.Text = SsiThread.Device[idevice].uDefaultStopBits.ToString() + strInvalid;
            }
            else
            {
                // Setting `strInvalid` here makes sure the summary below also reads "Invalid
                // Data".
                OriginalBaudRate.Text = OriginalDatabits.Text = OriginalParity.Text = OriginalStopbits.Text = "Invalid Data";
                strInvalid = "Invalid Data";
            }
            // The summary is built from the field texts, so it is produced only when no suffix was
            // added. For example, it reads "19200 8 bits none 1 st".
            if (strInvalid.Length == 0)
            {
                OriginalCommParameters.Text = OriginalBaudRate.Text + " " + OriginalDatabits.Text + " bits " + OriginalParity.Text.ToLower() + " " + OriginalStopbits.Text + " st";
            }
            else
            {
                OriginalCommParameters.Text = "Invalid Data";
            }
            // The Modbus address and the checkboxes are written whatever the state, so they may
            // show data from a device that is not READY.
            OriginalModbusAddress.Text = SsiThread.Device[idevice].uDefaultModbusAddress.ToString("000");
            // Each "Prevent" box is ticked when its option bit is clear: 0x0080 for recalibration,
            // 0x0100 for configuration update and 0x0400 for restarting Modbus.
            PreventRecalibration.Checked = ((SsiThread.Device[idevice].uEnabledDeviceOptions & 0x0080) == 0);
            PreventUpdateConfiguration.Checked = ((SsiThread.Device[idevice].uEnabledDeviceOptions & 0x0100) == 0);
            PreventRestartModbus.Checked = ((SsiThread.Device[idevice].uEnabledDeviceOptions & 0x0400) == 0);
        }

        /// <summary>
        /// Turns the selected device's status flags into a readable error list and appends notable
        /// events to `LogPowerStatisics` with a time and the serial number. It also counts those
        /// events in `loTotalNrOfErrors` and stores the current error code for comparison on the
        /// next call.
        /// </summary>
        private void ShowDeviceErrorCode(int idevice)
        {
            DateTime dtNow = DateTime.Now.ToLocalTime();
            uint uStatus = SsiThread.Device[idevice].uStatusFlags;
            // This keeps the log short. Past 50 lines the whole log is replaced by a header with
            // the running error total; an empty log gets a timestamp header.
            if (LogPowerStatisics.Lines.Count() > 50)
            {
                LogPowerStatisics.Text = dtNow.ToShortDateString() + " " + dtNow.ToShortTimeString() + " Total Number of Errors >= " + loTotalNrOfErrors.ToString() + "\r\n\r\n";
            }
            else if (LogPowerStatisics.Lines.Count() == 0)
            {
                LogPowerStatisics.Text = dtNow.ToShortDateString() + " " + dtNow.ToShortTimeString() + "\r\n\r\n";
            }
            richTextDeviceStatus.Clear();
            // A status of 0 means no errors, so the clear-error button is hidden.
            if (uStatus == 0)
            {
                richTextDeviceStatus.Text = "System normal - no errors.\r\n";
                CmdClearError.Visible = false;
            }
            else
            {
                string strErrors = "";
                bool boRestart = false;
                // Bit 0x0100 adds the unexpected-restart message and writes it to the log. Because
                // there is no comparison with a previous value, this is logged and counted on
                // every call while the bit stays set.
                if ((uStatus & 0x0100) != 0) //device restarted
                {
                    boRestart = true;
                    strErrors += DeviceErrorString.LookupDeviceErrorMessage(eDeviceError.ERR_UNEXPECTED_RESTART);
                    strErrors += "\r\n";
                    LogPowerStatisics.AppendText(dtNow.ToShortTimeString() + " (" + SelectedSerialNumber1.Text + ") " + DeviceErrorString.LookupDeviceErrorMessage(eDeviceError.ERR_UNEXPECTED_RESTART) + "\r\n");
                    loTotalNrOfErrors++;
                }
                // When bit 0x0008 is set, the device's own error code decides the text. SUCCESS
                // gives a generic request-failed line; any other code gives its looked-up message.
                if ((uStatus & 0x0008) != 0) //Modbus error
                {
                    eDeviceError iLocalError = SsiThread.Device[idevice].DeviceErrorCode;
                    if (iLocalError == eDeviceError.SUCCESS)
                        strErrors += String.Format("Modbus Request Failed\r\n");
                    else
                    {
                        bool boShow = true;
                        // If the device error code is itself the restart error and bit 0x0100
                        // already reported it, it is not listed a second time.
                        if (iLocalError == eDeviceError.ERR_UNEXPECTED_RESTART)
                            if (boRestart) boShow = false;
                        if (boShow)
                        {
                            strErrors += DeviceErrorString.LookupDeviceErrorMessage(iLocalError);
                            strErrors += "\r\n";
                            // The log line is written only when the code differs from the one
                            // stored on the previous call. The error total, however, is
                            // incremented on every call that shows the message.
                            if (iLocalError != SsiThread.Device[idevice].OldDeviceErrorCode) LogPowerStatisics.AppendText(dtNow.ToShortTimeString() + " (" + SelectedSerialNumber1.Text + ") " + DeviceErrorString.LookupDeviceErrorMessage(iLocalError) + "\r\n");
                            loTotalNrOfErrors++;
                        }
                    }
                }
                // The remaining bits map to fixed one-line messages and are listed in bit order;
                // several can appear together.
                if ((uStatus & 0x0001) != 0) strErrors += String.Format("Void (invalid data)\r\n");
                if ((uStatus & 0x0002) != 0) strErrors += String.Format("Overflow\r\n");
                if ((uStatus & 0x0004) != 0) strErrors += String.Format("Underflow\r\n");
                if ((uStatus & 0x0010) != 0) strErrors += String.Format("ADC Error\r\n");
                if ((uStatus & 0x0020) != 0) strErrors += String.Format("DAC Error\r\n");
                if ((uStatus & 0x0040) != 0) strErrors += String.Format("Calibration Error\r\n");
                if ((uStatus & 0x0080) != 0) strErrors += String.Format("Configuration Error\r\n");
                if ((uStatus & 0x0200) != 0) strErrors += String.Format("Tilt Sensor Error\r\n");
                if ((uStatus & 0x0400) != 0) strErrors += String.Format("Internal RH Sensor Error\r\n");
                if ((uStatus & 0x0800) != 0) strErrors += String.Format("Internal RH Threshold Warning\r\n");
                if ((uStatus & 0x1000) != 0) strErrors += String.Format("I2C body temperature sensor error\r\n");

                // A non-zero status that matches none of the checked bits, e.g. 0x2000, still
                // produces a visible message.
                if (strErrors == "") strErrors = "Unknown error";
                CmdClearError.Visible = true;
                richTextDeviceStatus.Text = strErrors;
                // The stored code is updated only on this non-zero path. After a clean status, the
                // next error is therefore compared with the last error seen, not with SUCCESS.
                SsiThread.Device[idevice].OldDeviceErrorCode = SsiThread.Device[idevice].DeviceErrorCode;
            }
        }

        /// <summary>
        /// Reduces a device's state and status flags to one character for the overview grid.
        /// Precedence is: not READY gives a space, overflow (0x0002) gives ↑, underflow (0x0004)
        /// gives ↓, any other set bit gives E, and no bits give √.
        /// </summary>
        private string ShowDeviceWarnings(int idevice)
        {
            uint uStatus = SsiThread.Device[idevice].uStatusFlags;
            string strWarnings = "";
            // Because overflow is tested before underflow, a status of 0x0006 shows ↑.
            if (SsiThread.Device[idevice].DeviceState != eDeviceState.READY) strWarnings = " ";
            else if ((uStatus & 0x0002) != 0) strWarnings = "↑";
            else if ((uStatus & 0x0004) != 0) strWarnings = "↓";
            else if (uStatus != 0) strWarnings = "E";
            else strWarnings = "√";
            return strWarnings;
        }

        private void ShowDeviceErrorMessage(string strmessage)
        {
            DateTime dtNow = DateTime.Now.ToLocalTime();  //get the time
            string strtimestamp = dtNow.ToLongTimeString() + " " + strmessage + "\r\n";
        }

        /// <summary>
        /// Fills the calibration, sensitivity, identity and version labels for slot `idevice`.
        /// Type, serial number and Modbus ID are each copied to three mirrored labels.
        /// </summary>
        private void ShowDeviceInfo(int idevice)
        {
            if (SsiThread.Device == null) return;
            CalibrationDate.Text = ConvertDateToString(SsiThread.Device[idevice].fCalibrationDate);
            // The value shown is the reciprocal of the stored sensitivity; for example, 0.5 is
            // shown as 2. A stored sensitivity of 0 gives infinity, because the division is in
            // floating point.
            Sensitivity.Text = Parse.FormatFloat("{0,1:F5}", 1.0 / SsiThread.Device[idevice].fSensorSensitivity);

            SelectedDeviceType1.Text = SelectedDeviceType2.Text = SelectedDeviceType3.Text = SsiThread.Device[idevice].pDeviceProperties.strDeviceTypeName;
            SelectedHardwareVersion.Text = SsiThread.Device[idevice].strHardwareVersion;
            SelectedSerialNumber1.Text = SelectedSerialNumber2.Text = SelectedSerialNumber3.Text = SsiThread.Device[idevice].strSerialNumber;
            SelectedDataModelVersion.Text = SsiThread.Device[idevice].strProtocolVersion;
            SelectedSoftwareVersion.Text = SsiThread.Device[idevice].strFirmwareVersion;
            // When the device booted with a warning, the label shows the default address from
            // `OriginalModbusAddress` with the actual address in brackets. This relies on
            // `ShowDeviceOptions` having filled that label.
            if (SsiThread.Device[idevice].boBootWarning)
            {
                SelectedModbusID.Text = OriginalModbusAddress.Text + " (Actual " + SsiThread.Device[idevice].byModbusAddress.ToString("000") + ")";
            }
            else
            {
                SelectedModbusID.Text = SsiThread.Device[idevice].byModbusAddress.ToString("000");
            }
            // The three copies are taken from the main label after it is set, so they include the
            // "(Actual …)" suffix when there is one.
            SelectedModbusID1.Text = SelectedModbusID2.Text = SelectedModbusID3.Text = SelectedModbusID.Text;
        }

        /// <summary>
        /// Shown when no calibration data is available for the selected device.
        /// </summary>
        private void ClearCalibrationData()
        {
            CalibrationDate.Text = "Unknown";
            Sensitivity.Text = "not supported";
        }

        /// <summary>
        /// Returns the stored selected slot if the device array exists, the thread is started and
        /// the index lies within the array. In any other case it resets the stored selection to 0
        /// and returns 0.
        /// </summary>
        public int SelectedDevice()
        {
            if (SsiThread.Device != null && SsiThread.isStarted)
            {
                if ((iSelectedDeviceID >= 0) && (iSelectedDeviceID < SsiThread.Device.Count()))
                {
                    return iSelectedDeviceID;
                }
            }
            // The assignment both resets the field and supplies the return value.
            return iSelectedDeviceID = 0; //not a valid device;
        }

        /// <summary>
        /// Makes slot `idevice` the selected device and blanks the detail panels so old values do
        /// not remain while fresh data arrives. The device is marked for a control update only when
        /// the thread is open and the index is within `SsiThread.MAX_DEVICES`.
        /// </summary>
        private void SelectDevice(int idevice)
        {
            if ((SsiThread.Device != null) && (SsiThread.isOpen) && (idevice >= 0) && (idevice < SsiThread.MAX_DEVICES))
            {
                // Marks the device so its controls are refreshed. It also refreshes the unit
                // labels for this device.
                SsiThread.Device[idevice].iUpdateControls = 2;
                ShowSelectedDevice.Text = (idevice + 1).ToString("D2");
                UpdateTextLabels(idevice); //update with device temperature units
            }
            else
            {
                // On an invalid selection the label still shows the requested number, but the
                // stored selection falls back to slot 0.
                ShowSelectedDevice.Text = (idevice + 1).ToString("D2");
                StatusSelectedDevice.Text = "N/A";
                idevice = 0;
            }
            // The timer is restarted for every selection, valid or not, and the chosen slot is
            // stored afterwards.
            StartTimer2(350);
            iSelectedDeviceID = idevice;
            // The selected slot number is mirrored onto the other pages, and the status is reset
            // to "--- " until the next realtime update.
            SelectedDevice1X.Text = SelectedDevice2X.Text = SelectedDevice3X.Text = ShowSelectedDevice.Text;
            StatusSelectedDevice.Text = "--- ";
            ClearRealtimeData();
            ClearDislayedDeviceInfo();
        }

        /// <summary>
        /// Shows the login dialog modally. Only a Yes result stores the returned password level,
        /// resets the application choice to normal operation, shows or hides the application panel
        /// according to `boShowServiceLevel2`, and re-applies the feature set.
        /// </summary>
        private void ShowLogin()
        {
            Login loginform = new Login();
            DialogResult iLoginreturnvalue = loginform.ShowDialog();
            // Any result other than Yes leaves the password level and all features unchanged.
            if (iLoginreturnvalue != DialogResult.Yes) return;	//if cancelled
            AppSettings.iPasswordLevel = loginform.iPasswordLevel;

            // Normal operation is selected in both branches; the setting only decides whether the
            // panel for choosing another application is visible.
            if (AppSettings.boShowServiceLevel2)
            {
                OptionNormalOperation.Checked = true;
                PanelSelectApplication.Visible = true;
            }
            else
            {
                OptionNormalOperation.Checked = true;
                PanelSelectApplication.Visible = false;
            }
            EnableAdvancedFeatures(AppSettings.iPasswordLevel);
            ShowEnabledFeatures();
        }

        /// <summary>
        /// Unpacks a date stored as a float whose digits read YYMMDD and returns it as
        /// "YYYY/MM/DD", with the year counted from 2000. Digits above the sixth are dropped; for
        /// example, 1234567 yields day 67, month 45 and year 2023.
        /// </summary>
        private string ConvertDateToString(float fData)
        {
            // Casting to `uint` drops any fractional part before the digits are split.
            uint uDate = (uint)fData;
            uint day = uDate % 100;
            uint month = (uDate / 100) % 100;
            uint year = (uDate / 10000) % 100;
            // Only the last two year digits are kept, so years always fall in the range 2000 to
            // 2099.
            year += 2000;
            return year.ToString("0000") + "/" + month.ToString("00") + "/" + day.ToString("00");
        }
    }
}
