using System;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SmartExplorer
{
	/// <summary>
	/// Writes one semicolon-separated file per Open. Column order is fixed by the flag checks,
	/// which run in the same order in MakeHeaderLines, WriteEmptyRecord and WriteRecord. Any new
	/// column has to be added in the same place in all three, or the rows drift against the
	/// headers.
	/// </summary>
	public class Logger
	{

		/// <summary>
		/// Bit Masks for Settings uFlags
		/// </summary>
		public const long	MAX_DISKSPACE			= 1000000000;	// 1 gig limit for logfile
		/// <summary>
		/// These are bit masks tested against uFlags. Flag value zero disables all record and
		/// header writing.
		/// </summary>
		public const uint	LOG_SAMPLE_COUNT		= 0x0010;
		public const uint	LOG_STATUS_FLAGS		= 0x0020;
		public const uint	LOG_OUTPUT1				= 0x0080;
		public const uint	LOG_OUTPUT2				= 0x0100;
		public const uint	LOG_TEMPERATURE			= 0x0200;
		public const uint	LOG_POWER_VOLTAGE		= 0x0400;
		public const uint	LOG_SENSOR_VOLTAGE		= 0x0800;
		public const uint	LOG_TILT				= 0x1000;
		public const uint	LOG_UTC_DATE_TIME		= 0x8000;

		private volatile bool	boOpen = false;				// true if we have an open log file
		private volatile bool boEnabled = false;

		private StreamWriter	LogFile;						// handle for log file.
		private string			strFileName = "";				// Logger file name with path
		private string			strDirectory = "";
		private uint			uFlags = 0;						// Flags for log writing
		private long			loDiskSpace = 0;				// Filespace used so far.
		public static string	strHeader1 = "";				// First Log File Line
		public static string	strHeader2 = "";				// Second Log File Line
		public static string	strHeader3 = "";				// Third Log File Line
		public static string	strHeader4 = "";				// Fourth File line
		/// <summary>
		/// This field is static, so it is shared by every Logger instance. While it is true, the
		/// next header or record starts a new row with its leading cells.
		/// </summary>
		private static bool		boSendTimeStamp = true;			// true if the next data line starts with a time stamp

		public Logger()
		{
		}

		/// <summary>
		/// Open a new Logging file for output 
		/// </summary>
		/// <param name="directory">
		/// directory for the new log file
		/// </param>
		/// <param name="flags">
		/// flags selecting the logged values
		/// </param>
		/// <param name="strLogfileTitle">
		/// text written at the start of the file
		/// </param>
		/// <returns>
		/// true if success, else false
		/// </returns>
		public bool Open(string directory, uint flags, string strLogfileTitle)
		{
			bool boSuccess = false;												// Method Success Flag

			try
			{
				// Clear out the previous header lines.
				ClearHeaderLines();
				// The minutes are kept without seconds.
				string strDateTime = "";
				DateTime time = System.DateTime.Now.ToLocalTime();
				
				boOpen = false;
				boEnabled = false;
				boSendTimeStamp = true;
				uFlags = flags;
				strDirectory = directory;
				// The file name has minute precision, e.g. 14:05 on 3 March 2024 gives
				// LOG240303-1405.csv. Two opens within the same minute append to one file, because
				// the writer opens in append mode.
				strDateTime = (time.Year-2000).ToString("00");
				strDateTime += time.Month.ToString("00");
				strDateTime += time.Day.ToString("00") + "-";
				strDateTime += time.Hour.ToString("00");
				strDateTime += time.Minute.ToString("00");

				strFileName = directory + @"\LOG" + strDateTime + ".csv";	// it'll fit
				LogFile = new StreamWriter(strFileName, true);
				if(LogFile != null)
				{
					if(strLogfileTitle.Length > 0)
					{
						LogFile.Write(strLogfileTitle);
						LogFile.Flush();
					}
					// The reserve counts the title plus 8 characters, so the size cap starts from
					// the header length and not from zero.
					loDiskSpace = strLogfileTitle.Length + 8;	// header line space reserved
					boOpen = true;
					boEnabled = true;
					boSuccess = true;
				}
			}
			catch(Exception)								// Exception error handling
			{
				// Every failure, including a bad directory or a file already in use, leaves the
				// logger disabled with zero flags, so all later writes do nothing.
				boOpen = false;
				boEnabled = false;
				uFlags = 0;
				loDiskSpace = 0;
				boSuccess = false;
			}

			return boSuccess;									// Status to caller
		}

		public bool ReOpen()
		{
			bool boSuccess = false;
			if (boEnabled)
			{
				// This has to be read before Close and Open, because Open overwrites loDiskSpace.
				long headerLength = loDiskSpace;
				Close();
				// The header rows are rebuilt from the static strHeader fields, so MakeHeaderLines
				// must already have run; Open clears those fields first, so they are captured in
				// this argument before the call.
				boSuccess = Open(strDirectory, uFlags, "sep=;\r\n" + strHeader1 + "\r\n" + strHeader2 + "\r\n" + strHeader3 + "\r\n" + strHeader4 + "\r\n");
				// The old loDiskSpace is added to the new file's header reserve, so the size cap
				// keeps counting across ReOpen and is not restored to zero.
				loDiskSpace += headerLength;
			}
			else
			{
				boSuccess = true;
			}
			return boSuccess;
		}

		/// <summary>
		/// Closes currently open logging file
		/// </summary>
		public void Close()
		{
			// Clearing the enabled flag first means writes stop even if closing the stream throws.
			boEnabled = false;

			try
			{
			if( (LogFile != null) && (boOpen == true) )				// Is logging file open?
			{
				LogFile.Flush();									// flush memory stream
				LogFile.Close();									// Close current file
				LogFile.Dispose();
				strFileName = "";									// File is closed
				boOpen = false;
			}
			}
			catch(Exception)										// Exception error handling
			{
				boEnabled = false;
				boOpen = false;
			}
		}
		
		/// <summary>
		/// Flush data to disk if logfile is open.
		/// </summary>
		/// <returns>
		/// true if success else false
		/// </returns>
		public bool Update()
		{
			bool	boSuccess	= false;

			try
			{
				if( (LogFile != null) && (boOpen == true) && boEnabled == true)
				{
					LogFile.Flush();
					boSuccess = true;
				}
				else
					boSuccess = true;
			}
			catch(Exception)
			{
				boOpen = false;
				boEnabled = false;
				boSuccess = false;
				// Close skips a file that is no longer open, so the stream is released here.
				try { LogFile.Dispose(); } catch(Exception) { }
			}

			return boSuccess;
		}

		/// <summary>
		/// Only the first match is replaced. A unit containing both "²" and "ºC" keeps the "ºC".
		/// </summary>
		public string removeSuperScript(string strUnits)
		{
			if (strUnits.Contains("²")) 
				return strUnits.Replace("²", "2");
			else if (strUnits.Contains("ºC"))
				return strUnits.Replace("ºC", "Celsius");
			return strUnits;
		}

		public void ClearHeaderLines()
		{
			strHeader1 = "";
			strHeader2 = "";
			strHeader3 = "";
			strHeader4 = "";
		}

		public bool MakeHeaderLines(int channel, string strSerialNr, DeviceTypeProperties properties)
		{
			bool	boSuccess	= false;
			// The channel is shifted to be 1-based for display, so channel 0 appears as "Ch.1".
			channel = channel + 1;

			// Only the first column a channel adds gets the "Ch.n" label; later columns of that
			// channel get an empty cell.
			string	strLineSeperator = "Ch." + channel.ToString()+";"; // new line each channel
			
			if((uFlags != 0) && boEnabled)
			{
				// The four lines restart with their leading cells only at the start of a row.
				// Later channels append to the same rows, so that several channels share one row.
				if (boSendTimeStamp)
				{
					strHeader1  = ".text;Channel;<>;";					// Log File Line 1 Channel Number
					strHeader2  = ".text;Info;<>;";						// Log File Line 2 Value type
					strHeader3  = ".text;Serial NR;<>;";				// Log File Line 3 Serial Number
					strHeader4  = ".text;Date;Time;";					// Log File Line 4 Value Units
					boSendTimeStamp = false;
				}

				if((uFlags & LOG_SAMPLE_COUNT) > 0)
				{
					strHeader1 += strLineSeperator;
					strLineSeperator = ";";
					strHeader2 += "#Samples;";
					strHeader3 += strSerialNr + ";";
					strHeader4 += "<>;";
				}
				if((uFlags & LOG_OUTPUT1) > 0)
				{
					strHeader1 += strLineSeperator;
                    strLineSeperator = ";";
					strHeader2 += properties.strLabelSensor1 + ";";
					strHeader3 += strSerialNr + ";";
					if(properties.strUnitsSensor1.Length > 0)
						strHeader4 += removeSuperScript(properties.strUnitsSensor1) + ";";
					else
						strHeader4 += "<>;";
				}
				if((uFlags & LOG_OUTPUT2) > 0)
				{
					strHeader1 += strLineSeperator;
                    strLineSeperator = ";";
					if(properties.strLabelSensor2.Length > 0)
						strHeader2 += properties.strLabelSensor2 + ";";
					else
						strHeader2 += "<>;";

					strHeader3 += strSerialNr + ";";
					if(properties.strUnitsSensor2.Length > 0)
						strHeader4 += removeSuperScript(properties.strUnitsSensor2) + ";";
					else
						strHeader4 += "<>;";
				}
				if((uFlags & LOG_TEMPERATURE) > 0)
				{
					strHeader1 += strLineSeperator;
                    strLineSeperator = ";";
					strHeader2 += properties.strLabelTempSensor + ";";
					strHeader3 += strSerialNr + ";";
					if(properties.strUnitsTempSensor.Length > 0)
						strHeader4 += removeSuperScript(properties.strUnitsTempSensor) + ";";
					else
						strHeader4 += "<>;";
				}
				if((uFlags & LOG_POWER_VOLTAGE) > 0)
				{
					strHeader1 += strLineSeperator;
                    strLineSeperator = ";";
					strHeader2 += "Power;";
					strHeader3 += strSerialNr + ";";
					strHeader4 += "V;";
				}
				if((uFlags & LOG_SENSOR_VOLTAGE) > 0)
				{
					strHeader1 += strLineSeperator;
                    strLineSeperator = ";";
					strHeader2 += "U Sensor;";
					strHeader3 += strSerialNr + ";";
					strHeader4 += "uV;";
				}
				if ((uFlags & LOG_TILT) > 0)
				{
					strHeader1 += strLineSeperator;
                    strLineSeperator = ";";
					strHeader2 += "Tilt X;";
					strHeader3 += strSerialNr + ";";
					strHeader4 += "Degrees;";
					// Tilt always adds three columns, X, Y and Z, matching the three cells written
					// per record.
					strHeader1 += strLineSeperator;
                    strLineSeperator = ";";
					strHeader2 += "Tilt Y;";
					strHeader3 += strSerialNr + ";";
					strHeader4 += "Degrees;";
					strHeader1 += strLineSeperator;
                    strLineSeperator = ";";
					strHeader2 += "Tilt Z;";
					strHeader3 += strSerialNr + ";";
					strHeader4 += "Degrees;";
				}
				if((uFlags & LOG_STATUS_FLAGS) > 0)
				{
					strHeader1 += strLineSeperator;
					strHeader2 += "Status;";
					strHeader3 += strSerialNr + ";";
					strHeader4 += "Flags;";;
				}
			}

			boSuccess = true;

			return boSuccess;
		}

		public string MakeTimeStamp(DateTime time, bool boUseUtcTime)
		{
			string strTimeStamp="";
			if(boUseUtcTime)
				strTimeStamp = time.ToUniversalTime().Year.ToString("0000") + "-" + time.ToUniversalTime().Month.ToString("00") + "-" + time.ToUniversalTime().Day.ToString("00") + ";" + time.ToUniversalTime().Hour.ToString("00") + ":" + time.ToUniversalTime().Minute.ToString("00") + ":" + time.ToUniversalTime().Second.ToString("00");
			else
				strTimeStamp = time.Year.ToString("0000") + "-" + time.Month.ToString("00") + "-" + time.Day.ToString("00") + ";" + time.Hour.ToString("00") + ":" + time.Minute.ToString("00") + ":" + time.Second.ToString("00");

			return strTimeStamp;
		}

		public bool WriteLine()
		{
			return WriteLine("\r\n");
		}

		public bool WriteLine(string strOutput)
		{
			bool	boSuccess	= false;

			try
			{
				// Once the cap is reached this returns false and nothing is written, and no new
				// file is started here.
				if(loDiskSpace < MAX_DISKSPACE)
				{
					if(!boOpen && boEnabled)
					{
						LogFile = new StreamWriter(strFileName, true);
					}

					if( (LogFile != null) && boEnabled)
					{
						// The line ending is forced, so every call ends the current row.
						if(!strOutput.EndsWith("\r\n")) strOutput += "\r\n";
						LogFile.Write(strOutput);
						loDiskSpace += strOutput.Length;
					}
					boSuccess = true;
					// restart time stamp when there is only one line written for log on

					boSendTimeStamp = true; // A line with only newlines reinitializes headers for new comma seperated values each log on.
				}
			}
			catch(Exception)										// Exception error handling
			{
				boSuccess	= false;
			}

			return boSuccess;
		}

		public bool WriteEmptyRecord(int channel, DateTime time)
		{
			bool	boSuccess	= false;

			try
			{
				string	strOutput 	= "";
				bool	boUtc		= (uFlags & LOG_UTC_DATE_TIME) > 0;
			
				if(loDiskSpace < MAX_DISKSPACE)
				{
					if((uFlags != 0) && boEnabled)
					{
						// The date and time take two cells because MakeTimeStamp puts ';' between
						// them, matching the Date and Time header cells.
						if (boSendTimeStamp) // first data log in logfile, preface data with two timestamps.
						{
						    strOutput = ".data;" + MakeTimeStamp(time, boUtc) + ";";
						    boSendTimeStamp = false;
						}
						if((uFlags & LOG_SAMPLE_COUNT) > 0)
							strOutput += ";";
						if((uFlags & LOG_OUTPUT1) > 0)
							strOutput += ";";
						if((uFlags & LOG_OUTPUT2) > 0)
							strOutput += ";";
						if((uFlags & LOG_TEMPERATURE) > 0)
							strOutput += ";";
						if((uFlags & LOG_POWER_VOLTAGE) > 0)
							strOutput += ";";
						if((uFlags & LOG_SENSOR_VOLTAGE) > 0)
							strOutput += ";";
						// Three empty cells keep the tilt X, Y and Z columns aligned.
						if((uFlags & LOG_TILT) > 0)
							strOutput += ";;;";
						if((uFlags & LOG_STATUS_FLAGS) > 0)
							strOutput += ";";					// output logging flags

						if(!boOpen)
						{
							LogFile = new StreamWriter(strFileName, true);
						}
						
						if(LogFile != null)
						{
							LogFile.Write(strOutput);
							// The cap counts characters, not encoded bytes, so the file on disk
							// can be larger than the count.
							loDiskSpace += strOutput.Length;
						}
					}
					boSuccess = true;
				}
			}
			catch(Exception)													// Exception error handling
			{
				boSuccess = false;
			}


			return boSuccess;
		}

		public bool WriteRecord(int channel, byte modbusaddr, DateTime time, string strSerialNr, DeviceTypeProperties properties, uint dataModelVersion, string strVersion, int isamplecount, uint ustatusflags, eDeviceError uErrorCode, int iscalefactor, double dfsensor1, double dfsensor2, double dftemperature, double dfpowervoltage, double dfsensorvoltage, double dftilt_x, double dftilt_y, double dftilt_z)
		{
			bool	boSuccess	= false;

			try
			{
				string	strOutput 	= "";
				bool	boUtc		= (uFlags & LOG_UTC_DATE_TIME) > 0;
			
				if(loDiskSpace < MAX_DISKSPACE)
				{
					if((uFlags != 0) && boEnabled)
					{
						if (boSendTimeStamp)	// first data is on a new logfile, we have to write two timestamps
						{
							// boSendTimeStamp is reset each time rows of only "\r\ns are written.
							strOutput = ".data;" + MakeTimeStamp(time, boUtc) + ";";
							boSendTimeStamp = false;
						}

						if ((uFlags & LOG_SAMPLE_COUNT) > 0)
							strOutput += isamplecount.ToString("000") + ";";
						// Log only the scaled readings.
						if ((uFlags & LOG_OUTPUT1) > 0)
							strOutput += Parse.FormatFloat((float)dfsensor1, iscalefactor, 29999) + ";";
                        if ((uFlags & LOG_OUTPUT2) > 0)
                        {
                            if(properties.strLabelSensor2.Length == 0)
                                strOutput += ";";
                            else if (properties.iScaleFactorSensor2 == 255)
				                strOutput += Parse.FormatFloat((float)dfsensor2, iscalefactor ,29999) + ";";
                            else
                                strOutput += Parse.FormatFloat((float)dfsensor2, properties.iScaleFactorSensor2) + ";";
                        }
						if ((uFlags & LOG_TEMPERATURE) > 0)
							strOutput += Parse.FormatFloat((float)dftemperature, 2) + ";";
						if ((uFlags & LOG_POWER_VOLTAGE) > 0)
							strOutput += Parse.FormatFloat((float)dfpowervoltage, 1) + ";";
						if ((uFlags & LOG_SENSOR_VOLTAGE) > 0)
							strOutput += Parse.FormatFloat((float)dfsensorvoltage, 3) + ";";
						if ((uFlags & LOG_TILT) > 0)
						{
							// The X and Y tilt cells are filled only for DUSTIQ_V0 with data model
							// 302 or higher, and Z only for SMP12A or SMP12V; every other device
							// gets three empty cells.
							if (properties.DeviceTypeID == eDeviceType.DUSTIQ_V0 && dataModelVersion >= 302)
							{
								strOutput += Parse.FormatFloat((float)dftilt_x, 1) + ";";
								strOutput += Parse.FormatFloat((float)dftilt_y, 1) + ";";
								strOutput += ";";
							}
							else if (properties.DeviceTypeID == eDeviceType.SMP12A || properties.DeviceTypeID == eDeviceType.SMP12V)
							{
								strOutput += ";";
								strOutput += ";";
								strOutput += Parse.FormatFloat((float)dftilt_z, 1) + ";";
							}
							else
								strOutput += ";;;";
						}
						if ((uFlags & LOG_STATUS_FLAGS) > 0)						// output logging flags
						{
							// Status names are joined with '+', e.g. "Void+CRC Err".
							string strPlus = "";
							if((ustatusflags & (uint)eDeviceStatus.DEVICE_STATUS_VOID) > 0)
							{
								strOutput += "Void";
								strPlus = "+";
							}
							if((ustatusflags & (uint)eDeviceStatus.DEVICE_STATUS_OVERFLOW) > 0)
							{
								strOutput += strPlus + "Overflow";
								strPlus = "+";
							}
							if((ustatusflags & (uint)eDeviceStatus.DEVICE_STATUS_UNDERFLOW) > 0)
							{
								strOutput += strPlus + "Underflow";
								strPlus = "+";
							}
							if((ustatusflags & (uint)eDeviceStatus.DEVICE_STATUS_ERROR) > 0)		// Major Device Error
							{
								strOutput += strPlus + DeviceErrorString.LookupDeviceErrorMessage(uErrorCode);
								strPlus = "+";
							}
							if((ustatusflags & (uint)eDeviceStatus.DEVICE_STATUS_ADC_ERROR) > 0)	// ADC acquisition error
							{
								strOutput += strPlus + "ADC Err";
								strPlus = "+";
							}
							if((ustatusflags & (uint)eDeviceStatus.DEVICE_STATUS_DAC_ERROR) > 0)	// DAC settings transfer error
							{
								strOutput += strPlus + "DAC Err";
								strPlus = "+";
							}
							if((ustatusflags & (uint)eDeviceStatus.DEVICE_STATUS_CRC_ERROR) > 0)	// CRC error
							{
								strOutput += strPlus + "CRC Err";
								strPlus = "+";
							}
							// An ADC or DAC error also adds "Calibr.Err", so one fault can appear
							// twice in the cell.
							if((ustatusflags & ((uint)eDeviceStatus.DEVICE_STATUS_NO_CALIBRATION | (uint)eDeviceStatus.DEVICE_STATUS_ADC_ERROR | (uint)eDeviceStatus.DEVICE_STATUS_DAC_ERROR)) > 0)	// Some calibration could not be done.
							{
								strOutput += strPlus + "Calibr.Err";
								strPlus = "+";
							}
							if ((ustatusflags & (uint)eDeviceStatus.DEVICE_STATUS_RESTART) > 0)   // Device rebooted by itself
							{
								strOutput += strPlus + DeviceErrorString.LookupDeviceErrorMessage(eDeviceError.ERR_UNEXPECTED_RESTART);
								strPlus = "+";
							}
							//
							// smp12 specific flags
							//
							if ((ustatusflags & (uint)eDeviceStatus.DEVICE_STATUS_TILT_ERROR) > 0) // Smp12 Tilt Error
							{
								strOutput += strPlus + "Tilt Err";
								strPlus = "+";
							}
							if ((ustatusflags & (uint)eDeviceStatus.DEVICE_STATUS_RH_ERROR) > 0) // Smp12 RH Error
							{
								strOutput += strPlus + "RH Err";
								strPlus = "+";
							}
							if ((ustatusflags & (uint)eDeviceStatus.DEVICE_STATUS_RH_THRESHOLD_EXCEEDED) > 0) // Smp12 Threshold limit exceeded
							{
								strOutput += strPlus + "RH Thresh";
								strPlus = "+";
							}
							strOutput += ";";		// delimitter character
						}

						if(!boOpen)
						{
							LogFile = new StreamWriter(strFileName, true);
						}
						
						if(LogFile != null)
						{
							LogFile.Write(strOutput);
							loDiskSpace += strOutput.Length;
						}
					}
					boSuccess = true;
				}
			}
			catch(Exception)													// Exception error handling
			{
				boSuccess = false;
			}

			return boSuccess;
		}
        /// <summary>
        /// This is false after Close or after any failed open, flush or write.
        /// </summary>
        public bool isEnabled()
        {
            return boEnabled;
        }

        public string GetFileName()
		{
			return strFileName;
		}
	}
}
