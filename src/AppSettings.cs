/*
 * Keeps the program's settings in static fields and moves them to and from a line-based workspace
 * text file. UpdateWorkspaceFile writes each option as a "+keyword= value;" line, with a leading
 * minus for connection and auto-start settings that are stored but switched off. ReadWorkspaceFile
 * splits each line with CmdLine.ParseString and sets the same fields, so the keyword spellings in
 * the two methods must stay in step. Both methods also push device addresses into DeviceList.Item.
 * Reading mostly sets flags to true, so a flag that is already on stays on unless the file turns
 * it off.
 */
using System;
using System.Net;
using System.Linq;
using System.IO.Ports;
using System.IO;
using Microsoft.Win32;

namespace SmartExplorer
{
	/// <summary>
	/// Every member is static, so all callers share one copy of these values, and nothing in this
	/// class locks them.
	/// </summary>
	public class AppSettings
	{
		// password enabled
		public static ePasswordLevel iPasswordLevel = ePasswordLevel.NotSet;
		/// <summary>
		/// The level written to the workspace file; ReadWorkspaceFile sets it equal to
		/// iPasswordLevel, so loading and then saving keeps the same level.
		/// </summary>
		public static ePasswordLevel iNewPasswordLevel = ePasswordLevel.NotSet;
		// modebus description enabled
		public static bool boShowModbusDescription = false;
		// enable interchange comparison
		public static bool boEnableInterCompare = false;
		// show service level 2
		public static bool boShowServiceLevel2 = false;
		// log interval
		public static int iLogInterval = 3;
		// log default devices
		public static bool boDefaultDevicesEnabled = false;
		// pyranometers enabled
		public static bool boOptionSupportPyranometers = false;
		// pyrheliometers enabled
		public static bool boOptionSupportPyrheliometers = false;
		/// uv radiometers enabled
		public static bool boOptionSupportUVRadiometers = false;
		public static bool boOptionSupportPyrgeometers = false;
		public static bool boOptionSupportDustIQ = false;
        public static bool boOptionSupportRoofTopSensor = false;
		// log options
		public static uint uEnabledLogOptions = 0;
        /// <summary>
        /// The boLog* flags hold the current log choices; the boDef* flags below copy them whenever
        /// the workspace file is read or written.
        /// </summary>
        public static bool boLogSampleCount = false;
        public static bool boLogRadiation = false;
        public static bool boLogLongWaveDown = false;
        public static bool boLogBodyTemperature = false;
        public static bool boLogExternalVoltage = false;
        public static bool boLogUtcDateTime = false;
        public static bool boLogStatus = false;
        public static bool boLogSensorVoltage = false;
        public static bool boLogTilt = false;
        //
        public static bool boDefLogSampleCount = false;
		public static bool boDefLogRadiation = false;
		public static bool boDefLogLongWaveDown = false;
		public static bool boDefLogBodyTemperature = false;
		public static bool boDefLogExternalVoltage = false;
        public static bool boDefLogUtcDateTime = false;
        public static bool boDefLogStatus = false;
        public static bool boDefLogSensorVoltage = false;
        public static bool boDefLogTilt = false;
        //
        public static bool boLogEnabledDevices = false;
		public static bool boUpdateLogFileEveryWeek = false;
		public static bool boUpdateLogFileEveryDay = false;
		public static bool boUpdateLogManual = false;
		//
		public static string strDirectory = "";
		public static string strHelpPath = "";
		public static string strTitle1 = "";
		public static string strTitle2 = "";
		public static string strTitle3 = "";
		public static string strTitle4 = "";
		public static string strTitle5 = "";

		public static string strTcpIpAddress = "0.0.0.0";
		public static uint uTcpIpPort = 502;
		/// <summary>
		/// "OFFLINE" does not start with "COM", so while it is set no RTU line is written.
		/// </summary>
		public static string strComport = "OFFLINE";
		public static int iBaudrate = 19200;
		public static char cParity = 'E';
		public static int iDatabits = 8;
		public static int iStopbits = 1;
		public static bool boEnableModbusTcpIp = false;
		public static bool boEnableModbusRTU = false;
		public static int iResponseTimeout = 10;
		/// <summary>
		/// Read and write timeouts below 50 are not written to the file, so a reload keeps the
		/// previous value instead.
		/// </summary>
		public static int iWriteTimeout = 50;
		public static int iReadTimeout = 50;
		public static bool boAutoStartMopdbusServer = false;
        public static bool boAutoStartFileOutput = false;
        /// <summary>
        /// One slot per device, sized like the per-device fields of the "+set_default_devices" and
        /// "+log_enable_devices" lines.
        /// </summary>
        public static bool[] boLogDevices = new bool[SsiThread.MAX_DEVICES];
        public static bool[] boEnabledReferenceSensors = new bool[SsiThread.MAX_DEVICES];
		// default
		public static bool boSaveWorkspace = false;
		public static bool boHideSaveWorkspace = false;

		/// <summary>
		/// Clears the application settings.
		/// </summary>
		public static void ClearAppSettings()
		{
		}

		public static string CheckIPAddress(string ip_address)
		{
			string strValid = "";

			try
			{
				strValid = ip_address.Replace(".0", ".");
				strValid = strValid.Replace(".0", ".");
				strValid = strValid.Replace("..", ".0.");
				strValid = strValid.Replace("..", ".0.");
				strValid = strValid.Replace("..", ".0.");

				IPAddress ipAddress1 = IPAddress.Parse(strValid);
				byte[] bytes = ipAddress1.GetAddressBytes();
				if ((bytes[0] == 0 && bytes[1] == 0 && bytes[2] == 0 && bytes[3] == 0) ||
				   ((bytes[0] == 255 && bytes[1] == 255 && bytes[2] == 255 && bytes[3] == 255)))
				{
					strValid = "";
				}
			}
			catch (System.Exception)
			{
				strValid = "";
			}
			return strValid;
		}

		/// <summary>
		/// Deletes the named file and returns "" on success or the exception message on failure.
		/// </summary>
		public static string ClearWorkspace(string filename)
		{
			string strResult = "";
			try
			{
				string strFilename = filename.Trim();

				AboutBox1 dlgAbout = new AboutBox1();
				DateTime dtFileCreated = DateTime.Now.ToLocalTime();

				File.Delete(strFilename);
			}
			catch (Exception e)
			{
				strResult = e.Message;
			}
			return strResult;
		}

		/// <summary>
		/// Overwrites the workspace file with the current settings and returns true only when every
		/// line was written and the file closed; any exception gives false.
		/// </summary>
		public static bool UpdateWorkspaceFile(string filename, bool boDelete)
		{
				bool boResult = false;
				StreamWriter swOut = null;
			try
			{
				string strFilename = filename.Trim();
				string strTemp = "";

				AboutBox1 dlgAbout = new AboutBox1();
				DateTime dtFileCreated = DateTime.Now.ToLocalTime();
				if (boDelete) { File.Delete(strFilename); }
				
				// not appended
				swOut = new StreamWriter(strFilename, false);	
				// Quoted header and comment lines match no case in ReadWorkspaceFile, so they are
				// skipped on reading.
				swOut.WriteLine("\"Workspace file for SmartExplorer version : " + dlgAbout.AssemblyVersion + " Created on : " + dtFileCreated.ToShortDateString() + "\t\t\t\t\"");
				swOut.WriteLine("\"\t\t\t\t\t\t\t\t\t\t\t\t\t\"");
				swOut.WriteLine("\"-------------------------------------------------------------------------------------------------------\"");
				swOut.WriteLine("\"\t\t\t\t\t\t\t\t\t\t\t\t\t\"");
				swOut.WriteLine("\"Select options  +option is enable  -option is disable\t\t\t\t\t\t\t\"");
				swOut.WriteLine("\"\t\t\t\t\t\t\t\t\t\t\t\t\t\"");
				swOut.WriteLine("\"-------------------------------------------------------------------------------------------------------\"");
				// password lock level
				switch (AppSettings.iNewPasswordLevel)
				{
					// Each level is saved as a word that ReadWorkspaceFile passes to
					// Login.CheckPassword to get the level back.
					case ePasswordLevel.NotSet:			swOut.WriteLine("+password= VIEW;"); break;
					case ePasswordLevel.ServiceLevel:	swOut.WriteLine("+password= MODIFY;"); break;
					case ePasswordLevel.CalibrationLevel:	swOut.WriteLine("+password= CHANGE;"); break;
					case ePasswordLevel.ResearchLevel:	swOut.WriteLine("+password= VALAMTOE;"); break;
					default: swOut.WriteLine("+password= NONE;"); break;
				}
				// check boxes
				if (AppSettings.boHideSaveWorkspace) swOut.WriteLine("+hide_save_workspace_file");
				if (AppSettings.boSaveWorkspace)	swOut.WriteLine("+save_workspace_file");
				// boShowServiceLevel2 is stored under this keyword, which the reader maps back to
				// the same flag.
				if (AppSettings.boShowServiceLevel2)	swOut.WriteLine("+enable_single_instrument_mode;");
				if (AppSettings.boEnableInterCompare)	swOut.WriteLine("+show_inter_compare;");
				if (AppSettings.boShowModbusDescription) swOut.WriteLine("+show_modbus_description;");
				if (AppSettings.boOptionSupportPyranometers)  swOut.WriteLine("+enable_pyranometers;");
				if (AppSettings.boOptionSupportPyrheliometers)  swOut.WriteLine("+enable_pyrheliometers;");
				if (AppSettings.boOptionSupportUVRadiometers)  swOut.WriteLine("+enable_uv_radiometers;");
				// Saved under one keyword only, though the reader also accepts
				// "+enable_longwave_down" for this flag.
				if (AppSettings.boOptionSupportPyrgeometers)   swOut.WriteLine("+enable_pyrgeometers;");
				if (AppSettings.boOptionSupportDustIQ)   swOut.WriteLine("+enable_dustiq;");
				if (AppSettings.boOptionSupportRoofTopSensor)   swOut.WriteLine("+enable_rooftop_sensor;");

				swOut.WriteLine();
				swOut.WriteLine("\"specify your your company name, underscores (_) are shown as spaces                              \t\"");
				swOut.WriteLine("\"-------------------------------------------------------------------------------------------------------\"");
				swOut.WriteLine();
				// Spaces become underscores because the reader turns underscores back into spaces;
				// "Solar Lab " is saved as "Solar_Lab". An underscore typed in a title comes back
				// as a space.
				if (AppSettings.strTitle1 != null) swOut.WriteLine("+set_title1= " + AppSettings.strTitle1.TrimEnd().Replace(" ", "_") + ";");
				if (AppSettings.strTitle2 != null) swOut.WriteLine("+set_title2= " + AppSettings.strTitle2.TrimEnd().Replace(" ", "_") + ";");
				if (AppSettings.strTitle3 != null) swOut.WriteLine("+set_title3= " + AppSettings.strTitle3.TrimEnd().Replace(" ", "_") + ";");
				if (AppSettings.strTitle4 != null) swOut.WriteLine("+set_title4= " + AppSettings.strTitle4.TrimEnd().Replace(" ", "_") + ";");
				if (AppSettings.strTitle5 != null) swOut.WriteLine("+set_title5= " + AppSettings.strTitle5.TrimEnd().Replace(" ", "_") + ";");
				swOut.WriteLine();

				// log options
				swOut.WriteLine("\"log options : enable one or more options\t\t\t\t\t\t\t\t\"");
				swOut.WriteLine("\"-------------------------------------------------------------------------------------------------------\"");
				swOut.WriteLine();
				swOut.WriteLine("+log_log_interval= " + AppSettings.iLogInterval.ToString() + ";");
				// The sign is inverted: UTC logging is saved as "-log_regional_date_time", and the
				// reader maps the minus form to UTC true.
				if (AppSettings.boLogUtcDateTime) swOut.WriteLine("-log_regional_date_time;"); else swOut.WriteLine("+log_regional_date_time;");
				if (AppSettings.boLogSampleCount) swOut.WriteLine("+log_sample_count;");
				if (AppSettings.boLogRadiation) swOut.WriteLine("+log_radiation;");
				if (AppSettings.boLogLongWaveDown) swOut.WriteLine("+log_longwave_down;");
				if (AppSettings.boLogBodyTemperature) swOut.WriteLine("+log_body_temperature;");
				if (AppSettings.boLogExternalVoltage) swOut.WriteLine("+log_external_voltage;");
				if (AppSettings.boLogStatus) swOut.WriteLine("+log_status;");
				if (AppSettings.boLogSensorVoltage) swOut.WriteLine("+log_sensor_voltage;");
				if (AppSettings.boLogTilt) swOut.WriteLine("+log_tilt;");

				// Makes the default log flags match what was just saved.
				AppSettings.boDefLogUtcDateTime = AppSettings.boLogUtcDateTime;
				AppSettings.boDefLogSampleCount = AppSettings.boLogSampleCount;
				AppSettings.boDefLogRadiation = AppSettings.boLogRadiation;
				AppSettings.boDefLogLongWaveDown = AppSettings.boLogLongWaveDown;
				AppSettings.boDefLogBodyTemperature = AppSettings.boLogBodyTemperature;
				AppSettings.boDefLogExternalVoltage = AppSettings.boLogExternalVoltage;
				AppSettings.boDefLogStatus = AppSettings.boLogStatus;
				AppSettings.boDefLogSensorVoltage = AppSettings.boLogSensorVoltage;
				AppSettings.boDefLogTilt = AppSettings.boLogTilt;
				if (AppSettings.boUpdateLogFileEveryWeek) swOut.WriteLine("+log_once_a_week;");
				if (AppSettings.boUpdateLogFileEveryDay) swOut.WriteLine("+log_every_day;");
				if (AppSettings.boUpdateLogManual) swOut.WriteLine("+log_manual;");

				// Spaces become '*' so the path stays one token, e.g. "C:\My Logs" is saved as
				// "C:\My*Logs".
				if (AppSettings.strDirectory.Trim().Length > 0) swOut.WriteLine("+log_directory= " + AppSettings.strDirectory.TrimEnd().Replace(" ", "*") + ";");

				// One field per device slot, empty for an unused slot; with three slots where only
				// the first two have addresses 1 and 3, the line ends "1;3;;".
				strTemp = "+set_default_devices= ";
				// With the serial link open, the live device addresses are saved and also made the
				// DeviceList defaults; otherwise the enabled DeviceList entries are used.
				if (SsiThread.isOpen)
				{
					for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
					{
						if ((SsiThread.Device[i].DeviceState != 0) && (SsiThread.Device[i].byModbusAddress > 0))
                        {
                            strTemp += SsiThread.Device[i].byModbusAddress.ToString() + ";";
							DeviceList.Item[i].SetDefaultAddress(SsiThread.Device[i].byModbusAddress);
							DeviceList.Item[i].SetModbusAddress(SsiThread.Device[i].byModbusAddress, true);
						}
						else
						{
							DeviceList.Item[i].SetDefaultAddress(0);
							strTemp += ";";
						}
                    }
				}
				else
				{
					for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
					{
						if ((DeviceList.Item[i].boEnable) && (DeviceList.Item[i].byModbusAddress > 0))
						{
							strTemp += DeviceList.Item[i].byModbusAddress.ToString() + ";";
						}
						else { strTemp += ";"; }
                    }
				}
				swOut.WriteLine(strTemp);

				strTemp = "+log_enable_devices= ";
				// Written as "1;" or "0;" per slot; the reader treats only 1 as enabled.
				for (byte i = 0; i < SsiThread.MAX_DEVICES; i++)
				{ 
					strTemp += AppSettings.boLogDevices[i] ? "1;" : "0;";
				}
				swOut.WriteLine(strTemp);
				//
				swOut.WriteLine();
				swOut.WriteLine("\"specify ip address and port of modbus tcp_ip or specifiy (serial) modbus_rtu protocol\t\t\t\"");
				swOut.WriteLine("\"-------------------------------------------------------------------------------------------------------\"");
				swOut.WriteLine();

				if (AppSettings.iResponseTimeout >= 0) swOut.WriteLine("+response_timeout= " + AppSettings.iResponseTimeout.ToString() + ";");
				if (AppSettings.iReadTimeout >= 50) swOut.WriteLine("+read_timeout= " + AppSettings.iReadTimeout.ToString() + ";");
				if (AppSettings.iWriteTimeout >= 50) swOut.WriteLine("+write_timeout= " + AppSettings.iWriteTimeout.ToString() + ";");

				// A disabled TCP setup is still written with a minus sign so the address and port
				// survive a reload.
				if (AppSettings.boEnableModbusTcpIp && AppSettings.strTcpIpAddress.Length > 0)
				{ 
					swOut.WriteLine("+setup_modbus_tcp_ip= " + AppSettings.strTcpIpAddress + ";" + AppSettings.uTcpIpPort.ToString() + ";");
				}
				else if (AppSettings.strTcpIpAddress.Length > 0)
				{ swOut.WriteLine("-setup_modbus_tcp_ip= " + AppSettings.strTcpIpAddress + ";" + AppSettings.uTcpIpPort.ToString() + ";"); }

				if (AppSettings.boEnableModbusRTU && AppSettings.strComport.ToUpper().StartsWith("COM"))
				{
					// With the link open, the live SsiThread serial parameters are saved instead
					// of the AppSettings ones.
					if (SsiThread.isOpen)
					{
						swOut.WriteLine("+setup_modbus_rtu= " + SsiThread.strComPort + ";" + SsiThread.iBaudRate.ToString() + ";" +
							SsiThread.cParity.ToString() + ";" + SsiThread.iDataBits.ToString() + ";" + SsiThread.iStopBits.ToString() + ";");
					}
					else
					{
						swOut.WriteLine("+setup_modbus_rtu= " + AppSettings.strComport + ";" + AppSettings.iBaudrate.ToString() + ";" +
							AppSettings.cParity.ToString() + ";" + AppSettings.iDatabits.ToString() + ";" + AppSettings.iStopbits.ToString() + ";");
					}
				}
				else if (AppSettings.strComport.ToUpper().StartsWith("COM"))
				{
					swOut.WriteLine("-setup_modbus_rtu= " + AppSettings.strComport + ";" + AppSettings.iBaudrate.ToString() + ";" + 
						AppSettings.cParity.ToString() + ";" + AppSettings.iDatabits.ToString() + ";" + AppSettings.iStopbits.ToString() + ";");
				}

				// The sign stores the server auto-start flag and the value stores the file output
				// flag, so both survive whether the server flag is on or off.
				if (AppSettings.boAutoStartMopdbusServer)
				{
					swOut.WriteLine("+auto_start_modbus_server=" + (boAutoStartFileOutput ? "1;" : "0;"));
				}
				else
				{
					swOut.WriteLine("-auto_start_modbus_server=" + (boAutoStartFileOutput ? "1;" : "0;"));
				}

				swOut.WriteLine();
				swOut.WriteLine("\"End of File\"");
				swOut.WriteLine();
				// Close flushes the buffered lines and releases the file before success is
				// reported.
				swOut.Close();

				boResult = true;
			}
			catch (Exception)
			{
				// The file is released, so that it is not left locked.
				if (swOut != null)
				{
					try { swOut.Dispose(); } catch (Exception) { }
				}
			}
			return boResult;
		}

		/// <summary>
		/// Reads the workspace file at pathname plus a backslash plus filename and applies each
		/// recognised keyword; unknown keywords and quoted text lines are ignored. Returns true
		/// once the whole file has been read.
		/// </summary>
		public static bool ReadWorkspaceFile(string pathname, string filename)
		{
			bool boResult = false;
			StreamReader srIn = null;
			try
			{
				string[] strField;
				string strTotalName = pathname.Trim() + "\\" + filename.Trim();

				srIn = new StreamReader(strTotalName);
				if (srIn != null)
				{
					// Only this flag is cleared before reading; the other option flags keep their
					// earlier values unless a line turns them on.
					boShowServiceLevel2 = false;
					while (!srIn.EndOfStream)
					{
						string srLine = srIn.ReadLine();
						strField = CmdLine.ParseString(srLine);

						// Keywords are matched on the first field, trimmed and lower-cased, so
						// "+Log_Tilt" also matches.
						switch (strField[0].Trim().ToLower())
						{
							case "+password":
								{
									Login dlgLogin = new Login();
									// The saved word is mapped back to a level, and both the
									// current and the new level get it.
									iPasswordLevel = dlgLogin.CheckPassword(strField[1]);
									iNewPasswordLevel = iPasswordLevel;
								}
								break;
							case "+save_workspace_file":
								boSaveWorkspace = true;
								break;
							case "+hide_save_workspace_file":
								boHideSaveWorkspace = true;
								break;
							case "+enable_single_instrument_mode":
								boShowServiceLevel2 = true;
								break;
							case "+show_inter_compare":
								boEnableInterCompare = true;
								break;
							case "+show_modbus_description":
								boShowModbusDescription = true;
								break;
							case "+enable_pyranometers":
								boOptionSupportPyranometers = true;
								break;
							case "+enable_pyrheliometers":
								boOptionSupportPyrheliometers = true;
								break;
							case "+enable_uv_radiometers":
								boOptionSupportUVRadiometers = true;
								break;
							case "+enable_longwave_down":
								boOptionSupportPyrgeometers = true;
								break;
							case "+enable_pyrgeometers":
								boOptionSupportPyrgeometers = true;
								break;
							case "+enable_dustiq":
								boOptionSupportDustIQ = true;
								break;
							case "+enable_rooftop_sensor":
								boOptionSupportRoofTopSensor = true;
								// Underscores are turned back into spaces; a null field gives an
								// empty title.
								break;							case "+set_title1":
								strTitle1 = strField[1] != null ? strField[1].Replace('_', ' ') : "";
								break;
							case "+set_title2":
								strTitle2 = strField[1] != null ? strField[1].Replace('_', ' ') : "";
								break;
							case "+set_title3":
								strTitle3 = strField[1] != null ? strField[1].Replace('_', ' ') : "";
								break;
							case "+set_title4":
								strTitle4 = strField[1] != null ? strField[1].Replace('_', ' ') : "";
								break;
							case "+set_title5":
								strTitle5 = strField[1] != null ? strField[1].Replace('_', ' ') : "";
								break;
							case "+log_regional_date_time":
								// Every log keyword sets both the current flag and its default, so
								// the two start equal after loading.
								boDefLogUtcDateTime = boLogUtcDateTime = false;
								break;
							case "-log_regional_date_time":
								boDefLogUtcDateTime = boLogUtcDateTime = true;
								break;
							case "+log_sample_count":
								boDefLogSampleCount = boLogSampleCount = true;
								break;
							case "+log_radiation":
								boDefLogRadiation = boLogRadiation = true;
								break;
							case "+log_longwave_down":
								boDefLogLongWaveDown = boLogLongWaveDown = true;
								break;
							case "+log_body_temperature":
								boDefLogBodyTemperature = boLogBodyTemperature = true;
								break;
							case "+log_external_voltage":
								boDefLogExternalVoltage = boLogExternalVoltage = true;
								break;
							case "+log_status":
								boDefLogStatus = boLogStatus = true;
								break;
							case "+log_sensor_voltage":
								boDefLogSensorVoltage = boLogSensorVoltage = true;
								break;
							case "+log_tilt":
								boDefLogTilt = boLogTilt = true;
								break;
							case "+log_log_interval":
								// The interval comes from the first value field, with 0 passed as
								// the parser's fallback argument.
								AppSettings.iLogInterval = Parse.ParseInt(strField[1], 0);
								break;
							case "+log_once_a_week":
								boUpdateLogFileEveryWeek = true;
								break;
							case "+log_every_day":
								boUpdateLogFileEveryDay = true;
								break;
							case "+log_manual":
								boUpdateLogManual = true;
								break;
							case "+log_directory":
								// '*' becomes a space again, then a second field is added after a
								// colon: fields "C" and "\My*Logs" give "C:\My Logs".
								strDirectory = strField[1] != null ? strField[1].Replace('*', ' ') : "";
								strDirectory = strDirectory.Trim();
								if (strField[2].Trim().Length > 0)
								{
									strDirectory += (":");
									strDirectory += strField[2] != null ? strField[2].Replace('*', ' ') : "";
									strDirectory = strDirectory.Trim();
								}
								break;
							case "+path_online_help":
								// Rebuilt like the log directory, but without turning '*' into
								// spaces.
								strHelpPath = strField[1].Trim();
								if (strField[2].Trim().Length > 0) strHelpPath += (":" + strField[2].Trim());
								break;
							case "+log_enable_devices":
								boLogEnabledDevices = false;
								// boLogEnabledDevices ends true when at least one slot reads 1.
								for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
								{
									boLogDevices[i] = Parse.ParseInt(strField[i + 1], 0) == 1 ? true : false;
									if (boLogDevices[i]) boLogEnabledDevices = true;
								}
								break;
							case "+set_default_devices":
								{
									int iDefaultDevice = 0;
									for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
									{
										// The parsed value is cast to byte for the address, so an
										// empty or unparsable field passes the fallback 0.
										iDefaultDevice = Parse.ParseInt(strField[i + 1], 0);
										DeviceList.Item[i].SetDefaultAddress((byte)iDefaultDevice);
										DeviceList.Item[i].SetModbusAddress((byte)iDefaultDevice, true);
									}
                                    boDefaultDevicesEnabled = true;

								}
								break;
							case "+setup_modbus_tcp_ip":
								// The address is checked first; TCP is switched on and RTU off
								// only when the address is not empty and the port is not zero, so
								// a later valid "+setup_modbus_rtu" line overrides it.
								strTcpIpAddress = CheckIPAddress(strField[1]);
								uTcpIpPort = Parse.ParseUInt32(strField[2], 0);
								if (strTcpIpAddress.Count() >= 1 && uTcpIpPort != 0)
								{
									boEnableModbusRTU = false;
									boEnableModbusTcpIp = true;
								}
								break;
							case "-setup_modbus_tcp_ip":
								strTcpIpAddress = CheckIPAddress(strField[1]);
								uTcpIpPort = Parse.ParseUInt32(strField[2], 0);
								boEnableModbusTcpIp = false;
								break;
							case "+setup_modbus_rtu":
								strComport = strField[1];
								iBaudrate = Parse.ParseInt32(strField[2], -1);
								// Only the first character is kept and upper-cased, so "even" or
								// "e" both give 'E'.
								cParity = strField[3].ToUpper()[0];
								iDatabits = Parse.ParseInt16(strField[4], -1);
								iStopbits = Parse.ParseInt16(strField[5], -1);
								// RTU is switched on and TCP off only when the port name starts
								// with "COM" and the baud rate, data bits and stop bits pass these
								// minimums.
								if (strComport.ToUpper().StartsWith("COM") &&
									iBaudrate >= 7 && iDatabits >= 7 && iStopbits >= 1) 
								{ 
									boEnableModbusTcpIp = false; 
									boEnableModbusRTU = true;
								}
								break;
							case "-setup_modbus_rtu":
								strComport = strField[1];
								iBaudrate = Parse.ParseInt32(strField[2], -1);
								cParity = strField[3].ToUpper()[0];
								iDatabits = Parse.ParseInt16(strField[4], -1);
								iStopbits = Parse.ParseInt16(strField[5], -1);
								boEnableModbusRTU = false;
                                break;
							case "+response_timeout":
								// Each timeout passes 50 as the parser's fallback argument.
								iResponseTimeout = Parse.ParseInt16(strField[1], 50);
								break;
							case "+read_timeout":
								iReadTimeout = Parse.ParseInt16(strField[1], 50);
								break;
							case "+write_timeout":
								iWriteTimeout = Parse.ParseInt16(strField[1], 50);
								break;
							case "-auto_start_modbus_server":
								// The file output flag is kept as written, for when auto start is set again.
								boAutoStartFileOutput = (Parse.ParseInt(strField[1], 0) == 1);
								boAutoStartMopdbusServer = false;
								break;
							case "+auto_start_modbus_server":
                                    boAutoStartFileOutput = false;
                                    if (Parse.ParseInt(strField[1], 0) == 1)
									{
										boAutoStartFileOutput = true;
                                        // UpdateWorkspaceFile writes "+log_directory" before this
                                        // line, so a saved directory is already set here and the
                                        // default folder under common application data is used
                                        // only when none was given.
                                        if (AppSettings.strDirectory.Length == 0)
                                        {
                                            AppSettings.strDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\BELRONOR SolleRix\\SmartExplorer\\LogFiles";
                                        }
                                    }
                                    boAutoStartMopdbusServer = true;
                                break;
						}
					}
					// close the file
					srIn.Close();
                    // Checked after the whole file is read, so the hide flag turns saving off
                    // wherever the two lines appear in the file.
                    if (boHideSaveWorkspace)
                    { 
                        boSaveWorkspace = false;
                    }
                    boResult = true;
				}
			}
			catch (Exception)
			{
				// The file is released, so that it is not left locked.
				if (srIn != null) srIn.Close();
			}
			return boResult;
		}
	}
}
