/*
 * Keeps the live record of one Modbus sensor device and the number parsing and formatting helpers
 * used with it. Every SsiDevice shares one static lock, so Clear, the state changes and the sample
 * totals on different devices serialize against each other. A static counter is bumped on each
 * clear or real state change, giving readers a cheap way to notice that something moved. Samples
 * enter through UpdateTotals, come back as means from CalculateAvarageSamples and are reset by
 * ClearTotals. Parse converts between locale text and '.'-based text, and between 32-bit values
 * and pairs of 16-bit Modbus registers, high word first.
 */
using System;
using System.Text;

namespace SmartExplorer
{
	public class SsiDevice
	{
		/// <summary>
		/// Static, so one lock object guards the records of all SsiDevice instances, not just this
		/// one. Clear, ChangeState and the totals methods take it; SetDeviceType and direct field
		/// writes do not.
		/// </summary>
		private static object lockRecord=new object();
		
		/// <summary>
		/// Volatile so a thread polling these flags and counters sees writes made by another thread
		/// without taking the lock.
		/// </summary>
		public volatile bool boEnable							=false;
        public volatile eDeviceState DeviceState				= eDeviceState.NOT_ASSIGNED;
		public volatile eDeviceSubstate DeviceSubState			= eDeviceSubstate.READY;
		/// <summary>
		/// Shared by all devices; this class only increments it, once per Clear and once per
		/// ChangeState that actually changes DeviceState, so a reader detects a change by comparing
		/// it with a value it saw before.
		/// </summary>
		public static int iDeviceStateChanged					=0;
		/// <summary>
		/// Both counters are zeroed by every ChangeState call, including ChangeSubState.
		/// </summary>
		public volatile int iErrorCount							=0;
		public volatile int iTimeoutCount						=0;
		public DateTime LogTime									=DateTime.Now;
		public volatile bool boClearError						=false;
		/// <summary>
		/// Raised by ChangeState when the new state is REBOOT_ERROR; within this class only Clear
		/// lowers it.
		/// </summary>
		public volatile bool boRestartDevice					=false;
		public volatile bool boBootWarning						=false;
		public volatile uint uUpdateDeviceRequest				=0;
		/// <summary>
		/// 0 means no address assigned; Clear sets this and byNewModbusAddress together to its
		/// argument.
		/// </summary>
		public byte byModbusAddress								=0;
		public byte byNewModbusAddress							=0;
		
		public eTypeSensorElement SensorType					= eTypeSensorElement.UNKNOWN;
		public eDeviceType DeviceType							= eDeviceType.UNKNOWN;
		public eOperationalModes OperationalMode				= eOperationalModes.NormalMode;
		/// <summary>
		/// Starts at the first entry of the property list; Clear and SetDeviceType replace it
		/// through LookupDeviceProperties so it follows DeviceType.
		/// </summary>
		public DeviceTypeProperties pDeviceProperties			= DeviceTypeProperties.DeviceTypePropertyList[0];
		public uint uSensorClass								= 4;
		public uint uHardwareID									= 0;
		public uint uStatusFlags								= 0;
		public float fScaleFactor								= 0.1f;
		public int iSelectedRange								= 1;
		public float fSoilingRatioPuck1							= 0.0f;
		public float fSoilingRatioPuck2							= 0.0f;
		public float fTransmissionLossPuck1						= 0.0f;
		public float fTransmissionLossPuck2						= 0.0f;
		public float fTilt_X_Direction							= 0.0f;
		public float fTilt_Y_Direction							= 0.0f;
		public float fTilt_Z_Direction							= 0.0f;
		public float fTilt_Z_Fast								= 0.0f;
		public float fEast_Indicator							= 90.0f;
		public float fPvPanelTemperature						=9999.0f;
		public float fDeviceTemperature							= 273.15f;		
		public float fDeviceHumidity							=50.0f;	
		public float fReferenceCurrent							=0.0f;
		public float fSensor1Data								=0.0f;
		public float fRawSensor1Data							=0.0f;
		public float fStdDevSensor1								=0.0f;
		public float fBodyTemperature							= 0;
		public float fPowerSensor								=0.0f; 
		
		// Sensor 2 data
		public float fSensor2Data								= 0;
		public float fRawSensor2Data							= 0;
		public float fStdDevSensor2								= 0;
		public float fDacVoltage								=0.0f;
		public float fADCCounts									=0.0f;
		
		public int iSampleCount									= 0;
		/// <summary>
		/// OR of the status flags of every sample added since the last ClearTotals.
		/// </summary>
		public uint uCollectedStatusFlags						= 0;
		/// <summary>
		/// Running sums of up to eight channels; divided by iSampleCount in
		/// CalculateAvarageSamples.
		/// </summary>
		public double dfTotalValue1								= 0;
		public double dfTotalValue2								= 0;
		public double dfTotalValue3								= 0;
		public double dfTotalValue4								= 0;
		public double dfTotalValue5								= 0;
		public double dfTotalValue6								= 0;
		public double dfTotalValue7								= 0;
		public double dfTotalValue8								= 0;
		public eDeviceError DeviceErrorCode						= eDeviceError.SUCCESS;
		public eDeviceError OldDeviceErrorCode						= eDeviceError.SUCCESS;
		public uint uDeviceErrorCount							= 0;
		public uint uPowerFailCount								= 0;
		public long loOnTime									= 0;

		// modbus error code for port dialog
		public eModbusError ModbusErrorCode						=eModbusError.SUCCESS;

		public bool boEnableRound								=false;
		public bool boEnableAutoRange							=false;
		public bool boEnableFastResponse						=false;
		public bool boEnableTrackingFilter						=false;
		public bool boDefaultRoundEnable						=false;

		// data management
		public volatile int iUpdateControls						= 5;

		// device identification
		public uint uSensorOptions								=0;
		public uint uFirmwareVersion							=0;
		public uint uDataModelVersion							=0xffff;
		public string strFirmwareVersion						="N/A";
		public string strHardwareVersion						="N/A";
		public string strSerialNumber							="N/A";
		public string strProtocolVersion						="N/A";


		// sensor calibration 
		public bool boCalibrationDataChanged					= false;
		/// <summary>
		/// Equals 0.0001; Clear writes the same product with the factors swapped.
		/// </summary>
		public float fSensorSensitivity							= 0.1f*0.001f;
		public float fSensorOffset								=9999.999f;

		public float fLowerAnalogRange							=9999.9f;
		public float fUpperAnalogRange							=9999.9f;
		public float fLowerDigitalRange							=9999.9f;
		public float fUpperDigitalRange							=9999.9f;
		public float fCalibrationDate							=991231f;

		// device capabilities and defaults
		public uint uEnabledDeviceOptions						=0;
		public uint uDefaultDeviceOptions						=0;
		public int iDefaultScaleFactor							=0;
		public int iDACOutputFunction							=0;
		public uint uMeasurementInterval						=0;
		public uint uDefaultProtocol							=0;
		public uint uDefaultBaudRate							=0;
		public uint uDefaultParity								=0;
		public uint uDefaultDataBits							=0;
		public uint uDefaultStopBits							=0;
		public uint uDefaultModbusAddress						=1;


		
		// initialize device 
		public void Clear()
		{
			// master must detect the following values
			Clear(0);
		}

		// clear the device
		public void Clear(byte byDefaultAddress)
		{
			// The whole reset runs under the shared lock, so UpdateTotals, ClearTotals,
			// CalculateAvarageSamples or ChangeState cannot interleave with it on any device.
			lock (lockRecord)
			{
				boEnable							=false;
		        DeviceState							= eDeviceState.NOT_ASSIGNED;
				DeviceSubState						= eDeviceSubstate.READY;
				iErrorCount							=0;
				iTimeoutCount						=0;
				LogTime								=DateTime.Now;
				boClearError						=false;
				boRestartDevice						=false;
				boBootWarning						=false;
				uUpdateDeviceRequest				=0;
			

				// Zeroed here and set again at the end from byDefaultAddress.
				byModbusAddress						=0;
				byNewModbusAddress					=0;
				SensorType							= eTypeSensorElement.UNKNOWN;
				DeviceType							= eDeviceType.UNKNOWN;
				// Looked up after DeviceType becomes UNKNOWN so the properties match the reset
				// type.
				pDeviceProperties					= DeviceTypeProperties.LookupDeviceProperties(DeviceType);
				OperationalMode						= eOperationalModes.NormalMode;
				uSensorClass						=4;
				uHardwareID							=0;
				uStatusFlags						=0;
				fScaleFactor						=0.1f;
				iSelectedRange						=1;
				fSoilingRatioPuck1					=0.0f;
				fSoilingRatioPuck2					=0.0f;
				fTransmissionLossPuck1				=0.0f;
				fTransmissionLossPuck2				=0.0f;
				fTilt_X_Direction					=0.0f;
				fTilt_Y_Direction					=0.0f;
				fTilt_Z_Direction					=0.0f;
				fTilt_Z_Fast						=0.0f;
				fEast_Indicator						=90.0f;
				fPvPanelTemperature					=9999.0f;
				fDeviceTemperature					=273.15f;			
				fDeviceHumidity						=50.0f;			
				fReferenceCurrent					=0.0f;
				fSensor1Data						=0.0f;
				fRawSensor1Data						=0.0f;
				fStdDevSensor1						=0.0f;
				fBodyTemperature					=0;
				fPowerSensor						=0.0f;

				fSensor2Data						=0;
				fRawSensor2Data						=0;
				fStdDevSensor2						=0;

				fDacVoltage							=0.0f;
				fADCCounts							=0.0f;

				iSampleCount						=0;
				uCollectedStatusFlags				=0;
				dfTotalValue1						=0;
				dfTotalValue2						=0;
				dfTotalValue3						=0;
				dfTotalValue4						=0;
				dfTotalValue5						=0;
				dfTotalValue6						=0;
				dfTotalValue7						=0;
				dfTotalValue8						=0;
				// Both the current and previous device error codes return to SUCCESS, so no stale
				// error survives a reset.
				DeviceErrorCode						= eDeviceError.SUCCESS;
				OldDeviceErrorCode					= eDeviceError.SUCCESS;
				ModbusErrorCode						= eModbusError.SUCCESS;
				uDeviceErrorCount					=0;
				uPowerFailCount						=0;
				loOnTime							=0;

			
				boEnableRound						=false;
				boEnableAutoRange					=false;
				boEnableFastResponse				=false;
				boEnableTrackingFilter				=false;
				boDefaultRoundEnable				=false;
				iUpdateControls						= 5;

				uSensorOptions						=0;
				uDataModelVersion					=0xffff;
				strFirmwareVersion					="N/A";
				strHardwareVersion					="N/A";
				strSerialNumber						="N/A";
				strProtocolVersion					="N/A";

				// sensor calibration 
				boCalibrationDataChanged			= false;
				fSensorSensitivity					= 0.001f*0.1f;
				fSensorOffset						=9999.999f;

				fLowerAnalogRange					=-9999.9f;
				fUpperAnalogRange					=9999.9f;
				fLowerDigitalRange					=-9999.9f;
				fUpperDigitalRange					=9999.9f;
				fCalibrationDate					=991231f;

				// device capabilities and defaults
				uEnabledDeviceOptions				=0;
				uDefaultDeviceOptions				=0;
				iDefaultScaleFactor					=0;
				iDACOutputFunction					=0;
				uDefaultBaudRate					=0;
				uDefaultParity						=0;
				uDefaultDataBits					=0;
				uDefaultStopBits					=0;
				uDefaultModbusAddress				=1;

				// notify gui
				iDeviceStateChanged=iDeviceStateChanged+1; 

				// A nonzero default address leaves the device assigned and enabled at that
				// address; 0 leaves it unassigned and disabled. Example: Clear(3) ends with
				// byModbusAddress = byNewModbusAddress = 3, DeviceState ASSIGNED and boEnable
				// true, while Clear() passes 0. The counter was already bumped once above, so the
				// switch to ASSIGNED adds no second increment.
				if (byDefaultAddress>0)
					{
						byModbusAddress=byNewModbusAddress=byDefaultAddress; 
						DeviceState= eDeviceState.ASSIGNED;
					}
				else
					{
						byModbusAddress=0;
						byNewModbusAddress=0; 
 					}


				// Enable follows the address: only a nonzero default address turns the device on.
				boEnable=byDefaultAddress>0;	
			}
		}
		
		/// <summary>
		/// Records the Modbus error and the substate and zeroes the error and timeout counters on
		/// every call, even when the state is unchanged.
		/// </summary>
		public void ChangeState(eDeviceState newstate, eDeviceSubstate newsubstate, eModbusError error)
		{
			lock (lockRecord)
			{
				ModbusErrorCode=error;
				DeviceSubState=newsubstate;
				iErrorCount=iTimeoutCount=0;

				// Only a real state change moves the shared counter; repeating the current state
				// leaves it alone.
				if (DeviceState!=newstate)
					{
					DeviceState=newstate;			
					iDeviceStateChanged=iDeviceStateChanged+1; 
				}

				// Raising the flag here lets a state handler request a device restart without
				// touching boRestartDevice itself.
				if (newstate==eDeviceState.REBOOT_ERROR)
				{
					//we need to to do reset to device
					boRestartDevice=true;
				}
			}
		}

		/// <summary>
		/// Shorthand that restarts the substate at START and reports SUCCESS.
		/// </summary>
		public void ChangeState(eDeviceState newstate)
		{
			ChangeState(newstate, eDeviceSubstate.START, eModbusError.SUCCESS);
		}

		/// <summary>
		/// Keeps the current state, so the shared counter does not move, but still zeroes both
		/// counters and sets ModbusErrorCode to SUCCESS.
		/// </summary>
		public void ChangeSubState(eDeviceSubstate newstate)
		{
			ChangeState(DeviceState, newstate, eModbusError.SUCCESS);
		}

		/// <summary>
		/// Accepts only the device types listed in the switch and returns true for them. RAZON_V1
		/// and anything unlisted set DeviceType to UNKNOWN with matching properties and return
		/// false. Accepting the type already set skips the property lookup.
		/// </summary>
		public bool SetDeviceType(eDeviceType type)
		{
			bool boSuccess=false;
			
			switch(type)
				{
				case eDeviceType.SMP600:	boSuccess=true; break;
				case eDeviceType.SMP3V:		boSuccess=true; break;
				case eDeviceType.SMP3A:		boSuccess=true; break;
				case eDeviceType.SMP11V:	boSuccess=true; break;
				case eDeviceType.SMP11A:	boSuccess=true; break;
				case eDeviceType.SMP21V:	boSuccess=true; break;
				case eDeviceType.SMP21A:	boSuccess=true; break;
				case eDeviceType.SMP22V:	boSuccess=true; break;
				case eDeviceType.SMP22A:	boSuccess=true; break;
				case eDeviceType.SGR3V:		boSuccess=true; break;
				case eDeviceType.SGR3A:		boSuccess=true; break;
				case eDeviceType.SGR4V:		boSuccess=true; break;
				case eDeviceType.SGR4A:		boSuccess=true; break;
				case eDeviceType.SHP1V:		boSuccess=true; break;
				case eDeviceType.SHP1A:		boSuccess=true; break;
				case eDeviceType.SUV5V:		boSuccess=true; break;
				case eDeviceType.SUV5A:		boSuccess=true; break;
				case eDeviceType.SMP10V:	boSuccess=true; break;
				case eDeviceType.SMP10A:	boSuccess=true; break;
				case eDeviceType.SMP6V:		boSuccess=true; break;
				case eDeviceType.SMP6A:		boSuccess=true; break;
				case eDeviceType.PR1V:		boSuccess=true; break;
				case eDeviceType.PR1A:		boSuccess=true; break;
				case eDeviceType.PH1V:		boSuccess=true; break;
				case eDeviceType.PH1A:		boSuccess=true; break;
				case eDeviceType.SUVA:		boSuccess=true; break;
				case eDeviceType.SUVA_V2:	boSuccess=true; break;
				case eDeviceType.SUVB:		boSuccess=true; break;
				case eDeviceType.SUVB_V2:	boSuccess=true; break;
				case eDeviceType.SUVE:		boSuccess=true; break;
				case eDeviceType.SUVE_V2:	boSuccess=true; break;
				case eDeviceType.RT1:		boSuccess=true; break;
				case eDeviceType.RT1_V2:	boSuccess=true; break;
                case eDeviceType.SMP12V:    boSuccess=true; break;
                case eDeviceType.SMP12A:	boSuccess=true; break;
				case eDeviceType.DUSTIQ_V0:	boSuccess=true; break;
				// NOTSET counts as a valid type and is stored like a real device type.
				case eDeviceType.NOTSET:	boSuccess=true; break;
				// Listed explicitly but rejected, with the same result as the default case.
				case eDeviceType.RAZON_V1:	boSuccess=false; break;
				default:					boSuccess=false; break;
				}

			if (boSuccess)
				{
				// change device type
					if (DeviceType!=type)
					{
						DeviceType=type;
						pDeviceProperties=DeviceTypeProperties.LookupDeviceProperties(DeviceType);
					}
			}
			else
				{
				DeviceType=eDeviceType.UNKNOWN;
				pDeviceProperties=DeviceTypeProperties.LookupDeviceProperties(DeviceType);
			}
			return(boSuccess);
		}
		
		// calculate the average of data samples
		public int CalculateAvarageSamples(out double dfAverageValue1,out double dfAverageValue2,out double dfAverageValue3,out double dfAverageValue4,out double dfAverageValue5,out double dfAverageValue6,
													out double dfAverageValue7,out double dfAverageValue8)
		{
			// The count is read under the lock, so the returned count is the divisor.
			int iCount=0;
				// Out values start at 0, so a caller sees zeros rather than old data when no
				// samples were collected.
				dfAverageValue1		=0;
				dfAverageValue2		=0;
				dfAverageValue3		=0;
				dfAverageValue4		=0;
				dfAverageValue5		=0;
				dfAverageValue6		=0;
				dfAverageValue7		=0;
				dfAverageValue8		=0;

			lock (lockRecord)
			{
				iCount=iSampleCount;
				// Guards the division: with no samples all eight averages stay 0 and 0 is
				// returned. Example: totals of 10.0 and 30.0 over 4 samples give averages of 2.5
				// and 7.5.
				if (iSampleCount>0)
				{
				dfAverageValue1		= dfTotalValue1/iSampleCount;
				dfAverageValue2		= dfTotalValue2/iSampleCount;
				dfAverageValue3		= dfTotalValue3/iSampleCount;
				dfAverageValue4		= dfTotalValue4/iSampleCount;
				dfAverageValue5		= dfTotalValue5/iSampleCount;
				dfAverageValue6		= dfTotalValue6/iSampleCount;
				dfAverageValue7		= dfTotalValue7/iSampleCount;
				dfAverageValue8		= dfTotalValue8/iSampleCount;
				}
			}
			return(iCount);
		}

		/// <summary>
		/// Resets sums, collected flags and count together, so a concurrent UpdateTotals cannot
		/// leave a count that disagrees with the sums.
		/// </summary>
		public void ClearTotals()
		{
			lock (lockRecord)
			{
			dfTotalValue1=0;
			dfTotalValue2=0;
			dfTotalValue3=0;
			dfTotalValue4=0;
			dfTotalValue5=0;
			dfTotalValue6=0;
			dfTotalValue7=0;
			dfTotalValue8=0;
			uCollectedStatusFlags=0;
			iSampleCount=0;
			}
		}

		/// <summary>
		/// Adds one sample to every running sum and increments the count once, whatever number of
		/// channels the caller uses. Channels 6 to 8 default to 0, so a five-value caller leaves
		/// those sums at 0.
		/// </summary>
		public void UpdateTotals(uint statusflags,double dfValue1,double dfValue2,double dfValue3,double dfValue4,double dfValue5,double dfValue6=0,double dfValue7=0,double dfValue8=0)
		{
			lock (lockRecord)
			{
				dfTotalValue1+=dfValue1;
				dfTotalValue2+=dfValue2;
				dfTotalValue3+=dfValue3;
				dfTotalValue4+=dfValue4;
				dfTotalValue5+=dfValue5;
				dfTotalValue6+=dfValue6;
				dfTotalValue7+=dfValue7;
				dfTotalValue8+=dfValue8;
				// OR keeps any flag seen in any sample since the last ClearTotals, even if later
				// samples clear it.
				uCollectedStatusFlags |= statusflags;
				iSampleCount++;
			}
		}
	}

	/// <summary>
	/// Static helpers that parse text with a fallback default and format numbers with '.' as
	/// decimal point, swapping in and out of the regional separator held in strDecimalSeperator.
	/// </summary>
	internal class Parse
	{
		/// <summary>
		/// Only the first character is used. It must match the separator that float.Parse and
		/// string.Format produce in the current culture, or the swaps below have no effect. An
		/// empty value makes every formatter here throw IndexOutOfRangeException; ParseFloat
		/// catches it and returns its default.
		/// </summary>
		public static string strDecimalSeperator = ".";

		public static void Set_NumberDecimalSeperator(string decimalseperator)
		{
			strDecimalSeperator=decimalseperator;
		}

		// parse signed number
		public static Int16 ParseInt16(string strNumString, Int16 iDefaultValue)
		{
			Int16 value=iDefaultValue;
			// Any failure (null, empty, non-numeric, or outside Int16 such as "70000") is
			// swallowed and the default is returned.
			try{value=Int16.Parse(strNumString);} catch(Exception ) {};
            return (value);
		}

		// parse unsigned number
		public static UInt16 ParseUInt16(string strNumString, UInt16 iDefaultValue)
		{
 			UInt16 value=iDefaultValue;
			// Negative text such as "-1" is out of range for UInt16 and yields the default.
			try{value=UInt16.Parse(strNumString);} catch(Exception ) {};
            return (value);
		}

		// parse signed number
		public static Int32 ParseInt32(string strNumString,Int32 iDefaultValue)
		{
			Int32 value=iDefaultValue;
			try{value=Int32.Parse(strNumString);} catch(Exception ) {};
            return (value);
		}

		// parse unsigned number
		public static UInt32 ParseUInt32(string strNumString,UInt32 iDefaultValue)
		{
 			UInt32 value=iDefaultValue;
			try{value=UInt32.Parse(strNumString);} catch(Exception ) {};
            return (value);
		}

		// parse signed int number
		public static Int32 ParseInt(string strNumString,  Int32 iDefaultValue)
		{
			Int32 value=iDefaultValue;
			// Behaves exactly like ParseInt32.
			try{value=Int32.Parse(strNumString);} catch(Exception ) {};
            return (value);
		}

		// parse signed float
		public static float ParseFloat(string strNumString, float fDefaultValue)
		{
			float value=fDefaultValue;
			// Input is expected with '.', which is rewritten to the local separator before
			// parsing: with ',' as separator, "1.5" becomes "1,5" and parses to 1.5. A null string
			// fails inside the try and returns the default.
			try{value=float.Parse(strNumString.Replace('.',strDecimalSeperator[0]));}catch(Exception ) {};
            return (value);
		}

		// format float number to return string with decimals. 
		// where iDecimalPlaces is number of decimals. If iDecimalPlaces=-1 we return a float with one zero decimal
		public static string FormatFloat(float fNumber, int iDecimalPlaces)
		{
			string strResult="";
        
			switch(iDecimalPlaces)
				{
				// Divides by 10, rounds to a whole number and appends a zero, so 1234 becomes
				// 123.4, then "123", then "1230".
				case -1: strResult=string.Format("{0,1:F0}",fNumber/10f)+"0";	break;
				case 0: strResult=string.Format("{0,1:F0}",fNumber);	break;
				case 1: strResult=string.Format("{0,1:F1}",fNumber);	break;
				case 2: strResult=string.Format("{0,1:F2}",fNumber);	break;
				case 3: strResult=string.Format("{0,1:F3}",fNumber);	break;
				case 4: strResult=string.Format("{0,1:F4}",fNumber);	break;
				case 5: strResult=string.Format("{0,1:F5}",fNumber);	break;
				default: strResult=string.Format("{0,1:F3}",fNumber);	break;
				}
			
			// Converts the local separator back to '.': with ',' as separator, 1.5 at two places
			// becomes "1,50" and then "1.50".
			return(strResult.Replace(Parse.strDecimalSeperator[0],'.'));
		}

		// format radiation float number to return string with decimal and maxrange 
		// where iDecimalPlaces is number of decimals. If iDecimalPlaces=-1 we return a float with one zero decimal
		public static string FormatRadiation(float fNumber, int iDecimalPlaces, float fMaxRange)
		{
			string strResult="";

			// Values at or beyond the range limit are shown as "+99999" or "-99999" instead of a
			// number; with fMaxRange 2000, 2500 gives "+99999".
			if (fNumber>=fMaxRange)		return("+99999");
            if (fNumber<=-fMaxRange)		return("-99999");
        
			switch(iDecimalPlaces)
				{
				case -1:	// display x100
					{
					// Truncates toward zero instead of rounding: 1238 gives 123 and then "1230",
					// and -1238 gives "-1230".
					int iValue=(int)(fNumber/10f);
					strResult=string.Format("{0,1:F0}",iValue*10); break;
					}
				case 0: strResult=string.Format("{0,1:F0}",fNumber);	break;
				case 1: strResult=string.Format("{0,1:F1}",fNumber);	break;
				case 2: strResult=string.Format("{0,1:F2}",fNumber);	break;
				// Cases 3 to 5 scale by 1000 so the number matches the "m" prefix from
				// getSelectedUnits; 0.0123 with 4 places gives "12.3".
				case 3: strResult=string.Format("{0,1:F0}",fNumber*1000.0);	break;				// mW
				case 4: strResult=string.Format("{0,1:F1}",fNumber*1000.0);	break;				// mW
				case 5: strResult=string.Format("{0,1:F2}",fNumber*1000.0);	break;				// mW
				// Scales by one million to match the "u" prefix that getSelectedUnits gives for 6.
				case 6: strResult=string.Format("{0,1:F0}",fNumber*1000000.0);	break;				// uW
				default: strResult=string.Format("{0,1:F0}",fNumber);	break;
				}

			// in some regional settings we need to change the decimal point into ','
			return(strResult.Replace(Parse.strDecimalSeperator[0],'.'));
		}
		// return the units based on selected number of decimals
		public static string getSelectedUnits(int iDecimalPlaces, string strBaseUnits)
		{
			// A null base returns "W/m²" with no prefix, whereas an empty base is replaced by
			// "W/m²" and still prefixed: 3 places with "" gives "mW/m²".
			string strResult="";
			if (strBaseUnits==null) return("W/m²");
			if (strBaseUnits.Length==0) strBaseUnits="W/m²";
			
			switch(iDecimalPlaces)
				{
				case -1:	// display x100
					strResult=strBaseUnits;	break;
				case 0:		strResult=strBaseUnits;	break;
				case 1:		strResult=strBaseUnits;	break;
				case 2:		strResult=strBaseUnits;	break;
				case 3:		strResult="m"+strBaseUnits;	break;				// mW
				case 4:		strResult="m"+strBaseUnits;	break;				// mW				
				case 5:		strResult="m"+strBaseUnits;	break;				// mW
				case 6:		strResult="u"+strBaseUnits;	break;				// uW
				default:	strResult=strBaseUnits;	break;
				}
			return(strResult);
		}

		// format float number,with maxrange to return string with decimals. 
		// where iDecimalPlaces is number of decimals. If iDecimalPlaces=-1 we return a float with one zero decimal
		public static string FormatFloat(float fNumber, int iDecimalPlaces, float fMaxRange)
		{
			string strResult="";
 
			// Values at or beyond ±29999, the same limit ScaleData uses, come back as "+99999" or
			// "-99999".
			if (fNumber>=29999)		return("+99999");
            if (fNumber<=-29999)	return("-99999");
        
			switch(iDecimalPlaces)
				{
				case -1:	// display x100
					{
					// Same truncating rounding as in FormatRadiation: 1238 gives "1230".
					int iValue=(int)(fNumber/10f);
					strResult=string.Format("{0,1:F0}",iValue*10); break;
					}
				case 0: strResult=string.Format("{0,1:F0}",fNumber);	break;
				case 1: strResult=string.Format("{0,1:F1}",fNumber);	break;
				case 2: strResult=string.Format("{0,1:F2}",fNumber);	break;
				case 3: strResult=string.Format("{0,1:F3}",fNumber);	break;
				case 4: strResult=string.Format("{0,1:F4}",fNumber);	break;
				case 5: strResult=string.Format("{0,1:F5}",fNumber);	break;
				case 6: strResult=string.Format("{0,1:F6}",fNumber);	break;
				// Unlisted place counts fall back to whole numbers here, while the two-argument
				// FormatFloat falls back to three decimals.
				default: strResult=string.Format("{0,1:F0}",fNumber);	break;
				}
			
			// make sure we find '.' as decimal point
			return(strResult.Replace(strDecimalSeperator[0],'.'));
		}

		// set '.' decimal point to string float 
		public static string FormatFloat(string strFloatNumber)
		{
			// set desimalic to number to '.'
			return(strFloatNumber.Replace(strDecimalSeperator[0],'.'));
		}

		// set '.' decimal point to double float 
		public static string FormatFloat(double df)
		{
			// String concatenation uses the current culture's formatting, so with ',' as separator
			// 0.5 becomes "0,5" before the swap restores "0.5".
			string strResult = "" + df;
			// set desimalic to number to '.'
			return(strResult.Replace(strDecimalSeperator[0],'.'));
		}

		// set '.' decimal point to double float 
		public static string FormatFloat(string format, double df)
		{
			// The caller supplies a composite format such as "{0:F2}"; only the decimal separator
			// is changed afterwards.
			string strResult = string.Format(format, df);
			// set desimalic to number to '.'
			return(strResult.Replace(strDecimalSeperator[0],'.'));
		}

		// return float from two modbus registers
		public static float ModbusRegistersToFloat( UInt16 register1, UInt16 register2)
		{
			// we use this because big <-> little endian conversion source is the best teacher!
			UInt32 ui32=(((UInt32)register1<<16)|register2);
			// register1 is the high word: 0x3F80 and 0x0000 give bits 0x3F800000, which is 1.0f.
			// GetBytes and ToSingle use the same byte order, so the bit pattern is carried over
			// unchanged.
			return (BitConverter.ToSingle(BitConverter.GetBytes(ui32), 0));
		}

		// return two modbus registers from float
		public static UInt16[] FloatToModbusRegisters( float fvalue)
		{
			// we use this because big <-> little endian conversion source is the best teacher!
			byte[] upa=BitConverter.GetBytes(fvalue);
			UInt16[] values=new UInt16[2]; 
			// On a little-endian machine upa[3] is the top byte, so values[0] gets the high word:
			// 1.0f gives {0x3F80, 0x0000}, the reverse of ModbusRegistersToFloat.
			values[0]=(UInt16)(upa[3]<<8); values[0]+=(UInt16)(upa[2]&0xff);
			values[1]=(UInt16)(upa[1]<<8); values[1]+=(UInt16)(upa[0]&0xff);
			return(values);
		}

		// return int32
		public static Int32 ModbusRegistersToInt32( UInt16 register1, UInt16 register2)
		{
			// we use this because big <-> little endian conversion source is the best teacher!
			UInt32 ui32	=(((UInt32)register1<<16)|register2);
			// The cast reinterprets the bits in the default unchecked context: 0xFFFF and 0xFFFE
			// give 0xFFFFFFFE, which is -2.
			Int32 value	=(Int32)ui32;
			return (value);
		}

		// return uint32
		public static UInt32 ModbusRegistersToUInt32( UInt16 register1, UInt16 register2)
		{
			// we use this because big <-> little endian conversion source is the best teacher!
			UInt32 value=(((UInt32)register1<<16)|register2);
			return (value);
		}

		// return scaled 16bit integer using scalefactor (greater than 30000 less then -30000)
		public static float ScaleData(Int16 ivalue,float fscalefactor)
		{
			// The clamp is applied to the raw register before scaling, so ±29999 or beyond
			// saturates to ±30000 whatever the factor; otherwise 1234 with factor 0.1 gives 123.4.
			if (ivalue>=29999) return(30000);
			if (ivalue<=-29999) return(-30000);
			return(fscalefactor*ivalue);
		}

		// return scaled 16bit unsigned integer using scalefactor (greater than 30000)
		public static float ScaleData( UInt16 uvalue,float fscalefactor)
		{
			// Unsigned input needs only the upper clamp; 40000 returns 30000.
			if (uvalue>=29999) return(30000);
			return(fscalefactor*uvalue);
		}
	}
}
