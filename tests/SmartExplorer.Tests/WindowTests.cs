using System;
using SmartExplorer;
using Xunit;

namespace SmartExplorer.Tests
{
    public class WindowTests
    {
        [Fact]
        public void WindowShowsTheStandInDevicesInTheOverview()
        {
            Form1 form = Window.Open("+setup_modbus_tcp_ip= 127.0.0.1;PORT;", "+set_default_devices= 1;2;;;;;;;;;", "+auto_start_modbus_server=0;");
            try
            {
                Assert.True(Window.Pump(() => Window.Text(form, "DeviceType01") == "SMP10-A" && Window.Text(form, "DeviceType02") == "DustIQ"));
                Func<double> radiation = () => double.Parse(Window.Text(form, "SensorData1Text01").Split(' ')[0], System.Globalization.CultureInfo.InvariantCulture);
                Assert.True(Window.Pump(() => Window.Text(form, "SensorData1Text01").EndsWith("W/m²") && radiation() > 0));
                Assert.InRange(radiation(), 250, 950);
                Assert.Equal("17-1234", Window.Text(form, "ModbusAddress01"));
            }
            finally { Window.Dispose(form); }
        }
    }
}
