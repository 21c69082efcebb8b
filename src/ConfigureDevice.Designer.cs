namespace SmartExplorer
{
    partial class ConfigureDevice
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.PageModbus = new System.Windows.Forms.TabPage();
            this.PanelChangeCommunicationParameters = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.SetupBaudrate = new System.Windows.Forms.ComboBox();
            this.SetupDatabits = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CmdBack1 = new System.Windows.Forms.Button();
            this.CmdNext1 = new System.Windows.Forms.Button();
            this.CmdCancel1 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.ChangeCommunicationParameters = new System.Windows.Forms.CheckBox();
            this.PanelChangeModbusAddress = new System.Windows.Forms.GroupBox();
            this.SetupAddress = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.ChangeModbusAddress = new System.Windows.Forms.CheckBox();
            this.LabelSelectedDevice1 = new System.Windows.Forms.Label();
            this.PageAnalogOutput = new System.Windows.Forms.TabPage();
            this.PanelChangeAnalogOutputFunction = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SetupAnalogFunction = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SetupLowerRange = new System.Windows.Forms.TextBox();
            this.SetupUpperRange = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PreventChangeAnalogRange = new System.Windows.Forms.Label();
            this.CmdCancel2 = new System.Windows.Forms.Button();
            this.CmdNext2 = new System.Windows.Forms.Button();
            this.CmdBack2 = new System.Windows.Forms.Button();
            this.ChangeAnalogOutput = new System.Windows.Forms.CheckBox();
            this.LabelSelectedDevice2 = new System.Windows.Forms.Label();
            this.PageDeviceOptions = new System.Windows.Forms.TabPage();
            this.PanelChangeDeviceOptions = new System.Windows.Forms.GroupBox();
            this.SelectedProtocol = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.PreventRestartModbus = new System.Windows.Forms.CheckBox();
            this.PreventUpdateConfiguration = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.PreventRecalibration = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.DefaultValueFastResponse = new System.Windows.Forms.CheckBox();
            this.DefaultValueTrackingFilter = new System.Windows.Forms.CheckBox();
            this.DefaultSelectedRange = new System.Windows.Forms.ComboBox();
            this.DefaultValueAutoRange = new System.Windows.Forms.CheckBox();
            this.DefaultValueRound = new System.Windows.Forms.CheckBox();
            this.OptionFastResponse = new System.Windows.Forms.CheckBox();
            this.OptionTrackingFilter = new System.Windows.Forms.CheckBox();
            this.OptionEnableResolution = new System.Windows.Forms.CheckBox();
            this.OptionAutoRange = new System.Windows.Forms.CheckBox();
            this.OptionEnableRound = new System.Windows.Forms.CheckBox();
            this.ChangeDeviceOptions = new System.Windows.Forms.CheckBox();
            this.LabelSelectedDevice3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.CmdSetDefaultOptions = new System.Windows.Forms.Button();
            this.CmdCancel3 = new System.Windows.Forms.Button();
            this.CmdNext3 = new System.Windows.Forms.Button();
            this.CmdBack3 = new System.Windows.Forms.Button();
            this.PageRecalibration = new System.Windows.Forms.TabPage();
            this.PanelChangeCalibrationConstants = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NewOffset = new System.Windows.Forms.TextBox();
            this.OriginalOffset = new System.Windows.Forms.TextBox();
            this.NewSensivity = new System.Windows.Forms.TextBox();
            this.OriginalSensivity = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.ChangeCalibrationConstants = new System.Windows.Forms.CheckBox();
            this.LabelSelectedDevice4 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.PreventChangeCalibration = new System.Windows.Forms.Label();
            this.CmdCancel4 = new System.Windows.Forms.Button();
            this.CmdNext4 = new System.Windows.Forms.Button();
            this.CmdBack4 = new System.Windows.Forms.Button();
            this.PageUpdate = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.UpdateText = new System.Windows.Forms.TextBox();
            this.LabelSelectedDevice5 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.CmdUpdate = new System.Windows.Forms.Button();
            this.CmdCancel5 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.PageModbus.SuspendLayout();
            this.PanelChangeCommunicationParameters.SuspendLayout();
            this.panel2.SuspendLayout();
            this.PanelChangeModbusAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SetupAddress)).BeginInit();
            this.PageAnalogOutput.SuspendLayout();
            this.PanelChangeAnalogOutputFunction.SuspendLayout();
            this.panel3.SuspendLayout();
            this.PageDeviceOptions.SuspendLayout();
            this.PanelChangeDeviceOptions.SuspendLayout();
            this.panel4.SuspendLayout();
            this.PageRecalibration.SuspendLayout();
            this.PanelChangeCalibrationConstants.SuspendLayout();
            this.panel5.SuspendLayout();
            this.PageUpdate.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.PageModbus);
            this.tabControl1.Controls.Add(this.PageAnalogOutput);
            this.tabControl1.Controls.Add(this.PageDeviceOptions);
            this.tabControl1.Controls.Add(this.PageRecalibration);
            this.tabControl1.Controls.Add(this.PageUpdate);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(678, 429);
            this.tabControl1.TabIndex = 64;
            // 
            // PageModbus
            // 
            this.PageModbus.Controls.Add(this.PanelChangeCommunicationParameters);
            this.PageModbus.Controls.Add(this.label2);
            this.PageModbus.Controls.Add(this.panel2);
            this.PageModbus.Controls.Add(this.label5);
            this.PageModbus.Controls.Add(this.ChangeCommunicationParameters);
            this.PageModbus.Controls.Add(this.PanelChangeModbusAddress);
            this.PageModbus.Controls.Add(this.ChangeModbusAddress);
            this.PageModbus.Controls.Add(this.LabelSelectedDevice1);
            this.PageModbus.Location = new System.Drawing.Point(4, 23);
            this.PageModbus.Name = "PageModbus";
            this.PageModbus.Padding = new System.Windows.Forms.Padding(3);
            this.PageModbus.Size = new System.Drawing.Size(670, 402);
            this.PageModbus.TabIndex = 3;
            this.PageModbus.Text = "Modbus Interface";
            this.PageModbus.UseVisualStyleBackColor = true;
            // 
            // PanelChangeCommunicationParameters
            // 
            this.PanelChangeCommunicationParameters.BackColor = System.Drawing.Color.Transparent;
            this.PanelChangeCommunicationParameters.Controls.Add(this.label21);
            this.PanelChangeCommunicationParameters.Controls.Add(this.SetupBaudrate);
            this.PanelChangeCommunicationParameters.Controls.Add(this.SetupDatabits);
            this.PanelChangeCommunicationParameters.Controls.Add(this.label22);
            this.PanelChangeCommunicationParameters.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelChangeCommunicationParameters.Location = new System.Drawing.Point(3, 233);
            this.PanelChangeCommunicationParameters.Name = "PanelChangeCommunicationParameters";
            this.PanelChangeCommunicationParameters.Size = new System.Drawing.Size(664, 139);
            this.PanelChangeCommunicationParameters.TabIndex = 71;
            this.PanelChangeCommunicationParameters.TabStop = false;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(44, 57);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(263, 26);
            this.label21.TabIndex = 53;
            this.label21.Text = "Change parity into:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SetupBaudrate
            // 
            this.SetupBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SetupBaudrate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetupBaudrate.FormattingEnabled = true;
            this.SetupBaudrate.Items.AddRange(new object[] {
            "1200 baud",
            "2400 baud",
            "4800 baud",
            "9600 baud",
            "19200 baud",
            "38400 baud",
            "115200 baud",
            "460800 baud"});
            this.SetupBaudrate.Location = new System.Drawing.Point(319, 22);
            this.SetupBaudrate.Name = "SetupBaudrate";
            this.SetupBaudrate.Size = new System.Drawing.Size(231, 22);
            this.SetupBaudrate.TabIndex = 50;
            // 
            // SetupDatabits
            // 
            this.SetupDatabits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SetupDatabits.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetupDatabits.FormattingEnabled = true;
            this.SetupDatabits.Items.AddRange(new object[] {
            "8 bits - none - 1 stopbit",
            "8 bits - even - 1 stopbit",
            "8 bits - odd - 1 stopbit"});
            this.SetupDatabits.Location = new System.Drawing.Point(319, 57);
            this.SetupDatabits.Name = "SetupDatabits";
            this.SetupDatabits.Size = new System.Drawing.Size(231, 22);
            this.SetupDatabits.TabIndex = 51;
            this.SetupDatabits.SelectedIndexChanged += new System.EventHandler(this.SetupDatabits_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(44, 22);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(263, 26);
            this.label22.TabIndex = 52;
            this.label22.Text = "Change baudrate into:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(3, 226);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(664, 7);
            this.label2.TabIndex = 75;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Menu;
            this.panel2.Controls.Add(this.CmdBack1);
            this.panel2.Controls.Add(this.CmdNext1);
            this.panel2.Controls.Add(this.CmdCancel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 339);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(664, 60);
            this.panel2.TabIndex = 74;
            // 
            // CmdBack1
            // 
            this.CmdBack1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdBack1.Location = new System.Drawing.Point(373, 15);
            this.CmdBack1.Name = "CmdBack1";
            this.CmdBack1.Size = new System.Drawing.Size(120, 34);
            this.CmdBack1.TabIndex = 60;
            this.CmdBack1.Text = "Back";
            this.CmdBack1.UseVisualStyleBackColor = true;
            this.CmdBack1.Visible = false;
            this.CmdBack1.Click += new System.EventHandler(this.CmdBack_Click);
            // 
            // CmdNext1
            // 
            this.CmdNext1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdNext1.Location = new System.Drawing.Point(522, 15);
            this.CmdNext1.Name = "CmdNext1";
            this.CmdNext1.Size = new System.Drawing.Size(120, 34);
            this.CmdNext1.TabIndex = 59;
            this.CmdNext1.Text = "Next";
            this.CmdNext1.UseVisualStyleBackColor = true;
            this.CmdNext1.Click += new System.EventHandler(this.CmdNext1_Click);
            // 
            // CmdCancel1
            // 
            this.CmdCancel1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CmdCancel1.Location = new System.Drawing.Point(26, 15);
            this.CmdCancel1.Name = "CmdCancel1";
            this.CmdCancel1.Size = new System.Drawing.Size(120, 34);
            this.CmdCancel1.TabIndex = 58;
            this.CmdCancel1.Text = "Cancel";
            this.CmdCancel1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(32)))), ((int)(((byte)(14)))));
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(3, 183);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label5.Size = new System.Drawing.Size(664, 43);
            this.label5.TabIndex = 54;
            this.label5.Text = "To change baudrate or parity, select option: \"single instrument use\" and disconnect all other devices.";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Visible = false;
            // 
            // ChangeCommunicationParameters
            // 
            this.ChangeCommunicationParameters.BackColor = System.Drawing.SystemColors.Menu;
            this.ChangeCommunicationParameters.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChangeCommunicationParameters.Location = new System.Drawing.Point(3, 144);
            this.ChangeCommunicationParameters.Name = "ChangeCommunicationParameters";
            this.ChangeCommunicationParameters.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.ChangeCommunicationParameters.Size = new System.Drawing.Size(664, 39);
            this.ChangeCommunicationParameters.TabIndex = 70;
            this.ChangeCommunicationParameters.Text = "Change Communication Parameters";
            this.ChangeCommunicationParameters.UseVisualStyleBackColor = false;
            this.ChangeCommunicationParameters.CheckedChanged += new System.EventHandler(this.ChangeCommunicationParameters_CheckedChanged);
            // 
            // PanelChangeModbusAddress
            // 
            this.PanelChangeModbusAddress.BackColor = System.Drawing.Color.Transparent;
            this.PanelChangeModbusAddress.Controls.Add(this.SetupAddress);
            this.PanelChangeModbusAddress.Controls.Add(this.label19);
            this.PanelChangeModbusAddress.Controls.Add(this.label20);
            this.PanelChangeModbusAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelChangeModbusAddress.Enabled = false;
            this.PanelChangeModbusAddress.Location = new System.Drawing.Point(3, 79);
            this.PanelChangeModbusAddress.Name = "PanelChangeModbusAddress";
            this.PanelChangeModbusAddress.Size = new System.Drawing.Size(664, 65);
            this.PanelChangeModbusAddress.TabIndex = 69;
            this.PanelChangeModbusAddress.TabStop = false;
            // 
            // SetupAddress
            // 
            this.SetupAddress.Location = new System.Drawing.Point(319, 24);
            this.SetupAddress.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.SetupAddress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SetupAddress.Name = "SetupAddress";
            this.SetupAddress.Size = new System.Drawing.Size(80, 22);
            this.SetupAddress.TabIndex = 68;
            this.SetupAddress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(410, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(83, 26);
            this.label19.TabIndex = 65;
            this.label19.Text = "001 to 247";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(44, 24);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(263, 26);
            this.label20.TabIndex = 64;
            this.label20.Text = "Change Modbus Address into:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChangeModbusAddress
            // 
            this.ChangeModbusAddress.BackColor = System.Drawing.SystemColors.Menu;
            this.ChangeModbusAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChangeModbusAddress.Location = new System.Drawing.Point(3, 42);
            this.ChangeModbusAddress.Name = "ChangeModbusAddress";
            this.ChangeModbusAddress.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.ChangeModbusAddress.Size = new System.Drawing.Size(664, 37);
            this.ChangeModbusAddress.TabIndex = 68;
            this.ChangeModbusAddress.Text = "Change Modbus address";
            this.ChangeModbusAddress.UseVisualStyleBackColor = false;
            this.ChangeModbusAddress.CheckedChanged += new System.EventHandler(this.ChangeModbusAddress_CheckedChanged);
            // 
            // LabelSelectedDevice1
            // 
            this.LabelSelectedDevice1.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelSelectedDevice1.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSelectedDevice1.Location = new System.Drawing.Point(3, 3);
            this.LabelSelectedDevice1.Name = "LabelSelectedDevice1";
            this.LabelSelectedDevice1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 5);
            this.LabelSelectedDevice1.Size = new System.Drawing.Size(664, 39);
            this.LabelSelectedDevice1.TabIndex = 67;
            this.LabelSelectedDevice1.Text = "Selected Device ??";
            this.LabelSelectedDevice1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageAnalogOutput
            // 
            this.PageAnalogOutput.Controls.Add(this.PanelChangeAnalogOutputFunction);
            this.PageAnalogOutput.Controls.Add(this.panel3);
            this.PageAnalogOutput.Controls.Add(this.ChangeAnalogOutput);
            this.PageAnalogOutput.Controls.Add(this.LabelSelectedDevice2);
            this.PageAnalogOutput.Location = new System.Drawing.Point(4, 23);
            this.PageAnalogOutput.Name = "PageAnalogOutput";
            this.PageAnalogOutput.Padding = new System.Windows.Forms.Padding(3);
            this.PageAnalogOutput.Size = new System.Drawing.Size(670, 402);
            this.PageAnalogOutput.TabIndex = 1;
            this.PageAnalogOutput.Text = "Analog output ";
            this.PageAnalogOutput.UseVisualStyleBackColor = true;
            // 
            // PanelChangeAnalogOutputFunction
            // 
            this.PanelChangeAnalogOutputFunction.Controls.Add(this.label10);
            this.PanelChangeAnalogOutputFunction.Controls.Add(this.label9);
            this.PanelChangeAnalogOutputFunction.Controls.Add(this.label1);
            this.PanelChangeAnalogOutputFunction.Controls.Add(this.label8);
            this.PanelChangeAnalogOutputFunction.Controls.Add(this.label6);
            this.PanelChangeAnalogOutputFunction.Controls.Add(this.SetupAnalogFunction);
            this.PanelChangeAnalogOutputFunction.Controls.Add(this.label7);
            this.PanelChangeAnalogOutputFunction.Controls.Add(this.label3);
            this.PanelChangeAnalogOutputFunction.Controls.Add(this.SetupLowerRange);
            this.PanelChangeAnalogOutputFunction.Controls.Add(this.SetupUpperRange);
            this.PanelChangeAnalogOutputFunction.Enabled = false;
            this.PanelChangeAnalogOutputFunction.Location = new System.Drawing.Point(3, 77);
            this.PanelChangeAnalogOutputFunction.Name = "PanelChangeAnalogOutputFunction";
            this.PanelChangeAnalogOutputFunction.Size = new System.Drawing.Size(664, 250);
            this.PanelChangeAnalogOutputFunction.TabIndex = 72;
            this.PanelChangeAnalogOutputFunction.TabStop = false;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(402, 94);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(155, 26);
            this.label10.TabIndex = 69;
            this.label10.Text = "+250 to 4000 W/m²";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(402, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(152, 26);
            this.label9.TabIndex = 68;
            this.label9.Text = "-4000 to 200 W/m²";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(42, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(213, 29);
            this.label1.TabIndex = 64;
            this.label1.Text = "Function of the analog output";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Visible = false;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(206, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(105, 26);
            this.label8.TabIndex = 67;
            this.label8.Text = "4 mA or 0 V ≈ ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(187, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 29);
            this.label6.TabIndex = 66;
            this.label6.Text = "20 mA or 1 V ≈";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SetupAnalogFunction
            // 
            this.SetupAnalogFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SetupAnalogFunction.FormattingEnabled = true;
            this.SetupAnalogFunction.Location = new System.Drawing.Point(317, 20);
            this.SetupAnalogFunction.Name = "SetupAnalogFunction";
            this.SetupAnalogFunction.Size = new System.Drawing.Size(237, 22);
            this.SetupAnalogFunction.TabIndex = 65;
            this.SetupAnalogFunction.Visible = false;
            this.SetupAnalogFunction.SelectedIndexChanged += new System.EventHandler(this.SetupAnalogFunction_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(42, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(139, 26);
            this.label7.TabIndex = 60;
            this.label7.Text = "Select lower range";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(42, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 29);
            this.label3.TabIndex = 63;
            this.label3.Text = "Select upper range";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SetupLowerRange
            // 
            this.SetupLowerRange.Location = new System.Drawing.Point(317, 59);
            this.SetupLowerRange.MaxLength = 6;
            this.SetupLowerRange.Name = "SetupLowerRange";
            this.SetupLowerRange.Size = new System.Drawing.Size(84, 22);
            this.SetupLowerRange.TabIndex = 61;
            this.SetupLowerRange.Text = "??";
            this.SetupLowerRange.TextChanged += new System.EventHandler(this.SetupLowerRange_TextChanged);
            // 
            // SetupUpperRange
            // 
            this.SetupUpperRange.Location = new System.Drawing.Point(317, 94);
            this.SetupUpperRange.MaxLength = 6;
            this.SetupUpperRange.Name = "SetupUpperRange";
            this.SetupUpperRange.Size = new System.Drawing.Size(84, 22);
            this.SetupUpperRange.TabIndex = 62;
            this.SetupUpperRange.Text = "??";
            this.SetupUpperRange.TextChanged += new System.EventHandler(this.SetupUpperRange_TextChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Menu;
            this.panel3.Controls.Add(this.PreventChangeAnalogRange);
            this.panel3.Controls.Add(this.CmdCancel2);
            this.panel3.Controls.Add(this.CmdNext2);
            this.panel3.Controls.Add(this.CmdBack2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 339);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(664, 60);
            this.panel3.TabIndex = 73;
            // 
            // PreventChangeAnalogRange
            // 
            this.PreventChangeAnalogRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PreventChangeAnalogRange.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PreventChangeAnalogRange.ForeColor = System.Drawing.Color.Red;
            this.PreventChangeAnalogRange.Location = new System.Drawing.Point(164, 15);
            this.PreventChangeAnalogRange.Name = "PreventChangeAnalogRange";
            this.PreventChangeAnalogRange.Size = new System.Drawing.Size(190, 34);
            this.PreventChangeAnalogRange.TabIndex = 70;
            this.PreventChangeAnalogRange.Text = "Prohibbited";
            this.PreventChangeAnalogRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.PreventChangeAnalogRange.Visible = false;
            // 
            // CmdCancel2
            // 
            this.CmdCancel2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CmdCancel2.Location = new System.Drawing.Point(26, 15);
            this.CmdCancel2.Name = "CmdCancel2";
            this.CmdCancel2.Size = new System.Drawing.Size(120, 34);
            this.CmdCancel2.TabIndex = 60;
            this.CmdCancel2.Text = "Cancel";
            this.CmdCancel2.UseVisualStyleBackColor = true;
            // 
            // CmdNext2
            // 
            this.CmdNext2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdNext2.Location = new System.Drawing.Point(522, 15);
            this.CmdNext2.Name = "CmdNext2";
            this.CmdNext2.Size = new System.Drawing.Size(120, 34);
            this.CmdNext2.TabIndex = 59;
            this.CmdNext2.Text = "Next";
            this.CmdNext2.UseVisualStyleBackColor = true;
            this.CmdNext2.Click += new System.EventHandler(this.CmdNext2_Click);
            // 
            // CmdBack2
            // 
            this.CmdBack2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdBack2.Location = new System.Drawing.Point(373, 15);
            this.CmdBack2.Name = "CmdBack2";
            this.CmdBack2.Size = new System.Drawing.Size(120, 34);
            this.CmdBack2.TabIndex = 58;
            this.CmdBack2.Text = "Back";
            this.CmdBack2.UseVisualStyleBackColor = true;
            this.CmdBack2.Click += new System.EventHandler(this.CmdBack_Click);
            // 
            // ChangeAnalogOutput
            // 
            this.ChangeAnalogOutput.BackColor = System.Drawing.SystemColors.Menu;
            this.ChangeAnalogOutput.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChangeAnalogOutput.Location = new System.Drawing.Point(3, 42);
            this.ChangeAnalogOutput.Name = "ChangeAnalogOutput";
            this.ChangeAnalogOutput.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.ChangeAnalogOutput.Size = new System.Drawing.Size(664, 37);
            this.ChangeAnalogOutput.TabIndex = 69;
            this.ChangeAnalogOutput.Text = "Change Function and Analog output range";
            this.ChangeAnalogOutput.UseVisualStyleBackColor = false;
            this.ChangeAnalogOutput.CheckedChanged += new System.EventHandler(this.ChangeAnalogOutput_CheckedChanged);
            // 
            // LabelSelectedDevice2
            // 
            this.LabelSelectedDevice2.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelSelectedDevice2.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSelectedDevice2.Location = new System.Drawing.Point(3, 3);
            this.LabelSelectedDevice2.Name = "LabelSelectedDevice2";
            this.LabelSelectedDevice2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 5);
            this.LabelSelectedDevice2.Size = new System.Drawing.Size(664, 39);
            this.LabelSelectedDevice2.TabIndex = 68;
            this.LabelSelectedDevice2.Text = "Selected Device ??";
            this.LabelSelectedDevice2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageDeviceOptions
            // 
            this.PageDeviceOptions.Controls.Add(this.PanelChangeDeviceOptions);
            this.PageDeviceOptions.Controls.Add(this.ChangeDeviceOptions);
            this.PageDeviceOptions.Controls.Add(this.LabelSelectedDevice3);
            this.PageDeviceOptions.Controls.Add(this.panel4);
            this.PageDeviceOptions.Location = new System.Drawing.Point(4, 23);
            this.PageDeviceOptions.Name = "PageDeviceOptions";
            this.PageDeviceOptions.Padding = new System.Windows.Forms.Padding(3);
            this.PageDeviceOptions.Size = new System.Drawing.Size(670, 402);
            this.PageDeviceOptions.TabIndex = 4;
            this.PageDeviceOptions.Text = "Device Options";
            this.PageDeviceOptions.UseVisualStyleBackColor = true;
            // 
            // PanelChangeDeviceOptions
            // 
            this.PanelChangeDeviceOptions.Controls.Add(this.SelectedProtocol);
            this.PanelChangeDeviceOptions.Controls.Add(this.label27);
            this.PanelChangeDeviceOptions.Controls.Add(this.PreventRestartModbus);
            this.PanelChangeDeviceOptions.Controls.Add(this.PreventUpdateConfiguration);
            this.PanelChangeDeviceOptions.Controls.Add(this.label23);
            this.PanelChangeDeviceOptions.Controls.Add(this.PreventRecalibration);
            this.PanelChangeDeviceOptions.Controls.Add(this.label18);
            this.PanelChangeDeviceOptions.Controls.Add(this.label15);
            this.PanelChangeDeviceOptions.Controls.Add(this.DefaultValueFastResponse);
            this.PanelChangeDeviceOptions.Controls.Add(this.DefaultValueTrackingFilter);
            this.PanelChangeDeviceOptions.Controls.Add(this.DefaultSelectedRange);
            this.PanelChangeDeviceOptions.Controls.Add(this.DefaultValueAutoRange);
            this.PanelChangeDeviceOptions.Controls.Add(this.DefaultValueRound);
            this.PanelChangeDeviceOptions.Controls.Add(this.OptionFastResponse);
            this.PanelChangeDeviceOptions.Controls.Add(this.OptionTrackingFilter);
            this.PanelChangeDeviceOptions.Controls.Add(this.OptionEnableResolution);
            this.PanelChangeDeviceOptions.Controls.Add(this.OptionAutoRange);
            this.PanelChangeDeviceOptions.Controls.Add(this.OptionEnableRound);
            this.PanelChangeDeviceOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelChangeDeviceOptions.Enabled = false;
            this.PanelChangeDeviceOptions.Location = new System.Drawing.Point(3, 79);
            this.PanelChangeDeviceOptions.Name = "PanelChangeDeviceOptions";
            this.PanelChangeDeviceOptions.Size = new System.Drawing.Size(664, 250);
            this.PanelChangeDeviceOptions.TabIndex = 77;
            this.PanelChangeDeviceOptions.TabStop = false;
            // 
            // SelectedProtocol
            // 
            this.SelectedProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectedProtocol.Enabled = false;
            this.SelectedProtocol.FormattingEnabled = true;
            this.SelectedProtocol.Items.AddRange(new object[] {
            "Modbus RTU"});
            this.SelectedProtocol.Location = new System.Drawing.Point(476, 201);
            this.SelectedProtocol.Name = "SelectedProtocol";
            this.SelectedProtocol.Size = new System.Drawing.Size(166, 22);
            this.SelectedProtocol.TabIndex = 82;
            this.SelectedProtocol.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(473, 168);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(90, 14);
            this.label27.TabIndex = 81;
            this.label27.Text = "Select Protocol";
            this.label27.Visible = false;
            // 
            // PreventRestartModbus
            // 
            this.PreventRestartModbus.AutoSize = true;
            this.PreventRestartModbus.Enabled = false;
            this.PreventRestartModbus.Location = new System.Drawing.Point(476, 127);
            this.PreventRestartModbus.Name = "PreventRestartModbus";
            this.PreventRestartModbus.Size = new System.Drawing.Size(111, 18);
            this.PreventRestartModbus.TabIndex = 80;
            this.PreventRestartModbus.Text = "Modbus Restart";
            this.PreventRestartModbus.UseVisualStyleBackColor = true;
            this.PreventRestartModbus.Visible = false;
            // 
            // PreventUpdateConfiguration
            // 
            this.PreventUpdateConfiguration.AutoSize = true;
            this.PreventUpdateConfiguration.Enabled = false;
            this.PreventUpdateConfiguration.Location = new System.Drawing.Point(476, 89);
            this.PreventUpdateConfiguration.Name = "PreventUpdateConfiguration";
            this.PreventUpdateConfiguration.Size = new System.Drawing.Size(142, 18);
            this.PreventUpdateConfiguration.TabIndex = 79;
            this.PreventUpdateConfiguration.Text = "Update Configuration";
            this.PreventUpdateConfiguration.UseVisualStyleBackColor = true;
            this.PreventUpdateConfiguration.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(473, 22);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(54, 14);
            this.label23.TabIndex = 78;
            this.label23.Text = "Prevent ";
            this.label23.Visible = false;
            // 
            // PreventRecalibration
            // 
            this.PreventRecalibration.AutoSize = true;
            this.PreventRecalibration.Location = new System.Drawing.Point(476, 54);
            this.PreventRecalibration.Name = "PreventRecalibration";
            this.PreventRecalibration.Size = new System.Drawing.Size(98, 18);
            this.PreventRecalibration.TabIndex = 77;
            this.PreventRecalibration.Text = "Recalibration ";
            this.PreventRecalibration.UseVisualStyleBackColor = true;
            this.PreventRecalibration.Visible = false;
            this.PreventRecalibration.CheckedChanged += new System.EventHandler(this.PreventRecalibration_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(242, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(105, 14);
            this.label18.TabIndex = 76;
            this.label18.Text = "Value at poweron";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(42, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(115, 14);
            this.label15.TabIndex = 75;
            this.label15.Text = "Remote Controlable";
            // 
            // DefaultValueFastResponse
            // 
            this.DefaultValueFastResponse.AutoSize = true;
            this.DefaultValueFastResponse.Location = new System.Drawing.Point(242, 205);
            this.DefaultValueFastResponse.Name = "DefaultValueFastResponse";
            this.DefaultValueFastResponse.Size = new System.Drawing.Size(15, 14);
            this.DefaultValueFastResponse.TabIndex = 74;
            this.DefaultValueFastResponse.UseVisualStyleBackColor = true;
            this.DefaultValueFastResponse.Visible = false;
            // 
            // DefaultValueTrackingFilter
            // 
            this.DefaultValueTrackingFilter.AutoSize = true;
            this.DefaultValueTrackingFilter.Location = new System.Drawing.Point(242, 168);
            this.DefaultValueTrackingFilter.Name = "DefaultValueTrackingFilter";
            this.DefaultValueTrackingFilter.Size = new System.Drawing.Size(15, 14);
            this.DefaultValueTrackingFilter.TabIndex = 73;
            this.DefaultValueTrackingFilter.UseVisualStyleBackColor = true;
            this.DefaultValueTrackingFilter.Visible = false;
            // 
            // DefaultSelectedRange
            // 
            this.DefaultSelectedRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefaultSelectedRange.FormattingEnabled = true;
            this.DefaultSelectedRange.Items.AddRange(new object[] {
            "10 W/m²",
            "1 W/m² ",
            "0.1 W/m²",
            "0.01 W/m²",
            "1 mW/m²",
            "0.1 mW/m²",
            "0.01 mW/m²",
            "1 uW//m²"});
            this.DefaultSelectedRange.Location = new System.Drawing.Point(242, 123);
            this.DefaultSelectedRange.Name = "DefaultSelectedRange";
            this.DefaultSelectedRange.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DefaultSelectedRange.Size = new System.Drawing.Size(109, 22);
            this.DefaultSelectedRange.TabIndex = 72;
            // 
            // DefaultValueAutoRange
            // 
            this.DefaultValueAutoRange.AutoSize = true;
            this.DefaultValueAutoRange.Location = new System.Drawing.Point(242, 89);
            this.DefaultValueAutoRange.Name = "DefaultValueAutoRange";
            this.DefaultValueAutoRange.Size = new System.Drawing.Size(15, 14);
            this.DefaultValueAutoRange.TabIndex = 71;
            this.DefaultValueAutoRange.UseVisualStyleBackColor = true;
            this.DefaultValueAutoRange.CheckedChanged += new System.EventHandler(this.OptionAutoRange_CheckedChanged);
            // 
            // DefaultValueRound
            // 
            this.DefaultValueRound.AutoSize = true;
            this.DefaultValueRound.Location = new System.Drawing.Point(242, 54);
            this.DefaultValueRound.Name = "DefaultValueRound";
            this.DefaultValueRound.Size = new System.Drawing.Size(15, 14);
            this.DefaultValueRound.TabIndex = 70;
            this.DefaultValueRound.UseVisualStyleBackColor = true;
            this.DefaultValueRound.Visible = false;
            // 
            // OptionFastResponse
            // 
            this.OptionFastResponse.AutoSize = true;
            this.OptionFastResponse.Location = new System.Drawing.Point(45, 205);
            this.OptionFastResponse.Name = "OptionFastResponse";
            this.OptionFastResponse.Size = new System.Drawing.Size(104, 18);
            this.OptionFastResponse.TabIndex = 69;
            this.OptionFastResponse.Text = "Fast Response";
            this.OptionFastResponse.UseVisualStyleBackColor = true;
            this.OptionFastResponse.Visible = false;
            // 
            // OptionTrackingFilter
            // 
            this.OptionTrackingFilter.AutoSize = true;
            this.OptionTrackingFilter.Location = new System.Drawing.Point(45, 168);
            this.OptionTrackingFilter.Name = "OptionTrackingFilter";
            this.OptionTrackingFilter.Size = new System.Drawing.Size(102, 18);
            this.OptionTrackingFilter.TabIndex = 68;
            this.OptionTrackingFilter.Text = "Tracking Filter";
            this.OptionTrackingFilter.UseVisualStyleBackColor = true;
            this.OptionTrackingFilter.Visible = false;
            // 
            // OptionEnableResolution
            // 
            this.OptionEnableResolution.AutoSize = true;
            this.OptionEnableResolution.Location = new System.Drawing.Point(45, 127);
            this.OptionEnableResolution.Name = "OptionEnableResolution";
            this.OptionEnableResolution.Size = new System.Drawing.Size(82, 18);
            this.OptionEnableResolution.TabIndex = 67;
            this.OptionEnableResolution.Text = "Resolution";
            this.OptionEnableResolution.UseVisualStyleBackColor = true;
            // 
            // OptionAutoRange
            // 
            this.OptionAutoRange.AutoSize = true;
            this.OptionAutoRange.Location = new System.Drawing.Point(45, 89);
            this.OptionAutoRange.Name = "OptionAutoRange";
            this.OptionAutoRange.Size = new System.Drawing.Size(91, 18);
            this.OptionAutoRange.TabIndex = 66;
            this.OptionAutoRange.Text = "Auto Range";
            this.OptionAutoRange.UseVisualStyleBackColor = true;
            this.OptionAutoRange.CheckedChanged += new System.EventHandler(this.OptionAutoRange_CheckedChanged);
            // 
            // OptionEnableRound
            // 
            this.OptionEnableRound.AutoSize = true;
            this.OptionEnableRound.Location = new System.Drawing.Point(45, 54);
            this.OptionEnableRound.Name = "OptionEnableRound";
            this.OptionEnableRound.Size = new System.Drawing.Size(61, 18);
            this.OptionEnableRound.TabIndex = 65;
            this.OptionEnableRound.Text = "Round";
            this.OptionEnableRound.UseVisualStyleBackColor = true;
            this.OptionEnableRound.Visible = false;
            // 
            // ChangeDeviceOptions
            // 
            this.ChangeDeviceOptions.BackColor = System.Drawing.SystemColors.Menu;
            this.ChangeDeviceOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChangeDeviceOptions.Location = new System.Drawing.Point(3, 42);
            this.ChangeDeviceOptions.Name = "ChangeDeviceOptions";
            this.ChangeDeviceOptions.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.ChangeDeviceOptions.Size = new System.Drawing.Size(664, 37);
            this.ChangeDeviceOptions.TabIndex = 76;
            this.ChangeDeviceOptions.Text = "Change Remote Controlable Device Options";
            this.ChangeDeviceOptions.UseVisualStyleBackColor = false;
            this.ChangeDeviceOptions.CheckedChanged += new System.EventHandler(this.ChangeDeviceOptions_CheckedChanged);
            // 
            // LabelSelectedDevice3
            // 
            this.LabelSelectedDevice3.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelSelectedDevice3.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSelectedDevice3.Location = new System.Drawing.Point(3, 3);
            this.LabelSelectedDevice3.Name = "LabelSelectedDevice3";
            this.LabelSelectedDevice3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 5);
            this.LabelSelectedDevice3.Size = new System.Drawing.Size(664, 39);
            this.LabelSelectedDevice3.TabIndex = 75;
            this.LabelSelectedDevice3.Text = "Selected Device ??";
            this.LabelSelectedDevice3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Menu;
            this.panel4.Controls.Add(this.CmdSetDefaultOptions);
            this.panel4.Controls.Add(this.CmdCancel3);
            this.panel4.Controls.Add(this.CmdNext3);
            this.panel4.Controls.Add(this.CmdBack3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 339);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(664, 60);
            this.panel4.TabIndex = 74;
            // 
            // CmdSetDefaultOptions
            // 
            this.CmdSetDefaultOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdSetDefaultOptions.Location = new System.Drawing.Point(189, 15);
            this.CmdSetDefaultOptions.Name = "CmdSetDefaultOptions";
            this.CmdSetDefaultOptions.Size = new System.Drawing.Size(162, 34);
            this.CmdSetDefaultOptions.TabIndex = 61;
            this.CmdSetDefaultOptions.Text = "Set Default Options";
            this.CmdSetDefaultOptions.UseVisualStyleBackColor = true;
            this.CmdSetDefaultOptions.Visible = false;
            this.CmdSetDefaultOptions.Click += new System.EventHandler(this.CmdSetDefaultOptions_Click);
            // 
            // CmdCancel3
            // 
            this.CmdCancel3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CmdCancel3.Location = new System.Drawing.Point(26, 15);
            this.CmdCancel3.Name = "CmdCancel3";
            this.CmdCancel3.Size = new System.Drawing.Size(120, 34);
            this.CmdCancel3.TabIndex = 60;
            this.CmdCancel3.Text = "Cancel";
            this.CmdCancel3.UseVisualStyleBackColor = true;
            // 
            // CmdNext3
            // 
            this.CmdNext3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdNext3.Location = new System.Drawing.Point(522, 15);
            this.CmdNext3.Name = "CmdNext3";
            this.CmdNext3.Size = new System.Drawing.Size(120, 34);
            this.CmdNext3.TabIndex = 59;
            this.CmdNext3.Text = "Next";
            this.CmdNext3.UseVisualStyleBackColor = true;
            this.CmdNext3.Click += new System.EventHandler(this.CmdNext3_Click);
            // 
            // CmdBack3
            // 
            this.CmdBack3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdBack3.Location = new System.Drawing.Point(373, 15);
            this.CmdBack3.Name = "CmdBack3";
            this.CmdBack3.Size = new System.Drawing.Size(120, 34);
            this.CmdBack3.TabIndex = 58;
            this.CmdBack3.Text = "Back";
            this.CmdBack3.UseVisualStyleBackColor = true;
            this.CmdBack3.Click += new System.EventHandler(this.CmdBack_Click);
            // 
            // PageRecalibration
            // 
            this.PageRecalibration.Controls.Add(this.PanelChangeCalibrationConstants);
            this.PageRecalibration.Controls.Add(this.ChangeCalibrationConstants);
            this.PageRecalibration.Controls.Add(this.LabelSelectedDevice4);
            this.PageRecalibration.Controls.Add(this.panel5);
            this.PageRecalibration.Location = new System.Drawing.Point(4, 23);
            this.PageRecalibration.Name = "PageRecalibration";
            this.PageRecalibration.Padding = new System.Windows.Forms.Padding(3);
            this.PageRecalibration.Size = new System.Drawing.Size(670, 402);
            this.PageRecalibration.TabIndex = 5;
            this.PageRecalibration.Text = "Recalibration";
            this.PageRecalibration.UseVisualStyleBackColor = true;
            // 
            // PanelChangeCalibrationConstants
            // 
            this.PanelChangeCalibrationConstants.Controls.Add(this.label14);
            this.PanelChangeCalibrationConstants.Controls.Add(this.label13);
            this.PanelChangeCalibrationConstants.Controls.Add(this.label12);
            this.PanelChangeCalibrationConstants.Controls.Add(this.label4);
            this.PanelChangeCalibrationConstants.Controls.Add(this.NewOffset);
            this.PanelChangeCalibrationConstants.Controls.Add(this.OriginalOffset);
            this.PanelChangeCalibrationConstants.Controls.Add(this.NewSensivity);
            this.PanelChangeCalibrationConstants.Controls.Add(this.OriginalSensivity);
            this.PanelChangeCalibrationConstants.Controls.Add(this.label17);
            this.PanelChangeCalibrationConstants.Controls.Add(this.label25);
            this.PanelChangeCalibrationConstants.Controls.Add(this.label11);
            this.PanelChangeCalibrationConstants.Controls.Add(this.label16);
            this.PanelChangeCalibrationConstants.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelChangeCalibrationConstants.Enabled = false;
            this.PanelChangeCalibrationConstants.Location = new System.Drawing.Point(3, 79);
            this.PanelChangeCalibrationConstants.Name = "PanelChangeCalibrationConstants";
            this.PanelChangeCalibrationConstants.Size = new System.Drawing.Size(664, 250);
            this.PanelChangeCalibrationConstants.TabIndex = 78;
            this.PanelChangeCalibrationConstants.TabStop = false;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(400, 132);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(200, 29);
            this.label14.TabIndex = 79;
            this.label14.Text = "uV (electronic offset)";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(400, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(190, 29);
            this.label13.TabIndex = 78;
            this.label13.Text = "uV/(W/m²)";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(400, 173);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(226, 29);
            this.label12.TabIndex = 77;
            this.label12.Text = "-9999 to +9999 uV";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(400, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(250, 29);
            this.label4.TabIndex = 76;
            this.label4.Text = "0.0001 to +999999 uV/(W/m²)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NewOffset
            // 
            this.NewOffset.Location = new System.Drawing.Point(229, 173);
            this.NewOffset.MaxLength = 18;
            this.NewOffset.Name = "NewOffset";
            this.NewOffset.Size = new System.Drawing.Size(153, 22);
            this.NewOffset.TabIndex = 73;
            this.NewOffset.Text = "??";
            this.NewOffset.TextChanged += new System.EventHandler(this.NewOffset_TextChanged);
            // 
            // OriginalOffset
            // 
            this.OriginalOffset.Location = new System.Drawing.Point(229, 132);
            this.OriginalOffset.MaxLength = 18;
            this.OriginalOffset.Name = "OriginalOffset";
            this.OriginalOffset.ReadOnly = true;
            this.OriginalOffset.Size = new System.Drawing.Size(153, 22);
            this.OriginalOffset.TabIndex = 71;
            this.OriginalOffset.Text = "??";
            // 
            // NewSensivity
            // 
            this.NewSensivity.Location = new System.Drawing.Point(229, 65);
            this.NewSensivity.MaxLength = 18;
            this.NewSensivity.Name = "NewSensivity";
            this.NewSensivity.Size = new System.Drawing.Size(153, 22);
            this.NewSensivity.TabIndex = 70;
            this.NewSensivity.Text = "??";
            this.NewSensivity.TextChanged += new System.EventHandler(this.NewSensivity_TextChanged);
            // 
            // OriginalSensivity
            // 
            this.OriginalSensivity.Location = new System.Drawing.Point(229, 24);
            this.OriginalSensivity.MaxLength = 18;
            this.OriginalSensivity.Name = "OriginalSensivity";
            this.OriginalSensivity.ReadOnly = true;
            this.OriginalSensivity.Size = new System.Drawing.Size(153, 22);
            this.OriginalSensivity.TabIndex = 68;
            this.OriginalSensivity.Text = "??";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(41, 133);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(178, 29);
            this.label17.TabIndex = 67;
            this.label17.Text = "Original Offset";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(41, 173);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(170, 29);
            this.label25.TabIndex = 66;
            this.label25.Text = "New Offset";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(41, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(170, 29);
            this.label11.TabIndex = 64;
            this.label11.Text = "Original Sensitivity";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(41, 65);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(152, 29);
            this.label16.TabIndex = 63;
            this.label16.Text = "New Sensitivity";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChangeCalibrationConstants
            // 
            this.ChangeCalibrationConstants.BackColor = System.Drawing.SystemColors.Menu;
            this.ChangeCalibrationConstants.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChangeCalibrationConstants.Location = new System.Drawing.Point(3, 42);
            this.ChangeCalibrationConstants.Name = "ChangeCalibrationConstants";
            this.ChangeCalibrationConstants.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.ChangeCalibrationConstants.Size = new System.Drawing.Size(664, 37);
            this.ChangeCalibrationConstants.TabIndex = 76;
            this.ChangeCalibrationConstants.Text = "Recalibrate Selected Device";
            this.ChangeCalibrationConstants.UseVisualStyleBackColor = false;
            this.ChangeCalibrationConstants.CheckedChanged += new System.EventHandler(this.ChangeCalibrationConstants_CheckedChanged);
            // 
            // LabelSelectedDevice4
            // 
            this.LabelSelectedDevice4.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelSelectedDevice4.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSelectedDevice4.Location = new System.Drawing.Point(3, 3);
            this.LabelSelectedDevice4.Name = "LabelSelectedDevice4";
            this.LabelSelectedDevice4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 5);
            this.LabelSelectedDevice4.Size = new System.Drawing.Size(664, 39);
            this.LabelSelectedDevice4.TabIndex = 75;
            this.LabelSelectedDevice4.Text = "Selected Device ??";
            this.LabelSelectedDevice4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.Menu;
            this.panel5.Controls.Add(this.PreventChangeCalibration);
            this.panel5.Controls.Add(this.CmdCancel4);
            this.panel5.Controls.Add(this.CmdNext4);
            this.panel5.Controls.Add(this.CmdBack4);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 339);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(664, 60);
            this.panel5.TabIndex = 74;
            // 
            // PreventChangeCalibration
            // 
            this.PreventChangeCalibration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PreventChangeCalibration.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PreventChangeCalibration.ForeColor = System.Drawing.Color.Red;
            this.PreventChangeCalibration.Location = new System.Drawing.Point(200, 18);
            this.PreventChangeCalibration.Name = "PreventChangeCalibration";
            this.PreventChangeCalibration.Size = new System.Drawing.Size(131, 28);
            this.PreventChangeCalibration.TabIndex = 80;
            this.PreventChangeCalibration.Text = "Prohibbited";
            this.PreventChangeCalibration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.PreventChangeCalibration.Visible = false;
            // 
            // CmdCancel4
            // 
            this.CmdCancel4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CmdCancel4.Location = new System.Drawing.Point(26, 15);
            this.CmdCancel4.Name = "CmdCancel4";
            this.CmdCancel4.Size = new System.Drawing.Size(120, 34);
            this.CmdCancel4.TabIndex = 60;
            this.CmdCancel4.Text = "Cancel";
            this.CmdCancel4.UseVisualStyleBackColor = true;
            // 
            // CmdNext4
            // 
            this.CmdNext4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdNext4.Location = new System.Drawing.Point(522, 15);
            this.CmdNext4.Name = "CmdNext4";
            this.CmdNext4.Size = new System.Drawing.Size(120, 34);
            this.CmdNext4.TabIndex = 59;
            this.CmdNext4.Text = "Next";
            this.CmdNext4.UseVisualStyleBackColor = true;
            this.CmdNext4.Click += new System.EventHandler(this.CmdNext4_Click);
            // 
            // CmdBack4
            // 
            this.CmdBack4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdBack4.Location = new System.Drawing.Point(373, 15);
            this.CmdBack4.Name = "CmdBack4";
            this.CmdBack4.Size = new System.Drawing.Size(120, 34);
            this.CmdBack4.TabIndex = 58;
            this.CmdBack4.Text = "Back";
            this.CmdBack4.UseVisualStyleBackColor = true;
            this.CmdBack4.Click += new System.EventHandler(this.CmdBack_Click);
            // 
            // PageUpdate
            // 
            this.PageUpdate.Controls.Add(this.groupBox6);
            this.PageUpdate.Controls.Add(this.LabelSelectedDevice5);
            this.PageUpdate.Controls.Add(this.panel6);
            this.PageUpdate.Location = new System.Drawing.Point(4, 23);
            this.PageUpdate.Name = "PageUpdate";
            this.PageUpdate.Padding = new System.Windows.Forms.Padding(3);
            this.PageUpdate.Size = new System.Drawing.Size(670, 402);
            this.PageUpdate.TabIndex = 6;
            this.PageUpdate.Text = "Update";
            this.PageUpdate.UseVisualStyleBackColor = true;
            this.PageUpdate.Enter += new System.EventHandler(this.PageUpdate_Enter);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.UpdateText);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.Location = new System.Drawing.Point(3, 42);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(664, 279);
            this.groupBox6.TabIndex = 78;
            this.groupBox6.TabStop = false;
            // 
            // UpdateText
            // 
            this.UpdateText.Location = new System.Drawing.Point(42, 39);
            this.UpdateText.Multiline = true;
            this.UpdateText.Name = "UpdateText";
            this.UpdateText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.UpdateText.Size = new System.Drawing.Size(575, 198);
            this.UpdateText.TabIndex = 65;
            // 
            // LabelSelectedDevice5
            // 
            this.LabelSelectedDevice5.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelSelectedDevice5.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSelectedDevice5.Location = new System.Drawing.Point(3, 3);
            this.LabelSelectedDevice5.Name = "LabelSelectedDevice5";
            this.LabelSelectedDevice5.Padding = new System.Windows.Forms.Padding(5, 0, 0, 5);
            this.LabelSelectedDevice5.Size = new System.Drawing.Size(664, 39);
            this.LabelSelectedDevice5.TabIndex = 76;
            this.LabelSelectedDevice5.Text = "Selected Device ??";
            this.LabelSelectedDevice5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.Menu;
            this.panel6.Controls.Add(this.button1);
            this.panel6.Controls.Add(this.CmdUpdate);
            this.panel6.Controls.Add(this.CmdCancel5);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(3, 339);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(664, 60);
            this.panel6.TabIndex = 74;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(373, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 34);
            this.button1.TabIndex = 60;
            this.button1.Text = "Back";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.CmdBack_Click);
            // 
            // CmdUpdate
            // 
            this.CmdUpdate.Location = new System.Drawing.Point(522, 15);
            this.CmdUpdate.Name = "CmdUpdate";
            this.CmdUpdate.Size = new System.Drawing.Size(120, 34);
            this.CmdUpdate.TabIndex = 59;
            this.CmdUpdate.Text = "Update";
            this.CmdUpdate.UseVisualStyleBackColor = true;
            this.CmdUpdate.Click += new System.EventHandler(this.CmdUpdate_Click);
            // 
            // CmdCancel5
            // 
            this.CmdCancel5.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CmdCancel5.Location = new System.Drawing.Point(26, 15);
            this.CmdCancel5.Name = "CmdCancel5";
            this.CmdCancel5.Size = new System.Drawing.Size(120, 34);
            this.CmdCancel5.TabIndex = 58;
            this.CmdCancel5.Text = "Cancel";
            this.CmdCancel5.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(678, 429);
            this.panel1.TabIndex = 66;
            // 
            // ConfigureDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CmdCancel1;
            this.ClientSize = new System.Drawing.Size(678, 429);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigureDevice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configure Device";
            this.Load += new System.EventHandler(this.ConfigureDevice_Load);
            this.tabControl1.ResumeLayout(false);
            this.PageModbus.ResumeLayout(false);
            this.PanelChangeCommunicationParameters.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.PanelChangeModbusAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SetupAddress)).EndInit();
            this.PageAnalogOutput.ResumeLayout(false);
            this.PanelChangeAnalogOutputFunction.ResumeLayout(false);
            this.PanelChangeAnalogOutputFunction.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.PageDeviceOptions.ResumeLayout(false);
            this.PanelChangeDeviceOptions.ResumeLayout(false);
            this.PanelChangeDeviceOptions.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.PageRecalibration.ResumeLayout(false);
            this.PanelChangeCalibrationConstants.ResumeLayout(false);
            this.PanelChangeCalibrationConstants.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.PageUpdate.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage PageAnalogOutput;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage PageModbus;
        private System.Windows.Forms.GroupBox PanelChangeCommunicationParameters;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox SetupBaudrate;
        private System.Windows.Forms.ComboBox SetupDatabits;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox ChangeCommunicationParameters;
        private System.Windows.Forms.GroupBox PanelChangeModbusAddress;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox ChangeModbusAddress;
        private System.Windows.Forms.Label LabelSelectedDevice1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button CmdNext2;
        private System.Windows.Forms.Button CmdBack2;
        private System.Windows.Forms.GroupBox PanelChangeAnalogOutputFunction;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox SetupAnalogFunction;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox SetupLowerRange;
        private System.Windows.Forms.TextBox SetupUpperRange;
        private System.Windows.Forms.CheckBox ChangeAnalogOutput;
        private System.Windows.Forms.Label LabelSelectedDevice2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button CmdNext1;
        private System.Windows.Forms.Button CmdCancel1;
        private System.Windows.Forms.TabPage PageDeviceOptions;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button CmdNext3;
        private System.Windows.Forms.Button CmdBack3;
        private System.Windows.Forms.TabPage PageRecalibration;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button CmdNext4;
        private System.Windows.Forms.Button CmdBack4;
        private System.Windows.Forms.TabPage PageUpdate;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button CmdUpdate;
        private System.Windows.Forms.Button CmdCancel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox PanelChangeDeviceOptions;
        private System.Windows.Forms.CheckBox ChangeDeviceOptions;
        private System.Windows.Forms.Label LabelSelectedDevice3;
        private System.Windows.Forms.GroupBox PanelChangeCalibrationConstants;
        private System.Windows.Forms.TextBox NewOffset;
        private System.Windows.Forms.TextBox OriginalOffset;
        private System.Windows.Forms.TextBox NewSensivity;
        private System.Windows.Forms.TextBox OriginalSensivity;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox ChangeCalibrationConstants;
        private System.Windows.Forms.Label LabelSelectedDevice4;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label LabelSelectedDevice5;
        private System.Windows.Forms.ComboBox SelectedProtocol;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox PreventRestartModbus;
        private System.Windows.Forms.CheckBox PreventUpdateConfiguration;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox PreventRecalibration;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox DefaultValueFastResponse;
        private System.Windows.Forms.CheckBox DefaultValueTrackingFilter;
        private System.Windows.Forms.ComboBox DefaultSelectedRange;
        private System.Windows.Forms.CheckBox DefaultValueAutoRange;
        private System.Windows.Forms.CheckBox DefaultValueRound;
        private System.Windows.Forms.CheckBox OptionFastResponse;
        private System.Windows.Forms.CheckBox OptionTrackingFilter;
        private System.Windows.Forms.CheckBox OptionEnableResolution;
        private System.Windows.Forms.CheckBox OptionAutoRange;
        private System.Windows.Forms.CheckBox OptionEnableRound;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button CmdBack1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown SetupAddress;
        private System.Windows.Forms.TextBox UpdateText;
        private System.Windows.Forms.Button CmdCancel2;
        private System.Windows.Forms.Button CmdCancel3;
        private System.Windows.Forms.Button CmdCancel4;
        private System.Windows.Forms.Label PreventChangeAnalogRange;
        private System.Windows.Forms.Label PreventChangeCalibration;
        private System.Windows.Forms.Button CmdSetDefaultOptions;
        private System.Windows.Forms.Label label5;
    }
}
