/*
 * Each test opens the main window at the R&D level, with two default devices and the Modbus server
 * not auto-started, and then works on the Terminal page. Clicking a radio option fills
 * dataGridView1 from the selected device, and the tests check that. Edited rows with an update
 * mark are written on CmdUpdateSelected and read back. The history page stops at the missing
 * record. The log checkbox moves the splitter. OpenAtTerminal must run first in each test, Page
 * must be clicked before its lookup is used, and every window is disposed in finally.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SmartExplorer;
using Xunit;

namespace SmartExplorer.Tests
{
    /// <summary>The register pages of the Setup page and the Terminal page, at the R&D level that shows them.</summary>
    public class RegisterTests
    {
        /// <summary>
        /// The wait is asserted, so a device that never reaches READY fails the test here and not
        /// at a later grid read. The pump whose condition is never true is there only to let the
        /// window process the tab change before any page is clicked.
        /// </summary>
        static Form1 OpenAtTerminal()
        {
            Form1 form = Window.Open("+password= VALAMTOE;", "+setup_modbus_tcp_ip= 127.0.0.1;PORT;", "+set_default_devices= 1;2;;;;;;;;;", "+auto_start_modbus_server=0;");
            Assert.True(Window.Pump(() => SsiThread.Device[0].DeviceState == eDeviceState.READY && SsiThread.Device[1].DeviceState == eDeviceState.READY));
            Window.Find<TabControl>(form, "MyTabPages").SelectedTab = Window.Find<TabPage>(form, "PageTerminal");
            Window.Pump(() => false, 1);
            return form;
        }

        /// <summary>Clicks a page's radio button and returns the grid's value cell of the register or control number.</summary>
        static Func<int, object> Page(Form1 form, string option)
        {
            Window.Find<RadioButton>(form, option).PerformClick();
            DataGridView grid = Window.Find<DataGridView>(form, "dataGridView1");
            // The returned lookup reads the grid when it is called, not when Page returns, so it
            // sees whatever the click loaded.
            return number =>
            {
                // Two register blocks sit side by side, with numbers in columns 0 and 5 and each
                // value two columns to the right. A number found at column 5 returns column 7.
                // Only int cells can match, so text cells are skipped, and an unknown number gives
                // null.
                for (int row = 0; row < grid.RowCount; row++)
                    for (int col = 0; col <= 5; col += 5)
                        if (grid[col, row].Value is int && (int)grid[col, row].Value == number) return grid[col + 2, row].Value;
                return null;
            };
        }

        [Fact]
        public void EachPageFillsTheGridFromTheDevice()
        {
            Form1 form = OpenAtTerminal();
            try
            {
                // Values come back as the grid's text, so they are compared with strings and not
                // numbers.
                Assert.Equal("1234", Page(form, "OptionRequestFactoryData")((int)eModbusRegisters.IO_woSerialNumber));
                Assert.Equal("19200", Page(form, "OptionRequestConfigData")((int)eModbusRegisters.IO_woDefaultBaudRate));
                // The title follows the option clicked last, here the configuration data page.
                Assert.Equal("[Smart Sensor]  Configuration Data", Window.Text(form, "ModbusRegisterTitle"));
                Assert.Equal("10.05", Page(form, "OptionRequestCalibrationRecord1")((int)eModbusRegisters.IO_fSensitivity1));
                Assert.Equal("0", Page(form, "OptionRequestCalibrationRecordAuxSensors")((int)eModbusRegisters.IO_fSensitivityT));
                Assert.Equal("1", Page(form, "OptionRequestFilterRecords")((int)eModbusRegisters.IO_fConstF0));
                // The real-time page holds both registers and controls, so one lookup serves both
                // enums.
                Func<int, object> realtime = Page(form, "OptionRequestRealTimeData");
                Assert.Equal("618", realtime((int)eModbusRegisters.IO_DEVICE_TYPE));
                Assert.Equal("0", realtime((int)eModbusControls.IO_VOID_DATA_FLAG));
                Assert.Equal("0", Page(form, "OptionRequestLogicControls")((int)eModbusControls.IO_SERVICE_MODE));
                // The sensor value is a live reading, so only its range is checked. It is parsed
                // with the invariant culture so the decimal point reads the same under any locale,
                // and the log line shows the input register read at address 1.
                Assert.InRange(double.Parse((string)Page(form, "OptionRequestFloatingPoint")((int)eModbusRegisters.F_SENSOR1_DATA), System.Globalization.CultureInfo.InvariantCulture), 250, 950);
                Assert.Contains("Read input register 10006 F_SENSOR1_DATA @1", Window.Text(form, "CommunicationLog"));

                // the DustIQ in the next slot
                Window.Find<Button>(form, "button2").PerformClick();
                // Both conditions are needed: the selection label changes before the second device
                // is READY again, and reading earlier would load the grid from the wrong device.
                Assert.True(Window.Pump(() => Window.Text(form, "SelectedDevice3X") == "02" && SsiThread.Device[1].DeviceState == eDeviceState.READY));
                Assert.Equal("4711", Page(form, "OptionRequestFactoryData")((int)eDustIQHoldingRegisters_Rel0.HR_SERIAL_NUMBER));
                Assert.Equal("800", Page(form, "OptionRequestRealTimeData")((int)eDustIQInputRegisters.IR_DEVICE_TYPE));
                Page(form, "OptionRequestCalibrationRecord1");
                // That device has no calibration registers, so the page shows a single NOT
                // SUPPORTED row instead of values.
                Assert.Equal("NOT SUPPORTED", Window.Find<DataGridView>(form, "dataGridView1")[1, 0].Value);
            }
            finally { Window.Dispose(form); }
        }

        [Fact]
        public void AnEditedValueIsWrittenAndReadBack()
        {
            Form1 form = OpenAtTerminal();
            try
            {
                DataGridView grid = Window.Find<DataGridView>(form, "dataGridView1");
                Page(form, "OptionRequestCalibrationRecord1");
                // The row is located by its register number in column 0, and First throws if it is
                // absent, which fails the test.
                int row = Enumerable.Range(0, grid.RowCount).First(r => grid[0, r].Value is int && (int)grid[0, r].Value == (int)eModbusRegisters.IO_fOffset1);
                grid[2, row].Value = "0.35";
                // Editing the value cell alone sets the update mark in column 4, with no click on
                // the mark.
                Assert.Equal(true, grid[4, row].Value);

                // Only marked rows are written. Register 302 of the bench device then holds 0.35,
                // the cell shows the value read back, and the log records the write as SUCCESS.
                Window.Find<Button>(form, "CmdUpdateSelected").PerformClick();
                Assert.Equal(0.35f, Bench.Device(0).GetFloat(302));
                Assert.Equal("0.35", grid[2, row].Value);
                Assert.Contains("Write holding register 302 IO_fOffset1 @1 = 0.35 : SUCCESS", Window.Text(form, "CommunicationLog"));

                // Clear All Update Marks: a marked row is not written
                grid[2, row].Value = "0.2";
                Window.Find<CheckBox>(form, "CmdClearAllValues").Checked = true;
                // Checking the box clears the mark set by the edit to 0.2, so the following update
                // writes nothing and register 302 keeps 0.35.
                Assert.Equal(false, grid[4, row].Value);
                Window.Find<Button>(form, "CmdUpdateSelected").PerformClick();
                Assert.Equal(0.35f, Bench.Device(0).GetFloat(302));
                // This puts the edited value into the bench register directly, as the grid left it
                // unwritten.
                Bench.Device(0).SetFloat(302, 0.2f);
            }
            finally { Window.Dispose(form); }
        }

        [Fact]
        public void HistoryListsTheRecordsUntilTheMissingOne()
        {
            Form1 form = OpenAtTerminal();
            try
            {
                DataGridView grid = Window.Find<DataGridView>(form, "dataGridView1");
                // Each record starts a row block, with its number in column 0 and its value in
                // column 2, at rows 0, 4 and 10. The listing stops where the log reports a missing
                // record, so row 12 has no number.
                Page(form, "OptionRequestCalibrationRecord2");
                Assert.Equal(new object[] { 1, "IO_fSensitivity1", "10.05" }, new[] { grid[0, 0].Value, grid[1, 0].Value, grid[2, 0].Value });
                Assert.Equal(new object[] { 2, "9.75" }, new[] { grid[0, 4].Value, grid[2, 4].Value });
                Assert.Equal(new object[] { 3, "190312" }, new[] { grid[0, 10].Value, grid[2, 10].Value });
                Assert.Null(grid[0, 12].Value);
                Assert.Contains("The record 3 is not found", Window.Text(form, "CommunicationLog"));
                // the device is back on its own calibration, out of service mode
                Assert.Equal(10.05f, Bench.Device(0).GetFloat(300));
                Assert.Equal(0, Bench.Device(0).Input[2]);
            }
            finally { Window.Dispose(form); }
        }

        /// <summary>
        /// Checking CmdShowLog moves the splitter to Panel1MinSize, the smallest the top panel can
        /// be, which gives the rest of the height to the log. Unchecking it puts back the distance
        /// held before.
        /// </summary>
        [Fact]
        public void ExpandLogEnlargesTheLogPaneAndRestoresIt()
        {
            Form1 form = OpenAtTerminal();
            try
            {
                SplitContainer split = Window.Find<SplitContainer>(form, "splitContainer1");
                // The distance is read before the check so the restore can be compared with it.
                int distance = split.SplitterDistance;
                Window.Find<CheckBox>(form, "CmdShowLog").Checked = true;
                Assert.Equal(split.Panel1MinSize, split.SplitterDistance);
                Window.Find<CheckBox>(form, "CmdShowLog").Checked = false;
                Assert.Equal(distance, split.SplitterDistance);
            }
            finally { Window.Dispose(form); }
        }
    }
}
