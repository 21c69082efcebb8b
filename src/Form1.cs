/*
 * Main window of the program, shown as a partial class. On load it sets the number format, hides
 * feature groups, and reads a configuration file from the executable's folder and then a workspace
 * file. It picks the window title, starts the Modbus server and timer1, and sets chart and grid
 * defaults. On closing it stops both timers, closes the log file and, if enabled, saves the
 * workspace. It then asks SsiThread to stop, polls it for about ten seconds and forces a kill if
 * it is still running. Program.strWorspaceDirectory and Program.strWorspaceFileName are shared:
 * Form1_Load settles them and Form1_FormClosing writes to the same path.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;


namespace SmartExplorer
{
    public partial class Form1 : Form
    {
        Bitmap memoryImage;
        /// <summary>
        /// Created with the form and closed in Form1_FormClosing before the workspace is saved and
        /// the server thread is stopped.
        /// </summary>
        Logger LogFile = new Logger();

        int iEnabledFeatures = 0;
        int iAllowedFeatures = 0;

        bool boEnableCmdUpdateSelected = false;
        /// <summary>
        /// Marked volatile, so every read goes to memory and is not cached by the compiler or
        /// runtime, as needed when another thread reads or writes the value.
        /// </summary>
        volatile int iSelectedRange = 1;
        /// <summary>
        /// Also volatile, for the same reason as iSelectedRange; it starts at 0, which matches
        /// SelectDevice(0) in Form1_Load.
        /// </summary>
        volatile int iSelectedDeviceID = 0;

        /// <summary>
        /// Sized by SsiThread.MAX_DEVICES so each slot lines up with one device index; like every
        /// reference-type array element, each slot is null until a control is stored in it.
        /// </summary>
        CheckBox[] EnableLogDevices = new CheckBox[SsiThread.MAX_DEVICES];
        CheckBox[] EnableChartDevices = new CheckBox[SsiThread.MAX_DEVICES];

        /// <summary>
        /// These four arrays and the four sensor arrays below share the same indexing, so slot i of
        /// each refers to the same device.
        /// </summary>
        Label[] DeviceNumberText = new Label[SsiThread.MAX_DEVICES];
        Label[] ModbusAddressText = new Label[SsiThread.MAX_DEVICES];
        Label[] DeviceTypeText = new Label[SsiThread.MAX_DEVICES];
        Label[] DeviceStatusText = new Label[SsiThread.MAX_DEVICES];


        /// <summary>
        /// One label array per sensor value column, each also sized by SsiThread.MAX_DEVICES.
        /// </summary>
        Label[] SensorData1Text = new Label[SsiThread.MAX_DEVICES];
        Label[] SensorData2Text = new Label[SsiThread.MAX_DEVICES];
        Label[] SensorData3Text = new Label[SsiThread.MAX_DEVICES];
        Label[] SensorData4Text = new Label[SsiThread.MAX_DEVICES];
        /// <summary>
        /// Public and set to true at construction, so the form starts in the error state until
        /// something clears it.
        /// </summary>
        public bool boSensorError = true;
        /// <summary>
        /// A long, so a running error count cannot overflow in any realistic session.
        /// </summary>
        long loTotalNrOfErrors = 0;

        bool boEnableChartOutput = false;
        int iDataPointsCount = 0;
        /// <summary>
        /// Chart interval before the user chooses one; Form1_Load also sets
        /// ChartTimeBase.SelectedIndex to 0.
        /// </summary>
        eChartTimeBase eChartInterval = eChartTimeBase.TIMEBASE_CONTINEOUS;

        /// <summary>
        /// Year starts at 0 while month and day start at 1, because months and days are counted
        /// from 1.
        /// </summary>
        int iYear = 0;
        int iMonth = 1;
        int iDay = 1;
        int iHour = 0;
        int iMinute = 0;
        int iSeconds = 0;

        /// <summary>
        /// Change flags for calendar and clock boundaries; each starts false.
        /// </summary>
        bool boDayChange = false;
        bool boSecondChange = false;
        bool boMinuteChange = false;
        bool boHourChange = false;
        bool boWeekChange = false;

        /// <summary>
        /// Flags for the shorter 5 and 15 second and minute steps; each starts false.
        /// </summary>
        bool bo15SecondChange = false;
        bool bo5SecondChange = false;
        bool bo15MinuteChange = false;
        bool bo5MinuteChange = false;

        int iTimer2TimeToGo = 0;

        /// <summary>
        /// Starts true, so the flag is already set before the grid rows are created at the end of
        /// Form1_Load.
        /// </summary>
        bool boPreventCellChangeEvents = true;
        string strLogResult = "";
        /// <summary>
        /// Starts at INVALID_REQUEST, which stands for no data request chosen yet.
        /// </summary>
        eSelectedDataRequest SelectedDataRequest = eSelectedDataRequest.INVALID_REQUEST;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every control field from here down is assigned in InitializeComponent, which the
        /// constructor runs before any event handler can touch them.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem MnuFileMenu;
        private ToolStripMenuItem MnuOptionsMenu;
        private ToolStripMenuItem toolStripMenuItem1;
        private StatusStrip StatusLine;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel ErrorStatus;
        private ToolStripStatusLabel OnlineStatus;
        private ToolStripStatusLabel LogStatus;
        private Panel panel1;
        private TabControl MyTabPages;
        private TabPage PageOverview;
        private TabPage PageInstrument;
        private TabPage PageChart;
        private TabPage PageLogger;
        private TabPage PageSetup1;
        private TabPage PageSetup2;
        private TabPage PageSetup3;
        private TabPage PageTerminal;
        private Panel panel3;
        private Panel panel4;
        private Panel panel2;
        private Label label9;
        private Button CmdSetupConnection;
        private Label label21;
        private Panel panel6;
        private Label SelectedDeviceType1;
        private Label label25;
        private Label label22;
        private Panel panel9;
        private Panel panel11;
        private Panel PanelEnableDevices;
        private CheckBox EnableLogAllDevices;
        private CheckBox EnableLogDevice10;
        private CheckBox EnableLogDevice9;
        private CheckBox EnableLogDevice8;
        private CheckBox EnableLogDevice7;
        private CheckBox EnableLogDevice6;
        private CheckBox EnableLogDevice5;
        private CheckBox EnableLogDevice4;
        private CheckBox EnableLogDevice3;
        private CheckBox EnableLogDevice2;
        private CheckBox EnableLogDevice1;
        private Label label55;
        private Label label58;
        private GroupBox PanelLogFileControl;
        /// <summary>
        /// Form1_Load checks CreateDayLogFile, so a daily log file is the default over the weekly
        /// and manual choices.
        /// </summary>
        private RadioButton CreateWeekLogFile;
        private RadioButton CreateDayLogFile;
        private RadioButton CreateManualLogFile;
        private Button CmdSelectLogDirectory;
        private TextBox LogDirectory;
        private ComboBox SelectedLogInterval;
        private Label label43;
        private Label label42;
        private Label label41;
        private Label label39;
        private GroupBox PanelConfigureLogFile;
        private CheckBox LogExternalVoltage;
        private CheckBox LogBodyTemperature;
        private CheckBox LogLongWaveDown;
        private CheckBox LogNetRadiation;
        private CheckBox LogDeviceStatus;
        private CheckBox LogSampleCount;
        private Label label38;
        private ToolStripMenuItem MnuExit;
        private GroupBox PanelRealTimeData1;
        private ComboBox SelectDisplayData;
        private TextBox DisplayData;
        private GroupBox PanelRealTimeData2;
        private Label LabelSelectDevice;
        private Button CmdSelectNext;
        private Button CmdSelectPreveous;
        private ToolStripMenuItem MnuClearAllErrors;
        private Label label19;
        private ToolStripStatusLabel ErrorMessage;
        private Label StatusMessage;
        private TableLayoutPanel tableLayoutPanel1;
        private Label SensorData4Text01;
        private Label SensorData3Text01;
        private Label SensorData2Text01;
        private Label SensorData1Text01;
        private Label DeviceStatus01;
        private Label DeviceType01;
        private Label ModbusAddress01;
        private Label LabelExtVolt;
        private Label LabelSensorData3;
        private Label LabelSensorData2;
        private Label LabelSensorData1;
        private Label LabelDeviceStatus;
        private Label LabelDeviceType;
        private Label LabelModbusID;
        private Label LabelDeviceNr;
        private Label DeviceNumber01;
        private Label DeviceNumber02;
        private Label ModbusAddress02;
        private Label DeviceType02;
        private Label DeviceStatus02;
        private Label SensorData1Text02;
        private Label SensorData2Text02;
        private Label SensorData3Text02;
        private Label SensorData4Text02;
        private Label DeviceNumber03;
        private Label ModbusAddress03;
        private Label DeviceType03;
        private Label DeviceStatus03;
        private Label SensorData1Text03;
        private Label SensorData2Text03;
        private Label SensorData3Text03;
        private Label SensorData4Text03;
        private Label DevicelNumber04;
        private Label ModbusAddress04;
        private Label DeviceType04;
        private Label DeviceStatus04;
        private Label SensorData1Text04;
        private Label SensorData2Text04;
        private Label SensorData3Text04;
        private Label SensorData4Text04;
        private Label DeviceNumber05;
        private Label ModbusAddress05;
        private Label DeviceType05;
        private Label DeviceStatus05;
        private Label SensorData1Text05;
        private Label SensorData2Text05;
        private Label SensorData3Text05;
        private Label SensorData4Text05;
        private Label DeviceNumber06;
        private Label ModbusAddress06;
        private Label DeviceType06;
        private Label DeviceStatus06;
        private Label SensorData1Text06;
        private Label SensorData2Text06;
        private Label SensorData3Text06;
        private Label SensorData4Text06;
        private Label DeviceNumber07;
        private Label ModbusAddress07;
        private Label DeviceType07;
        private Label DeviceStatus07;
        private Label SensorData1Text07;
        private Label SensorData2Text07;
        private Label SensorData3Text07;
        private Label SensorData4Text07;
        private Label DeviceNumber08;
        private Label ModbusAddress08;
        private Label DeviceType08;
        private Label DeviceStatus08;
        private Label SensorData1Text08;
        private Label SensorData2Text08;
        private Label SensorData3Text08;
        private Label SensorData4Text08;
        private Label DeviceNumber09;
        private Label ModbusAddress09;
        private Label DeviceType09;
        private Label DeviceStatus09;
        private Label SensorData1Text09;
        private Label SensorData2Text09;
        private Label SensorData3Text09;
        private Label SensorData4Text09;
        /// <summary>
        /// StartLogging sets this checkbox from AppSettings.boAutoStartFileOutput when the server
        /// auto-starts.
        /// </summary>
        private CheckBox CmdStartLog;
        private ToolStripTextBox ShowSelectedDevice;
        private Label SensorData4Text10;
        private Label SensorData3Text10;
        private Label SensorData2Text10;
        private Label SensorData1Text10;
        private Label DeviceStatus10;
        private Label DeviceType10;
        private Label DeviceNumber10;
        private Label ModbusAddress10;
        private ToolStripTextBox StatusSelectedDevice;
        private ToolStripMenuItem MnuStatusLabel;
        private Panel PanelSelectApplication;
        private Label label1;
        private RadioButton OptionServiceLevel2;
        private RadioButton OptionNormalOperation;
        private Label label3;
        private Panel panel8;
        private ToolStripStatusLabel LoginStatus;
        /// <summary>
        /// Started through StartTimer1 in Form1_Load and disabled first in Form1_FormClosing, so
        /// its tick cannot run while the server shuts down.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Panel panel13;
        private Label SelectedSerialNumber2;
        private Label label73;
        private Label SelectedDeviceType2;
        private Label label75;
        private Label label78;
        /// <summary>
        /// Disabled together with timer1 in both Form1_FormClosing and Form1_FormClosed.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private FolderBrowserDialog folderBrowserDialog1;
        private Panel panel14;
        private GroupBox groupBox6;
        private GroupBox PanelChangeDeviceOptions;
        private CheckBox PreventRestartModbus;
        private CheckBox PreventUpdateConfiguration;
        private CheckBox PreventRecalibration;
        private Label LabelOverviewAddvOptions;
        private RadioButton OptionDoNothing;
        private ToolStripMenuItem MnuAddRemoveDevices;
        private Button CmdAddRemoveDevices;
        private ToolStripMenuItem MnuLogin;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem MnuPrintScreen;
        private Label NordanixLogo;
        private Label NordanixLogo2;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem MnuAboutSmartExplorer;
        private ToolStripMenuItem MnuHelp;
        private Button Cmd_SendBroadCast;
        private Label NordanixLogo3;
        private Label NordanixLogo4;
        private Label NordanixLogo5;
        private Label BroadcastWarning;
        private Label SelectedParity;
        private Label SelectedBaudrate;
        private Label SelectedComPort;
        /// <summary>
        /// StartModbusServer enables this button only for the RTU transport and disables it for
        /// Modbus TCP-IP.
        /// </summary>
        private Button CmdResetDevice;
        private ToolStripMenuItem restartToolStripMenuItem;
        private Button EnableSelectedDevice;
        private Button LogSelectDefaultDevices;
        private Label label13;
        private Label OriginalStopbits;
        private Label label10;
        private Label OriginalParity;
        private Label label7;
        private Label OriginalDatabits;
        private Label label6;
        private Label OriginalBaudRate;
        private Label label2;
        private Label OriginalModbusAddress;
        private Label label8;
        private Button CmdConfigureSelectedDevice;
        private ToolStripMenuItem MnuConfigureDevice;
        private LinkLabel CmdClearLog;
        private Button LogClearAll;
        private Button LogSelectAll;
        private PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private CheckBox LogRegionalDateTime;
        private ToolStripProgressBar LogProgress;
        private ToolStripMenuItem MnuClearWorkspace;
        private ToolStripMenuItem MnuSaveWorkspace;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem MnuSetupConfiguration;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label InfoCalibrationDate;
        private Label InfoSensitivity;
        private TabPage tabPage2;
        private Label label24;
        private Label label17;
        private Label label35;
        private Label label33;
        private Label SelectedModbusID;
        private Label SelectedSerialNumber1;
        private Label Sensitivity;
        private Label CalibrationDate;
        private Label SelectedSoftwareVersion;
        private Label SelectedHardwareVersion;
        private TabPage tabPage3;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem MnuRestartAllDevices;
        private Label label12;
        private Label OriginalCommParameters;
        private Panel panel16;
        private Panel panel17;
        private Label SelectedModbusID1;
        private Label label16;
        private Label SelectedModbusID2;
        private Label label27;
        private Panel panel18;
        private Label label31;
        private Label SelectedDevice1X;
        private Button button3;
        private Button button1;
        private Panel panel20;
        private Label label29;
        private Label SelectedDevice2X;
        private Button button6;
        private Button button7;
        private Label LabelDisplayData10;
        private TextBox DisplayData10Sensor;
        private Label LabelDisplayData2;
        private Label LabelDisplayData1;
        private TextBox DisplayData1Sensor;
        private TextBox DisplayData4Sensor;
        private TextBox DisplayData3Sensor;
        private Label LabelSensorNo2;
        private Label LabelDisplayData3;
        private TextBox DisplayData2Sensor;
        private TextBox DisplayData9Sensor;
        private TextBox DisplayData8Sensor;
        private TextBox DisplayData6Sensor;
        private TextBox DisplayData5Sensor;
        private Label LabelDisplayData9;
        private Label LabelDisplayData8;
        private Label LabelDisplayData7;
        private TextBox DisplayData7Sensor;
        private Label LabelDisplayData6;
        private Label LabelDisplayData5;
        private TextBox DisplayReferenceCurrent;
        private Label LabelReferenceCurrent;
        private CheckBox LogSensorVoltage;
        private Panel panel5;
        private CheckBox CmdStartPlot;
        private CheckBox EnableChartDevice10;
        private CheckBox EnableChartDevice9;
        private CheckBox EnableChartDevice8;
        private CheckBox EnableChartDevice7;
        private CheckBox EnableChartDevice6;
        private CheckBox EnableChartDevice5;
        private CheckBox EnableChartDevice4;
        private CheckBox EnableChartDevice3;
        private CheckBox EnableChartDevice2;
        private CheckBox EnableChartDevice1;
        private Label label4;
        private Label label5;
        private ComboBox ChartTimeBase;
        private Label label11;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private ComboBox SelectDeviceType;
        private Label label14;
        private ComboBox ChartYScale;
        private Label label15;
        private SplitContainer splitContainer1;
        private Label ModbusRegisterTitle;
        private TextBox CommunicationLog;
        private Label label37;
        private Panel panel7;
        private Label SelectedSerialNumber3;
        private Label SelectedDeviceType3;
        private Label SelectedModbusID3;
        private Label label30;
        private Panel panel10;
        private Label label32;
        private Label SelectedDevice3X;
        private Button button2;
        private Button button4;
        private Label label36;
        /// <summary>
        /// Form1_Load sets this grid to a fixed 30 rows as its last step.
        /// </summary>
        private DataGridView dataGridView1;
        private RadioButton OptionRequestConfigData;
        private RadioButton OptionRequestFactoryData;
        private GroupBox groupBox1;
        private Button CmdUpdateSelected;
        private CheckBox CmdClearAllValues;
        private RadioButton OptionRequestLogicControls;
        private RadioButton OptionRequestRealTimeData;
        private RadioButton OptionRequestFilterRecords;
        private RadioButton OptionRequestCalibrationRecordAuxSensors;
        private RadioButton OptionRequestCalibrationRecord2;
        private RadioButton OptionRequestCalibrationRecord1;
        private CheckBox CmdShowLog;
        private DataGridViewTextBoxColumn ModbusReg1;
        private DataGridViewTextBoxColumn ModbusParameter1;
        private DataGridViewTextBoxColumn ModbusValue1;
        private DataGridViewCheckBoxColumn ModbusState1;
        private DataGridViewCheckBoxColumn ModbusUpdate1;
        private DataGridViewTextBoxColumn ModbusReg2;
        private DataGridViewTextBoxColumn ModbusParameter2;
        private DataGridViewTextBoxColumn ModbusValue2;
        private DataGridViewCheckBoxColumn ModbusState2;
        private DataGridViewCheckBoxColumn ModbusUpdate2;
        private Button CmdClearError;
        private TextBox LogPowerStatisics;
        private Button CmdClearStatistics;
        private Label SelectedDataModelVersion;
        private Label label44;
        private PictureBox pictureBox1;
        private RichTextBox richTextDeviceStatus;
        private RadioButton OptionRequestFloatingPoint;
        private CheckBox LogTilt;


        /// <summary>
        /// InitializeComponent must run first, because every designer field is null until it has
        /// run.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Hands the current culture's decimal separator to Parse, so that text such as "1,5"
            // under a comma culture or "1.5" under a dot culture is read the same way the UI shows
            // numbers.
            Parse.Set_NumberDecimalSeperator(Application.CurrentCulture.NumberFormat.NumberDecimalSeparator);

            // Everything is hidden first and then re-enabled for ePasswordLevel.NotSet, so the
            // form starts at the lowest access level whatever the designer shows.
            HideAdvancedFeatures();
            HideBasicFeatures();
            HideBasicControls();
            EnableAdvancedFeatures(ePasswordLevel.NotSet);

            // Create the array with the labeld classes
            AssignSensorRecords();

            // Set the default selection for the displayed data
            SelectDisplayData.SelectedIndex = 0;

            // The error, log and progress items in the status strip stay hidden until there is
            // something to show.
            ErrorStatus.Visible = false;
            LogStatus.Visible = false;
            LogProgress.Visible = false;

            CreateDayLogFile.Checked = true;


            // The trailing spaces keep the bracketed workspace part of the title apart from the
            // program name.
            string strFeName = "Smart Explorer     ";
            string strTemp = strFeName;
            // The configuration file beside the executable is read before the workspace file;
            // ReadWorkspaceFile reports success as a bool.
            if (AppSettings.ReadWorkspaceFile(Path.GetDirectoryName(Application.ExecutablePath), "ConfigFile.txt"))
            {
                /* ConfigFile.txt was read sucessfully. */
                strTemp = strFeName + "[ Default Configuration file ]";
            }   
            
            // If no workspace file name is set by this point, the default WorkSpace.txt is used.
            if (Program.strWorspaceFileName.Length == 0)
            {
                Program.strWorspaceFileName = "WorkSpace.txt";
            }

            // The empty check comes first; an empty or non-existent directory falls back to the
            // per-user local application data folder.
            if((Program.strWorspaceDirectory.Length==0)||(!Directory.Exists(Program.strWorspaceDirectory)))
            {
                // GetDirectoryName drops the last segment of LocalUserAppDataPath, so the
                // workspace is kept one folder above that path.
                Program.strWorspaceDirectory = Path.GetDirectoryName(Application.LocalUserAppDataPath);
                strTemp = strFeName + "[ Program Data - " + Program.strWorspaceFileName + " ]";
            }
            else
            {
                //Program.strWorspaceDirectory is a valid path.
                strTemp = strFeName + "[ " + Program.strWorspaceDirectory + " - " + Program.strWorspaceFileName + " ]";
            }


            // The result is ignored, so a missing workspace file leaves whatever settings were
            // already in place.
            if (!AppSettings.ReadWorkspaceFile(Program.strWorspaceDirectory , Program.strWorspaceFileName))
            {
                /* WorkSpace.txt was not found.*/
            }


            // Sets the window title; after the branch above it always ends with the workspace
            // directory, or with "Program Data", plus the file name.
            Text = strTemp;

            // Runs before StartModbusServer, which reads the AppSettings transport and auto-start
            // flags.
            UpdateAppSettings();
            StartModbusServer();

            StartTimer1(100);
            // Selects device index 0, which matches the starting value of iSelectedDeviceID.
            SelectDevice(0);

            // Setting SelectedIndex raises SelectedIndexChanged on each combo box, so any handlers
            // attached to them run here during load.
            ChartTimeBase.SelectedIndex = 0;
            ChartYScale.SelectedIndex = 1;
            SelectDeviceType.SelectedIndex = 0;

            // Both chart checkboxes start unchecked, so no plotting begins until the user asks for
            // it.
            EnableChartDevice1.Checked = false;
            CmdStartPlot.Checked = false;


            dataGridView1.RowCount = 30;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Counts polling passes while the server thread is stopping.
                int iTimeOut = 0;

                // Stop the timer.
                timer1.Enabled = false;
                // Both timers are stopped before anything else, so no tick handler runs against a
                // log file or server that is being shut down.
                timer2.Enabled = false;

                // Close the logfile.
                LogFile.Close();

                // Handle the workspace file.
                if (AppSettings.boSaveWorkspace)
                {
                    // Builds the same workspace path that Form1_Load settled, joined with a
                    // backslash.
                    string strConfigData = Program.strWorspaceDirectory + "\\" + Program.strWorspaceFileName;
                    GetEnabledLogDevices();
                    // The workspace is written only when AppSettings.boSaveWorkspace is set;
                    // otherwise closing leaves the file as it was.
                    AppSettings.UpdateWorkspaceFile(strConfigData, true);
                    ShowStatusMessage("The workspace file is updated.");
                }

                // Wait for the thread to close.
                ShowStatusMessage("Closing ueServer. Please Wait...");

                // First stop request with true; the loop below then waits for SsiThread.isStarted
                // to become false.
                SsiThread.Kill(true);

                // The post-increment compares the old value, so the loop makes at most 100 passes
                // of 100 ms each, about ten seconds.
                while ((SsiThread.isStarted) && (iTimeOut++ < 100))
                {
                    // Inside the loop iTimeOut already holds 1 to 100: passes 1 to 39 add one dot
                    // each, and from pass 40 the longer message replaces them.
                    if (iTimeOut < 40)
                        StatusMessage.Text = StatusMessage.Text + ".";
                    else
                        ShowStatusMessage("Closing the Modbus Server takes more time then expected.");

                    // DoEvents lets the window repaint the status text while the UI thread waits
                    // here; without it the dots would not appear until the loop ended.
                    Application.DoEvents();                  
                    Thread.Sleep(100);
                }

                // An extra half-second grace period after polling, before the thread's state is
                // checked one last time.
                Thread.Sleep(500);
                if (SsiThread.isStarted)
                {
                    /* The thread is not closed. Kill it now. */
                    ShowStatusMessage("The Modbus Server failed to closed. Please Wait...");
                    Application.DoEvents();
                    // Second stop request with false, used only when the thread still reports
                    // itself started after the wait.
                    SsiThread.Kill(false);
                }


                // Trim removes surrounding whitespace from the server's last message before it is
                // shown.
                ShowStatusMessage("The Modbus Server is closed... " + SsiThread.strServerMessage.Trim());
                Application.DoEvents();
                // A 1.5 second pause, with the message painted, keeps the final status readable
                // before the window closes.
                Thread.Sleep(1500);
            }
            catch (Exception ex)
            {
                // Any exception during shutdown is shown in a message box; e.Cancel is never set,
                // so the form still closes.
                MessageBox.Show(ex.Message, "Closing Smart Server");
            }
        }

        /// <summary>
        /// Disables both timers again once the window has closed, the same as the first step of
        /// Form1_FormClosing.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Enabled = false;
            timer2.Enabled = false;
        }


        /// <summary>
        /// Transport setup runs only when SsiThread.Start() returns true. When both transport flags
        /// are set, Modbus TCP-IP wins because it is tested first.
        /// </summary>
        void StartModbusServer()
        {
            if (SsiThread.Start())
            {
                if (AppSettings.boEnableModbusTcpIp)
                {
                    // uTcpIpPort is cast to int for the client call; the address and port come
                    // straight from AppSettings.
                    MyModbus.CreateModbusTcpClient(AppSettings.strTcpIpAddress, (int)AppSettings.uTcpIpPort);
                    MyModbus.SetModbusTCPIP_Timeout(AppSettings.iWriteTimeout, AppSettings.iResponseTimeout, AppSettings.iReadTimeout);
                    CmdResetDevice.Enabled = false;
                }
                else
                {
                    // Used whenever TCP-IP is not enabled, with all three RTU timeouts set to 0.
                    MyModbus.CreateModbusRTU();
                    MyModbus.SetModbusRTU_Timeout(0, 0, 0);
                    CmdResetDevice.Enabled = true;
                }
                
                // Without auto-start the transport is created but neither StartIP nor the serial
                // Start is called, and logging is not started.
                if (AppSettings.boAutoStartMopdbusServer)
                {
                    if (AppSettings.boEnableModbusTcpIp)
                    {
                        SsiThread.StartWithDefaultDevices = true;     // Before StartIP.
                        SsiThread.StartIP();
                        // The port is formatted with four digits, for example 502 becomes "0502".
                        ApplyUserSettings("Modbus TCP-IP", AppSettings.strTcpIpAddress, AppSettings.uTcpIpPort.ToString("0000"));
                    }
                    else if (AppSettings.boEnableModbusRTU)
                    {
                        SsiThread.StartWithDefaultDevices = true;     // Before Start.
                        SsiThread.Start(AppSettings.strComport, AppSettings.iBaudrate, AppSettings.cParity, AppSettings.iDatabits, AppSettings.iStopbits);
                        // The third argument is the data format built by Comport.DataFormatString
                        // from the data bits, parity and stop bits.
                        ApplyUserSettings(AppSettings.strComport, AppSettings.iBaudrate.ToString(), Comport.DataFormatString(AppSettings.iDatabits, AppSettings.cParity, AppSettings.iStopbits));
                    }

                    // Runs whenever auto-start is set, even if neither transport flag led to a
                    // start call above.
                    StartLogging();
                }
            }
        }

        /// <summary>
        /// Only sets CmdStartLog.Checked; CheckedChanged fires only when the value really changes,
        /// so an already matching state starts nothing new.
        /// </summary>
        void StartLogging()
        {
            // Start the Log-log file.
            CmdStartLog.Checked = AppSettings.boAutoStartFileOutput;
        }

        
    }
}
