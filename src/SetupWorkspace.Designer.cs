namespace SmartExplorer
{
    partial class SetupWorkspace
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.OptionLoginAsResearchEngineer = new System.Windows.Forms.RadioButton();
            this.OptionLoginAsCalibrationEngineer = new System.Windows.Forms.RadioButton();
            this.OptionServiceEngineer = new System.Windows.Forms.RadioButton();
            this.OptionLoginAsGuest = new System.Windows.Forms.RadioButton();
            this.OptionEnableSingleInstrument = new System.Windows.Forms.CheckBox();
            this.EnableAutoConnect = new System.Windows.Forms.CheckBox();
            this.EnableLogging = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.OptionSupportRoofTopSensor = new System.Windows.Forms.CheckBox();
            this.OptionSupportUVRadiometer = new System.Windows.Forms.CheckBox();
            this.OptionSupportPyrheliometers = new System.Windows.Forms.CheckBox();
            this.OptionSupportPyranometers = new System.Windows.Forms.CheckBox();
            this.OptionSupportDustIQ = new System.Windows.Forms.CheckBox();
            this.HideSaveWorkspaceConfiguration = new System.Windows.Forms.CheckBox();
            this.SaveWorkspaceConfiguration = new System.Windows.Forms.CheckBox();
            this.OptionEnableInterCompare = new System.Windows.Forms.CheckBox();
            this.OptionSupportPyrgeometers = new System.Windows.Forms.CheckBox();
            this.OptionShowModbusDescription = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.WriteTimeout = new System.Windows.Forms.NumericUpDown();
            this.ReadTimeout = new System.Windows.Forms.NumericUpDown();
            this.ResponseTimeout = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Title5 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Title4 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Title3 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Title2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Title1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CmdUpdate = new System.Windows.Forms.Button();
            this.CmdCancel = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LoginWarning = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WriteTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReadTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponseTimeout)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.OptionLoginAsResearchEngineer);
            this.groupBox1.Controls.Add(this.OptionLoginAsCalibrationEngineer);
            this.groupBox1.Controls.Add(this.OptionServiceEngineer);
            this.groupBox1.Controls.Add(this.OptionLoginAsGuest);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(8, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(564, 125);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Login at program start as:";
            // 
            // OptionLoginAsResearchEngineer
            // 
            this.OptionLoginAsResearchEngineer.AutoSize = true;
            this.OptionLoginAsResearchEngineer.Location = new System.Drawing.Point(263, 62);
            this.OptionLoginAsResearchEngineer.Name = "OptionLoginAsResearchEngineer";
            this.OptionLoginAsResearchEngineer.Size = new System.Drawing.Size(100, 18);
            this.OptionLoginAsResearchEngineer.TabIndex = 5;
            this.OptionLoginAsResearchEngineer.Text = "R&&D Engineer";
            this.OptionLoginAsResearchEngineer.UseVisualStyleBackColor = true;
            this.OptionLoginAsResearchEngineer.CheckedChanged += new System.EventHandler(this.OptionLoginAsGuest_CheckedChanged);
            // 
            // OptionLoginAsCalibrationEngineer
            // 
            this.OptionLoginAsCalibrationEngineer.AutoSize = true;
            this.OptionLoginAsCalibrationEngineer.Location = new System.Drawing.Point(263, 34);
            this.OptionLoginAsCalibrationEngineer.Name = "OptionLoginAsCalibrationEngineer";
            this.OptionLoginAsCalibrationEngineer.Size = new System.Drawing.Size(132, 18);
            this.OptionLoginAsCalibrationEngineer.TabIndex = 4;
            this.OptionLoginAsCalibrationEngineer.Text = "Calibration Engineer";
            this.OptionLoginAsCalibrationEngineer.UseVisualStyleBackColor = true;
            this.OptionLoginAsCalibrationEngineer.CheckedChanged += new System.EventHandler(this.OptionLoginAsGuest_CheckedChanged);
            // 
            // OptionServiceEngineer
            // 
            this.OptionServiceEngineer.AutoSize = true;
            this.OptionServiceEngineer.Location = new System.Drawing.Point(28, 62);
            this.OptionServiceEngineer.Name = "OptionServiceEngineer";
            this.OptionServiceEngineer.Size = new System.Drawing.Size(98, 18);
            this.OptionServiceEngineer.TabIndex = 3;
            this.OptionServiceEngineer.Text = "Service Mode";
            this.OptionServiceEngineer.UseVisualStyleBackColor = true;
            this.OptionServiceEngineer.CheckedChanged += new System.EventHandler(this.OptionLoginAsGuest_CheckedChanged);
            // 
            // OptionLoginAsGuest
            // 
            this.OptionLoginAsGuest.AutoSize = true;
            this.OptionLoginAsGuest.Checked = true;
            this.OptionLoginAsGuest.Location = new System.Drawing.Point(28, 34);
            this.OptionLoginAsGuest.Name = "OptionLoginAsGuest";
            this.OptionLoginAsGuest.Size = new System.Drawing.Size(80, 18);
            this.OptionLoginAsGuest.TabIndex = 0;
            this.OptionLoginAsGuest.TabStop = true;
            this.OptionLoginAsGuest.Text = "View Only";
            this.OptionLoginAsGuest.UseVisualStyleBackColor = true;
            this.OptionLoginAsGuest.CheckedChanged += new System.EventHandler(this.OptionLoginAsGuest_CheckedChanged);
            // 
            // OptionEnableSingleInstrument
            // 
            this.OptionEnableSingleInstrument.AutoSize = true;
            this.OptionEnableSingleInstrument.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionEnableSingleInstrument.Location = new System.Drawing.Point(28, 75);
            this.OptionEnableSingleInstrument.Name = "OptionEnableSingleInstrument";
            this.OptionEnableSingleInstrument.Size = new System.Drawing.Size(192, 18);
            this.OptionEnableSingleInstrument.TabIndex = 8;
            this.OptionEnableSingleInstrument.Text = "Enable \"single instrument use\"";
            this.OptionEnableSingleInstrument.UseVisualStyleBackColor = true;
            // 
            // EnableAutoConnect
            // 
            this.EnableAutoConnect.AutoSize = true;
            this.EnableAutoConnect.Location = new System.Drawing.Point(28, 40);
            this.EnableAutoConnect.Name = "EnableAutoConnect";
            this.EnableAutoConnect.Size = new System.Drawing.Size(143, 18);
            this.EnableAutoConnect.TabIndex = 6;
            this.EnableAutoConnect.Text = "Enable Auto Connect";
            this.EnableAutoConnect.UseVisualStyleBackColor = true;
            this.EnableAutoConnect.CheckedChanged += new System.EventHandler(this.EnableAutoConnect_CheckedChanged);
            // 
            // EnableLogging
            // 
            this.EnableLogging.AutoSize = true;
            this.EnableLogging.Location = new System.Drawing.Point(263, 40);
            this.EnableLogging.Name = "EnableLogging";
            this.EnableLogging.Size = new System.Drawing.Size(109, 18);
            this.EnableLogging.TabIndex = 7;
            this.EnableLogging.Text = "Enable Logging";
            this.EnableLogging.UseVisualStyleBackColor = true;
            this.EnableLogging.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 32);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(588, 282);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(8, 4, 8, 8);
            this.tabPage1.Size = new System.Drawing.Size(580, 255);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Program Start";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.OptionEnableSingleInstrument);
            this.groupBox4.Controls.Add(this.EnableLogging);
            this.groupBox4.Controls.Add(this.EnableAutoConnect);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox4.Location = new System.Drawing.Point(8, 129);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(564, 118);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Auto connect:";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox5);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(8, 4, 8, 8);
            this.tabPage4.Size = new System.Drawing.Size(580, 255);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Advanced Options";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.OptionSupportRoofTopSensor);
            this.groupBox5.Controls.Add(this.OptionSupportUVRadiometer);
            this.groupBox5.Controls.Add(this.OptionSupportPyrheliometers);
            this.groupBox5.Controls.Add(this.OptionSupportPyranometers);
            this.groupBox5.Controls.Add(this.OptionSupportDustIQ);
            this.groupBox5.Controls.Add(this.HideSaveWorkspaceConfiguration);
            this.groupBox5.Controls.Add(this.SaveWorkspaceConfiguration);
            this.groupBox5.Controls.Add(this.OptionEnableInterCompare);
            this.groupBox5.Controls.Add(this.OptionSupportPyrgeometers);
            this.groupBox5.Controls.Add(this.OptionShowModbusDescription);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(8, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(564, 243);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            // 
            // OptionSupportRoofTopSensor
            // 
            this.OptionSupportRoofTopSensor.Location = new System.Drawing.Point(247, 81);
            this.OptionSupportRoofTopSensor.Name = "OptionSupportRoofTopSensor";
            this.OptionSupportRoofTopSensor.Size = new System.Drawing.Size(285, 22);
            this.OptionSupportRoofTopSensor.TabIndex = 16;
            this.OptionSupportRoofTopSensor.Text = "Support RT1 Smart Rooftop sensor\r\n\r\n\r\n";
            this.OptionSupportRoofTopSensor.UseVisualStyleBackColor = true;
            // 
            // OptionSupportUVRadiometer
            // 
            this.OptionSupportUVRadiometer.Location = new System.Drawing.Point(28, 81);
            this.OptionSupportUVRadiometer.Name = "OptionSupportUVRadiometer";
            this.OptionSupportUVRadiometer.Size = new System.Drawing.Size(213, 22);
            this.OptionSupportUVRadiometer.TabIndex = 15;
            this.OptionSupportUVRadiometer.Text = "Support UV Radiometers\r\n\r\n";
            this.OptionSupportUVRadiometer.UseVisualStyleBackColor = true;
            // 
            // OptionSupportPyrheliometers
            // 
            this.OptionSupportPyrheliometers.Location = new System.Drawing.Point(28, 53);
            this.OptionSupportPyrheliometers.Name = "OptionSupportPyrheliometers";
            this.OptionSupportPyrheliometers.Size = new System.Drawing.Size(213, 22);
            this.OptionSupportPyrheliometers.TabIndex = 14;
            this.OptionSupportPyrheliometers.Text = "Support Pyrheliometers\r\n\r\n";
            this.OptionSupportPyrheliometers.UseVisualStyleBackColor = true;
            // 
            // OptionSupportPyranometers
            // 
            this.OptionSupportPyranometers.Location = new System.Drawing.Point(28, 25);
            this.OptionSupportPyranometers.Name = "OptionSupportPyranometers";
            this.OptionSupportPyranometers.Size = new System.Drawing.Size(215, 22);
            this.OptionSupportPyranometers.TabIndex = 13;
            this.OptionSupportPyranometers.Text = "Support Pyranometers\r\n";
            this.OptionSupportPyranometers.UseVisualStyleBackColor = true;
            // 
            // OptionSupportDustIQ
            // 
            this.OptionSupportDustIQ.Location = new System.Drawing.Point(247, 53);
            this.OptionSupportDustIQ.Name = "OptionSupportDustIQ";
            this.OptionSupportDustIQ.Size = new System.Drawing.Size(300, 22);
            this.OptionSupportDustIQ.TabIndex = 12;
            this.OptionSupportDustIQ.Text = "Support DustIQ Soiling Monitoring System\r\n\r\n";
            this.OptionSupportDustIQ.UseVisualStyleBackColor = true;
            // 
            // HideSaveWorkspaceConfiguration
            // 
            this.HideSaveWorkspaceConfiguration.AutoSize = true;
            this.HideSaveWorkspaceConfiguration.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HideSaveWorkspaceConfiguration.Location = new System.Drawing.Point(28, 122);
            this.HideSaveWorkspaceConfiguration.Name = "HideSaveWorkspaceConfiguration";
            this.HideSaveWorkspaceConfiguration.Size = new System.Drawing.Size(220, 18);
            this.HideSaveWorkspaceConfiguration.TabIndex = 11;
            this.HideSaveWorkspaceConfiguration.Text = "Never save the actual configuration";
            this.HideSaveWorkspaceConfiguration.UseVisualStyleBackColor = true;
            this.HideSaveWorkspaceConfiguration.CheckedChanged += new System.EventHandler(this.HideSaveWorkspaceConfiguration_CheckedChanged);
            // 
            // SaveWorkspaceConfiguration
            // 
            this.SaveWorkspaceConfiguration.AutoSize = true;
            this.SaveWorkspaceConfiguration.Location = new System.Drawing.Point(28, 150);
            this.SaveWorkspaceConfiguration.Name = "SaveWorkspaceConfiguration";
            this.SaveWorkspaceConfiguration.Size = new System.Drawing.Size(267, 18);
            this.SaveWorkspaceConfiguration.TabIndex = 10;
            this.SaveWorkspaceConfiguration.Text = "Always save the actual configuration on exit";
            this.SaveWorkspaceConfiguration.UseVisualStyleBackColor = true;
            this.SaveWorkspaceConfiguration.CheckedChanged += new System.EventHandler(this.SaveWorkspaceConfiguration_CheckedChanged);
            // 
            // OptionEnableInterCompare
            // 
            this.OptionEnableInterCompare.AutoSize = true;
            this.OptionEnableInterCompare.Location = new System.Drawing.Point(28, 178);
            this.OptionEnableInterCompare.Name = "OptionEnableInterCompare";
            this.OptionEnableInterCompare.Size = new System.Drawing.Size(313, 18);
            this.OptionEnableInterCompare.TabIndex = 9;
            this.OptionEnableInterCompare.Text = "Show intercomparision results for outdoor calibration";
            this.OptionEnableInterCompare.UseVisualStyleBackColor = true;
            // 
            // OptionSupportPyrgeometers
            // 
            this.OptionSupportPyrgeometers.AutoSize = true;
            this.OptionSupportPyrgeometers.Location = new System.Drawing.Point(247, 25);
            this.OptionSupportPyrgeometers.Name = "OptionSupportPyrgeometers";
            this.OptionSupportPyrgeometers.Size = new System.Drawing.Size(240, 18);
            this.OptionSupportPyrgeometers.TabIndex = 8;
            this.OptionSupportPyrgeometers.Text = "Support Pyrgeometers SGR3 and SGR4\r\n";
            this.OptionSupportPyrgeometers.UseVisualStyleBackColor = true;
            // 
            // OptionShowModbusDescription
            // 
            this.OptionShowModbusDescription.AutoSize = true;
            this.OptionShowModbusDescription.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionShowModbusDescription.Location = new System.Drawing.Point(28, 206);
            this.OptionShowModbusDescription.Name = "OptionShowModbusDescription";
            this.OptionShowModbusDescription.Size = new System.Drawing.Size(227, 18);
            this.OptionShowModbusDescription.TabIndex = 6;
            this.OptionShowModbusDescription.Text = "Show Modbus Parameter Description";
            this.OptionShowModbusDescription.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(8, 4, 8, 8);
            this.tabPage3.Size = new System.Drawing.Size(580, 255);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "TCP/IP Timeouts";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.WriteTimeout);
            this.groupBox3.Controls.Add(this.ReadTimeout);
            this.groupBox3.Controls.Add(this.ResponseTimeout);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(8, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(564, 243);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(336, 109);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(170, 26);
            this.label11.TabIndex = 15;
            this.label11.Text = "50 msec -  5000 msec";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(336, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(170, 26);
            this.label7.TabIndex = 14;
            this.label7.Text = "50 msec - 5000 msec";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(336, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(170, 26);
            this.label6.TabIndex = 13;
            this.label6.Text = "0 msec - 5000 msec";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WriteTimeout
            // 
            this.WriteTimeout.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.WriteTimeout.Location = new System.Drawing.Point(180, 111);
            this.WriteTimeout.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.WriteTimeout.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.WriteTimeout.Name = "WriteTimeout";
            this.WriteTimeout.Size = new System.Drawing.Size(127, 22);
            this.WriteTimeout.TabIndex = 12;
            this.WriteTimeout.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // ReadTimeout
            // 
            this.ReadTimeout.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ReadTimeout.Location = new System.Drawing.Point(180, 76);
            this.ReadTimeout.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.ReadTimeout.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ReadTimeout.Name = "ReadTimeout";
            this.ReadTimeout.Size = new System.Drawing.Size(127, 22);
            this.ReadTimeout.TabIndex = 11;
            this.ReadTimeout.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // ResponseTimeout
            // 
            this.ResponseTimeout.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ResponseTimeout.Location = new System.Drawing.Point(180, 40);
            this.ResponseTimeout.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.ResponseTimeout.Name = "ResponseTimeout";
            this.ResponseTimeout.Size = new System.Drawing.Size(127, 22);
            this.ResponseTimeout.TabIndex = 10;
            this.ResponseTimeout.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(33, 111);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(141, 26);
            this.label8.TabIndex = 4;
            this.label8.Text = "Write Timeout";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(33, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(141, 26);
            this.label9.TabIndex = 2;
            this.label9.Text = "Read Timeout";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(33, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(141, 26);
            this.label10.TabIndex = 0;
            this.label10.Text = "Response Timeout";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(8, 4, 8, 8);
            this.tabPage2.Size = new System.Drawing.Size(580, 255);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Headers and Titles";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Title5);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.Title4);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.Title3);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.Title2);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.Title1);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(8, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(564, 243);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // Title5
            // 
            this.Title5.Location = new System.Drawing.Point(144, 185);
            this.Title5.MaxLength = 25;
            this.Title5.Name = "Title5";
            this.Title5.Size = new System.Drawing.Size(201, 22);
            this.Title5.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(33, 185);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 26);
            this.label5.TabIndex = 8;
            this.label5.Text = "Line 5";
            // 
            // Title4
            // 
            this.Title4.Location = new System.Drawing.Point(144, 148);
            this.Title4.MaxLength = 25;
            this.Title4.Name = "Title4";
            this.Title4.Size = new System.Drawing.Size(201, 22);
            this.Title4.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(33, 148);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 26);
            this.label4.TabIndex = 6;
            this.label4.Text = "Line 4";
            // 
            // Title3
            // 
            this.Title3.Location = new System.Drawing.Point(144, 111);
            this.Title3.MaxLength = 25;
            this.Title3.Name = "Title3";
            this.Title3.Size = new System.Drawing.Size(201, 22);
            this.Title3.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(33, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 26);
            this.label3.TabIndex = 4;
            this.label3.Text = "Line 3";
            // 
            // Title2
            // 
            this.Title2.Location = new System.Drawing.Point(144, 76);
            this.Title2.MaxLength = 21;
            this.Title2.Name = "Title2";
            this.Title2.Size = new System.Drawing.Size(159, 22);
            this.Title2.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(33, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 26);
            this.label2.TabIndex = 2;
            this.label2.Text = "Line 2";
            // 
            // Title1
            // 
            this.Title1.Location = new System.Drawing.Point(144, 40);
            this.Title1.MaxLength = 15;
            this.Title1.Name = "Title1";
            this.Title1.Size = new System.Drawing.Size(114, 22);
            this.Title1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(33, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "Line 1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CmdUpdate);
            this.panel1.Controls.Add(this.CmdCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 314);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(588, 57);
            this.panel1.TabIndex = 2;
            // 
            // CmdUpdate
            // 
            this.CmdUpdate.Location = new System.Drawing.Point(459, 10);
            this.CmdUpdate.Name = "CmdUpdate";
            this.CmdUpdate.Size = new System.Drawing.Size(115, 35);
            this.CmdUpdate.TabIndex = 1;
            this.CmdUpdate.Text = "Update";
            this.CmdUpdate.UseVisualStyleBackColor = true;
            this.CmdUpdate.Click += new System.EventHandler(this.CmdUpdate_Click);
            // 
            // CmdCancel
            // 
            this.CmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CmdCancel.Location = new System.Drawing.Point(14, 10);
            this.CmdCancel.Name = "CmdCancel";
            this.CmdCancel.Size = new System.Drawing.Size(115, 35);
            this.CmdCancel.TabIndex = 0;
            this.CmdCancel.Text = "Cancel";
            this.CmdCancel.UseVisualStyleBackColor = true;
            this.CmdCancel.Click += new System.EventHandler(this.CmdCancel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.LoginWarning);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(588, 32);
            this.panel2.TabIndex = 3;
            // 
            // LoginWarning
            // 
            this.LoginWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LoginWarning.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoginWarning.ForeColor = System.Drawing.Color.OrangeRed;
            this.LoginWarning.Location = new System.Drawing.Point(0, 0);
            this.LoginWarning.Name = "LoginWarning";
            this.LoginWarning.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.LoginWarning.Size = new System.Drawing.Size(588, 32);
            this.LoginWarning.TabIndex = 0;
            this.LoginWarning.Text = "Permission denied, please login with the adminstrator password.";
            this.LoginWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LoginWarning.Visible = false;
            // 
            // SetupWorkspace
            // 
            this.AcceptButton = this.CmdUpdate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CmdCancel;
            this.ClientSize = new System.Drawing.Size(588, 371);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SetupWorkspace";
            this.Text = "Setup Configuration";
            this.Load += new System.EventHandler(this.SetupWorkspace_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WriteTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReadTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponseTimeout)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton OptionLoginAsResearchEngineer;
        private System.Windows.Forms.RadioButton OptionLoginAsCalibrationEngineer;
        private System.Windows.Forms.RadioButton OptionServiceEngineer;
        private System.Windows.Forms.RadioButton OptionLoginAsGuest;
        private System.Windows.Forms.CheckBox EnableAutoConnect;
        private System.Windows.Forms.CheckBox EnableLogging;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox Title5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Title4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Title3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Title2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Title1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown WriteTimeout;
        private System.Windows.Forms.NumericUpDown ReadTimeout;
        private System.Windows.Forms.NumericUpDown ResponseTimeout;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button CmdUpdate;
        private System.Windows.Forms.Button CmdCancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label LoginWarning;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox OptionEnableInterCompare;
        private System.Windows.Forms.CheckBox OptionSupportPyrgeometers;
        private System.Windows.Forms.CheckBox SaveWorkspaceConfiguration;
        private System.Windows.Forms.CheckBox HideSaveWorkspaceConfiguration;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox OptionEnableSingleInstrument;
        private System.Windows.Forms.CheckBox OptionShowModbusDescription;
        private System.Windows.Forms.CheckBox OptionSupportDustIQ;
        private System.Windows.Forms.CheckBox OptionSupportRoofTopSensor;
        private System.Windows.Forms.CheckBox OptionSupportUVRadiometer;
        private System.Windows.Forms.CheckBox OptionSupportPyrheliometers;
        private System.Windows.Forms.CheckBox OptionSupportPyranometers;
    }
}
