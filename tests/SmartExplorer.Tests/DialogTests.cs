/*
 * Drives the SetupConnection dialog the way a user would. It checks that the dialog shows the
 * stored data format and that it refuses bad connection input. The SetupConnection helper fills
 * the form, clicks OK and returns the dialog's result. DialogResult.None means OK was rejected and
 * the dialog stayed open.
 */
using System;
using System.Windows.Forms;
using SmartExplorer;
using Xunit;

namespace SmartExplorer.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Searches nested controls too. If no control has that name, the empty result makes the
        /// index throw, so a renamed control fails the test.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Fills Setup Connection as a user does and presses OK.</summary>
        static DialogResult SetupConnection(bool rtu, string port, string ipaddress = "", string ipport = "")
        {
            using (SetupConnection setup = new SetupConnection())
            {
                // The form is shown so that its controls are created before the helper sets them.
                setup.Show();
                Find<RadioButton>(setup, rtu ? "OptionModbusRTU" : "OptionModbusTCP").Checked = true;
                setup.SetupPort.Text = port;
                setup.SetupBaudrate.SelectedItem = "19200 baud";
                setup.SetupDatabits.SelectedItem = "8 bits - even - 1 stopbit";
                Find<TextBox>(setup, "SetupIpAddress").Text = ipaddress;
                Find<TextBox>(setup, "SetupIpPort").Text = ipport;
                Find<CheckBox>(setup, "StartWithActualDevices").Checked = true;
                Find<Button>(setup, "CmdOk").PerformClick();
                return setup.DialogResult;
            }
        }

        [Fact]
        public void SetupConnectionShowsTheStoredDataFormat()
        {
            // AppSettings is static and shared. Only the stop bits differ from the values other
            // tests use, so only they are put back in the finally block.
            AppSettings.iDatabits = 8;
            AppSettings.cParity = 'E';
            AppSettings.iStopbits = 2;
            try
            {
                using (SetupConnection setup = new SetupConnection())
                    Assert.Equal("8 bits - even - 2 stopbits", setup.SetupDatabits.SelectedItem);
            }
            finally { AppSettings.iStopbits = 1; }
        }

        [Fact]
        public void SetupConnectionRefusesAWrongAddressOrPort()
        {
            Engine.Close();
            Assert.Equal(DialogResult.None, SetupConnection(false, "", "0.0.0.0", "502"));
            Assert.Equal(DialogResult.None, SetupConnection(false, "", "127.0.0.1", "0"));
            Assert.Equal(DialogResult.None, SetupConnection(true, "LPT1"));
        }
    }
}
