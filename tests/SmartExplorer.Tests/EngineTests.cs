/*
 * Tests the engine end to end. A workspace file written from AppSettings and the default device
 * addresses must read back the same values. Workspace lines must split into a fixed count of
 * trimmed fields, and passwords must map to their levels. The engine must poll the bench devices
 * over TCP and RTU until they reach READY. The tests share static state in AppSettings, SsiThread
 * and the bench, so each test sets what it needs, and the device tests close the engine and reset
 * the bench in finally blocks. Engine.Pump waits for a condition and returns whether it became
 * true; longer waits pass a second argument.
 */
using System;
using System.IO;
using System.Linq;
using SmartExplorer;
using Xunit;

namespace SmartExplorer.Tests
{
    public class EngineTests
    {
        [Fact]
        public void WorkspaceFileIsReadBackAsWritten()
        {
            // A fresh directory per run keeps test runs from seeing each other's workspace files.
            string directory = Path.Combine(Path.GetTempPath(), "ws" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            AppSettings.strTitle1 = "Solar Test Site";
            AppSettings.iLogInterval = 5;
            AppSettings.strDirectory = "/tmp/my logs";
            AppSettings.boEnableModbusTcpIp = true;
            AppSettings.strTcpIpAddress = "127.0.0.1";
            AppSettings.uTcpIpPort = 1502;
            AppSettings.boEnableModbusRTU = false;
            AppSettings.strComport = "COM7";
            AppSettings.iBaudrate = 9600;
            AppSettings.cParity = 'O';
            AppSettings.iNewPasswordLevel = ePasswordLevel.CalibrationLevel;
            Engine.Close();   // an open engine writes its own devices as the defaults
            // Three defaults in order, 3, 0 and 17, are checked below against the first three
            // device list entries, so the empty 0 slot must survive the round trip too.
            Engine.SetDefaultDevices(3, 0, 17);
            Assert.True(AppSettings.UpdateWorkspaceFile(Path.Combine(directory, "test.wsp"), false));

            // Every written value is cleared, so each assertion below can pass only if the value
            // came from the file.
            AppSettings.strTitle1 = AppSettings.strDirectory = AppSettings.strTcpIpAddress = AppSettings.strComport = "";
            AppSettings.iLogInterval = AppSettings.iBaudrate = 0;
            AppSettings.uTcpIpPort = 0;
            AppSettings.boEnableModbusTcpIp = false;
            // The level is written from iNewPasswordLevel but checked in iPasswordLevel after the
            // read.
            AppSettings.iPasswordLevel = ePasswordLevel.NotSet;
            // With no addresses passed, the defaults checked below can only come from the file.
            Engine.SetDefaultDevices();
            Assert.True(AppSettings.ReadWorkspaceFile(directory, "test.wsp"));

            Assert.Equal("Solar Test Site", AppSettings.strTitle1);
            Assert.Equal(5, AppSettings.iLogInterval);
            Assert.Equal("/tmp/my logs", AppSettings.strDirectory);
            Assert.True(AppSettings.boEnableModbusTcpIp);
            Assert.Equal("127.0.0.1", AppSettings.strTcpIpAddress);
            Assert.Equal(1502u, AppSettings.uTcpIpPort);
            Assert.False(AppSettings.boEnableModbusRTU);
            Assert.Equal("COM7", AppSettings.strComport);
            Assert.Equal(9600, AppSettings.iBaudrate);
            Assert.Equal('O', AppSettings.cParity);
            Assert.Equal(new byte[] { 3, 0, 17 }, new[] { DeviceList.Item[0].byDefaultModbusAddress, DeviceList.Item[1].byDefaultModbusAddress, DeviceList.Item[2].byDefaultModbusAddress });
            Assert.Equal(ePasswordLevel.CalibrationLevel, AppSettings.iPasswordLevel);
        }

        [Fact]
        public void WorkspaceLinesSplitIntoTrimmedFields()
        {
            // The colon in the path splits it: "C" becomes one field and "\Logs\site*1" the next.
            // The trailing ';' gives an empty fourth field. Every field is trimmed, and the array
            // holds 11 fields.
            string[] fields = CmdLine.ParseString("+log_directory= C:\\Logs\\site*1;");
            Assert.Equal(new[] { "+log_directory", "C", "\\Logs\\site*1", "" }, fields.Take(4));
            Assert.Equal(11, fields.Length);
            // A line that is one quoted string yields only empty fields, even with separators
            // inside the quotes.
            Assert.All(CmdLine.ParseString("\"comment = with; separators:\""), field => Assert.Equal("", field));
            // An empty line still yields index 10, so callers can index all 11 fields without a
            // length check.
            Assert.Equal("", CmdLine.ParseString("")[10]);
        }

        [Fact]
        public void PasswordsGiveTheirLevels()
        {
            // The case of the word matters: the lower-case form gives NotSet, as does an unknown
            // word. The research password is passed with its leading space as shown.
            Login login = new Login();
            Assert.Equal(ePasswordLevel.ServiceLevel, login.CheckPassword("MODIFY"));
            Assert.Equal(ePasswordLevel.CalibrationLevel, login.CheckPassword("CHANGE"));
            Assert.Equal(ePasswordLevel.ResearchLevel, login.CheckPassword(" VALAMTOE"));
            Assert.Equal(ePasswordLevel.NotSet, login.CheckPassword("VIEW"));
            Assert.Equal(ePasswordLevel.NotSet, login.CheckPassword("modify"));
        }

        /// <summary>
        /// First waits for both devices to be READY, then separately for a positive reading before
        /// checking values. The expected serials, sensitivity, type and interval are those of the
        /// bench devices at addresses 1 and 2.
        /// </summary>
        static void AssertDevicesReady()
        {
            Assert.True(Engine.Pump(() => SsiThread.Device[0].DeviceState == eDeviceState.READY && SsiThread.Device[1].DeviceState == eDeviceState.READY));
            Assert.True(Engine.Pump(() => SsiThread.Device[0].fSensor1Data > 0));
            SsiDevice sensor = SsiThread.Device[0], dustiq = SsiThread.Device[1];
            Assert.Equal(eDeviceType.SMP10A, sensor.DeviceType);
            Assert.Equal("17-1234", sensor.strSerialNumber);
            Assert.Equal(10.05f, sensor.fSensorSensitivity);
            Assert.InRange(sensor.fSensor1Data, 250f, 950f);
            Assert.Equal(eDeviceType.DUSTIQ_V0, dustiq.DeviceType);
            Assert.Equal("19-4711", dustiq.strSerialNumber);
            Assert.Equal(60u, dustiq.uMeasurementInterval);
        }

        [Fact]
        public void EngineBringsStandInDevicesToReadyOverTcp()
        {
            // Slot one is the smart sensor at address 1, slot two the DustIQ at address 2.
            Engine.SetDefaultDevices(1, 2);
            Engine.StartTcp();
            AssertDevicesReady();
        }

        [Fact]
        public void RebootErrorFindsTheRestartedDeviceAtAddressOne()
        {
            // the DustIQ alone, in the second slot
            Engine.Close();
            // Removing the bench's first device leaves only the DustIQ. The finally block inserts
            // null back at index 0 and resets the bench, so later tests see both devices again.
            Bench.StandIn.Slave.Devices.RemoveAt(0);
            Engine.SetDefaultDevices(0, 2);
            Engine.StartTcp();
            try
            {
                Assert.True(Engine.Pump(() => SsiThread.Device[1].DeviceState == eDeviceState.READY));
                // after its restart it answers at address 1 only
                Bench.Device(0).Address = 1;
                Bench.Device(0).Holding[0] = 1;
                // Forcing REBOOT_ERROR makes the engine look for the device again. The wait passes
                // only once the device is READY at address 1, and its type must still be
                // DUSTIQ_V0.
                SsiThread.Device[1].ChangeState(eDeviceState.REBOOT_ERROR);
                Assert.True(Engine.Pump(() => SsiThread.Device[1].byModbusAddress == 1 && SsiThread.Device[1].DeviceState == eDeviceState.READY, 60));
                Assert.Equal(eDeviceType.DUSTIQ_V0, SsiThread.Device[1].DeviceType);
            }
            finally { Engine.Close(); Bench.StandIn.Slave.Devices.Insert(0, null); Bench.ResetDevices(); }
        }

        [Fact]
        public void NewParityIsWrittenToTheDevicesWhateverItsCase()
        {
            Engine.SetDefaultDevices(1, 2);
            Engine.StartTcp();
            try
            {
                Assert.True(Engine.Pump(() => SsiThread.Device[0].DeviceState == eDeviceState.READY && SsiThread.Device[1].DeviceState == eDeviceState.READY));
                // 19200 baud, odd parity, as the port takes it: a lower-case letter
                SsiThread.iNewBaudRate = 19200;
                SsiThread.cNewParity = 'o';
                SsiThread.iNewDataBits = 8;
                SsiThread.iNewStopBits = 1;
                // Both devices get the same update request. The test then waits until Input 210 of
                // the first bench device and Holding 41 of the second change from 2. It expects 1
                // in both and both devices back at READY, which shows that the lower-case 'o' was
                // taken.
                SsiThread.Device[0].uUpdateDeviceRequest = SsiThread.Device[1].uUpdateDeviceRequest = 0x8020;
                Assert.True(Engine.Pump(() => Bench.Device(0).Input[210] != 2 && Bench.Device(1).Holding[41] != 2, 60));
                Assert.Equal(new ushort[] { 1, 1 }, new[] { Bench.Device(0).Input[210], Bench.Device(1).Holding[41] });
                Assert.True(Engine.Pump(() => SsiThread.Device[0].DeviceState == eDeviceState.READY && SsiThread.Device[1].DeviceState == eDeviceState.READY, 60));
            }
            finally { Engine.Close(); Bench.ResetDevices(); }
        }

        [Fact]
        public void EngineBringsStandInDevicesToReadyOverRtu()
        {
            // Address 9 is a third default with nothing behind it. After the first two reach READY
            // it must end in REQUEST_FAILED within the longer wait.
            Engine.SetDefaultDevices(1, 2, 9);
            Engine.StartRtu();
            AssertDevicesReady();
            // Nothing answers at address 9.
            Assert.True(Engine.Pump(() => SsiThread.Device[2].DeviceState == eDeviceState.REQUEST_FAILED, 60));
        }
    }
}
