/*
 * These tests drive the window through its menus and modal dialogs. Login and SetupWorkspace
 * register an OnDialog handler before the menu opens its dialog, and the handler fills the fields
 * and clicks the buttons. The tests then read the login status, the tab list, the workspace file
 * and the labels. Settings live in static AppSettings fields that outlive a window, so tests reset
 * them in finally. The saved workspace test also clears them before a second start, so that only
 * the file can supply them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SmartExplorer;
using Xunit;

namespace SmartExplorer.Tests
{
    /// <summary>Login, workspace, about and help, from the window.</summary>
    public class SessionTests
    {
        /// <summary>
        /// This gives the names of the pages shown now, which depend on the login level.
        /// </summary>
        static string[] Pages(Form1 form)
        {
            return Window.Find<TabControl>(form, "MyTabPages").TabPages.Cast<TabPage>().Select(page => page.Name).ToArray();
        }

        /// <summary>
        /// The dialog is modal, so its handler must be registered before the menu call. When OK
        /// leaves the dialog open, as with a wrong password, Cancel closes it, so Menu returns and
        /// the level is unchanged.
        /// </summary>
        static void Login(Form1 form, string password)
        {
            Window.OnDialog<Login>(dialog =>
            {
                Window.Find<TextBox>(dialog, "PasswordText").Text = password;
                Window.Find<Button>(dialog, "CmdOk").PerformClick();
                if (dialog.Visible) Window.Find<Button>(dialog, "CmdCancel").PerformClick();
            });
            Window.Menu(form, "MnuLogin");
        }

        [Fact]
        public void LoginSetsTheLevelAndThePagesItShows()
        {
            Form1 form = Window.Open("+password= VIEW;", "+setup_modbus_tcp_ip= 127.0.0.1;PORT;", "+set_default_devices= 1;;;;;;;;;;", "+auto_start_modbus_server=0;");
            try
            {
                Assert.Equal("- VIEW ONLY -", Window.Text(form, "LoginStatus"));
                Assert.DoesNotContain("PageTerminal", Pages(form));
                // The calibrate level adds the Setup page but still not the Terminal page.
                Login(form, "CHANGE");
                Assert.Equal("- CALIBRATE -", Window.Text(form, "LoginStatus"));
                Assert.Contains("PageSetup1", Pages(form));
                Assert.DoesNotContain("PageTerminal", Pages(form));
                Login(form, "wrong");
                Assert.Equal("- CALIBRATE -", Window.Text(form, "LoginStatus"));
                // from File Output, with the focus on one of its buttons
                Window.Find<TabControl>(form, "MyTabPages").SelectedTab = Window.Find<TabPage>(form, "PageLogger");
                Window.Find<Button>(form, "LogSelectAll").Focus();
                Login(form, "VALAMTOE");
                // The label doubles the ampersand because Windows Forms shows a single & as a
                // mnemonic marker.
                Assert.Equal("- R&&D -", Window.Text(form, "LoginStatus"));
                Assert.Contains("PageTerminal", Pages(form));
                // The R&D level enables the update button even though the login started from
                // another page with the focus on another button.
                Assert.True(Window.Find<Button>(form, "CmdUpdateSelected").Enabled);
            }
            finally { Window.Dispose(form); }
        }

        [Fact]
        public void SavedWorkspaceIsReadBackAtTheNextStart()
        {
            Form1 form = Window.Open("+password= MODIFY;", "+set_title1= Site_A;", "+setup_modbus_tcp_ip= 127.0.0.1;PORT;", "+set_default_devices= 1;2;;;;;;;;;", "+auto_start_modbus_server=0;");
            // The directory is kept because the second start reads the saved file from it after
            // this window is gone.
            string directory = Program.strWorspaceDirectory;
            try
            {
                Assert.True(Window.Pump(() => SsiThread.Device[1].DeviceState == eDeviceState.READY));
                Window.Find<ComboBox>(form, "SelectedLogInterval").SelectedIndex = 4;
                // Changing the log interval raises a question, and this handler answers it.
                Window.OnDialog<Form>(dialog => Window.Press(dialog, "No"));   // no restart
                Window.Menu(form, "MnuSaveWorkspace");
            }
            finally { Window.Dispose(form); }

            // the next start, with the settings of a new process
            AppSettings.strTitle1 = "";
            // These are the values a new process would start with, so the checks below can pass
            // only if the workspace file restores them.
            AppSettings.iLogInterval = 0;
            AppSettings.iPasswordLevel = ePasswordLevel.NotSet;
            Engine.SetDefaultDevices();
            form = Window.Start(directory, "test.wsp");
            try
            {
                // The underscore saved for the space in the title is shown as a space again.
                Assert.Equal("Site A", Window.Text(form, "NordanixLogo"));
                Assert.Equal(4, Window.Find<ComboBox>(form, "SelectedLogInterval").SelectedIndex);
                // The saved password brings back the service level without a login.
                Assert.Equal("- SERVICE -", Window.Text(form, "LoginStatus"));
                // The device type appears only after the second device connects, hence the pump.
                Assert.True(Window.Pump(() => Window.Text(form, "DeviceType02") == "DustIQ"));
            }
            finally { Window.Dispose(form); }
        }

        /// <summary>Setup > Configuration: the answer sets the dialog, then Update, without the restart.</summary>
        static void SetupWorkspace(Form1 form, Action<SetupWorkspace> answer)
        {
            Window.OnDialog<SetupWorkspace>(dialog =>
            {
                answer(dialog);
                // The restart prompt opens modally from Update, so its handler is registered
                // before CmdUpdate is clicked.
                Window.OnDialog<Form>(restart => Window.Press(restart, "Cancel"));   // no restart
                Window.Find<Button>(dialog, "CmdUpdate").PerformClick();
            });
            Window.Menu(form, "MnuSetupConfiguration");
        }

        /// <summary>
        /// Only the rooftop flag varies between calls, so a change in the label can be traced to
        /// that option.
        /// </summary>
        static void SupportSensors(SetupWorkspace dialog, bool rooftop)
        {
            Window.Find<CheckBox>(dialog, "OptionSupportPyranometers").Checked = true;
            Window.Find<CheckBox>(dialog, "OptionSupportPyrheliometers").Checked = false;
            Window.Find<CheckBox>(dialog, "OptionSupportUVRadiometer").Checked = true;
            Window.Find<CheckBox>(dialog, "OptionSupportPyrgeometers").Checked = false;
            Window.Find<CheckBox>(dialog, "OptionSupportDustIQ").Checked = true;
            Window.Find<CheckBox>(dialog, "OptionSupportRoofTopSensor").Checked = rooftop;
        }

        [Fact]
        public void SetupWorkspaceWritesTheOptionsChosen()
        {
            Form1 form = Window.Open("+password= VALAMTOE;", "+setup_modbus_tcp_ip= 127.0.0.1;PORT;", "+set_default_devices= 1;;;;;;;;;;", "+auto_start_modbus_server=0;");
            string workspace = Path.Combine(Program.strWorspaceDirectory, Program.strWorspaceFileName);
            try
            {
                SetupWorkspace(form, dialog =>
                {
                    Window.Find<TextBox>(dialog, "Title1").Text = "Test Lab";
                    SupportSensors(dialog, false);
                    Window.Find<CheckBox>(dialog, "OptionShowModbusDescription").Checked = true;
                    Window.Find<CheckBox>(dialog, "OptionEnableInterCompare").Checked = true;
                });
                string[] lines = File.ReadAllLines(workspace);
                // The title is written with the space turned into an underscore.
                Assert.Contains("+set_title1= Test_Lab;", lines);
                Assert.Contains("+enable_dustiq;", lines);
                Assert.Contains("+show_modbus_description;", lines);
                Assert.Contains("+show_inter_compare;", lines);
                Assert.Equal("Test Lab", Window.Text(form, "NordanixLogo"));
                // the overview's column for pyranometers, UV radiometers and DustIQs
                Assert.Equal("Body Temp\r\nUV Index\r\nSoiling ratio 2", Window.Text(form, "LabelSensorData2"));
                SetupWorkspace(form, dialog => SupportSensors(dialog, true));
                // The rooftop option adds the PV Temp line to the overview column.
                Assert.Equal("Body Temp\r\nUV Index\r\nPV Temp\r\nSoiling ratio 2", Window.Text(form, "LabelSensorData2"));

                // at service level intercomparison is hidden, and saved as off
                Login(form, "MODIFY");
                // It starts true, so the assert proves the dialog reported the box unchecked at
                // the service level.
                bool intercompare = true;
                SetupWorkspace(form, dialog => intercompare = Window.Find<CheckBox>(dialog, "OptionEnableInterCompare").Checked);
                Assert.False(intercompare);
                Assert.DoesNotContain("+show_inter_compare;", File.ReadAllLines(workspace));
            }
            finally
            {
                Window.Dispose(form);
                // These static flags would otherwise carry into later tests that open a window.
                AppSettings.boShowModbusDescription = AppSettings.boEnableInterCompare = AppSettings.boOptionSupportPyranometers = AppSettings.boOptionSupportUVRadiometers = AppSettings.boOptionSupportRoofTopSensor = false;
            }
        }

        [Fact]
        public void AboutAndHelpShowTheirPages()
        {
            // A unique temporary file keeps runs from reading each other's help text.
            string help = Path.Combine(Path.GetTempPath(), "help" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(help, "How to use the explorer");
            Form1 form = Window.Open("+path_online_help= " + help + ";", "+setup_modbus_tcp_ip= 127.0.0.1;PORT;", "+auto_start_modbus_server=0;");
            try
            {
                string about = null;
                // The texts of the about box controls are joined in control order, and then the
                // box is closed so the menu call returns.
                Window.OnDialog<AboutBox1>(dialog => { about = string.Join("|", dialog.Controls.Cast<Control>().Select(c => c.Text)); dialog.Close(); });
                Window.Menu(form, "MnuAboutSmartExplorer");
                Assert.Equal("Smart Explorer|Version 1.0.0.0|Copyright © 2026|OK", about);

                Window.Menu(form, "MnuHelp");
                // The help window is not modal, so it is found among the open forms. Single fails
                // if there is none or more than one.
                HelpForm page = Application.OpenForms.OfType<HelpForm>().Single();
                Assert.Equal("How to use the explorer", Window.Text(page, "HelpText"));
                page.Close();
            }
            finally { Window.Dispose(form); AppSettings.strHelpPath = ""; }
        }
    }
}
