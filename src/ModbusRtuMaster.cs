/*
 * Builds Modbus RTU requests for coil and register reads and writes, sends them over a SerialPort
 * and unpacks the replies. Each public method fills a frame of unit id, function code and
 * big-endian fields, leaving two spare bytes. It passes the frame to InvokeRequest with the
 * expected reply length, CRC included. InvokeRequest appends the CRC and derives timeouts and a
 * post-write wait from the baud rate. It then sends, reads the reply into the shared RxBuffer, and
 * checks length, byte count and CRC, retrying or throwing on failure. iResponseDelay adapts across
 * calls: good replies lower it toward iMinimumResponseDelay and bad ones raise it by 250. With a
 * null port the writes do nothing and the reads return all-false or all-zero arrays.
 */
using System;
using System.IO.Ports;
using System.Threading;          
using System.Linq;

namespace SmartExplorer
{
    public class ModbusRtuMaster
    {
        public SerialPort Serial
        {
            get { return MyPort; }
        }



        SerialPort MyPort = null;
        /// <summary>
        /// Reply buffer shared by all requests of this instance; the read methods decode from it
        /// right after InvokeRequest fills it.
        /// </summary>
        byte[] RxBuffer = new byte[255];
        /// <summary>
        /// Extra milliseconds of sleep after each write and each failure. InvokeRequest lowers it
        /// by 1 per good reply while it is above iMinimumResponseDelay, and raises it by 250 per
        /// bad reply while it is below 5000.
        /// </summary>
        public int iResponseDelay = 0;
        public int iMinimumResponseDelay = 10;
        /// <summary>
        /// Added, in milliseconds, to the baud-derived write and read timeouts.
        /// </summary>
        public int iWriteTimeout = 50;
        public int iReadTimeout = 50;

        public ModbusRtuMaster(SerialPort port)
        {
            MyPort = port;
        }

        public static ModbusRtuMaster CreateRtu(SerialPort port)
        {
            return new ModbusRtuMaster(port);
        }


        /// <summary>
        /// The buffer is 10 bytes: 6 for the request and 2 for the CRC that InvokeRequest appends.
        /// True is sent as 0xFF00 and false as 0x0000.
        /// </summary>
        public void WriteSingleCoil(byte bymodbusID, ushort firstcoil, bool bovalue)
        {

            byte[] tx_buffer = new byte[10];

            if (MyPort != null)
            {


                tx_buffer[0] = bymodbusID;
                tx_buffer[1] = (byte)eModbusCommands.WriteSingleCoil;
                tx_buffer[2] = (byte)(firstcoil >> 8);
                tx_buffer[3] = (byte)(firstcoil & 0xff);
                tx_buffer[4] = (byte)(bovalue ? 0xff : 0);
                tx_buffer[5] = 0;

                // The reply to a single write is an 8-byte echo of the request plus its CRC.
                InvokeRequest(bymodbusID, tx_buffer, RxBuffer, 6, 8);
            }
        }

        /// <summary>
        /// Same frame as WriteSingleCoil, with the value big-endian in bytes 4-5.
        /// </summary>
        public void WriteSingleRegister(byte bymodbusID, ushort firstregister, ushort uvalue)
        {

            byte[] tx_buffer = new byte[10];

            if (MyPort != null)
            {


                tx_buffer[0] = bymodbusID;
                tx_buffer[1] = (byte)eModbusCommands.WriteSingleRegister;
                tx_buffer[2] = (byte)(firstregister >> 8);
                tx_buffer[3] = (byte)(firstregister & 0xff);
                tx_buffer[4] = (byte)(uvalue >> 8);
                tx_buffer[5] = (byte)(uvalue & 0xff);


                InvokeRequest(bymodbusID, tx_buffer, RxBuffer, 6, 8);
            }
        }

        public void WriteMultipleRegisters(byte bymodbusID, ushort firstregister, ushort[] uvalues)
        {
   

            int uCount = uvalues.Count();
            int uByteCount = uCount * 2;
            // Room for 7 leading bytes, 2 per value and the 2 CRC bytes, plus one to spare.
            byte[] tx_buffer = new byte[uByteCount + 10];

            if (MyPort != null)
            {



                tx_buffer[0] = bymodbusID;
                tx_buffer[1] = (byte)eModbusCommands.WriteMultipleRegisters;
                tx_buffer[2] = (byte)(firstregister >> 8);
                tx_buffer[3] = (byte)(firstregister & 0xff);
                tx_buffer[4] = (byte)(uCount >> 8);
                tx_buffer[5] = (byte)(uCount & 0xff);
                // Byte count of the data that follows; values go out high byte first, starting at
                // offset 7.
                tx_buffer[6] = (byte)uByteCount;

                for (uint index = 0; index < uCount; index++)
                {
                    tx_buffer[(index * 2) + 7] = (byte)(uvalues[index] >> 8);
                    tx_buffer[(index * 2) + 8] = (byte)(uvalues[index] & 0xff);
                }



                // The reply is 8 bytes: id, function, start address, count and CRC.
                InvokeRequest(bymodbusID, tx_buffer, RxBuffer, uByteCount + 7, 8);
            }
        }



        /// <summary>
        /// The reply is id, function, byte count, two bytes per register and CRC, so rx_count =
        /// 2*ucount + 5 (25 bytes for ucount 10). Values decode big-endian from offset 3.
        /// </summary>
        public ushort[] ReadHoldingRegisters(byte bymodbusID, ushort firstregister, ushort ucount)
        {


            ushort[] uArray = new ushort[ucount];

            byte[] tx_buffer = new byte[10];

            if (MyPort != null)
            {

 
                tx_buffer[0] = bymodbusID;
                tx_buffer[1] = (byte)eModbusCommands.ReadHoldingRegisters;
                tx_buffer[2] = (byte)(firstregister >> 8);
                tx_buffer[3] = (byte)(firstregister & 0xff);
                tx_buffer[4] = (byte)(ucount >> 8);
                tx_buffer[5] = (byte)(ucount & 0xff);

                int rx_count = ucount + ucount + 5;

                if (InvokeRequest(bymodbusID, tx_buffer, RxBuffer, 6, rx_count) == eModbusError.SUCCESS)
                {
                    for (int index = 0; index < ucount; index++)
                    {
                        uArray[index] = (ushort)((RxBuffer[(index * 2) + 3] << 8) & 0xff00);
                        uArray[index] += (ushort)((RxBuffer[(index * 2) + 4]) & 0xff);
                    }
                }
            }

            return uArray;
        }


        /// <summary>
        /// Same as ReadHoldingRegisters, with function ReadInputRegisters.
        /// </summary>
        public ushort[] ReadInputRegisters(byte bymodbusID, ushort firstregister, ushort ucount)
        {


            ushort[] uArray = new ushort[ucount];

            byte[] tx_buffer = new byte[10];

            if (MyPort != null)
            {


                tx_buffer[0] = bymodbusID;
                tx_buffer[1] = (byte)eModbusCommands.ReadInputRegisters;
                tx_buffer[2] = (byte)(firstregister >> 8);
                tx_buffer[3] = (byte)(firstregister & 0xff);
                tx_buffer[4] = (byte)(ucount >> 8);
                tx_buffer[5] = (byte)(ucount & 0xff);

                int rx_count = ucount + ucount + 5;

                if (InvokeRequest(bymodbusID, tx_buffer, RxBuffer, 6, rx_count) == eModbusError.SUCCESS)
                {
                    for (int index = 0; index < ucount; index++)
                    {
                        uArray[index] = (ushort)((RxBuffer[(index * 2) + 3] << 8) & 0xff00);
                        uArray[index] += (ushort)((RxBuffer[(index * 2) + 4]) & 0xff);
                    }
                }
            }

            return uArray;
        }


        /// <summary>
        /// Coils arrive packed eight to a byte from offset 3, with the lowest-numbered coil in bit
        /// 0. rx_count is ceiling(ucount/8) + 5, for example 7 for 10 coils, and coil index 10 is
        /// bit 2 of buffer byte 4.
        /// </summary>
        public bool[] ReadModbusCoil(byte bymodbusID, ushort firstinput, ushort ucount)
        {


            bool[] uArray = new bool[ucount];

            // Sized from ucount, which is more than the 8 bytes that the request and CRC use.
            byte[] tx_buffer = new byte[ucount + ucount + 10];

            if (MyPort != null)
            {


                tx_buffer[0] = bymodbusID;
                tx_buffer[1] = (byte)eModbusCommands.ReadCoils;
                tx_buffer[2] = (byte)(firstinput >> 8);
                tx_buffer[3] = (byte)(firstinput & 0xff);
                tx_buffer[4] = (byte)(ucount >> 8);
                tx_buffer[5] = (byte)(ucount & 0xff);

                int i = 0;
                int rx_count = ((ucount + 7) / 8) + 5;

                if (InvokeRequest(bymodbusID, tx_buffer, RxBuffer, 6, rx_count) == eModbusError.SUCCESS)
                {
                    for (int index = 0; index < ucount; index++)
                    {
                        i = index / 8;
                        uArray[index] = ((RxBuffer[i + 3] >> (index % 8)) & 0x01) > 0;

                    }
                }
            }

            return uArray;
        }
        /// <summary>
        /// Same as ReadModbusCoil, with function ReadDiscreteInputs.
        /// </summary>
        public bool[] ReadDiscreteInputs(byte bymodbusID, ushort firstinput, ushort ucount)
        {


            bool[] uArray = new bool[ucount];

            byte[] tx_buffer = new byte[ucount + ucount + 10];

            if (MyPort != null)
            {


                tx_buffer[0] = bymodbusID;
                tx_buffer[1] = (byte)eModbusCommands.ReadDiscreteInputs;
                tx_buffer[2] = (byte)(firstinput >> 8);
                tx_buffer[3] = (byte)(firstinput & 0xff);
                tx_buffer[4] = (byte)(ucount >> 8);
                tx_buffer[5] = (byte)(ucount & 0xff);

                int i = 0;
                int rx_count = ((ucount + 7) / 8) + 5;

                if (InvokeRequest(bymodbusID, tx_buffer, RxBuffer, 6, rx_count) == eModbusError.SUCCESS)
                {
                    for (int index = 0; index < ucount; index++)
                    {
                        i = index / 8;
                        uArray[index] = ((RxBuffer[i + 3] >> (index % 8)) & 0x01) > 0;

                    }
                }
            }

            return uArray;
        }


        /// <summary>
        /// Adds the CRC, sets the port timeouts from the baud rate, then sends and reads until a
        /// reply passes every check. tx_buffer must have two free bytes after tx_count. A baud rate
        /// of 0 returns REQUEST_FAILED with nothing sent; otherwise the loop ends only on SUCCESS,
        /// and failures end in an exception or another attempt.
        /// </summary>
        eModbusError InvokeRequest(byte bymodbusID, byte[] tx_buffer, byte[] rx_buffer, int tx_count, int rx_count)
        {
            eModbusError modbusresult = eModbusError.REQUEST_FAILED;
            int repeats = 0;
            int byte_count = 0;
            int timeout = 50;

            // The CRC goes on low byte first, and tx_count grows by 2 to include it.
            UInt16 crc = Crc.GetCrc16(tx_buffer, (ushort)tx_count);
            tx_buffer[tx_count++] = (byte)(crc & 0xff);
            tx_buffer[tx_count++] = (byte)(crc >> 8);

          
            // A baud rate of 0 would divide by zero below.
            if (MyPort.BaudRate == 0) return eModbusError.REQUEST_FAILED;
            // The read timeout base, in ms, scales as 38400 / baud per byte at or below 9600 baud,
            // and is 3 ms per byte above that. At 4800 baud a 25-byte reply gives 200 ms, plus
            // iReadTimeout.
            if (MyPort.BaudRate <= 9600)
                timeout = (rx_count * 38400 / MyPort.BaudRate); //(example -> (10 * 38400 / 9600) = 40 mS for 10 bytes at 9600 baud)
            else
                timeout = rx_count * 3;

            MyPort.ReadTimeout = timeout + iReadTimeout;

            // The write timeout base is tx_count * 19200 / baud at or below 9600 baud, else 1 ms
            // per byte. 8 bytes at 9600 give 16 ms, so WriteTimeout is 66 with the default 50.
            if (MyPort.BaudRate <= 9600)
                timeout = ((tx_count * 19200) / MyPort.BaudRate); //baudrate 9600 correction
            else
                timeout = tx_count;

            MyPort.WriteTimeout = timeout + iWriteTimeout;

            // timeout becomes the wait after each write and each failure: the write timeout plus
            // 450, 250 or 100 ms at or below 1200, 2400 or 4800 baud. At 2400 baud an 8-byte frame
            // gives 64 + 50 + 250 = 364 ms, before iResponseDelay is added.
            if(MyPort.BaudRate <= 1200)
                timeout = MyPort.WriteTimeout + 450;
            else if (MyPort.BaudRate <= 2400)
                timeout = MyPort.WriteTimeout + 250;
            else if (MyPort.BaudRate <= 4800)
                timeout = MyPort.WriteTimeout + 100;
            else
                timeout = MyPort.WriteTimeout ;

            while (modbusresult != eModbusError.SUCCESS)
            {

                try
                {
                    byte_count = 0;




                    MyPort.RtsEnable = true;

                    // Stale bytes from earlier replies are dropped, so the first byte read belongs
                    // to this reply.
                    MyPort.DiscardInBuffer();

                    MyPort.Write(tx_buffer, 0, tx_count);

                    // Sleeps about as long as the whole frame takes to arrive; the Reads below
                    // wait for any of it that is still to come.
                    Thread.Sleep(timeout + iResponseDelay);

                    // Three bytes are id, function, and either the byte count or an exception
                    // code, which is enough to pick a branch. If fewer arrive, the last branch is
                    // taken.
                    byte_count += MyPort.Read(rx_buffer, byte_count, 3 - byte_count);//wait for 3 chars

                    // A good start means the id matches and the exception bit is clear. The later
                    // checks skip the byte-count test for function codes above 4, whose third
                    // reply byte is an address rather than a byte count.
                    if ((rx_buffer[0] == bymodbusID) && ((rx_buffer[1] & 0x80) == 0) && (byte_count == 3))
                    {
                        // The rest of a reply that is still coming in is waited for, each Read
                        // up to ReadTimeout; a reply that stops short leaves byte_count short.
                        try
                        {
                            while (byte_count < rx_count)
                                byte_count += MyPort.Read(rx_buffer, byte_count, rx_count - byte_count);//wait for rx_count bytes
                        }
                        catch (TimeoutException)
                        {
                        }

                        // A short reply, or one whose byte count or CRC (low byte first) is wrong,
                        // is retried, and each retry lengthens iResponseDelay. On the 5th such
                        // reply a SlaveException is thrown.
                        if ((byte_count == rx_count) && ((tx_buffer[1] > 4) || (rx_buffer[2] == rx_count - 5)) &&
                            (Crc.GetCrc16(rx_buffer, (ushort)(rx_count - 2)) == (rx_buffer[rx_count - 2] | (rx_buffer[rx_count - 1] << 8))))
                        {
                            // Each good reply trims the extra delay by 1 ms while it is above
                            // iMinimumResponseDelay.
                            if (iResponseDelay > iMinimumResponseDelay)
                                iResponseDelay--;

                            modbusresult = eModbusError.SUCCESS;
                        }
                        else
                        {
                            modbusresult = eModbusError.REQUEST_FAILED;
                            Thread.Sleep(timeout + iResponseDelay);

                            if(iResponseDelay<5000)
                                iResponseDelay+=250;

                            MyPort.DiscardInBuffer();

                            if (++repeats > 4)
                            {
                                throw new SlaveException(rx_buffer[0], (eModbusCommands)(rx_buffer[1] & 0x7f), modbusresult);
                            }
                        }
                    }
                    else if ((rx_buffer[1] & 0x80) != 0 && (byte_count ==3))
                    {
                        // For an exception reply, its code becomes the result. After a wait and a
                        // discard the request is resent, and a SlaveException is thrown once the
                        // shared count passes 3.
                        modbusresult = (eModbusError)rx_buffer[2];

                        Thread.Sleep(timeout + iResponseDelay);

                        MyPort.DiscardInBuffer();


                        if(++repeats > 3)
                        {
                            throw new SlaveException(rx_buffer[0], (eModbusCommands)(rx_buffer[1] & 0x7f),modbusresult);
                        }
                        
                    }
                    else
                    {
                        // A wrong id or fewer than 3 bytes leads to a resend after a wait. The
                        // exception reports the requested function from tx_buffer, as the reply
                        // may not contain one.
                        modbusresult = eModbusError.REQUEST_FAILED;
                        Thread.Sleep(timeout + iResponseDelay);

                        MyPort.DiscardInBuffer();


                        if (++repeats > 3)
                        {
                            throw new SlaveException(rx_buffer[0], (eModbusCommands)(tx_buffer[1]), modbusresult);
                        }
                        
                    }
                }

                catch (TimeoutException)
                {
                    // A timeout on the write or on the first three bytes is not retried; after the
                    // wait and the discard it passes to the caller.
                    modbusresult = eModbusError.REQUEST_TIMED_OUT;

                    Thread.Sleep(timeout + iResponseDelay);

                    MyPort.DiscardInBuffer();

                    throw;//exit function

                }


                catch(SlaveException)
                {
                    // A SlaveException thrown above passes through here, adding a second wait and
                    // discard before it reaches the caller.
                    Thread.Sleep(timeout + iResponseDelay);

                    MyPort.DiscardInBuffer();

                    throw;//exit function

                }

                catch (Exception)
                {
                    // Other errors are retried. Once the count shared with the other branches
                    // passes 2, the error is rethrown.
                    modbusresult = eModbusError.REQUEST_FAILED;

                    Thread.Sleep(timeout + iResponseDelay);
                    
                   MyPort.DiscardInBuffer();

                    if(++repeats > 2)
                        throw; //exit function

                }
            }
            return modbusresult;
        }


        public void Close()
        {
        }
    }
}
