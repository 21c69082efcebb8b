/*
 * Edits the Modbus connection settings in AppSettings and applies them at once. The constructor
 * fills the lists from the serial ports the system reports and from Comport's supported rates and
 * formats. It then selects the stored values, falling back to defaults where a stored value is not
 * listed. OK validates only the chosen transport, copies its fields into AppSettings, sets that
 * transport's enable flag, clears the other, and starts communication through SsiThread and
 * MyModbus. Invalid input shows a red message and keeps the dialog open; the caller reads
 * boStartWithActualDevices after it closes.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace SmartExplorer
{
    /// <summary>
    /// Chooses Modbus RTU (a COM port, baud rate and data format) or Modbus TCP (an IP address and
    /// port). OK writes the connection settings and (re)starts the server the way
    /// Form1.StartModbusServer does at load; Abort closes the server and leaves the settings
    /// offline; Cancel changes nothing. The dialog does not wait for the port to open.
    /// </summary>
    public class SetupConnection : Form
    {
        /// <summary>
        /// Copied from the check box only on a successful OK; after No Connection or Cancel it
        /// stays false.
        /// </summary>
        public bool boStartWithActualDevices = false;
        private RadioButton OptionModbusRTU;
        private RadioButton OptionModbusTCP;
        /// <summary>
        /// Unlike the two lists below, this combo box keeps the editable default style, so a port
        /// not reported by GetPortNames can be typed in. CmdOk_Click then checks only for the COM
        /// prefix.
        /// </summary>
        public ComboBox SetupPort;
        public ComboBox SetupBaudrate;
        public ComboBox SetupDatabits;
        private TextBox SetupIpAddress;
        private TextBox SetupIpPort;
        private CheckBox StartWithActualDevices;
        private Label LabelError;
        private Button CmdOk;
        private Button CmdNoConnection;
        private Button CmdCancel;

        public SetupConnection()
        {
            OptionModbusRTU = new RadioButton();
            OptionModbusTCP = new RadioButton();
            SetupPort = new ComboBox();
            SetupBaudrate = new ComboBox();
            SetupDatabits = new ComboBox();
            SetupIpAddress = new TextBox();
            SetupIpPort = new TextBox();
            StartWithActualDevices = new CheckBox();
            LabelError = new Label();
            CmdOk = new Button();
            CmdNoConnection = new Button();
            CmdCancel = new Button();
            SuspendLayout();

            OptionModbusRTU.Location = new Point(12, 12);
            OptionModbusRTU.Name = "OptionModbusRTU";
            OptionModbusRTU.Size = new Size(120, 20);
            OptionModbusRTU.Text = "Modbus RTU";
            SetupPort.Location = new Point(140, 12);
            SetupPort.Name = "SetupPort";
            SetupPort.Size = new Size(200, 21);
            SetupPort.Items.AddRange(SerialPort.GetPortNames());
            SetupBaudrate.DropDownStyle = ComboBoxStyle.DropDownList;
            SetupBaudrate.Location = new Point(140, 40);
            SetupBaudrate.Name = "SetupBaudrate";
            SetupBaudrate.Size = new Size(200, 21);
            SetupBaudrate.Items.AddRange(Comport.strSupportedBaudRates);
            SetupDatabits.DropDownStyle = ComboBoxStyle.DropDownList;
            SetupDatabits.Location = new Point(140, 68);
            SetupDatabits.Name = "SetupDatabits";
            SetupDatabits.Size = new Size(200, 21);
            SetupDatabits.Items.AddRange(Comport.strSupportedDataFormats);

            OptionModbusTCP.Location = new Point(12, 104);
            OptionModbusTCP.Name = "OptionModbusTCP";
            OptionModbusTCP.Size = new Size(120, 20);
            OptionModbusTCP.Text = "Modbus TCP-IP";
            SetupIpAddress.Location = new Point(140, 104);
            SetupIpAddress.Name = "SetupIpAddress";
            SetupIpAddress.Size = new Size(130, 20);
            SetupIpPort.Location = new Point(280, 104);
            SetupIpPort.Name = "SetupIpPort";
            SetupIpPort.Size = new Size(60, 20);

            StartWithActualDevices.Location = new Point(12, 136);
            StartWithActualDevices.Name = "StartWithActualDevices";
            StartWithActualDevices.Size = new Size(328, 20);
            StartWithActualDevices.Text = "Start with actual devices";
            LabelError.ForeColor = Color.Red;
            LabelError.Location = new Point(12, 160);
            LabelError.Name = "LabelError";
            LabelError.Size = new Size(328, 20);

            CmdOk.Location = new Point(12, 186);
            CmdOk.Name = "CmdOk";
            CmdOk.Size = new Size(100, 25);
            CmdOk.Text = "OK";
            CmdOk.Click += CmdOk_Click;
            CmdNoConnection.Location = new Point(126, 186);
            CmdNoConnection.Name = "CmdNoConnection";
            CmdNoConnection.Size = new Size(100, 25);
            CmdNoConnection.Text = "No Connection";
            CmdNoConnection.Click += CmdNoConnection_Click;
            CmdCancel.DialogResult = DialogResult.Cancel;
            CmdCancel.Location = new Point(240, 186);
            CmdCancel.Name = "CmdCancel";
            CmdCancel.Size = new Size(100, 25);
            CmdCancel.Text = "Cancel";

            AcceptButton = CmdOk;
            CancelButton = CmdCancel;
            ClientSize = new Size(352, 223);
            Controls.AddRange(new Control[] { OptionModbusRTU, SetupPort, SetupBaudrate, SetupDatabits, OptionModbusTCP, SetupIpAddress, SetupIpPort,
                StartWithActualDevices, LabelError, CmdOk, CmdNoConnection, CmdCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Name = "SetupConnection";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Setup Connection";
            ResumeLayout(false);

            // The current settings.
            OptionModbusTCP.Checked = AppSettings.boEnableModbusTcpIp;
            OptionModbusRTU.Checked = !AppSettings.boEnableModbusTcpIp;
            // A stored port without the COM prefix is replaced by the first detected port, or by
            // empty text when none is detected, which OK then rejects.
            SetupPort.Text = AppSettings.strComport.ToUpper().StartsWith("COM") ? AppSettings.strComport : (SetupPort.Items.Count > 0 ? SetupPort.Items[0].ToString() : "");
            // The item text must match a list entry exactly, e.g. a stored 9600 looks for "9600
            // baud". An unlisted rate leaves SelectedIndex at -1, and the next line then tries
            // 19200 baud.
            SetupBaudrate.SelectedItem = AppSettings.iBaudrate.ToString() + " baud";
            if (SetupBaudrate.SelectedIndex < 0) SetupBaudrate.SelectedItem = "19200 baud";
            // The stored data bits, parity and stop bits are turned into list text by
            // Comport.DataFormatString. A combination not offered falls back to 8 data bits, even
            // parity and 1 stop bit.
            SetupDatabits.SelectedItem = Comport.DataFormatString(AppSettings.iDatabits, AppSettings.cParity, AppSettings.iStopbits);
            if (SetupDatabits.SelectedIndex < 0) SetupDatabits.SelectedItem = "8 bits - even - 1 stopbit";
            SetupIpAddress.Text = AppSettings.strTcpIpAddress;
            SetupIpPort.Text = AppSettings.uTcpIpPort.ToString();
        }

        private void CmdOk_Click(object sender, EventArgs e)
        {
            if (OptionModbusRTU.Checked)
            {
                string strPort = SetupPort.Text.Trim();
                if (!strPort.ToUpper().StartsWith("COM"))
                {
                    LabelError.Text = "Select a COM port.";
                    return;
                }
                // "8 bits - even - 1 stopbit": data bits, parity and stop bits.
                string[] strFormat = SetupDatabits.Text.Split('-');
                AppSettings.strComport = strPort;
                // Takes the number before the first space of an entry such as "19200 baud"; 19200
                // is used when it does not parse.
                AppSettings.iBaudrate = Parse.ParseInt(SetupBaudrate.Text.Split(' ')[0], 19200);
                // With the example above, the three parts are "8 bits ", " even " and " 1
                // stopbit". The first word of the outer parts gives 8 and 1, falling back to 8 or
                // 1 if unparsable. Parity is the upper-cased first letter, 'E'.
                AppSettings.iDatabits = Parse.ParseInt(strFormat[0].Trim().Split(' ')[0], 8);
                AppSettings.cParity = char.ToUpper(strFormat[1].Trim()[0]);
                AppSettings.iStopbits = Parse.ParseInt(strFormat[2].Trim().Split(' ')[0], 1);
                AppSettings.boEnableModbusRTU = true;
                AppSettings.boEnableModbusTcpIp = false;
                // The settings are already written at this point, so they are kept even when
                // SsiThread.Start() returns false and nothing is started. The dialog still closes
                // with OK.
                if (SsiThread.Start())
                {
                    MyModbus.CreateModbusRTU();
                    // The RTU client gets zero timeouts here, while the TCP branch uses the
                    // configured write, response and read timeouts.
                    MyModbus.SetModbusRTU_Timeout(0, 0, 0);
                    SsiThread.Start(AppSettings.strComport, AppSettings.iBaudrate, AppSettings.cParity, AppSettings.iDatabits, AppSettings.iStopbits);
                }
            }
            else
            {
                // An empty result from CheckIPAddress counts as invalid. So does a port that fails
                // to parse (giving 0) or is above 65535: "502" passes, "70000" is refused.
                string strIpAddress = AppSettings.CheckIPAddress(SetupIpAddress.Text.Trim());
                uint uPort = Parse.ParseUInt32(SetupIpPort.Text.Trim(), 0);
                if (strIpAddress.Length == 0 || uPort == 0 || uPort > 65535)
                {
                    LabelError.Text = "Enter a valid IP address and port.";
                    return;
                }
                // The address as returned by CheckIPAddress is stored, not the raw text of the
                // box.
                AppSettings.strTcpIpAddress = strIpAddress;
                AppSettings.uTcpIpPort = uPort;
                AppSettings.boEnableModbusTcpIp = true;
                AppSettings.boEnableModbusRTU = false;
                if (SsiThread.Start())
                {
                    MyModbus.CreateModbusTcpClient(AppSettings.strTcpIpAddress, (int)AppSettings.uTcpIpPort);
                    MyModbus.SetModbusTCPIP_Timeout(AppSettings.iWriteTimeout, AppSettings.iResponseTimeout, AppSettings.iReadTimeout);
                    SsiThread.StartIP();
                }
            }
            boStartWithActualDevices = StartWithActualDevices.Checked;
            // Setting DialogResult closes the modal dialog. The early returns above leave it unset
            // so the input can be corrected.
            DialogResult = DialogResult.OK;
        }

        private void CmdNoConnection_Click(object sender, EventArgs e)
        {
            // Closes the communication first, then clears both enable flags. Port, baud rate and
            // address stay in AppSettings, so the next time this dialog opens it shows them again.
            SsiThread.Close();
            AppSettings.boEnableModbusRTU = AppSettings.boEnableModbusTcpIp = false;
            DialogResult = DialogResult.Abort;
        }
    }
}
