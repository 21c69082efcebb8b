/*
 * Defines static tables of register and control entries for two device families: the smart sensor
 * tables built with R and C, and the DustIQ tables built with H and I. Each entry's argument type
 * sets how many 16-bit registers a value spans and how its text is formatted or parsed. The read
 * helpers fetch registers through MyModbus, turn them into text with FormatRegisters and pass the
 * result through Result, which turns a failed read into error text and builds one log line.
 * SetHoldingRegister parses text by type before any write, and ParseString splits workspace lines
 * into a fixed minimum number of fields. Every entry reads the shared static flag
 * boShowModbusDescription when its name is asked for.
 */
using System;
using System.Linq;

namespace SmartExplorer
{
    /// <summary>
    /// The register tables of the Setup page and the reads and writes of single registers, as
    /// text for a grid cell; each request adds one line to the log text.
    /// </summary>
    public static class CmdLine
    {
        /// <summary>
        /// The argument type sets both the register count a read asks for (RegisterCount) and the
        /// conversion used by FormatRegisters and SetHoldingRegister, so the three must be changed
        /// together.
        /// </summary>
        public enum eArgTypes
        {
            /// <summary>
            /// One register, shown as its raw value 0..65535 and parsed with ushort.TryParse when
            /// written.
            /// </summary>
            TUNSIGNED,
            /// <summary>
            /// One register whose 16 bits are read back as a short, so a raw 65535 shows as -1.
            /// </summary>
            TSIGNED,
            /// <summary>
            /// Two registers combined by Parse.ModbusRegistersToInt32 on read, and written as an
            /// int through WriteModbusLong.
            /// </summary>
            TLONG,
            /// <summary>
            /// Two registers combined by Parse.ModbusRegistersToFloat on read; a write is skipped
            /// whenever parsing gives NaN.
            /// </summary>
            TFLOAT
        }

        /// <summary>
        /// Shows each entry's description instead of its register name (copied from AppSettings).
        /// </summary>
        public static bool boShowModbusDescription = false;

        /// <summary>
        /// One row of a table: a register (TRegister) or a discrete input or coil (TControl).
        /// </summary>
        public class CmdEntry<TRegister, TControl>
        {
            public TRegister modbusRegister;
            public TControl modbusControl;
            /// <summary>
            /// C entries always get TUNSIGNED here, whatever the control is.
            /// </summary>
            public eArgTypes argTyp;
            public bool boAllowUpdate;
            /// <summary>
            /// Defaults to 0 through R, and is always 0 for C, H and I; only the last two
            /// SSI_REALTIME_DATA rows pass 107 here.
            /// </summary>
            public uint requiredDataModel;
            /// <summary>
            /// Defaults to uint.MaxValue through R, and is always that for C, H and I; only the
            /// IO_SELECTED_DAC_INPUT_106 row passes 107 here. This class stores the value and never
            /// reads it.
            /// </summary>
            public uint obosleteDataModel;
            /// <summary>
            /// Every helper fills this from the enum member's ToString, so renaming an enum member
            /// changes the name shown for its row.
            /// </summary>
            private string strName;
            /// <summary>
            /// The text given as the row's last string in the tables; shown in place of the name
            /// while boShowModbusDescription is true.
            /// </summary>
            private string strDescription;

            public CmdEntry(TRegister register, TControl control, string name, eArgTypes type, bool allowupdate, string description, uint required, uint obsolete)
            {
                modbusRegister = register;
                modbusControl = control;
                strName = name;
                argTyp = type;
                boAllowUpdate = allowupdate;
                strDescription = description;
                requiredDataModel = required;
                obosleteDataModel = obsolete;
            }

            /// <summary>
            /// Reads the static flag on each call instead of storing a choice per entry, so
            /// toggling boShowModbusDescription switches the names of all tables at once without
            /// rebuilding them.
            /// </summary>
            public string getModbusName()
            {
                return boShowModbusDescription ? strDescription : strName;
            }
        }

        /// <summary>
        /// A table is just the entry array in the order its rows are listed; the two type
        /// parameters tie each table to one register enum and one control enum.
        /// </summary>
        public class CmdTable<TRegister, TControl>
        {
            /// <summary>
            /// DUSTIQ_LOGIC_INPUTS sets this to an empty array instead of null, so code that walks
            /// a table sees zero rows.
            /// </summary>
            public CmdEntry<TRegister, TControl>[] LookupRegisters;
        }

        /// <summary>
        /// Builds a smart sensor register row whose name is the enum member's text; leaving out the
        /// last two arguments gives required 0 and obsolete uint.MaxValue.
        /// </summary>
        static CmdEntry<eModbusRegisters, eModbusControls> R(eModbusRegisters register, eArgTypes type, bool allowupdate, string description, uint required = 0, uint obsolete = uint.MaxValue)
        {
            // The control slot is filled with eModbusControls.DUMMY because a register row has no
            // control.
            return new CmdEntry<eModbusRegisters, eModbusControls>(register, eModbusControls.DUMMY, register.ToString(), type, allowupdate, description, required, obsolete);
        }

        /// <summary>
        /// Builds a discrete input or coil row; the caller passes only the writable flag and
        /// description, and the argument type is always TUNSIGNED.
        /// </summary>
        static CmdEntry<eModbusRegisters, eModbusControls> C(eModbusControls control, bool allowupdate, string description)
        {
            // The register slot holds eModbusRegisters.DUMMY, and required and obsolete are fixed
            // at 0 and uint.MaxValue.
            return new CmdEntry<eModbusRegisters, eModbusControls>(eModbusRegisters.DUMMY, control, control.ToString(), eArgTypes.TUNSIGNED, allowupdate, description, 0, uint.MaxValue);
        }

        /// <summary>
        /// Builds a DustIQ holding register row, with the caller choosing whether it is writable.
        /// </summary>
        static CmdEntry<eDustIQHoldingRegisters_Rel0, eDustIQDiscreteInputs> H(eDustIQHoldingRegisters_Rel0 register, eArgTypes type, bool allowupdate, string description)
        {
            // IO_LAST_IO fills the control slot, since a holding register row has no discrete
            // input.
            return new CmdEntry<eDustIQHoldingRegisters_Rel0, eDustIQDiscreteInputs>(register, eDustIQDiscreteInputs.IO_LAST_IO, register.ToString(), type, allowupdate, description, 0, uint.MaxValue);
        }

        /// <summary>
        /// Builds a DustIQ input register row; there is no writable parameter, and the row always
        /// gets false.
        /// </summary>
        static CmdEntry<eDustIQInputRegisters, eDustIQDiscreteInputs> I(eDustIQInputRegisters register, eArgTypes type, string description)
        {
            return new CmdEntry<eDustIQInputRegisters, eDustIQDiscreteInputs>(register, eDustIQDiscreteInputs.IO_LAST_IO, register.ToString(), type, false, description, 0, uint.MaxValue);
        }

        /// <summary>
        /// One-letter aliases keep each table row on one line; U, S, L and F are the four eArgTypes
        /// in declaration order.
        /// </summary>
        const eArgTypes U = eArgTypes.TUNSIGNED, S = eArgTypes.TSIGNED, L = eArgTypes.TLONG, F = eArgTypes.TFLOAT;

        /// <summary>The block SsiThread.ReadSSIFactoryData reads from IO_woDeviceType.</summary>
        public static readonly CmdTable<eModbusRegisters, eModbusControls> SSI_FACTORY_DATA = new CmdTable<eModbusRegisters, eModbusControls>
        {
            LookupRegisters = new[]
            {
                R(eModbusRegisters.IO_woDeviceType, U, false, "Device type"),
                R(eModbusRegisters.IO_woBatchNumber, U, false, "Batch number"),
                R(eModbusRegisters.IO_woSerialNumber, U, false, "Serial number"),
                R(eModbusRegisters.IO_woDocumentVersion, U, false, "Document version"),
                R(eModbusRegisters.IO_woFirmwareVersion, U, false, "Firmware version"),
                R(eModbusRegisters.IO_woDatamodelVersion, U, false, "Data model version"),
                R(eModbusRegisters.IO_eSensorType, U, false, "Sensor type"),
                R(eModbusRegisters.IO_woSensorOptions, U, false, "Sensor options"),
                R(eModbusRegisters.IO_eMaxSampleRate, U, false, "Maximum sample rate"),
                R(eModbusRegisters.IO_eMinSampleRate, U, false, "Minimum sample rate"),
                R(eModbusRegisters.IO_dwReferenceVoltage, L, false, "Reference voltage"),
                R(eModbusRegisters.IO_dwMaxCount, L, false, "Maximum count"),
                R(eModbusRegisters.IO_eToleranceClass, U, false, "Tolerance class"),
                R(eModbusRegisters.IO_byHardwareType, U, false, "Hardware type"),
                R(eModbusRegisters.IO_byHardwareID, U, false, "Hardware version"),
            }
        };

        /// <summary>The options SsiThread reads from IO_woEnabledDeviceOptions; writable where SsiThread writes them.</summary>
        public static readonly CmdTable<eModbusRegisters, eModbusControls> SSI_CONFIG_DATA = new CmdTable<eModbusRegisters, eModbusControls>
        {
            LookupRegisters = new[]
            {
                R(eModbusRegisters.IO_woEnabledDeviceOptions, U, true, "Enabled device options"),
                R(eModbusRegisters.IO_woDefaultDeviceOptions, U, true, "Default device options"),
                R(eModbusRegisters.IO_iDefaultScaleFactor, S, true, "Default scale factor"),
                R(eModbusRegisters.IO_eDefaultInputDAC, U, true, "Analog output function"),
                R(eModbusRegisters.IO_eDefaultDataRateDAC, U, false, "Analog output data rate"),
                R(eModbusRegisters.IO_eSampleRateADCP, U, false, "Sample rate ADC primary"),
                R(eModbusRegisters.IO_eSampleRateADCS, U, false, "Sample rate ADC secondary"),
                R(eModbusRegisters.IO_eDefaultProtocol, U, false, "Protocol"),
                R(eModbusRegisters.IO_eInterfaceType, U, false, "Interface type"),
                R(eModbusRegisters.IO_woDefaultBaudRate, U, true, "Baud rate"),
                R(eModbusRegisters.IO_eDefaultParity, U, true, "Parity"),
                R(eModbusRegisters.IO_eDefaultDatabits, U, true, "Data bits"),
                R(eModbusRegisters.IO_eDefaultStopBits, U, true, "Stop bits"),
                R(eModbusRegisters.IO_woNodeID, U, true, "Modbus address"),
            }
        };

        /// <summary>The calibration SsiThread reads from IO_fSensitivity1; writable where SsiThread writes it.</summary>
        public static readonly CmdTable<eModbusRegisters, eModbusControls> SSI_CALIBRATION_RECORD1 = new CmdTable<eModbusRegisters, eModbusControls>
        {
            LookupRegisters = new[]
            {
                R(eModbusRegisters.IO_fSensitivity1, F, true, "Sensitivity"),
                R(eModbusRegisters.IO_fOffset1, F, true, "Offset"),
                R(eModbusRegisters.IO_fLowerRange1, F, false, "Lower range"),
                R(eModbusRegisters.IO_fUpperRange1, F, false, "Upper range"),
                R(eModbusRegisters.IO_fLowerAnalogRange1, F, true, "Lower analog range"),
                R(eModbusRegisters.IO_fUpperAnalogRange1, F, true, "Upper analog range"),
                R(eModbusRegisters.IO_fConstA01, F, false, "Constant A0"),
                R(eModbusRegisters.IO_fConstA11, F, false, "Constant A1"),
                R(eModbusRegisters.IO_fConstA21, F, false, "Constant A2"),
                R(eModbusRegisters.IO_fConstA31, F, false, "Constant A3"),
                R(eModbusRegisters.IO_fConstA41, F, false, "Constant A4"),
                R(eModbusRegisters.IO_fConstB01, F, false, "Constant B0"),
                R(eModbusRegisters.IO_fConstB11, F, false, "Constant B1"),
                R(eModbusRegisters.IO_fConstB21, F, false, "Constant B2"),
                R(eModbusRegisters.IO_fConstB31, F, false, "Constant B3"),
                R(eModbusRegisters.IO_fConstB41, F, false, "Constant B4"),
                R(eModbusRegisters.IO_fCalibrationDate1, F, true, "Calibration date"),
            }
        };

        /// <summary>The three values SsiThread writes together for a calibration.</summary>
        public static readonly CmdTable<eModbusRegisters, eModbusControls> SSI_CALIBRATION_HISTORY_RECORD1 = new CmdTable<eModbusRegisters, eModbusControls>
        {
            LookupRegisters = new[]
            {
                R(eModbusRegisters.IO_fSensitivity1, F, true, "Sensitivity"),
                R(eModbusRegisters.IO_fOffset1, F, true, "Offset"),
                R(eModbusRegisters.IO_fCalibrationDate1, F, true, "Calibration date"),
            }
        };

        /// <summary>The body temperature and power voltage sensors (IO_BODYSENSOR_CONFIG, IO_POWER_CONFIG).</summary>
        public static readonly CmdTable<eModbusRegisters, eModbusControls> SSI_AUX_CALIBRATION_RECORD = new CmdTable<eModbusRegisters, eModbusControls>
        {
            LookupRegisters = new[]
            {
                R(eModbusRegisters.IO_fSensitivityT, F, false, "Temperature sensitivity"),
                R(eModbusRegisters.IO_fOffsetT, F, false, "Temperature offset"),
                R(eModbusRegisters.IO_fLowerRangeT, F, false, "Temperature lower range"),
                R(eModbusRegisters.IO_fUpperRangeT, F, false, "Temperature upper range"),
                R(eModbusRegisters.IO_fLowerAnalogRangeT, F, false, "Temperature lower analog range"),
                R(eModbusRegisters.IO_fUpperAnalogRangeT, F, false, "Temperature upper analog range"),
                R(eModbusRegisters.IO_fConstL0, F, false, "Constant L0"),
                R(eModbusRegisters.IO_fConstL1, F, false, "Constant L1"),
                R(eModbusRegisters.IO_fConstL2, F, false, "Constant L2"),
                R(eModbusRegisters.IO_fConstL3, F, false, "Constant L3"),
                R(eModbusRegisters.IO_fConstL4, F, false, "Constant L4"),
                R(eModbusRegisters.IO_fConstL5, F, false, "Constant L5"),
                R(eModbusRegisters.IO_fSensitivityV, F, false, "Voltage sensitivity"),
                R(eModbusRegisters.IO_fOffsetV, F, false, "Voltage offset"),
                R(eModbusRegisters.IO_fLowerRangeV, F, false, "Voltage lower range"),
                R(eModbusRegisters.IO_fUpperRangeV, F, false, "Voltage upper range"),
                R(eModbusRegisters.IO_fLowerAnalogRangeV, F, false, "Voltage lower analog range"),
                R(eModbusRegisters.IO_fUpperAnalogRangeV, F, false, "Voltage upper analog range"),
            }
        };

        /// <summary>The filter constants from IO_fConstF0 (IO_FILTER1/2/3_CONFIG).</summary>
        public static readonly CmdTable<eModbusRegisters, eModbusControls> SSI_FILTER_RECORDS = new CmdTable<eModbusRegisters, eModbusControls>
        {
            LookupRegisters = new[]
            {
                R(eModbusRegisters.IO_fConstF0, F, true, "Filter constant F0"),
                R(eModbusRegisters.IO_fConstF1, F, true, "Filter constant F1"),
                R(eModbusRegisters.IO_fConstF2, F, true, "Filter constant F2"),
                R(eModbusRegisters.IO_fTFConst0, F, true, "Tracking filter constant 0"),
                R(eModbusRegisters.IO_fTFConst1, F, true, "Tracking filter constant 1"),
                R(eModbusRegisters.IO_fTFWindow, F, true, "Tracking filter window"),
                R(eModbusRegisters.IO_fPTFConst0, F, true, "PV tracking filter constant 0"),
                R(eModbusRegisters.IO_fPTFConst1, F, true, "PV tracking filter constant 1"),
                R(eModbusRegisters.IO_fPTFWindow, F, true, "PV tracking filter window"),
            }
        };

        /// <summary>The live data SsiThread.ReadSSIDeviceData reads from IO_DEVICE_TYPE, and the counters after it.</summary>
        public static readonly CmdTable<eModbusRegisters, eModbusControls> SSI_REALTIME_DATA = new CmdTable<eModbusRegisters, eModbusControls>
        {
            LookupRegisters = new[]
            {
                R(eModbusRegisters.IO_DEVICE_TYPE, U, false, "Device type"),
                R(eModbusRegisters.IO_DATAMODEL_VERSION, U, false, "Data model version"),
                R(eModbusRegisters.IO_OPERATIONAL_MODE, U, false, "Operational mode"),
                R(eModbusRegisters.IO_STATUS_FLAGS, U, false, "Status flags"),
                R(eModbusRegisters.IO_SCALE_FACTOR, S, false, "Scale factor"),
                R(eModbusRegisters.IO_SENSOR1_DATA, S, false, "Sensor 1 data"),
                R(eModbusRegisters.IO_RAW_SENSOR1_DATA, S, false, "Sensor 1 raw data"),
                R(eModbusRegisters.IO_STDEV_SENSOR1, S, false, "Sensor 1 standard deviation"),
                R(eModbusRegisters.IO_BODY_PV_TEMPERATURE, S, false, "Body temperature"),
                R(eModbusRegisters.IO_EXT_POWER_SENSOR, S, false, "External power voltage"),
                R(eModbusRegisters.IO_SENSOR2_DATA, S, false, "Sensor 2 data"),
                R(eModbusRegisters.IO_RAW_SENSOR2_DATA, S, false, "Sensor 2 raw data"),
                R(eModbusRegisters.IO_STDEV_SENSOR2, S, false, "Sensor 2 standard deviation"),
                R(eModbusRegisters.IO_INTERN_TEMP, U, false, "Internal temperature"),
                R(eModbusRegisters.IO_EXTERN_TEMP, U, false, "External temperature"),
                R(eModbusRegisters.IO_TILT, S, false, "Tilt"),
                R(eModbusRegisters.IO_RH_OR_DAC_OUT_V, S, false, "RH or analog output voltage"),
                R(eModbusRegisters.IO_SELECTED_DAC_INPUT_106, U, false, "Analog output function", 0, 107),
                R(eModbusRegisters.IO_ADC1_VOLTAGE, L, false, "ADC counts"),
                R(eModbusRegisters.IO_ERROR_CODE, U, false, "Error code"),
                R(eModbusRegisters.IO_PROTOCOL_ERROR, U, false, "Protocol error"),
                R(eModbusRegisters.IO_ERROR_COUNT_PRIO1, U, false, "Error count priority 1"),
                R(eModbusRegisters.IO_ERROR_COUNT_PRIO2, U, false, "Error count priority 2"),
                R(eModbusRegisters.IO_RESTART_COUNT, U, false, "Restart count"),
                R(eModbusRegisters.IO_FALSE_START_COUNT, U, false, "False start count"),
                R(eModbusRegisters.IO_SENSOR_ONTIME, L, false, "Sensor on-time"),
                R(eModbusRegisters.IO_DAC_OUTPUT_VOLTAGE_107, S, false, "Analog output voltage", 107),
                R(eModbusRegisters.IO_SELECTED_DAC_INPUT_107, U, false, "Analog output function", 107),
            }
        };

        /// <summary>The discrete inputs SsiThread reads, and the coils it writes (writable).</summary>
        public static readonly CmdTable<eModbusRegisters, eModbusControls> SSI_LOGIC_CONTROLS = new CmdTable<eModbusRegisters, eModbusControls>
        {
            LookupRegisters = new[]
            {
                C(eModbusControls.IO_SENSOR1_DISCONNECTED, false, "Sensor 1 disconnected"),
                C(eModbusControls.IO_SENSOR2_DISCONNECTED, false, "Sensor 2 disconnected"),
                C(eModbusControls.IO_VOID_DATA_FLAG, false, "Void data"),
                C(eModbusControls.IO_OVERFLOW_ERROR, false, "Overflow"),
                C(eModbusControls.IO_UNDERFLOW_ERROR, false, "Underflow"),
                C(eModbusControls.IO_ERROR_FLAG, false, "Error"),
                C(eModbusControls.IO_ADC_ERROR, false, "ADC error"),
                C(eModbusControls.IO_DAC_ERROR, false, "DAC error"),
                C(eModbusControls.IO_CALIBRATION_ERROR, false, "Calibration error"),
                C(eModbusControls.IO_UPDATE_FAILED, false, "Update failed"),
                C(eModbusControls.IO_ROUNDOFF, false, "Round off"),
                C(eModbusControls.IO_AUTO_RANGE, false, "Auto range"),
                C(eModbusControls.IO_FASTRESPONSE, false, "Fast response"),
                C(eModbusControls.IO_TRACKING_FILTER, false, "Tracking filter"),
                C(eModbusControls.IO_CLEAR_ERROR, true, "Clear error"),
                C(eModbusControls.IO_SERVICE_MODE, true, "Service mode"),
                C(eModbusControls.IO_CALIBRATION_MODE, true, "Calibration mode"),
                C(eModbusControls.IO_UPDATE_CONFIG, true, "Update configuration"),
                C(eModbusControls.IO_RESTART_DEVICE, true, "Restart device"),
                C(eModbusControls.IO_TEST_CALIBRATION, true, "Recall calibration"),
            }
        };

        /// <summary>The DustIQ factory data, in its holding registers.</summary>
        public static readonly CmdTable<eDustIQHoldingRegisters_Rel0, eDustIQDiscreteInputs> DUSTIQ_FACTORY_DATA = new CmdTable<eDustIQHoldingRegisters_Rel0, eDustIQDiscreteInputs>
        {
            LookupRegisters = new[]
            {
                H(eDustIQHoldingRegisters_Rel0.HR_DEVICE_TYPE, U, false, "Device type"),
                H(eDustIQHoldingRegisters_Rel0.HR_DATAMODEL_VERSION, U, false, "Data model version"),
                H(eDustIQHoldingRegisters_Rel0.HR_SOFTWARE_VERSION, U, false, "Firmware version"),
                H(eDustIQHoldingRegisters_Rel0.HR_BATCH_NUMBER, U, false, "Batch number"),
                H(eDustIQHoldingRegisters_Rel0.HR_SERIAL_NUMBER, U, false, "Serial number"),
                H(eDustIQHoldingRegisters_Rel0.HR_HARDWARE_VERSION, U, false, "Hardware version"),
                H(eDustIQHoldingRegisters_Rel0.HR_CALIBRATION_YEAR, U, false, "Calibration year"),
                H(eDustIQHoldingRegisters_Rel0.HR_CALIBRATION_MONTH, U, false, "Calibration month"),
                H(eDustIQHoldingRegisters_Rel0.HR_CALIBRATION_DAY, U, false, "Calibration day"),
                H(eDustIQHoldingRegisters_Rel0.HR_P1_CALIB_CLEAN_H, L, false, "Puck 1 calibration clean"),
                H(eDustIQHoldingRegisters_Rel0.HR_P1_CALIB_SAMPLE_H, L, false, "Puck 1 calibration sample"),
                H(eDustIQHoldingRegisters_Rel0.HR_P2_CALIB_CLEAN_H, L, false, "Puck 2 calibration clean"),
                H(eDustIQHoldingRegisters_Rel0.HR_P2_CALIB_SAMPLE_H, L, false, "Puck 2 calibration sample"),
                H(eDustIQHoldingRegisters_Rel0.HR_P1_DUST_SLOPE_H, L, false, "Puck 1 dust slope"),
                H(eDustIQHoldingRegisters_Rel0.HR_P2_DUST_SLOPE_H, L, false, "Puck 2 dust slope"),
                H(eDustIQHoldingRegisters_Rel0.HR_LOSS_PV_FACTORY, U, false, "PV loss factor"),
            }
        };

        /// <summary>The DustIQ settings SsiThread reads (0, 31, 40..42) and writes (0, 40..42).</summary>
        public static readonly CmdTable<eDustIQHoldingRegisters_Rel0, eDustIQDiscreteInputs> DUSTIQ_CONFIG_DATA = new CmdTable<eDustIQHoldingRegisters_Rel0, eDustIQDiscreteInputs>
        {
            LookupRegisters = new[]
            {
                H(eDustIQHoldingRegisters_Rel0.HR_MODBUS_SLAVEID, U, true, "Modbus address"),
                H(eDustIQHoldingRegisters_Rel0.HR_MEASUREMENT_INTERVAL, U, false, "Measurement interval"),
                H(eDustIQHoldingRegisters_Rel0.HR_MB_BAUD_RATE, U, true, "Baud rate"),
                H(eDustIQHoldingRegisters_Rel0.HR_MB_PARITY, U, true, "Parity"),
                H(eDustIQHoldingRegisters_Rel0.HR_MB_STOPBITS, U, true, "Stop bits"),
                H(eDustIQHoldingRegisters_Rel0.HR_MA_FILTERCONSTANT, U, false, "Moving average filter constant"),
                H(eDustIQHoldingRegisters_Rel0.HR_MA_NUMBEROFSAMPLES_STAGEA, U, false, "Moving average samples stage A"),
                H(eDustIQHoldingRegisters_Rel0.HR_MA_NUMBEROFSAMPLES_STAGEB, U, false, "Moving average samples stage B"),
                H(eDustIQHoldingRegisters_Rel0.HR_TILT_OFFSET_X, S, false, "Tilt offset X"),
                H(eDustIQHoldingRegisters_Rel0.HR_TILT_OFFSET_Y, S, false, "Tilt offset Y"),
                H(eDustIQHoldingRegisters_Rel0.HR_TILT_OFFSET_Z, S, false, "Tilt offset Z"),
                H(eDustIQHoldingRegisters_Rel0.HR_DC_RATIO, U, false, "DC ratio"),
                H(eDustIQHoldingRegisters_Rel0.HR_CUSTOMER_DATA_VERSION, U, false, "Customer data version"),
            }
        };

        /// <summary>The DustIQ live data SsiThread.ReadDustIQDeviceData reads from IR_DEVICE_TYPE.</summary>
        public static readonly CmdTable<eDustIQInputRegisters, eDustIQDiscreteInputs> DUSTIQ_REALTIME_DATA = new CmdTable<eDustIQInputRegisters, eDustIQDiscreteInputs>
        {
            LookupRegisters = new[]
            {
                I(eDustIQInputRegisters.IR_DEVICE_TYPE, U, "Device type"),
                I(eDustIQInputRegisters.IR_DATAMODEL_VERSION, U, "Data model version"),
                I(eDustIQInputRegisters.IR_SOFTWARE_VERSION, U, "Firmware version"),
                I(eDustIQInputRegisters.IR_BATCH_NUMBER, U, "Batch number"),
                I(eDustIQInputRegisters.IR_SERIAL_NUMBER, U, "Serial number"),
                I(eDustIQInputRegisters.IR_HARDWARE_VERSION, U, "Hardware version"),
                I(eDustIQInputRegisters.IR_CALIBRATION_YEAR, U, "Calibration year"),
                I(eDustIQInputRegisters.IR_CALIBRATION_MONTH, U, "Calibration month"),
                I(eDustIQInputRegisters.IR_CALIBRATION_DAY, U, "Calibration day"),
                I(eDustIQInputRegisters.IR_MEASUREMENT_INTERVAL, U, "Measurement interval"),
                I(eDustIQInputRegisters.IR_SOILING_RATIO_PUCK1, S, "Soiling ratio puck 1"),
                I(eDustIQInputRegisters.IR_TR_LOSS_PUCK1, S, "Transmission loss puck 1"),
                I(eDustIQInputRegisters.IR_SOILING_RATIO_PUCK1_MA, S, "Soiling ratio puck 1 average"),
                I(eDustIQInputRegisters.IR_TR_LOSS_PUCK1_MA, S, "Transmission loss puck 1 average"),
                I(eDustIQInputRegisters.IR_SOILING_RATIO_PUCK2, S, "Soiling ratio puck 2"),
                I(eDustIQInputRegisters.IR_TR_LOSS_PUCK2, S, "Transmission loss puck 2"),
                I(eDustIQInputRegisters.IR_SOILING_RATIO_PUCK2_MA, S, "Soiling ratio puck 2 average"),
                I(eDustIQInputRegisters.IR_TR_LOSS_PUCK2_MA, S, "Transmission loss puck 2 average"),
                I(eDustIQInputRegisters.IR_TILT_X_DIRECTION, S, "Tilt X"),
                I(eDustIQInputRegisters.IR_TILT_Y_DIRECTION, S, "Tilt Y"),
                I(eDustIQInputRegisters.IR_BACKPANEL_TEMP, U, "Panel temperature"),
                I(eDustIQInputRegisters.IR_DEVICE_VOLTAGE, U, "Device voltage"),
                I(eDustIQInputRegisters.IR_OPERATIONAL_MODE, U, "Operational mode"),
                I(eDustIQInputRegisters.IR_STATUS_FLAGS, U, "Status flags"),
                I(eDustIQInputRegisters.IR_CALIBRATION_FLAGS, U, "Calibration flags"),
            }
        };

        /// <summary>The DustIQ has no discrete inputs (eDustIQDiscreteInputs.IO_LAST_IO is 0).</summary>
        public static readonly CmdTable<eDustIQInputRegisters, eDustIQDiscreteInputs> DUSTIQ_LOGIC_INPUTS = new CmdTable<eDustIQInputRegisters, eDustIQDiscreteInputs>
        {
            LookupRegisters = new CmdEntry<eDustIQInputRegisters, eDustIQDiscreteInputs>[0]
        };

        /// <summary>
        /// Enough fields for every index a workspace line is read at (key plus ten values).
        /// </summary>
        const int MIN_FIELDS = 11;

        /// <summary>
        /// Splits a workspace line at '=', ';' and ':' into trimmed fields, empty ones kept in
        /// their places. Comment lines (starting with a quote) and blank lines give empty fields;
        /// the result is never shorter than MIN_FIELDS and holds no null.
        /// </summary>
        public static string[] ParseString(string line)
        {
            // Starts as an empty array so that a null line or a comment line skips the split and
            // ends up as MIN_FIELDS empty strings after the padding below.
            string[] fields = new string[0];
            // TrimStart lets a quote after leading spaces still mark a comment; a blank line is
            // split and gives one empty field, which is then padded.
            if (line != null && !line.TrimStart().StartsWith("\""))
                fields = line.Split('=', ';', ':').Select(field => field.Trim()).ToArray();
            // Pads short lines so callers can index up to MIN_FIELDS - 1 without a bounds check;
            // for example "Name=5;6" splits into "Name", "5", "6" and gains 8 empty strings,
            // giving 11. A line with more than 11 fields is returned whole, not cut.
            if (fields.Length < MIN_FIELDS)
                fields = fields.Concat(Enumerable.Repeat("", MIN_FIELDS - fields.Length)).ToArray();
            return fields;
        }

        /// <summary>
        /// A value of one or two registers as text; 32-bit values come high word first unless
        /// lowfirst is set. A failed read gives null.
        /// </summary>
        static string FormatRegisters(ushort[] values, eArgTypes type, bool lowfirst)
        {
            // A null array, meaning the read failed, is passed on as null so that Result can put
            // the Modbus error text in its place.
            if (values == null) return null;
            switch (type)
            {
                // The cast keeps the 16 bits and reads them as two's complement: 65535 gives "-1"
                // and 32768 gives "-32768".
                case eArgTypes.TSIGNED: return ((short)values[0]).ToString();
                // lowfirst only swaps which array element is passed first to
                // Parse.ModbusRegistersToInt32; values[1] is safe to read because RegisterCount
                // asks for two registers for this type.
                case eArgTypes.TLONG: return (lowfirst ? Parse.ModbusRegistersToInt32(values[1], values[0]) : Parse.ModbusRegistersToInt32(values[0], values[1])).ToString();
                // The float is first turned into text with ToString and then passed through
                // Parse.FormatFloat, with the same word order choice as the TLONG case.
                case eArgTypes.TFLOAT: return Parse.FormatFloat((lowfirst ? Parse.ModbusRegistersToFloat(values[1], values[0]) : Parse.ModbusRegistersToFloat(values[0], values[1])).ToString());
                // Covers TUNSIGNED, printing the first register as is, in the range 0..65535.
                default: return values[0].ToString();
            }
        }

        /// <summary>
        /// The count must match what FormatRegisters indexes: the two-word types read values[1], so
        /// asking for one register for them would leave that index out of range.
        /// </summary>
        static ushort RegisterCount(eArgTypes type)
        {
            return (ushort)((type == eArgTypes.TLONG || type == eArgTypes.TFLOAT) ? 2 : 1);
        }

        /// <summary>
        /// Shared by every read helper so that successful and failed reads give the same log
        /// format; the log goes out through the out parameter and the cell text is returned.
        /// </summary>
        static string Result(string value, string request, byte address, out string log)
        {
            // A failed read returns "ERR " plus MyModbus.strModbusError as read at this moment, so
            // the grid cell and the log both show the error text.
            if (value == null) value = "ERR " + MyModbus.strModbusError;
            // For example, the request text "Read input register" plus a number and name, address
            // 3 and value "12" give "> Read input register … @3 : 12" followed by CRLF.
            log = "> " + request + " @" + address.ToString() + " : " + value + "\r\n";
            return value;
        }

        /// <summary>
        /// Reads the smart sensor registers through ReadModbusRegisters with the count set by the
        /// type, and formats two-word values high word first.
        /// </summary>
        public static string GetInputRegister(byte address, eModbusRegisters register, eArgTypes type, out string log)
        {
            string value = FormatRegisters(MyModbus.ReadModbusRegisters(address, register, RegisterCount(type)), type, false);
            return Result(value, "Read input register " + ((int)register).ToString() + " " + register.ToString(), address, out log);
        }

        /// <summary>The DustIQ input registers list their 32-bit values low word first.</summary>
        public static string GetInputRegister(byte address, eDustIQInputRegisters register, eArgTypes type, out string log)
        {
            // The only reader that passes lowfirst true, so the two DustIQ input words are swapped
            // before conversion.
            string value = FormatRegisters(MyModbus.ReadDustIQInputRegisters(address, register, RegisterCount(type)), type, true);
            return Result(value, "Read input register " + ((int)register).ToString() + " " + register.ToString(), address, out log);
        }

        public static string GetHoldingRegister(byte address, eDustIQHoldingRegisters_Rel0 register, eArgTypes type, out string log)
        {
            // The enum value, cast to ushort, is the start address given to the generic
            // ReadHoldingRegisters; two-word values are read high word first.
            string value = FormatRegisters(MyModbus.ReadHoldingRegisters(address, (ushort)register, RegisterCount(type)), type, false);
            return Result(value, "Read holding register " + ((int)register).ToString() + " " + register.ToString(), address, out log);
        }

        /// <summary>
        /// Reads a single discrete input; controls have no type, so the count is always 1.
        /// </summary>
        public static string GetInput(byte address, eModbusControls control, out string log)
        {
            // Only inputs[0] is used, which matches the count of 1 asked for.
            bool[] inputs = MyModbus.ReadModbusDiscreteInputs(address, control, 1);
            // true becomes "1" and false "0"; null stays null so Result can put the error text in
            // its place.
            string value = inputs == null ? null : (inputs[0] ? "1" : "0");
            return Result(value, "Read discrete input " + ((int)control).ToString() + " " + control.ToString(), address, out log);
        }

        /// <summary>
        /// Writes a value given as text; text that does not parse as the type is not written and
        /// gives ILLEGAL_DATA_VALUE.
        /// </summary>
        public static eModbusError SetHoldingRegister(byte address, eModbusRegisters register, eArgTypes type, string value, out string log)
        {
            // Starts as ILLEGAL_DATA_VALUE so that text which fails to parse, or a type not in the
            // switch, returns that value without sending anything.
            eModbusError result = eModbusError.ILLEGAL_DATA_VALUE;
            // A null value becomes an empty string, which fails every parse below and so is never
            // written.
            string text = (value ?? "").Trim();
            switch (type)
            {
                // ushort.TryParse rejects negative numbers and numbers above 65535, so "70000" or
                // "-1" gives ILLEGAL_DATA_VALUE.
                case eArgTypes.TUNSIGNED:
                    ushort uvalue;
                    if (ushort.TryParse(text, out uvalue)) result = MyModbus.WriteModbusRegister(address, register, uvalue);
                    break;
                case eArgTypes.TSIGNED:
                    short ivalue;
                    // Accepts -32768..32767; the cast to ushort keeps the bits, so -1 is sent as
                    // 65535, which the TSIGNED read turns back into -1.
                    if (short.TryParse(text, out ivalue)) result = MyModbus.WriteModbusRegister(address, register, (ushort)ivalue);
                    break;
                case eArgTypes.TLONG:
                    int lvalue;
                    // The full int range is accepted, and the split into two registers is left to
                    // WriteModbusLong.
                    if (int.TryParse(text, out lvalue)) result = MyModbus.WriteModbusLong(address, register, lvalue);
                    break;
                case eArgTypes.TFLOAT:
                    // NaN is given as the fallback for unparsable text, so any NaN result, whether
                    // it comes from the fallback or from the parse, skips the write.
                    float fvalue = Parse.ParseFloat(text, float.NaN);
                    if (!float.IsNaN(fvalue)) result = MyModbus.WriteModbusFloat(address, register, fvalue);
                    break;
            }
            // The log is built even when nothing was sent, and it shows the trimmed text together
            // with the result code's name.
            log = "> Write holding register " + ((int)register).ToString() + " " + register.ToString() + " @" + address.ToString() + " = " + text + " : " + result.ToString() + "\r\n";
            return result;
        }
    }

    /// <summary>
    /// The operational mode a smart sensor reports while a recalled calibration record is loaded
    /// (after the eOperationalModes values).
    /// </summary>
    public enum OPEN_OPERATIONAL_MODE
    {
        /// <summary>
        /// Set explicitly to 6, so a mode number read from the device can be compared against this
        /// member's integer value.
        /// </summary>
        BUSY = 6
    }
}
