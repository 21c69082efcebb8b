/*
 * Keeps one program-wide Modbus connection in static fields: either a serial RTU master over a
 * SerialPort or a TCP master over a SerialIp socket. Each read and write goes to whichever master
 * exists. CreateModbusRTU or CreateModbusTcpClient has to run first, and each one closes and
 * clears all four transport and master fields before it builds its own pair. Every request takes
 * lockModbus, so calls from several threads go out one at a time. Failures come back as null
 * arrays or eModbusError codes, and the exception message is stored through strModbusError, which
 * also counts it. The float and int helpers sit on top of the register read and the
 * multiple-register write, with each value spread over two registers.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data;

namespace SmartExplorer
{
    /// <summary>
    /// Every member is static, so the whole program shares one connection, one error message and
    /// one set of counters, and no instance is ever built.
    /// </summary>
    public class MyModbus
    {
        #region Modbus.

        /// <summary>
        /// Goes up by one each time strModbusError is assigned. TotalErrors can read or reset it,
        /// but writes to this public field do not take lockServer.
        /// </summary>
        public static long loTotalErrors = 0;
        /// <summary>
        /// Only ever incremented, once per recorded error. A reader that keeps an earlier value can
        /// tell a new error arrived by seeing this number change.
        /// </summary>
        public static int iStateChanged = 1;
        /// <summary>
        /// Serializes creating, closing and every request, so one serial frame or TCP transaction
        /// never overlaps another. The same lock also keeps the masters from being swapped out in
        /// the middle of a call.
        /// </summary>
        private static object lockModbus = new object();
        /// <summary>
        /// Guards only the error text and counters. Because it is separate from lockModbus, the
        /// message can be read while a slow request still holds the port lock.
        /// </summary>
        private static object lockServer = new object();
        /// <summary>
        /// Holds only the newest message, so a later error overwrites one that nobody has read yet.
        /// </summary>
        private static string strModbusException = "";

        // Modbus Serial Port(RS485), 시스템에서 하나 밖에 못 쓰는 통신 다중 마스터용.
        private static System.IO.Ports.SerialPort MyPort = null;
        /// <summary>
        /// The TCP transport that IpMaster talks through. After a successful CreateModbusRTU it is
        /// null.
        /// </summary>
        private static SerialIp MySocket = null;

        // RS485, ModbusRTU
        // Modbus Master, 프로그램과 하나의 시스템 RS485 다중 마스터용.
        private static ModbusRtuMaster RtuMaster = null;
        // SerialIP, ModbusTCPIP
        private static ModbusIpMaster IpMaster = null;

        /// <summary>
        /// Modbus Master 전역 객체 생성.
        /// </summary>
        public static bool IsModbusRTU
        {
            get
            {
                // Both objects are needed. If CreateRtu throws, MyPort can be left set while
                // RtuMaster stays null, and this reads false.
                return (MyPort != null) && (RtuMaster != null);
            }
        }

        /// <summary>
        /// Modbus TCP ip 전역 객체 생성.
        /// </summary>
        public static bool IsModbusTCPIP
        {
            get
            {
                // Same two-part test for TCP. A SerialIp whose master was never built does not
                // count.
                return (MySocket != null) && (IpMaster != null);
            }
        }

        /// <summary>
        /// 마지막으로 생성한 객체.
        /// </summary>
        public static SerialPort Serial
        {
            get
            {
                // Gives callers the port object so they can set it up or inspect it. It is null
                // before the first RTU create and after CloseAll.
                return MyPort;
            }
        }
        /// <summary>
        /// 마지막으로 생성한 객체.
        /// </summary>
        public static SerialIp Socket
        {
            get
            {
                return MySocket;
            }
        }

        /// <summary>
        /// Reading is destructive: the message comes back once, and later reads return an empty
        /// string until the next error is set.
        /// </summary>
        public static string strModbusError
        {
            get
            {
                string strException = "";
                // The read and the clear happen under one lock, so a message set between the two
                // steps cannot be lost.
                lock (lockServer)
                {
                    strException = strModbusException;
                    strModbusException = "";
                }
                return strException;
            }
            set
            {
                // Any assignment counts as an error, an empty string included, and it raises both
                // counters.
                lock (lockServer)
                {
                    strModbusException = value;
                    loTotalErrors++;
                    iStateChanged++;
                }
            }
        }

        /// <summary>
        /// 누적 에러 수.
        /// </summary>
        public static long TotalErrors
        {
            get
            {
                // Read without lockServer, so the value can lag a little behind an increment made
                // on another thread.
                return loTotalErrors;
            }
            set
            {
                loTotalErrors = value;
            }
        }

        /// <summary>
        /// Returns true when the RTU master was created.
        /// </summary>
        public static bool CreateModbusRTU()
        {
            bool bCreate = false;
            lock (lockModbus)
            {
                try
                {
                    // The old port and socket are released before new ones are made, so calling
                    // this again, or after a TCP create, does not leave the previous connection
                    // open.
                    if (MyPort != null)
                        MyPort.Close();

                    if (RtuMaster != null)
                        RtuMaster.Close();

                    if (MySocket != null)
                        MySocket.Close();

                    if (IpMaster != null)
                        IpMaster.Close();

                    // The fields are cleared before anything is built, so if construction below
                    // throws, IsModbusRTU and IsModbusTCPIP report false instead of pointing at
                    // closed objects.
                    MyPort = null;
                    RtuMaster = null;
                    MySocket = null;
                    IpMaster = null;

                    // The SerialPort is built with its default settings, and this constructor does
                    // not open it. Callers reach it through Serial to set it up.
                    MyPort = new SerialPort();
                    RtuMaster = ModbusRtuMaster.CreateRtu(MyPort);
                    bCreate = true;
                }
                catch (System.Exception err)
                {
                    // On failure the method returns false and the message is recorded. Fields
                    // assigned before the exception keep their values.
                    strModbusError = err.Message;
                }
            }
            return bCreate;
        }

        /// <summary>
        /// Returns true when the TCP master was created.
        /// </summary>
        public static bool CreateModbusTcpClient(string hostname, int port)
        {
            bool bCreate = false;
            lock (lockModbus)
            {
                try
                {
                    // Same teardown as in CreateModbusRTU, so switching from RTU to TCP releases
                    // the serial port first.
                    if (MyPort != null)
                        MyPort.Close();

                    if (RtuMaster != null)
                        RtuMaster.Close();

                    if (MySocket != null)
                        MySocket.Close();

                    if (IpMaster != null)
                        IpMaster.Close();

                    MyPort = null;
                    RtuMaster = null;
                    MySocket = null;
                    IpMaster = null;

                    // The host and port go to the constructor and are also copied onto the
                    // object's own fields.
                    MySocket = new SerialIp(hostname, port);
                    MySocket.strHostname = hostname;
                    MySocket.iPort = port;

                    IpMaster = ModbusIpMaster.CreateIp(MySocket);
                    bCreate = true;
                }
                catch (System.Exception err)
                {
                    // Any exception from the socket or the master leaves bCreate false. The
                    // message is kept for strModbusError readers.
                    strModbusError = err.Message;
                }
            }
            return bCreate;
        }

        /// <summary>
        /// Shuts down whichever transport exists. If one Close call throws, the later Close calls
        /// and the nulling are skipped, so the fields keep their old objects.
        /// </summary>
        public static void CloseAll()
        {
            lock (lockModbus)
            {
                try
                {
                    if (MyPort != null)
                        MyPort.Close();

                    if (RtuMaster != null)
                        RtuMaster.Close();

                    if (MySocket != null)
                        MySocket.Close();

                    if (IpMaster != null)
                        IpMaster.Close();

                    MyPort = null;
                    RtuMaster = null;
                    MySocket = null;
                    IpMaster = null;
                }
                catch (System.Exception err)
                {
                    strModbusError = err.Message;
                }
            }
        }

        /// <summary>
        /// COM port 열려 있는 여부.
        /// </summary>
        public static bool IsOpen
        {
            get
            {
                // Returns false when no master exists. When both masters exist, the RTU port is
                // checked first, and the socket state is never looked at.
                bool result = false;
                try
                {
                    if (IsModbusRTU)
                        result = Serial.IsOpen;
                    else if (IsModbusTCPIP)
                        result = Socket.IsOpen;
                }
                catch (System.Exception err)
                {
                    strModbusError = err.Message;
                }
                return result;
            }
        }

        /// <summary>
        /// Non-positive arguments fall back to fixed values, and the minimum response delay never
        /// drops below 10. For example, (0, 5, -1) gives write 50, delay 5, read 50 and minimum 10.
        /// Nothing happens in TCP mode, and lockModbus is not taken.
        /// </summary>
        public static void SetModbusRTU_Timeout(int iWriteTimeout, int iResponseDelay, int iReadTimeout)
        {
            if (RtuMaster != null)
            {
                RtuMaster.iWriteTimeout = (iWriteTimeout > 0) ? iWriteTimeout : 50;
                RtuMaster.iResponseDelay = (iResponseDelay > 0) ? iResponseDelay : 10;
                RtuMaster.iReadTimeout = (iReadTimeout > 0) ? iReadTimeout : 50;
                RtuMaster.iMinimumResponseDelay = (iResponseDelay > 10) ? iResponseDelay : 10;
            }
            else if (IpMaster != null)
            {
                // NO timeout...
            }
        }
        /// <summary>
        /// Only the TCP master is changed. For example, (0, 25, 30) gives write 10, delay 25, read
        /// 30 and minimum 25, because 25 is above 10.
        /// </summary>
        public static void SetModbusTCPIP_Timeout(int iWriteTimeout, int iResponseDelay, int iReadTimeout)
        {
            if (RtuMaster != null)
            {
                // NO timeout...
            }
            else if (IpMaster != null)
            {
                IpMaster.iWriteTimeout = (iWriteTimeout > 0) ? iWriteTimeout : 10;
                IpMaster.iResponseDelay = (iResponseDelay > 0) ? iResponseDelay : 0;
                IpMaster.iReadTimeout = (iReadTimeout > 0) ? iReadTimeout : 10;
                IpMaster.iMinimumResponseDelay = (iResponseDelay > 10) ? iResponseDelay : 10;
            }
        }
        /// <summary>
        /// For RTU the arguments are ignored and fixed values are written. The TCP branch applies
        /// the same rules as SetModbusTCPIP_Timeout.
        /// </summary>
        public static void xxSetTimeout(int iWriteTimeout, int iResponseDelay, int iReadTimeout)
        {
            if (RtuMaster != null)
            {
                RtuMaster.iWriteTimeout = 50;
                RtuMaster.iResponseDelay = 10;
                RtuMaster.iReadTimeout = 50;
                RtuMaster.iMinimumResponseDelay = 10;
            }
            else if (IpMaster != null)
            {
                IpMaster.iWriteTimeout = (iWriteTimeout > 0) ? iWriteTimeout : 10;
                IpMaster.iResponseDelay = (iResponseDelay > 0) ? iResponseDelay : 0;
                IpMaster.iReadTimeout = (iReadTimeout > 0) ? iReadTimeout : 10;
                IpMaster.iMinimumResponseDelay = (iResponseDelay > 10) ? iResponseDelay : 10;
            }
        }

        /// <summary>
        /// Modbus Input Registers 여러개 자료 읽어온다.
        /// </summary>
        /// <param name="bymodbusID">Modbus ID</param>
        /// <param name="firstregister">시작 주소</param>
        /// <param name="ucount">Data요청 Count</param>
        /// <returns>정수 배열로 반환</returns>
        public static ushort[] ReadModbusRegisters(byte bymodbusID, eModbusRegisters firstregister, ushort ucount)
        {
            // The enum value is cast straight to the register address. The DustIQ overload below
            // does the same with its own enum.
            return ReadModbusRegisters(bymodbusID, (ushort)firstregister, ucount);
        }
        public static ushort[] ReadDustIQInputRegisters(byte bymodbusID, eDustIQInputRegisters firstregister, ushort ucount)
        {
            return ReadModbusRegisters(bymodbusID, (ushort)firstregister, ucount);
        }
        /// <summary>
        /// Returns null when no master exists and on any failure. Callers have to check for null
        /// before using the array.
        /// </summary>
        public static ushort[] ReadModbusRegisters(byte bymodbusID, ushort firstregister, ushort ucount)
        {
            ushort[] result;
            lock (lockModbus)
            {
                try
                {
                    // If both masters were ever set, RtuMaster (RTU) wins. The same order holds in
                    // every request method.
                    if (RtuMaster != null)
                        result = RtuMaster.ReadInputRegisters(bymodbusID, firstregister, ucount);
                    else if (IpMaster != null)
                        result = IpMaster.ReadInputRegisters(bymodbusID, firstregister, ucount);
                    else
                        result = null;
                }
                catch (SlaveException err)
                {
                    result = null;
                    strModbusError = err.Message;
                }
                catch (TimeoutException)
                {
                    // A timeout returns null without setting a message, so it is not added to
                    // TotalErrors or iStateChanged.
                    result = null;
                }
                catch (System.Exception err)
                {
                    result = null;
                    strModbusError = err.Message;
                }
            }
            return result;
        }

        public static ushort[] ReadHoldingRegisters(byte bymodbusID, eModbusRegisters firstregister, ushort ucount)
        {
            return ReadHoldingRegisters(bymodbusID, (ushort)firstregister, ucount);
        }
        /// <summary>
        /// Same master order and error handling as the input-register read, including a timeout
        /// that is not counted.
        /// </summary>
        public static ushort[] ReadHoldingRegisters(byte bymodbusID, ushort firstregister, ushort ucount)
        {
            ushort[] result;
            lock (lockModbus)
            {
                try
                {
                    if (RtuMaster != null)
                        result = RtuMaster.ReadHoldingRegisters(bymodbusID, firstregister, ucount);
                    else if (IpMaster != null)
                        result = IpMaster.ReadHoldingRegisters(bymodbusID, firstregister, ucount);
                    else
                        result = null;
                }
                catch (SlaveException err)
                {
                    result = null;
                    strModbusError = err.Message;
                }
                catch (TimeoutException)
                {
                    result = null;
                }
                catch (System.Exception err)
                {
                    result = null;
                    strModbusError = err.Message;
                }
            }

            return result;
        }

        /// <summary>
        /// Modbus Holding Registers에 한 개 자료 쓴다.
        /// </summary>
        /// <param name="bymodbusID">Modbus ID</param>
        /// <param name="firstregister">시작 주소</param>
        /// <param name="uvalue">쓰기 값</param>
        /// <returns>Modbus 에러 상태</returns>
        public static eModbusError WriteModbusRegister(byte bymodbusID, eModbusRegisters firstregister, ushort uvalue)
        {
            return WriteModbusRegister(bymodbusID, (ushort)firstregister, uvalue);
        }
        /// <summary>
        /// If neither master exists, nothing is sent and REQUEST_FAILED is returned.
        /// </summary>
        public static eModbusError WriteModbusRegister(byte bymodbusID, ushort firstregister, ushort uvalue)
        {
            // The result starts as REQUEST_FAILED so that the early return, taken when there is no
            // master, reports a failure without throwing.
            eModbusError err = eModbusError.REQUEST_FAILED;
            lock (lockModbus)
            {
                try
                {
                    if (RtuMaster != null)
                        RtuMaster.WriteSingleRegister(bymodbusID, firstregister, uvalue);
                    else if (IpMaster != null)
                        IpMaster.WriteSingleRegister(bymodbusID, firstregister, uvalue);
                    else
                        return err;
                    // Reached only when the write call came back without throwing.
                    err = eModbusError.SUCCESS;
                }
                catch (SlaveException serr)
                {
                    // The slave's exception code number is cast straight into eModbusError, so the
                    // caller gets that number back and not a general failure.
                    err = (eModbusError)serr.SlaveExceptionCode;
                    strModbusError = serr.Message;
                }
                catch (System.Exception ex)
                {
                    err = eModbusError.REQUEST_FAILED;
                    strModbusError = ex.Message;
                }
            }
            return err;
        }

        /// <summary>
        /// Modbus Holding Registers에 nByte 자료 쓴다.
        /// </summary>
        /// <param name="bymodbusID">Modbus ID</param>
        /// <param name="firstregister">시작 주소</param>
        /// <param name="uvalues">쓰기 값</param>
        /// <returns>Modbus 에러 상태</returns>
        public static eModbusError WriteModbusMultipleRegister(byte bymodbusID, eModbusRegisters firstregister, ushort[] uvalues)
        {
            return WriteModbusMultipleRegister(bymodbusID, (ushort)firstregister, uvalues);
        }
        /// <summary>
        /// As with the single write, having no master returns REQUEST_FAILED.
        /// </summary>
        public static eModbusError WriteModbusMultipleRegister(byte bymodbusID, ushort firstregister, ushort[] uvalues)
        {
            // Same pattern as the single write, but all values in uvalues go out in one request,
            // starting at firstregister.
            eModbusError err = eModbusError.REQUEST_FAILED;
            lock (lockModbus)
            {
                try
                {
                    if (RtuMaster != null)
                        RtuMaster.WriteMultipleRegisters(bymodbusID, firstregister, uvalues);
                    else if (IpMaster != null)
                        IpMaster.WriteMultipleRegisters(bymodbusID, firstregister, uvalues);
                    else
                        return err;
                    err = eModbusError.SUCCESS;
                }
                catch (SlaveException serr)
                {
                    err = (eModbusError)serr.SlaveExceptionCode;
                    strModbusError = serr.Message;
                }
                catch (System.Exception ex)
                {
                    err = eModbusError.REQUEST_FAILED;
                    strModbusError = ex.Message;
                }
            }
            return err;
        }

        /// <summary>
        /// Modbus Discrete Inputs 자료 읽어온다.
        /// </summary>
        /// <param name="bymodbusID">Modbus ID</param>
        /// <param name="firstcoil">시작 주소</param>
        /// <param name="ucount">Data요청 Count</param>
        /// <returns>boolean 배열로 반환</returns>
        public static bool[] ReadModbusDiscreteInputs(byte bymodbusID, eModbusControls firstcoil, ushort ucount)
        {
            return ReadModbusDiscreteInputs(bymodbusID, (ushort)firstcoil, ucount);
        }
        public static bool[] ReadDustIQDiscreteInputs(byte bymodbusID, eDustIQDiscreteInputs firstcoil, ushort ucount)
        {
            return ReadModbusDiscreteInputs(bymodbusID, (ushort)firstcoil, ucount);
        }
        /// <summary>
        /// Unlike the register reads, there is no separate TimeoutException catch here, so a
        /// timeout is recorded and counted as an error.
        /// </summary>
        public static bool[] ReadModbusDiscreteInputs(byte bymodbusID, ushort firstcoil, ushort ucount)
        {
            bool[] result;
            lock (lockModbus)
            {
                try
                {
                    if (RtuMaster != null)
                        result = RtuMaster.ReadDiscreteInputs(bymodbusID, firstcoil, ucount);
                    else if (IpMaster != null)
                        result = IpMaster.ReadDiscreteInputs(bymodbusID, firstcoil, ucount);
                    else
                        result = null;
                }
                catch (SlaveException err)
                {
                    result = null;
                    strModbusError = err.Message;
                }
                catch (System.Exception err)
                {
                    result = null;
                    strModbusError = err.Message;
                }
            }
            return result;
        }

        /// <summary>
        /// Modbus Coil Status 자료 읽어온다.
        /// </summary>
        /// <param name="bymodbusID">Modbus ID</param>
        /// <param name="firstcoil">시작 주소</param>
        /// <param name="ucount">Data요청 Count</param>
        /// <returns>boolean 배열로 반환</returns>
        public static bool[] ReadModbusCoil(byte bymodbusID, eModbusControls firstcoil, ushort ucount)
        {
            return ReadModbusCoil(bymodbusID, (ushort)firstcoil, ucount);
        }
        public static bool[] ReadDustIQCoil(byte bymodbusID, eDustIQCoils firstcoil, ushort ucount)
        {
            return ReadModbusCoil(bymodbusID, (ushort)firstcoil, ucount);
        }
        /// <summary>
        /// Coil reads follow the discrete-input pattern: null on any failure, and a timeout is
        /// counted too.
        /// </summary>
        public static bool[] ReadModbusCoil(byte bymodbusID, ushort firstcoil, ushort ucount)
        {
            bool[] result;
            lock (lockModbus)
            {
                try
                {
                    if (RtuMaster != null)
                        result = RtuMaster.ReadModbusCoil(bymodbusID, firstcoil, ucount);
                    else if (IpMaster != null)
                        result = IpMaster.ReadModbusCoil(bymodbusID, firstcoil, ucount);
                    else
                        result = null;
                }
                catch (SlaveException err)
                {
                    result = null;
                    strModbusError = err.Message;
                }
                catch (System.Exception err)
                {
                    result = null;
                    strModbusError = err.Message;
                }
            }
            return result;
        }

        /// <summary>
        /// Modbus Coil Status 자료 쓴다.
        /// </summary>
        /// <param name="bymodbusID">Modbus ID</param>
        /// <param name="firstcoil">시작 주소</param>
        /// <param name="bovalue">쓰기 값</param>
        /// <returns>Modbus 에러 상태</returns>
        public static eModbusError WriteModbusCoil(byte bymodbusID, eModbusControls firstcoil, bool bovalue)
        {
            return WriteModbusCoil(bymodbusID, (ushort)firstcoil, bovalue);
        }
        public static eModbusError WriteDustIQCoil(byte bymodbusID, eDustIQCoils firstcoil, bool bovalue)
        {
            return WriteModbusCoil(bymodbusID, (ushort)firstcoil, bovalue);
        }
        /// <summary>
        /// As with the register writes, having no master returns REQUEST_FAILED.
        /// </summary>
        public static eModbusError WriteModbusCoil(byte bymodbusID, ushort firstcoil, bool bovalue)
        {
            // Same early-return and result-code rules as the register writes. Only the coil at
            // firstcoil is written.
            eModbusError err = eModbusError.REQUEST_FAILED;
            lock (lockModbus)
            {
                try
                {
                    if (RtuMaster != null)
                        RtuMaster.WriteSingleCoil(bymodbusID, firstcoil, bovalue);
                    else if (IpMaster != null)
                        IpMaster.WriteSingleCoil(bymodbusID, firstcoil, bovalue);
                    else
                        return err;
                    err = eModbusError.SUCCESS;
                }
                catch (SlaveException serr)
                {
                    err = (eModbusError)serr.SlaveExceptionCode;
                    strModbusError = serr.Message;
                }
                catch (System.Exception ex)
                {
                    err = eModbusError.REQUEST_FAILED;
                    strModbusError = ex.Message;
                }
            }
            return err;
        }

        /// <summary>
        /// Modbus Registers의 float 자료 여러개 읽어온다.
        /// </summary>
        /// <param name="bymodbusID">Modbus ID</param>
        /// <param name="firstregister">시작 주소</param>
        /// <param name="ucount">Data요청 Count</param>
        /// <returns>float 배열로 반환</returns>
        public static float[] ReadModbusFloat(byte bymodbusID, eModbusRegisters firstregister, ushort ucount)
        {
            return ReadModbusFloat(bymodbusID, (ushort)firstregister, ucount);
        }
        /// <summary>
        /// lockModbus is not taken here. The inner register read locks on its own, so another
        /// request can run between two of these calls but not in the middle of one.
        /// </summary>
        public static float[] ReadModbusFloat(byte bymodbusID, ushort firstregister, ushort ucount)
        {
            try
            {
                ushort[] result;
                float[] fresult = new float[ucount];
                // Two registers are read for each float. For example, ucount 3 asks for 6
                // registers and pairs them as (0,1), (2,3) and (4,5). If ucount is above 32767,
                // the doubled count wraps in the ushort cast (40000 becomes 14464), the length
                // check then fails, and null is returned.
                result = ReadModbusRegisters(bymodbusID, firstregister, (ushort)(ucount + ucount));
                if (result != null)
                {
                    // A short or long reply gives null rather than a partly filled array.
                    if (result.Length == ucount + ucount)
                    {
                        for (int ii = 0; ii < fresult.Length; ii++)
                        {
                            fresult[ii] = Parse.ModbusRegistersToFloat(result[ii + ii], result[ii + ii + 1]);
                        }
                        return fresult;
                    }
                }
            }
            catch (System.Exception err)
            {
                strModbusError = err.Message;
            }

            return null;
        }

        /// <summary>
        /// Modbus Float 자료 쓴다.
        /// </summary>
        /// <param name="bymodbusID">Modbus ID</param>
        /// <param name="firstregister">시작 주소</param>
        /// <param name="fvalue">쓰기 값</param>
        /// <returns>Modbus 에러 상태</returns>
        public static eModbusError WriteModbusFloat(byte bymodbusID, eModbusRegisters firstregister, float fvalue)
        {
            eModbusError result = eModbusError.REQUEST_FAILED;
            // WriteModbusMultipleRegister takes lockModbus again on the same thread. C# monitors
            // are reentrant, so this does not deadlock, and the whole pack-and-write runs as one
            // step.
            lock (lockModbus)
            {
                try
                {
                    // On a little-endian machine, fbit[3] is the most significant byte, so the
                    // first register gets the high word. For example, 1.0f has bytes 00 00 80 3F,
                    // which gives bits[0] 0x3F80 and bits[1] 0x0000.
                    byte[] fbit = BitConverter.GetBytes(fvalue);
                    ushort[] bits = new ushort[2];
                    bits[0] = (ushort)(fbit[3] << 8);
                    bits[0] += (ushort)(fbit[2] & 0xff);
                    bits[1] = (ushort)(fbit[1] << 8);
                    bits[1] += (ushort)(fbit[0] & 0xff);
                    // Goes through the enum overload, which returns SUCCESS, a slave code, or
                    // REQUEST_FAILED when no master exists.
                    result = WriteModbusMultipleRegister(bymodbusID, firstregister, bits);
                }
                catch (System.Exception err)
                {
                    result = eModbusError.REQUEST_FAILED;
                    strModbusError = err.Message;
                }
            }
            return result;
        }

        /// <summary>
        /// Modbus Registers의 int 자료 여러개 읽어온다.
        /// </summary>
        /// <param name="bymodbusID">Modbus ID</param>
        /// <param name="firstregister">시작 주소</param>
        /// <param name="ucount">Data요청 Count</param>
        /// <returns>int 배열로 반환</returns>
        public static int[] ReadModbusLong(byte bymodbusID, eModbusRegisters firstregister, ushort ucount)
        {
            return ReadModbusLong(bymodbusID, (ushort)firstregister, ucount);
        }
        /// <summary>
        /// Same two-registers-per-value read as ReadModbusFloat, with the same null results and
        /// ushort wrap on large counts. Each pair becomes one 32-bit int.
        /// </summary>
        public static int[] ReadModbusLong(byte bymodbusID, ushort firstregister, ushort ucount)
        {
            try
            {
                ushort[] result;
                int[] fresult = new int[ucount];
                result = ReadModbusRegisters(bymodbusID, firstregister, (ushort)(ucount + ucount));
                if (result != null)
                {
                    if (result.Length == ucount + ucount)
                    {
                        for (int ii = 0; ii < fresult.Length; ii++)
                        {
                            fresult[ii] = Parse.ModbusRegistersToInt32(result[ii + ii], result[ii + ii + 1]);
                        }
                        return fresult;
                    }
                }
            }
            catch (System.Exception err)
            {
                strModbusError = err.Message;
            }

            return null;
        }

        /// <summary>
        /// Modbus long 자료 쓴다.
        /// </summary>
        /// <param name="bymodbusID">Modbus ID</param>
        /// <param name="firstregister">시작 주소</param>
        /// <param name="lvalue">쓰기 값</param>
        /// <returns>Modbus 에러 상태</returns>
        public static eModbusError WriteModbusLong(byte bymodbusID, eModbusRegisters firstregister, int lvalue)
        {
            eModbusError result = eModbusError.REQUEST_FAILED;
            lock (lockModbus)
            {
                try
                {
                    ushort[] bits = new ushort[2];
                    // The high 16 bits go first. For example, 70000 (0x00011170) gives registers
                    // 0x0001 and 0x1170, and -2 gives 0xFFFF and 0xFFFE.
                    bits[0] = (ushort)(lvalue >> 16);
                    bits[1] = (ushort)(lvalue & 0xffff);
                    // Unlike the other writes, this picks IpMaster whenever RtuMaster is null and
                    // does not check IpMaster first. With no master created, the call throws, and
                    // the error is recorded and REQUEST_FAILED is returned.
                    if (RtuMaster != null)
                        RtuMaster.WriteMultipleRegisters(bymodbusID, (ushort)firstregister, bits);
                    else
                        IpMaster.WriteMultipleRegisters(bymodbusID, (ushort)firstregister, bits);
                    result = eModbusError.SUCCESS;
                }
                catch (SlaveException serr)
                {
                    // Same mapping of the slave exception code as in the other writes.
                    result = (eModbusError)serr.SlaveExceptionCode;
                    strModbusError = serr.Message;
                }
                catch (System.Exception err)
                {
                    result = eModbusError.REQUEST_FAILED;
                    strModbusError = err.Message;
                }
            }
            return result;
        }
    }

    #endregion
}
