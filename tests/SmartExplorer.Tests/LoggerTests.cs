/*
 * Drives a Logger by hand. It opens a CSV log in a new directory with three columns chosen, writes
 * the title, two header lines, one record and a blank line, then closes it and checks the file
 * line by line. MakeHeaderLines is called before the static strHeader1 and strHeader4 are written.
 */
using System;
using System.IO;
using SmartExplorer;
using Xunit;

namespace SmartExplorer.Tests
{
    public class LoggerTests
    {
        [Fact]
        public void LoggerWritesTitleHeadersAndRecords()
        {
            string directory = Path.Combine(Path.GetTempPath(), "log" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            DeviceTypeProperties properties = DeviceTypeProperties.LookupDeviceProperties(eDeviceType.SMP10A);
            Logger log = new Logger();
            // The title text carries its own line breaks, so the file begins with "sep=;" and a
            // title line.
            Assert.True(log.Open(directory, Logger.LOG_SAMPLE_COUNT | Logger.LOG_OUTPUT1 | Logger.LOG_STATUS_FLAGS, "sep=;\r\n.text;title\r\n"));
            string name = log.GetFileName();
            log.MakeHeaderLines(0, "17-1234", properties);
            log.WriteLine(Logger.strHeader1);
            log.WriteLine(Logger.strHeader4);
            log.WriteRecord(0, 1, DateTime.Now, "17-1234", properties, 4, "V112", 7, (uint)eDeviceStatus.DEVICE_STATUS_VOID, eDeviceError.SUCCESS, 1, 612.3, 0, 25, 12, 0, 0, 0, 0);
            log.WriteLine();
            log.Close();
            // After Close the logger reports itself disabled.
            Assert.False(log.isEnabled());

            string[] lines = File.ReadAllLines(Directory.GetFiles(directory, "LOG*.csv")[0]);
            Assert.Matches(@"LOG\d{6}-\d{4}\.csv$", name);
            Assert.Equal("sep=;", lines[0]);
            Assert.StartsWith(".text;Channel;<>;Ch.1;", lines[2]);
            Assert.Contains("W/m2", lines[3]);
            Assert.StartsWith(".data;", lines[4]);
            Assert.Contains(";007;612.3;Void", lines[4]);
        }
    }
}
