/*
 * Runs the main window with workspace-style setting lines against the bench devices over TCP, and
 * checks logging and the chart as a user sees them. Ticking CmdStartLog opens a CSV file and
 * unticking it closes the file. Auto start opens the file during load. A start with no column
 * chosen makes no file and shows a message. The chart adds points only for the chosen device and
 * only while plotting runs. Window.Pump waits for a condition, and every test disposes its form in
 * finally so no window outlives the test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SmartExplorer;
using Xunit;

namespace SmartExplorer.Tests
{
    /// <summary>Data logging and the chart, from the window.</summary>
    public class LoggingTests
    {
        /// <summary>
        /// These are the base settings for every log test: TCP to the local host, defaults 1 and 2,
        /// no auto start, logs in the given directory at interval 0, no regional date and time, and
        /// logging on for the first two devices. Extra items are appended after these, so a later
        /// +auto_start_modbus_server=1 replaces the earlier 0.
        /// </summary>
        static Form1 OpenWithLog(string directory, params string[] items)
        {
            return Window.Open(new[] { "+setup_modbus_tcp_ip= 127.0.0.1;PORT;", "+set_default_devices= 1;2;;;;;;;;;", "+auto_start_modbus_server=0;",
                "+log_directory= " + directory + ";", "+log_log_interval= 0;", "-log_regional_date_time;", "+log_enable_devices= 1;1;0;0;0;0;0;0;0;0;" }.Concat(items).ToArray());
        }

        [Fact]
        public void StartMakesALogWithTitleHeadersAndRecordsAndStopClosesIt()
        {
            string directory = Path.Combine(Path.GetTempPath(), "log" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            Form1 form = OpenWithLog(directory, "+log_sample_count;", "+log_radiation;", "+log_body_temperature;");
            try
            {
                Assert.True(Window.Pump(() => SsiThread.Device[0].DeviceState == eDeviceState.READY && SsiThread.Device[1].DeviceState == eDeviceState.READY));
                Window.Find<CheckBox>(form, "CmdStartLog").Checked = true;
                // Ticking the box opens the log at once: the status shows LOG OPEN and exactly one
                // file exists.
                Assert.Equal("LOG OPEN", Window.Text(form, "LogStatus"));
                string file = Directory.GetFiles(directory).Single();
                Assert.Matches(@"LOG\d{6}-\d{4}\.csv$", file);
                // The condition never holds, so this just waits out the limit while records pile
                // up.
                Window.Pump(() => false, 4);
                Window.Find<CheckBox>(form, "CmdStartLog").Checked = false;
                Assert.Equal("LOG CLOSED", Window.Text(form, "LogStatus"));

                string[] lines = File.ReadAllLines(file);   // readable: the file is closed
                Assert.Equal(new[] { "sep=;", ".text;Smart Explorer", ".text;Version 1.0.0.0", ".text;Copyright © 2026" }, lines.Take(4));
                // The first device's row shows Ready with its serial and type. The row numbered 03
                // shows n.a., since only two defaults were set.
                Assert.Contains(lines, line => line.StartsWith(".text;") && line.Contains(";01;Ready;001;17-1234;SMP10-A;"));
                Assert.Contains(lines, line => line.StartsWith(".text;") && line.Contains(";03;n.a.;"));
                // The channel header names Ch.1, then two empty cells for its further columns,
                // then Ch.2.
                Assert.Contains(lines, line => line.StartsWith(".text;Channel;<>;Ch.1;;;Ch.2;"));
                string[] records = lines.Where(line => line.StartsWith(".data;")).ToArray();
                Assert.NotEmpty(records);
                // sample count, radiation and body temperature of the smart sensor, then of the DustIQ
                string[] fields = records.Last().Split(';');
                // Numbers are parsed with the invariant culture, because regional date and time is
                // off and values use a point as decimal mark.
                Assert.InRange(double.Parse(fields[4], System.Globalization.CultureInfo.InvariantCulture), 250, 950);
                Assert.InRange(double.Parse(fields[5], System.Globalization.CultureInfo.InvariantCulture), 20, 30);
                Assert.InRange(double.Parse(fields[7], System.Globalization.CultureInfo.InvariantCulture), 90, 100);
            }
            finally { Window.Dispose(form); }
        }

        [Fact]
        public void AutoStartStartsTheLogAtLoad()
        {
            string directory = Path.Combine(Path.GetTempPath(), "log" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            // Appending auto start opens the log while the form loads, so the box is ticked and
            // the file exists before any wait.
            Form1 form = OpenWithLog(directory, "+log_sample_count;", "+log_radiation;", "+log_body_temperature;", "+auto_start_modbus_server=1;");
            try
            {
                Assert.True(Window.Find<CheckBox>(form, "CmdStartLog").Checked);
                Assert.Equal("LOG OPEN", Window.Text(form, "LogStatus"));
                string file = Directory.GetFiles(directory).Single();
                Assert.True(Window.Pump(() => SsiThread.Device[0].DeviceState == eDeviceState.READY && SsiThread.Device[1].DeviceState == eDeviceState.READY));
                Window.Pump(() => false, 3);
                Window.Find<CheckBox>(form, "CmdStartLog").Checked = false;

                // the first rows with samples hold only values the stand-in gave: the smart sensor's
                // radiation and body temperature, the DustIQ's soiling ratio and PV temperature
                string[][] records = File.ReadAllLines(file).Where(line => line.StartsWith(".data;")).Select(line => line.Split(';')).Where(fields => fields[3] != "").ToArray();
                Assert.NotEmpty(records);
                // Every kept row is checked, not only the last, so no early row may hold an
                // out-of-range value.
                foreach (string[] fields in records)
                {
                    Assert.InRange(double.Parse(fields[4], System.Globalization.CultureInfo.InvariantCulture), 250, 950);
                    Assert.InRange(double.Parse(fields[5], System.Globalization.CultureInfo.InvariantCulture), 20, 30);
                    Assert.InRange(double.Parse(fields[7], System.Globalization.CultureInfo.InvariantCulture), 90, 100);
                    Assert.InRange(double.Parse(fields[8], System.Globalization.CultureInfo.InvariantCulture), 20, 30);
                }
            }
            finally { Window.Dispose(form); AppSettings.boAutoStartFileOutput = false; }
        }

        [Fact]
        public void StartWithNoItemChosenMakesNoFile()
        {
            string directory = Path.Combine(Path.GetTempPath(), "log" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            Form1 form = OpenWithLog(directory);
            try
            {
                // Unticks every optional column, so the start below has nothing to log.
                foreach (string item in new[] { "LogSampleCount", "LogDeviceStatus", "LogNetRadiation", "LogLongWaveDown", "LogBodyTemperature", "LogExternalVoltage", "LogRegionalDateTime", "LogSensorVoltage", "LogTilt" })
                    Window.Find<CheckBox>(form, item).Checked = false;
                string message = null;
                // The handler must be registered before the click, because the modal dialog
                // appears during it. It takes the first control text over 20 characters as the
                // message, or else the dialog title. It then closes the dialog so that the click
                // returns.
                Window.OnDialog<Form>(dialog => { message = dialog.Controls.Cast<Control>().Select(c => c.Text).FirstOrDefault(t => t.Length > 20) ?? dialog.Text; dialog.Close(); });
                Window.Find<CheckBox>(form, "CmdStartLog").Checked = true;
                // The refused start puts the box back unticked and creates no file.
                Assert.False(Window.Find<CheckBox>(form, "CmdStartLog").Checked);
                Assert.Empty(Directory.GetFiles(directory));
                Assert.NotNull(message);
            }
            finally { Window.Dispose(form); }
        }

        [Fact]
        public void ChartPlotsTheChosenDevices()
        {
            // Only engine settings are given here; the chart test needs no log items.
            Form1 form = Window.Open("+setup_modbus_tcp_ip= 127.0.0.1;PORT;", "+set_default_devices= 1;2;;;;;;;;;", "+auto_start_modbus_server=0;");
            try
            {
                Assert.True(Window.Pump(() => SsiThread.Device[0].DeviceState == eDeviceState.READY));
                // Selects the chart page, chooses device 1 and time base index 1, then starts
                // plotting.
                Window.Find<TabControl>(form, "MyTabPages").SelectedTab = Window.Find<TabPage>(form, "PageChart");
                Window.Find<CheckBox>(form, "EnableChartDevice1").Checked = true;
                Window.Find<ComboBox>(form, "ChartTimeBase").SelectedIndex = 1;
                Window.Find<CheckBox>(form, "CmdStartPlot").Checked = true;
                Chart chart = Window.Find<Chart>(form, "chart1");
                // Series 0 belongs to device 1 and must collect at least three points within the
                // ranges of the smart sensor's reading.
                Assert.True(Window.Pump(() => chart.Series[0].Points.Count >= 3));
                Assert.InRange(chart.Series[0].Points.Last().YValues[0], 250, 950);
                Assert.Empty(chart.Series[1].Points);   // not chosen
                Window.Find<CheckBox>(form, "CmdStartPlot").Checked = false;
                // After the stop, a further wait must add no point.
                int count = chart.Series[0].Points.Count;
                Window.Pump(() => false, 2);
                Assert.Equal(count, chart.Series[0].Points.Count);
            }
            finally { Window.Dispose(form); }
        }
    }
}
