using System;
using System.IO;
using System.Text;
using SmartExplorer;
using Xunit;

namespace SmartExplorer.Tests
{
    public class ModbusTests
    {
        [Fact]
        public void CrcOfKnownFrames()
        {
            Assert.Equal(0x4B37, Crc.GetCrc16(Encoding.ASCII.GetBytes("123456789"), 9));
            // Read input registers 0..1 of unit 1: 01 04 00 00 00 02, sent with CRC 71 CB.
            Assert.Equal(0xCB71, Crc.GetCrc16(new byte[] { 1, 4, 0, 0, 0, 2 }, 6));
        }

        void ReadsAndWritesThroughMyModbus()
        {
            ushort[] live = MyModbus.ReadModbusRegisters(1, eModbusRegisters.IO_DEVICE_TYPE, 20);
            Assert.Equal(618, live[0]);
            Assert.InRange((short)live[5], 2500, 9500);            // irradiance x10, computed
            Assert.Equal(new ushort[] { 19200, 2, 8, 1, 1 }, MyModbus.ReadHoldingRegisters(1, eModbusRegisters.IO_woDefaultBaudRate, 5));
            Assert.Equal(10.05f, MyModbus.ReadModbusFloat(1, eModbusRegisters.IO_fSensitivity1, 1)[0]);
            Assert.Equal(800, MyModbus.ReadDustIQInputRegisters(2, eDustIQInputRegisters.IR_DEVICE_TYPE, 1)[0]);

            Assert.Equal(eModbusError.SUCCESS, MyModbus.WriteModbusFloat(1, eModbusRegisters.IO_fOffset1, 1.25f));
            Assert.Equal(1.25f, MyModbus.ReadModbusFloat(1, eModbusRegisters.IO_fOffset1, 1)[0]);
            Assert.Equal(eModbusError.SUCCESS, MyModbus.WriteModbusFloat(1, eModbusRegisters.IO_fOffset1, 0.2f));

            Assert.Equal(eModbusError.SUCCESS, MyModbus.WriteModbusCoil(1, eModbusControls.IO_ROUNDOFF, true));
            Assert.True(MyModbus.ReadModbusDiscreteInputs(1, eModbusControls.IO_ROUNDOFF, 4)[0]);
            Assert.True(MyModbus.ReadModbusCoil(1, eModbusControls.IO_ROUNDOFF, 1)[0]);
            Assert.Equal(eModbusError.SUCCESS, MyModbus.WriteModbusCoil(1, eModbusControls.IO_ROUNDOFF, false));
            Assert.False(MyModbus.ReadModbusDiscreteInputs(1, eModbusControls.IO_ROUNDOFF, 4)[0]);

            // A register the device does not hold: the exception reply, code 2.
            Assert.Null(MyModbus.ReadModbusRegisters(1, (ushort)50, 1));
            Assert.Equal(eModbusError.ILLEGAL_DATA_ADDRESS, MyModbus.WriteModbusRegister(1, (ushort)50, 1));
        }

        [Fact]
        public void ModbusTcpTalksToTheStandIn()
        {
            Bench.ConnectTcp();
            try { ReadsAndWritesThroughMyModbus(); }
            finally { MyModbus.CloseAll(); }
        }

        [Fact]
        public void ModbusRtuTalksToTheStandIn()
        {
            Bench.ConnectRtu();
            try { ReadsAndWritesThroughMyModbus(); }
            finally { MyModbus.CloseAll(); }
        }
    }
}
