using System;
using System.Linq;
using SmartExplorer;
using Xunit;

namespace SmartExplorer.Tests
{
    public class CmdLineTests
    {
        static string Read<TR, TC>(CmdLine.CmdTable<TR, TC> table, TR register, Func<CmdLine.CmdEntry<TR, TC>, string> read)
        {
            return read(table.LookupRegisters.Single(entry => entry.modbusRegister.Equals(register)));
        }

        [Fact]
        public void TablesReadAndWriteTheStandInsRegisters()
        {
            Bench.ConnectTcp();
            try
            {
                string log;
                Assert.Equal("1234", Read(CmdLine.SSI_FACTORY_DATA, eModbusRegisters.IO_woSerialNumber, e => CmdLine.GetInputRegister(1, e.modbusRegister, e.argTyp, out log)));
                Assert.Equal("10.05", Read(CmdLine.SSI_CALIBRATION_RECORD1, eModbusRegisters.IO_fSensitivity1, e => CmdLine.GetInputRegister(1, e.modbusRegister, e.argTyp, out log)));
                Assert.Equal("19200", Read(CmdLine.DUSTIQ_CONFIG_DATA, eDustIQHoldingRegisters_Rel0.HR_MB_BAUD_RATE, e => CmdLine.GetHoldingRegister(2, e.modbusRegister, e.argTyp, out log)));
                Assert.InRange(int.Parse(Read(CmdLine.DUSTIQ_REALTIME_DATA, eDustIQInputRegisters.IR_TILT_Y_DIRECTION, e => CmdLine.GetInputRegister(2, e.modbusRegister, e.argTyp, out log))), -15, -9);
                Assert.Equal("0", CmdLine.GetInput(1, eModbusControls.IO_VOID_DATA_FLAG, out log));
                Assert.Contains("IO_VOID_DATA_FLAG", log);

                Assert.Equal(eModbusError.SUCCESS, CmdLine.SetHoldingRegister(1, eModbusRegisters.IO_fConstF1, CmdLine.eArgTypes.TFLOAT, "0.75", out log));
                Assert.Equal("0.75", CmdLine.GetInputRegister(1, eModbusRegisters.IO_fConstF1, CmdLine.eArgTypes.TFLOAT, out log));
                Assert.Equal(eModbusError.SUCCESS, CmdLine.SetHoldingRegister(1, eModbusRegisters.IO_iDefaultScaleFactor, CmdLine.eArgTypes.TSIGNED, "-2", out log));
                Assert.Equal("-2", CmdLine.GetInputRegister(1, eModbusRegisters.IO_iDefaultScaleFactor, CmdLine.eArgTypes.TSIGNED, out log));
                Assert.Equal(eModbusError.SUCCESS, CmdLine.SetHoldingRegister(1, eModbusRegisters.IO_iDefaultScaleFactor, CmdLine.eArgTypes.TSIGNED, "1", out log));

                // Text that does not parse is not written.
                Assert.Equal(eModbusError.ILLEGAL_DATA_VALUE, CmdLine.SetHoldingRegister(1, eModbusRegisters.IO_fConstF1, CmdLine.eArgTypes.TFLOAT, "fast", out log));
                Assert.Equal(eModbusError.ILLEGAL_DATA_VALUE, CmdLine.SetHoldingRegister(1, eModbusRegisters.IO_woNodeID, CmdLine.eArgTypes.TUNSIGNED, "70000", out log));
                Assert.Equal("0.75", CmdLine.GetInputRegister(1, eModbusRegisters.IO_fConstF1, CmdLine.eArgTypes.TFLOAT, out log));
                Assert.Equal("1", CmdLine.GetInputRegister(1, eModbusRegisters.IO_woNodeID, CmdLine.eArgTypes.TUNSIGNED, out log));

                // Nothing answers at address 9.
                Assert.StartsWith("ERR", CmdLine.GetInputRegister(9, eModbusRegisters.IO_DEVICE_TYPE, CmdLine.eArgTypes.TUNSIGNED, out log));
            }
            finally { MyModbus.CloseAll(); }
        }
    }
}
