// Stand-in for the real sensors (a device, not rebuilt): a Modbus slave that simulates smart
// radiation sensors and a DustIQ soiling sensor, over Modbus TCP on a loopback port and over
// Modbus RTU on a pty (made with socat). Its live values are computed from the clock; writes are
// stored and read back, and the coils act on the simulated device state.
//
// Usage: SensorStandIn.exe [--tcp PORT] [--rtu PTY-PATH] ADDRESS:TYPE ...
//   e.g. SensorStandIn.exe --tcp 1502 --rtu COM7.sensor 1:618 2:800
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SensorStandIn
{
    public class SimDevice
    {
        public byte Address;
        public readonly int Type;
        public readonly Dictionary<int, ushort> Input = new Dictionary<int, ushort>();
        public readonly Dictionary<int, ushort> Holding;
        public readonly bool[] Bits = new bool[35];
        readonly DateTime started = DateTime.Now;
        readonly List<float[]> calibrationHistory = new List<float[]>();
        float[] currentCalibration;

        public bool IsDustIQ { get { return Type == 800; } }

        public SimDevice(byte address, int type)
        {
            Address = address;
            Type = type;
            if (IsDustIQ)
            {
                Holding = new Dictionary<int, ushort>();
                for (int r = 0; r <= 35; r++) Input[r] = 0;
                for (int r = 0; r <= 50; r++) Holding[r] = 0;
                Input[0] = (ushort)type; Input[1] = 302; Input[2] = 103; Input[3] = 19; Input[4] = 4711; Input[5] = 2;
                Input[6] = 24; Input[7] = 5; Input[8] = 17; Input[10] = 60;
                Holding[0] = address; Holding[1] = (ushort)type; Holding[2] = 302; Holding[3] = 103;
                Holding[4] = 19; Holding[5] = 4711; Holding[6] = 2; Holding[7] = 24; Holding[8] = 5; Holding[9] = 17;
                Holding[31] = 60; Holding[40] = 19200; Holding[41] = 2; Holding[42] = 1;
            }
            else
            {
                Holding = Input;
                int[][] blocks = { new[] { 0, 47 }, new[] { 60, 61 }, new[] { 100, 135 }, new[] { 200, 213 },
                    new[] { 300, 333 }, new[] { 400, 433 }, new[] { 500, 523 }, new[] { 600, 611 }, new[] { 700, 723 },
                    new[] { 1000, 1005 }, new[] { 1100, 1105 }, new[] { 1200, 1205 }, new[] { 1300, 1305 },
                    new[] { 10000, 10023 }, new[] { 20000, 20021 } };
                foreach (int[] b in blocks)
                    for (int r = b[0]; r <= b[1]; r++) Input[r] = 0;
                Input[0] = (ushort)type; Input[1] = 107; Input[4] = 1;
                Input[41] = 17; Input[42] = 1234; Input[43] = 112; Input[44] = 3; Input[45] = address;
                Input[100] = (ushort)type; Input[101] = 17; Input[102] = 1234; Input[104] = 112; Input[105] = 107;
                Input[106] = 4; Input[107] = 1; Input[114] = 1; Input[116] = 3;
                Input[200] = 0x0fff; Input[201] = 0x0001; Input[202] = 1; Input[207] = 1;
                Input[209] = 19200; Input[210] = 2; Input[211] = 8; Input[212] = 1; Input[213] = address;
                SetFloat(304, 0); SetFloat(306, 2000); SetFloat(308, 0); SetFloat(310, 1600);
                SetFloat(1000, 1); SetFloat(1002, 0.5f); SetFloat(1004, 0.25f);
                // Calibration records held by the device: the newest is the current calibration.
                calibrationHistory.Add(new float[] { 9.50f, 0.0f, 190312 });
                calibrationHistory.Add(new float[] { 9.75f, 0.1f, 210614 });
                calibrationHistory.Add(new float[] { 10.05f, 0.2f, 240521 });
                LoadCalibration(calibrationHistory[calibrationHistory.Count - 1]);
            }
            Update();
        }

        public float GetFloat(int register)
        {
            byte[] b = { (byte)Input[register + 1], (byte)(Input[register + 1] >> 8), (byte)Input[register], (byte)(Input[register] >> 8) };
            return BitConverter.ToSingle(b, 0);
        }

        public void SetFloat(int register, float value)
        {
            byte[] b = BitConverter.GetBytes(value);
            Input[register] = (ushort)(b[3] << 8 | b[2]);
            Input[register + 1] = (ushort)(b[1] << 8 | b[0]);
        }

        void LoadCalibration(float[] record)
        {
            SetFloat(300, record[0]); SetFloat(302, record[1]); SetFloat(332, record[2]);
        }

        /// <summary>Recomputes the live values from the clock.</summary>
        public void Update()
        {
            double t = (DateTime.Now - started).TotalSeconds;
            if (IsDustIQ)
            {
                double ratio = 98.0 - 2.0 * Math.Sin(t / 30.0);
                Input[20] = Input[22] = (ushort)Math.Round(ratio * 10);
                Input[21] = Input[23] = (ushort)Math.Round((100 - ratio) * 10);
                Input[24] = Input[26] = (ushort)Math.Round((ratio - 0.5) * 10);
                Input[25] = Input[27] = (ushort)Math.Round((100.5 - ratio) * 10);
                Input[28] = (ushort)(short)Math.Round(250 + 5 * Math.Sin(t / 20.0));
                Input[29] = (ushort)(short)Math.Round(-12 + 3 * Math.Cos(t / 20.0));
                Input[31] = (ushort)Math.Round(2981 + 20 * Math.Sin(t / 60.0));
                Input[32] = 12000;
                Input[10] = Holding[31];
                return;
            }
            int range = (short)Input[4];
            double scale = Math.Pow(10, range);
            double irradiance = 600 + 300 * Math.Sin(t / 60.0);
            double stdev = 1.5 + Math.Abs(Math.Cos(t / 10.0));
            double bodyTemp = 25 + 2 * Math.Sin(t / 120.0);
            Input[5] = (ushort)(short)Math.Round(irradiance * scale);
            Input[6] = (ushort)(short)Math.Round(irradiance * 1.02 * scale);
            Input[7] = (ushort)(short)Math.Round(stdev * scale);
            Input[8] = (ushort)(short)Math.Round(bodyTemp * 10);
            Input[9] = 120;
            Input[13] = (ushort)Math.Round((bodyTemp + 273.15) * 100);
            int counts = (int)Math.Round(irradiance * 1000);
            Input[18] = (ushort)(counts >> 16); Input[19] = (ushort)(counts & 0xffff);
            Input[10000] = (ushort)Type; Input[10001] = Input[2]; Input[10002] = Input[26]; Input[10003] = Input[3];
            Input[10004] = Input[101]; Input[10005] = Input[102];
            SetFloat(10006, (float)irradiance); SetFloat(10008, (float)stdev);
            SetFloat(10014, (float)(bodyTemp + 273.15)); SetFloat(10016, 12.0f);
            for (int bit = 0; bit < 7; bit++) Bits[2 + bit] = (Input[3] & (1 << bit)) != 0;
        }

        public ushort[] ReadRegisters(bool input, int first, int count, out byte exception)
        {
            Dictionary<int, ushort> table = input ? Input : Holding;
            ushort[] values = new ushort[count];
            exception = 0;
            Update();
            for (int i = 0; i < count; i++)
                if (!table.TryGetValue(first + i, out values[i])) { exception = 2; return null; }
            return values;
        }

        public byte WriteRegisters(int first, ushort[] values)
        {
            for (int i = 0; i < values.Length; i++)
                if (!Holding.ContainsKey(first + i)) return 2;
            for (int i = 0; i < values.Length; i++) Holding[first + i] = values[i];
            return 0;
        }

        public bool[] ReadBits(int first, int count, out byte exception)
        {
            exception = 0;
            if (IsDustIQ && count > 0 || first + count > Bits.Length) { exception = 2; return null; }
            Update();
            bool[] result = new bool[count];
            Array.Copy(Bits, first, result, 0, count);
            return result;
        }

        public byte WriteCoil(int coil, bool value)
        {
            if (IsDustIQ)
            {
                if (coil > 9) return 2;
                if (coil == 0 || coil == 1) Input[33] = (ushort)(value ? coil + 2 : 0);
                // Apply configuration and reset: the device restarts on its new settings.
                if (coil == 3 || coil == 6) { ApplyConfig(); Input[33] = 0; }
                return 0;
            }
            if (coil >= Bits.Length) return 2;
            Bits[coil] = value;
            switch (coil)
            {
                case 10: Input[3] = 0; Input[26] = 0; Bits[10] = false; break;
                case 12: Input[2] = (ushort)(value ? 2 : 0); break;
                case 13: Input[2] = (ushort)(value ? 3 : 0); break;
                case 16:
                case 17:
                    // Update configuration and restart: the device restarts on its new settings.
                    ApplyConfig();
                    Input[2] = 0;
                    Input[30]++;
                    Bits[12] = Bits[13] = Bits[16] = Bits[17] = false;
                    break;
                case 29:
                    // Recall: the record numbered in register 40 (0 = newest) is loaded, and the
                    // device reports itself busy (mode 6) while it is; a record it does not have
                    // leaves the mode as it was.
                    if (!value) { LoadCalibration(currentCalibration); Input[2] = (ushort)(Bits[12] ? 2 : 0); }
                    else if (Input[40] < calibrationHistory.Count)
                    {
                        currentCalibration = new float[] { GetFloat(300), GetFloat(302), GetFloat(332) };
                        LoadCalibration(calibrationHistory[calibrationHistory.Count - 1 - Input[40]]);
                        Input[2] = 6;
                    }
                    break;
            }
            return 0;
        }

        /// <summary>A new address or new communication parameters take effect now.</summary>
        void ApplyConfig()
        {
            ushort address = IsDustIQ ? Holding[0] : Input[213];
            if (address >= 1 && address <= 247) Address = (byte)address;
            if (!IsDustIQ) Input[45] = Address;
        }

        /// <summary>After a start from boot the device runs on its defaults: address 1, 19200 baud, even parity.</summary>
        public void StartFromBoot()
        {
            Address = 1;
            if (IsDustIQ) { Holding[0] = 1; Holding[40] = 19200; Holding[41] = 2; }
            else { Input[213] = 1; Input[45] = 1; Input[209] = 19200; Input[210] = 2; Input[2] = 0; }
        }
    }

    public class Slave
    {
        public readonly List<SimDevice> Devices = new List<SimDevice>();
        readonly object lockDevices = new object();

        SimDevice Find(byte unit)
        {
            foreach (SimDevice d in Devices)
                if (d.Address == unit || unit == 255) return d;
            return null;
        }

        /// <summary>Answers one request PDU for a unit; null when nothing answers.</summary>
        public byte[] Process(byte unit, byte[] pdu)
        {
            lock (lockDevices)
            {
                SimDevice device = Find(unit);
                if (device == null || pdu.Length < 5) return null;
                byte fn = pdu[0];
                int first = pdu[1] << 8 | pdu[2];
                int count = pdu[3] << 8 | pdu[4];
                byte exception = 1;
                List<byte> reply = new List<byte> { fn };
                switch (fn)
                {
                    case 1:
                    case 2:
                        bool[] bits = device.ReadBits(first, count, out exception);
                        if (bits == null) break;
                        byte[] packed = new byte[(count + 7) / 8];
                        for (int i = 0; i < count; i++) if (bits[i]) packed[i / 8] |= (byte)(1 << (i % 8));
                        reply.Add((byte)packed.Length);
                        reply.AddRange(packed);
                        return reply.ToArray();
                    case 3:
                    case 4:
                        ushort[] values = device.ReadRegisters(fn == 4, first, count, out exception);
                        if (values == null) break;
                        // No quantity limit is checked. The standard allows 1 to 125 registers per
                        // read and answers other counts with exception 3. Here a count of 0 gives
                        // an empty reply, and counts above 127 overflow the one-byte count.
                        reply.Add((byte)(count * 2));
                        foreach (ushort v in values) { reply.Add((byte)(v >> 8)); reply.Add((byte)v); }
                        return reply.ToArray();
                    case 5:
                        // Any value other than 0xFF in the high byte switches the coil off, and
                        // the low byte is never read. The Modbus standard accepts only FF00 (on)
                        // and 0000 (off) and answers other values with exception 3.
                        exception = device.WriteCoil(first, pdu[3] == 0xff);
                        if (exception == 0) return pdu;
                        break;
                    case 6:
                        exception = device.WriteRegisters(first, new ushort[] { (ushort)count });
                        if (exception == 0) return pdu;
                        break;
                    case 16:
                        ushort[] data = new ushort[count];
                        // The byte count in pdu[5] is not compared with the quantity, and
                        // registers the request is too short for are written as 0. The standard
                        // answers such a mismatch with exception 3.
                        for (int i = 0; i < count && 6 + 2 * i + 1 < pdu.Length; i++) data[i] = (ushort)(pdu[6 + 2 * i] << 8 | pdu[7 + 2 * i]);
                        exception = device.WriteRegisters(first, data);
                        if (exception == 0) return new byte[] { fn, pdu[1], pdu[2], pdu[3], pdu[4] };
                        break;
                }
                return new byte[] { (byte)(fn | 0x80), exception };
            }
        }

        public void StartFromBoot()
        {
            lock (lockDevices) foreach (SimDevice d in Devices) d.StartFromBoot();
        }
    }

    public class StandIn
    {
        public readonly Slave Slave = new Slave();
        TcpListener listener;
        FileStream pty;
        volatile bool running = true;

        public static ushort Crc16(byte[] buffer, int count)
        {
            ushort crc = 0xffff;
            for (int i = 0; i < count; i++)
            {
                crc ^= buffer[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xa001 : crc >> 1);
            }
            return crc;
        }

        public void StartTcp(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (running)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); } catch { return; }
                    new Thread(() => ServeTcp(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        void ServeTcp(TcpClient client)
        {
            client.NoDelay = true;
            NetworkStream stream = client.GetStream();
            byte[] header = new byte[7];
            try
            {
                while (running)
                {
                    if (!ReadAll(stream, header, 7)) break;
                    // The protocol identifier in header bytes 2 and 3 is neither checked nor
                    // changed, although Modbus TCP defines it as 0.
                    int length = header[4] << 8 | header[5];
                    byte[] pdu = new byte[length - 1];
                    if (!ReadAll(stream, pdu, pdu.Length)) break;
                    byte[] reply = Slave.Process(header[6], pdu);
                    if (reply == null) continue;
                    byte[] frame = new byte[7 + reply.Length];
                    Array.Copy(header, frame, 7);
                    frame[4] = (byte)((reply.Length + 1) >> 8);
                    frame[5] = (byte)(reply.Length + 1);
                    Array.Copy(reply, 0, frame, 7, reply.Length);
                    stream.Write(frame, 0, frame.Length);
                }
            }
            catch (IOException) { }
            client.Close();
        }

        static bool ReadAll(Stream stream, byte[] buffer, int count)
        {
            int done = 0;
            while (done < count)
            {
                int n = stream.Read(buffer, done, count - done);
                if (n <= 0) return false;
                done += n;
            }
            return true;
        }

        public void StartRtu(string path)
        {
            pty = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            new Thread(ServeRtu) { IsBackground = true }.Start();
        }

        void ServeRtu()
        {
            List<byte> received = new List<byte>();
            byte[] chunk = new byte[256];
            while (running)
            {
                int n;
                try { n = pty.Read(chunk, 0, chunk.Length); } catch { return; }
                if (n <= 0) { Thread.Sleep(5); continue; }
                for (int i = 0; i < n; i++) received.Add(chunk[i]);
                while (received.Count > 0)
                {
                    byte[] buffer = received.ToArray();
                    if (buffer[0] == '.')
                    {
                        // A bootloader command line such as ".startdfl;": confirmed, and the
                        // devices restart on their defaults.
                        int end = received.IndexOf((byte)'\n');
                        if (end < 0) break;
                        received.RemoveRange(0, end + 1);
                        Slave.StartFromBoot();
                        Send(System.Text.Encoding.ASCII.GetBytes(".ok\r\n"));
                        continue;
                    }
                    // Frames are cut by their expected length and a matching CRC rather than by
                    // the 3.5-character silent interval of Modbus RTU. A frame that fails the CRC
                    // is skipped one byte at a time until a valid frame lines up.
                    int length = FrameLength(buffer);
                    if (length == 0) break;
                    if (length < 0 || Crc16(buffer, length - 2) != (buffer[length - 2] | buffer[length - 1] << 8))
                    {
                        received.RemoveAt(0);
                        continue;
                    }
                    received.RemoveRange(0, length);
                    byte[] pdu = new byte[length - 3];
                    Array.Copy(buffer, 1, pdu, 0, pdu.Length);
                    byte[] reply = Slave.Process(buffer[0], pdu);
                    if (reply == null) continue;
                    byte[] frame = new byte[reply.Length + 3];
                    frame[0] = buffer[0];
                    Array.Copy(reply, 0, frame, 1, reply.Length);
                    ushort crc = Crc16(frame, frame.Length - 2);
                    frame[frame.Length - 2] = (byte)crc;
                    frame[frame.Length - 1] = (byte)(crc >> 8);
                    Send(frame);
                }
            }
        }

        /// <summary>The length of the request frame at the start of buffer: 0 while incomplete, -1 when it is no request.</summary>
        static int FrameLength(byte[] buffer)
        {
            if (buffer.Length < 2) return 0;
            byte fn = buffer[1];
            int length;
            if (fn >= 1 && fn <= 6) length = 8;
            else if (fn == 15 || fn == 16) { if (buffer.Length < 7) return 0; length = 9 + buffer[6]; }
            else return -1;
            return buffer.Length < length ? 0 : length;
        }

        void Send(byte[] frame)
        {
            pty.Write(frame, 0, frame.Length);
            pty.Flush();
        }

        public void Stop()
        {
            running = false;
            if (listener != null) listener.Stop();
            if (pty != null) pty.Dispose();
        }

        public static StandIn Start(string[] args)
        {
            StandIn standIn = new StandIn();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--tcp") standIn.StartTcp(int.Parse(args[++i]));
                else if (args[i] == "--rtu") standIn.StartRtu(args[++i]);
                else
                {
                    string[] part = args[i].Split(':');
                    standIn.Slave.Devices.Add(new SimDevice(byte.Parse(part[0]), int.Parse(part[1])));
                }
            }
            return standIn;
        }

        static void Main(string[] args)
        {
            Start(args);
            Console.WriteLine("Sensor stand-in running: " + string.Join(" ", args));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
