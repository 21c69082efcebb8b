/*
 * Holds shared constants and message helpers for the user interface: single-bit ENABLE_ flags,
 * masks built from them for each mode and feature level, fixed message strings, and static methods
 * that show modal warning and help boxes. A feature counts as enabled when its bit is set in a
 * mask. ShowMessageBoxAboutHelp picks its title and text by number, and one of its cases reads
 * AppSettings.
 */
using System;
using System.Windows.Forms;

namespace SmartExplorer
{
	public class AppData
	{
		/// <summary>
		/// Each ENABLE_ flag is a distinct bit, so masks combine them with | and test them with
		/// &amp;; 0x20 is not assigned here.
		/// </summary>
		public const int ENABLE_SETUP1 = 0x01;
		public const int ENABLE_SETUP2 = 0x02;
		public const int ENABLE_SETUP3 = 0x04;
		public const int ENABLE_STATUSINFO = 0x08;
		public const int ENABLE_DIAGNOSTICS = 0x10;
		public const int ENABLE_CALIBRATION_HISTORY = 0x40;
		public const int ENABLE_TERMINAL = 0x80;

		/// <summary>
		/// User mode enables no options: its mask is zero, so any &amp; test against it gives zero.
		/// </summary>
		public const int ENABLED_USER_MODE_OPTIONS = (0);
		public const int ENABLED_VIEW_ONLY_MODE_OPTIONS = (ENABLE_SETUP1 | ENABLE_STATUSINFO);
		/// <summary>
		/// Service and calibration masks both evaluate to 0x19 (0x01 | 0x08 | 0x10), so they enable
		/// the same options.
		/// </summary>
		public const int ENABLED_SERVICE_MODE_OPTIONS = (ENABLE_SETUP1 | ENABLE_STATUSINFO | ENABLE_DIAGNOSTICS);
		public const int ENABLED_CALIBRATION_MODE_OPTIONS = (ENABLE_SETUP1 | ENABLE_STATUSINFO | ENABLE_DIAGNOSTICS);
		/// <summary>
		/// Adds the terminal bit to the service mask: 0x19 | 0x80 = 0x99, the same value as
		/// ALLOW_FEATURES_LEVEL1.
		/// </summary>
		public const int ENABLED_RESEARCH_OPTIONS = (ENABLE_SETUP1 | ENABLE_STATUSINFO | ENABLE_DIAGNOSTICS | ENABLE_TERMINAL);

		public const int ALLOW_FEATURES_LEVEL1 = (ENABLE_SETUP1 | ENABLE_STATUSINFO | ENABLE_DIAGNOSTICS | ENABLE_TERMINAL);
		/// <summary>
		/// 0xFFFF sets every bit from 0x0001 to 0x8000, so it covers each ENABLE_ flag above,
		/// including SETUP2, SETUP3 and CALIBRATION_HISTORY, which no mode mask contains.
		/// </summary>
		public const int ALLOW_FEATURES_LEVEL2 = (0xFFFF);

		/// <summary>
		/// The features an application option allows, OR-ed into iAllowedFeatures: single
		/// instrument mode allows everything, normal operation 0x0081 (Setup1 and Terminal).
		/// </summary>
		public enum eFeatureControl
		{
			NONE = 0,
			SERVICE_LEVEL2 = ALLOW_FEATURES_LEVEL2,
			/// <summary>
			/// VIEW_REALTIME_DATA and ADD_REMOVE_DEVICES share the value 0x01, so the two cannot be
			/// told apart once stored or compared as a value.
			/// </summary>
			VIEW_REALTIME_DATA = ENABLE_SETUP1,
			DATA_LOGGING_ALLOWED = ENABLE_TERMINAL,
			ADD_REMOVE_DEVICES = ENABLE_SETUP1
		}

		/// <summary>
		/// The application option the AddRemoveDevices dialog is shown for: 2 is the single-instrument view.
		/// </summary>
		public enum OperationalMode
		{
			NORMAL = 1,
			SERVICE_LEVEL2 = 2
		}

		public const string strSoftwareVersion = "Smart Explorer";
		public const string strPublisher = "Example Instruments";

		/// <summary>
		/// Concatenated at compile time from the two constants above; it ends with a CRLF, so text
		/// appended after it starts on a new line.
		/// </summary>
		public const string msgLogSoftwareVersion = strSoftwareVersion + " \r\n" + strPublisher + "\r\n";
		public const string msgPressSetupConnection1 = "Press \"Setup Connection\", to continue.";
		public const string msgPressSetupConnection2 = "The Server is not started. Press \"Setup Connection\", to continue.";

		public const string msgLogDeviceNotSpecified = "There are no log-devices enabled. Please enable one or more devices.";
		public const string msgLogIntervalNotSpecified = "The log interval is not specified.";

		public const string msgStartTransmission = "Type the command, press 'Enter' to start transmission, or press 'Help' for help.";
		public const string msgPressDiscoverDevice = "Press 'Discover Device' or 'Add - Remove Devices' to continue.";

		public const string msgDisconnectDevice = "Disconnect all devices, except ONE device, before pressing 'Send Broadcast' to continue.";
		public const string msgPressAddRemoveDevice = "Press 'Add - Remove Devices' to continue.";

		public const string msgTurnPowerOffOn = "RESET DEVICE ----- TURN POWER OFF -----  TURN POWER ON -----";

//		Status register flags
		public const string msgOverFlowLongwaveDown = "Overflow in Longwave Down\r\n";
		/// <summary>
		/// Each status message ends with a CRLF, so several can be appended into one multi-line
		/// text.
		/// </summary>
		public const string msgADCFailed = "The analog digital converter failed\r\n";
		public const string msgDACFailed = "The digital analog converter failed\r\n";
		public const string msgCRCError = "Checksum error calibration data\r\n";
		public const string msgUpdateError = "Update of calibration data failed\r\n";


		public static void ShowMessageBoxDeviceNotReady()
		{
			// The not-ready warnings are modal and return nothing, so the calling code waits until
			// the user dismisses the box.
			MessageBox.Show("The selected device is not ready or the device is not online.\r\n\r\nConnect the device, wait a few seconds and try again when the device is ready.",
				"Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		public static void ShowMessageBoxDeviceNotReady2()
		{
			MessageBox.Show("The device is not ready or the modbus address of the selected device is not valid.",
				"Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		public static void ShowMessageBoxCantOpenDirectory(string strdirectoryname)
		{
			MessageBox.Show("Can't open directory: '" + strdirectoryname + "'.  The path for the log directory is not valid.\r\n\r\nPlease select a valid path.",
				"Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		public static void ShowMessageBoxNoItemsSpecified()
		{
			MessageBox.Show("There are no items specified. The logfile will be empty.\r\n\r\nPlease select one or more items.",
				"Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		
		/// <summary>
		/// Returns DialogResult.OK or DialogResult.Cancel, and closing the box also gives Cancel;
		/// the caller acts on this result.
		/// </summary>
		public static DialogResult ShowMessageBoxReopeningLogFile()
		{
			return (MessageBox.Show("The log-file is open. The log-file will be closed.\r\n\r\nPress OK to continue.", 
				"Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk));
		}


		/// <summary>
		/// Selects the title and text by imessage; for any value other than 1 to 4 the text stays
		/// empty, and no box is shown.
		/// </summary>
		public static void ShowMessageBoxAboutHelp(int imessage)
		{
			string text = "";
			string strWindowTitle = "About";
			switch (imessage)
			{
				case 1:
					strWindowTitle = text = "";
					// Case 1 shows the about box modally, disposes it once it is closed, and
					// returns before the shared MessageBox call.
					AboutBox1 About = new AboutBox1();
					About.ShowDialog();
					About.Dispose();
					return;

				case 2:
					strWindowTitle = "Warning";
					text = "Please read the instructions in the manual before you add or remove a device in an operational multi vendor network :" +
						"\r\n\r\n - If you enter the Modbus ID of a device that is NOT" +
						"\r\n - supported by this application, then it could have a large" +
						"\r\n - impact on the operation of the entrire network." +
						"\r\n\r\nPlease check the list of supported sensors on the website of Nordanix & Ralrilia and always double check the Modbus ID before you enable the device !";
					break;

				case 3:
					strWindowTitle = "Help";
					text = "1. Press 'Setup Connection'." +
						"\r\n\r\nSelect the communication port, baudrate, size and parity." +
						"\r\nThe default parameters are: 19200 baud, 8 bits - even parity - 1 stopbit." +
						"\r\n\r\n2. Press 'Add - Remove Devices'.\r\n\r\n";
					// The help steps depend on AppSettings.boDefaultDevicesEnabled: when it is
					// true, step 2 also offers 'Set Defaults', and pressing Ok becomes a numbered
					// step 3.
					if (AppSettings.boDefaultDevicesEnabled == false)
					{
						text += "Enter a valid modbus address of the smart sensor and enable the sensor." +
							"\r\nPress 'Ok' to continue.\r\n";
					}
					else
					{
						text += "Enter a valid modbus address of the smart sensor and enable the sensor - or - press 'Set Defaults' to enable the predefined sensors.\r\n" +
							"\r\n3. Press 'Ok' to continue.\r\n";
					}
					text += "\r\nPlease check the list of supported sensors on the website of Nordanix & Ralrilia.";
					break;

				case 4:
					strWindowTitle = "Start from Boot";
					text = "1. Disconnect the Power of the Sensor.\r\n" +
						"\r\n2. Wait 2 seconds and Press 'OK'." +
						"\r\n\r\n3. Reconnect the Power of the Sensor within one second." +

						"\r\n\r\nStart from Boot will not change the configuration of the sensor stored in the EEPROM. To change the parameters, proceed with the following additional steps.." +
						"\r\n\r\n4. Press 'Configure Device' to change the configuration\r\n" +
						"\r\nSet the Modbus address, the default Modbus address is 1." +
						"\r\nSelect the communication port, baudrate, size and parity." +
						"\r\nThe default parameters are: 19200 baud, 8 bits - even parity - 1 stopbit." +
						"\r\n\r\n5. Select tab-page Update and Press 'Update'." +
						"\r\n\r\nWait until the update is done or an Reboot Device Error is Shown" +
						"\r\n\r\n7. Disconnect the power of the Sensor for a period on at LEAST 10 seconds";

						break;
			}

			// An empty text means there is nothing to show, which skips the box for unknown
			// message numbers.
			if (text.Length > 0)
			{
				MessageBox.Show(text, strWindowTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
	}
}
