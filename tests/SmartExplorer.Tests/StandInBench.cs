using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using SensorStandIn;
using SmartExplorer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("SmartExplorer.Tests.ClosingLast", "SmartExplorer.Tests")]

namespace SmartExplorer.Tests
{
    /// <summary>
    /// Runs the "Closing" collection last: closing the window stops the engine thread, which
    /// cannot start again in the same process.
    /// </summary>
    public class ClosingLast : Xunit.ITestCollectionOrderer
    {
        public System.Collections.Generic.IEnumerable<Xunit.Abstractions.ITestCollection> OrderTestCollections(System.Collections.Generic.IEnumerable<Xunit.Abstractions.ITestCollection> collections)
        {
            return System.Linq.Enumerable.OrderBy(collections, collection => collection.DisplayName.Contains("Closing") ? 1 : 0);
        }
    }

    /// <summary>
    /// One stand-in for the whole run: a smart sensor (type 618) at address 1 and a DustIQ at
    /// address 2, over Modbus TCP on a free loopback port and over Modbus RTU on a socat pty whose
    /// program end is linked as COM7 in the working directory.
    /// </summary>
    public static class Bench
    {
        public static readonly string ComPort = "COM7";
        public static readonly int TcpPort;
        public static readonly StandIn StandIn;
        static readonly Process socat;

        static Bench()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            TcpPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            socat = PtyPair(ComPort);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { socat.Kill(); } catch { } };

            StandIn = SensorStandIn.StandIn.Start(new[] { "--tcp", TcpPort.ToString(), "--rtu", ComPort + ".sensor", "1:618", "2:800" });
        }

        /// <summary>A socat pty pair: the program's end linked as name in the working directory, the device's as name.sensor.</summary>
        public static Process PtyPair(string name)
        {
            string link = Path.Combine(Environment.CurrentDirectory, name);
            File.Delete(link);
            File.Delete(link + ".sensor");
            Process pair = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + link + " pty,raw,echo=0,link=" + link + ".sensor") { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(link) && File.Exists(link + ".sensor")); i++) Thread.Sleep(50);
            return pair;
        }

        public static SimDevice Device(int index) { return StandIn.Slave.Devices[index]; }

        /// <summary>Puts fresh devices in place, after a test that reconfigured them.</summary>
        public static void ResetDevices()
        {
            StandIn.Slave.Devices[0] = new SimDevice(1, 618);
            StandIn.Slave.Devices[1] = new SimDevice(2, 800);
        }

        /// <summary>Connects MyModbus over TCP, as SsiThread.Driver_Open does.</summary>
        public static void ConnectTcp()
        {
            Engine.Close();
            MyModbus.CreateModbusTcpClient("127.0.0.1", TcpPort);
            MyModbus.Socket.Open();
            MyModbus.Socket.ReadTimeout = 200;
            MyModbus.Socket.WriteTimeout = 200;
        }

        /// <summary>Connects MyModbus over RTU at 19200 8E1, as SsiThread.Driver_Open does.</summary>
        public static void ConnectRtu(string port = null)
        {
            Engine.Close();
            MyModbus.CreateModbusRTU();
            MyModbus.Serial.PortName = port ?? ComPort;
            MyModbus.Serial.BaudRate = 19200;
            MyModbus.Serial.Parity = System.IO.Ports.Parity.Even;
            MyModbus.Serial.DtrEnable = true;
            MyModbus.Serial.RtsEnable = false;
            MyModbus.Serial.ReadTimeout = 50;
            MyModbus.Serial.WriteTimeout = 4;
            MyModbus.Serial.Open();
        }
    }
}

namespace SmartExplorer.Tests
{
    /// <summary>The polling engine, started the way Form1.StartModbusServer starts it.</summary>
    public static class Engine
    {
        /// <summary>Paces the engine as Form1.timer1 does, until the condition holds.</summary>
        public static bool Pump(Func<bool> until, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                if (until()) return true;
                SsiThread.boReady = false;
                Thread.Sleep(50);
            }
            return until();
        }

        public static void SetDefaultDevices(params byte[] addresses)
        {
            for (int i = 0; i < 10; i++)
            {
                byte address = i < addresses.Length ? addresses[i] : (byte)0;
                DeviceList.Item[i].SetDefaultAddress(address);
                DeviceList.Item[i].SetModbusAddress(address, address > 0);
            }
        }

        /// <summary>Closes the port if the engine has it open.</summary>
        public static void Close()
        {
            SsiThread.Start();
            if (SsiThread.isOpen)
            {
                SsiThread.Close();
                Pump(() => !SsiThread.isOpen);
            }
        }

        public static void StartTcp()
        {
            Close();
            MyModbus.CreateModbusTcpClient("127.0.0.1", Bench.TcpPort);
            MyModbus.SetModbusTCPIP_Timeout(AppSettings.iWriteTimeout, AppSettings.iResponseTimeout, AppSettings.iReadTimeout);
            SsiThread.StartWithDefaultDevices = true;
            SsiThread.StartIP();
        }

        public static void StartRtu()
        {
            Close();
            MyModbus.CreateModbusRTU();
            MyModbus.SetModbusRTU_Timeout(0, 0, 0);
            SsiThread.StartWithDefaultDevices = true;
            SsiThread.Start(Bench.ComPort, 19200, 'E', 8, 1);
        }
    }
}

namespace SmartExplorer.Tests
{
    /// <summary>The main window, started as Program.Main starts it.</summary>
    public static class Window
    {
        /// <summary>
        /// Writes a workspace file with the given lines (the stand-in's TCP port in place of
        /// PORT), passes it as Program.Main passes "directory file", shows Form1 and pumps.
        /// </summary>
        public static Form1 Open(params string[] workspace)
        {
            string directory = Path.Combine(Path.GetTempPath(), "win" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            File.WriteAllLines(Path.Combine(directory, "test.wsp"), Array.ConvertAll(workspace, line => line.Replace("PORT", Bench.TcpPort.ToString())));
            return Start(directory, "test.wsp");
        }

        /// <summary>Starts the window with a workspace file, as "SmartExplorer.exe directory file" does.</summary>
        public static Form1 Start(string directory, string file)
        {
            Bench.StandIn.ToString();
            Engine.Close();   // so that the devices' states are the new window's
            Program.strWorspaceDirectory = directory;
            Program.strWorspaceFileName = file;
            Form1 form = new Form1();
            form.Show();
            CloseStrayDialogs();
            Pump(() => true, 1);
            return form;
        }

        static System.Windows.Forms.Timer strayDialogs;

        /// <summary>
        /// Closes a dialog that no test answers (one still open at two ticks 5 s apart), so that a
        /// test fails on its own checks instead of hanging.
        /// </summary>
        static void CloseStrayDialogs()
        {
            if (strayDialogs != null) return;
            System.Collections.Generic.List<System.Windows.Forms.Form> seen = new System.Collections.Generic.List<System.Windows.Forms.Form>();
            strayDialogs = new System.Windows.Forms.Timer { Interval = 5000 };
            strayDialogs.Tick += (sender, e) =>
            {
                System.Collections.Generic.List<System.Windows.Forms.Form> open = new System.Collections.Generic.List<System.Windows.Forms.Form>();
                foreach (System.Windows.Forms.Form form in System.Windows.Forms.Application.OpenForms)
                    if (!(form is Form1) && form.Visible) open.Add(form);
                foreach (System.Windows.Forms.Form form in open)
                    if (seen.Contains(form)) form.Close();
                seen = open;
            };
            strayDialogs.Start();
        }

        /// <summary>
        /// Ends a test's window without closing it: closing stops the engine thread, which can
        /// start only once in a process. Its timers are stopped, as the form does not dispose them.
        /// </summary>
        public static void Dispose(Form1 form)
        {
            foreach (string timer in new[] { "timer1", "timer2" })
                ((System.Windows.Forms.Timer)form.GetType().GetField(timer, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form)).Enabled = false;
            form.Dispose();
        }

        /// <summary>Pumps the window's messages (and so its timers) until the condition holds.</summary>
        public static bool Pump(Func<bool> until, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            do
            {
                System.Windows.Forms.Application.DoEvents();
                if (until()) return true;
                Thread.Sleep(20);
            } while (DateTime.Now < end);
            return until();
        }

        /// <summary>
        /// Answers the next modal dialog of type T as a user would, from a timer, since its
        /// ShowDialog blocks the caller.
        /// </summary>
        public static void OnDialog<T>(Action<T> answer) where T : System.Windows.Forms.Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (System.Windows.Forms.Form open in System.Windows.Forms.Application.OpenForms)
                {
                    if (open is T && !(open is Form1) && open.Visible)
                    {
                        timer.Dispose();
                        answer((T)open);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// A control by name; one on a page that the login level has taken out of the window is
        /// found through the form's field.
        /// </summary>
        public static T Find<T>(System.Windows.Forms.Control form, string name) where T : System.Windows.Forms.Control
        {
            System.Windows.Forms.Control[] controls = form.Controls.Find(name, true);
            if (controls.Length > 0) return (T)controls[0];
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Clicks a menu item of the window.</summary>
        public static void Menu(Form1 form, string name)
        {
            ((System.Windows.Forms.ToolStripMenuItem)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form)).PerformClick();
        }

        /// <summary>Presses the button with this text in a dialog, such as a message box's OK.</summary>
        public static void Press(System.Windows.Forms.Form dialog, string text)
        {
            foreach (System.Windows.Forms.Control control in dialog.Controls)
                if (control is System.Windows.Forms.Button && control.Text == text) ((System.Windows.Forms.Button)control).PerformClick();
        }

        /// <summary>Clicks a control that has no PerformClick, such as a label.</summary>
        public static void Click(System.Windows.Forms.Control form, string name)
        {
            typeof(System.Windows.Forms.Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Find<System.Windows.Forms.Control>(form, name), new object[] { EventArgs.Empty });
        }

        /// <summary>The text of a control, or of a status-bar item, by name.</summary>
        public static string Text(System.Windows.Forms.Control form, string name)
        {
            System.Reflection.FieldInfo field = form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (field != null && field.GetValue(form) is System.Windows.Forms.ToolStripItem) return ((System.Windows.Forms.ToolStripItem)field.GetValue(form)).Text;
            return Find<System.Windows.Forms.Control>(form, name).Text;
        }
    }
}
