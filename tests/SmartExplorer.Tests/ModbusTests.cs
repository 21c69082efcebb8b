/*
 * Checks the Modbus layer. It tests the CRC-16 against known values, and reads and writes of
 * registers, floats and coils through MyModbus over TCP and RTU against the bench devices. Two
 * framing cases use a hand-made peer: a TCP reply split across segments, and an RTU reply that
 * arrives late or corrupted. MyModbus keeps one static connection, so each test connects, runs its
 * calls and calls CloseAll in finally. ReadsAndWritesThroughMyModbus is the shared script run over
 * both transports.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SmartExplorer;
using Xunit;

namespace SmartExplorer.Tests
{
    public class ModbusTests
    {
        [Fact]
        public void CrcOfKnownFrames()
        {
            // 0x4B37 is the standard Modbus CRC-16 check value for the ASCII digits 1 to 9. The
            // second case shows that the low byte goes first on the wire: 0xCB71 is sent as 71 CB.
            Assert.Equal(0x4B37, Crc.GetCrc16(Encoding.ASCII.GetBytes("123456789"), 9));
            // Read input registers 0..1 of unit 1: 01 04 00 00 00 02, sent with CRC 71 CB.
            Assert.Equal(0xCB71, Crc.GetCrc16(new byte[] { 1, 4, 0, 0, 0, 2 }, 6));
        }

        void ReadsAndWritesThroughMyModbus()
        {
            // Twenty input registers are read from IO_DEVICE_TYPE. Index 5 is cast to short, so
            // the 250 to 950 reading range becomes 2500 to 9500.
            ushort[] live = MyModbus.ReadModbusRegisters(1, eModbusRegisters.IO_DEVICE_TYPE, 20);
            Assert.Equal(618, live[0]);
            Assert.InRange((short)live[5], 2500, 9500);            // irradiance x10, computed
            // Five holding registers from IO_woDefaultBaudRate are compared as one block.
            Assert.Equal(new ushort[] { 19200, 2, 8, 1, 1 }, MyModbus.ReadHoldingRegisters(1, eModbusRegisters.IO_woDefaultBaudRate, 5));
            Assert.Equal(10.05f, MyModbus.ReadModbusFloat(1, eModbusRegisters.IO_fSensitivity1, 1)[0]);
            Assert.Equal(800, MyModbus.ReadDustIQInputRegisters(2, eDustIQInputRegisters.IR_DEVICE_TYPE, 1)[0]);

            // A float is written and read back, then the offset is set to 0.2 again for later
            // runs.
            Assert.Equal(eModbusError.SUCCESS, MyModbus.WriteModbusFloat(1, eModbusRegisters.IO_fOffset1, 1.25f));
            Assert.Equal(1.25f, MyModbus.ReadModbusFloat(1, eModbusRegisters.IO_fOffset1, 1)[0]);
            Assert.Equal(eModbusError.SUCCESS, MyModbus.WriteModbusFloat(1, eModbusRegisters.IO_fOffset1, 0.2f));

            // IO_ROUNDOFF shows both as a discrete input and as a coil. It is set, checked both
            // ways, then cleared, so the device ends with it off.
            Assert.Equal(eModbusError.SUCCESS, MyModbus.WriteModbusCoil(1, eModbusControls.IO_ROUNDOFF, true));
            Assert.True(MyModbus.ReadModbusDiscreteInputs(1, eModbusControls.IO_ROUNDOFF, 4)[0]);
            Assert.True(MyModbus.ReadModbusCoil(1, eModbusControls.IO_ROUNDOFF, 1)[0]);
            Assert.Equal(eModbusError.SUCCESS, MyModbus.WriteModbusCoil(1, eModbusControls.IO_ROUNDOFF, false));
            Assert.False(MyModbus.ReadModbusDiscreteInputs(1, eModbusControls.IO_ROUNDOFF, 4)[0]);

            // A register the device does not hold: the exception reply, code 2.
            Assert.Null(MyModbus.ReadModbusRegisters(1, (ushort)50, 1));
            // A write to the same missing address returns the exception code instead of null.
            Assert.Equal(eModbusError.ILLEGAL_DATA_ADDRESS, MyModbus.WriteModbusRegister(1, (ushort)50, 1));
        }

        [Fact]
        public void ModbusTcpTalksToTheStandIn()
        {
            Bench.ConnectTcp();
            try
            {
                ReadsAndWritesThroughMyModbus();
                // the reconnect that drops stale input keeps the timeouts
                MyModbus.Socket.ReadTimeout = 200;
                MyModbus.Socket.DiscardInBuffer();
                Assert.Equal(200, MyModbus.Socket.ReadTimeout);
            }
            finally { MyModbus.CloseAll(); }

            // with no connection nothing is sent, and no write is reported done
            Assert.Equal(eModbusError.REQUEST_FAILED, MyModbus.WriteModbusRegister(1, (ushort)50, 1));
            Assert.Equal(eModbusError.REQUEST_FAILED, MyModbus.WriteModbusFloat(1, eModbusRegisters.IO_fOffset1, 1.25f));
            Assert.Equal(eModbusError.REQUEST_FAILED, MyModbus.WriteModbusCoil(1, eModbusControls.IO_ROUNDOFF, true));
        }

        /// <summary>
        /// All ten values are under 256, so each fits the low byte of its register and RegistersPdu
        /// can leave every high byte zero.
        /// </summary>
        static readonly ushort[] Registers = { 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };

        /// <summary>Unit 1's reply to a read of Registers, as PDU bytes after the unit id.</summary>
        static byte[] RegistersPdu()
        {
            // Function 4, byte count 20, then ten big-endian registers, 22 bytes in all. Only the
            // low byte at 3 + 2i is set: 100 goes to index 3 and 101 to index 5.
            byte[] pdu = new byte[2 + 2 * Registers.Length];
            pdu[0] = 4;
            pdu[1] = (byte)(2 * Registers.Length);
            for (int i = 0; i < Registers.Length; i++) pdu[3 + 2 * i] = (byte)Registers[i];
            return pdu;
        }

        [Fact]
        public void TcpReplyInSeveralSegmentsIsReadWhole()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The peer reads the 12-byte request and copies its 7-byte Modbus TCP header into the
            // reply. It sets the length byte to the PDU plus the unit byte, 23.
            Thread peer = new Thread(() =>
            {
                try
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        // NoDelay and the 50 ms pauses make the parts arrive as separate segments,
                        // so the client must keep reading until the byte count is met.
                        client.NoDelay = true;
                        NetworkStream stream = client.GetStream();
                        byte[] request = new byte[12];
                        for (int n = 0; n < 12;) n += stream.Read(request, n, 12 - n);
                        byte[] pdu = RegistersPdu();
                        byte[] reply = new byte[7 + pdu.Length];
                        Array.Copy(request, reply, 7);
                        reply[5] = (byte)(pdu.Length + 1);
                        Array.Copy(pdu, 0, reply, 7, pdu.Length);
                        // the header with the byte count, one byte, then the rest
                        stream.Write(reply, 0, 9);
                        Thread.Sleep(50);
                        stream.Write(reply, 9, 1);
                        Thread.Sleep(50);
                        stream.Write(reply, 10, reply.Length - 10);
                        // Waits for the client's next request or its close before the connection
                        // is disposed.
                        stream.Read(request, 0, 12);
                    }
                }
                catch (Exception) { }
            });
            peer.Start();
            // The engine is closed so its connection does not hold MyModbus. The client is then
            // pointed at the port the listener chose.
            Engine.Close();
            MyModbus.CreateModbusTcpClient("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            MyModbus.SetModbusTCPIP_Timeout(200, 0, 200);
            try
            {
                MyModbus.Socket.Open();
                Assert.Equal(Registers, MyModbus.ReadModbusRegisters(1, (ushort)0, 10));
            }
            finally { MyModbus.CloseAll(); listener.Stop(); peer.Join(); }
        }

        [Fact]
        public void RtuReplyStillComingInIsWaitedForAndACorruptOneIsAskedAgain()
        {
            // The client opens COM8 while the thread plays the device on COM8.sensor.
            System.Diagnostics.Process pair = Bench.PtyPair("COM8");
            int requests = 0;
            bool done = false;
            Thread device = new Thread(() =>
            {
                try
                {
                    // A buffer of one byte sends each write straight through instead of holding it
                    // in the FileStream.
                    using (FileStream pty = new FileStream("COM8.sensor", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
                    {
                        byte[] pdu = RegistersPdu();
                        // The RTU frame is unit 1, the 22-byte PDU and the CRC with its low byte
                        // first, 25 bytes in all.
                        byte[] reply = new byte[3 + pdu.Length];
                        reply[0] = 1;
                        Array.Copy(pdu, 0, reply, 1, pdu.Length);
                        ushort crc = Crc.GetCrc16(reply, (ushort)(reply.Length - 2));
                        reply[reply.Length - 2] = (byte)crc;
                        reply[reply.Length - 1] = (byte)(crc >> 8);
                        byte[] request = new byte[8];
                        while (!done)
                        {
                            // Reads one whole 8-byte RTU read request before answering.
                            for (int n = 0; n < 8 && !done;) n += pty.Read(request, n, 8 - n);
                            switch (++requests)
                            {
                                case 1:
                                    // the first 10 bytes, then the rest a while later
                                    pty.Write(reply, 0, 10);
                                    pty.Flush();
                                    // The 120 ms gap falls mid-frame. The first read must still
                                    // succeed after one request.
                                    Thread.Sleep(120);
                                    pty.Write(reply, 10, reply.Length - 10);
                                    break;
                                case 2:
                                    // a data byte hit by line noise
                                    byte[] noisy = (byte[])reply.Clone();
                                    // The flipped bit breaks the CRC, so the client asks again.
                                    // The third request gets the good reply, which is why the
                                    // count is 3 after the second read.
                                    noisy[6] ^= 0x40;
                                    pty.Write(noisy, 0, noisy.Length);
                                    break;
                                default:
                                    pty.Write(reply, 0, reply.Length);
                                    break;
                            }
                            pty.Flush();
                        }
                    }
                }
                catch (Exception) { }
            });
            // As a background thread, one blocked in Read does not keep the test process alive.
            device.IsBackground = true;
            device.Start();
            Bench.ConnectRtu("COM8");
            try
            {
                Assert.Equal(Registers, MyModbus.ReadModbusRegisters(1, (ushort)0, 10));
                Assert.Equal(1, requests);
                Assert.Equal(Registers, MyModbus.ReadModbusRegisters(1, (ushort)0, 10));
                Assert.Equal(3, requests);
            }
            finally { done = true; MyModbus.CloseAll(); pair.Kill(); }
        }

        [Fact]
        public void ModbusRtuTalksToTheStandIn()
        {
            // Runs the same script as the TCP test, over the serial link.
            Bench.ConnectRtu();
            try { ReadsAndWritesThroughMyModbus(); }
            finally { MyModbus.CloseAll(); }
        }
    }
}
