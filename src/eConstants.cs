/*
 * Defines the enumerations the program uses to name device types, device and server states, error
 * and status codes, password levels, and Modbus function codes and register, coil and control
 * addresses. Each enum is only a set of integer constants with no behavior. Many values are
 * implicit, so a member's number is its position counted from the last explicit value. Several
 * enums end in a LAST member whose value is one past the highest offset, which makes it usable as
 * an array size or loop bound. Inserting or reordering members shifts every implicit value after
 * them, and so changes the code or address each number stands for.
 */
namespace SmartExplorer
{

	/// <summary>
	/// In the order of the ChartTimeBase combo items.
	/// </summary>
	public enum eChartTimeBase
	{
		/// <summary>
		/// Members take 0 through 5 in order, so a combo index casts straight to a member; for
		/// example, index 3 gives TIMEBASE_ONE_HOUR.
		/// </summary>
		TIMEBASE_CONTINEOUS,
		TIMEBASE_ONE_MINUTE,
		TIMEBASE_15_MINUTES,
		TIMEBASE_ONE_HOUR,
		TIMEBASE_12_HOURS,
		TIMEBASE_ONE_DAY
	}

	/// <summary>
	/// Explicit codes run from 0 through 20 with no gaps; SUCCESS is 0, so an uninitialized value
	/// of this type reads as success.
	/// </summary>
	public enum eDeviceError
	{
		SUCCESS = 0,
		ERR_CPU_FAILURE = 1,
		ERR_FLASH_CHECKSUM_ERROR = 2,
		ERR_ADC = 3,
		ERR_DAC = 4,
		ERR_BODY_TEMP = 5,
		ERR_PWR_VOLT = 6,
		ERR_SENSOR1 = 7,
		ERR_REF_VOLT = 8,
		ERR_UNEXPECTED_RESTART = 9,
		ERR_CONFIGURATION_ERROR = 10,
		ERR_CALIBRATION_CRC_ERROR = 11,
		ERR_SETTINGS_CRC_ERROR = 12,
		ERR_UPDATE_FAILED = 13,
		ERR_NVM_CACHE_FAILURE = 14,
		ERR_ADC_PGA_ERROR = 15,
		ERR_ADC_SAMPLERATE_ERROR = 16,
		ERR_PANEL_TEMP = 17,
		ERR_TILT = 18,
		ERR_RH = 19,
		ERR_TEMP = 20
	}

	/// <summary>
	/// Implicit values run from 0 through 10; NOT_ASSIGNED is 0 and is therefore the default of any
	/// uninitialized field of this type.
	/// </summary>
	public enum eDeviceState
	{
		NOT_ASSIGNED,
		ASSIGNED,
		READ_CONFIG,
		READY,
		UPDATE_CONFIG,
		RECALIBRATION_COMPLETED,
		UPDATE_COMPLETED,
		REQUEST_FAILED,
		OFFLINE,
		ERROR,
		REBOOT_ERROR
	}

	/// <summary>
	/// Each member is a distinct power of two from 0x0001 to 0x0800, so several can share one word
	/// with bitwise OR and be tested with AND; for example, OVERFLOW with ERROR gives 0x0002 |
	/// 0x0008 = 0x000A. The enum has no Flags attribute, so ToString on a combined value prints the
	/// number rather than member names.
	/// </summary>
	public enum eDeviceStatus
	{
		DEVICE_STATUS_VOID = 0x0001,
		DEVICE_STATUS_OVERFLOW = 0x0002,
		DEVICE_STATUS_UNDERFLOW = 0x0004,
		DEVICE_STATUS_ERROR = 0x0008,
		DEVICE_STATUS_ADC_ERROR = 0x0010,
		DEVICE_STATUS_DAC_ERROR = 0x0020,
		DEVICE_STATUS_NO_CALIBRATION = 0x0040,
		DEVICE_STATUS_CRC_ERROR = 0x0080,
		DEVICE_STATUS_RESTART = 0x0100,
		DEVICE_STATUS_TILT_ERROR = 0x0200,
		DEVICE_STATUS_RH_ERROR = 0x0400,
		DEVICE_STATUS_RH_THRESHOLD_EXCEEDED = 0x0800
	}

	public enum eDeviceSubstate
	{
		/// <summary>
		/// READY through RESTART_DEVICE take 0 through 7; START is set apart at 99, so it never
		/// equals any of them.
		/// </summary>
		READY,
		READ_FACTORY_DATA,
		READ_DEVICE_OPTIONS,
		READ_CALIBRATION_DATA,
		UPDATE_CALIBRATION_DATA,
		UPDATE_DEVICE_OPTIONS,
		UPDATE_COMMUNICATION_PARAMETERS,
		RESTART_DEVICE,
		START = 99
	}

	public enum eDeviceType
	{
		/// <summary>
		/// UNKNOWN is 0 and NOTSET is 255. The types from SMP600 to SMP12A run from 600 to 634 in
		/// steps of one, and RAZON_V1 and DUSTIQ_V0 sit alone at 700 and 800.
		/// </summary>
		UNKNOWN = 0,
		SMP600 = 600,
		SMP3V = 601,
		SMP3A = 602,
		SMP11V = 603,
		SMP11A = 604,
		SMP21V = 605,
		SMP21A = 606,
		SMP22V = 607,
		SMP22A = 608,
		SGR3V = 609,
		SGR3A = 610,
		SGR4V = 611,
		SGR4A = 612,
		SHP1V = 613,
		SHP1A = 614,
		SUV5V = 615,
		SUV5A = 616,
		SMP10V = 617,
		SMP10A = 618,
		SMP6V = 619,
		SMP6A = 620,
		PR1V = 621,
		PR1A = 622,
		PH1V = 623,
		PH1A = 624,
		SUVA = 625,
		SUVA_V2 = 626,
		SUVB = 627,
		SUVB_V2 = 628,
		SUVE = 629,
		SUVE_V2 = 630,
		RT1 = 631,
		RT1_V2 = 632,
		SMP12V = 633,
		SMP12A = 634,
		RAZON_V1 = 700,
		DUSTIQ_V0 = 800,
		NOTSET = 255
	}

	public enum eDustIQCoils
	{
		/// <summary>
		/// Coil indices count from 0, so CR_LAST_COIL is 10. CR_RESERVED_9 holds index 9; removing
		/// it would drop CR_LAST_COIL to 9.
		/// </summary>
		CR_SERVICE_MODE,
		CR_CALIBRATE_MODE,
		CR_FACTORY_MODE,
		CR_UPDATE_APPLY_CONFIG,
		CR_UPDATE_FACTORY_CONFIG,
		CR_RESET_TO_FACTORY_CONFIG,
		CR_RESET,
		CR_FORCE_BOOTLOADER_START,
		CR_RESET_CALIBRATION_TO_FACTORY_CONFIG,
		CR_RESERVED_9,
		CR_LAST_COIL
	}

	public enum eDustIQDiscreteInputs
	{
		/// <summary>
		/// IO_LAST_IO is 0, so this enum lists no discrete inputs.
		/// </summary>
		IO_LAST_IO = 0
	}

	public enum eDustIQHoldingRegisters_Rel0
	{
		/// <summary>
		/// Offsets count from 0 up to HR_LAST_HR at 51, the number of registers listed. Each _H/_L
		/// pair lists _H first, one address below its _L; for example, HR_P1_CALIB_CLEAN_H is 10
		/// and HR_P1_CALIB_CLEAN_L is 11. HR_PINCODE through HR_PINCODE_7 fill the eight addresses
		/// 32 to 39.
		/// </summary>
		HR_MODBUS_SLAVEID,
		HR_DEVICE_TYPE,
		HR_DATAMODEL_VERSION,
		HR_SOFTWARE_VERSION,
		HR_BATCH_NUMBER,
		HR_SERIAL_NUMBER,
		HR_HARDWARE_VERSION,
		HR_CALIBRATION_YEAR,
		HR_CALIBRATION_MONTH,
		HR_CALIBRATION_DAY,
		HR_P1_CALIB_CLEAN_H,
		HR_P1_CALIB_CLEAN_L,
		HR_P1_CALIB_SAMPLE_H,
		HR_P1_CALIB_SAMPLE_L,
		HR_P2_CALIB_CLEAN_H,
		HR_P2_CALIB_CLEAN_L,
		HR_P2_CALIB_SAMPLE_H,
		HR_P2_CALIB_SAMPLE_L,
		HR_P1_REF_CALIB_CLEAN_H,
		HR_P1_REF_CALIB_CLEAN_L,
		HR_P2_REF_CALIB_CLEAN_H,
		HR_P2_REF_CALIB_CLEAN_L,
		HR_P1_REF_CALIB_SOILED_H,
		HR_P1_REF_CALIB_SOILED_L,
		HR_P2_REF_CALIB_SOILED_H,
		HR_P2_REF_CALIB_SOILED_L,
		HR_P1_DUST_SLOPE_H,
		HR_P1_DUST_SLOPE_L,
		HR_P2_DUST_SLOPE_H,
		HR_P2_DUST_SLOPE_L,
		HR_LOSS_PV_FACTORY,
		HR_MEASUREMENT_INTERVAL,
		HR_PINCODE,
		HR_PINCODE_1,
		HR_PINCODE_2,
		HR_PINCODE_3,
		HR_PINCODE_4,
		HR_PINCODE_5,
		HR_PINCODE_6,
		HR_PINCODE_7,
		HR_MB_BAUD_RATE,
		HR_MB_PARITY,
		HR_MB_STOPBITS,
		HR_MA_FILTERCONSTANT,
		HR_MA_NUMBEROFSAMPLES_STAGEA,
		HR_MA_NUMBEROFSAMPLES_STAGEB,
		HR_TILT_OFFSET_X,
		HR_TILT_OFFSET_Y,
		HR_TILT_OFFSET_Z,
		HR_DC_RATIO,
		HR_CUSTOMER_DATA_VERSION,
		HR_LAST_HR
	}

	public enum eDustIQInputRegisters
	{
		/// <summary>
		/// Offsets count from 0. Unlike the holding registers, each pair lists _L before _H; for
		/// example, IR_P1_DUST_SLOPE_L is 36 and IR_P1_DUST_SLOPE_H is 37. The RESERVED names match
		/// their own implicit offsets, such as IR_RESERVED_30 at 30 and IR_RESERVED_84 at 84.
		/// </summary>
		IR_DEVICE_TYPE,
		IR_DATAMODEL_VERSION,
		IR_SOFTWARE_VERSION,
		IR_BATCH_NUMBER,
		IR_SERIAL_NUMBER,
		IR_HARDWARE_VERSION,
		IR_CALIBRATION_YEAR,
		IR_CALIBRATION_MONTH,
		IR_CALIBRATION_DAY,
		IR_REVISION_NR,
		IR_MEASUREMENT_INTERVAL,
		IR_RESERVED_11,
		IR_RESERVED_12,
		IR_RESERVED_13,
		IR_RESERVED_14,
		IR_RESERVED_15,
		IR_RESERVED_16,
		IR_RESERVED_17,
		IR_RESERVED_18,
		IR_RESERVED_19,
		IR_SOILING_RATIO_PUCK1,
		IR_TR_LOSS_PUCK1,
		IR_SOILING_RATIO_PUCK1_MA,
		IR_TR_LOSS_PUCK1_MA,
		IR_SOILING_RATIO_PUCK2,
		IR_TR_LOSS_PUCK2,
		IR_SOILING_RATIO_PUCK2_MA,
		IR_TR_LOSS_PUCK2_MA,
		IR_TILT_X_DIRECTION,
		IR_TILT_Y_DIRECTION,
		IR_RESERVED_30,
		IR_BACKPANEL_TEMP,
		IR_DEVICE_VOLTAGE,
		IR_OPERATIONAL_MODE,
		IR_STATUS_FLAGS,
		IR_CALIBRATION_FLAGS,
		IR_P1_DUST_SLOPE_L,
		IR_P1_DUST_SLOPE_H,
		IR_P2_DUST_SLOPE_L,
		IR_P2_DUST_SLOPE_H,
		IR_SCALE_FACTOR,
		IR_SENSOR1_LIGHT_RAWDATA_L,
		IR_SENSOR1_LIGHT_RAWDATA_H,
		IR_SENSOR1_LIGHT_RAWDATA_SD_L,
		IR_SENSOR1_LIGHT_RAWDATA_SD_H,
		IR_SENSOR1_LIGHT_REF_RAWDATA_L,
		IR_SENSOR1_LIGHT_REF_RAWDATA_H,
		IR_SENSOR1_LIGHT_REF_RAWDATA_SD_L,
		IR_SENSOR1_LIGHT_REF_RAWDATA_SD_H,
		IR_SENSOR1_LIGHT_RAW_AVG_POLYNOME_L,
		IR_SENSOR1_LIGHT_RAW_AVG_POLYNOME_H,
		IR_SENSOR1_LIGHT_REFERENCE_AVG_POLYNOME_L,
		IR_SENSOR1_LIGHT_REFERENCE_AVG_POLYNOME_H,
		IR_SENSOR1_DARK_RAWDATA_L,
		IR_SENSOR1_DARK_RAWDATA_H,
		IR_SENSOR1_DARK_REF_RAWDATA_L,
		IR_SENSOR1_DARK_REF_RAWDATA_H,
		IR_SENSOR1_DARK_CORRECTED_RAWDATA_L,
		IR_SENSOR1_DARK_CORRECTED_RAWDATA_H,
		IR_SENSOR1_DARK_CORRECTED_RAWDATA_POL_L,
		IR_SENSOR1_DARK_CORRECTED_RAWDATA_POL_H,
		IR_SENSOR1_TEMP,
		IR_SENSOR2_LIGHT_RAWDATA_L,
		IR_SENSOR2_LIGHT_RAWDATA_H,
		IR_SENSOR2_LIGHT_RAWDATA_SD_L,
		IR_SENSOR2_LIGHT_RAWDATA_SD_H,
		IR_SENSOR2_LIGHT_REF_RAWDATA_L,
		IR_SENSOR2_LIGHT_REF_RAWDATA_H,
		IR_SENSOR2_LIGHT_REF_RAWDATA_SD_L,
		IR_SENSOR2_LIGHT_REF_RAWDATA_SD_H,
		IR_SENSOR2_LIGHT_RAW_AVG_POLYNOME_L,
		IR_SENSOR2_LIGHT_RAW_AVG_POLYNOME_H,
		IR_SENSOR2_LIGHT_REFERENCE_AVG_POLYNOME_L,
		IR_SENSOR2_LIGHT_REFERENCE_AVG_POLYNOME_H,
		IR_SENSOR2_DARK_RAWDATA_L,
		IR_SENSOR2_DARK_RAWDATA_H,
		IR_SENSOR2_DARK_REF_RAWDATA_L,
		IR_SENSOR2_DARK_REF_RAWDATA_H,
		IR_SENSOR2_DARK_CORRECTED_RAWDATA_L,
		IR_SENSOR2_DARK_CORRECTED_RAWDATA_H,
		IR_SENSOR2_DARK_CORRECTED_RAWDATA_POL_L,
		IR_SENSOR2_DARK_CORRECTED_RAWDATA_POL_H,
		IR_SENSOR2_TEMP,
		IR_DEVICE_TEMP,
		IR_RESERVED_84,
		IR_PCB_ACC_X_FACT1000_SIGNED,
		IR_PCB_ACC_Y_FACT1000_SIGNED,
		IR_PCB_ACC_Z_FACT1000_SIGNED,
		IR_PCB_TEMPERATURE_FACT100_SIGNED,
		IR_PCB_HUMIDITY_FACT100_SIGNED,
		IR_SM_STATE,
		IR_PVPANEL_V_L,
		IR_PVPANEL_V_H,
		IR_SENSOR1_DC_L,
		IR_SENSOR1_DC_H,
		IR_SENSOR2_DC_L,
		IR_SENSOR2_DC_H,
		/// <summary>
		/// IR_SENSOR2_DC_H sits at 96, so the explicit 152 skips 97 through 151. The members after
		/// it run to IR_LAST_IR at 161, so IR_LAST_IR is the highest offset plus one and not the
		/// count of members, which is 106.
		/// </summary>
		IR_THREE_VOLT_THREE = 152,
		IR_SIXTEEN_VOLT,
		IR_FOUR_VOLT_SEVEN,
		IR_CUSTOMER_DATA_VERSION,
		IR_CALIBRATION_COUNTER,
		IR_CALIBRATION_SUCCESFUL_COUNTER,
		IR_CALIBRATION_CONTEXT_FLAGS,
		IR_TILT_X_DIRECTION_RAWDATA,
		IR_TILT_Y_DIRECTION_RAWDATA,
		IR_LAST_IR
	}

	public enum eModbusCommands
	{
		/// <summary>
		/// Codes 1 to 7, 15 and 16 are standard Modbus function codes. Each ModbusError_ member is
		/// its function code plus 128 (high bit set), the form of a Modbus exception response; for
		/// example, ReadHoldingRegisters is 3 and ModbusError_ReadHoldingRegisters is 131.
		/// </summary>
		InvalidModusFunction = 0,
		ReadCoils = 1,
		ReadDiscreteInputs,
		ReadHoldingRegisters,
		ReadInputRegisters,
		WriteSingleCoil,
		WriteSingleRegister,
		ReadExceptionStatus,
		WriteMultipleCoils = 15,
		WriteMultipleRegisters,
		ModbusError_ReadCoils = 129,
		ModbusError_ReadDiscreteInputs,
		ModbusError_ReadHoldingRegisters,
		ModbusError_ReadInputRegisters,
		ModbusError_WriteSingleCoil,
		ModbusError_WriteSingleRegister,
		ModbusError_ReadExceptionStatus,
		ModbusError_WriteMultipleCoils = 143,
		ModbusError_WriteMultipleRegisters
	}

	public enum eModbusControls
	{
		/// <summary>
		/// Control indices run from 0 through 34 in declaration order; DUMMY is set at 9999, far
		/// past them.
		/// </summary>
		IO_SENSOR1_DISCONNECTED,
		IO_SENSOR2_DISCONNECTED,
		IO_VOID_DATA_FLAG,
		IO_OVERFLOW_ERROR,
		IO_UNDERFLOW_ERROR,
		IO_ERROR_FLAG,
		IO_ADC_ERROR,
		IO_DAC_ERROR,
		IO_CALIBRATION_ERROR,
		IO_UPDATE_FAILED,
		IO_CLEAR_ERROR,
		IO_STANDBY_MODE,
		IO_SERVICE_MODE,
		IO_CALIBRATION_MODE,
		IO_FACTORY_MODE,
		IO_SET_FACTORY_DEFAULT,
		IO_UPDATE_CONFIG,
		IO_RESTART_DEVICE,
		IO_RESTART_MODBUS,
		IO_DATA_FORMAT,
		IO_ROUNDOFF,
		IO_AUTO_RANGE,
		IO_FASTRESPONSE,
		IO_TRACKING_FILTER,
		IO_ADC_MANUAL_MODE,
		IO_ADC_START,
		IO_ADC_BUSY,
		IO_TEST_ADC,
		IO_TEST_DAC,
		IO_TEST_CALIBRATION,
		IO_TEST_MODBUS,
		IO_TEST_PROTOCOL,
		IO_TEST_DEVICE,
		IO_START_BOOTLOADER,
		IO_FORMAT_DEVICE,
		DUMMY = 9999
	}

	public enum eModbusError
	{
		/// <summary>
		/// Values 1 through 11 match standard Modbus exception codes, with no member for 7 or 9.
		/// REQUEST_FAILED, PORT_NOT_OPEN and REQUEST_TIMED_OUT use 200 to 202 and NOT_COMPLETED
		/// uses -1, which keeps them outside the standard exception codes.
		/// </summary>
		SUCCESS = 0,
		ILLEGAL_FUNCTION = 1,
		ILLEGAL_DATA_ADDRESS = 2,
		ILLEGAL_DATA_VALUE = 3,
		SLAVE_DEVICE_FAILURE = 4,
		ACKNOWLEDGE = 5,
		SLAVE_DEVICE_BUSY = 6,
		MEMORY_PARITY_ERROR = 8,
		GATEWAY_PATH_UNAVAILABLE = 10,
		GATEWAY_TARGET_FAILED_RESPOND = 11,
		REQUEST_FAILED = 200,
		PORT_NOT_OPEN = 201,
		REQUEST_TIMED_OUT = 202,
		NOT_COMPLETED = -1
	}

	public enum eModbusRegisters
	{
		/// <summary>
		/// An explicit jump of two leaves two register numbers to the member before it. For
		/// example, IO_ADC1_VOLTAGE is implicitly 18 and IO_ADC2_VOLTAGE is set to 20, so 18 and 19
		/// both belong to IO_ADC1_VOLTAGE.
		/// </summary>
		IO_DEVICE_TYPE,
		IO_DATAMODEL_VERSION,
		IO_OPERATIONAL_MODE,
		IO_STATUS_FLAGS,
		IO_SCALE_FACTOR,
		IO_SENSOR1_DATA,
		IO_RAW_SENSOR1_DATA,
		IO_STDEV_SENSOR1,
		IO_BODY_PV_TEMPERATURE,
		IO_EXT_POWER_SENSOR,
		IO_SENSOR2_DATA,
		IO_RAW_SENSOR2_DATA,
		IO_STDEV_SENSOR2,
		IO_INTERN_TEMP,
		IO_EXTERN_TEMP,
		IO_TILT,
		IO_RH_OR_DAC_OUT_V,
		IO_SELECTED_DAC_INPUT_106,
		IO_ADC1_VOLTAGE,
		IO_ADC2_VOLTAGE = 20,
		IO_ADC3_VOLTAGE = 22,
		IO_ADC4_VOLTAGE = 24,
		/// <summary>
		/// IO_ERROR_CODE restarts the count at 26, and the implicit members after it run to
		/// IO_HARDWARE_ID at 47.
		/// </summary>
		IO_ERROR_CODE = 26,
		IO_PROTOCOL_ERROR,
		IO_ERROR_COUNT_PRIO1,
		IO_ERROR_COUNT_PRIO2,
		IO_RESTART_COUNT,
		IO_FALSE_START_COUNT,
		IO_SENSOR_ONTIME,
		IO_SENSOR_ONTIMEL,
		IO_DEF_SCALE_FACTOR,
		IO_DEF_DAC_MUX,
		IO_DEF_DAC_RATE,
		IO_DEF_ADC_RATE,
		IO_DEF_PROTOCOL,
		IO_DAC_TEST_VOLTAGE,
		IO_RECALL_CALIBRATION,
		IO_BATCH_NUMBER,
		IO_SERIAL_NUMBER,
		IO_SOFTWARE_VERSION,
		IO_HARDWARE_VERSION,
		IO_NODE_ID,
		IO_HARDWARE_TYPE,
		IO_HARDWARE_ID,
		IO_DAC_OUTPUT_VOLTAGE_107 = 60,
		IO_SELECTED_DAC_INPUT_107,
		/// <summary>
		/// From 100, implicit members count on until the next explicit value. IO_dwReferenceVoltage
		/// lands on 110, leaving 110 and 111 before IO_dwMaxCount at 112. IO_woRhThreshold lands on
		/// 118 before IO_szDocumentNr at 120, which has eight numbers up to IO_szPinCode at 128.
		/// </summary>
		IO_woDeviceType = 100,
		IO_woBatchNumber,
		IO_woSerialNumber,
		IO_woDocumentVersion,
		IO_woFirmwareVersion,
		IO_woDatamodelVersion,
		IO_eSensorType,
		IO_woSensorOptions,
		IO_eMaxSampleRate,
		IO_eMinSampleRate,
		IO_dwReferenceVoltage,
		IO_dwMaxCount = 112,
		IO_eToleranceClass = 114,
		IO_byHardwareType,
		IO_byHardwareID,
		IO_eAdcGain,
		IO_woRhThreshold,
		IO_szDocumentNr = 120,
		IO_szPinCode = 128,
		/// <summary>
		/// This block runs implicitly from 200 up to IO_woNodeID at 213.
		/// </summary>
		IO_woEnabledDeviceOptions = 200,
		IO_woDefaultDeviceOptions,
		IO_iDefaultScaleFactor,
		IO_eDefaultInputDAC,
		IO_eDefaultDataRateDAC,
		IO_eSampleRateADCP,
		IO_eSampleRateADCS,
		IO_eDefaultProtocol,
		IO_eInterfaceType,
		IO_woDefaultBaudRate,
		IO_eDefaultParity,
		IO_eDefaultDatabits,
		IO_eDefaultStopBits,
		IO_woNodeID,
		/// <summary>
		/// From 300 through 1304, members step by two, so each spans its own number and the next.
		/// Blocks start at round hundreds such as 300, 400, 500 and 1000, so adding a member inside
		/// a block cannot shift another block.
		/// </summary>
		IO_fSensitivity1 = 300,
		IO_fOffset1 = 302,
		IO_fLowerRange1 = 304,
		IO_fUpperRange1 = 306,
		IO_fLowerAnalogRange1 = 308,
		IO_fUpperAnalogRange1 = 310,
		IO_fConstA01 = 312,
		IO_fConstA11 = 314,
		IO_fConstA21 = 316,
		IO_fConstA31 = 318,
		IO_fConstA41 = 320,
		IO_fConstB01 = 322,
		IO_fConstB11 = 324,
		IO_fConstB21 = 326,
		IO_fConstB31 = 328,
		IO_fConstB41 = 330,
		IO_fCalibrationDate1 = 332,
		IO_fSensitivity2 = 400,
		IO_fOffset2 = 402,
		IO_fLowerRange2 = 404,
		IO_fUpperRange2 = 406,
		IO_fLowerAnalogRange2 = 408,
		IO_fUpperAnalogRange2 = 410,
		IO_fConstA02 = 412,
		IO_fConstA12 = 414,
		IO_fConstA22 = 416,
		IO_fConstA32 = 418,
		IO_fConstA42 = 420,
		IO_fConstB02 = 422,
		IO_fConstB12 = 424,
		IO_fConstB22 = 426,
		IO_fConstB32 = 428,
		IO_fConstB42 = 430,
		IO_fCalibrationDate2 = 432,
		IO_fSensitivityT = 500,
		IO_fOffsetT = 502,
		IO_fLowerRangeT = 504,
		IO_fUpperRangeT = 506,
		IO_fLowerAnalogRangeT = 508,
		IO_fUpperAnalogRangeT = 510,
		IO_fConstL0 = 512,
		IO_fConstL1 = 514,
		IO_fConstL2 = 516,
		IO_fConstL3 = 518,
		IO_fConstL4 = 520,
		IO_fConstL5 = 522,
		IO_fSensitivityV = 600,
		IO_fOffsetV = 602,
		IO_fLowerRangeV = 604,
		IO_fUpperRangeV = 606,
		IO_fLowerAnalogRangeV = 608,
		IO_fUpperAnalogRangeV = 610,
		IO_fTiltWxx = 700,
		IO_fTiltWxy = 702,
		IO_fTiltWxz = 704,
		IO_fTiltVx = 706,
		IO_fTiltWyx = 708,
		IO_fTiltWyy = 710,
		IO_fTiltWyz = 712,
		IO_fTiltVy = 714,
		IO_fTiltWzx = 716,
		IO_fTiltWzy = 718,
		IO_fTiltWzz = 720,
		IO_fTiltVz = 722,
		IO_fConstF0 = 1000,
		IO_fConstF1 = 1002,
		IO_fConstF2 = 1004,
		IO_fTFConst0 = 1100,
		IO_fTFConst1 = 1102,
		IO_fTFWindow = 1104,
		IO_fPTFConst0 = 1200,
		IO_fPTFConst1 = 1202,
		IO_fPTFWindow = 1204,
		IO_fGainDAC = 1300,
		IO_fOffsetDAC = 1302,
		IO_fCMRR_DAC = 1304,
		/// <summary>
		/// The U_ members at 10000 to 10005 are one apart. The F_ members from 10006 and the FL_
		/// members step by two, and the FL_TILT_ROLL block starts afresh at 20000. DUMMY at 99999
		/// lies above every address.
		/// </summary>
		U_DEVICE_TYPE = 10000,
		U_OPERATIONAL_MODE = 10001,
		U_ERROR_CODE = 10002,
		U_STATUS_FLAGS = 10003,
		U_BATCH_NR = 10004,
		U_SERIAL_NR = 10005,
		F_SENSOR1_DATA = 10006,
		F_STDEV_SENSOR1 = 10008,
		F_SENSOR2_DATA = 10010,
		F_STDEV_SENSOR2 = 10012,
		F_BODY_TEMP_K = 10014,
		F_POWER_VOLTAGE = 10016,
		F_PVPANEL_TEMP_K = 10018,
		FL_TILT = 10020,
		FL_RH = 10022,
		FL_TILT_ROLL = 20000,
		FL_TILT_PITCH = 20002,
		FL_TILT_G_X = 20004,
		FL_TILT_G_Y = 20006,
		FL_TILT_G_Z = 20008,
		FL_TILT_G_X_RAW = 20010,
		FL_TILT_G_Y_RAW = 20012,
		FL_TILT_G_Z_RAW = 20014,
		FL_RH_TEMP = 20016,
		FL_TILT_FAST = 20018,
		FL_RH_PRESSURE = 20020,
		DUMMY = 99999
	}

	public enum eModbusStatus
	{
		/// <summary>
		/// Implicit values run from 0 to 7, with UNKNOWN at 0 as the default.
		/// </summary>
		UNKNOWN,
		INIT_1,
		INIT_2,
		INIT_3,
		INIT_4,
		OPERATIONAL,
		NOT_FOUND,
		ERROR
	}

	public enum eOperationalModes
	{
		/// <summary>
		/// Values run from 0 to 5. eOperationalModesDustIQ below has the same members and numbers,
		/// but it is a distinct type, so passing a value between the two needs an explicit cast.
		/// </summary>
		NormalMode,
		StandbyMode,
		ServiceMode,
		CalibrationMode,
		FactoryMode,
		ErrorMode
	}

	public enum eOperationalModesDustIQ
	{
		NormalMode,
		StandbyMode,
		ServiceMode,
		CalibrationMode,
		FactoryMode,
		ErrorMode
	}

	public enum ePasswordLevel
	{
		/// <summary>
		/// NotSet takes the implicit 0 and DefaultLevel is also set to 0, so the two compare equal;
		/// levels 1 to 3 have no member.
		/// </summary>
		NotSet,
		DefaultLevel = 0,
		ServiceLevel = 4,
		CalibrationLevel = 5,
		ResearchLevel = 6
	}

	/// <summary>
	/// The register page shown in the grid of the Setup page.
	/// </summary>
	public enum eSelectedDataRequest
	{
		/// <summary>
		/// INVALID_REQUEST is 0, so an unset value of this type is INVALID_REQUEST. The SSI
		/// requests take 1 to 9 and the DUSTIQ requests take 10 to 12.
		/// </summary>
		INVALID_REQUEST,
		REQUEST_SSI_FACTORY_DATA,
		REQUEST_SSI_CONFIG_DATA,
		REQUEST_SSI_CALIBRATION_RECORD_SENSOR1,
		REQUEST_SSI_CALIBRATION_HISTORY_RECORD_SENSOR1,
		REQUEST_SSI_AUX_CALIBRATION_RECORD,
		REQUEST_SSI_FILTER_RECORDS,
		REQUEST_SSI_REALTIME_DATA,
		REQUEST_SSI_LOGIC_CONTROLS,
		REQUEST_SSI_FLOATING_POINT_DATA,
		REQUEST_DUSTIQ_FACTORY_DATA,
		REQUEST_DUSTIQ_CONFIG_DATA,
		REQUEST_DUSTIQ_REALTIME_DATA
	}

	public enum eServerState
	{
		/// <summary>
		/// Implicit values run from 0 to 7, with OFFLINE at 0 as the default.
		/// </summary>
		OFFLINE,
		OPEN_PORT,
		RESET_EXPLORER,
		EXPLORE_DEVICES,
		CLOSE_PORT,
		ERROR,
		KILL,
		QUIT
	}

	public enum eTypeSensorElement
	{
		/// <summary>
		/// UNKNOWN through RTx take 0 to 16. RAZON is set to 100, DUSTIQ and DUSTIQ2 follow as 101
		/// and 102, and NOTDEFINED is 255.
		/// </summary>
		UNKNOWN,
		CMP3,
		CMP6,
		CMP11,
		CMP21,
		CMP22,
		CHP1,
		CGR3,
		CGR4,
		CUV5,
		PRx,
		PHx,
		UVA,
		UVB,
		UVB2,
		UVE,
		RTx,
		RAZON = 100,
		DUSTIQ,
		DUSTIQ2,
		NOTDEFINED = 255
	}
}
