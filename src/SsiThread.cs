/*
 * Runs one static background thread that drives Modbus communication with up to ten instruments
 * over a serial (RTU) or TCP link, with public static fields as the interface shared with other
 * threads. Callers start the thread with Start, then ask for OPEN_PORT through Start(...) or
 * StartIP. ThreadRun then opens the port, refills the device slots and explores, running the
 * per-slot state machine in doExploreDevice once per pass. A slot goes from ASSIGNED through
 * READ_CONFIG to READY, polls live data there, and enters UPDATE_CONFIG when bit 0x8000 of its
 * update request is set; REQUEST_FAILED, REBOOT_ERROR and ERROR are its recovery states. Most
 * device work branches on DeviceType: DUSTIQ_V0 uses its own input, holding and coil calls, and
 * every other type uses the eModbusRegisters map.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;

namespace SmartExplorer
{
    public class SsiThread
    {
        /// <summary>
        /// Guards str_serverMessage inside strServerMessage and the State read in threadIsReady;
        /// the strServerError setter writes the same field without taking this lock.
        /// </summary>
        static private object lockServer = new object();
        static private object lockModbus = new object();
        /// <summary>
        /// One static Thread for the whole process, created when the type loads. A .NET Thread
        /// object can be started only once, so a StartThread call after ThreadRun has returned
        /// throws, and that exception is caught and reported through strServerError.
        /// </summary>
        static private Thread ModbusThread = new Thread(new ThreadStart(ThreadRun));

        /// <summary>
        /// Requests consumed by the next doResetExplorer: the default flag fills every slot from
        /// the DeviceList default addresses, and the actual flag fills only the slots enabled in
        /// DeviceList; both flags are cleared after use.
        /// </summary>
        static private bool boStartWithDefaultDevices = false;
        static private bool boStartWithActualDevices = false;
        /// <summary>
        /// Position of the server state machine, read and written both by the worker and by caller
        /// threads (Start, Close, ResetExplorer); volatile makes each thread see the latest write.
        /// </summary>
        static private volatile eServerState State = eServerState.OFFLINE;
        /// <summary>
        /// Failed open attempts since the last Start or Close; doStateOpenPort gives up once this
        /// passes MAX_RETRIES * 5 = 50.
        /// </summary>
        static private int iMaxOpenTries = 0;
        /// <summary>
        /// iTempCountDevices counts READY slots with a good read during one exploring pass. The
        /// total is copied here only after every slot has been visited, so iDeviceCount never
        /// reports a half-finished pass.
        /// </summary>
        static private int iCountDevices = 0;
        static private int iTempCountDevices = 0;

        /// <summary>
        /// True while the worker thread runs. Start sets it, and it is cleared when ThreadRun exits
        /// or when the device records cannot be created.
        /// </summary>
        static public volatile bool isStarted = false;
        static public volatile bool isOpen = false;
        /// <summary>
        /// False while ThreadRun does a pass and true while it idles between passes; see the wait
        /// at the end of the loop.
        /// </summary>
        static public volatile bool boReady = false;
        /// <summary>
        /// Setting this true, through Kill(true) or the KILL state, ends ThreadRun after the
        /// current pass.
        /// </summary>
        static public volatile bool boKill = false;
        static public volatile bool boSingleInstrument = false;
        /// <summary>
        /// Set on failures that stop the server: device records not created, the port found closed
        /// in an unhandled state, or an exception during a pass.
        /// </summary>
        static public volatile bool boServereError = false;

        /// <summary>
        /// Selects the longer RTU timeouts used by doSendBroadcast.
        /// </summary>
        static public bool boNewBootLoader = false;
        /// <summary>
        /// Incremented by every strServerError write; reset by Start and by each successful
        /// Driver_Open.
        /// </summary>
        static public long loTotalErrors = 0;

        /// <summary>
        /// Backing text for both strServerMessage and strServerError, so whichever of a message or
        /// an error is written last replaces the other.
        /// </summary>
        static private string str_serverMessage = "";
        static private string str_modbusError = "";
        /// <summary>
        /// Change counter that starts at 1 and is bumped by the message and error setters and by
        /// the server state handlers.
        /// </summary>
        static public int iServerStateChanged = 1;

        /// <summary>
        /// Requests checked while in EXPLORE_DEVICES. boResetDevice runs the boot loader restart
        /// and then forces boSendBroadcast, which searches for one instrument and puts it into slot
        /// 0. Each flag is cleared once handled, and both Start variants reset them.
        /// </summary>
        static public bool boSendBroadcast = false;
        static public bool boResetDevice = false;

        /// <summary>
        /// Live port settings used by Driver_Open. cParity takes 'E' or 'e' for even and 'O' or 'o'
        /// for odd; any other char means no parity.
        /// </summary>
        static public string strComPort = "COM1";
        static public int iBaudRate = 19200;
        static public char cParity = 'n';
        static public int iDataBits = 8;
        static public int iStopBits = 1;

        /// <summary>
        /// Settings pushed to an instrument when its update request has bit 0x0020. The port adopts
        /// them only after the write, in the final substate of the update routines.
        /// </summary>
        static public int iNewBaudRate = 19200;
        static public char cNewParity = 'n';
        static public int iNewDataBits = 8;
        static public int iNewStopBits = 1;

        /// <summary>
        /// Aliases of register enum members; the reads in this file use the eModbusRegisters
        /// members directly.
        /// </summary>
        public const eModbusRegisters IO_FACTORY_DATA     = eModbusRegisters.IO_woDeviceType;
        public const eModbusRegisters IO_DEVICE_OPTIONS   = eModbusRegisters.IO_woEnabledDeviceOptions;
        public const eModbusRegisters IO_SENSOR1_CONFIG   = eModbusRegisters.IO_fSensitivity1;
        public const eModbusRegisters IO_SENSOR2_CONFIG   = eModbusRegisters.IO_fSensitivity2;
        public const eModbusRegisters IO_BODYSENSOR_CONFIG= eModbusRegisters.IO_fSensitivityT;
        public const eModbusRegisters IO_POWER_CONFIG     = eModbusRegisters.IO_fSensitivityV;
        public const eModbusRegisters IO_TILT_CAL         = eModbusRegisters.IO_fTiltWxx;
        public const eModbusRegisters IO_FILTER1_CONFIG   = eModbusRegisters.IO_fConstF0;
        public const eModbusRegisters IO_FILTER2_CONFIG   = eModbusRegisters.IO_fTFConst0;
        public const eModbusRegisters IO_FILTER3_CONFIG   = eModbusRegisters.IO_fPTFConst0;
        public const eModbusRegisters IO_DAC_CONFIG       = eModbusRegisters.IO_fGainDAC;

        /// <summary>
        /// Number of device slots; Start requires every one of them to be created.
        /// </summary>
        public const int MAX_DEVICES = 10;
        /// <summary>
        /// Failure limit. The counters compare with '&gt; MAX_RETRIES', so the 11th counted failure
        /// gives up; MAX_RETRIES * 5 bounds the open attempts and the boot loader attempts.
        /// </summary>
        const int MAX_RETRIES = 10;

        /// <summary>
        /// LAST_MODBUS_ADDRESS + 5 gives 255, which the poll routines treat as a search address:
        /// the answering instrument's stored address is written into the slot.
        /// </summary>
        public const byte LAST_MODBUS_ADDRESS = 250;
        public const byte FIRST_MODBUS_ADDRESS = 1;
        static public SsiDevice[] Device;

        const string msgPortIsOpen = "The Port is Open.";
        const string msgPortIsClosed = "The Port is Closed.";
        const string msgOpenPortInProgress = "Open Port In Progress, Please Wait...";
        const string msgBaudRateIsChanged = "The Baudrate is changed.";
        const string msgDeviceFound = "Device Found...  ";
        const string msgRequestFunctionNotsupportedTPCIP = "The requested function is not supported by TCP IP";
        const string msgCommandParametersChanged = "The communication parameters are changed...";
        const string msgDisconnectPower = "----- Disconnect the Power. Wait 10 Seconds and Reconnect the Power -----";
        const string msgResttingDeviceCompleted = "Resetting Device Completed.";
        const string msgResttingDeviceFailed = "Resetting Device Failed. ";
        const string msgSendBroadcastTimedOut = "Send Broadcast Timed out.";

        /// <summary>
        /// Starts the worker once and allocates the device slots. A call while isStarted is true
        /// only resets loTotalErrors and returns true. If fewer than MAX_DEVICES records are
        /// created, the thread is aborted, boServereError is set and false is returned. The thread
        /// stays OFFLINE until a caller asks for OPEN_PORT.
        /// </summary>
        static public bool
        Start()
        {
            bool boResult = false;
            loTotalErrors = 0;

            if (isStarted == false)
            {
                if ((isStarted = StartThread()) == true)
                {
                    boResult = (CreateDeviceRecords(MAX_DEVICES) == MAX_DEVICES);
                    if (boResult == false)
                    {
                        // A non-safe kill aborts and joins the thread and closes the Modbus
                        // channels before the flags are reset.
                        Kill(false);
                        isStarted = false;
                        boServereError = true;
                        return isStarted;
                    }
                }
            }

            return isStarted;
        }

        /// <summary>
        /// Asks the worker to open the TCP link but does not start the thread, so it takes effect
        /// only once Start has made ThreadRun run. It always returns true.
        /// </summary>
        static public bool
        StartIP()
        {
            bool boResult = false;

            boResetDevice = boSendBroadcast = false;
            iMaxOpenTries = 0;
            State = eServerState.OPEN_PORT;
            boResult = true;

            return boResult;
        }

        /// <summary>
        /// Starts the worker if needed and then, for RTU only, stores the port settings and
        /// requests OPEN_PORT. With a TCP link it returns false and sets no state, though the
        /// thread may already be running.
        /// </summary>
        static public bool
        Start(string strport, int ibaud, char cparity, int idatabits, int istopbits)
        {
            bool boResult = false;

            if (Start())
            {
                if (MyModbus.IsModbusRTU)
                {
                    boResetDevice = boSendBroadcast = false;
                    strComPort = strport;
                    iBaudRate = ibaud;
                    cParity = cparity;
                    iDataBits = idatabits;
                    iStopBits = istopbits;
                    iMaxOpenTries = 0;
                    State = eServerState.OPEN_PORT;

                    boResult = true;
                }
            }

            return boResult;
        }

        
        /// <summary>
        /// Sets OFFLINE first so the new loop idles, starts the thread, and spins until IsAlive is
        /// true before raising its priority. Any exception, such as from starting a used Thread, is
        /// recorded and gives false.
        /// </summary>
        static private bool
        StartThread()
        {
            bool boResult = false;

            try
            {
                State = eServerState.OFFLINE;

                ModbusThread.Start();
                while (ModbusThread.IsAlive == false) ;

                System.Threading.Thread.Sleep(1);
                ModbusThread.Priority = System.Threading.ThreadPriority.AboveNormal;
                boResult = true;
            }
            catch (Exception e)
            {
                strServerError = e.Message;
            }

            return boResult;
        }

        /// <summary>
        /// With boSafeKill the loop ends on its own after its current pass and ThreadRun closes the
        /// channels. Otherwise the thread is aborted and joined here and the channels are closed
        /// directly. It returns true in both cases; errors go to strServerError.
        /// </summary>
        static public bool
        Kill(bool boSafeKill)
        {
            try
            {
                if (boSafeKill)
                {
                    boKill = true;
                }
                else
                {
                    ModbusThread.Abort();      //Stop the SSIserver task, this will prevent any modbus command to be executed
                    ModbusThread.Join();
                    MyModbus.CloseAll();
                }
            }
            catch (Exception e)
            {
                strServerError = e.Message;
            }

            return true;
        }

        /// <summary>
        /// Requests CLOSE_PORT; on its next pass the worker clears every slot and closes the
        /// driver. Resetting iMaxOpenTries gives a later open its full 50 attempts.
        /// </summary>
        static public bool
        Close()
        {
            State = eServerState.CLOSE_PORT;
            iMaxOpenTries = 0;

            return true;
        }

        /// <summary>
        /// Acts only while exploring, so a reset asked for during an open or close is not queued.
        /// doResetExplorer then refills the slots and returns to EXPLORE_DEVICES if the port is
        /// still open.
        /// </summary>
        static public void ResetExplorer()
        {
            if (State == eServerState.EXPLORE_DEVICES)
            {
                State = eServerState.RESET_EXPLORER;
            }
        }

        /// <summary>
        /// Setting either flag also restarts exploration, so the new choice is applied on the next
        /// pass.
        /// </summary>
        static public bool StartWithDefaultDevices
        {
            set
            {
                boStartWithDefaultDevices = value;
                ResetExplorer();
            }

            get
            {
                return boStartWithDefaultDevices;
            }
        }

        static public bool StartWithActualDevices
        {
            set
            {
                boStartWithActualDevices = value;
                ResetExplorer();
            }

            get
            {
                return boStartWithActualDevices;
            }
        }

        static public string LookupServerStateMessage()
        {
            return (ServerStateString.LookupServerStateMessage(State));
        }

        static public string LookupServerStateLabel()
        {
            return (ServerStateString.LookupServerStateLabel(State));
        }

        /// <summary>
        /// Error sink used by every catch block. It overwrites the shared message text without the
        /// lock, adds one to loTotalErrors and bumps iServerStateChanged. doStateClosePort and the
        /// closed-port checks also write the closed-port text through it, and that counts as an
        /// error.
        /// </summary>
        static string strServerError
        {
            get
            {
                return str_serverMessage;
            }

            set
            {
                str_serverMessage = value;
                loTotalErrors++;
                iServerStateChanged++;
            }
        }

        /// <summary>
        /// Locked access to the shared text. The setter bumps the change counter but, unlike
        /// strServerError, leaves loTotalErrors alone.
        /// </summary>
        static public string strServerMessage
        {
            get
            {
                string strResult = "";

                lock (lockServer)
                {
                    strResult = str_serverMessage;
                }

                return strResult;
            }

            set
            {
                lock (lockServer)
                {
                    str_serverMessage = value;
                    iServerStateChanged++;
                }
            }
        }

        /// <summary>
        /// Last Modbus-level error text, copied from MyModbus.strModbusError when requests fail and
        /// kept apart from the server message.
        /// </summary>
        static public string strCommunicationError
        {
            get
            {
                return str_modbusError;
            }

            set
            {
                str_modbusError = value;
                iServerStateChanged++;
            }
        }

        /// <summary>
        /// Number of READY slots that answered during the last complete exploring pass.
        /// </summary>
        static public int iDeviceCount
        {
            get
            {
                return iCountDevices;
            }
        }

        static public bool threadIsReady
        {
            get
            {
                bool boResult = false;

                lock (lockServer)
                {
                    // This relies on the order of eServerState: every state declared at or after
                    // EXPLORE_DEVICES counts as ready.
                    boResult = (State >= eServerState.EXPLORE_DEVICES);
                }
                return boResult;
            }
        }

        /// <summary>
        /// Reopens the link with the current settings and reports MyModbus.IsOpen afterwards. For
        /// RTU the port is closed first so the new settings take effect; for TCP the socket is
        /// reopened. On success it clears the message, waits 100 ms, zeroes loTotalErrors and sets
        /// isOpen. An exception leaves isOpen false and is counted as an error.
        /// </summary>
        static private bool
        Driver_Open()
        {
            bool boresult = false;

            try
            {
                isOpen = false;

                if (MyModbus.IsModbusRTU)
                {
                    MyModbus.Serial.Close();
                    MyModbus.Serial.PortName = strComPort;
                    MyModbus.Serial.BaudRate = iBaudRate;
                    MyModbus.Serial.DataBits = iDataBits;
                    // Any stop-bit value other than 1 selects two stop bits.
                    MyModbus.Serial.StopBits = iStopBits == 1 ? StopBits.One : StopBits.Two;

                    switch (cParity)
                    {
                        case 'E':
                        case 'e':
                            MyModbus.Serial.Parity = Parity.Even;
                            break;

                        case 'O':
                        case 'o':
                            MyModbus.Serial.Parity = Parity.Odd;
                            break;

                        default:
                            MyModbus.Serial.Parity = Parity.None;
                            break;
                    }

                    MyModbus.Serial.DtrEnable = true;
                    MyModbus.Serial.RtsEnable = false;
                    MyModbus.Serial.NewLine = "\r\n";
                    // Timeouts in milliseconds scale with speed. The read timeout is 960000 /
                    // baud, so 19200 gives 50 and 9600 gives 100. The write timeout is 38400 /
                    // baud up to 9600 (9600 gives 4, 2400 gives 16) and 4 above that. A baud of 0
                    // throws DivideByZeroException, which the catch below records.
                    MyModbus.Serial.ReadTimeout = 960000 / iBaudRate;
                    MyModbus.Serial.WriteTimeout = ((iBaudRate <= 9600) ? (38400 / iBaudRate) : 4);
                    MyModbus.Serial.Open();
                }
                else if (MyModbus.IsModbusTCPIP)
                {
                    MyModbus.Socket.Close();
                    MyModbus.Socket.Open();
                    // TCP timeouts are set after Open and fixed at 200 ms.
                    MyModbus.Socket.ReadTimeout = 200;
                    MyModbus.Socket.WriteTimeout = 200;
                }

                if (MyModbus.IsOpen)
                {
                    boresult = true;
                    strServerMessage = "";
                    System.Threading.Thread.Sleep(100);
                    loTotalErrors = 0;
                    isOpen = true;
                }

            }
            catch (Exception e)
            {
                boresult = false;
                strServerError = e.Message;
            }

            return boresult;
        }

        /// <summary>
        /// Closes whichever link type is active and clears isOpen; it always returns true.
        /// </summary>
        static private bool
        Driver_Close()
        {
            try
            {
                if (MyModbus.IsModbusTCPIP) MyModbus.Socket.Close();
                if (MyModbus.IsModbusRTU) MyModbus.Serial.Close();
                isOpen = false;
            }
            catch (Exception e)
            {
                strServerError = e.Message;
            }

            return true;
        }
        /// <summary>
        /// Refreshes isOpen from the driver; an exception counts as closed.
        /// </summary>
        static private bool Driver_isOpen()
        {
            try
            {
                isOpen = MyModbus.IsOpen;
            }
            catch (Exception e)
            {
                strServerError = e.Message;
                isOpen = false;
            }

            return isOpen;
        }

        /// <summary>
        /// Maps the DustIQ mode numbering onto eOperationalModes by name. Any value not listed,
        /// including unknown codes, becomes StandbyMode.
        /// </summary>
        static public eOperationalModes ConvertOperationModeDustIQ(ushort mode)
        {
            switch ((eOperationalModesDustIQ)mode)
            {
                case eOperationalModesDustIQ.NormalMode: return eOperationalModes.NormalMode;
                case eOperationalModesDustIQ.ServiceMode: return eOperationalModes.ServiceMode;
                case eOperationalModesDustIQ.FactoryMode: return eOperationalModes.FactoryMode;
                case eOperationalModesDustIQ.CalibrationMode: return eOperationalModes.CalibrationMode;
                case eOperationalModesDustIQ.ErrorMode: return eOperationalModes.ErrorMode;
                default: return eOperationalModes.StandbyMode;
            }

        }

        /// <summary>
        /// Replaces the Device array and returns how many slots were built. An exception stops the
        /// loop early, so Start sees a count below MAX_DEVICES. Each slot starts disabled.
        /// </summary>
        static private int CreateDeviceRecords(int imaxdevices)
        {
            int iresult = 0;

            try
            {
                Device = new SsiDevice[imaxdevices];

                for (uint i = 0; i < imaxdevices; i++)
                {
                    Device[i] = new SsiDevice();
                    iresult++;
                    Device[i].boEnable = false;
                }
            }
            catch (Exception e)
            {
                strServerError = e.Message;
            }

            return iresult;
        }

        /// <summary>
        /// Reads one input register at the DustIQ type address; a null reply or an exception gives
        /// UNKNOWN. ReadConfigurationData uses this for every device, not only DustIQ ones.
        /// </summary>
        static private eDeviceType
        ReadDeviceType(int idevice)
        {
            ushort[] values;
            try
            {
                if ((values = MyModbus.ReadDustIQInputRegisters(Device[idevice].byModbusAddress, eDustIQInputRegisters.IR_DEVICE_TYPE, 1)) != null)
                {
                    return (eDeviceType)(values[0]);
                }
            }
            catch (Exception e)
            {
                strServerError = e.Message;
            }

            return eDeviceType.UNKNOWN;
        }

        /// <summary>
        /// Reads six input registers from IR_DEVICE_TYPE: type, protocol version, firmware version,
        /// two serial number parts and hardware version. Versions are shown as 'V' plus three
        /// digits (5 gives V005) and the serial as two and four digits, so 7 and 42 give 07-0042.
        /// Success zeroes iErrorCount. A null reply copies the Modbus error text, and any failure
        /// sets REQUEST_FAILED and adds one to iErrorCount.
        /// </summary>
        static private eModbusError ReadDustIQFactoryData(int idevice)
        {

            try
            {
                Device[idevice].ModbusErrorCode = eModbusError.NOT_COMPLETED;
                ushort[] values;

                if ((values = MyModbus.ReadDustIQInputRegisters(Device[idevice].byModbusAddress, eDustIQInputRegisters.IR_DEVICE_TYPE, 6)) != null)
                {
                    Device[idevice].SetDeviceType((eDeviceType)(values[0]));

                    Device[idevice].uDataModelVersion = values[1];                                  //Protocol version
                    Device[idevice].strProtocolVersion = "V" + values[1].ToString("D3");

                    Device[idevice].uFirmwareVersion = values[2];                                   //Firmware version
                    Device[idevice].strFirmwareVersion = "V" + values[2].ToString("D3");

                    Device[idevice].strSerialNumber = values[3].ToString("D2");
                    Device[idevice].strSerialNumber += "-" + (values[4]).ToString("D4");            //Serial number

                    Device[idevice].strHardwareVersion = "V" + values[5].ToString("D3");            //Hardware version

                    //Fix values as they are not available

                    Device[idevice].SensorType = eTypeSensorElement.DUSTIQ;
                    Device[idevice].uSensorOptions = 0xffff;
                    Device[idevice].uSensorClass = 3;

                    Device[idevice].ModbusErrorCode = eModbusError.SUCCESS;
                    Device[idevice].iErrorCount = 0;

                    return eModbusError.SUCCESS;
                }

                strCommunicationError = MyModbus.strModbusError;

            }
            catch (Exception e)
            {
                strServerError = e.Message;
            }

            Device[idevice].ModbusErrorCode = eModbusError.REQUEST_FAILED;
            Device[idevice].iErrorCount++;

            return Device[idevice].ModbusErrorCode;
        }

        /// <summary>
        /// SSI counterpart of the factory read. It reads seventeen registers from IO_woDeviceType
        /// and uses offsets 0–2, 4–7, 14 and 16; offset 16 supplies both the hardware ID and the
        /// shown hardware version. Failure handling is the same as in the DustIQ read.
        /// </summary>
        static private eModbusError ReadSSIFactoryData(int idevice)
        {

            try
            {
                Device[idevice].ModbusErrorCode = eModbusError.NOT_COMPLETED;
                ushort[] values;

                if ((values = MyModbus.ReadModbusRegisters(Device[idevice].byModbusAddress, eModbusRegisters.IO_woDeviceType, 17)) != null)
                {
                    Device[idevice].SetDeviceType((eDeviceType)(values[0]));
                    Device[idevice].strSerialNumber = values[1].ToString("D2");
                    Device[idevice].strSerialNumber += "-" + (values[2]).ToString("D4");
                    Device[idevice].strFirmwareVersion = "V" + values[4].ToString("D3");
                    Device[idevice].uFirmwareVersion = values[4];
                    Device[idevice].uDataModelVersion = values[5];
                    Device[idevice].strProtocolVersion = "V" + values[5].ToString("D3");
                    Device[idevice].SensorType = (eTypeSensorElement)values[6];
                    Device[idevice].uSensorOptions = values[7];
                    Device[idevice].uSensorClass = values[14];
                    Device[idevice].uHardwareID = values[16];
                    Device[idevice].strHardwareVersion = "V" + values[16].ToString("D3");

                    Device[idevice].ModbusErrorCode = eModbusError.SUCCESS;
                    Device[idevice].iErrorCount = 0;

                    return eModbusError.SUCCESS;
                }

                strCommunicationError = MyModbus.strModbusError;

            }
            catch (Exception e)
            {
                strServerError = e.Message;
            }

            Device[idevice].ModbusErrorCode = eModbusError.REQUEST_FAILED;
            Device[idevice].iErrorCount++;

            return Device[idevice].ModbusErrorCode;
        }

        /// <summary>
        /// Reads the address, the interval and the serial settings with three separate
        /// holding-register requests. The first two may fail without effect; only the third, giving
        /// baud, parity and stop bits from HR_MB_BAUD_RATE, decides success. Options the DustIQ
        /// lacks get fixed defaults, and data bits are set to 8.
        /// </summary>
        static private eModbusError ReadDustIQDeviceOptions(int idevice)
        {

            try
            {
                Device[idevice].ModbusErrorCode = eModbusError.NOT_COMPLETED;
                Device[idevice].boBootWarning = false;

                ushort[] values;

                if ((values = MyModbus.ReadHoldingRegisters(Device[idevice].byModbusAddress, (ushort)eDustIQHoldingRegisters_Rel0.HR_MODBUS_SLAVEID, 1)) != null)
                {
                    Device[idevice].uDefaultModbusAddress = values[0];
                }

                if ((values = MyModbus.ReadHoldingRegisters(Device[idevice].byModbusAddress, (ushort)eDustIQHoldingRegisters_Rel0.HR_MEASUREMENT_INTERVAL, 1)) != null)
                {
                    Device[idevice].uMeasurementInterval = values[0];
                }


                if ((values = MyModbus.ReadHoldingRegisters(Device[idevice].byModbusAddress, (ushort)eDustIQHoldingRegisters_Rel0.HR_MB_BAUD_RATE, 3)) != null)
                {
                    //Default settings for options that are not available

                    Device[idevice].iDefaultScaleFactor = 1;                                    // Default scale factor    
                    Device[idevice].iDACOutputFunction = 0;                                     // Default DAC output function
                    Device[idevice].uDefaultProtocol = 1;
                    Device[idevice].uDefaultBaudRate = values[0];
                    Device[idevice].uDefaultParity = values[1];
                    Device[idevice].uDefaultDataBits = 8;
                    Device[idevice].uDefaultStopBits = values[2];
                    Device[idevice].uEnabledDeviceOptions = 0x0000;
                    Device[idevice].uDefaultDeviceOptions = 0x0000;

                    // A stored baud outside 1..230400 is rejected as bad data and falls through to
                    // the shared failure tail below.
                    if ((Device[idevice].uDefaultBaudRate >= 1) && (Device[idevice].uDefaultBaudRate <= 230400))
                    {
                        Device[idevice].ModbusErrorCode = eModbusError.SUCCESS;
                        Device[idevice].iErrorCount = 0;

                        // Applies only to an instrument polled at address 1. boBootWarning is
                        // raised when its stored address is not 1, or when its stored baud or
                        // parity (compared through Comport.ParityToStr) differs from the open
                        // port. PollMode and ClearSSIErrors use the flag to look for the
                        // instrument at address 1 and to reread its configuration.
                        if (Device[idevice].byModbusAddress == 1)
                        {
                            if (Device[idevice].uDefaultModbusAddress != Device[idevice].byModbusAddress)
                            {
                                Device[idevice].boBootWarning = true;
                            }

                            if ((Device[idevice].uDefaultBaudRate != iBaudRate) || (Comport.ParityToStr((ushort)Device[idevice].uDefaultParity) != Comport.ParityToStr(cParity)))
                            {
                                Device[idevice].boBootWarning = true;
                            }
                        }

                        return eModbusError.SUCCESS;
                    }

                    Device[idevice].ModbusErrorCode = eModbusError.ILLEGAL_DATA_VALUE;
                }

                strCommunicationError = MyModbus.strModbusError;

            }
            catch (Exception e)
            {
                strServerError = e.Message;
            }

            Device[idevice].ModbusErrorCode = eModbusError.REQUEST_FAILED;
            Device[idevice].iErrorCount++;

            return Device[idevice].ModbusErrorCode;
        }

        /// <summary>
        /// Reads fourteen registers from IO_woEnabledDeviceOptions in one request and uses offsets
        /// 0–3, 7 and 9–13. Failure handling matches the other configuration reads.
        /// </summary>
        static private eModbusError ReadSSIDeviceOptions(int idevice)
        {
            try
            {
                Device[idevice].ModbusErrorCode = eModbusError.NOT_COMPLETED;
                Device[idevice].boBootWarning = false;

                ushort[] values;

                if ((values = MyModbus.ReadModbusRegisters(Device[idevice].byModbusAddress, eModbusRegisters.IO_woEnabledDeviceOptions, 14)) != null)
                {
                    Device[idevice].uEnabledDeviceOptions = values[0];
                    Device[idevice].uDefaultDeviceOptions = values[1];
                    // Signed fields are cast from the raw 16-bit values, so 0xFFFF reads as -1.
                    Device[idevice].iDefaultScaleFactor = (short)values[2];
                    Device[idevice].iDACOutputFunction = (short)values[3];
                    Device[idevice].uDefaultProtocol = values[7];
                    Device[idevice].uDefaultBaudRate = values[9];
                    Device[idevice].uDefaultParity = values[10];
                    Device[idevice].uDefaultDataBits = values[11];
                    Device[idevice].uDefaultStopBits = values[12];
                    Device[idevice].uDefaultModbusAddress = values[13];

                    // The reply is accepted only for a stored baud of 600..230400 with 8 data
                    // bits; anything else counts as a failed read.
                    if ((Device[idevice].uDefaultBaudRate >= 600) && (Device[idevice].uDefaultBaudRate <= 230400) && (Device[idevice].uDefaultDataBits == 8))
                    {
                        Device[idevice].ModbusErrorCode = eModbusError.SUCCESS;
                        Device[idevice].iErrorCount = 0;

                        if (Device[idevice].byModbusAddress == 1)
                        {
                            if (Device[idevice].uDefaultModbusAddress != Device[idevice].byModbusAddress)
                            {
                                Device[idevice].boBootWarning = true;
                            }

                            if ((Device[idevice].uDefaultBaudRate != iBaudRate) || (Comport.ParityToStr((ushort)Device[idevice].uDefaultParity) != Comport.ParityToStr(cParity)))
                            {
                                Device[idevice].boBootWarning = true;
                            }
                        }

                        return eModbusError.SUCCESS;
                    }

                    Device[idevice].ModbusErrorCode = eModbusError.ILLEGAL_DATA_VALUE;
                }

                strCommunicationError = MyModbus.strModbusError;

            }
            catch (Exception e)
            {
                strServerError = e.Message;
            }

            Device[idevice].ModbusErrorCode = eModbusError.REQUEST_FAILED;
            Device[idevice].iErrorCount++;

            return Device[idevice].ModbusErrorCode;
        }

        /// <summary>
        /// The DustIQ supplies only a calibration date, read from three input registers as year,
        /// month and day. The other calibration fields get fixed neutral values: sensitivity 1,
        /// offset 0 and ranges 0..100.
        /// </summary>
        static private eModbusError ReadDustIQCalibrationData(int idevice)
        {

            try
            {
                Device[idevice].ModbusErrorCode = eModbusError.NOT_COMPLETED;

                ushort[] values;

                if ((values = MyModbus.ReadDustIQInputRegisters(Device[idevice].byModbusAddress, eDustIQInputRegisters.IR_CALIBRATION_YEAR, 3)) != null)
                {
                    ushort year = values[0];
                    ushort month = values[1];
                    ushort day = values[2];
                    // The date is packed as a decimal number YYMMDD with the year's last two
                    // digits, which a float holds exactly. For example, year 2001 (or 1), month 2
                    // and day 3 give 10000 + 200 + 3 = 10203.
                    Device[idevice].fCalibrationDate = (year % 100)*10000 + month*100 + day;

                    // Default values that are not available
                    Device[idevice].fSensorSensitivity = 1.0f;
                    Device[idevice].fSensorOffset = 0.0f;
                    Device[idevice].fLowerDigitalRange = 0.0f;
                    Device[idevice].fUpperDigitalRange = 100.0f;
                    Device[idevice].fLowerAnalogRange = 0.0f;
                    Device[idevice].fUpperAnalogRange = 100.0f;

                    Device[idevice].boCalibrationDataChanged = true;
                    Device[idevice].ModbusErrorCode = eModbusError.SUCCESS;
                    Device[idevice].iErrorCount = 0;

                    return eModbusError.SUCCESS;
                }

                strCommunicationError = MyModbus.strModbusError;

            }
            catch (Exception e)
            {
                strServerError = e.Message;
            }

            Device[idevice].ModbusErrorCode = eModbusError.REQUEST_FAILED;
            Device[idevice].iErrorCount++;

            return Device[idevice].ModbusErrorCode;
        }

        /// <summary>
        /// Reads 34 registers from IO_fSensitivity1 and builds floats from register pairs. Offsets
        /// 0–11 give sensitivity, offset and the four range limits, and offsets 32–33 give the
        /// calibration date; offsets 12–31 are read but not used.
        /// </summary>
        static private eModbusError ReadSSICalibrationData(int idevice)
        {

            try
            {
                Device[idevice].ModbusErrorCode = eModbusError.NOT_COMPLETED;

                ushort[] values;

                if ((values = MyModbus.ReadModbusRegisters(Device[idevice].byModbusAddress, eModbusRegisters.IO_fSensitivity1, 34)) != null)
                {
                    Device[idevice].fSensorSensitivity = Parse.ModbusRegistersToFloat(values[0], values[1]);
                    Device[idevice].fSensorOffset = Parse.ModbusRegistersToFloat(values[2], values[3]);
                    Device[idevice].fLowerDigitalRange = Parse.ModbusRegistersToFloat(values[4], values[5]);
                    Device[idevice].fUpperDigitalRange = Parse.ModbusRegistersToFloat(values[6], values[7]);
                    Device[idevice].fLowerAnalogRange = Parse.ModbusRegistersToFloat(values[8], values[9]);
                    Device[idevice].fUpperAnalogRange = Parse.ModbusRegistersToFloat(values[10], values[11]);
                    Device[idevice].fCalibrationDate = Parse.ModbusRegistersToFloat(values[32], values[33]);
                    Device[idevice].boCalibrationDataChanged = true;
                    Device[idevice].ModbusErrorCode = eModbusError.SUCCESS;
                    Device[idevice].iErrorCount = 0;

                    return eModbusError.SUCCESS;
                }

                strCommunicationError = MyModbus.strModbusError;

            }
            catch (Exception e)
            {
                strServerError = e.Message;
            }

            Device[idevice].ModbusErrorCode = eModbusError.REQUEST_FAILED;
            Device[idevice].iErrorCount++;

            return Device[idevice].ModbusErrorCode;
        }

        /// <summary>
        /// Runs the factory, options and calibration reads in order and stops at the first failure.
        /// DeviceSubState is set before each step, so after a failure it names the step that
        /// failed.
        /// </summary>
        static private bool ReadDustIQConfigurationData_Rel0(int idevice)
        {
            Device[idevice].DeviceSubState = eDeviceSubstate.READ_FACTORY_DATA;

            if (ReadDustIQFactoryData(idevice) == eModbusError.SUCCESS)
            {
                Device[idevice].DeviceSubState = eDeviceSubstate.READ_DEVICE_OPTIONS;

                if (ReadDustIQDeviceOptions(idevice) == eModbusError.SUCCESS)
                {
                    Device[idevice].DeviceSubState = eDeviceSubstate.READ_CALIBRATION_DATA;

                    if (ReadDustIQCalibrationData(idevice) == eModbusError.SUCCESS)
                    {
                        // iUpdateControls is set as for SSI devices; the DustIQ data read does not
                        // use it.
                        Device[idevice].iUpdateControls = 5;
                        return true;
                    }
                }
            }

            // As for the smart sensors, the slot moves to REQUEST_FAILED after more than
            // MAX_RETRIES failures.
            if (Device[idevice].iErrorCount > MAX_RETRIES)
            {
                Device[idevice].ChangeState(eDeviceState.REQUEST_FAILED, Device[idevice].DeviceSubState, Device[idevice].ModbusErrorCode);
            }

            return false;
        }

        /// <summary>
        /// Same three-step chain as the DustIQ version, using the SSI register map. Setting
        /// iUpdateControls to 5 makes ReadSSIDeviceData reread the four control inputs until five
        /// of those reads have succeeded.
        /// </summary>
        static private bool ReadSSIConfigurationData(int idevice)
        {
            Device[idevice].DeviceSubState = eDeviceSubstate.READ_FACTORY_DATA;

            if (ReadSSIFactoryData(idevice) == eModbusError.SUCCESS)
            {
                Device[idevice].DeviceSubState = eDeviceSubstate.READ_DEVICE_OPTIONS;

                if (ReadSSIDeviceOptions(idevice) == eModbusError.SUCCESS)
                {
                    Device[idevice].DeviceSubState = eDeviceSubstate.READ_CALIBRATION_DATA;

                    if (ReadSSICalibrationData(idevice) == eModbusError.SUCCESS)
                    {
                        Device[idevice].iUpdateControls = 5;
                        return true;
                    }
                }
            }

            // Each successful read step zeroes iErrorCount and each failing step adds one. The
            // slot moves to REQUEST_FAILED only once the count exceeds MAX_RETRIES; until then
            // doExploreDevice repeats the chain on every pass.
            if (Device[idevice].iErrorCount > MAX_RETRIES)
            {
                Device[idevice].ChangeState(eDeviceState.REQUEST_FAILED, Device[idevice].DeviceSubState, Device[idevice].ModbusErrorCode);
            }

            return false;
        }

        /// <summary>
        /// Identifies the instrument with a DustIQ-style type read, looks up its properties and
        /// takes DeviceType from them. Only DUSTIQ_V0 uses the DustIQ reads; every other type goes
        /// through the SSI map.
        /// </summary>
        static private bool ReadConfigurationData(int idevice)
        {
            eDeviceType type = ReadDeviceType(idevice);
            Device[idevice].pDeviceProperties = DeviceTypeProperties.LookupDeviceProperties(type);
            Device[idevice].DeviceType = Device[idevice].pDeviceProperties.DeviceTypeID;

            if (Device[idevice].DeviceType == eDeviceType.DUSTIQ_V0)
            {
                return ReadDustIQConfigurationData_Rel0(idevice);
            }
            else
            {
                return ReadSSIConfigurationData(idevice);
            }
        }

        /// <summary>
        /// One request for 34 input registers from IR_DEVICE_TYPE supplies the live values. Fields
        /// the DustIQ does not report are zeroed, and loOnTime counts successful reads. The range
        /// is fixed at 1 with scale 0.1, tilt uses a factor of 0.1 and VRef uses 0.001.
        /// </summary>
        static private bool ReadDustIQDeviceData(int idevice)
        {
            Device[idevice].ModbusErrorCode = eModbusError.NOT_COMPLETED;

            try
            {

                ushort[] values;
                float scfout;

                if ((values = MyModbus.ReadDustIQInputRegisters(Device[idevice].byModbusAddress, eDustIQInputRegisters.IR_DEVICE_TYPE, 34)) != null)
                {
                    Device[idevice].LogTime = DateTime.Now;
                    Device[idevice].uStatusFlags = 0;
                    Device[idevice].DeviceErrorCode = 0;
                    Device[idevice].uDeviceErrorCount = 0;
                    Device[idevice].uPowerFailCount = 0;
                    Device[idevice].loOnTime++;
                    Device[idevice].fDeviceTemperature = 0.0f;
                    Device[idevice].fDeviceHumidity = 0.0f;
                    Device[idevice].fReferenceCurrent = 0.0f;

                    Device[idevice].iSelectedRange = 1;                     // Not available but set 100 dust
                    scfout = Device[idevice].fScaleFactor = 0.1f;           //100/1000

                    Device[idevice].ModbusErrorCode = eModbusError.SUCCESS;
                    Device[idevice].iErrorCount = 0;
                    Device[idevice].SetDeviceType((eDeviceType)(values[0]));
                    Device[idevice].uDataModelVersion = values[1];
                    Device[idevice].strProtocolVersion = "V" + values[1].ToString("D3");
                    Device[idevice].uMeasurementInterval = values[10];
                    Device[idevice].fSoilingRatioPuck1 = Parse.ScaleData((short)values[20], scfout);            //SCF * Scale Factor
                    Device[idevice].fTransmissionLossPuck1 = Parse.ScaleData((short)values[21], scfout);        //TLP * Scale Factor
                    Device[idevice].fSoilingRatioPuck2 = Parse.ScaleData((short)values[24], scfout);
                    Device[idevice].fTransmissionLossPuck2 = Parse.ScaleData((short)values[25], scfout);
                    Device[idevice].fTilt_X_Direction = Parse.ScaleData((short)values[28], 0.1f);               //InclX
                    Device[idevice].fTilt_Y_Direction = Parse.ScaleData((short)values[29], 0.1f);               //InclY
                    Device[idevice].fPvPanelTemperature = 9999.0f;
                    // A reading of 9999 or more leaves the panel temperature at the 9999 default;
                    // a lower reading is scaled with a factor of 0.1 and then 273.15 is
                    // subtracted.
                    if (values[31] < 9999)
                    {
                        Device[idevice].fPvPanelTemperature = Parse.ScaleData(values[31], 0.1f) - 273.15f;      //PanelTemp
                    }
                    Device[idevice].fPowerSensor = Parse.ScaleData(values[32], 0.001f);                         //VRef
                    Device[idevice].OperationalMode = ConvertOperationModeDustIQ(values[33]);                   //Working Mode

                    return true;
                }

                // A failed request adds one to iErrorCount, and once the count passes MAX_RETRIES
                // the slot moves to REQUEST_FAILED. An exception adds to the count but leaves the
                // state alone.
                Device[idevice].ModbusErrorCode = eModbusError.REQUEST_FAILED;
                if (++Device[idevice].iErrorCount > MAX_RETRIES)
                {
                    Device[idevice].ChangeState(eDeviceState.REQUEST_FAILED, Device[idevice].DeviceSubState, Device[idevice].ModbusErrorCode);
                    strCommunicationError = MyModbus.strModbusError;
                }
            }
            catch (Exception e)
            {
                Device[idevice].iErrorCount++;
                strServerError = e.Message;
            }

            return false;
        }

        /// <summary>
        /// Reads twenty registers from IO_DEVICE_TYPE in one request and derives the live values
        /// from them, with extra reads for SMP12 tilt, error details and control flags. Success
        /// zeroes iErrorCount; failure handling matches the DustIQ read.
        /// </summary>
        static private bool ReadSSIDeviceData(int idevice)
        {
            Device[idevice].ModbusErrorCode = eModbusError.NOT_COMPLETED;

            try
            {
                ushort[] values;
                float[] floatvalues;
                float scfout;
                bool[] boInputs;

                if ((values = MyModbus.ReadModbusRegisters(Device[idevice].byModbusAddress, eModbusRegisters.IO_DEVICE_TYPE, 20)) != null)
                {
                    Device[idevice].LogTime = DateTime.Now;
                    Device[idevice].SetDeviceType((eDeviceType)values[0]);
                    Device[idevice].uDataModelVersion = values[1];
                    Device[idevice].strProtocolVersion = "V" + values[1].ToString("D3");
                    Device[idevice].OperationalMode = (eOperationalModes)values[2];
                    Device[idevice].uStatusFlags = values[3];
                    // The selected range is signed and picks the factor passed to ScaleData for
                    // sensor values. -1 gives 10, 0 gives 1, and each step up divides by ten, down
                    // to 0.000001 at 6; any other value falls back to 1.
                    Device[idevice].iSelectedRange = (short)values[4];

                    switch(Device[idevice].iSelectedRange)
                    {
                        case -1: scfout = 10.0f; break;
                        case  0: scfout = 1.0f; break;
                        case  1: scfout = 0.1f; break;
                        case  2: scfout = 0.01f; break;
                        case  3: scfout = 0.001f; break;
                        case  4: scfout = 0.0001f; break;
                        case  5: scfout = 0.00001f; break;
                        case  6: scfout = 0.000001f; break;
                        default: scfout = 1.0f; break;
                    }

                    Device[idevice].fScaleFactor = scfout;
                    Device[idevice].fSensor1Data = Parse.ScaleData((short)values[5], scfout);
                    Device[idevice].fRawSensor1Data = Parse.ScaleData((short)values[6], scfout);
                    Device[idevice].fStdDevSensor1 = Parse.ScaleData((short)values[7], scfout);
                    // Body temperature and power use a fixed factor of 0.1 whatever the range.
                    Device[idevice].fBodyTemperature = Parse.ScaleData((short)values[8], 0.1f);
                    Device[idevice].fPowerSensor = Parse.ScaleData((short)values[9], 0.1f);
                    Device[idevice].fSensor2Data = Parse.ScaleData((short)values[10], scfout);
                    Device[idevice].fRawSensor2Data = Parse.ScaleData((short)values[11], scfout);
                    Device[idevice].fStdDevSensor2 = Parse.ScaleData((short)values[12], scfout);

                    // A value above 1 at offset 13 replaces the body temperature with a finer
                    // reading of 0.01 per count less 273.15, so 29815 gives 298.15 - 273.15 =
                    // 25.0. Offset 14 works the same way for panel temperature; without it, RT1
                    // copies the body temperature and other types show 9999.
                    if (values[13] > 1)
                    {
                        Device[idevice].fBodyTemperature = values[13] * 0.01f - 273.15f;
                    }

                    if (values[14] > 1)
                    {
                        Device[idevice].fPvPanelTemperature = values[14] * 0.01f - 273.15f;
                    }
                    else
                    {
                        if (Device[idevice].DeviceType == eDeviceType.RT1)
                        {
                            Device[idevice].fPvPanelTemperature = Device[idevice].fBodyTemperature;
                        }
                        else
                        {
                            Device[idevice].fPvPanelTemperature = 9999.0f;
                        }
                    }

                    // Only SMP12V and SMP12A report Z tilt (0.1 per count) and humidity, at
                    // offsets 15 and 16. X and Y are zeroed, and a separate float read fills the
                    // fast tilt, which keeps its old value if that read fails.
                    if ((Device[idevice].DeviceType == eDeviceType.SMP12V) || (Device[idevice].DeviceType == eDeviceType.SMP12A))
                    {
                        Device[idevice].fTilt_Z_Direction = values[15] * 0.1f;
                        Device[idevice].fTilt_Y_Direction = 0.0f;
                        Device[idevice].fTilt_X_Direction = 0.0f;
                        Device[idevice].fDeviceHumidity = values[16] * 0.1f;

                        floatvalues = MyModbus.ReadModbusFloat(Device[idevice].byModbusAddress, eModbusRegisters.FL_TILT_FAST, 1);

                        if (floatvalues != null)
                            Device[idevice].fTilt_Z_Fast = floatvalues[0];
                    }

                    Device[idevice].fDacVoltage = 0.0f;
                    // Offsets 18–19 form one 32-bit count, which is stored divided by 100.
                    Device[idevice].fADCCounts = Parse.ModbusRegistersToInt32(values[18], values[19]) * 0.01f;

                    // Nonzero status flags trigger a discrete-input read, whose result is not
                    // kept, and a read of the error code. Zero flags set the code to SUCCESS. A
                    // failed error-code read leaves the previous code in place.
                    if (Device[idevice].uStatusFlags != 0)
                    {
                        MyModbus.ReadModbusDiscreteInputs(Device[idevice].byModbusAddress, eModbusControls.IO_VOID_DATA_FLAG, 8);
                        if ((values = MyModbus.ReadModbusRegisters(Device[idevice].byModbusAddress, eModbusRegisters.IO_ERROR_CODE, 2)) != null)
                        {
                            Device[idevice].DeviceErrorCode = (eDeviceError)values[0];
                        }
                    }
                    else
                    {
                        Device[idevice].DeviceErrorCode = eDeviceError.SUCCESS;
                    }

                    // While iUpdateControls is above zero, the four control flags are reread. The
                    // counter drops only when that read succeeds, so a value of 5 gives five
                    // successful refreshes.
                    if (Device[idevice].iUpdateControls > 0)
                    {
                        boInputs = MyModbus.ReadModbusDiscreteInputs(Device[idevice].byModbusAddress, eModbusControls.IO_ROUNDOFF, 4);
                        if (boInputs != null)
                        {
                            Device[idevice].boEnableRound = boInputs[0];
                            Device[idevice].boEnableAutoRange = boInputs[1];
                            Device[idevice].boEnableFastResponse = boInputs[2];
                            Device[idevice].boEnableTrackingFilter = boInputs[3];
                            Device[idevice].iUpdateControls--;
                        }
                    }

                    Device[idevice].ModbusErrorCode = eModbusError.SUCCESS;
                    Device[idevice].iErrorCount = 0;
                    return true;
                }

                Device[idevice].ModbusErrorCode = eModbusError.REQUEST_FAILED;
                if (++Device[idevice].iErrorCount > MAX_RETRIES)
                {
                    Device[idevice].ChangeState(eDeviceState.REQUEST_FAILED, Device[idevice].DeviceSubState, Device[idevice].ModbusErrorCode);
                    strCommunicationError = MyModbus.strModbusError;
                }
            }
            catch (Exception e)
            {
                Device[idevice].iErrorCount++;
                strServerError = e.Message;
            }

            return false;
        }

        static private bool ReadDeviceData(int idevice)
        {
            if (Device[idevice].DeviceType == eDeviceType.DUSTIQ_V0)
            {
                return ReadDustIQDeviceData(idevice);
            }
            else
            {
                return ReadSSIDeviceData(idevice);
            }
        }

        /// <summary>
        /// Writes baud, stop bits and parity from the iNew* fields to the DustIQ holding registers,
        /// in that order. It stops at the first write that fails and returns that result; data bits
        /// are not written.
        /// </summary>
        static private eModbusError UpdateDustIQCommunicationParameters_Rel0(int idevice)
        {
            eModbusError modbusresult = eModbusError.NOT_COMPLETED;
            
            if ((modbusresult = MyModbus.WriteModbusRegister(Device[idevice].byModbusAddress, (ushort)eDustIQHoldingRegisters_Rel0.HR_MB_BAUD_RATE, (ushort)iNewBaudRate)) == eModbusError.SUCCESS)
            {
                if ((modbusresult = MyModbus.WriteModbusRegister(Device[idevice].byModbusAddress, (ushort)eDustIQHoldingRegisters_Rel0.HR_MB_STOPBITS, (ushort)iNewStopBits)) == eModbusError.SUCCESS)
                {
                    ushort parity = 0;

                    // The parity code is E = 2, O = 1 and anything else = 0 (none), in either
                    // case, as Driver_Open takes the letter.
                    if (char.ToUpper(cNewParity) == 'E') parity = 2;
                    else if (char.ToUpper(cNewParity) == 'O') parity = 1;

                    modbusresult = MyModbus.WriteModbusRegister(Device[idevice].byModbusAddress, (ushort)eDustIQHoldingRegisters_Rel0.HR_MB_PARITY, parity);
                }
            }

            return modbusresult;
        }

        /// <summary>
        /// Performs one step of the DustIQ update per call, chosen by DeviceSubState. START and
        /// UPDATE_CALIBRATION_DATA write nothing: they clear bits 0x8000, 0x0001 and 0x0002, record
        /// RECALIBRATION_COMPLETED and move straight to UPDATE_DEVICE_OPTIONS. That step writes the
        /// address and the serial settings, applies them and resets the instrument; later substates
        /// fall to the default branch, which waits for the instrument to answer again. The method
        /// returns false in every branch.
        /// </summary>
        static private bool UpdateDustIQConfigurationData(int idevice)
        {
            eModbusError modbusresult = eModbusError.SUCCESS;

            MyModbus.SetModbusRTU_Timeout(200, 10, 200);

            switch (Device[idevice].DeviceSubState)
            {
                case eDeviceSubstate.UPDATE_CALIBRATION_DATA:
                case eDeviceSubstate.START:
                    Device[idevice].uUpdateDeviceRequest &= 0x7FFFu;
                    Device[idevice].ChangeSubState(eDeviceSubstate.UPDATE_CALIBRATION_DATA);
                    Device[idevice].uUpdateDeviceRequest &= 0xFFFEu;
                    Device[idevice].uUpdateDeviceRequest &= 0xFFFDu;
                    Device[idevice].ChangeState(eDeviceState.RECALIBRATION_COMPLETED, eDeviceSubstate.RESTART_DEVICE, eModbusError.SUCCESS);
                    Device[idevice].ChangeSubState(eDeviceSubstate.UPDATE_DEVICE_OPTIONS);
                    break;

                case eDeviceSubstate.RESTART_DEVICE:
                    Device[idevice].ChangeSubState(eDeviceSubstate.UPDATE_DEVICE_OPTIONS);
                    break;

                case eDeviceSubstate.UPDATE_DEVICE_OPTIONS:
                    // Bits 0x0004, 0x0008, 0x0010 and 0x0020 (mask 0x003C) select option work;
                    // with none set, the slot goes back to READ_CONFIG. The instrument is first
                    // put in calibrate mode. Bits 0x0008 and 0x0004 are cleared without a write,
                    // then 0x0010 writes the new slave ID and 0x0020 the serial settings, each
                    // only if every earlier write succeeded.
                    if ((Device[idevice].uUpdateDeviceRequest & 0x003Cu) != 0)
                    {
                        if ((modbusresult = MyModbus.WriteDustIQCoil(Device[idevice].byModbusAddress, eDustIQCoils.CR_CALIBRATE_MODE, true)) == eModbusError.SUCCESS)
                        {
                            Device[idevice].uUpdateDeviceRequest &= 0xFFF7u;
                            Device[idevice].uUpdateDeviceRequest &= 0xFFFBu;
                            if (((Device[idevice].uUpdateDeviceRequest & 0x0010u) != 0) && (modbusresult == eModbusError.SUCCESS))
                            {
                                if ((modbusresult = MyModbus.WriteModbusRegister(Device[idevice].byModbusAddress, (ushort)eDustIQHoldingRegisters_Rel0.HR_MODBUS_SLAVEID, Device[idevice].byNewModbusAddress)) == eModbusError.SUCCESS)
                                {
                                    Device[idevice].uUpdateDeviceRequest &= 0xFFEFu;
                                }
                            }

                            if (((Device[idevice].uUpdateDeviceRequest & 0x0020u) != 0) && (modbusresult == eModbusError.SUCCESS))
                            {
                                modbusresult = UpdateDustIQCommunicationParameters_Rel0(idevice);
                            }
                        }

                        if (modbusresult == eModbusError.SUCCESS)
                        {
                            modbusresult = MyModbus.WriteDustIQCoil(Device[idevice].byModbusAddress, eDustIQCoils.CR_UPDATE_APPLY_CONFIG, true);
                        }

                        // The result of the reset write is replaced by SUCCESS, so a missing reply
                        // to the reset does not count as a failure.
                        if (modbusresult == eModbusError.SUCCESS)
                        {
                            modbusresult = MyModbus.WriteDustIQCoil(Device[idevice].byModbusAddress, eDustIQCoils.CR_RESET, true);
                            modbusresult = eModbusError.SUCCESS;
                        }

                        // After a failure the step is retried on the next pass with the bits not
                        // yet cleared. After more than MAX_RETRIES failures, calibrate mode is
                        // switched off and the slot goes to REQUEST_FAILED.
                        if (modbusresult == eModbusError.SUCCESS)
                        {
                            Device[idevice].ChangeState(eDeviceState.UPDATE_COMPLETED, eDeviceSubstate.UPDATE_COMMUNICATION_PARAMETERS, eModbusError.SUCCESS);
                        }
                        else if (++Device[idevice].iErrorCount > MAX_RETRIES)
                        {
                            MyModbus.WriteDustIQCoil(Device[idevice].byModbusAddress, eDustIQCoils.CR_CALIBRATE_MODE, false);
                            Device[idevice].ChangeState(eDeviceState.REQUEST_FAILED, Device[idevice].DeviceSubState, modbusresult);
                        }
                    }
                    else
                    {
                        Device[idevice].ChangeState(eDeviceState.READ_CONFIG, eDeviceSubstate.START, eModbusError.SUCCESS);
                    }
                    break;

                    // Reached in UPDATE_COMMUNICATION_PARAMETERS after UPDATE_COMPLETED. The slot
                    // first adopts any pending new address and then clears byNewModbusAddress, so
                    // later passes find nothing to adopt.
                    default:
                        if (Device[idevice].byNewModbusAddress != 0 && Device[idevice].byNewModbusAddress != Device[idevice].byModbusAddress)
                        {
                            Device[idevice].byModbusAddress = Device[idevice].byNewModbusAddress;
                        }
                        Device[idevice].byNewModbusAddress = 0;

                        // Bit 0x0020 is still set after a serial-settings write. Once
                        // iTimeoutCount exceeds 8, the port is reopened with the iNew* values and
                        // the bit is cleared, so this happens only once. The check uses the count
                        // from before this pass's increment.
                        if ((Device[idevice].uUpdateDeviceRequest & 0x0020u) != 0)
                        {
                            if (Device[idevice].iTimeoutCount > 8)
                            {
                                Driver_Close();
                                iBaudRate = iNewBaudRate;
                                cParity = cNewParity;
                                iDataBits = iNewDataBits;
                                iStopBits = iNewStopBits;
                                Driver_Open();
                                strServerMessage = msgCommandParametersChanged;
                                Device[idevice].uUpdateDeviceRequest &= 0xFFDFu;
                            }
                        }

                        // From the pass where the count reaches 5, each pass polls the operational
                        // mode, and an answer of 0 or 1 returns the slot to ASSIGNED. If the count
                        // passes 50 with no such answer, the slot goes to REBOOT_ERROR.
                        if (++Device[idevice].iTimeoutCount > 4)
                        {
                            switch (PollMode(idevice))
                            {
                                case eModbusError.NOT_COMPLETED:
                                    break;

                                case eModbusError.SUCCESS:
                                    if ((Device[idevice].uUpdateDeviceRequest & 0x0020u) != 0)
                                    {
                                        strServerMessage = msgCommandParametersChanged;
                                    }
                                    Device[idevice].uUpdateDeviceRequest &= 0xFFDFu;
                                    Device[idevice].ChangeState(eDeviceState.ASSIGNED);
                                    break;

                                default:
                                    Device[idevice].ChangeState(eDeviceState.REBOOT_ERROR, Device[idevice].DeviceSubState, modbusresult);
                                    break;
                            }
                        }

                        if (Device[idevice].iTimeoutCount > 50)
                        {
                            Device[idevice].ChangeState(eDeviceState.REBOOT_ERROR, Device[idevice].DeviceSubState, modbusresult);
                        }
                        break;
            }
            // The longer timeouts set above are for this update only: normal polling goes on with
            // the defaults, as after doSendBroadcast.
            MyModbus.SetModbusRTU_Timeout(0, 0, 0);
            return false;
        }

        /// <summary>
        /// Writes sensitivity, offset and calibration date as floats, in that order, and stops at
        /// the first failure. The result is that of the last write tried.
        /// </summary>
        static private eModbusError UpdateSSICalibrationData(int idevice)
        {
            eModbusError modbusresult = eModbusError.NOT_COMPLETED;

            if ((modbusresult = MyModbus.WriteModbusFloat(Device[idevice].byModbusAddress, eModbusRegisters.IO_fSensitivity1, Device[idevice].fSensorSensitivity)) == eModbusError.SUCCESS)
            {
                if ((modbusresult = MyModbus.WriteModbusFloat(Device[idevice].byModbusAddress, eModbusRegisters.IO_fOffset1, Device[idevice].fSensorOffset)) == eModbusError.SUCCESS)
                {
                    modbusresult = MyModbus.WriteModbusFloat(Device[idevice].byModbusAddress, eModbusRegisters.IO_fCalibrationDate1, Device[idevice].fCalibrationDate);
                }
            }

            return modbusresult;
        }

        /// <summary>
        /// Writes the lower and then the upper analog range limit; the upper write is skipped if
        /// the lower one fails.
        /// </summary>
        static private eModbusError UpdateSSIAnalogRange(int idevice)
        {
            eModbusError modbusresult = eModbusError.NOT_COMPLETED;

            if ((modbusresult = MyModbus.WriteModbusFloat(Device[idevice].byModbusAddress, eModbusRegisters.IO_fLowerAnalogRange1, Device[idevice].fLowerAnalogRange)) == eModbusError.SUCCESS)
            {
                modbusresult = MyModbus.WriteModbusFloat(Device[idevice].byModbusAddress, eModbusRegisters.IO_fUpperAnalogRange1, Device[idevice].fUpperAnalogRange);
            }

            return modbusresult;
        }

        /// <summary>
        /// Writes default options, enabled options and scale factor, in that order. The signed
        /// scale factor goes out as its 16-bit pattern, so -1 is sent as 0xFFFF.
        /// </summary>
        static private eModbusError UpdateSSIDeviceOptions(int idevice)
        {
            eModbusError modbusresult = eModbusError.NOT_COMPLETED;

            if ((modbusresult = MyModbus.WriteModbusRegister(Device[idevice].byModbusAddress, eModbusRegisters.IO_woDefaultDeviceOptions, (ushort)Device[idevice].uDefaultDeviceOptions)) == eModbusError.SUCCESS)
            {
                if ((modbusresult = MyModbus.WriteModbusRegister(Device[idevice].byModbusAddress, eModbusRegisters.IO_woEnabledDeviceOptions, (ushort)Device[idevice].uEnabledDeviceOptions)) == eModbusError.SUCCESS)
                {
                    modbusresult = MyModbus.WriteModbusRegister(Device[idevice].byModbusAddress, eModbusRegisters.IO_iDefaultScaleFactor, (ushort)Device[idevice].iDefaultScaleFactor);
                }
            }

            return modbusresult;
        }

        /// <summary>
        /// Writes baud, data bits, stop bits and parity from the iNew* fields and stops at the
        /// first failure. The parity code is the same as in the DustIQ version.
        /// </summary>
        static private eModbusError UpdateSSICommunicationParameters(int idevice)
        {
            eModbusError modbusresult = eModbusError.NOT_COMPLETED;
            
            if ((modbusresult = MyModbus.WriteModbusRegister(Device[idevice].byModbusAddress, eModbusRegisters.IO_woDefaultBaudRate, (ushort)iNewBaudRate)) == eModbusError.SUCCESS)
            {
                if ((modbusresult = MyModbus.WriteModbusRegister(Device[idevice].byModbusAddress, eModbusRegisters.IO_eDefaultDatabits, (ushort)iNewDataBits)) == eModbusError.SUCCESS)
                {
                    if ((modbusresult = MyModbus.WriteModbusRegister(Device[idevice].byModbusAddress, eModbusRegisters.IO_eDefaultStopBits, (ushort)iNewStopBits)) == eModbusError.SUCCESS)
                    {
                        ushort parity = 0;

                        if (char.ToUpper(cNewParity) == 'E') parity = 2;
                        else if (char.ToUpper(cNewParity) == 'O') parity = 1;

                        modbusresult = MyModbus.WriteModbusRegister(Device[idevice].byModbusAddress, eModbusRegisters.IO_eDefaultParity, parity);
                    }
                }
            }

            return modbusresult;
        }

    /// <summary>
    /// Performs one step of the SSI update per call, chosen by DeviceSubState. START clears the
    /// 0x8000 request bit, UPDATE_CALIBRATION_DATA writes calibration and range, RESTART_DEVICE
    /// waits for the instrument to come back, UPDATE_DEVICE_OPTIONS writes options, address and
    /// serial settings, and the default branch waits after the final apply. Each step moves on with
    /// ChangeSubState or ChangeState, so the next step runs on a later pass, and the method returns
    /// false in every branch.
    /// </summary>
    static private bool UpdateSSIConfigurationData(int idevice)
        {
            eModbusError modbusresult = eModbusError.SUCCESS;

            switch (Device[idevice].DeviceSubState)
            {
                case eDeviceSubstate.START:
                    Device[idevice].uUpdateDeviceRequest &= 0x7FFFu;
                    Device[idevice].ChangeSubState(eDeviceSubstate.UPDATE_CALIBRATION_DATA);
                    break;

                case eDeviceSubstate.UPDATE_CALIBRATION_DATA:
                    // Bits 0x0001 (calibration) and 0x0002 (analog range) need calibration mode.
                    // Each bit is cleared only when its write succeeds, and the range write runs
                    // only if the calibration write did not fail. With neither bit set, the step
                    // is skipped.
                    if ((Device[idevice].uUpdateDeviceRequest & 0x0003u) != 0)
                    {
                        if ((modbusresult = MyModbus.WriteModbusCoil(Device[idevice].byModbusAddress, eModbusControls.IO_CALIBRATION_MODE, true)) == eModbusError.SUCCESS)
                        {
                            if ((Device[idevice].uUpdateDeviceRequest & 0x0001u) != 0)
                            {
                                if ((modbusresult = UpdateSSICalibrationData(idevice)) == eModbusError.SUCCESS)
                                {
                                    Device[idevice].uUpdateDeviceRequest &= 0xFFFEu;
                                }
                            }

                            if (((Device[idevice].uUpdateDeviceRequest & 0x0002u) != 0) && (modbusresult == eModbusError.SUCCESS))
                            {
                                if ((modbusresult = UpdateSSIAnalogRange(idevice)) == eModbusError.SUCCESS)
                                {
                                    Device[idevice].uUpdateDeviceRequest &= 0xFFFDu;
                                }
                            }
                        }

                        if (modbusresult == eModbusError.SUCCESS)
                        {
                            modbusresult = MyModbus.WriteModbusCoil(Device[idevice].byModbusAddress, eModbusControls.IO_UPDATE_CONFIG, true);
                        }

                        // A successful apply records RECALIBRATION_COMPLETED with substate
                        // RESTART_DEVICE. On failure the step repeats on the next pass with the
                        // remaining bits, until iErrorCount passes MAX_RETRIES; then calibration
                        // mode is switched off and the slot goes to REQUEST_FAILED.
                        if (modbusresult == eModbusError.SUCCESS)
                        {
                            Device[idevice].ChangeState(eDeviceState.RECALIBRATION_COMPLETED, eDeviceSubstate.RESTART_DEVICE, eModbusError.SUCCESS);
                        }
                        else if (++Device[idevice].iErrorCount > MAX_RETRIES)
                        {
                            MyModbus.WriteModbusCoil(Device[idevice].byModbusAddress, eModbusControls.IO_CALIBRATION_MODE, false);
                            Device[idevice].ChangeState(eDeviceState.REQUEST_FAILED, Device[idevice].DeviceSubState, modbusresult);
                        }
                    }
                    else
                    {
                        Device[idevice].ChangeSubState(eDeviceSubstate.UPDATE_DEVICE_OPTIONS);
                    }
                    break;

                case eDeviceSubstate.RESTART_DEVICE:
                    // PollOperationalMode raises iTimeoutCount by two per call and reads only once
                    // the count passes 5. Starting from 0, the first read comes on the fourth
                    // call. Without a 0 or 1 reply, the 26th call returns REQUEST_FAILED, which
                    // lands in REBOOT_ERROR here.
                    switch (PollOperationalMode(idevice))
                    {
                        case eModbusError.NOT_COMPLETED:
                            break;

                        case eModbusError.SUCCESS:
                            Device[idevice].ChangeSubState(eDeviceSubstate.UPDATE_DEVICE_OPTIONS);
                            break;

                        default:
                            Device[idevice].ChangeState(eDeviceState.REBOOT_ERROR, Device[idevice].DeviceSubState, modbusresult);
                            break;
                    }
                    break;

                case eDeviceSubstate.UPDATE_DEVICE_OPTIONS:
                    // Mask 0x003C covers bits 0x0004 (options), 0x0008 (DAC function), 0x0010 (new
                    // node ID) and 0x0020 (serial settings). In service mode they are written in
                    // the order 0x0008, 0x0004, 0x0010, 0x0020, each only after the earlier writes
                    // succeeded. With none set, the slot rereads its configuration.
                    if ((Device[idevice].uUpdateDeviceRequest & 0x003Cu) != 0)
                    {
                        if ((modbusresult = MyModbus.WriteModbusCoil(Device[idevice].byModbusAddress, eModbusControls.IO_SERVICE_MODE, true)) == eModbusError.SUCCESS)
                        {
                            if( ((Device[idevice].uUpdateDeviceRequest & 0x0008u) != 0) && (modbusresult == eModbusError.SUCCESS))
                            {
                                if ((modbusresult = MyModbus.WriteModbusRegister(Device[idevice].byModbusAddress, eModbusRegisters.IO_eDefaultInputDAC, (ushort)Device[idevice].iDACOutputFunction)) == eModbusError.SUCCESS)
                                {
                                    Device[idevice].uUpdateDeviceRequest &= 0xFFF7u;
                                }
                            }

                            if (((Device[idevice].uUpdateDeviceRequest & 0x0004u) != 0) && (modbusresult == eModbusError.SUCCESS))
                            {
                                if ((modbusresult = UpdateSSIDeviceOptions(idevice)) == eModbusError.SUCCESS)
                                {
                                    Device[idevice].uUpdateDeviceRequest &= 0xFFFBu;
                                }
                            }

                            if (((Device[idevice].uUpdateDeviceRequest & 0x0010u) != 0) && (modbusresult == eModbusError.SUCCESS))
                            {
                                if ((modbusresult = MyModbus.WriteModbusRegister(Device[idevice].byModbusAddress, eModbusRegisters.IO_woNodeID, Device[idevice].byNewModbusAddress)) == eModbusError.SUCCESS)
                                {
                                    Device[idevice].uUpdateDeviceRequest &= 0xFFEFu;
                                }
                            }

                            // Bit 0x0020 is not cleared on success, because the default branch
                            // needs it to reopen the port with the new settings after the
                            // instrument restarts.
                            if (((Device[idevice].uUpdateDeviceRequest & 0x0020u) != 0) && (modbusresult == eModbusError.SUCCESS))
                            {
                                modbusresult = UpdateSSICommunicationParameters(idevice);
                            }
                        }

                        if (modbusresult == eModbusError.SUCCESS)
                        {
                            modbusresult = MyModbus.WriteModbusCoil(Device[idevice].byModbusAddress, eModbusControls.IO_UPDATE_CONFIG, true);
                        }

                        // Success moves to UPDATE_COMPLETED with substate
                        // UPDATE_COMMUNICATION_PARAMETERS, which no case names, so later passes
                        // run the default branch.
                        if (modbusresult == eModbusError.SUCCESS)
                        {
                            Device[idevice].ChangeState(eDeviceState.UPDATE_COMPLETED, eDeviceSubstate.UPDATE_COMMUNICATION_PARAMETERS, eModbusError.SUCCESS);
                        }
                        else if (++Device[idevice].iErrorCount > MAX_RETRIES)
                        {
                            MyModbus.WriteModbusCoil(Device[idevice].byModbusAddress, eModbusControls.IO_SERVICE_MODE, false);
                            Device[idevice].ChangeState(eDeviceState.REQUEST_FAILED, Device[idevice].DeviceSubState, modbusresult);
                        }
                    }
                    else
                    {
                        Device[idevice].ChangeState(eDeviceState.READ_CONFIG, eDeviceSubstate.START, eModbusError.SUCCESS);
                    }
                    break;

                // Same restart wait as in the DustIQ update: adopt the new address, reopen the
                // port with the new settings once iTimeoutCount passes 8 if 0x0020 is pending,
                // poll from a count of 5 on, and give up past 50.
                default:
                    if (Device[idevice].byNewModbusAddress != 0 && Device[idevice].byNewModbusAddress != Device[idevice].byModbusAddress)
                    {
                        Device[idevice].byModbusAddress = Device[idevice].byNewModbusAddress;
                    }
                    Device[idevice].byNewModbusAddress = 0;

                    if ((Device[idevice].uUpdateDeviceRequest & 0x0020u) != 0)
                    {
                        if (Device[idevice].iTimeoutCount > 8)
                        {
                            Driver_Close();
                            iBaudRate = iNewBaudRate;
                            cParity = cNewParity;
                            iDataBits = iNewDataBits;
                            iStopBits = iNewStopBits;
                            Driver_Open();
                            strServerMessage = msgCommandParametersChanged;
                            Device[idevice].uUpdateDeviceRequest &= 0xFFDFu;
                        }
                    }

                    if (++Device[idevice].iTimeoutCount > 4)
                    {
                        switch (PollMode(idevice))
                        {
                            case eModbusError.NOT_COMPLETED:
                                break;

                            case eModbusError.SUCCESS:
                                if ((Device[idevice].uUpdateDeviceRequest & 0x0020u) != 0)
                                {
                                    strServerMessage = msgCommandParametersChanged;
                                }
                                Device[idevice].uUpdateDeviceRequest &= 0xFFDFu;
                                Device[idevice].ChangeState(eDeviceState.ASSIGNED);
                                break;

                            default:
                                Device[idevice].ChangeState(eDeviceState.REBOOT_ERROR, Device[idevice].DeviceSubState, modbusresult);
                                break;
                        }
                    }

                    if (Device[idevice].iTimeoutCount > 50)
                    {
                        Device[idevice].ChangeState(eDeviceState.REBOOT_ERROR, Device[idevice].DeviceSubState, modbusresult);
                    }
                    break;
            }
            return false;
        }

        static private bool UpdateConfigurationData(int idevice)
        {
            if (Device[idevice].DeviceType == eDeviceType.DUSTIQ_V0)
            {
                return UpdateDustIQConfigurationData(idevice);
            }
            else
            {
                return UpdateSSIConfigurationData(idevice);
            }
        }

        /// <summary>
        /// Waits for a DustIQ after a restart. iTimeoutCount goes up by two per call, and the mode
        /// register is read once the first increment passes 5; a mode of 0 or 1 counts as back up.
        /// REQUEST_FAILED comes when the second increment passes 50.
        /// </summary>
        static private eModbusError PollDustIQOperationalMode_Rel0(int idevice)
        {
            if (++Device[idevice].iTimeoutCount > 5)
            {
                ushort[] values;

                if ((values = MyModbus.ReadDustIQInputRegisters(Device[idevice].byModbusAddress, eDustIQInputRegisters.IR_OPERATIONAL_MODE, 1)) != null)
                {
                    if (values[0] == 1 || values[0] == 0)
                    {
                        return eModbusError.SUCCESS;
                    }
                }
                else strCommunicationError = MyModbus.strModbusError;
            }

            if (++Device[idevice].iTimeoutCount > 50)
            {
                return eModbusError.REQUEST_FAILED;
            }

            return eModbusError.NOT_COMPLETED;
        }

        /// <summary>
        /// Same steps and counts as the Rel0 variant.
        /// </summary>
        static private eModbusError PollDustIQOperationalMode(int idevice)
        {
            if (++Device[idevice].iTimeoutCount > 5)
            {
                ushort[] values;

                if ((values = MyModbus.ReadDustIQInputRegisters(Device[idevice].byModbusAddress, eDustIQInputRegisters.IR_OPERATIONAL_MODE, 1)) != null)
                {
                    if (values[0] == 1 || values[0] == 0)
                    {
                        return eModbusError.SUCCESS;
                    }
                }
                else strCommunicationError = MyModbus.strModbusError;
            }

            if (++Device[idevice].iTimeoutCount > 50)
            {
                return eModbusError.REQUEST_FAILED;
            }

            return eModbusError.NOT_COMPLETED;
        }

        /// <summary>
        /// SSI version of the restart wait, reading IO_OPERATIONAL_MODE with the same two
        /// increments per call.
        /// </summary>
        static private eModbusError PollSSIOperationalMode(int idevice)
        {
            if (++Device[idevice].iTimeoutCount > 5)
            {
                ushort[] values;

                if ((values = MyModbus.ReadModbusRegisters(Device[idevice].byModbusAddress, eModbusRegisters.IO_OPERATIONAL_MODE, 1)) != null)
                {
                    if (values[0] == 1 || values[0] == 0)
                    {
                        return eModbusError.SUCCESS;
                    }
                }
                else strCommunicationError = MyModbus.strModbusError;
            }

            if (++Device[idevice].iTimeoutCount > 50)
            {
                return eModbusError.REQUEST_FAILED;
            }

            return eModbusError.NOT_COMPLETED;
        }

        static private eModbusError PollOperationalMode(int idevice)
        {
            if (Device[idevice].DeviceType == eDeviceType.DUSTIQ_V0)
            {
                return PollDustIQOperationalMode_Rel0(idevice);
            }
            else
            {
                return PollSSIOperationalMode(idevice);
            }
        }

        /// <summary>
        /// A single read without counting, in which a mode of 0 or 1 means the instrument is up.
        /// When there is no reply and boBootWarning is set, address 1 is tried, and an answer there
        /// moves the slot to address 1. A reply with any other mode gives NOT_COMPLETED without
        /// trying address 1.
        /// </summary>
        static private eModbusError PollDustIQMode_Rel0(int idevice)
        {
            ushort[] values;
            if ((values = MyModbus.ReadDustIQInputRegisters(Device[idevice].byModbusAddress, eDustIQInputRegisters.IR_OPERATIONAL_MODE, 1)) != null)
            {
                if (values[0] == 1 || values[0] == 0)
                {
                    return eModbusError.SUCCESS;
                }
            }
            else if (Device[idevice].boBootWarning)
            {
                values = MyModbus.ReadDustIQInputRegisters(1, eDustIQInputRegisters.IR_OPERATIONAL_MODE, 1);
                if (values != null && (values[0] == 1 || values[0] == 0))
                {
                    Device[idevice].byModbusAddress = 1;
                    return eModbusError.SUCCESS;
                }
            }
            else
            {
                strCommunicationError = MyModbus.strModbusError;
            }

            return eModbusError.NOT_COMPLETED;
        }

        /// <summary>
        /// Same as the Rel0 variant.
        /// </summary>
        static private eModbusError PollDustIQMode(int idevice)
        {
            ushort[] values;
            if ((values = MyModbus.ReadDustIQInputRegisters(Device[idevice].byModbusAddress, eDustIQInputRegisters.IR_OPERATIONAL_MODE, 1)) != null)
            {
                if (values[0] == 1 || values[0] == 0)
                {
                    return eModbusError.SUCCESS;
                }
            }
            else if (Device[idevice].boBootWarning)
            {
                values = MyModbus.ReadDustIQInputRegisters(1, eDustIQInputRegisters.IR_OPERATIONAL_MODE, 1);
                if (values != null && (values[0] == 1 || values[0] == 0))
                {
                    Device[idevice].byModbusAddress = 1;
                    return eModbusError.SUCCESS;
                }
            }
            else
            {
                strCommunicationError = MyModbus.strModbusError;
            }

            return eModbusError.NOT_COMPLETED;
        }

        /// <summary>
        /// SSI counterpart with the same fallback to address 1.
        /// </summary>
        static private eModbusError PollSSIMode(int idevice)
        {
            ushort[] values;

            if ((values = MyModbus.ReadModbusRegisters(Device[idevice].byModbusAddress, eModbusRegisters.IO_OPERATIONAL_MODE, 1)) != null)
            {
                if (values[0] == 1 || values[0] == 0)
                {
                    return eModbusError.SUCCESS;
                }
            }
            else if (Device[idevice].boBootWarning)
            {
                values = MyModbus.ReadModbusRegisters(1, eModbusRegisters.IO_OPERATIONAL_MODE, 1);
                if (values != null && (values[0] == 1 || values[0] == 0))
                {
                    Device[idevice].byModbusAddress = 1;
                    return eModbusError.SUCCESS;
                }
            }
            else
            {
                strCommunicationError = MyModbus.strModbusError;
            }

            return eModbusError.NOT_COMPLETED;
        }

        static private eModbusError PollMode(int idevice)
        {
            if (Device[idevice].DeviceType == eDeviceType.DUSTIQ_V0)
            {
                return PollDustIQMode_Rel0(idevice);
            }
            else
            {
                return PollSSIMode(idevice);
            }
        }

        /// <summary>
        /// For a DustIQ, a restart request and a clear-error request both become a reset coil
        /// write. Its result is ignored, both flags are cleared and the slot rereads its
        /// configuration. It returns false only on an exception.
        /// </summary>
        static private bool ClearDustIQError_Rel0(int idevice)
        {
            try
            {
                if (Device[idevice].boRestartDevice || Device[idevice].boClearError)
                {
                    MyModbus.WriteDustIQCoil(Device[idevice].byModbusAddress, eDustIQCoils.CR_RESET, true);
                    Device[idevice].boRestartDevice = false;
                    Device[idevice].boClearError = false;
                    Device[idevice].ChangeState(eDeviceState.READ_CONFIG);
                }

                return true;
            }
            catch (Exception e)
            {
                strServerError = e.Message;
            }

            return false;
        }

        /// <summary>
        /// Same as the Rel0 variant.
        /// </summary>
        static private bool ClearDustIQError(int idevice)
        {
            try
            {
                if (Device[idevice].boRestartDevice || Device[idevice].boClearError)
                {
                    MyModbus.WriteDustIQCoil(Device[idevice].byModbusAddress, eDustIQCoils.CR_RESET, true);
                    Device[idevice].boRestartDevice = false;
                    Device[idevice].boClearError = false;
                    Device[idevice].ChangeState(eDeviceState.READ_CONFIG);
                }

                return true;
            }
            catch (Exception e)
            {
                strServerError = e.Message;
            }

            return false;
        }

        /// <summary>
        /// Handles the two request flags separately. A clear-error request writes the clear coil
        /// and, when an error code or boot warning is present, rereads the configuration unless the
        /// code is a temperature error or an unexpected restart. A restart request writes the
        /// restart coil and always rereads. Write results are not checked.
        /// </summary>
        static private bool ClearSSIErrors(int idevice)
        {
            try
            {
                if (Device[idevice].boClearError)
                {
                    MyModbus.WriteModbusCoil(Device[idevice].byModbusAddress, eModbusControls.IO_CLEAR_ERROR, true);
                    Device[idevice].boClearError = false;

                    if ((Device[idevice].DeviceErrorCode != eDeviceError.SUCCESS) || (Device[idevice].boBootWarning))
                    {
                        switch (Device[idevice].DeviceErrorCode)
                        {
                            case eDeviceError.ERR_BODY_TEMP:
                            case eDeviceError.ERR_PANEL_TEMP:
                            case eDeviceError.ERR_TEMP:
                            case eDeviceError.ERR_UNEXPECTED_RESTART:
                                break;

                            default:
                                Device[idevice].ChangeState(eDeviceState.READ_CONFIG);
                                break;
                        }
                    }
                }

                if (Device[idevice].boRestartDevice)
                {
                    MyModbus.WriteModbusCoil(Device[idevice].byModbusAddress, eModbusControls.IO_RESTART_DEVICE, true);
                    Device[idevice].boRestartDevice = false;
                    Device[idevice].ChangeState(eDeviceState.READ_CONFIG);
                }

                return true;
            }
            catch (Exception e)
            {
                strServerError = e.Message;
            }

            return false;
        }

        static private bool ClearErrors(int idevice)
        {
            if (Device[idevice].DeviceType == eDeviceType.DUSTIQ_V0)
            {
                return ClearDustIQError_Rel0(idevice);
            }
            else
            {
                return ClearSSIErrors(idevice);
            }
        }

        /// <summary>
        /// Checks that a DustIQ answers at byModbusAddress by reading its slave-ID register. For
        /// the search address 255, the reply becomes the slot's address, with 255 or more stored as
        /// 0. An idevice of -1 always gives false.
        /// </summary>
        static private bool PollDustIQDevice_Rel0(int idevice, byte byModbusAddress)
        {
            bool boresult = false;
            ushort[] values;

            if (idevice != -1)
            {
                if ((values = MyModbus.ReadHoldingRegisters(byModbusAddress, (ushort)eDustIQHoldingRegisters_Rel0.HR_MODBUS_SLAVEID, 1)) != null)
                {
                    strServerMessage = msgDeviceFound;

                    if (byModbusAddress == SsiThread.LAST_MODBUS_ADDRESS + 5)
                    {
                        Device[idevice].byModbusAddress = (byte)((values[0] < 255) ? values[0] : 0);
                    }

                    if (byModbusAddress != 0)
                    {
                        boresult = true;
                    }
                }
            }

            return boresult;
        }

        /// <summary>
        /// SSI version of the check: reads five registers from IO_woDefaultBaudRate and, for the
        /// search address, takes the slot's address from the fifth.
        /// </summary>
        static private bool PollSSIDevice(int idevice, byte byModbusAddress)
        {
            bool boresult = false;
            ushort[] values;

            if (idevice != -1)
            {
                if ((values = MyModbus.ReadModbusRegisters(byModbusAddress, eModbusRegisters.IO_woDefaultBaudRate, 5)) != null)
                {
                    strServerMessage = msgDeviceFound;

                    if (byModbusAddress == SsiThread.LAST_MODBUS_ADDRESS + 5)
                    {
                        Device[idevice].byModbusAddress = (byte)((values[4] < 255) ? values[4] : 0);
                    }

                    if (byModbusAddress != 0)
                    {
                        boresult = true;
                    }
                }
            }

            return boresult;
        }

        /// <summary>
        /// Reads the type through the SSI register map for every instrument, lets SetDeviceType
        /// accept or reject it, and then runs the type-specific check; any failure returns false.
        /// </summary>
        static private bool PollDevice(int idevice, byte byModbusAddress)
        {
            ushort[] values;

            if ((values = MyModbus.ReadModbusRegisters(byModbusAddress, eModbusRegisters.IO_DEVICE_TYPE, 1)) != null)
            {
                if (Device[idevice].SetDeviceType((eDeviceType)values[0]))
                {
                    if (Device[idevice].DeviceType == eDeviceType.DUSTIQ_V0)
                    {
                        return PollDustIQDevice_Rel0(idevice, byModbusAddress);
                    }
                    else
                    {
                        return PollSSIDevice(idevice, byModbusAddress);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Writes the reset or restart coil that matches the slot's type and returns whether the
        /// write succeeded.
        /// </summary>
        static private bool RestartDevice(int idevice)
        {
            if (Device[idevice].DeviceType == eDeviceType.DUSTIQ_V0)
            {
                return MyModbus.WriteDustIQCoil(Device[idevice].byModbusAddress, eDustIQCoils.CR_RESET, true) == eModbusError.SUCCESS;
            }
            else
            {
                return MyModbus.WriteModbusCoil(Device[idevice].byModbusAddress, eModbusControls.IO_RESTART_DEVICE, true) == eModbusError.SUCCESS;
            }
        }

        /// <summary>
        /// Talks to the instrument's boot loader over RTU. The port is reopened at 115200 baud, 8
        /// data bits, one stop bit and no or even parity, and strmessage is sent up to MAX_RETRIES
        /// * 5 = 50 times until a line starting with '.ok' in any case comes back. Timeouts retry
        /// and other errors stop. On success the settings become 19200 8E1; either way Driver_Open
        /// reopens with the current settings. Over TCP nothing is sent and true is returned.
        /// </summary>
        static private bool StartFromBootLoader(bool boUseNoParity, string strmessage)
        {
            bool boResult = false;
            bool boloop = false;
            string strreply = "<timedout>";

            if (MyModbus.IsModbusTCPIP)
            {
                strServerMessage = msgRequestFunctionNotsupportedTPCIP;
                return true;
            }

            MyModbus.Serial.Close();
            MyModbus.Serial.PortName = strComPort;
            MyModbus.Serial.BaudRate = 115200;
            MyModbus.Serial.DataBits = 8;
            MyModbus.Serial.StopBits = StopBits.One;

            if (boUseNoParity)
                MyModbus.Serial.Parity = Parity.None;
            else
                MyModbus.Serial.Parity = Parity.Even;

            MyModbus.Serial.RtsEnable = true;
            MyModbus.Serial.Open();
            boloop = MyModbus.Serial.IsOpen;


            for (int i = 0; (i < SsiThread.MAX_RETRIES * 5) && boloop; i++)
            {
                try
                {
                    // Stale input is dropped before the message (ReadExisting blocks under Mono on an empty port).
                    MyModbus.Serial.DiscardInBuffer();
                    MyModbus.Serial.Write(strmessage);

                    // The wait grows with the message length: 12 characters give 22 ms before
                    // reading.
                    int delay = strmessage.Length;

                    System.Threading.Thread.Sleep(delay + 10);

                    MyModbus.Serial.ReadTimeout = 200;
                    // RTS is raised before the loop and dropped before each read, and a 200 ms
                    // timeout bounds each wait for the reply.
                    MyModbus.Serial.RtsEnable = false;

                    strreply = MyModbus.Serial.ReadLine();
                    boResult = strreply.ToLower().StartsWith(".ok");
                    boloop = (boResult == false);
                }
                catch (TimeoutException)
                {
                    strreply = "<timedout>";
                }
                catch (Exception e)
                {
                    strreply = "<error>";
                    strServerError = e.Message;
                    boResult = boloop = false;
                }
            }

            // Restores an unbounded read timeout; Driver_Open sets its own timeout when it
            // reopens.
            MyModbus.Serial.ReadTimeout = SerialPort.InfiniteTimeout;
            MyModbus.Serial.Close();

            if (boResult)
            {
                iBaudRate = 19200;
                iDataBits = 8;
                cParity = 'E';
                iStopBits = 1;
                strServerMessage = msgBaudRateIsChanged;
            }

            Driver_Open();

            return boResult;
        }

        /// <summary>
        /// Each pass in OPEN_PORT tries one open. Success moves to RESET_EXPLORER; after more than
        /// 50 failed passes the driver is closed and the server goes to ERROR.
        /// </summary>
        static private void doStateOpenPort()
        {
            strServerMessage = msgOpenPortInProgress;

            if (Driver_Open())
            {
                State = eServerState.RESET_EXPLORER;
                strServerMessage = msgPortIsOpen;
            }
            else if (++iMaxOpenTries > SsiThread.MAX_RETRIES * 5)
            {
                Driver_Close();
                State = eServerState.ERROR;
            }
            iServerStateChanged++;
        }

        /// <summary>
        /// Clears every slot and closes the driver. The closed-port text goes through
        /// strServerError, so it counts in loTotalErrors.
        /// </summary>
        static private void doStateClosePort()
        {
            for (int idevice = 0; idevice < MAX_DEVICES; idevice++)
            {
                Device[idevice].Clear();
            }

            Driver_Close();
            State = eServerState.OFFLINE;
            strServerError = msgPortIsClosed;
            iServerStateChanged++;
        }

        /// <summary>
        /// Refills all slots before exploring. With StartWithDefaultDevices each slot gets the
        /// default address of the matching DeviceList item; with StartWithActualDevices only
        /// enabled items give their address and the rest are cleared; otherwise all slots are
        /// cleared. The flags apply once and are reset, and the next state is EXPLORE_DEVICES if
        /// the driver is open and CLOSE_PORT if not.
        /// </summary>
        static private void doResetExplorer()
        {
            for (int idevice = 0; idevice < SsiThread.MAX_DEVICES; idevice++)
            {
                if (Device == null)
                {
                    strServerError = "Object reference to Device is not set.";
                }
                else if (boStartWithDefaultDevices)
                {
                    Device[idevice].Clear(DeviceList.Item[idevice].byDefaultModbusAddress);
                }
                else if (boStartWithActualDevices && DeviceList.Item[idevice].boEnable)
                {
                    Device[idevice].Clear(DeviceList.Item[idevice].byModbusAddress);
                }
                else
                {
                    Device[idevice].Clear();
                }
            }

            boStartWithDefaultDevices = boStartWithActualDevices = false;

            if (Driver_isOpen())
            {
                State = eServerState.EXPLORE_DEVICES;
            }
            else
            {
                State = eServerState.CLOSE_PORT;
            }

            iServerStateChanged++;
        }

        /// <summary>
        /// Advances one slot by one step per exploring pass. ASSIGNED goes to READ_CONFIG, which
        /// needs a full configuration read and a data read to reach READY. READY polls data,
        /// handles clear and restart requests, and enters UPDATE_CONFIG when bit 0x8000 is set.
        /// </summary>
        static private void doExploreDevice(int idevice)
        {
            switch (Device[idevice].DeviceState)
            {
                case eDeviceState.NOT_ASSIGNED:
                    break;

                case eDeviceState.ASSIGNED:
                    Device[idevice].ChangeState(eDeviceState.READ_CONFIG);
                    break;

                case eDeviceState.READ_CONFIG:
                    if (ReadConfigurationData(idevice) && ReadDeviceData(idevice))
                    {
                        Device[idevice].ChangeState(eDeviceState.READY);
                    }
                    break;

                case eDeviceState.READY:
                    // Only READY slots whose data read succeeds count toward iDeviceCount.
                    if (ReadDeviceData(idevice)) iTempCountDevices++;

                    ClearErrors(idevice);

                    if ((Device[idevice].uUpdateDeviceRequest & 0x8000u) != 0)
                    {
                        Device[idevice].ChangeState(eDeviceState.UPDATE_CONFIG);
                    }
                    break;

                case eDeviceState.UPDATE_CONFIG:
                case eDeviceState.RECALIBRATION_COMPLETED:
                case eDeviceState.UPDATE_COMPLETED:
                    // The update routines move the slot on through their own ChangeState calls, to
                    // ASSIGNED, READ_CONFIG, REQUEST_FAILED or REBOOT_ERROR; the two completed
                    // states stay here so the same routine keeps stepping.
                    if (UpdateConfigurationData(idevice))
                    {
                        Device[idevice].ChangeState(eDeviceState.READY);
                    }
                    break;

                // Each pass tries to reach the instrument again, and an answer sends the slot back
                // to ASSIGNED. iTimeoutCount rises on every pass here; above 15 the slot is set to
                // ERROR directly, without ChangeState, and the shared change counter is bumped by
                // hand.
                case eDeviceState.REQUEST_FAILED:
                    ClearErrors(idevice);
                    if (PollDevice(idevice, Device[idevice].byModbusAddress))
                    {
                        Device[idevice].ChangeState(eDeviceState.ASSIGNED);
                    }
                    if (++Device[idevice].iTimeoutCount > 15)
                    {
                        Device[idevice].DeviceState = eDeviceState.ERROR;
                        SsiDevice.iDeviceStateChanged++;
                    }
                    break;

                // A closed driver sends the whole server to ERROR. Otherwise the slot retries once
                // every 50 + idevice counts, so slot 0 tries on every 50th and slot 3 on every
                // 53rd. After a failed retry outside single-instrument mode, the port is closed
                // when no slot is in any state other than NOT_ASSIGNED or ERROR.
                case eDeviceState.ERROR:
                    if (Driver_isOpen() == false)
                    {
                        State = eServerState.ERROR;
                    }
                    else if (++Device[idevice].iTimeoutCount % (50 + idevice) == 0)
                    {
                        if (PollDevice(idevice, Device[idevice].byModbusAddress))
                        {
                            Device[idevice].iErrorCount = 0;
                            Device[idevice].ChangeState(eDeviceState.ASSIGNED);
                        }
                        else
                        {
                            if (boSingleInstrument == false)
                            {
                                bool boResult = true;

                                for (int i = 0; i < SsiThread.MAX_DEVICES; i++)
                                {
                                    if (Device[i].DeviceState != eDeviceState.NOT_ASSIGNED && Device[i].DeviceState != eDeviceState.ERROR)
                                    {
                                        boResult = false;
                                    }
                                }

                                if (boResult)
                                {
                                    Driver_Close();
                                    State = eServerState.ERROR;
                                    strServerError = msgPortIsClosed;
                                    iServerStateChanged++;
                                }
                            }
                        }
                    }
                    break;

                // Recovery after a restart that got no answer: try the slot's address, then
                // address 1. When both first fail, the power-cycle message is shown once by
                // lifting iTimeoutCount to 100. After that each failing pass adds to iErrorCount,
                // and past 70 a restart is sent and the slot goes to ERROR.
                case eDeviceState.REBOOT_ERROR:
                    ClearErrors(idevice);
                    if (PollDevice(idevice, Device[idevice].byModbusAddress))
                    {
                        Device[idevice].ChangeState(eDeviceState.READ_CONFIG);
                    }
                    else if (PollDevice(idevice, 1))
                    {
                        // The instrument answers at address 1 after its restart.
                        Device[idevice].byModbusAddress = 1;
                        Device[idevice].ChangeState(eDeviceState.READ_CONFIG);
                    }
                    else if (Device[idevice].iTimeoutCount < 100)
                    {
                        ClearErrors(idevice);
                        strServerMessage = msgDisconnectPower;
                        Device[idevice].iTimeoutCount = 100;
                    }
                    else if (++Device[idevice].iErrorCount > 70)
                    {
                        ClearErrors(idevice);
                        RestartDevice(idevice);

                        Device[idevice].boCalibrationDataChanged = false;
                        Device[idevice].ChangeState(eDeviceState.ERROR, eDeviceSubstate.START, Device[idevice].ModbusErrorCode);
                        strServerMessage = msgDisconnectPower;
                    }
                    break;
            }
        }

        /// <summary>
        /// Sends the boot loader command with even parity and reports the outcome as the server
        /// message.
        /// </summary>
        static private void doStartFromBootLoader()
        {
            if (StartFromBootLoader(false, ".startdfl;\r\n"))
            {
                strServerMessage = msgResttingDeviceCompleted;
            }
            else
            {
                strServerMessage = msgResttingDeviceFailed;
            }
        }
    
        /// <summary>
        /// Searches for a single instrument and puts it into slot 0. Slot 0 is cleared and polled
        /// at address 1, then at search address 255, which stores the address the instrument
        /// reports. A found instrument is enabled and set to ASSIGNED with a fresh timeout count.
        /// The longer RTU timeouts apply only to these polls.
        /// </summary>
        static private void doSendBroadcast()
        {
            Device[0].Clear();
            Device[0].byModbusAddress = 1;

            if (boNewBootLoader) MyModbus.SetModbusRTU_Timeout(1000, 10, 1000);
            else MyModbus.SetModbusRTU_Timeout(300, 10, 300);

            if (PollDevice(0, Device[0].byModbusAddress))
            {
                Device[0].ChangeState(eDeviceState.ASSIGNED);
                Device[0].boEnable = true;
                Device[0].iTimeoutCount = 0;
            }
            else if (PollDevice(0, SsiThread.LAST_MODBUS_ADDRESS + 5))
            {
                Device[0].ChangeState(eDeviceState.ASSIGNED);
                Device[0].boEnable = true;
                Device[0].iTimeoutCount = 0;
            }
            else
            {
                strServerMessage = msgSendBroadcastTimedOut;
            }

            MyModbus.SetModbusRTU_Timeout(0, 0, 0);
        }

        /// <summary>
        /// Worker loop. Each pass runs one step for the current State, then sets boReady and waits
        /// in 5 ms sleeps until boReady goes false or boKill goes true. boReady is public, so a
        /// caller that clears it starts the next pass. On exit all Modbus channels are closed and
        /// isStarted is cleared.
        /// </summary>
        static private void ThreadRun()
        {
            boKill = false;
            int iwaittime = 0;

            while (boKill == false)
            {
                try
                {
                    boReady = false;

                    switch (State)
                    {
                        case eServerState.KILL:
                            strServerMessage = "Killing Thread";
                            boKill = true;
                            break;

                        // OFFLINE only refreshes the closed-port message.
                        case eServerState.OFFLINE:
                            strServerMessage = msgPortIsClosed;
                            break;

                        case eServerState.OPEN_PORT:
                            doStateOpenPort();
                            break;

                        case eServerState.CLOSE_PORT:
                            doStateClosePort();
                            break;

                        case eServerState.RESET_EXPLORER:
                            doResetExplorer();
                            break;

                        // Restart and search requests run before the slot loop, and a boot loader
                        // restart always forces a broadcast search afterwards. The device count is
                        // built in iTempCountDevices and published after all slots.
                        case eServerState.EXPLORE_DEVICES:
                            if (boResetDevice)
                            {
                                doStartFromBootLoader();
                                boResetDevice = false;
                                boSendBroadcast = true;
                            }

                            if (boSendBroadcast)
                            {
                                doSendBroadcast();
                                boSendBroadcast = false;
                            }

                            iTempCountDevices = 0;
                            for (int idevice = 0; idevice < SsiThread.MAX_DEVICES; idevice++)
                            {
                                doExploreDevice(idevice);
                            }
                            iCountDevices = iTempCountDevices;
                            break;

                        // Any other state, such as ERROR, is held while the driver stays open.
                        // Once the driver is closed, boServereError is set and the server either
                        // reopens with the actual device list, when
                        // AppSettings.boAutoStartMopdbusServer is set, or closes.
                        default:
                            if (Driver_isOpen() == false)
                            {
                                strServerError = msgPortIsClosed;
                                boServereError = true;

                                if (AppSettings.boAutoStartMopdbusServer)
                                {
                                    boStartWithActualDevices = true;
                                    State = eServerState.OPEN_PORT;
                                }
                                else
                                {
                                    State = eServerState.CLOSE_PORT;
                                }

                                iServerStateChanged++;
                            }
                            break;
                    }
                }
                catch (Exception e)
                {
                    // An exception anywhere in a pass clears all slots and closes the port, then
                    // records the error and leaves the server in ERROR, replacing the OFFLINE
                    // state set by doStateClosePort.
                    doStateClosePort();
                    strServerError = e.Message;
                    State = eServerState.ERROR;
                    boServereError = true;
                    boReady = true;
                }
            
                boReady = true;

                iwaittime = 5;

                while (boReady && (boKill == false))
                {
                    System.Threading.Thread.Sleep(iwaittime);
                }
            }

            // Reached once boKill is set. Closes every Modbus channel and copies the last Modbus
            // error before marking the thread as stopped.
            MyModbus.CloseAll();
            strCommunicationError = MyModbus.strModbusError;
            System.Threading.Thread.Yield();
            isStarted = false;
        }

    }
}
