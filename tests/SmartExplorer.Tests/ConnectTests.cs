using System;
using System.Windows.Forms;
using SmartExplorer;
using Xunit;

namespace SmartExplorer.Tests
{
    /// <summary>Connecting and watching devices from the window.</summary>
    public class ConnectTests
    {
        /// <summary>
        /// The answer is registered first because the click opens the dialog modally.
        /// </summary>
        static void SetupConnection(Form1 form, Action<SetupConnection> answer)
        {
            Window.OnDialog(answer);
            Window.Find<Button>(form, "CmdSetupConnection").PerformClick();
        }

        /// <summary>
        /// Both the RTU and the TCP fields are filled whatever rtu is; only the radio button
        /// decides which connection is made.
        /// </summary>
        static void Choose(SetupConnection setup, bool rtu)
        {
            Window.Find<RadioButton>(setup, rtu ? "OptionModbusRTU" : "OptionModbusTCP").Checked = true;
            setup.SetupPort.Text = Bench.ComPort;
            setup.SetupBaudrate.SelectedItem = "19200 baud";
            setup.SetupDatabits.SelectedItem = "8 bits - even - 1 stopbit";
            Window.Find<TextBox>(setup, "SetupIpAddress").Text = "127.0.0.1";
            Window.Find<TextBox>(setup, "SetupIpPort").Text = Bench.TcpPort.ToString();
            Window.Find<CheckBox>(setup, "StartWithActualDevices").Checked = true;
            Window.Find<Button>(setup, "CmdOk").PerformClick();
        }

        [Fact]
        public void SetupConnectionConnectsOverRtuAndTcpAndGoesOffline()
        {
            Form1 form = Window.Open("-setup_modbus_tcp_ip= 127.0.0.1;PORT;", "-auto_start_modbus_server=0;");
            try
            {
                // Slots 1 and 2 get addresses 1 and 2 and are enabled; the other eight get 0,
                // which leaves them disabled.
                Engine.SetDefaultDevices(1, 2);
                SetupConnection(form, setup => Choose(setup, true));
                Assert.True(Window.Pump(() => Window.Text(form, "DeviceType01") == "SMP10-A" && Window.Text(form, "DeviceType02") == "DustIQ" && Window.Text(form, "OnlineStatus") == "ONLINE"));
                // The three status-bar items show the serial port, baud rate and framing while
                // connected over RTU.
                Assert.Equal(new[] { "COM7", "19200 baud", "8 bits - even - 1 stopbit", "ONLINE" }, new[] { Window.Text(form, "SelectedComPort"), Window.Text(form, "SelectedBaudrate"), Window.Text(form, "SelectedParity"), Window.Text(form, "OnlineStatus") });

                SetupConnection(form, setup => Choose(setup, false));
                Assert.True(Window.Pump(() => SsiThread.Device[1].DeviceState == eDeviceState.READY && MyModbus.IsModbusTCPIP));
                // Over TCP the same items show "Modbus TCP-IP", the IP address and the port padded
                // to at least four digits, so port 812 would read "0812".
                Assert.Equal(new[] { "Modbus TCP-IP", "127.0.0.1", Bench.TcpPort.ToString("0000") }, new[] { Window.Text(form, "SelectedComPort"), Window.Text(form, "SelectedBaudrate"), Window.Text(form, "SelectedParity") });

                // Cancel keeps the existing TCP connection.
                SetupConnection(form, setup => Window.Find<Button>(setup, "CmdCancel").PerformClick());
                Assert.True(Window.Pump(() => Window.Text(form, "OnlineStatus") == "ONLINE"));
                Assert.Equal("Modbus TCP-IP", Window.Text(form, "SelectedComPort"));

                // No Connection must close the port and show OFFLINE in two places.
                SetupConnection(form, setup => Window.Find<Button>(setup, "CmdNoConnection").PerformClick());
                Assert.True(Window.Pump(() => !SsiThread.isOpen && Window.Text(form, "OnlineStatus") == "OFFLINE"));
                Assert.Equal("OFFLINE", Window.Text(form, "SelectedComPort"));
            }
            finally { Window.Dispose(form); }
        }

        [Fact]
        public void AddRemoveDevicesPollsTheEnteredAddresses()
        {
            // With no default devices, nothing is polled until the dialog adds some.
            Form1 form = Window.Open("+setup_modbus_tcp_ip= 127.0.0.1;PORT;", "+set_default_devices= ;;;;;;;;;;", "+auto_start_modbus_server=0;");
            try
            {
                Assert.True(Window.Pump(() => Window.Text(form, "OnlineStatus") == "ONLINE"));
                // Slot 1 gets address 2, and slot 2 is first given address 0 to check the refusal.
                Window.OnDialog<AddRemoveDevices>(dialog =>
                {
                    Window.Find<NumericUpDown>(dialog, "ModbusAddressValue1").Value = 2;
                    Window.Find<CheckBox>(dialog, "EnableDevice1").Checked = true;
                    Window.Find<NumericUpDown>(dialog, "ModbusAddressValue2").Value = 0;
                    Window.Find<CheckBox>(dialog, "EnableDevice2").Checked = true;
                    // address 0 is refused
                    Assert.Equal("Invalid Modbus ID", Window.Text(dialog, "DeviceStatusText2"));
                    Assert.False(Window.Find<CheckBox>(dialog, "EnableDevice2").Checked);
                    Window.Find<NumericUpDown>(dialog, "ModbusAddressValue2").Value = 1;
                    Window.Find<CheckBox>(dialog, "EnableDevice2").Checked = true;
                    Window.Find<Button>(dialog, "CmdUpdate").PerformClick();
                });
                Window.Find<Button>(form, "CmdAddRemoveDevices").PerformClick();
                // Slots keep the dialog's order, so slot 1 at address 2 shows the DustIQ.
                Assert.True(Window.Pump(() => Window.Text(form, "DeviceType01") == "DustIQ" && Window.Text(form, "DeviceType02") == "SMP10-A"));
                Assert.Equal(eDeviceState.READY, SsiThread.Device[0].DeviceState);

                Window.OnDialog<AddRemoveDevices>(dialog =>
                {
                    Window.Find<CheckBox>(dialog, "EnableDevice1").Checked = false;
                    Window.Find<Button>(dialog, "CmdUpdate").PerformClick();
                });
                Window.Find<Button>(form, "CmdAddRemoveDevices").PerformClick();
                // The unticked slot goes to NOT_ASSIGNED with a blank type, while slot 2 keeps
                // polling.
                Assert.True(Window.Pump(() => SsiThread.Device[0].DeviceState == eDeviceState.NOT_ASSIGNED && Window.Text(form, "DeviceType01") == ""));
                Assert.Equal(eDeviceState.READY, SsiThread.Device[1].DeviceState);
            }
            finally { Window.Dispose(form); }
        }

        [Fact]
        public void OverviewRowOpensViewDeviceWithItsValues()
        {
            // R&D level, which shows every page with Previous/Next
            Form1 form = Window.Open("+password= VALAMTOE;", "+setup_modbus_tcp_ip= 127.0.0.1;PORT;", "+set_default_devices= 1;2;;;;;;;;;", "+auto_start_modbus_server=0;");
            try
            {
                Assert.True(Window.Pump(() => Window.Text(form, "DeviceType02") == "DustIQ" && Window.Text(form, "DeviceType01") == "SMP10-A"));
                // the overview's live reading
                Assert.True(Window.Pump(() => Window.Text(form, "SensorData1Text01").EndsWith("W/m²") && !Window.Text(form, "SensorData1Text01").StartsWith("0.0")));
                // The number before the first space is parsed with the invariant culture and must
                // lie between 250 and 950.
                Assert.InRange(double.Parse(Window.Text(form, "SensorData1Text01").Split(' ')[0], System.Globalization.CultureInfo.InvariantCulture), 250, 950);
                // Window.Click calls OnClick because the label has no PerformClick; clicking row
                // 02 opens PageInstrument for that device.
                Window.Click(form, "DeviceNumber02");
                Assert.Equal("PageInstrument", Window.Find<TabControl>(form, "MyTabPages").SelectedTab.Name);
                Assert.True(Window.Pump(() => Window.Text(form, "SelectedSerialNumber1") == "19-4711"));
                Assert.Equal("02", Window.Text(form, "SelectedDevice1X"));

                // Next steps on to the smart sensor, on each page that has the buttons.
                Window.Find<Button>(form, "button3").PerformClick();
                // The message adds the serial number, selection and engine state, to show where
                // the wait stopped.
                Assert.True(Window.Pump(() => Window.Text(form, "SelectedSerialNumber1") == "17-1234"), "A " + Window.Text(form, "SelectedSerialNumber1") + Window.Text(form, "SelectedDevice1X") + SsiThread.Device[0].DeviceState);
                // All three selection labels show "01", so one selection is shared across pages.
                Assert.Equal(new[] { "01", "01", "01" }, new[] { Window.Text(form, "SelectedDevice1X"), Window.Text(form, "SelectedDevice2X"), Window.Text(form, "SelectedDevice3X") });
                Assert.True(Window.Pump(() => Window.Text(form, "SelectedSoftwareVersion") == "V112"), "B " + Window.Text(form, "SelectedSoftwareVersion"));
                Assert.Equal("V003", Window.Text(form, "SelectedHardwareVersion"));
                Assert.Equal("2024/05/21", Window.Text(form, "CalibrationDate"));
                // "-.-" stays until a reading has arrived for the selected device.
                Assert.True(Window.Pump(() => Window.Text(form, "DisplayData1Sensor") != "-.-"));
                // Each page is shown and pumped for a second before its step button is pressed.
                Window.Find<TabControl>(form, "MyTabPages").SelectedTab = Window.Find<TabPage>(form, "PageTerminal");
                Window.Pump(() => false, 1);
                Window.Find<Button>(form, "button4").PerformClick();
                Assert.True(Window.Pump(() => Window.Text(form, "SelectedDevice3X") == "02"));
                Window.Find<TabControl>(form, "MyTabPages").SelectedTab = Window.Find<TabPage>(form, "PageSetup1");
                Window.Pump(() => false, 1);
                Window.Find<Button>(form, "button6").PerformClick();
                Assert.True(Window.Pump(() => Window.Text(form, "SelectedDevice2X") == "01"));
            }
            finally { Window.Dispose(form); }
        }

        [Fact]
        public void RaisedErrorShowsAndClearErrorClearsItOnTheDevice()
        {
            // Only address 1 is polled, so the selected device is the smart sensor.
            Form1 form = Window.Open("+setup_modbus_tcp_ip= 127.0.0.1;PORT;", "+set_default_devices= 1;;;;;;;;;;", "+auto_start_modbus_server=0;");
            try
            {
                Assert.True(Window.Pump(() => SsiThread.Device[0].DeviceState == eDeviceState.READY));
                // Input[26] carries the error code and Input[3] the status flags, here two flags
                // combined with a bitwise OR.
                Bench.Device(0).Input[26] = (ushort)eDeviceError.ERR_BODY_TEMP;
                Bench.Device(0).Input[3] = (ushort)(eDeviceStatus.DEVICE_STATUS_ERROR | eDeviceStatus.DEVICE_STATUS_OVERFLOW);
                Assert.True(Window.Pump(() => Window.Text(form, "richTextDeviceStatus").Contains("Body temperature out of range")), "C " + Window.Text(form, "richTextDeviceStatus") + SsiThread.Device[0].DeviceState + SsiThread.Device[0].uStatusFlags + SsiThread.Device[0].DeviceErrorCode + " sel=" + form.SelectedDevice());
                Assert.Contains("Overflow", Window.Text(form, "richTextDeviceStatus"));
                // The error is also written to the statistics log, which the end of this test
                // clears.
                Assert.True(Window.Pump(() => Window.Text(form, "LogPowerStatisics").Contains("Body temperature out of range")));

                // as a user: View Device, the status page, Clear Error
                Window.Find<TabControl>(form, "MyTabPages").SelectedTab = Window.Find<TabPage>(form, "PageInstrument");
                Window.Find<TabControl>(form, "tabControl1").SelectedTab = Window.Find<TabPage>(form, "tabPage2");
                Window.Pump(() => false, 1);
                Window.Find<Button>(form, "CmdClearError").PerformClick();
                Assert.True(Window.Pump(() => Window.Text(form, "richTextDeviceStatus").StartsWith("System normal")));
                Assert.Equal(0, Bench.Device(0).Input[3]);

                Window.Find<TabControl>(form, "tabControl1").SelectedTab = Window.Find<TabPage>(form, "tabPage3");
                Window.Pump(() => false, 1);
                Window.Find<Button>(form, "CmdClearStatistics").PerformClick();
                // The condition holds at once, so Window.Pump runs DoEvents just once before
                // returning.
                Assert.True(Window.Pump(() => true, 2));
                Assert.DoesNotContain("Body temperature", Window.Text(form, "LogPowerStatisics"));
            }
            finally { Window.Dispose(form); }
        }

        [Fact]
        public void SelectApplicationShowsTheButtonsEachOptionAllows()
        {
            // auto-start over RTU
            Form1 form = Window.Open("+enable_single_instrument_mode;", "-setup_modbus_tcp_ip= 127.0.0.1;PORT;", "+setup_modbus_rtu= COM7;19200;E;8;1;", "+set_default_devices= 1;;;;;;;;;;", "+auto_start_modbus_server=0;");
            try
            {
                Assert.True(Window.Pump(() => Window.Text(form, "DeviceType01") == "SMP10-A" && Window.Text(form, "OnlineStatus") == "ONLINE"));
                Assert.Equal("COM7", Window.Text(form, "SelectedComPort"));
                // The application panel is visible with single instrument mode set in the
                // workspace.
                Assert.True(Window.Find<Panel>(form, "PanelSelectApplication").Visible);
                Window.Find<RadioButton>(form, "OptionServiceLevel2").Checked = true;
                // Service level 2 shows the broadcast and reset buttons, and normal operation
                // hides both while Add/Remove Devices stays.
                Assert.True(Window.Find<Button>(form, "Cmd_SendBroadCast").Visible && Window.Find<Button>(form, "CmdResetDevice").Visible);
                Window.Find<RadioButton>(form, "OptionNormalOperation").Checked = true;
                Assert.False(Window.Find<Button>(form, "Cmd_SendBroadCast").Visible || Window.Find<Button>(form, "CmdResetDevice").Visible);
                Assert.True(Window.Find<Button>(form, "CmdAddRemoveDevices").Visible);
            }
            finally { Window.Dispose(form); }
        }
    }
}
