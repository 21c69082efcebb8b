/*
 * Static tables that turn device enum values (sensor element type, device type, error code, device
 * state) into display text and per-type display settings, plus uint bit-flag constants for device
 * options and configuration update sections. Each table class pairs an enum field with strings and
 * holds a static array of its own instances, which the static field initializer builds. A static
 * lookup scans that array from the start and returns the first row whose enum equals the argument,
 * or a fallback when none does. The flag classes hold only constants, which callers combine with |
 * and test with &.
 */
using System;

using System.Windows.Forms;


namespace SmartExplorer
{
	/// <summary>
	/// One row of the sensor element table, pairing an element enum value with the name shown for
	/// it.
	/// </summary>
	public class TypeElementString  //Class mapping the sensor type ID to a String
	{
		//TypeElementString Properties
		public eTypeSensorElement SensorTypeID = eTypeSensorElement.UNKNOWN;
		public string strSensorTypeName = "";
		
		public TypeElementString(eTypeSensorElement type, string strname)
		{
			SensorTypeID = type;
			strSensorTypeName = strname;
		}
		/// <summary>
		/// Scans SensorTypeNames in order and returns the first matching name, so if an ID were
		/// listed twice, the later row would never be reached. The display name is not always the
		/// enum name: RTx returns "RT1". A value with no row, or a null array, gives "Unknown", the
		/// same text the UNKNOWN row yields.
		/// </summary>
		public static string LookupSensorTypeName(eTypeSensorElement type)
		{
			// SensorTypeNames is a public static field, so callers can reassign it; this check
			// makes a null array fall through to the fallback instead of throwing.
			if (SensorTypeNames != null) {
				foreach (TypeElementString m in SensorTypeNames) {
					if (m.SensorTypeID == type) {
						return m.strSensorTypeName;
					}
				}
			}
			return "Unknown";
		}
		/// <summary>
		/// Holds one row per listed element type, and row order has no effect because each ID
		/// appears once. An enum value added elsewhere but not listed here shows as "Unknown"
		/// through the lookup fallback.
		/// </summary>
		public static TypeElementString[] SensorTypeNames =
		{
			new TypeElementString(eTypeSensorElement.UNKNOWN,"Unknown"),
			new TypeElementString(eTypeSensorElement.CMP3,"CMP3"),
			new TypeElementString(eTypeSensorElement.CMP6,"CMP6"),
			new TypeElementString(eTypeSensorElement.CMP11,"CMP11"),
			new TypeElementString(eTypeSensorElement.CMP21,"CMP21"),
			new TypeElementString(eTypeSensorElement.CMP22,"CMP22"),
			new TypeElementString(eTypeSensorElement.CHP1,"CHP1"),
			new TypeElementString(eTypeSensorElement.CGR3,"CGR3"),
			new TypeElementString(eTypeSensorElement.CGR4,"CGR4"),
			new TypeElementString(eTypeSensorElement.CUV5,"CUV5"),
			new TypeElementString(eTypeSensorElement.PRx,"PRx"),
			new TypeElementString(eTypeSensorElement.PHx,"PHx"),
			new TypeElementString(eTypeSensorElement.UVA,"UVA"),
			new TypeElementString(eTypeSensorElement.UVB,"UVB"),
			new TypeElementString(eTypeSensorElement.UVB2,"UVB2"),
			new TypeElementString(eTypeSensorElement.UVE,"UVE"),
			new TypeElementString(eTypeSensorElement.RTx,"RT1"),
			new TypeElementString(eTypeSensorElement.RAZON,"RAZON"),
            new TypeElementString(eTypeSensorElement.DUSTIQ, "DUSTIQ"),
        };
	}
	/// <summary>
	/// One row of the device type table, holding the model name, a label and units for two sensor
	/// outputs and the temperature reading, and two integer scale factors. An empty label means
	/// that output has no caption for the type.
	/// </summary>
	public class DeviceTypeProperties  //Class mapping the TypeDeviceID to a String
	{
		//DeviceTypeProperties Properties
		public eDeviceType DeviceTypeID = eDeviceType.UNKNOWN;
		public string strDeviceTypeName = "";
		public string strLabelSensor1 = "";
		public string strUnitsSensor1 = "";
		public string strLabelSensor2 = "";
		public string strUnitsSensor2 = "";
		public string strLabelTempSensor = "";
		public string strUnitsTempSensor = "";
		/// <summary>
		/// The only constructor assigns both scale factors from its arguments, so these 255
		/// initializers never survive on any row built by it.
		/// </summary>
		public int iScaleFactorSensor1 = 255;
		public int iScaleFactorSensor2 = 255;
		
		public DeviceTypeProperties(eDeviceType type, 
		                            string strname, 
		                            string strlabel1, 
		                            string strunits1, 
		                            string strlabel2, 
		                            string strunits2, 
		                            string strlabeltemp, 
		                            string strunitstemp,
		                            int iscalef1,
		                            int iscalef2)
		{
			DeviceTypeID = type;
			strDeviceTypeName = strname;
			strLabelSensor1 = strlabel1;
			strUnitsSensor1 = strunits1;
			strLabelSensor2 = strlabel2;
			strUnitsSensor2 = strunits2;
			strLabelTempSensor = strlabeltemp;
			strUnitsTempSensor = strunitstemp;
			iScaleFactorSensor1 = iscalef1;
			iScaleFactorSensor2 = iscalef2;
		}
		/// <summary>
		/// Works like the sensor lookup, returning the name of the first matching row or "Unknown".
		/// Several types share a name, for example SUVA and SUVA_V2 both give "SUVA", and SMP12V
		/// and SMP12A both give "SMP12". The name alone therefore cannot be mapped back to one enum
		/// value.
		/// </summary>
		public static string LookupDeviceTypeName(eDeviceType type)
		{
			if (DeviceTypePropertyList != null) {
				foreach (DeviceTypeProperties m in DeviceTypePropertyList) {
					if (m.DeviceTypeID == type) {
						return m.strDeviceTypeName;
					}
				}
			}
			return "Unknown";
		}
		/// <summary>
		/// Returns a whole row, so callers get the labels, units and scale factors together. On a
		/// miss it returns the row at index 0 rather than null, which callers can use without a
		/// null check. For example, SGR3V returns the row with second output "Longwave Down" in
		/// W/m² and scale factors 255 and 255.
		/// </summary>
		public static DeviceTypeProperties LookupDeviceProperties(eDeviceType type)
		{
			if (DeviceTypePropertyList != null) {
				foreach (DeviceTypeProperties m in DeviceTypePropertyList) {
					if (m.DeviceTypeID == type) {
						return m;
					}
				}
			}
			// The fallback depends on array position, so moving the UNKNOWN row away from index 0
			// would change what every unknown type receives.
			return DeviceTypePropertyList[0];
		}
		/// <summary>
		/// The UNKNOWN row must stay first because LookupDeviceProperties falls back to index 0. It
		/// uses generic captions ("Output 1", "Output 2", "Temperature") with scale factors 0 and
		/// 0. NOTSET, the last row, has the same captions and name but scale factors 1 and 1. An
		/// explicit NOTSET lookup therefore returns different factors from a type that is missing
		/// from the table.
		/// </summary>
		public static DeviceTypeProperties[] DeviceTypePropertyList =
		{
			new DeviceTypeProperties(eDeviceType.UNKNOWN,"Unknown",
				"Output 1","",
			    "Output 2","",
			    "Temperature","ºC",0,0),
			new DeviceTypeProperties(eDeviceType.SMP600,"SMP(X)",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.SMP3V,"SMP3-V",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.SMP3A,"SMP3-A",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.SMP11V,"SMP11-V",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.SMP11A,"SMP11-A",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.SMP21V,"SMP21-V",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.SMP21A,"SMP21-A",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.SMP22V,"SMP22-V",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.SMP22A,"SMP22-A",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.SGR3V,"SGR3-V",
				"Radiation","W/m²",
			    "Longwave Down","W/m²",
			    "Body Temperature","ºC",
			    255,255),
			new DeviceTypeProperties(eDeviceType.SGR3A,"SGR3-A",
				"Radiation","W/m²",
			    "Longwave Down","W/m²",
			    "Body Temperature","ºC",
			    255,255),
			new DeviceTypeProperties(eDeviceType.SGR4V,"SGR4-V",
				"Radiation","W/m²",
			    "Longwave Down","W/m²",
			    "Body Temperature","ºC",
			    255,255),
			new DeviceTypeProperties(eDeviceType.SGR4A,"SGR4-A",
				"Radiation","W/m²",
			    "Longwave Down","W/m²",
			    "Body Temperature","ºC",
			    255,255),
			new DeviceTypeProperties(eDeviceType.SHP1V,"SHP1-V",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.SHP1A,"SHP1-A",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.SUV5V,"SUV5-V",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.SUV5A,"SUV5-A",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.SMP10V,"SMP10-V",
				"Radiation","W/m²",
			    "","W/m²",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.SMP10A,"SMP10-A",
				"Radiation","W/m²",
			    "","W/m²",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.SMP6V,"SMP6-V",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.SMP6A,"SMP6-A",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.PR1V,"PR1-V",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.PR1A,"PR1-A",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.PH1V,"PH1-V",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.PH1A,"PH1-A",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.SUVA,"SUVA",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
            new DeviceTypeProperties(eDeviceType.SUVA_V2,"SUVA",
                "Radiation","W/m²",
                "","",
                "Body Temperature","ºC",
                255,0),
			new DeviceTypeProperties(eDeviceType.SUVB,"SUVB",
				"Radiation","W/m²",
			    "","",
			    "Body Temperature","ºC",
			    255,0),
            new DeviceTypeProperties(eDeviceType.SUVB_V2,"SUVB",
                "Radiation","W/m²",
                "","",
                "Body Temperature","ºC",
                255,0),
            new DeviceTypeProperties(eDeviceType.SUVE,"SUVE",
				"Radiation","W/m²",
			    "UV Index","",
			    "Body Temperature","ºC",
			    255,1),
            new DeviceTypeProperties(eDeviceType.SUVE_V2,"SUVE",
                "Radiation","W/m²",
                "UV Index","",
                "Body Temperature","ºC",
                255,1),
            new DeviceTypeProperties(eDeviceType.RT1,"RT1",
				"Radiation","W/m²",
			    "PV Temperature","ºC",
			    "Body Temperature","ºC",
			    255,2),
            new DeviceTypeProperties(eDeviceType.RT1_V2,"RT1",
                "Radiation","W/m²",
                "PV Temperature","ºC",
                "Body Temperature","ºC",
                255,2),
            new DeviceTypeProperties(eDeviceType.SMP12V,"SMP12",
				"Radiation","W/m²",
			    "Internal RH","%",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.SMP12A,"SMP12",
				"Radiation","W/m²",
			    "Internal RH","%",
			    "Body Temperature","ºC",
			    255,0),
			new DeviceTypeProperties(eDeviceType.RAZON_V1,"RAZON",
				"N/A","",
			    "N/A","",
			    "N/A","",
			    1,1),
            new DeviceTypeProperties(eDeviceType.DUSTIQ_V0, "DustIQ",
                "Soiling Ratio 1", "%",
                "Soiling Ratio 2", "%",
                "PV Temperature", "ºC",
                255, 0),
            new DeviceTypeProperties(eDeviceType.NOTSET, "Unknown",
				"Output 1","",
			    "Output 2","",
			    "Temperature","ºC",
			    1,1),
		};
	}
	/// <summary>
	/// One row of the error table, pairing an error code with its description.
	/// </summary>
	public class DeviceErrorString  //Class for storing device Errors
	{
		public eDeviceError ErrorID = eDeviceError.SUCCESS;
		public string strDescription = "";
		public DeviceErrorString(eDeviceError type, string strdescription)
		{
			ErrorID = type;
			strDescription = strdescription;
		}

		/// <summary>
		/// Compares with exact equality, so only a value equal to a listed code gets its text, and
		/// any other value gives "Unknown". SUCCESS maps to an empty string, so the no-error case
		/// shows nothing while an unlisted code still shows "Unknown".
		/// </summary>
		public static string LookupDeviceErrorMessage(eDeviceError error)
		{
			if (DeviceErrorStrings != null) {
				foreach (DeviceErrorString Error in DeviceErrorStrings) {
					if (Error.ErrorID == error) {
						return Error.strDescription;
					}
				}
			}
			return "Unknown";
		}

		/// <summary>
		/// Private, so it can be read only through LookupDeviceErrorMessage and cannot be replaced
		/// from outside. Its static initializer always fills it, so the null check in the lookup
		/// never triggers.
		/// </summary>
		private static DeviceErrorString[] DeviceErrorStrings =
		{
			new DeviceErrorString(eDeviceError.SUCCESS,""),
			new DeviceErrorString(eDeviceError.ERR_CPU_FAILURE,"CPU error"),
			new DeviceErrorString(eDeviceError.ERR_FLASH_CHECKSUM_ERROR,"Flash checksum error"),
			new DeviceErrorString(eDeviceError.ERR_ADC,"ADC Hardware error"),
			new DeviceErrorString(eDeviceError.ERR_DAC,"DAC Hardware error"),
			new DeviceErrorString(eDeviceError.ERR_BODY_TEMP,"Body temperature out of range"),
			new DeviceErrorString(eDeviceError.ERR_PWR_VOLT,"Power voltage out of range"),
			new DeviceErrorString(eDeviceError.ERR_SENSOR1,"Sensor voltage out of range"),
			new DeviceErrorString(eDeviceError.ERR_REF_VOLT,"Reference voltage out of range"),
			new DeviceErrorString(eDeviceError.ERR_UNEXPECTED_RESTART,"Powerfail or unexpected restart"),
			new DeviceErrorString(eDeviceError.ERR_CONFIGURATION_ERROR,"Invalid configuration parameters"),
			new DeviceErrorString(eDeviceError.ERR_CALIBRATION_CRC_ERROR,"CRC error calibration data"),
			new DeviceErrorString(eDeviceError.ERR_SETTINGS_CRC_ERROR,"CRC error configuration data"),
			new DeviceErrorString(eDeviceError.ERR_UPDATE_FAILED,"Update configuration failed"),
			new DeviceErrorString(eDeviceError.ERR_NVM_CACHE_FAILURE,"NVM cache failure"),
			new DeviceErrorString(eDeviceError.ERR_ADC_PGA_ERROR,"Invalid gain of ADC (PGA)"),
			new DeviceErrorString(eDeviceError.ERR_ADC_SAMPLERATE_ERROR,"Invalid sample rate of ADC"),
			new DeviceErrorString(eDeviceError.ERR_PANEL_TEMP,"PV temperature out of range"),
			new DeviceErrorString(eDeviceError.ERR_TILT,"Tilt sensor hardware error"),
			new DeviceErrorString(eDeviceError.ERR_RH,"Internal RH hardware error"),
			new DeviceErrorString(eDeviceError.ERR_TEMP,"I2C body temperature sensor hardware error"),
		};
	}
	/// <summary>
	/// One row of the state table, holding a longer status text and a short status label for each
	/// state. Different states can share both strings: RECALIBRATION_COMPLETED and UPDATE_COMPLETED
	/// both read "Resetting Device" with label "Busy".
	/// </summary>
	public class DeviceStateString  //Class for storing device States as human readable reports
	{
		public eDeviceState DeviceState;
		public string strDeviceStateText;
		public string strDeviceStateLabel;
		public DeviceStateString(eDeviceState state, string strdescription, string strusertext)
		{
			DeviceState = state;
			strDeviceStateText = strdescription;
			strDeviceStateLabel = strusertext;
		}

		/// <summary>
		/// Returns the short label, for example "Offline" for OFFLINE and "Error" for
		/// REQUEST_FAILED. On a miss it returns lowercase "unknown", whereas
		/// LookupDeviceStateMessage returns "Unknown". Any caller that compares these strings must
		/// expect the two spellings.
		/// </summary>
		public static string LookupDeviceStateLabel(eDeviceState state)
		{
			if (DeviceStateNames == null) return "unknown";
			foreach (DeviceStateString DevState in DeviceStateNames) {
				if (DevState.DeviceState == state) {
					return DevState.strDeviceStateLabel;
				}
			}
			return "unknown";
		}
		
		/// <summary>
		/// Returns the longer status text of the first matching state, or "Unknown" when the state
		/// is absent.
		/// </summary>
		public static string LookupDeviceStateMessage(eDeviceState state)
		{
			if (DeviceStateNames != null) {
				foreach (DeviceStateString DevState in DeviceStateNames) {
					if (DevState.DeviceState == state) {
						return DevState.strDeviceStateText;
					}
				}
			}
			return "Unknown";
		}
		/// <summary>
		/// Each state appears once, so row order does not affect either lookup. Four states map to
		/// the label "Busy", which callers cannot tell apart by label alone.
		/// </summary>
		private static DeviceStateString[] DeviceStateNames =
		{
			new DeviceStateString(eDeviceState.NOT_ASSIGNED,"Not Assigned","Offline"),
			new DeviceStateString(eDeviceState.ASSIGNED,"Assigned","Busy"),
			new DeviceStateString(eDeviceState.READ_CONFIG,"Read Config","Busy"),
			new DeviceStateString(eDeviceState.READY,"Ready","Ok"),
			new DeviceStateString(eDeviceState.UPDATE_CONFIG,"Update Config","Busy"),
			new DeviceStateString(eDeviceState.RECALIBRATION_COMPLETED,"Resetting Device","Busy"),
			new DeviceStateString(eDeviceState.UPDATE_COMPLETED,"Resetting Device","Busy"),
			new DeviceStateString(eDeviceState.REQUEST_FAILED,"Not Responding","Error"),
			new DeviceStateString(eDeviceState.OFFLINE,"Not Responding","Offline"),
			new DeviceStateString(eDeviceState.ERROR,"Error","Offline"),
			new DeviceStateString(eDeviceState.REBOOT_ERROR,"Reboot Device Error","BootErr"),
		};
	}
	/// <summary>
	/// Single-bit uint masks at bits 1 to 10, so none of these constants sets bit 0. Each option is
	/// tested with value &amp; flag and set with value | flag. For example, ENABLE_FAST_RESP |
	/// ENABLE_TRACK_FILTER is 16 | 32 = 48 (0x30).
	/// </summary>
	public class EnabledDeviceOptions  //Class for storing dynamic device options
	{
		/// <summary>
		/// 1 &lt;&lt; 1 is 2, and each following constant shifts one place further, up to 1
		/// &lt;&lt; 10 = 1024.
		/// </summary>
		public const uint ENABLE_ROUND_CONTROL = (1 << 1);
		public const uint ENABLE_AUTO_RANGE = (1 << 2);
		public const uint ENABLE_SCALE_FACTOR = (1 << 3);
		public const uint ENABLE_FAST_RESP = (1 << 4);
		public const uint ENABLE_TRACK_FILTER = (1 << 5);
		public const uint ENABLE_STANDBY_MODE = (1 << 6);
		public const uint ENABLE_CALIBRATION_MODE = (1 << 7);
		public const uint ENABLE_UPDATE_CONFIG = (1 << 8);
		public const uint ENABLE_RESTART_DEVICE = (1 << 9);
		public const uint ENABLE_RESTART_MODBUS = (1 << 10);
	}
	/// <summary>
	/// Each default equals the enable bit of its own option, so the four together give 2 | 4 | 16 |
	/// 32 = 54 (0x36). Scale factor, standby, calibration and the update and restart bits are not
	/// part of this set.
	/// </summary>
	public class DefaultDeviceOptions  //Class for storing basic device options for a new device
	{
		public const uint DEFAULT_TRACK_FILTER_STATE = (EnabledDeviceOptions.ENABLE_TRACK_FILTER);
		public const uint DEFAULT_FAST_RESP_STATE = (EnabledDeviceOptions.ENABLE_FAST_RESP);
		public const uint DEFAULT_AUTO_RANGE_STATE = (EnabledDeviceOptions.ENABLE_AUTO_RANGE);
		public const uint DEFAULT_ROUND_STATE = (EnabledDeviceOptions.ENABLE_ROUND_CONTROL);
	}
	/// <summary>
	/// Section masks at bits 0 to 6 mark which parts of a configuration changed, and
	/// START_UPDATE_DEVICE sits apart at bit 15. For example, changing the Modbus address and the
	/// communication parameters gives 16 | 32 = 48. Adding the start bit gives 0x8030 (32816).
	/// </summary>
	public class ConfigUpdateFlags //Class for storing which sections of device configuration changed
	{		
		public const uint UPDATE_CALIBRATION_CONST = (1 << 0);
		public const uint UPDATE_ANALOG_RANGE = (1 << 1);
		public const uint UPDATE_DEVICE_OPTIONS = (1 << 2);
		public const uint UPDATE_DAC_OUTPUT_FUNCTION = (1 << 3);
		public const uint UPDATE_MODBUS_ADDRESS = (1 << 4);
		public const uint UPDATE_COMMUNICATION_PARAMETERS = (1 << 5);
		public const uint UPDATE_COMMUNICATION_PROTOCOL = (1 << 6);
		/// <summary>
		/// 1 &lt;&lt; 15 is 32768 (0x8000), well above the section bits, so setting it never
		/// overlaps a section flag.
		/// </summary>
		public const uint START_UPDATE_DEVICE = (1 << 15);
	};
}
