/*
 * Decides which parts of the main window a user sees, and how its labels read, from stored
 * application settings, the password level and the connected device's type. UpdateAppSettings
 * copies settings into controls: it calls EnableAdvancedFeatures to set iEnabledFeatures and the
 * login text, then ShowTitles for the header and sensor-column captions. ShowEnabledFeatures
 * rebuilds the tab strip by removing and re-adding pages, and shows each advanced page only when
 * its bit is set in both iEnabledFeatures and iAllowedFeatures. AssignSensorRecords fills the
 * per-device control arrays that UpdateAppSettings reads, and UpdateTextLabels relabels the
 * realtime data fields for one device while keeping the chosen display item.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;


namespace SmartExplorer
{
    /// <summary>
    /// Summary description for Form1 (GUI features).
    /// </summary>
    /// 
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets the five header titles and the captions of the two sensor-data columns from the
        /// enabled device-type options. Each option ORs one bit into a mask: bit0 for pyranometers
        /// or pyrheliometers, bit1 UV radiometers, bit2 pyrgeometers, bit3 DustIQ and bit4 the
        /// rooftop sensor. The switch then picks one caption pair per mask value.
        /// </summary>
        void ShowTitles()
        {
            ushort iDeviceFeatures = 0;

            // With the default UseMnemonic setting a Label treats "&" as a mnemonic marker, so
            // each ampersand is doubled to show it literally; a title "R&D" becomes "R&&D" and
            // displays as R&D.
            NordanixLogo.Text = AppSettings.strTitle1.Replace("&", "&&");
            NordanixLogo2.Text = AppSettings.strTitle2.Replace("&", "&&");
            NordanixLogo3.Text = AppSettings.strTitle3.Replace("&", "&&");
            NordanixLogo4.Text = AppSettings.strTitle4.Replace("&", "&&");
            NordanixLogo5.Text = AppSettings.strTitle5.Replace("&", "&&");

            LabelSensorData1.Text = "Radiation";
            LabelSensorData2.Text = "Body\r\nTemperature";

            // Pyranometers and pyrheliometers set the same bit0, so enabling either one or both
            // gives the same captions.
            if (AppSettings.boOptionSupportPyranometers) iDeviceFeatures |= (0x0001);    // bit0
            if (AppSettings.boOptionSupportPyrheliometers) iDeviceFeatures |= (0x0001);  // bit0

            if (AppSettings.boOptionSupportUVRadiometers) iDeviceFeatures |= (0x0002);  // bit1

            if (AppSettings.boOptionSupportPyrgeometers) iDeviceFeatures |= (0x0004);  // bit2

            if (AppSettings.boOptionSupportDustIQ) iDeviceFeatures |= (0x0008);  // bit3

            if (AppSettings.boOptionSupportRoofTopSensor) iDeviceFeatures |= (0x0010);  // bit4

            // Example: pyrgeometers and DustIQ enabled give 0x0004 | 0x0008 = 0x000C, so column 1
            // reads "Radiation" over "Soiling ratio 1" and column 2 reads "Longwave" over "Soiling
            // ratio 2". The "\r\n" breaks stack several measured quantities in one label.
            switch(iDeviceFeatures)
            {
                case 0x0001:
                    LabelSensorData1.Text = "Radiation";
                    LabelSensorData2.Text = "Body-\r\nTemperature";
                    break;

                case 0x0002:
                    LabelSensorData1.Text = "Radiation";
                    LabelSensorData2.Text = "UV Index";
                    break;

                case 0x0003:
                    LabelSensorData1.Text = "Radiation";
                    LabelSensorData2.Text = "Body Temp\r\nUV Index";
                    break;

                case 0x0004:
                    LabelSensorData1.Text = "Radiation";
                    LabelSensorData2.Text = "Longwave-\r\ndown";
                    break;

                case 0x0005:
                    LabelSensorData1.Text = "Radiation";
                    LabelSensorData2.Text = "Body Temp\r\nLongwave";
                    break;

                case 0x0006:
                    LabelSensorData1.Text = "Radiation";
                    LabelSensorData2.Text = "Longwave\r\nUV Index";
                    break;

                case 0x0007:
                    LabelSensorData1.Text = "Radiation";
                    LabelSensorData2.Text = "Body Temp\r\nLongwave\r\nUV Index";
                    break;

                // 0x0008 is the only value with bit3 set that has no other bit, so both columns
                // show the two soiling-ratio sensors; every other value with bit3 set puts
                // "Radiation" above "Soiling ratio 1" in column 1.
                case 0x0008:
                    LabelSensorData1.Text = "Soiling ratio\r\nSensor 1";
                    LabelSensorData2.Text = "Soiling ratio\r\nSensor 2";
                    break;

                case 0x0009:
                    LabelSensorData1.Text = "Radiation\r\nSoiling ratio 1";
                    LabelSensorData2.Text = "Body Temp\r\nSoiling ratio 2";
                    break;

                case 0x000A:
                    LabelSensorData1.Text = "Radiation\r\nSoiling ratio 1";
                    LabelSensorData2.Text = "UV Index\r\nSoiling ratio 2";
                    break;

                case 0x000B:
                    LabelSensorData1.Text = "Radiation\r\nSoiling ratio 1";
                    LabelSensorData2.Text = "Body Temp\r\nUV Index\r\nSoiling ratio 2";
                    break;

                case 0x000C:
                    LabelSensorData1.Text = "Radiation\r\nSoiling ratio 1";
                    LabelSensorData2.Text = "Longwave\r\nSoiling ratio 2";
                    break;

                case 0x000D:
                    LabelSensorData1.Text = "Radiation\r\nSoiling ratio 1";
                    LabelSensorData2.Text = "Body Temp\r\nLongwave\r\nSoiling ratio 2";
                    break;

                case 0x000E:
                    LabelSensorData1.Text = "Radiation\r\nSoiling ratio 1";
                    LabelSensorData2.Text = "UV Index\r\nLongwave\r\nSoiling ratio 2";
                    break;

                case 0x000F:
                    LabelSensorData1.Text = "Radiation\r\nSoiling ratio 1";
                    LabelSensorData2.Text = "Body Temp\r\nUV Index\r\nLongwave\r\nSoiling ratio 2";
                    break;


                // From here bit4, the rooftop sensor, is set; its quantity appears in the second
                // column as "PV panel-Temperature" alone or "PV Temp" in combinations, joined with
                // the lower bits in the same pattern as above.
                case 0x0010:
                    LabelSensorData1.Text = "Radiation";
                    LabelSensorData2.Text = "PV panel-\r\nTemperature";
                    break;

                case 0x0011:
                    LabelSensorData1.Text = "Radiation";
                    LabelSensorData2.Text = "Body Temp\r\nPV Temp";
                    break;

                case 0x0012:
                    LabelSensorData1.Text = "Radiation";
                    LabelSensorData2.Text = "UV Index\r\nPV Temp";
                    break;

                case 0x0013:
                    LabelSensorData1.Text = "Radiation";
                    LabelSensorData2.Text = "Body Temp\r\nUV Index\r\nPV Temp";
                    break;

                case 0x0014:
                    LabelSensorData1.Text = "Radiation";
                    LabelSensorData2.Text = "Longwave\r\nPV Temp";
                    break;

                case 0x0015:
                    LabelSensorData1.Text = "Radiation";
                    LabelSensorData2.Text = "Body Temp\r\nLongwave\r\nPV Temp";
                    break;

                case 0x0016:
                    LabelSensorData1.Text = "Radiation";
                    LabelSensorData2.Text = "UV Index\r\nLongwave\r\nPV Temp";
                    break;

                case 0x0017:
                    LabelSensorData1.Text = "Radiation";
                    LabelSensorData2.Text = "Body Temp\r\nUV Index\r\nLongwave\r\nPV Temp";
                    break;

                case 0x0018:
                    LabelSensorData1.Text = "Radiation\r\nSoiling ratio 1";
                    LabelSensorData2.Text = "PV Temp\r\nSoiling ratio 2";
                    break;

                case 0x0019:
                    LabelSensorData1.Text = "Radiation\r\nSoiling ratio 1";
                    LabelSensorData2.Text = "Body Temp\r\nPV Temp\r\nSoiling ratio 2";
                    break;

                case 0x001A:
                    LabelSensorData1.Text = "Radiation\r\nSoiling ratio 1";
                    LabelSensorData2.Text = "UV Index\r\nPV Temp\r\nSoiling ratio 2";
                    break;

                case 0x001B:
                    LabelSensorData1.Text = "Radiation\r\nSoiling ratio 1";
                    LabelSensorData2.Text = "Body Temp\r\nUV Index\r\nPV Temp\r\nSoiling ratio 2";
                    break;

                case 0x001C:
                    LabelSensorData1.Text = "Radiation\r\nSoiling ratio 1";
                    LabelSensorData2.Text = "Longwave\r\nPV Temp\r\nSoiling ratio 2";
                    break;

                case 0x001D:
                    LabelSensorData1.Text = "Radiation\r\nSoiling ratio 1";
                    LabelSensorData2.Text = "Body Temp\r\nLongwave\r\nPV Temp\r\nSoiling ratio 2";
                    break;

                case 0x001E:
                    LabelSensorData1.Text = "Radiation\r\nSoiling ratio 1";
                    LabelSensorData2.Text = "UV Index\r\nLongwave\r\nPV Temp\r\nSoiling ratio 2";
                    break;

                case 0x001F:
                    LabelSensorData1.Text = "Radiation\r\nSoiling ratio 1";
                    LabelSensorData2.Text = "Temperature\r\nUV Index\r\nLongwave\r\nSoiling ratio 2";
                    break;

                // Every value from 0x0001 to 0x001F has its own case, and the five bits cannot
                // form a larger value, so this branch is reached only with a mask of 0, when no
                // option is set.
                default:
                    LabelSensorData1.Text = "Output 1";
                    LabelSensorData2.Text = "Output 2";
                    break;
            }
        }


        /// <summary>
        /// Copies persisted settings into the UI: access level and its feature mask, titles,
        /// workspace menu state, logging options, the log directory and the per-device log check
        /// boxes. All work sits inside one try with an empty catch, so the first exception silently
        /// ends the update and every control after the failing line keeps its old value.
        /// </summary>
        void UpdateAppSettings()
        {

            try
            {
                // Both branches pass the stored level to EnableAdvancedFeatures, which sets
                // LoginStatus and iEnabledFeatures only; adding or removing tab pages is left to
                // ShowEnabledFeatures.
                switch (AppSettings.iPasswordLevel)
                {
                    case ePasswordLevel.NotSet:
                        EnableAdvancedFeatures(ePasswordLevel.NotSet);
                        break;

                    default:
                        EnableAdvancedFeatures(AppSettings.iPasswordLevel);
                        break;
                }

                // ShowTitles reads the device-support options, so the sensor column captions are
                // rebuilt from the current options each time settings are applied.
                ShowTitles();
                PanelSelectApplication.Visible = AppSettings.boShowServiceLevel2;

                // show/hide save/clear workspaces
                MnuClearWorkspace.Enabled = !AppSettings.boHideSaveWorkspace;
                MnuSaveWorkspace.Enabled = !AppSettings.boHideSaveWorkspace;

                // A stored interval index at or beyond the item count becomes -1, which clears the
                // selection. For example, with 6 items a stored 9 gives -1, while a stored 3
                // selects the fourth item.
                SelectedLogInterval.SelectedIndex = ((AppSettings.iLogInterval < SelectedLogInterval.Items.Count) ? (AppSettings.iLogInterval) : (-1));
                LogRegionalDateTime.Checked = AppSettings.boLogUtcDateTime;
                LogSampleCount.Checked = AppSettings.boLogSampleCount;
                LogNetRadiation.Checked = AppSettings.boLogRadiation;
                LogLongWaveDown.Checked = AppSettings.boLogLongWaveDown;
                LogBodyTemperature.Checked = AppSettings.boLogBodyTemperature;
                LogExternalVoltage.Checked = AppSettings.boLogExternalVoltage;
                LogDeviceStatus.Checked = AppSettings.boLogStatus;
                LogSensorVoltage.Checked = AppSettings.boLogSensorVoltage;
                LogTilt.Checked = AppSettings.boLogTilt;
                CreateManualLogFile.Checked = AppSettings.boUpdateLogManual;
                CreateWeekLogFile.Checked = AppSettings.boUpdateLogFileEveryWeek;
                CreateDayLogFile.Checked = AppSettings.boUpdateLogFileEveryDay;

                LogDirectory.Text = AppSettings.strDirectory;

                // enable logging on/off
                EnableLogAllDevices.Checked = AppSettings.boLogEnabledDevices;
                // Index 0 needs at least one item in SelectDisplayData; on an empty list this set
                // throws, the catch ends the update, and the per-device log boxes below stay
                // unchanged.
                SelectDisplayData.SelectedIndex = 0;
                // Both EnableLogDevices and AppSettings.boLogDevices are read for every index
                // below SsiThread.MAX_DEVICES, so each slot read here must already have been
                // assigned by AssignSensorRecords.
                for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
                {
                    EnableLogDevices[i].Checked = AppSettings.boLogDevices[i];
                }

                CmdLine.boShowModbusDescription = AppSettings.boShowModbusDescription;
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Shows a trimmed status text. The colour is chosen from the untrimmed length, so an empty
        /// string falls back to black, while a whitespace-only string such as "  " still takes
        /// foreColor even though nothing visible is shown. A null strText throws on Trim.
        /// </summary>
        void ShowStatusMessage(string strText, Color foreColor)
        {
            StatusMessage.Text = strText.Trim();
            StatusMessage.ForeColor = (strText.Length > 0) ? foreColor : Color.Black;
        }


        /// <summary>
        /// Always paints the trimmed text black, whatever colour the previous message used.
        /// </summary>
        void ShowStatusMessage(string strText)
        {
            StatusMessage.Text = strText.Trim();
            StatusMessage.ForeColor = Color.Black;
        }


        /// <summary>
        /// Removes the three basic pages. ShowEnabledFeatures calls this right before
        /// ShowBasicFeatures, so the pages are taken out and re-appended after whichever pages stay
        /// in the strip.
        /// </summary>
        void HideBasicFeatures()
        {
            MyTabPages.TabPages.Remove(PageLogger);
            MyTabPages.TabPages.Remove(PageChart);
            MyTabPages.TabPages.Remove(PageInstrument);
        }

        /// <summary>
        /// TabPages.Add appends, so after this call the strip ends with Instrument, Chart and
        /// Logger in that order. ShowAdvancedFeatures then appends its pages after them.
        /// </summary>
        void ShowBasicFeatures()
        {
            MyTabPages.TabPages.Add(PageInstrument);
            MyTabPages.TabPages.Add(PageChart);
            MyTabPages.TabPages.Add(PageLogger);
        }


        /// <summary>
        /// Hides the setup and terminal pages and switches off the update and clear-all commands.
        /// </summary>
        void HideAdvancedFeatures()
        {
            // The pages are removed next: Connections is selected first, so no removed page is selected.
            MyTabPages.SelectedTab = PageOverview;
            // The chained assignment sets both buttons' Enabled property and the flag
            // boEnableCmdUpdateSelected to false together, so the flag stays equal to the buttons'
            // state.
            CmdUpdateSelected.Enabled = CmdClearAllValues.Enabled = boEnableCmdUpdateSelected = false;
            MyTabPages.TabPages.Remove(PageTerminal);
            MyTabPages.TabPages.Remove(PageSetup3);
            MyTabPages.TabPages.Remove(PageSetup2);
            MyTabPages.TabPages.Remove(PageSetup1);
        }

        /// <summary>
        /// Adds the page only when boEnable is true. False leaves the collection as it is and does
        /// not remove a page that is already present, so callers hide the pages first.
        /// </summary>
        void AddTabPage(TabPage page, bool boEnable)
        {
            if (boEnable) MyTabPages.TabPages.Add(page);        // auto exclude duplicate pages
        }

        /// <summary>
        /// Each page appears only when its bit is set in both iEnabledFeatures and
        /// iAllowedFeatures: 0x0001 Setup1, 0x0002 Setup2, 0x0004 Setup3 and 0x0080 Terminal.
        /// Example: ResearchLevel sets 0x0099; with iAllowedFeatures 0x00FF the AND is 0x0099,
        /// which adds Setup1 and Terminal. None of the masks set by EnableAdvancedFeatures includes
        /// 0x0002 or 0x0004.
        /// </summary>
        void ShowAdvancedFeatures()
        {
            AddTabPage(PageSetup1, ((iEnabledFeatures & iAllowedFeatures & (0x0001)) != 0));
            AddTabPage(PageSetup2, ((iEnabledFeatures & iAllowedFeatures & (0x0002)) != 0));
            AddTabPage(PageSetup3, ((iEnabledFeatures & iAllowedFeatures & (0x0004)) != 0));
            AddTabPage(PageTerminal, ((iEnabledFeatures & iAllowedFeatures & (0x0080)) != 0));
        }


        /// <summary>
        /// Hides the add/remove, broadcast, reset and configure commands together with the
        /// broadcast warning, selects OptionDoNothing and hides ErrorStatus.
        /// </summary>
        void HideBasicControls()
        {
            CmdAddRemoveDevices.Visible = Cmd_SendBroadCast.Visible = CmdResetDevice.Visible = false;
            // Reads Visible after the line above set it to false, so this always disables the menu
            // entry.
            MnuAddRemoveDevices.Enabled = CmdAddRemoveDevices.Visible;
            BroadcastWarning.Visible = false;
            CmdConfigureSelectedDevice.Visible = MnuConfigureDevice.Enabled = false;
            OptionDoNothing.Checked = true;
            ErrorStatus.Visible = false;
        }


        /// <summary>
        /// Rebuilds the tab strip and command states for the current access level. The order
        /// matters: advanced pages are removed first, then basic pages are removed and re-added, so
        /// the basic pages follow any pages that stay and the allowed advanced pages follow them.
        /// </summary>
        void ShowEnabledFeatures()
        {
            HideAdvancedFeatures();
            HideBasicFeatures();
            ShowBasicFeatures();

            // An iAllowedFeatures of zero or below skips every advanced page, whatever mask the
            // level set.
            if(iAllowedFeatures > 0)
            {
                ShowAdvancedFeatures();
            }

            MnuAddRemoveDevices.Enabled = true;
            // Update and clear-all are switched off for every level here, and only the
            // ResearchLevel branch below turns them back on, again keeping
            // boEnableCmdUpdateSelected equal to the buttons.
            boEnableCmdUpdateSelected = (CmdUpdateSelected.Enabled = CmdClearAllValues.Enabled = false);
            // Compares the enum's numeric value, so any level above zero shows the configure
            // command and enables its menu entry; zero or below hides and disables both.
            if ((int)AppSettings.iPasswordLevel > 0)
            {
                CmdConfigureSelectedDevice.Visible = MnuConfigureDevice.Enabled = true;
            }
            else
            {
                CmdConfigureSelectedDevice.Visible = MnuConfigureDevice.Enabled = false;
            }


            // LogSensorVoltage is shown only at research and calibration level, and then only when
            // AppSettings.boEnableInterCompare is true; every other level hides it.
            if (AppSettings.iPasswordLevel == ePasswordLevel.ResearchLevel)
            {
                LogSensorVoltage.Visible = AppSettings.boEnableInterCompare;

                boEnableCmdUpdateSelected = (CmdUpdateSelected.Enabled = CmdClearAllValues.Enabled = true);
            }
            else if (AppSettings.iPasswordLevel == ePasswordLevel.CalibrationLevel)
            {
                LogSensorVoltage.Visible = AppSettings.boEnableInterCompare;
            }
            else
            {
                LogSensorVoltage.Visible = false;
            }
        }


        /// <summary>
        /// Maps a password level to the LoginStatus text and the feature mask iEnabledFeatures,
        /// without changing any pages itself. Masks: NotSet 0x0009, CalibrationLevel and
        /// ServiceLevel 0x0019, ResearchLevel 0x0099. ShowAdvancedFeatures tests bits 0x0001,
        /// 0x0002, 0x0004 and 0x0080 of this mask.
        /// </summary>
        void EnableAdvancedFeatures(ePasswordLevel ipwlevel)
        {
            switch (ipwlevel)
            {
                // default shares the NotSet branch, so any level not listed gets the view-only
                // text and mask.
                default:
                case ePasswordLevel.NotSet:
                    LoginStatus.Text = "- VIEW ONLY -";
                    iEnabledFeatures = 0x0009;
                    break;

                case ePasswordLevel.CalibrationLevel:
                    LoginStatus.Text = "- CALIBRATE -";
                    iEnabledFeatures = 0x0019;
                    break;

                case ePasswordLevel.ResearchLevel:
                    // "&&" displays as one ampersand, because a single "&" would be taken as a
                    // mnemonic marker.
                    LoginStatus.Text = "- R&&D -";
                    iEnabledFeatures = 0x0099;
                    break;
                case ePasswordLevel.ServiceLevel:
                    LoginStatus.Text = "- SERVICE -";
                    iEnabledFeatures = 0x0019;
                    break;
            }
        }



        /// <summary>
        /// Binds the first row of designer controls to slot 0 of the per-device arrays.
        /// AssignDeviceRecord02 to AssignDeviceRecord10 do the same for slots 1 to 9, so row NN
        /// always maps to index NN-1, and the arrays must already exist with at least ten slots.
        /// </summary>
        void AssignDeviceRecord01()
        {
            DeviceNumberText[0] = DeviceNumber01;
            ModbusAddressText[0] = ModbusAddress01;
            DeviceTypeText[0] = DeviceType01;
            DeviceStatusText[0] = DeviceStatus01;
            SensorData1Text[0] = SensorData1Text01;
            SensorData2Text[0] = SensorData2Text01;
            SensorData3Text[0] = SensorData3Text01;
            SensorData4Text[0] = SensorData4Text01;
            EnableLogDevices[0] = EnableLogDevice1;
            EnableChartDevices[0] = EnableChartDevice1;
        }


        void AssignDeviceRecord02()
        {
            DeviceNumberText[1] = DeviceNumber02;
            ModbusAddressText[1] = ModbusAddress02;
            DeviceTypeText[1] = DeviceType02;
            DeviceStatusText[1] = DeviceStatus02;
            SensorData1Text[1] = SensorData1Text02;
            SensorData2Text[1] = SensorData2Text02;
            SensorData3Text[1] = SensorData3Text02;
            SensorData4Text[1] = SensorData4Text02;
            EnableLogDevices[1] = EnableLogDevice2;
            EnableChartDevices[1] = EnableChartDevice2;
        }
        void AssignDeviceRecord03()
        {
            DeviceNumberText[2] = DeviceNumber03;
            ModbusAddressText[2] = ModbusAddress03;
            DeviceTypeText[2] = DeviceType03;
            DeviceStatusText[2] = DeviceStatus03;
            SensorData1Text[2] = SensorData1Text03;
            SensorData2Text[2] = SensorData2Text03;
            SensorData3Text[2] = SensorData3Text03;
            SensorData4Text[2] = SensorData4Text03;
            EnableLogDevices[2] = EnableLogDevice3;
            EnableChartDevices[2] = EnableChartDevice3;
        }
        void AssignDeviceRecord04()
        {
            DeviceNumberText[3] = DevicelNumber04;
            ModbusAddressText[3] = ModbusAddress04;
            DeviceTypeText[3] = DeviceType04;
            DeviceStatusText[3] = DeviceStatus04;
            SensorData1Text[3] = SensorData1Text04;
            SensorData2Text[3] = SensorData2Text04;
            SensorData3Text[3] = SensorData3Text04;
            SensorData4Text[3] = SensorData4Text04;
            EnableLogDevices[3] = EnableLogDevice4;
            EnableChartDevices[3] = EnableChartDevice4;
            }
        void AssignDeviceRecord05()
        {
            DeviceNumberText[4] = DeviceNumber05;
            ModbusAddressText[4] = ModbusAddress05;
            DeviceTypeText[4] = DeviceType05;
            DeviceStatusText[4] = DeviceStatus05;
            SensorData1Text[4] = SensorData1Text05;
            SensorData2Text[4] = SensorData2Text05;
            SensorData3Text[4] = SensorData3Text05;
            SensorData4Text[4] = SensorData4Text05;
            EnableLogDevices[4] = EnableLogDevice5;
            EnableChartDevices[4] = EnableChartDevice5;
        }
        void AssignDeviceRecord06()
        {
            DeviceNumberText[5] = DeviceNumber06;
            ModbusAddressText[5] = ModbusAddress06;
            DeviceTypeText[5] = DeviceType06;
            DeviceStatusText[5] = DeviceStatus06;
            SensorData1Text[5] = SensorData1Text06;
            SensorData2Text[5] = SensorData2Text06;
            SensorData3Text[5] = SensorData3Text06;
            SensorData4Text[5] = SensorData4Text06;
            EnableLogDevices[5] = EnableLogDevice6;
            EnableChartDevices[5] = EnableChartDevice6;
        }
        void AssignDeviceRecord07()
        {
            DeviceNumberText[6] = DeviceNumber07;
            ModbusAddressText[6] = ModbusAddress07;
            DeviceTypeText[6] = DeviceType07;
            DeviceStatusText[6] = DeviceStatus07;
            SensorData1Text[6] = SensorData1Text07;
            SensorData2Text[6] = SensorData2Text07;
            SensorData3Text[6] = SensorData3Text07;
            SensorData4Text[6] = SensorData4Text07;
            EnableLogDevices[6] = EnableLogDevice7;
            EnableChartDevices[6] = EnableChartDevice7;
        }
        void AssignDeviceRecord08()
        {
            DeviceNumberText[7] = DeviceNumber08;
            ModbusAddressText[7] = ModbusAddress08;
            DeviceTypeText[7] = DeviceType08;
            DeviceStatusText[7] = DeviceStatus08;
            SensorData1Text[7] = SensorData1Text08;
            SensorData2Text[7] = SensorData2Text08;
            SensorData3Text[7] = SensorData3Text08;
            SensorData4Text[7] = SensorData4Text08;
            EnableLogDevices[7] = EnableLogDevice8;
            EnableChartDevices[7] = EnableChartDevice8;
        }
        void AssignDeviceRecord09()
        {
            DeviceNumberText[8] = DeviceNumber09;
            ModbusAddressText[8] = ModbusAddress09;
            DeviceTypeText[8] = DeviceType09;
            DeviceStatusText[8] = DeviceStatus09;
            SensorData1Text[8] = SensorData1Text09;
            SensorData2Text[8] = SensorData2Text09;
            SensorData3Text[8] = SensorData3Text09;
            SensorData4Text[8] = SensorData4Text09;
            EnableLogDevices[8] = EnableLogDevice9;
            EnableChartDevices[8] = EnableChartDevice9;
        }
        void AssignDeviceRecord10()
        {
            DeviceNumberText[9] = DeviceNumber10;
            ModbusAddressText[9] = ModbusAddress10;
            DeviceTypeText[9] = DeviceType10;
            DeviceStatusText[9] = DeviceStatus10;
            SensorData1Text[9] = SensorData1Text10;
            SensorData2Text[9] = SensorData2Text10;
            SensorData3Text[9] = SensorData3Text10;
            SensorData4Text[9] = SensorData4Text10;
            EnableLogDevices[9] = EnableLogDevice10;
            EnableChartDevices[9] = EnableChartDevice10;
        }

        /// <summary>
        /// Fills all ten per-device array slots, then clears the overview, device info, realtime
        /// and calibration displays; the clears run only after every slot is mapped.
        /// </summary>
        void AssignSensorRecords()
        {
            AssignDeviceRecord01();
            AssignDeviceRecord02();
            AssignDeviceRecord03();
            AssignDeviceRecord04();
            AssignDeviceRecord05();
            AssignDeviceRecord06();
            AssignDeviceRecord07();
            AssignDeviceRecord08();
            AssignDeviceRecord09();
            AssignDeviceRecord10();
             
            ClearDeviceOverview();
            ClearDislayedDeviceInfo();
            ClearRealtimeData();
            ClearCalibrationData();
        }

        /// <summary>
        /// Relabels the realtime data fields for one device and refills SelectDisplayData, choosing
        /// the layout from the device's type ID. Each branch sets the label texts, decides which of
        /// display slots 2, 4, 6, 7, 8 and 9 and the sensitivity field are visible, and adds
        /// exactly two items. idevice must be a valid index into SsiThread.Device, and that
        /// device's pDeviceProperties must be set.
        /// </summary>
        void UpdateTextLabels(int idevice)
        {
            // Items.Clear below resets the selection, so the current index is saved here and
            // restored at the end.
            int iSelectedData = SelectDisplayData.SelectedIndex;

            DeviceTypeProperties deviceProp = SsiThread.Device[idevice].pDeviceProperties;
            eDeviceType eDeviceType = deviceProp.DeviceTypeID;
            // The selected range goes to Parse.getSelectedUnits, so the unit text in the sensor
            // labels follows the range chosen for this device.
            int iSelectedRange = SsiThread.Device[idevice].iSelectedRange;

            switch (eDeviceType)
            {
                // Unknown or unset types show the sensor labels without units and hide slot 6,
                // although its label text is still set.
                case eDeviceType.UNKNOWN:
                case eDeviceType.NOTSET:
                    LabelDisplayData7.Visible = DisplayData7Sensor.Visible = false;
                    LabelDisplayData8.Visible = DisplayData8Sensor.Visible = false;
                    LabelDisplayData9.Visible = DisplayData9Sensor.Visible = false;

                    LabelDisplayData1.Text = deviceProp.strLabelSensor1;
                    LabelDisplayData2.Text = deviceProp.strLabelSensor2;
                    LabelDisplayData6.Text = deviceProp.strLabelTempSensor + " (" + deviceProp.strUnitsTempSensor + ")";
                    LabelDisplayData6.Visible = DisplayData6Sensor.Visible = false;
                    DisplayData2Sensor.Visible = false;
                    DisplayData4Sensor.Visible = false;
                    LabelSensorNo2.Visible = false;
                    InfoSensitivity.Visible = Sensitivity.Visible = true;
                    SelectDisplayData.Items.Clear();
                    SelectDisplayData.Items.Add(LabelDisplayData1.Text);
                    SelectDisplayData.Items.Add(LabelDisplayData2.Text);
                    // Application.DoEvents lets queued window messages, such as repaints of the
                    // changed labels, run before the method goes on.
                    System.Windows.Forms.Application.DoEvents();
                    break;


                // DustIQ shows two soiling sensors: fixed captions, the second-sensor slots 2 and
                // 4 and LabelSensorNo2 made visible, tilt in slot 8, slot 9 visible and
                // sensitivity hidden. Both list items end with "of both sensors".
                case eDeviceType.DUSTIQ_V0:
                    LabelDisplayData1.Text = "Soiling Ratio (%)";
                    LabelDisplayData2.Text = "Transmission Loss (%)";
                    LabelDisplayData6.Text = deviceProp.strLabelTempSensor + " (" + deviceProp.strUnitsTempSensor + ")";
                    LabelDisplayData6.Visible = DisplayData6Sensor.Visible = true;
                    LabelDisplayData8.Text = "Tilt X Direction (º)";
                    DisplayData2Sensor.Visible = true;
                    DisplayData4Sensor.Visible = true;
                    LabelSensorNo2.Visible = true;
                    LabelDisplayData7.Visible = DisplayData7Sensor.Visible = false;
                    LabelDisplayData8.Visible = DisplayData8Sensor.Visible = true;
                    LabelDisplayData9.Visible = DisplayData9Sensor.Visible = true;
                    InfoSensitivity.Visible = Sensitivity.Visible = false;
                    SelectDisplayData.Items.Clear();
                    SelectDisplayData.Items.Add(LabelDisplayData1.Text + " of both sensors");
                    SelectDisplayData.Items.Add(LabelDisplayData2.Text + " of both sensors");
                    System.Windows.Forms.Application.DoEvents();
                    break;
                
                // These types show sensor 1 and sensor 2 with range-dependent units in slots 1 and
                // 2, and the temperature sensor in slot 6.
                case eDeviceType.SGR3V:
                case eDeviceType.SGR3A:
                case eDeviceType.SGR4V:
                case eDeviceType.SGR4A:

                    LabelDisplayData7.Visible = DisplayData7Sensor.Visible = false;
                    LabelDisplayData8.Visible = DisplayData8Sensor.Visible = false;
                    LabelDisplayData9.Visible = DisplayData9Sensor.Visible = false;

                    LabelDisplayData1.Text = deviceProp.strLabelSensor1 + " (" + Parse.getSelectedUnits(iSelectedRange, deviceProp.strUnitsSensor1) + ")";
                    LabelDisplayData2.Text = deviceProp.strLabelSensor2 + " (" + Parse.getSelectedUnits(iSelectedRange, deviceProp.strUnitsSensor2) + ")";
                    LabelDisplayData6.Text = deviceProp.strLabelTempSensor + " (" + deviceProp.strUnitsTempSensor + ")";
                    LabelDisplayData6.Visible = DisplayData6Sensor.Visible = true;

                    DisplayData2Sensor.Visible = false;
                    DisplayData4Sensor.Visible = false;
                    LabelSensorNo2.Visible = false;
                    InfoSensitivity.Visible = Sensitivity.Visible = true;

                    SelectDisplayData.Items.Clear();
                    SelectDisplayData.Items.Add(LabelDisplayData1.Text);
                    SelectDisplayData.Items.Add(LabelDisplayData2.Text);
                    System.Windows.Forms.Application.DoEvents();
                    break;

                // Here slot 2 holds the temperature sensor and slot 6 sensor 2, whose units come
                // straight from the properties without the range lookup.
                case eDeviceType.RT1:
                case eDeviceType.RT1_V2:
                    LabelDisplayData7.Visible = DisplayData7Sensor.Visible = false;
                    LabelDisplayData8.Visible = DisplayData8Sensor.Visible = false;
                    LabelDisplayData9.Visible = DisplayData9Sensor.Visible = false;
                    LabelDisplayData1.Text = deviceProp.strLabelSensor1 + " (" + Parse.getSelectedUnits(iSelectedRange, deviceProp.strUnitsSensor1) + ")";
                    LabelDisplayData2.Text = deviceProp.strLabelTempSensor + " (" + deviceProp.strUnitsTempSensor + ")";
                    LabelDisplayData6.Text = deviceProp.strLabelSensor2 + " (" + deviceProp.strUnitsSensor2 + ")";
                    LabelDisplayData6.Visible = DisplayData6Sensor.Visible = true;
                    DisplayData2Sensor.Visible = false;
                    DisplayData4Sensor.Visible = false;
                    LabelSensorNo2.Visible = false;
                    InfoSensitivity.Visible = Sensitivity.Visible = true;
                    SelectDisplayData.Items.Clear();
                    SelectDisplayData.Items.Add(LabelDisplayData1.Text);
                    SelectDisplayData.Items.Add(LabelDisplayData2.Text);
                    System.Windows.Forms.Application.DoEvents();
                    break;

                // Same layout as the RT1 types, plus a tilt value in slot 8.
                case eDeviceType.SMP12V:
                case eDeviceType.SMP12A:
                    LabelDisplayData7.Visible = DisplayData7Sensor.Visible = false;
                    LabelDisplayData8.Visible = DisplayData8Sensor.Visible = true;
                    LabelDisplayData8.Text = "Tilt (º)";
                    LabelDisplayData9.Visible = DisplayData9Sensor.Visible = false;
                    LabelDisplayData1.Text = deviceProp.strLabelSensor1 + " (" + Parse.getSelectedUnits(iSelectedRange, deviceProp.strUnitsSensor1) + ")";
                    LabelDisplayData2.Text = deviceProp.strLabelTempSensor + " (" + deviceProp.strUnitsTempSensor + ")";
                    LabelDisplayData6.Text = deviceProp.strLabelSensor2 + " (" + deviceProp.strUnitsSensor2 + ")";
                    LabelDisplayData6.Visible = DisplayData6Sensor.Visible = true;
                    DisplayData2Sensor.Visible = false;
                    DisplayData4Sensor.Visible = false;
                    LabelSensorNo2.Visible = false;
                    InfoSensitivity.Visible = Sensitivity.Visible = true;
                    SelectDisplayData.Items.Clear();
                    SelectDisplayData.Items.Add(LabelDisplayData1.Text);
                    SelectDisplayData.Items.Add(LabelDisplayData2.Text);
                    System.Windows.Forms.Application.DoEvents();
                    break;


                // default shares this branch, so any type not listed gets the single-sensor
                // layout: sensor 1 with range units, temperature in slot 2, and slot 6 hidden.
                default:
                case eDeviceType.SHP1V:
                case eDeviceType.SHP1A:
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
                    LabelDisplayData7.Visible = DisplayData7Sensor.Visible = false;
                    LabelDisplayData8.Visible = DisplayData8Sensor.Visible = false;
                    LabelDisplayData9.Visible = DisplayData9Sensor.Visible = false;
                    LabelDisplayData1.Text = deviceProp.strLabelSensor1 + " (" + Parse.getSelectedUnits(iSelectedRange, deviceProp.strUnitsSensor1) + ")";
                    LabelDisplayData2.Text = deviceProp.strLabelTempSensor + " (" + deviceProp.strUnitsTempSensor + ")";
                    DisplayData2Sensor.Visible = false;
                    LabelDisplayData6.Visible = DisplayData6Sensor.Visible = false;
                    DisplayData4Sensor.Visible = false;
                    LabelSensorNo2.Visible = false;
                    InfoSensitivity.Visible = Sensitivity.Visible = true;
                    SelectDisplayData.Items.Clear();
                    SelectDisplayData.Items.Add(LabelDisplayData1.Text);
                    SelectDisplayData.Items.Add(LabelDisplayData2.Text);
                    System.Windows.Forms.Application.DoEvents();
                    break;
            }

            // Every branch adds exactly two items, so a saved index of -1, 0 or 1 is valid again;
            // -1 leaves nothing selected.
            SelectDisplayData.SelectedIndex = iSelectedData;
        }
    }
}
