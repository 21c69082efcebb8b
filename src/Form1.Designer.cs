using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SmartExplorer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Creates every control before setting any property; setup continues in
        /// InitializeComponentPart2 to Part5.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            MnuFileMenu = new System.Windows.Forms.ToolStripMenuItem();
            MnuLogin = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            MnuClearWorkspace = new System.Windows.Forms.ToolStripMenuItem();
            MnuSaveWorkspace = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            MnuPrintScreen = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            MnuExit = new System.Windows.Forms.ToolStripMenuItem();
            restartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            StatusSelectedDevice = new System.Windows.Forms.ToolStripTextBox();
            MnuStatusLabel = new System.Windows.Forms.ToolStripMenuItem();
            ShowSelectedDevice = new System.Windows.Forms.ToolStripTextBox();
            MnuSetupConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            MnuOptionsMenu = new System.Windows.Forms.ToolStripMenuItem();
            MnuAddRemoveDevices = new System.Windows.Forms.ToolStripMenuItem();
            MnuConfigureDevice = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            MnuClearAllErrors = new System.Windows.Forms.ToolStripMenuItem();
            MnuRestartAllDevices = new System.Windows.Forms.ToolStripMenuItem();
            helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            MnuAboutSmartExplorer = new System.Windows.Forms.ToolStripMenuItem();
            MnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            StatusLine = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            ErrorStatus = new System.Windows.Forms.ToolStripStatusLabel();
            OnlineStatus = new System.Windows.Forms.ToolStripStatusLabel();
            LoginStatus = new System.Windows.Forms.ToolStripStatusLabel();
            LogStatus = new System.Windows.Forms.ToolStripStatusLabel();
            LogProgress = new System.Windows.Forms.ToolStripProgressBar();
            ErrorMessage = new System.Windows.Forms.ToolStripStatusLabel();
            panel1 = new System.Windows.Forms.Panel();
            CmdClearLog = new System.Windows.Forms.LinkLabel();
            CmdSelectPreveous = new System.Windows.Forms.Button();
            LabelSelectDevice = new System.Windows.Forms.Label();
            CmdSelectNext = new System.Windows.Forms.Button();
            label19 = new System.Windows.Forms.Label();
            StatusMessage = new System.Windows.Forms.Label();
            MyTabPages = new System.Windows.Forms.TabControl();
            PageOverview = new System.Windows.Forms.TabPage();
            panel3 = new System.Windows.Forms.Panel();
            CmdResetDevice = new System.Windows.Forms.Button();
            Cmd_SendBroadCast = new System.Windows.Forms.Button();
            CmdAddRemoveDevices = new System.Windows.Forms.Button();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            SensorData4Text10 = new System.Windows.Forms.Label();
            SensorData3Text10 = new System.Windows.Forms.Label();
            SensorData2Text10 = new System.Windows.Forms.Label();
            SensorData1Text10 = new System.Windows.Forms.Label();
            DeviceStatus10 = new System.Windows.Forms.Label();
            DeviceType10 = new System.Windows.Forms.Label();
            SensorData4Text01 = new System.Windows.Forms.Label();
            SensorData3Text01 = new System.Windows.Forms.Label();
            SensorData2Text01 = new System.Windows.Forms.Label();
            SensorData1Text01 = new System.Windows.Forms.Label();
            DeviceStatus01 = new System.Windows.Forms.Label();
            DeviceType01 = new System.Windows.Forms.Label();
            ModbusAddress01 = new System.Windows.Forms.Label();
            LabelExtVolt = new System.Windows.Forms.Label();
            LabelSensorData3 = new System.Windows.Forms.Label();
            LabelSensorData2 = new System.Windows.Forms.Label();
            LabelSensorData1 = new System.Windows.Forms.Label();
            LabelDeviceStatus = new System.Windows.Forms.Label();
            LabelDeviceType = new System.Windows.Forms.Label();
            LabelModbusID = new System.Windows.Forms.Label();
            LabelDeviceNr = new System.Windows.Forms.Label();
            DeviceNumber01 = new System.Windows.Forms.Label();
            DeviceNumber02 = new System.Windows.Forms.Label();
            ModbusAddress02 = new System.Windows.Forms.Label();
            DeviceType02 = new System.Windows.Forms.Label();
            DeviceStatus02 = new System.Windows.Forms.Label();
            SensorData1Text02 = new System.Windows.Forms.Label();
            SensorData2Text02 = new System.Windows.Forms.Label();
            SensorData3Text02 = new System.Windows.Forms.Label();
            SensorData4Text02 = new System.Windows.Forms.Label();
            DeviceNumber03 = new System.Windows.Forms.Label();
            ModbusAddress03 = new System.Windows.Forms.Label();
            DeviceType03 = new System.Windows.Forms.Label();
            DeviceStatus03 = new System.Windows.Forms.Label();
            SensorData1Text03 = new System.Windows.Forms.Label();
            SensorData2Text03 = new System.Windows.Forms.Label();
            SensorData3Text03 = new System.Windows.Forms.Label();
            SensorData4Text03 = new System.Windows.Forms.Label();
            DevicelNumber04 = new System.Windows.Forms.Label();
            ModbusAddress04 = new System.Windows.Forms.Label();
            DeviceType04 = new System.Windows.Forms.Label();
            DeviceStatus04 = new System.Windows.Forms.Label();
            SensorData1Text04 = new System.Windows.Forms.Label();
            SensorData2Text04 = new System.Windows.Forms.Label();
            SensorData3Text04 = new System.Windows.Forms.Label();
            SensorData4Text04 = new System.Windows.Forms.Label();
            DeviceNumber05 = new System.Windows.Forms.Label();
            ModbusAddress05 = new System.Windows.Forms.Label();
            DeviceType05 = new System.Windows.Forms.Label();
            DeviceStatus05 = new System.Windows.Forms.Label();
            SensorData1Text05 = new System.Windows.Forms.Label();
            SensorData2Text05 = new System.Windows.Forms.Label();
            SensorData3Text05 = new System.Windows.Forms.Label();
            SensorData4Text05 = new System.Windows.Forms.Label();
            DeviceNumber06 = new System.Windows.Forms.Label();
            ModbusAddress06 = new System.Windows.Forms.Label();
            DeviceType06 = new System.Windows.Forms.Label();
            DeviceStatus06 = new System.Windows.Forms.Label();
            SensorData1Text06 = new System.Windows.Forms.Label();
            SensorData2Text06 = new System.Windows.Forms.Label();
            SensorData3Text06 = new System.Windows.Forms.Label();
            SensorData4Text06 = new System.Windows.Forms.Label();
            DeviceNumber07 = new System.Windows.Forms.Label();
            ModbusAddress07 = new System.Windows.Forms.Label();
            DeviceType07 = new System.Windows.Forms.Label();
            DeviceStatus07 = new System.Windows.Forms.Label();
            SensorData1Text07 = new System.Windows.Forms.Label();
            SensorData2Text07 = new System.Windows.Forms.Label();
            SensorData3Text07 = new System.Windows.Forms.Label();
            SensorData4Text07 = new System.Windows.Forms.Label();
            DeviceNumber08 = new System.Windows.Forms.Label();
            ModbusAddress08 = new System.Windows.Forms.Label();
            DeviceType08 = new System.Windows.Forms.Label();
            DeviceStatus08 = new System.Windows.Forms.Label();
            SensorData1Text08 = new System.Windows.Forms.Label();
            SensorData2Text08 = new System.Windows.Forms.Label();
            SensorData3Text08 = new System.Windows.Forms.Label();
            SensorData4Text08 = new System.Windows.Forms.Label();
            DeviceNumber09 = new System.Windows.Forms.Label();
            ModbusAddress09 = new System.Windows.Forms.Label();
            DeviceType09 = new System.Windows.Forms.Label();
            DeviceStatus09 = new System.Windows.Forms.Label();
            SensorData1Text09 = new System.Windows.Forms.Label();
            SensorData2Text09 = new System.Windows.Forms.Label();
            SensorData3Text09 = new System.Windows.Forms.Label();
            SensorData4Text09 = new System.Windows.Forms.Label();
            DeviceNumber10 = new System.Windows.Forms.Label();
            ModbusAddress10 = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            label9 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            PanelSelectApplication = new System.Windows.Forms.Panel();
            OptionDoNothing = new System.Windows.Forms.RadioButton();
            OptionServiceLevel2 = new System.Windows.Forms.RadioButton();
            OptionNormalOperation = new System.Windows.Forms.RadioButton();
            label1 = new System.Windows.Forms.Label();
            NordanixLogo = new System.Windows.Forms.Label();
            NordanixLogo2 = new System.Windows.Forms.Label();
            NordanixLogo3 = new System.Windows.Forms.Label();
            NordanixLogo4 = new System.Windows.Forms.Label();
            NordanixLogo5 = new System.Windows.Forms.Label();
            SelectedParity = new System.Windows.Forms.Label();
            SelectedBaudrate = new System.Windows.Forms.Label();
            SelectedComPort = new System.Windows.Forms.Label();
            panel8 = new System.Windows.Forms.Panel();
            CmdSetupConnection = new System.Windows.Forms.Button();
            label21 = new System.Windows.Forms.Label();
            PageInstrument = new System.Windows.Forms.TabPage();
            panel9 = new System.Windows.Forms.Panel();
            PanelRealTimeData2 = new System.Windows.Forms.GroupBox();
            DisplayReferenceCurrent = new System.Windows.Forms.TextBox();
            LabelReferenceCurrent = new System.Windows.Forms.Label();
            DisplayData9Sensor = new System.Windows.Forms.TextBox();
            DisplayData8Sensor = new System.Windows.Forms.TextBox();
            DisplayData6Sensor = new System.Windows.Forms.TextBox();
            DisplayData5Sensor = new System.Windows.Forms.TextBox();
            LabelDisplayData9 = new System.Windows.Forms.Label();
            LabelDisplayData8 = new System.Windows.Forms.Label();
            LabelDisplayData7 = new System.Windows.Forms.Label();
            DisplayData7Sensor = new System.Windows.Forms.TextBox();
            LabelDisplayData6 = new System.Windows.Forms.Label();
            LabelDisplayData5 = new System.Windows.Forms.Label();
            LabelDisplayData10 = new System.Windows.Forms.Label();
            DisplayData10Sensor = new System.Windows.Forms.TextBox();
            PanelRealTimeData1 = new System.Windows.Forms.GroupBox();
            DisplayData4Sensor = new System.Windows.Forms.TextBox();
            DisplayData3Sensor = new System.Windows.Forms.TextBox();
            LabelSensorNo2 = new System.Windows.Forms.Label();
            LabelDisplayData3 = new System.Windows.Forms.Label();
            DisplayData2Sensor = new System.Windows.Forms.TextBox();
            DisplayData1Sensor = new System.Windows.Forms.TextBox();
            LabelDisplayData2 = new System.Windows.Forms.Label();
            LabelDisplayData1 = new System.Windows.Forms.Label();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            SelectedDataModelVersion = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            OriginalCommParameters = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            SelectedHardwareVersion = new System.Windows.Forms.Label();
            SelectedSoftwareVersion = new System.Windows.Forms.Label();
            Sensitivity = new System.Windows.Forms.Label();
            CalibrationDate = new System.Windows.Forms.Label();
            SelectedModbusID = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            InfoCalibrationDate = new System.Windows.Forms.Label();
            InfoSensitivity = new System.Windows.Forms.Label();
            tabPage2 = new System.Windows.Forms.TabPage();
            CmdClearError = new System.Windows.Forms.Button();
            richTextDeviceStatus = new System.Windows.Forms.RichTextBox();
            tabPage3 = new System.Windows.Forms.TabPage();
            CmdClearStatistics = new System.Windows.Forms.Button();
            LogPowerStatisics = new System.Windows.Forms.TextBox();
            SelectDisplayData = new System.Windows.Forms.ComboBox();
            DisplayData = new System.Windows.Forms.TextBox();
            panel6 = new System.Windows.Forms.Panel();
            SelectedSerialNumber1 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            SelectedDeviceType1 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            SelectedModbusID1 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            panel18 = new System.Windows.Forms.Panel();
            label31 = new System.Windows.Forms.Label();
            SelectedDevice1X = new System.Windows.Forms.Label();
            button3 = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            label22 = new System.Windows.Forms.Label();
            PageChart = new System.Windows.Forms.TabPage();
            chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            panel5 = new System.Windows.Forms.Panel();
            CmdStartPlot = new System.Windows.Forms.CheckBox();
            ChartYScale = new System.Windows.Forms.ComboBox();
            label15 = new System.Windows.Forms.Label();
            ChartTimeBase = new System.Windows.Forms.ComboBox();
            label11 = new System.Windows.Forms.Label();
            EnableChartDevice10 = new System.Windows.Forms.CheckBox();
            EnableChartDevice9 = new System.Windows.Forms.CheckBox();
            EnableChartDevice8 = new System.Windows.Forms.CheckBox();
            EnableChartDevice7 = new System.Windows.Forms.CheckBox();
            EnableChartDevice6 = new System.Windows.Forms.CheckBox();
            EnableChartDevice5 = new System.Windows.Forms.CheckBox();
            EnableChartDevice4 = new System.Windows.Forms.CheckBox();
            EnableChartDevice3 = new System.Windows.Forms.CheckBox();
            EnableChartDevice2 = new System.Windows.Forms.CheckBox();
            EnableChartDevice1 = new System.Windows.Forms.CheckBox();
            label5 = new System.Windows.Forms.Label();
            SelectDeviceType = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            PageLogger = new System.Windows.Forms.TabPage();
            panel11 = new System.Windows.Forms.Panel();
            PanelLogFileControl = new System.Windows.Forms.GroupBox();
            CmdStartLog = new System.Windows.Forms.CheckBox();
            CreateWeekLogFile = new System.Windows.Forms.RadioButton();
            CreateDayLogFile = new System.Windows.Forms.RadioButton();
            CreateManualLogFile = new System.Windows.Forms.RadioButton();
            CmdSelectLogDirectory = new System.Windows.Forms.Button();
            LogDirectory = new System.Windows.Forms.TextBox();
            label43 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            PanelConfigureLogFile = new System.Windows.Forms.GroupBox();
            LogTilt = new System.Windows.Forms.CheckBox();
            LogSensorVoltage = new System.Windows.Forms.CheckBox();
            LogRegionalDateTime = new System.Windows.Forms.CheckBox();
            LogSelectAll = new System.Windows.Forms.Button();
            LogClearAll = new System.Windows.Forms.Button();
            LogSelectDefaultDevices = new System.Windows.Forms.Button();
            SelectedLogInterval = new System.Windows.Forms.ComboBox();
            label41 = new System.Windows.Forms.Label();
            LogExternalVoltage = new System.Windows.Forms.CheckBox();
            LogBodyTemperature = new System.Windows.Forms.CheckBox();
            LogLongWaveDown = new System.Windows.Forms.CheckBox();
            LogNetRadiation = new System.Windows.Forms.CheckBox();
            LogDeviceStatus = new System.Windows.Forms.CheckBox();
            LogSampleCount = new System.Windows.Forms.CheckBox();
            label38 = new System.Windows.Forms.Label();
            PanelEnableDevices = new System.Windows.Forms.Panel();
            EnableSelectedDevice = new System.Windows.Forms.Button();
            EnableLogAllDevices = new System.Windows.Forms.CheckBox();
            EnableLogDevice10 = new System.Windows.Forms.CheckBox();
            EnableLogDevice9 = new System.Windows.Forms.CheckBox();
            EnableLogDevice8 = new System.Windows.Forms.CheckBox();
            EnableLogDevice7 = new System.Windows.Forms.CheckBox();
            EnableLogDevice6 = new System.Windows.Forms.CheckBox();
            EnableLogDevice5 = new System.Windows.Forms.CheckBox();
            EnableLogDevice4 = new System.Windows.Forms.CheckBox();
            EnableLogDevice3 = new System.Windows.Forms.CheckBox();
            EnableLogDevice2 = new System.Windows.Forms.CheckBox();
            EnableLogDevice1 = new System.Windows.Forms.CheckBox();
            label55 = new System.Windows.Forms.Label();
            label58 = new System.Windows.Forms.Label();
            PageSetup1 = new System.Windows.Forms.TabPage();
            panel14 = new System.Windows.Forms.Panel();
            CmdConfigureSelectedDevice = new System.Windows.Forms.Button();
            groupBox6 = new System.Windows.Forms.GroupBox();
            PreventRecalibration = new System.Windows.Forms.CheckBox();
            PreventRestartModbus = new System.Windows.Forms.CheckBox();
            PreventUpdateConfiguration = new System.Windows.Forms.CheckBox();
            LabelOverviewAddvOptions = new System.Windows.Forms.Label();
            PanelChangeDeviceOptions = new System.Windows.Forms.GroupBox();
            OriginalModbusAddress = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            OriginalStopbits = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            OriginalParity = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            OriginalDatabits = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            OriginalBaudRate = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            panel13 = new System.Windows.Forms.Panel();
            SelectedSerialNumber2 = new System.Windows.Forms.Label();
            label73 = new System.Windows.Forms.Label();
            SelectedDeviceType2 = new System.Windows.Forms.Label();
            label75 = new System.Windows.Forms.Label();
            SelectedModbusID2 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            panel20 = new System.Windows.Forms.Panel();
            label29 = new System.Windows.Forms.Label();
            SelectedDevice2X = new System.Windows.Forms.Label();
            button6 = new System.Windows.Forms.Button();
            button7 = new System.Windows.Forms.Button();
            label78 = new System.Windows.Forms.Label();
            PageSetup2 = new System.Windows.Forms.TabPage();
            PageSetup3 = new System.Windows.Forms.TabPage();
            PageTerminal = new System.Windows.Forms.TabPage();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            ModbusReg1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ModbusParameter1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ModbusValue1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ModbusState1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ModbusUpdate1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ModbusReg2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ModbusParameter2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ModbusValue2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ModbusState2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ModbusUpdate2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ModbusRegisterTitle = new System.Windows.Forms.Label();
            CmdShowLog = new System.Windows.Forms.CheckBox();
            CommunicationLog = new System.Windows.Forms.TextBox();
            label37 = new System.Windows.Forms.Label();
            panel7 = new System.Windows.Forms.Panel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            OptionRequestFloatingPoint = new System.Windows.Forms.RadioButton();
            OptionRequestLogicControls = new System.Windows.Forms.RadioButton();
            OptionRequestRealTimeData = new System.Windows.Forms.RadioButton();
            OptionRequestFilterRecords = new System.Windows.Forms.RadioButton();
            OptionRequestCalibrationRecordAuxSensors = new System.Windows.Forms.RadioButton();
            OptionRequestCalibrationRecord2 = new System.Windows.Forms.RadioButton();
            OptionRequestCalibrationRecord1 = new System.Windows.Forms.RadioButton();
            CmdClearAllValues = new System.Windows.Forms.CheckBox();
            OptionRequestConfigData = new System.Windows.Forms.RadioButton();
            OptionRequestFactoryData = new System.Windows.Forms.RadioButton();
            CmdUpdateSelected = new System.Windows.Forms.Button();
            SelectedSerialNumber3 = new System.Windows.Forms.Label();
            SelectedDeviceType3 = new System.Windows.Forms.Label();
            SelectedModbusID3 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            panel10 = new System.Windows.Forms.Panel();
            label32 = new System.Windows.Forms.Label();
            SelectedDevice3X = new System.Windows.Forms.Label();
            button2 = new System.Windows.Forms.Button();
            button4 = new System.Windows.Forms.Button();
            label36 = new System.Windows.Forms.Label();
            BroadcastWarning = new System.Windows.Forms.Label();
            timer1 = new System.Windows.Forms.Timer(components);
            timer2 = new System.Windows.Forms.Timer(components);
            folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            printDialog1 = new System.Windows.Forms.PrintDialog();
            printDocument1 = new System.Drawing.Printing.PrintDocument();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            panel16 = new System.Windows.Forms.Panel();
            panel17 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            menuStrip1.SuspendLayout();
            StatusLine.SuspendLayout();
            panel1.SuspendLayout();
            MyTabPages.SuspendLayout();
            PageOverview.SuspendLayout();
            panel3.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel4.SuspendLayout();
            panel2.SuspendLayout();
            PanelSelectApplication.SuspendLayout();
            panel8.SuspendLayout();
            PageInstrument.SuspendLayout();
            panel9.SuspendLayout();
            PanelRealTimeData2.SuspendLayout();
            PanelRealTimeData1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            panel6.SuspendLayout();
            panel18.SuspendLayout();
            PageChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chart1)).BeginInit();
            panel5.SuspendLayout();
            PageLogger.SuspendLayout();
            panel11.SuspendLayout();
            PanelLogFileControl.SuspendLayout();
            PanelConfigureLogFile.SuspendLayout();
            PanelEnableDevices.SuspendLayout();
            PageSetup1.SuspendLayout();
            panel14.SuspendLayout();
            groupBox6.SuspendLayout();
            PanelChangeDeviceOptions.SuspendLayout();
            panel13.SuspendLayout();
            panel20.SuspendLayout();
            PageTerminal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            panel7.SuspendLayout();
            groupBox1.SuspendLayout();
            panel10.SuspendLayout();
            panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { MnuFileMenu, toolStripMenuItem1, StatusSelectedDevice, MnuStatusLabel, ShowSelectedDevice, MnuSetupConfiguration, MnuOptionsMenu, helpToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(3, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(1149, 30);
            menuStrip1.TabIndex = 0;
            // 
            // MnuFileMenu
            // 
            MnuFileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { MnuLogin, toolStripMenuItem2, MnuClearWorkspace, MnuSaveWorkspace, toolStripMenuItem4, MnuPrintScreen, toolStripMenuItem3, MnuExit, restartToolStripMenuItem });
            MnuFileMenu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            MnuFileMenu.Name = "MnuFileMenu";
            MnuFileMenu.Size = new System.Drawing.Size(36, 26);
            MnuFileMenu.Text = "File";
            // 
            // MnuLogin
            // 
            MnuLogin.Name = "MnuLogin";
            MnuLogin.Size = new System.Drawing.Size(212, 22);
            MnuLogin.Text = "Login";
            MnuLogin.Click += MnuLogin_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(209, 6);
            // 
            // MnuClearWorkspace
            // 
            MnuClearWorkspace.Name = "MnuClearWorkspace";
            MnuClearWorkspace.Size = new System.Drawing.Size(212, 22);
            MnuClearWorkspace.Text = "Reset Workspace..";
            MnuClearWorkspace.Click += MnuClearWorkspace_Click;
            // 
            // MnuSaveWorkspace
            // 
            MnuSaveWorkspace.Name = "MnuSaveWorkspace";
            MnuSaveWorkspace.ShortcutKeys = Keys.Control | Keys.S;
            MnuSaveWorkspace.Size = new System.Drawing.Size(212, 22);
            MnuSaveWorkspace.Text = "Save Workspace..";
            MnuSaveWorkspace.Click += MnuSaveWorkspace_Click;
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(209, 6);
            // 
            // MnuPrintScreen
            // 
            MnuPrintScreen.Name = "MnuPrintScreen";
            MnuPrintScreen.Size = new System.Drawing.Size(212, 22);
            MnuPrintScreen.Text = "Print Screen";
            MnuPrintScreen.Click += MnuPrintScreen_Click;
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(209, 6);
            // 
            // MnuExit
            // 
            MnuExit.Name = "MnuExit";
            MnuExit.Size = new System.Drawing.Size(212, 22);
            MnuExit.Text = "Exit";
            MnuExit.Click += MnuExit_Click;
            // 
            // restartToolStripMenuItem
            // 
            restartToolStripMenuItem.Name = "restartToolStripMenuItem";
            restartToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            restartToolStripMenuItem.Text = "Restart";
            restartToolStripMenuItem.Click += MnuRestartApplicationToolStripMenuItem_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripMenuItem1.AutoSize = false;
            toolStripMenuItem1.BackColor = System.Drawing.Color.Transparent;
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(20, 23);
            toolStripMenuItem1.Text = " ";
            // 
            // StatusSelectedDevice
            // 
            StatusSelectedDevice.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            StatusSelectedDevice.BackColor = System.Drawing.SystemColors.Control;
            StatusSelectedDevice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            StatusSelectedDevice.ForeColor = System.Drawing.SystemColors.ControlText;
            StatusSelectedDevice.Name = "StatusSelectedDevice";
            StatusSelectedDevice.Size = new System.Drawing.Size(100, 26);
            StatusSelectedDevice.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MnuStatusLabel
            // 
            MnuStatusLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            MnuStatusLabel.AutoSize = false;
            MnuStatusLabel.Name = "MnuStatusLabel";
            MnuStatusLabel.Size = new System.Drawing.Size(75, 26);
            MnuStatusLabel.Text = "Status";
            // 
            // ShowSelectedDevice
            // 
            ShowSelectedDevice.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            ShowSelectedDevice.AutoSize = false;
            ShowSelectedDevice.BackColor = System.Drawing.SystemColors.Control;
            ShowSelectedDevice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ShowSelectedDevice.ForeColor = System.Drawing.SystemColors.ControlText;
            ShowSelectedDevice.Name = "ShowSelectedDevice";
            ShowSelectedDevice.Size = new System.Drawing.Size(100, 26);
            ShowSelectedDevice.Text = "01";
            ShowSelectedDevice.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ShowSelectedDevice.Visible = false;
            // 
            // MnuSetupConfiguration
            // 
            MnuSetupConfiguration.Name = "MnuSetupConfiguration";
            MnuSetupConfiguration.Size = new System.Drawing.Size(52, 26);
            MnuSetupConfiguration.Text = "Setup";
            MnuSetupConfiguration.Click += MnuSetupConfiguration_Click;
            // 
            // MnuOptionsMenu
            // 
            MnuOptionsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { MnuAddRemoveDevices, MnuConfigureDevice, toolStripMenuItem5, MnuClearAllErrors, MnuRestartAllDevices });
            MnuOptionsMenu.Font = new System.Drawing.Font("Tahoma", 9F);
            MnuOptionsMenu.Name = "MnuOptionsMenu";
            MnuOptionsMenu.ShortcutKeys = Keys.Control | Keys.Space | Keys.MButton | Keys.RButton;
            MnuOptionsMenu.Size = new System.Drawing.Size(61, 26);
            MnuOptionsMenu.Text = "Options";
            MnuOptionsMenu.Visible = false;
            // 
            // MnuAddRemoveDevices
            // 
            MnuAddRemoveDevices.Name = "MnuAddRemoveDevices";
            MnuAddRemoveDevices.ShortcutKeys = Keys.F2;
            MnuAddRemoveDevices.Size = new System.Drawing.Size(217, 22);
            MnuAddRemoveDevices.Text = "Add - Remove Devices";
            MnuAddRemoveDevices.Click += MnuAddRemoveDevices_Click;
            // 
            // MnuConfigureDevice
            // 
            MnuConfigureDevice.Name = "MnuConfigureDevice";
            MnuConfigureDevice.ShortcutKeys = Keys.F3;
            MnuConfigureDevice.Size = new System.Drawing.Size(217, 22);
            MnuConfigureDevice.Text = "Configure Device";
            MnuConfigureDevice.Click += CmdConfigureSelectedDevice_Click;
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new System.Drawing.Size(214, 6);
            // 
            // MnuClearAllErrors
            // 
            MnuClearAllErrors.Name = "MnuClearAllErrors";
            MnuClearAllErrors.Size = new System.Drawing.Size(217, 22);
            MnuClearAllErrors.Text = "Clear All Warnings";
            MnuClearAllErrors.Visible = false;
            MnuClearAllErrors.Click += MnuClearAllErrors_Click;
            // 
            // MnuRestartAllDevices
            // 
            MnuRestartAllDevices.Name = "MnuRestartAllDevices";
            MnuRestartAllDevices.Size = new System.Drawing.Size(217, 22);
            MnuRestartAllDevices.Text = "Restart All Devices";
            MnuRestartAllDevices.Visible = false;
            MnuRestartAllDevices.Click += MnuRestartAllDevices_Click;
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { MnuAboutSmartExplorer, MnuHelp });
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new System.Drawing.Size(43, 26);
            helpToolStripMenuItem.Text = "Help";
            // 
            // MnuAboutSmartExplorer
            // 
            MnuAboutSmartExplorer.Name = "MnuAboutSmartExplorer";
            MnuAboutSmartExplorer.Size = new System.Drawing.Size(156, 22);
            MnuAboutSmartExplorer.Text = "About";
            MnuAboutSmartExplorer.Click += MnuAboutSmartExplorer_Click;
            // 
            // MnuHelp
            // 
            MnuHelp.Name = "MnuHelp";
            MnuHelp.ShortcutKeys = Keys.F1;
            MnuHelp.Size = new System.Drawing.Size(156, 22);
            MnuHelp.Text = "Online Help";
            MnuHelp.Click += MnuHelp_Click;
            // 
            // StatusLine
            // 
            StatusLine.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            StatusLine.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripStatusLabel1, ErrorStatus, OnlineStatus, LoginStatus, LogStatus, LogProgress, ErrorMessage });
            StatusLine.Location = new System.Drawing.Point(3, 717);
            StatusLine.Name = "StatusLine";
            StatusLine.Size = new System.Drawing.Size(1149, 22);
            StatusLine.TabIndex = 1;
            StatusLine.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(16, 17);
            toolStripStatusLabel1.Text = ">";
            // 
            // ErrorStatus
            // 
            ErrorStatus.Name = "ErrorStatus";
            ErrorStatus.Size = new System.Drawing.Size(44, 17);
            ErrorStatus.Text = "ERROR";
            // 
            // OnlineStatus
            // 
            OnlineStatus.Name = "OnlineStatus";
            OnlineStatus.Size = new System.Drawing.Size(53, 17);
            OnlineStatus.Text = "OFFLINE";
            // 
            // LoginStatus
            // 
            LoginStatus.Name = "LoginStatus";
            LoginStatus.Size = new System.Drawing.Size(58, 17);
            LoginStatus.Text = "- LOGIN -";
            // 
            // LogStatus
            // 
            LogStatus.Name = "LogStatus";
            LogStatus.Size = new System.Drawing.Size(30, 17);
            LogStatus.Text = "LOG";
            // 
            // LogProgress
            // 
            LogProgress.Maximum = 61;
            LogProgress.Name = "LogProgress";
            LogProgress.Size = new System.Drawing.Size(100, 17);
            LogProgress.Step = 1;
            LogProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            LogProgress.Visible = false;
            // 
            // ErrorMessage
            // 
            ErrorMessage.Name = "ErrorMessage";
            ErrorMessage.Size = new System.Drawing.Size(933, 17);
            ErrorMessage.Spring = true;
            ErrorMessage.Text = "The connection is not established ";
            // 
            // panel1
            // 
            panel1.Controls.Add(CmdClearLog);
            panel1.Controls.Add(CmdSelectPreveous);
            panel1.Controls.Add(LabelSelectDevice);
            panel1.Controls.Add(CmdSelectNext);
            panel1.Controls.Add(label19);
            panel1.Controls.Add(StatusMessage);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(3, 692);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1149, 25);
            panel1.TabIndex = 2;
            // 
            // CmdClearLog
            // 
            CmdClearLog.BackColor = System.Drawing.Color.PeachPuff;
            CmdClearLog.LinkColor = System.Drawing.SystemColors.ControlText;
            CmdClearLog.Location = new System.Drawing.Point(678, 2);
            CmdClearLog.Name = "CmdClearLog";
            CmdClearLog.Size = new System.Drawing.Size(60, 18);
            CmdClearLog.TabIndex = 4;
            CmdClearLog.TabStop = true;
            CmdClearLog.Text = "clear";
            CmdClearLog.Visible = false;
            CmdClearLog.LinkClicked += CmdClearLog_LinkClicked;
            // 
            // CmdSelectPreveous
            // 
            CmdSelectPreveous.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            CmdSelectPreveous.BackColor = System.Drawing.Color.PeachPuff;
            CmdSelectPreveous.Font = new System.Drawing.Font("Wingdings", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 2);
            CmdSelectPreveous.Location = new System.Drawing.Point(874, 0);
            CmdSelectPreveous.Name = "CmdSelectPreveous";
            CmdSelectPreveous.Size = new System.Drawing.Size(70, 25);
            CmdSelectPreveous.TabIndex = 91;
            CmdSelectPreveous.Tag = "";
            CmdSelectPreveous.Text = "\uF0E7";
            CmdSelectPreveous.UseVisualStyleBackColor = false;
            CmdSelectPreveous.Visible = false;
            CmdSelectPreveous.Click += CmdSelectPreveous_Click;
            // 
            // LabelSelectDevice
            // 
            LabelSelectDevice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            LabelSelectDevice.BackColor = System.Drawing.Color.PeachPuff;
            LabelSelectDevice.Location = new System.Drawing.Point(950, 0);
            LabelSelectDevice.Name = "LabelSelectDevice";
            LabelSelectDevice.Size = new System.Drawing.Size(110, 25);
            LabelSelectDevice.TabIndex = 93;
            LabelSelectDevice.Text = "Select Device";
            LabelSelectDevice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LabelSelectDevice.Visible = false;
            // 
            // CmdSelectNext
            // 
            CmdSelectNext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            CmdSelectNext.BackColor = System.Drawing.Color.PeachPuff;
            CmdSelectNext.Font = new System.Drawing.Font("Wingdings", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 2);
            CmdSelectNext.Location = new System.Drawing.Point(1061, 0);
            CmdSelectNext.Name = "CmdSelectNext";
            CmdSelectNext.Size = new System.Drawing.Size(70, 25);
            CmdSelectNext.TabIndex = 92;
            CmdSelectNext.Tag = "";
            CmdSelectNext.Text = "\uF0E8";
            CmdSelectNext.UseVisualStyleBackColor = false;
            CmdSelectNext.Visible = false;
            CmdSelectNext.Click += CmdSelectNext_Click;
            // 
            // label19
            // 
            label19.Dock = System.Windows.Forms.DockStyle.Right;
            label19.Location = new System.Drawing.Point(1131, 0);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(18, 25);
            label19.TabIndex = 96;
            // 
            // StatusMessage
            // 
            StatusMessage.AutoEllipsis = true;
            StatusMessage.Dock = System.Windows.Forms.DockStyle.Left;
            StatusMessage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            StatusMessage.Location = new System.Drawing.Point(0, 0);
            StatusMessage.Name = "StatusMessage";
            StatusMessage.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            StatusMessage.Size = new System.Drawing.Size(833, 25);
            StatusMessage.TabIndex = 97;
            StatusMessage.Text = "Press \"Setup Connection\" to continue";
            StatusMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MyTabPages
            // 
            MyTabPages.Controls.Add(PageOverview);
            MyTabPages.Controls.Add(PageInstrument);
            MyTabPages.Controls.Add(PageChart);
            MyTabPages.Controls.Add(PageLogger);
            MyTabPages.Controls.Add(PageSetup1);
            MyTabPages.Controls.Add(PageSetup2);
            MyTabPages.Controls.Add(PageSetup3);
            MyTabPages.Controls.Add(PageTerminal);
            MyTabPages.Dock = System.Windows.Forms.DockStyle.Fill;
            MyTabPages.ItemSize = new System.Drawing.Size(120, 28);
            MyTabPages.Location = new System.Drawing.Point(3, 129);
            MyTabPages.Name = "MyTabPages";
            MyTabPages.SelectedIndex = 0;
            MyTabPages.Size = new System.Drawing.Size(1149, 563);
            MyTabPages.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            MyTabPages.TabIndex = 0;
            MyTabPages.SelectedIndexChanged += MyTabPages_SelectedIndexChanged;
            // 
            // PageOverview
            // 
            PageOverview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PageOverview.Controls.Add(panel3);
            PageOverview.Controls.Add(panel2);
            PageOverview.Location = new System.Drawing.Point(4, 32);
            PageOverview.Name = "PageOverview";
            PageOverview.Padding = new System.Windows.Forms.Padding(3);
            PageOverview.Size = new System.Drawing.Size(1141, 527);
            PageOverview.TabIndex = 0;
            PageOverview.Text = "Connections";
            PageOverview.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel3.Controls.Add(CmdResetDevice);
            panel3.Controls.Add(Cmd_SendBroadCast);
            panel3.Controls.Add(CmdAddRemoveDevices);
            panel3.Controls.Add(tableLayoutPanel1);
            panel3.Controls.Add(panel4);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(236, 3);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(900, 519);
            panel3.TabIndex = 1;
            // 
            // CmdResetDevice
            // 
            CmdResetDevice.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            CmdResetDevice.Location = new System.Drawing.Point(718, 474);
            CmdResetDevice.Name = "CmdResetDevice";
            CmdResetDevice.Size = new System.Drawing.Size(170, 36);
            CmdResetDevice.TabIndex = 10;
            CmdResetDevice.Text = "Start From Boot";
            CmdResetDevice.UseVisualStyleBackColor = true;
            CmdResetDevice.Click += CmdResetDevice_Click;
            // 
            // Cmd_SendBroadCast
            // 
            Cmd_SendBroadCast.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            Cmd_SendBroadCast.Location = new System.Drawing.Point(531, 474);
            Cmd_SendBroadCast.Name = "Cmd_SendBroadCast";
            Cmd_SendBroadCast.Size = new System.Drawing.Size(170, 36);
            Cmd_SendBroadCast.TabIndex = 8;
            Cmd_SendBroadCast.Text = "Send Broadcast";
            Cmd_SendBroadCast.UseVisualStyleBackColor = true;
            Cmd_SendBroadCast.Click += Cmd_SendBroadCast_Click;
            // 
            // CmdAddRemoveDevices
            // 
            CmdAddRemoveDevices.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            CmdAddRemoveDevices.Location = new System.Drawing.Point(10, 474);
            CmdAddRemoveDevices.Name = "CmdAddRemoveDevices";
            CmdAddRemoveDevices.Size = new System.Drawing.Size(170, 36);
            CmdAddRemoveDevices.TabIndex = 6;
            CmdAddRemoveDevices.Text = "Add - Remove Devices";
            CmdAddRemoveDevices.UseVisualStyleBackColor = true;
            CmdAddRemoveDevices.Click += CmdAddRemoveDevices_Click;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 8;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel1.Controls.Add(SensorData4Text10, 7, 10);
            tableLayoutPanel1.Controls.Add(SensorData3Text10, 6, 10);
            tableLayoutPanel1.Controls.Add(SensorData2Text10, 5, 10);
            tableLayoutPanel1.Controls.Add(SensorData1Text10, 4, 10);
            tableLayoutPanel1.Controls.Add(DeviceStatus10, 3, 10);
            tableLayoutPanel1.Controls.Add(DeviceType10, 2, 10);
            tableLayoutPanel1.Controls.Add(SensorData4Text01, 7, 1);
            tableLayoutPanel1.Controls.Add(SensorData3Text01, 6, 1);
            tableLayoutPanel1.Controls.Add(SensorData2Text01, 5, 1);
            tableLayoutPanel1.Controls.Add(SensorData1Text01, 4, 1);
            tableLayoutPanel1.Controls.Add(DeviceStatus01, 3, 1);
            tableLayoutPanel1.Controls.Add(DeviceType01, 2, 1);
            tableLayoutPanel1.Controls.Add(ModbusAddress01, 1, 1);
            tableLayoutPanel1.Controls.Add(LabelExtVolt, 7, 0);
            tableLayoutPanel1.Controls.Add(LabelSensorData3, 6, 0);
            tableLayoutPanel1.Controls.Add(LabelSensorData2, 5, 0);
            tableLayoutPanel1.Controls.Add(LabelSensorData1, 4, 0);
            tableLayoutPanel1.Controls.Add(LabelDeviceStatus, 3, 0);
            tableLayoutPanel1.Controls.Add(LabelDeviceType, 2, 0);
            tableLayoutPanel1.Controls.Add(LabelModbusID, 1, 0);
            tableLayoutPanel1.Controls.Add(LabelDeviceNr, 0, 0);
            tableLayoutPanel1.Controls.Add(DeviceNumber01, 0, 1);
            tableLayoutPanel1.Controls.Add(DeviceNumber02, 0, 2);
            tableLayoutPanel1.Controls.Add(ModbusAddress02, 1, 2);
            tableLayoutPanel1.Controls.Add(DeviceType02, 2, 2);
            tableLayoutPanel1.Controls.Add(DeviceStatus02, 3, 2);
            tableLayoutPanel1.Controls.Add(SensorData1Text02, 4, 2);
            tableLayoutPanel1.Controls.Add(SensorData2Text02, 5, 2);
            tableLayoutPanel1.Controls.Add(SensorData3Text02, 6, 2);
            tableLayoutPanel1.Controls.Add(SensorData4Text02, 7, 2);
            tableLayoutPanel1.Controls.Add(DeviceNumber03, 0, 3);
            tableLayoutPanel1.Controls.Add(ModbusAddress03, 1, 3);
            tableLayoutPanel1.Controls.Add(DeviceType03, 2, 3);
            tableLayoutPanel1.Controls.Add(DeviceStatus03, 3, 3);
            tableLayoutPanel1.Controls.Add(SensorData1Text03, 4, 3);
            tableLayoutPanel1.Controls.Add(SensorData2Text03, 5, 3);
            tableLayoutPanel1.Controls.Add(SensorData3Text03, 6, 3);
            tableLayoutPanel1.Controls.Add(SensorData4Text03, 7, 3);
            tableLayoutPanel1.Controls.Add(DevicelNumber04, 0, 4);
            tableLayoutPanel1.Controls.Add(ModbusAddress04, 1, 4);
            tableLayoutPanel1.Controls.Add(DeviceType04, 2, 4);
            tableLayoutPanel1.Controls.Add(DeviceStatus04, 3, 4);
            tableLayoutPanel1.Controls.Add(SensorData1Text04, 4, 4);
            tableLayoutPanel1.Controls.Add(SensorData2Text04, 5, 4);
            tableLayoutPanel1.Controls.Add(SensorData3Text04, 6, 4);
            tableLayoutPanel1.Controls.Add(SensorData4Text04, 7, 4);
            tableLayoutPanel1.Controls.Add(DeviceNumber05, 0, 5);
            tableLayoutPanel1.Controls.Add(ModbusAddress05, 1, 5);
            tableLayoutPanel1.Controls.Add(DeviceType05, 2, 5);
            tableLayoutPanel1.Controls.Add(DeviceStatus05, 3, 5);
            tableLayoutPanel1.Controls.Add(SensorData1Text05, 4, 5);
            tableLayoutPanel1.Controls.Add(SensorData2Text05, 5, 5);
            tableLayoutPanel1.Controls.Add(SensorData3Text05, 6, 5);
            tableLayoutPanel1.Controls.Add(SensorData4Text05, 7, 5);
            tableLayoutPanel1.Controls.Add(DeviceNumber06, 0, 6);
            tableLayoutPanel1.Controls.Add(ModbusAddress06, 1, 6);
            tableLayoutPanel1.Controls.Add(DeviceType06, 2, 6);
            tableLayoutPanel1.Controls.Add(DeviceStatus06, 3, 6);
            tableLayoutPanel1.Controls.Add(SensorData1Text06, 4, 6);
            tableLayoutPanel1.Controls.Add(SensorData2Text06, 5, 6);
            tableLayoutPanel1.Controls.Add(SensorData3Text06, 6, 6);
            tableLayoutPanel1.Controls.Add(SensorData4Text06, 7, 6);
            tableLayoutPanel1.Controls.Add(DeviceNumber07, 0, 7);
            tableLayoutPanel1.Controls.Add(ModbusAddress07, 1, 7);
            tableLayoutPanel1.Controls.Add(DeviceType07, 2, 7);
            tableLayoutPanel1.Controls.Add(DeviceStatus07, 3, 7);
            tableLayoutPanel1.Controls.Add(SensorData1Text07, 4, 7);
            tableLayoutPanel1.Controls.Add(SensorData2Text07, 5, 7);
            tableLayoutPanel1.Controls.Add(SensorData3Text07, 6, 7);
            tableLayoutPanel1.Controls.Add(SensorData4Text07, 7, 7);
            tableLayoutPanel1.Controls.Add(DeviceNumber08, 0, 8);
            tableLayoutPanel1.Controls.Add(ModbusAddress08, 1, 8);
            tableLayoutPanel1.Controls.Add(DeviceType08, 2, 8);
            tableLayoutPanel1.Controls.Add(DeviceStatus08, 3, 8);
            tableLayoutPanel1.Controls.Add(SensorData1Text08, 4, 8);
            tableLayoutPanel1.Controls.Add(SensorData2Text08, 5, 8);
            tableLayoutPanel1.Controls.Add(SensorData3Text08, 6, 8);
            tableLayoutPanel1.Controls.Add(SensorData4Text08, 7, 8);
            tableLayoutPanel1.Controls.Add(DeviceNumber09, 0, 9);
            tableLayoutPanel1.Controls.Add(ModbusAddress09, 1, 9);
            tableLayoutPanel1.Controls.Add(DeviceType09, 2, 9);
            tableLayoutPanel1.Controls.Add(DeviceStatus09, 3, 9);
            tableLayoutPanel1.Controls.Add(SensorData1Text09, 4, 9);
            tableLayoutPanel1.Controls.Add(SensorData2Text09, 5, 9);
            tableLayoutPanel1.Controls.Add(SensorData3Text09, 6, 9);
            tableLayoutPanel1.Controls.Add(SensorData4Text09, 7, 9);
            tableLayoutPanel1.Controls.Add(DeviceNumber10, 0, 10);
            tableLayoutPanel1.Controls.Add(ModbusAddress10, 1, 10);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 38);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 12;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(896, 345);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // SensorData4Text10
            // 
            SensorData4Text10.AutoSize = true;
            SensorData4Text10.Dock = System.Windows.Forms.DockStyle.Fill;
            SensorData4Text10.Location = new System.Drawing.Point(823, 300);
            SensorData4Text10.Name = "SensorData4Text10";
            SensorData4Text10.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            SensorData4Text10.Size = new System.Drawing.Size(70, 25);
            SensorData4Text10.TabIndex = 100;
            SensorData4Text10.Text = "-/-";
            SensorData4Text10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SensorData3Text10
            // 
            SensorData3Text10.AutoSize = true;
            SensorData3Text10.Dock = System.Windows.Forms.DockStyle.Fill;
            SensorData3Text10.Location = new System.Drawing.Point(752, 300);
            SensorData3Text10.Name = "SensorData3Text10";
            SensorData3Text10.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            SensorData3Text10.Size = new System.Drawing.Size(65, 25);
            SensorData3Text10.TabIndex = 99;
            SensorData3Text10.Text = "-/-";
            SensorData3Text10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SensorData2Text10
            // 
            SensorData2Text10.AutoSize = true;
            SensorData2Text10.Dock = System.Windows.Forms.DockStyle.Fill;
            SensorData2Text10.Location = new System.Drawing.Point(645, 300);
            SensorData2Text10.Name = "SensorData2Text10";
            SensorData2Text10.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            SensorData2Text10.Size = new System.Drawing.Size(101, 25);
            SensorData2Text10.TabIndex = 98;
            SensorData2Text10.Text = "-/-";
            SensorData2Text10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SensorData1Text10
            // 
            SensorData1Text10.AutoSize = true;
            SensorData1Text10.Dock = System.Windows.Forms.DockStyle.Fill;
            SensorData1Text10.Location = new System.Drawing.Point(538, 300);
            SensorData1Text10.Name = "SensorData1Text10";
            SensorData1Text10.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            SensorData1Text10.Size = new System.Drawing.Size(101, 25);
            SensorData1Text10.TabIndex = 97;
            SensorData1Text10.Text = "-/-";
            SensorData1Text10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceStatus10
            // 
            DeviceStatus10.AutoSize = true;
            DeviceStatus10.Dock = System.Windows.Forms.DockStyle.Fill;
            DeviceStatus10.Location = new System.Drawing.Point(297, 300);
            DeviceStatus10.Name = "DeviceStatus10";
            DeviceStatus10.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            DeviceStatus10.Size = new System.Drawing.Size(235, 25);
            DeviceStatus10.TabIndex = 96;
            DeviceStatus10.Text = "-/-";
            DeviceStatus10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceType10
            // 
            DeviceType10.AutoSize = true;
            DeviceType10.Dock = System.Windows.Forms.DockStyle.Fill;
            DeviceType10.Location = new System.Drawing.Point(172, 300);
            DeviceType10.Name = "DeviceType10";
            DeviceType10.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            DeviceType10.Size = new System.Drawing.Size(119, 25);
            DeviceType10.TabIndex = 95;
            DeviceType10.Text = "-/-";
            DeviceType10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SensorData4Text01
            // 
            SensorData4Text01.AutoSize = true;
            SensorData4Text01.Dock = System.Windows.Forms.DockStyle.Fill;
            SensorData4Text01.Location = new System.Drawing.Point(823, 75);
            SensorData4Text01.Name = "SensorData4Text01";
            SensorData4Text01.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            SensorData4Text01.Size = new System.Drawing.Size(70, 25);
            SensorData4Text01.TabIndex = 22;
            SensorData4Text01.Text = "-/-";
            SensorData4Text01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SensorData3Text01
            // 
            SensorData3Text01.AutoSize = true;
            SensorData3Text01.Dock = System.Windows.Forms.DockStyle.Fill;
            SensorData3Text01.Location = new System.Drawing.Point(752, 75);
            SensorData3Text01.Name = "SensorData3Text01";
            SensorData3Text01.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            SensorData3Text01.Size = new System.Drawing.Size(65, 25);
            SensorData3Text01.TabIndex = 21;
            SensorData3Text01.Text = "-/-";
            SensorData3Text01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SensorData2Text01
            // 
            SensorData2Text01.AutoSize = true;
            SensorData2Text01.Dock = System.Windows.Forms.DockStyle.Fill;
            SensorData2Text01.Location = new System.Drawing.Point(645, 75);
            SensorData2Text01.Name = "SensorData2Text01";
            SensorData2Text01.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            SensorData2Text01.Size = new System.Drawing.Size(101, 25);
            SensorData2Text01.TabIndex = 20;
            SensorData2Text01.Text = "-/-";
            SensorData2Text01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SensorData1Text01
            // 
            SensorData1Text01.AutoSize = true;
            SensorData1Text01.Dock = System.Windows.Forms.DockStyle.Fill;
            SensorData1Text01.Location = new System.Drawing.Point(538, 75);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
