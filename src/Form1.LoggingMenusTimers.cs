/*
 * Runs the main window's data logging, its top-level menu commands, and the two timers that pace
 * the screen. timer1_Tick compares the clock with stored fields and sets change flags: second, 5
 * s, 15 s, minute, 5 min, 15 min, hour, day and week. Those flags decide chart refreshes and,
 * through UpdateLogFileNeeded, when each device's averaged samples become a log record; all flags
 * are cleared together at the end of each second's work. Logging is switched by the CmdStartLog
 * checkbox: its handler calls LogFileOpen, which saves the options, writes the title from
 * MakeLogFileTitle and the header lines, and locks the configuration controls until LogFileClose
 * unlocks them. A later write, update or reopen failure unchecks the box, so the same handler
 * closes the file. timer2 is a short countdown that delays screen refreshes; the other helpers
 * write Modbus coils and registers with a retry, classify devices, and fill the grid with factory
 * registers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace SmartExplorer
{
    public partial class Form1 : Form
    {

        /* Methodes for Logging */

        private string MakeLogFileTitle()
        {
            AboutBox1 infoAboutBox1 = new AboutBox1();
            string s = "";
            bool LogRegional = LogRegionalDateTime.Checked;
            DateTime time = DateTime.Now.ToLocalTime();

            // The "sep=;" first line tells Excel that fields are separated by semicolons; every
            // following line begins with a ".text" column.
            s += "sep=;\r\n";
            s = s + ".text;" + infoAboutBox1.AssemblyTitle + "\r\n";
            s = s + ".text;Version " + infoAboutBox1.AssemblyVersion + "\r\n";
            s = s + ".text;" + infoAboutBox1.AssemblyCopyright.Replace("&&", "&") + "\r\n.text;\r\n";
            // Only the date is written here, in the local culture's short date format; the
            // per-channel rows below carry the full timestamp.
            s = s + ".text;Logfile created on;;" + time.ToShortDateString() + "\r\n.text;\r\n";
            // Column header row for the per-channel table; each device row below fills these
            // columns in the same order.
            s = s + ".text;Date;Time;Channel;Status;Modbus ID;Serial Nr;Type;Softw. Rel.;Hardw. Rel.;Sensitivity (uV/W/m2);Scalefactor;\r\n";

            // One row is written for every slot up to MAX_DEVICES, present or not, so channel
            // numbers 01, 02, … match the record channels (idevice + 1) used later.
            for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
            {
                // Every row gets the same timestamp; the regional checkbox decides its format.
                s = s + ".text;" +
                    LogFile.MakeTimeStamp(time, LogRegional) + ";" +
                    (i + 1).ToString("00") + ";";
                // Only READY devices get detail columns; any other state writes a single status
                // column.
                if (SsiThread.Device[i].DeviceState == eDeviceState.READY)
                {
                    // A ready device that is not ticked for logging shows as Disabled.
                    // boLogDevices must already be current, which LogFileOpen ensures by calling
                    // GetEnabledLogDevices before building this title.
                    s = s + (AppSettings.boLogDevices[i] ? "Ready" : "Disabled") + ";";
                    s = s + SsiThread.Device[i].byModbusAddress.ToString("000") + ";";
                    s = s + SsiThread.Device[i].strSerialNumber + ";";
                    s = s + SsiThread.Device[i].pDeviceProperties.strDeviceTypeName + ";";
                    s = s + SsiThread.Device[i].strFirmwareVersion + ";";
                    s = s + SsiThread.Device[i].strHardwareVersion + ";";
                    // The column holds the reciprocal of the stored sensitivity with four
                    // decimals; for example, 0.1 is written as 10 with four decimals.
                    float sensitivity = SsiThread.Device[i].fSensorSensitivity;
                    if (sensitivity != (float) 0.0)
                    {
                        s = s + Parse.FormatFloat(1/sensitivity,4) + ";";
                    }
                    else
                    {
                        // A zero sensitivity is written as "????" instead of dividing by zero,
                        // which would give an infinite float.
                        s = s + "????;";
                    }
                    // The column shows 10 to the power of minus iDefaultScaleFactor: -2 gives 100,
                    // 0 gives 1, 3 gives 0.001. A value outside -2..6 leaves the column empty.
                    switch (SsiThread.Device[i].iDefaultScaleFactor)
                    {
                        case -2: s = s + "100;";     break;
                        case -1: s = s + "10;";      break;
                        case 0: s = s + "1;";        break;
                        case 1: s = s + "0.1;";      break;
                        case 2: s = s + "0.01;";     break;
                        case 3: s = s + "0.001;";    break;
                        case 4: s = s + "0.0001;";   break;
                        case 5: s = s + "0.00001;";  break;
                        case 6: s = s + "0.000001;"; break;
                        default: s = s + ";"; break;
                    }
                }
                else
                {
                    // A device that is not ready is reported as "Not Ready" if it is ticked for
                    // logging, otherwise as "n.a.".
                    if (AppSettings.boLogDevices[i])
                        s = s + "Not Ready;";
                    else
                        s = s + "n.a.;";
                }
                s = s + "\r\n";
            }

            // Blank ".text" lines separate the title block from the data headers that LogFileOpen
            // writes next.
            s = s + ".text;\r\n.text\r\n";

            return s;
        }

        /// <summary>
        /// Returns true only when the file opened and the headers were written. In the no-options
        /// and no-directory paths it unchecks CmdStartLog itself; in the open-failure path it
        /// leaves that to the caller.
        /// </summary>
        private bool LogFileOpen()
        {
            // The interval index is stored before anything else, so UpdateLogFileNeeded uses the
            // current dropdown choice from the first tick of logging.
            AppSettings.iLogInterval = SelectedLogInterval.SelectedIndex;
            bool boRetval = false;
            // A directory text of five characters or fewer counts as unset, and the folder browser
            // is offered. Cancelling it leaves the text short, which ends in the no-directory
            // branch below.
            if (LogDirectory.Text.Trim().Length <= 5)
            {
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The chained assignment keeps the text box and the saved setting in step.
                    AppSettings.strDirectory = LogDirectory.Text = folderBrowserDialog1.SelectedPath;
                }
            }
            if (LogDirectory.Text.Trim().Length > 5)
            {
                // The options are rebuilt from zero as a bit mask, one bit per checkbox; for
                // example, sample count plus tilt gives 16 | 4096 = 4112.
                AppSettings.uEnabledLogOptions = 0;
                if (LogSampleCount.Checked)              AppSettings.uEnabledLogOptions |= 16;
                if (LogDeviceStatus.Checked)             AppSettings.uEnabledLogOptions |= 32;
                if (LogNetRadiation.Checked)             AppSettings.uEnabledLogOptions |= 128;
                if (LogLongWaveDown.Checked)             AppSettings.uEnabledLogOptions |= 256;
                if (LogBodyTemperature.Checked)          AppSettings.uEnabledLogOptions |= 512;
                if (LogExternalVoltage.Checked)          AppSettings.uEnabledLogOptions |= 1024;
                if (LogRegionalDateTime.Checked)         AppSettings.uEnabledLogOptions |= 32768;
                if (LogSensorVoltage.Checked)            AppSettings.uEnabledLogOptions |= 2048;
                if (LogTilt.Checked)                     AppSettings.uEnabledLogOptions |= 4096;

                if (AppSettings.uEnabledLogOptions != 0) // A parameter must be selected
                {
                    // Totals are cleared so the first record averages only samples collected after
                    // the file opens.
                    for (int i = 0; i < SsiThread.MAX_DEVICES; i++) SsiThread.Device[i].ClearTotals();
                    // This copies the checkboxes into AppSettings.boLogDevices before
                    // MakeLogFileTitle reads them; the returned count is not needed here.
                    GetEnabledLogDevices();
                    if (LogFile.Open(LogDirectory.Text, AppSettings.uEnabledLogOptions, MakeLogFileTitle()))
                    {
                        // MakeHeaderLines runs for every slot first, then the four Logger header
                        // strings are written, in that order.
                        for (int i = 0; i < SsiThread.MAX_DEVICES; i++) LogFile.MakeHeaderLines(i, SsiThread.Device[i].strSerialNumber, SsiThread.Device[i].pDeviceProperties);
                        LogFile.WriteLine(Logger.strHeader1);
                        LogFile.WriteLine(Logger.strHeader2);
                        LogFile.WriteLine(Logger.strHeader3);
                        LogFile.WriteLine(Logger.strHeader4);
                        // Update is called once after the headers, the same call that timer1_Tick
                        // makes each minute while logging.
                        LogFile.Update();
                        // The directory, device selection and log options stay disabled while a
                        // file is open, so they cannot change mid-file; LogFileClose enables them
                        // again.
                        CmdSelectLogDirectory.Enabled = false;
                        LogDirectory.Enabled = false;
                        PanelEnableDevices.Enabled = PanelConfigureLogFile.Enabled = false;
                        // timer1_Tick sets this bar to the current second while logging.
                        LogProgress.Value = 0;
                        LogProgress.Visible = true;
                        boRetval = true;
                    }
                    else
                    {
                        // Blanking the directory makes the next start attempt open the folder
                        // browser, because the text is then at most five characters long.
                        AppData.ShowMessageBoxCantOpenDirectory(LogDirectory.Text);
                        LogDirectory.Text = "";
                    }
                }
                else // no log file will be made
                {
                    // No option was ticked, so nothing is opened, and unchecking the button
                    // returns the UI to its idle state.
                    AppData.ShowMessageBoxNoItemsSpecified();
                    CmdStartLog.Checked = false;
                }
            }
            else // there is no directory specified for the file
            {
                // Reached when the folder browser was cancelled or the chosen path is five
                // characters or fewer.
                AppData.ShowMessageBoxCantOpenDirectory(LogDirectory.Text);
                LogDirectory.Text = "";
                CmdStartLog.Checked = false;
            }

            return boRetval;
        }

        /// <summary>
        /// The checkbox is the one switch for logging. Checking it tries to open a file; unchecking
        /// it, by the user or by code after a failure, closes the file through LogFileClose.
        /// </summary>
        private void CmdStartLog_CheckedChanged(object sender, System.EventArgs e)
        {
            if (CmdStartLog.Checked) // LogFile must be opened
            {
                if (LogFileOpen())
                {
                    CmdStartLog.Text = "Stop";
                    LogStatus.Visible = true;
                    LogStatus.Text = "LOG OPEN";
                }
                else
                {
                    // If LogFileOpen has not already unchecked the box, this raises CheckedChanged
                    // again and LogFileClose runs. If it has, the box is already false and no
                    // second event follows.
                    CmdStartLog.Checked = false;
                }
            }
            else
            {
                LogFileClose();
            }
        }


        private void CmdSelectLogDirectory_Click(object sender, System.EventArgs e)
        {

            // Picking a folder updates both the text box and the saved setting; cancelling changes
            // neither.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                AppSettings.strDirectory = LogDirectory.Text = folderBrowserDialog1.SelectedPath;
            }

        }


        /* Enable and disable Logging of each Device */

        private int GetEnabledLogDevices()
        {
            // Copies each per-device checkbox into AppSettings.boLogDevices and returns how many
            // are ticked.
            int icount = 0;
            for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
            {
                if (EnableLogDevices[i].Checked)
                {
                    icount++;
                    AppSettings.boLogDevices[i] = true;
                }
                else
                {
                    AppSettings.boLogDevices[i] = false;
                }
            }
            return icount;
        }

        /// <summary>
        /// Returns the same count as GetEnabledLogDevices but leaves AppSettings untouched.
        /// </summary>
        private int CountEnabledLogDevices()
        {
            int icount = 0;
            for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
            {
                if (EnableLogDevices[i].Checked)
                {
                    icount++;
                }
            }
            return icount;
        }

        /// <summary>
        /// Maps the stored interval index to one of timer1_Tick's change flags. For example, index
        /// 4 writes at minutes :00, :05, :10 through bo5MinuteChange; an index outside 0..6 returns
        /// false.
        /// </summary>
        private bool UpdateLogFileNeeded()
        {
            bool boLogUpdate = false;

            switch (AppSettings.iLogInterval)
            {
                case  0: if (boSecondChange)    boLogUpdate = true; break;
                case  1: if (bo5SecondChange)   boLogUpdate = true; break;
                case  2: if (bo15SecondChange)  boLogUpdate = true; break;
                case  3: if (boMinuteChange)    boLogUpdate = true; break;
                case  4: if (bo5MinuteChange)   boLogUpdate = true; break;
                case  5: if (bo15MinuteChange)  boLogUpdate = true; break;
                case  6: if (boHourChange)      boLogUpdate = true; break;
            }

            return boLogUpdate;
        }

        private void UpdateLogFile(int idevice, DateTime time)
        {
            double fNet, fSd, fWd, fLd, fTmodules, fTemp, fVbat, fPressure;

            // The returned count is the number of samples averaged since the last ClearTotals; the
            // averages come back through the out parameters.
            int iSampleCount = SsiThread.Device[idevice].CalculateAvarageSamples(out fNet, out fSd, out fWd, out fLd,
                                                                                 out fTmodules, out fTemp, out fVbat, out fPressure);

            // The channel number is idevice + 1, matching the numbering of the title rows.
            bool boRet = LogFile.WriteRecord(
                       idevice + 1, SsiThread.Device[idevice].byModbusAddress, time,
                       SsiThread.Device[idevice].strSerialNumber,
                       SsiThread.Device[idevice].pDeviceProperties,
                       SsiThread.Device[idevice].uDataModelVersion,
                       SsiThread.Device[idevice].strProtocolVersion,
                       iSampleCount,
                       SsiThread.Device[idevice].uCollectedStatusFlags,
                       SsiThread.Device[idevice].DeviceErrorCode,
                       SsiThread.Device[idevice].iSelectedRange,
                       fNet, fSd, fWd, fLd, fTmodules, fTemp, fVbat, fPressure);

            // The mask covers bits 0x08 through 0x80 (0xF8). If any of them is set, boClearError
            // is raised, the same request that the Clear Error commands make; the record above has
            // already been written.
            if ((SsiThread.Device[idevice].uStatusFlags & (0x08 + 0x10 + 0x20 + 0x40 + 0x80)) != 0)
                SsiThread.Device[idevice].boClearError = true;

            // A write failure unchecks the start button, and the checked-changed handler then
            // closes the file, as for a failed update.
            if (boRet == false)
            {
                CmdStartLog.Checked = false;
            }

            
        }

        /// <summary>
        /// Undoes the UI locking done by LogFileOpen and shows the closed state.
        /// </summary>
        private void LogFileClose()
        {
            LogFile.Close();
            CmdStartLog.Text = "Start";
            LogStatus.Text = "LOG CLOSED";
            LogProgress.Visible = false;
            CmdSelectLogDirectory.Enabled = true;
            LogDirectory.Enabled = true;
            PanelEnableDevices.Enabled = PanelConfigureLogFile.Enabled = true;
        }

        /* Device Properties */
        
        private void CmdConfigureSelectedDevice_Click(object sender, System.EventArgs e)
        {
            // The dialog opens only when the selected device is READY and at least one device is
            // counted; afterwards the first tab is shown again.
            ConfigureDevice clsConfigureDevice = new ConfigureDevice();
            bool boOptionServiceLevel2 = OptionServiceLevel2.Checked;

            if (SsiThread.Device[SelectedDevice()].DeviceState == eDeviceState.READY &&
                            SsiThread.iDeviceCount >= 1)

            {
                clsConfigureDevice.ShowDialog(SelectedDevice(), AppSettings.iPasswordLevel, boOptionServiceLevel2);
                MyTabPages.SelectedIndex = 0;
            }
            else
            {
                AppData.ShowMessageBoxDeviceNotReady();
            }
        }

        /* TopLevel Menu */

        private void MnuLogin_Click(System.Object sender, System.EventArgs e)
        {
            ShowLogin();
        }

        private void MnuClearWorkspace_Click(System.Object sender, System.EventArgs e)
        {
            // The workspace path is built from the program's directory and file name, the same way
            // in each workspace command here.
            string filename = Program.strWorspaceDirectory + @"\" + Program.strWorspaceFileName;
            if (MessageBox.Show("Do you want to reset the workspace and set all parameters to default?",
                                    "Update Workspace",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // ClearWorkspace returns an empty string on success; any other text is shown as
                // the error.
                string strErrorMessage = AppSettings.ClearWorkspace(filename);
                if (strErrorMessage.Length == 0)
                {
                    // The save flag is cleared before restarting, as in every restart that follows
                    // a workspace change in this file.
                    AppSettings.boSaveWorkspace = false;
                    Application.Restart();
                }
                else
                {
                    MessageBox.Show(strErrorMessage + "\r\n\r\nThe workspace file is read only or created by another user!\r\n\r\n" +
                                                                            "- Close the SmartExplorer.\r\n" +
                                                                            "- Remove file:\r\n  " + filename + ".\r\n" +
                                                                            "- Start the SmartExplorer and try again.\r\n",
                                                                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void MnuSaveWorkspace_Click(System.Object sender, System.EventArgs e)
        {
            string filename = Program.strWorspaceDirectory + @"\" + Program.strWorspaceFileName;
            // The device checkboxes are copied into the settings first, so the saved workspace
            // holds the current selection.
            GetEnabledLogDevices();
            if (AppSettings.UpdateWorkspaceFile(filename, true))
            {
                // The second button (No) is the default, so pressing Enter keeps the program
                // running without a restart.
                if (MessageBox.Show("The workspace file is updated in folder:\r\n\r\n" + Program.strWorspaceDirectory +
                                        "\r\n\r\nDo you want to make a full restart?", "",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    AppSettings.boSaveWorkspace = false;
                    Application.Restart();
                }
            }
            else
            {
                // When saving fails, ClearWorkspace is called and its message heads the error
                // text.
                string strErrorMessage = AppSettings.ClearWorkspace(filename);
                MessageBox.Show(strErrorMessage + "\r\n\r\nThe workspace file is read only or created by another user!\r\n\r\n" +
                                                                        "- Close the SmartExplorer.\r\n" +
                                                                        "- Remove file:\r\n  " + filename + ".\r\n" +
                                                                        "- Start the SmartExplorer and try again.\r\n",
                                                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }


        private void CaptureScreen()
        {
            // Copies the form's screen area (location and size, border included) into memoryImage
            // for printDocument1_PrintPage; the previous bitmap is disposed before it is replaced.
            Graphics mygraphics = this.CreateGraphics();
            Size s = this.Size;
            if (memoryImage != null) memoryImage.Dispose();
            memoryImage = new Bitmap(s.Width, s.Height, mygraphics);
            Graphics memoryGraphics = Graphics.FromImage(memoryImage);
            // CopyFromScreen reads screen pixels, so anything covering the form at that moment is
            // printed as well.
            memoryGraphics.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, s);
            memoryGraphics.Dispose();
            mygraphics.Dispose();
        }

        private void MnuPrintScreen_Click(System.Object sender, System.EventArgs e)
        {
            // Landscape is preset before the dialog opens, so it appears as the default choice.
            printDialog1.PrinterSettings.DefaultPageSettings.Landscape = true;
            DialogResult result = printDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                printDocument1.PrinterSettings = printDialog1.PrinterSettings;
                // Margins are in hundredths of an inch: 1 inch left, 1.2 inch top, 0.8 inch right
                // and bottom.
                printDocument1.DefaultPageSettings.Margins.Left = 100;
                printDocument1.DefaultPageSettings.Margins.Top = 120;
                printDocument1.DefaultPageSettings.Margins.Right = 80;
                printDocument1.DefaultPageSettings.Margins.Bottom = 80;
                // With OriginAtMargins, drawing at 0,0 in the page handler starts at the top-left
                // margin.
                printDocument1.OriginAtMargins = true;
                // Pumping messages lets the print dialog disappear and the form repaint before the
                // screen is copied.
                Application.DoEvents();
                Application.DoEvents();
                // timer2 counts down about 400 ms while messages keep being pumped; timer2_Tick
                // disables itself when the count reaches zero, which ends the loop.
                StartTimer2(400);
                while (timer2.Enabled) Application.DoEvents();
                CaptureScreen();
                // Print raises PrintPage, which draws the captured bitmap.
                printDocument1.Print();
            }

        }

        /// <summary>
        /// Draws the bitmap from CaptureScreen at the margin origin; it relies on CaptureScreen
        /// having run before Print.
        /// </summary>
        private void printDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.Graphics.DrawImage(memoryImage, 0, 0);
        }

        private void MnuExit_Click(System.Object sender, System.EventArgs e)
        {
            // The dialog result is set before Close, so a caller showing this form as a dialog
            // sees OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void MnuRestartApplicationToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            Application.Restart();
        }

        private void MnuSetupConfiguration_Click(System.Object sender, System.EventArgs e)
        {
            SetupWorkspace clsSetupWorkspace = new SetupWorkspace();
            Login clsLogin = new Login();

            bool PasswordIsOK = false;
            ePasswordLevel CheckPassword = ePasswordLevel.NotSet;

            string filename;

            // Service, calibration and research levels skip the login; any other level must pass
            // the Login dialog with Yes, and the level it returns is then used.
            switch (AppSettings.iPasswordLevel)
            {
                case ePasswordLevel.ServiceLevel: case ePasswordLevel.CalibrationLevel: case ePasswordLevel.ResearchLevel:
                    PasswordIsOK = true;
                    CheckPassword = AppSettings.iPasswordLevel;
                    break;
                default:
                    if (clsLogin.ShowDialog() == DialogResult.Yes)
                    {
                        PasswordIsOK = true;
                        CheckPassword = clsLogin.iPasswordLevel;
                    }
                    break;
            }

            if (PasswordIsOK)
            {
                // The setup dialog's result picks the branch: OK offers a restart, Abort reports a
                // workspace file error, Cancel does nothing.
                switch (clsSetupWorkspace.ShowDialog(CheckPassword))
                {
                    case DialogResult.OK:
                        if (MessageBox.Show("The workspace file is updated.  Press OK to make a full restart.", "Message",
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                        {
                            AppSettings.boSaveWorkspace = false;
                            Application.Restart();
                        }
                        else
                        {
                            // If the restart is declined, the new password level takes effect for
                            // the running session.
                            AppSettings.iPasswordLevel = AppSettings.iNewPasswordLevel;
                        }
                        break;
                    case DialogResult.Abort:
                        filename = Program.strWorspaceDirectory + @"\" + Program.strWorspaceFileName;
                        string strErrorMessage = AppSettings.ClearWorkspace(filename);
                        MessageBox.Show(strErrorMessage + "\r\n\r\nThe workspace file is read only or created by another user!\r\n\r\n" +
                                                                        "- Close the SmartExplorer.\r\n" +
                                                                        "- Remove file:\r\n  " + filename + ".\r\n" +
                                                                        "- Start the SmartExplorer and try again.\r\n",
                                                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                    case DialogResult.Cancel:
                        break;
                }
            }

            // These run in every path, including a failed login, so the form shows the current
            // settings and features afterwards.
            UpdateAppSettings();
            ShowEnabledFeatures();
        }

        private void MnuAddRemoveDevices_Click(System.Object sender, System.EventArgs e)
        {
            // The button handler is reused, with null sender and arguments.
            CmdAddRemoveDevices_Click(null, null);
        }


        private void MnuClearAllErrors_Click(System.Object sender, System.EventArgs e)
        {
            // Nothing is done while the connection is closed or the device array is missing;
            // otherwise every slot gets the clear request.
            if (!SsiThread.isOpen || SsiThread.Device == null) return;
            for (int iCount = 0; iCount < SsiThread.MAX_DEVICES; iCount++)
            {
                SsiThread.Device[iCount].boClearError = true;
            }
        }

        private void MnuRestartAllDevices_Click(System.Object sender, System.EventArgs e)
        {
            // Same guard as for clearing errors; every slot then gets the restart request.
            if (!SsiThread.isOpen || SsiThread.Device == null) return;
            for (int iCount = 0; iCount < SsiThread.MAX_DEVICES; iCount++)
            {
                SsiThread.Device[iCount].boRestartDevice = true;
            }
        }

        /* TopLevel Menu Help */

        private void MnuAboutSmartExplorer_Click(System.Object sender, System.EventArgs e)
        {
            AppData.ShowMessageBoxAboutHelp(1);
        }

        private void MnuHelp_Click(System.Object sender, System.EventArgs e)
        {
            // A help path of ten characters or fewer counts as not configured, and a message is
            // shown instead of the help window.
            if (AppSettings.strHelpPath.Length > 10)
            {
                HelpForm frm = new HelpForm();
                frm.Show();
            }
            else
            {
                AppData.ShowMessageBoxAboutHelp(3);
            }
        }

        /* ClearLog commands */
        private void CmdSelectPreveous_Click(System.Object sender, System.EventArgs e)
        {
            // Walks the slots backwards and wraps around, using j modulo MAX_DEVICES. A slot
            // counts as present when its DeviceNumberText is not empty. With eight slots and slot
            // 0 selected, j runs 7 down to 0. If no slot matches, SelectDevice(-1) is called. The
            // grid is cleared even when the connection is closed.
            int idevice = SelectedDevice();
            ClearDatGrid();
            if (!SsiThread.isOpen || SsiThread.Device == null) return;
            for (int j = idevice + SsiThread.MAX_DEVICES - 1; j >= idevice; j--)
            {
                if (DeviceNumberText[j % SsiThread.MAX_DEVICES].Text.Length > 0)
                {
                    SelectDevice(j % SsiThread.MAX_DEVICES);
                    return;
                }
            }
            SelectDevice(-1);
        }

        private void CmdSelectNext_Click(System.Object sender, System.EventArgs e)
        {
            // Walks forward and wraps: with eight slots and slot 6 selected, the indices checked
            // are 7, 0, 1, … 6, ending at the current slot. If none has a device number, -1 is
            // selected.
            int idevice = SelectedDevice();
            ClearDatGrid();
            if (!SsiThread.isOpen || SsiThread.Device == null) return;
            for (int j = idevice + 1; j <= idevice + SsiThread.MAX_DEVICES; j++)
            {
                if (DeviceNumberText[j % SsiThread.MAX_DEVICES].Text.Length > 0)
                {
                    SelectDevice(j % SsiThread.MAX_DEVICES);
                    return;
                }
            }
            SelectDevice(-1);
        }

        private void CmdClearLog_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Both clear commands set boClearError on the selected device and blank the status
            // message.
            SsiThread.Device[SelectedDevice()].boClearError = true;
            ShowStatusMessage("");
        }

        private void CmdClearError_Click(System.Object sender, System.EventArgs e)
        {
            SsiThread.Device[SelectedDevice()].boClearError = true;
            ShowStatusMessage("");
        }


        /* Timer */

        private void StartTimer1(int interval)
        {
            // Seeds the stored date and time fields with the current time and clears every change
            // flag, so the first tick raises flags only for fields that change afterwards.
            timer1.Enabled = false;

            DateTime time = DateTime.Now.ToLocalTime();

            iYear = time.Year;
            iMonth = time.Month;
            iDay = time.Day;
            boDayChange = false;
            iHour = time.Hour;
            boHourChange = false;
            iMinute = time.Minute;
            boMinuteChange = false;
            iSeconds = time.Second;
            boSecondChange = false;
            boWeekChange = false;
            bo15SecondChange = false;
            bo5SecondChange = false;
            bo15MinuteChange = false;
            bo5MinuteChange = false;
            // An interval outside 50..10000 ms is replaced by 100; for example, a request for 20
            // runs at 100 ms.
            if (interval < 50 || interval > 10000) interval = 100;
            timer1.Interval = interval;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Sets a millisecond countdown that timer2_Tick uses up 50 at a time. A new request can
        /// only extend it: with 300 left, StartTimer2(200) keeps 300. The AppStarting cursor stays
        /// until the count ends.
        /// </summary>
        private void StartTimer2(int interval)
        {
            timer2.Enabled = false;
            if (interval > iTimer2TimeToGo)
            {
                iTimer2TimeToGo = interval;
                timer2.Interval = 50;
            }
            this.Cursor = System.Windows.Forms.Cursors.AppStarting;
            timer2.Enabled = true;
        }

        private void timer1_Tick(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The timer fires every interval (100 ms by default), but the main work runs only
                // when the second changes. A minute, hour or day change always comes with a second
                // change, so all flags are handled in the same pass.
                DateTime time = DateTime.Now.ToLocalTime();

                bool boChartUpdate = false;

                iYear = time.Year;
                iMonth = time.Month;
                // Day, hour, minute and second raise a flag only when they differ from the stored
                // value; year and month are just stored.
                if (iDay != time.Day) { iDay = time.Day; boDayChange = true; }
                if (iHour != time.Hour) { iHour = time.Hour; boHourChange = true; }
                if (iMinute != time.Minute) { iMinute = time.Minute; boMinuteChange = true; }
                if (iSeconds != time.Second) { iSeconds = time.Second; boSecondChange = true; }

                // A week change is a day change that lands on a Sunday.
                if (boDayChange && time.DayOfWeek == DayOfWeek.Sunday) boWeekChange = true;
                // Second 30 or 45 sets both the 15 s and 5 s flags, second 10 only the 5 s flag,
                // and second 0 sets both.
                if (boSecondChange && (iSeconds % 15) == 0) bo15SecondChange = true;
                if (boSecondChange && (iSeconds % 5) == 0) bo5SecondChange = true;
                if (boMinuteChange && (iMinute % 15) == 0) bo15MinuteChange = true;
                if (boMinuteChange && (iMinute % 5) == 0) bo5MinuteChange = true;

                // Set UpdateChart to True depending on update interval selected
                if      (boSecondChange  && eChartInterval == eChartTimeBase.TIMEBASE_ONE_MINUTE) boChartUpdate = boEnableChartOutput;
                else if (boSecondChange  && eChartInterval == eChartTimeBase.TIMEBASE_CONTINEOUS) boChartUpdate = boEnableChartOutput;

                // Chart refresh rate by time base: one-minute and continuous every second, 15
                // minutes every 5 s, one hour every 15 s, 12 hours and one day every minute.
                // boEnableChartOutput keeps it false when chart output is off.
                if    (bo5SecondChange   && eChartInterval == eChartTimeBase.TIMEBASE_15_MINUTES) boChartUpdate = boEnableChartOutput;
                if   (bo15SecondChange   && eChartInterval == eChartTimeBase.TIMEBASE_ONE_HOUR) boChartUpdate = boEnableChartOutput;
                if      (boMinuteChange  && eChartInterval == eChartTimeBase.TIMEBASE_12_HOURS) boChartUpdate = boEnableChartOutput;
                if      (boMinuteChange  && eChartInterval == eChartTimeBase.TIMEBASE_ONE_DAY) boChartUpdate = boEnableChartOutput;

                if (boSecondChange) /* do the following every second */
                {
                    int idevice = SelectedDevice();

                    // While the timer2 countdown runs, these refreshes are skipped; timer2_Tick
                    // does them when it ends.
                    if (!timer2.Enabled)
                    {
                        ShowRealtimeData(idevice);
                        ShowDeviceInfo(idevice);
                        if (SsiDevice.iDeviceStateChanged > 0) // To give tabs and config screens possibility to 
                        {                                    // update their fields if device config is changed
                            SsiDevice.iDeviceStateChanged--; // Signal is reset when all tabs have showed change
                        }
                    }

                    // Device records for all slots are refreshed every second, whether or not
                    // timer2 is running.
                    for (int i = 0; i < SsiThread.MAX_DEVICES; i++) ShowDeviceRecord(i);

                    if (boChartUpdate)
                    {
                        UpdateChart(eChartInterval, time);
                    }

                    /* make log file */
                    if (LogFile.isEnabled())
                    {
                        
                        bool boOpenNewLogFileNeeded = false;

                        // The file is updated once a minute; a failure unchecks the start button,
                        // which closes the log.
                        if (boMinuteChange)
                        {
                            if (!LogFile.Update()) CmdStartLog.Checked = false;
                        }

                        // A day or week rollover only marks a reopen; ReOpen runs after this
                        // second's records are written, so the records taken at the rollover go
                        // into the current file.
                        if (boDayChange && AppSettings.boUpdateLogFileEveryDay)
                        {
                            boOpenNewLogFileNeeded = true;
                        }

                        if (boWeekChange && AppSettings.boUpdateLogFileEveryWeek)
                        {
                            boOpenNewLogFileNeeded = true;
                        }

                        // The bar shows the current second as the position within the minute.
                        LogProgress.Value = iSeconds;

                        if (UpdateLogFileNeeded())
                        {
                            // Every slot gets a record: ticked, ready devices get averaged data,
                            // all others an empty record, so each time step covers all channels.
                            // Totals are cleared in both cases, so the next average starts fresh.
                            for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
                            {
                                if (AppSettings.boLogDevices[i] && SsiThread.Device[i].DeviceState == eDeviceState.READY)
                                {
                                    UpdateLogFile(i, time);
                                    SsiThread.Device[i].ClearTotals();
                                }
                                else
                                {
                                    LogFile.WriteEmptyRecord(i+1, time);
                                    SsiThread.Device[i].ClearTotals();
                                }
                            }
                            // The no-argument WriteLine comes after all slots of this time step.
                            LogFile.WriteLine();
                        }
                        if (boOpenNewLogFileNeeded)
                        {
                            // If reopening the file fails, the start button is unchecked, which
                            // closes logging.
                            if (!LogFile.ReOpen()) CmdStartLog.Checked = false;
                        }
                    }

                    /* End of : make log file */

                    if (SsiThread.iServerStateChanged > 0)
                    {
                        // The server state counter is decremented once per pass, so each increment
                        // gives one refresh of these labels.
                        ErrorMessage.Text = SsiThread.LookupServerStateMessage();
                        OnlineStatus.Text = SsiThread.LookupServerStateLabel();
                        if (SsiThread.strServerMessage.Length > 0)
                        {
                            ShowStatusMessage(SsiThread.strServerMessage);
                            SsiThread.strServerMessage = "";
                        }

                        // The serial settings are shown only when Modbus TCP/IP is off; with no
                        // open port they show "-".
                        if (!AppSettings.boEnableModbusTcpIp)
                        {
                            if (SsiThread.isOpen)
                            {
                                SelectedBaudrate.Text = SsiThread.iBaudRate.ToString() + " baud";
                                string s = "none";
                                // 'O' means odd and 'E' even; anything else shows as none. For
                                // example, 9600, 8 data bits, 'E' and 1 stop bit give "9600 baud"
                                // and "8 bits - even - 1 stopbit".
                                if (SsiThread.cParity == 'O') s = "odd";
                                else if (SsiThread.cParity == 'E') s = "even";
                                SelectedParity.Text = SsiThread.iDataBits.ToString() + " bits - " + s + " - " + SsiThread.iStopBits.ToString() + (SsiThread.iStopBits > 1 ? " stopbits" : " stopbit");
                            }
                            else
                            {
                                SelectedBaudrate.Text = SelectedParity.Text = "-";
                            }
                        }


                        SsiThread.iServerStateChanged--;
                    }


                    // All change flags are cleared together after the second's work, so each flag
                    // is acted on in exactly one pass. SsiThread.boReady is reset here too.
                    boSecondChange = bo5SecondChange = bo15SecondChange = false;
                    boMinuteChange = bo5MinuteChange = bo15MinuteChange = false;
                    boWeekChange = boDayChange = boHourChange = false;
                    SsiThread.boReady = false;
                }
            }
            catch (Exception err)
            {
                // An exception anywhere in the tick is shown in the status line instead of
                // stopping the timer.
                ShowStatusMessage(err.Message);
            }
        }



        private void timer2_Tick(System.Object sender, System.EventArgs e)
        {
            // Each tick takes 50 ms off the countdown; StartTimer2(400) ends after eight ticks.
            iTimer2TimeToGo -= 50;
            if (iTimer2TimeToGo <= 0)
            {
                iTimer2TimeToGo = 0;
                // When the countdown ends, the refreshes skipped by timer1_Tick are done, the
                // cursor is restored, and the timer stops.
                ShowRealtimeData(SelectedDevice());
                ShowDeviceInfo(SelectedDevice());
                this.Cursor = System.Windows.Forms.Cursors.Default;
                timer2.Enabled = false; timer2.Interval = 50;
                
            }
        }


        /* general device configuration methodes */

        private eModbusError _SetModbusControl(eModbusControls control, bool bovalue)
        {
            // Makes up to two attempts and stops at the first SUCCESS; the last error is returned
            // and shown. If the device is not READY, nothing is written and NOT_COMPLETED is
            // returned.
            int idevice = SelectedDevice();
            byte byaddress = SsiThread.Device[idevice].byModbusAddress;
            int iRetry = 2;
            eModbusError eError = eModbusError.NOT_COMPLETED;

            if (SsiThread.Device[idevice].DeviceState == eDeviceState.READY)
            {
                while (iRetry > 0 && eError != eModbusError.SUCCESS)
                {
                    eError = MyModbus.WriteModbusCoil(byaddress, control, bovalue);
                    iRetry--;
                }
                if (eError != eModbusError.SUCCESS)
                {
                    ShowDeviceErrorMessage("Modbus returned: " + ModbusErrorString.LookupModbusErrorMessage(eError));
                }
            }
            else
            {
                AppData.ShowMessageBoxDeviceNotReady();
            }
            return eError;
        }

        /// <summary>
        /// Same retry and return rules as _SetModbusControl, but for a holding register value.
        /// </summary>
        private eModbusError _SetModbusRegister(eModbusRegisters register, UInt16 uvalue)
        {
            int idevice = SelectedDevice();
            byte byaddress = SsiThread.Device[idevice].byModbusAddress;
            int iRetry = 2;
            eModbusError eError = eModbusError.NOT_COMPLETED;

            if (SsiThread.Device[idevice].DeviceState == eDeviceState.READY)
            {
                while (iRetry > 0 && eError != eModbusError.SUCCESS)
                {
                    eError = MyModbus.WriteModbusRegister(byaddress, register, uvalue);
                    iRetry--;
                }
                if (eError != eModbusError.SUCCESS)
                {
                    ShowDeviceErrorMessage("Modbus returned: " + ModbusErrorString.LookupModbusErrorMessage(eError));
                }
            }
            else
            {
                AppData.ShowMessageBoxDeviceNotReady();
            }
            return eError;
        }

        private bool isSmartSensor(int idevice)
        {
            // Not READY gives false, DUSTIQ_V0 gives false, and any other known type gives true.
            // UNKNOWN and NOTSET are decided by the data model version in 100..198: 150 gives
            // true, 199 gives false.
            if (SsiThread.Device[idevice].DeviceState == eDeviceState.READY)
            {
                switch (SsiThread.Device[idevice].DeviceType)
                {
                    case eDeviceType.DUSTIQ_V0:
                        return false;
                    case eDeviceType.UNKNOWN: case eDeviceType.NOTSET:
                        if (SsiThread.Device[idevice].uDataModelVersion >= 100 &&
                            SsiThread.Device[idevice].uDataModelVersion  < 199)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    default:
                        return true;
                }
            }
            else return false;
        }


        private bool isDustIQ(int idevice)
        {
            // True only for a READY device of type DUSTIQ_V0.
            if (SsiThread.Device[idevice].DeviceState == eDeviceState.READY)
            {
                switch (SsiThread.Device[idevice].DeviceType)
                {
                    case eDeviceType.DUSTIQ_V0:
                        return true;
                    default:
                        return false;
                }
            }
            else return false;
        }

        /* factory datavalues */

        private void RequestSSIFactoryData(byte byAddress)
        {
            // Fills the grid in two column groups. The first (Count + 1) / 2 registers go in
            // columns 0–4; the rest start again at row 0 in columns 5–9. With 9 registers, 5 go
            // left and 4 go right.
            int iLeft = 0;
            int iRow = 0;
            int iCount = 0;

            // Two spare rows are added to the register count.
            dataGridView1.RowCount = CmdLine.SSI_FACTORY_DATA.LookupRegisters.Count() + 2;

            ModbusState1.HeaderText = ModbusState2.HeaderText = "Read Only";

            ClearDatGrid();

            // Registers that need a newer data model than this device's version are skipped
            // without using a row.
            uint uDeviceDataModelVersion = SsiThread.Device[SelectedDevice()].uDataModelVersion;

            iCount = 0;

            while (iRow < dataGridView1.RowCount && iCount < CmdLine.SSI_FACTORY_DATA.LookupRegisters.Count())
            {
                // The split depends on iCount, so skipped registers still count toward the halfway
                // point.
                if (iCount == (CmdLine.SSI_FACTORY_DATA.LookupRegisters.Count() + 1) / 2)
                {
                    iLeft = 5;
                    iRow = 0;
                }

                if (uDeviceDataModelVersion >= CmdLine.SSI_FACTORY_DATA.LookupRegisters[iCount].requiredDataModel)
                {

                    // Columns per group: register number, name, value read from the device, a
                    // read-only marker, and a value cell set to 0.
                    dataGridView1[iLeft, iRow].Value = (int)CmdLine.SSI_FACTORY_DATA.LookupRegisters[iCount].modbusRegister;

                    dataGridView1[iLeft + 1, iRow].Value = CmdLine.SSI_FACTORY_DATA.LookupRegisters[iCount].getModbusName();


                    // Each read's log text comes back in strLogResult and is appended to
                    // CommunicationLog below.
                    dataGridView1[iLeft + 2, iRow].Value = CmdLine.GetInputRegister(byAddress, CmdLine.SSI_FACTORY_DATA.LookupRegisters[iCount].modbusRegister,
                                                                    CmdLine.SSI_FACTORY_DATA.LookupRegisters[iCount].argTyp, out strLogResult);

                    dataGridView1[iLeft + 3, iRow].Value = !CmdLine.SSI_FACTORY_DATA.LookupRegisters[iCount].boAllowUpdate;

                    dataGridView1[iLeft + 4, iRow].Value = 0;

                    // The value cells are editable only for registers that allow updates.
                    dataGridView1[iLeft + 2, iRow].ReadOnly =
                    dataGridView1[iLeft + 4, iRow].ReadOnly = !CmdLine.SSI_FACTORY_DATA.LookupRegisters[iCount].boAllowUpdate;

                    CommunicationLog.AppendText(strLogResult);

                    iRow++;
                }


                iCount++;
            }
        }

    }
}
