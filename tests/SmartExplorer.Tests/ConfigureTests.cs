using System;
using System.Linq;
using System.Windows.Forms;
using SmartExplorer;
using Xunit;

namespace SmartExplorer.Tests
{
    /// <summary>Configure Device, broadcast, start from boot, restart and clear errors, from the window.</summary>
    public class ConfigureTests
    {
        static Form1 Open(params string[] lines)
        {
            Form1 form = Window.Open(new[] { "+password= VALAMTOE;", "+setup_modbus_tcp_ip= 127.0.0.1;PORT;", "+set_default_devices= 1;2;;;;;;;;;", "+auto_start_modbus_server=0;" }.Concat(lines).ToArray());
            // Device[0] and Device[1] follow the order of set_default_devices, here addresses 1
            // and 2, and both must reach READY before a test acts.
            Assert.True(Window.Pump(() => SsiThread.Device[0].DeviceState == eDeviceState.READY && SsiThread.Device[1].DeviceState == eDeviceState.READY));
            return form;
        }

        /// <summary>Configure Device on the selected device: the answer fills the pages, then Update.</summary>
        static string Configure(Form1 form, Action<Form> fill)
        {
            string verified = null;
            // The answer must be registered before the click below, because that click shows the
            // dialog modally and only a timer tick can reach it. It fills the pages, switches to
            // the Update page and pumps a second so the page shows its summary, then captures that
            // text before pressing Update.
            Window.OnDialog<ConfigureDevice>(dialog =>
            {
                fill(dialog);
                Window.Find<TabControl>(dialog, "tabControl1").SelectedTab = Window.Find<TabPage>(dialog, "PageUpdate");
                Window.Pump(() => false, 1);
                verified = Window.Text(dialog, "UpdateText");
                Window.Find<Button>(dialog, "CmdUpdate").PerformClick();
            });
            // The configure button sits on PageSetup1, so that page is shown and given a second of
            // message pumping before the click.
            Window.Find<TabControl>(form, "MyTabPages").SelectedTab = Window.Find<TabPage>(form, "PageSetup1");
            Window.Pump(() => false, 1);
            // a device that is still updating is not ready to configure
            SsiDevice device = SsiThread.Device[form.SelectedDevice()];
            // The wait allows up to 60 s, so an update started by an earlier Configure call in the
            // same test can finish first.
            Assert.True(Window.Pump(() => device.uUpdateDeviceRequest == 0 && device.DeviceState == eDeviceState.READY && device.iErrorCount == 0, 60));
            Window.Find<Button>(form, "CmdConfigureSelectedDevice").PerformClick();
            return verified;
        }

        [Fact]
        public void ConfigureDeviceSetsANewAddressAndCalibration()
        {
            Form1 form = Open();
            try
            {
                string verified = Configure(form, dialog =>
                {
                    Window.Find<CheckBox>(dialog, "ChangeModbusAddress").Checked = true;
                    Window.Find<NumericUpDown>(dialog, "SetupAddress").Value = 7;
                    Window.Find<CheckBox>(dialog, "ChangeCalibrationConstants").Checked = true;
                    Window.Find<TextBox>(dialog, "NewSensivity").Text = "12.5";
                    Window.Find<TextBox>(dialog, "NewOffset").Text = "0.5";
                });
                // Both checks read the summary captured on the Update page, before Update was
                // pressed.
                Assert.Contains("Modbus Address.... OK", verified);
                Assert.Contains("Recalibration.... OK", verified);
                Assert.True(Window.Pump(() => SsiThread.Device[0].byModbusAddress == 7 && SsiThread.Device[0].DeviceState == eDeviceState.READY, 60));
                Assert.Equal(7, Bench.Device(0).Address);
                Assert.Equal(1 / 12.5f, Bench.Device(0).GetFloat(300));
                Assert.Equal(0.5f, Bench.Device(0).GetFloat(302));
                DateTime today = DateTime.UtcNow;
                // Register 332 holds the UTC day of the update as two-digit year, month and day:
                // year % 100 = 31, month 2 and day 9 give 31 * 10000 + 2 * 100 + 9 = 310209.
                Assert.Equal((today.Year % 100) * 10000 + today.Month * 100 + today.Day, Bench.Device(0).GetFloat(332));
                // The overview shows the address zero-padded to three digits, so 7 appears as
                // "007".
                Assert.True(Window.Pump(() => Window.Text(form, "DeviceNumber01") == "007"));
                Assert.Equal(0.5f, SsiThread.Device[0].fSensorOffset);

                // a sensitivity out of the dialog's range is reported
                verified = Configure(form, dialog =>
                {
                    Window.Find<CheckBox>(dialog, "ChangeCalibrationConstants").Checked = true;
                    Window.Find<TextBox>(dialog, "NewSensivity").Text = "0";
                });
                // Zero and a non-number both end in the same message, so neither value is written.
                Assert.Contains("the sensitivity is out of range", verified);
                // so is one that is no number
                verified = Configure(form, dialog =>
                {
                    Window.Find<CheckBox>(dialog, "ChangeCalibrationConstants").Checked = true;
                    Window.Find<TextBox>(dialog, "NewSensivity").Text = "abc";
                });
                Assert.Contains("the sensitivity is out of range", verified);

                // the DustIQ's address
                Window.Find<TabControl>(form, "MyTabPages").SelectedTab = Window.Find<TabPage>(form, "PageSetup1");
                Window.Pump(() => false, 1);
                // Configure acts on form.SelectedDevice(), so the selection is first moved with
                // button6 until SelectedDevice2X shows the DustIQ's "02".
                Window.Find<Button>(form, "button6").PerformClick();
                Assert.True(Window.Pump(() => Window.Text(form, "SelectedDevice2X") == "02"));
                Configure(form, dialog =>
                {
                    Window.Find<CheckBox>(dialog, "ChangeModbusAddress").Checked = true;
                    Window.Find<NumericUpDown>(dialog, "SetupAddress").Value = 8;
                });
                Assert.True(Window.Pump(() => SsiThread.Device[1].byModbusAddress == 8 && SsiThread.Device[1].DeviceState == eDeviceState.READY, 60));
                Assert.Equal(8, Bench.Device(1).Address);
            }
            finally { Window.Dispose(form); Bench.ResetDevices(); }
        }

        [Fact]
        public void BroadcastFindsTheSingleDeviceAtItsAddress()
        {
            Form1 form = Open("+enable_single_instrument_mode;");
            // finally adds null back so the list has two slots again before ResetDevices assigns
            // index 1.
            try
            {
                // the smart sensor alone, at an address nothing polls
                Bench.StandIn.Slave.Devices.RemoveAt(1);
                Bench.Device(0).Address = 9;
                Bench.Device(0).Input[213] = 9;
                Window.Find<RadioButton>(form, "OptionServiceLevel2").Checked = true;
                Window.OnDialog<Form>(dialog => Window.Press(dialog, "OK"));   // the TCP gateway warning
                Window.Find<Button>(form, "Cmd_SendBroadCast").PerformClick();
                // Single instrument mode lets the broadcast result replace Device[0]'s address,
                // here 9.
                Assert.True(Window.Pump(() => SsiThread.Device[0].byModbusAddress == 9 && SsiThread.Device[0].DeviceState == eDeviceState.READY, 60));
                // The overview shows the found address as "009" together with the device type read
                // from it.
                Assert.True(Window.Pump(() => Window.Text(form, "DeviceNumber01") == "009" && Window.Text(form, "DeviceType01") == "SMP10-A"));
            }
            finally { Window.Dispose(form); Bench.StandIn.Slave.Devices.Add(null); Bench.ResetDevices(); }
        }

        [Fact]
        public void StartFromBootRestartsTheDeviceOnItsDefaults()
        {
            // The bench changes come before Window.Open, so the window's first poll sees a single
            // device at address 5, the address set_default_devices names.
            Bench.StandIn.Slave.Devices.RemoveAt(1);
            Bench.Device(0).Address = 5;
            Bench.Device(0).Input[213] = 5;
            Form1 form = Window.Open("+password= VALAMTOE;", "+enable_single_instrument_mode;", "-setup_modbus_tcp_ip= 127.0.0.1;PORT;", "+setup_modbus_rtu= COM7;19200;E;8;1;", "+set_default_devices= 5;;;;;;;;;;", "+auto_start_modbus_server=0;");
            try
            {
                Assert.True(Window.Pump(() => SsiThread.Device[0].DeviceState == eDeviceState.READY));
                Window.Find<RadioButton>(form, "OptionServiceLevel2").Checked = true;
                Window.OnDialog<Form>(dialog => Window.Press(dialog, "OK"));   // "Step 1. Disconnect the power ..."
                Window.Find<Button>(form, "CmdResetDevice").PerformClick();
                Assert.True(Window.Pump(() => Bench.Device(0).Address == 1));
                Assert.True(Window.Pump(() => SsiThread.Device[0].byModbusAddress == 1 && SsiThread.Device[0].DeviceState == eDeviceState.READY, 60));
                // char.ToUpper lets a lower-case parity letter match too; the reset must leave the
                // workspace's 19200 baud and even parity in place.
                Assert.Equal(new object[] { 19200, 'E' }, new object[] { SsiThread.iBaudRate, char.ToUpper(SsiThread.cParity) });
            }
            finally { Window.Dispose(form); Bench.StandIn.Slave.Devices.Add(null); Bench.ResetDevices(); }
        }

        [Fact]
        public void RestartAllDevicesAndClearAllErrors()
        {
            Form1 form = Open();
            try
            {
                // The count is read before the restart, so the later check expects exactly one
                // more.
                ushort restarts = Bench.Device(0).Input[30];
                Bench.Device(0).Input[26] = (ushort)eDeviceError.ERR_ADC;
                Bench.Device(0).Input[3] = (ushort)eDeviceStatus.DEVICE_STATUS_ERROR;
                // The wait ensures the engine has polled the error before it is cleared.
                Assert.True(Window.Pump(() => SsiThread.Device[0].uStatusFlags != 0));
                Window.Menu(form, "MnuClearAllErrors");
                Assert.True(Window.Pump(() => Bench.Device(0).Input[3] == 0 && SsiThread.Device[0].uStatusFlags == 0));

                Window.Menu(form, "MnuRestartAllDevices");
                Assert.True(Window.Pump(() => Bench.Device(0).Input[30] == restarts + 1));
                // Both devices must reach READY again after the restart.
                Assert.True(Window.Pump(() => SsiThread.Device[0].DeviceState == eDeviceState.READY && SsiThread.Device[1].DeviceState == eDeviceState.READY));
            }
            finally { Window.Dispose(form); }
        }
    }
}
