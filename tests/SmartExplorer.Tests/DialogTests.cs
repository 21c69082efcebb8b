using System;
using System.Windows.Forms;
using SmartExplorer;
using Xunit;

namespace SmartExplorer.Tests
{
    public class DialogTests
    {
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Fills Setup Connection as a user does, presses OK and hands the result on as Form1 does.</summary>
        static DialogResult SetupConnection(bool rtu, string port, string ipaddress = "", string ipport = "")
        {
            using (SetupConnection setup = new SetupConnection())
            {
                setup.Show();
                Find<RadioButton>(setup, rtu ? "OptionModbusRTU" : "OptionModbusTCP").Checked = true;
                setup.SetupPort.Text = port;
                setup.SetupBaudrate.SelectedItem = "19200 baud";
                setup.SetupDatabits.SelectedItem = "8 bits - even - 1 stopbit";
                Find<TextBox>(setup, "SetupIpAddress").Text = ipaddress;
                Find<TextBox>(setup, "SetupIpPort").Text = ipport;
                Find<CheckBox>(setup, "StartWithActualDevices").Checked = true;
                Find<Button>(setup, "CmdOk").PerformClick();
                if (setup.DialogResult == DialogResult.OK)
                    SsiThread.StartWithActualDevices = setup.boStartWithActualDevices;
                return setup.DialogResult;
            }
        }

        [Fact]
        public void SetupConnectionOverTcpReachesTheStandIn()
        {
            Engine.Close();
            Engine.SetDefaultDevices(2);
            Assert.Equal(DialogResult.OK, SetupConnection(false, "", "127.0.0.1", Bench.TcpPort.ToString()));
            Assert.True(AppSettings.boEnableModbusTcpIp);
            Assert.Equal((uint)Bench.TcpPort, AppSettings.uTcpIpPort);
            Assert.True(Engine.Pump(() => SsiThread.Device[0].DeviceState == eDeviceState.READY));
            Assert.Equal(eDeviceType.DUSTIQ_V0, SsiThread.Device[0].DeviceType);
        }

        [Fact]
        public void SetupConnectionOverRtuReachesTheStandIn()
        {
            Engine.Close();
            Engine.SetDefaultDevices(1);
            Assert.Equal(DialogResult.OK, SetupConnection(true, Bench.ComPort));
            Assert.True(AppSettings.boEnableModbusRTU);
            Assert.Equal(new object[] { Bench.ComPort, 19200, 'E', 8, 1 }, new object[] { AppSettings.strComport, AppSettings.iBaudrate, AppSettings.cParity, AppSettings.iDatabits, AppSettings.iStopbits });
            Assert.True(Engine.Pump(() => SsiThread.Device[0].DeviceState == eDeviceState.READY));
            Assert.Equal(eDeviceType.SMP10A, SsiThread.Device[0].DeviceType);
        }

        [Fact]
        public void SetupConnectionRefusesAWrongAddressAndAbortGoesOffline()
        {
            Engine.Close();
            Assert.Equal(DialogResult.None, SetupConnection(false, "", "0.0.0.0", "502"));
            Assert.Equal(DialogResult.None, SetupConnection(false, "", "127.0.0.1", "0"));
            Assert.Equal(DialogResult.None, SetupConnection(true, "LPT1"));

            Assert.Equal(DialogResult.OK, SetupConnection(false, "", "127.0.0.1", Bench.TcpPort.ToString()));
            Assert.True(Engine.Pump(() => SsiThread.isOpen));
            using (SetupConnection setup = new SetupConnection())
            {
                setup.Show();
                Find<Button>(setup, "CmdNoConnection").PerformClick();
                Assert.Equal(DialogResult.Abort, setup.DialogResult);
            }
            Assert.True(Engine.Pump(() => !SsiThread.isOpen));
            Assert.False(AppSettings.boEnableModbusTcpIp || AppSettings.boEnableModbusRTU);
        }
    }
}
