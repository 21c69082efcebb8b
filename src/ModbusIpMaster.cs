/*
 * Builds Modbus TCP requests for coil and register reads and writes, sends them over a SerialIp
 * connection and unpacks the replies. Each public method fills a frame that starts with a six-byte
 * header: the transaction number, a zero protocol word, and the count of bytes that follow. The
 * unit id, the function code and the big-endian fields come after it, and the frame goes to
 * InvokeRequest with the expected reply length. InvokeRequest writes the frame, checks that the
 * reply echoes the transaction number and unit id, reads the rest into the shared RxBuffer, and
 * retries or throws on failure. The read methods then decode values from RxBuffer starting at
 * offset 9. With a null SerialIp the writes do nothing and the reads return all-false or all-zero
 * arrays.
 */
using System;
using System.Linq;

namespace SmartExplorer
{
    public class ModbusIpMaster
    {
        /// <summary>
        /// Returns the SerialIp given to the constructor, which every request of this instance
        /// uses.
        /// </summary>
        public SerialIp Serial
        {
            get { return MySocket; }
        }

        SerialIp MySocket = null;
        /// <summary>
        /// Reply buffer shared by every request of this instance. A read of 125 registers needs
        /// 2*125 + 9 = 259 bytes of it.
        /// </summary>
        byte[] RxBuffer = new byte[300];
        /// <summary>
        /// Static, so every instance draws from one counter. It is bumped before each request and
        /// wraps with % 65535, so the values run 1, 2, ... 65534, 0, 1.
        /// </summary>
        static int TransactionID = 0;
        public int iResponseDelay = 0;
        /// <summary>
        /// Floors, in milliseconds, for the write and read timeouts that InvokeRequest sets.
        /// InvokeRequest takes the larger of each floor and a value derived from the frame length.
        /// </summary>
        public int iWriteTimeout = 50;
        public int iReadTimeout = 50;
        public int iMinimumResponseDelay = 10;

        /// <summary>
        /// Only stores the connection; nothing is sent here.
        /// </summary>
        public ModbusIpMaster(SerialIp port)
        {
            MySocket = port;
        }

        public static ModbusIpMaster CreateIp(SerialIp port)
        {
            return new ModbusIpMaster(port);
        }


        /// <summary>
        /// Sends function WriteSingleCoil with the value word 0xFF00 for true or 0x0000 for false.
        /// </summary>
        public void WriteSingleCoil(byte bymodbusID, ushort firstcoil, bool bovalue)
        {

            byte[] tx_buffer = new byte[16];

            if (MySocket != null)
            {

                // Header: the transaction number goes big-endian in bytes 0-1 and protocol id 0 in
                // bytes 2-3. The length 6 in bytes 4-5 counts the unit id, the function code and
                // the four bytes of address and value.
                TransactionID = (TransactionID + 1) % 65535;
                tx_buffer[0] = (byte)(TransactionID >> 8);
                tx_buffer[1] = (byte)(TransactionID & 0xff);
                tx_buffer[2] = 0;
                tx_buffer[3] = 0;
                tx_buffer[4] = 0;
                tx_buffer[5] = 6;


                tx_buffer[6] = bymodbusID;
                tx_buffer[7] = (byte)eModbusCommands.WriteSingleCoil;
                tx_buffer[8] = (byte)(firstcoil >> 8);
                tx_buffer[9] = (byte)(firstcoil & 0xff);
                tx_buffer[10] = (byte)(bovalue ? 0xff : 0);
                tx_buffer[11] = 0;
              
                // 12 bytes go out. 6+8 is the reply length in RTU terms (id, function, address,
                // value and 2 CRC bytes) plus the 6 header bytes, so InvokeRequest reads 12 bytes:
                // an echo of the request.
                InvokeRequest(bymodbusID, tx_buffer, RxBuffer, 12, 6+8);
            }
        }

        /// <summary>
        /// Same frame as WriteSingleCoil, but with function WriteSingleRegister and the value
        /// big-endian in bytes 10-11.
        /// </summary>
        public void WriteSingleRegister(byte bymodbusID, ushort firstregister, ushort uvalue)
        {

            byte[] tx_buffer = new byte[16];

            if (MySocket != null)
            {

                TransactionID = (TransactionID + 1) % 65535;
                tx_buffer[0] = (byte)(TransactionID >> 8);
                tx_buffer[1] = (byte)(TransactionID & 0xff);
                tx_buffer[2] = 0;
                tx_buffer[3] = 0;
                tx_buffer[4] = 0;
                tx_buffer[5] = 6;

                tx_buffer[6] = bymodbusID;
                tx_buffer[7] = (byte)eModbusCommands.WriteSingleRegister;
                tx_buffer[8] = (byte)(firstregister >> 8);
                tx_buffer[9] = (byte)(firstregister & 0xff);
                tx_buffer[10] = (byte)(uvalue >> 8);
                tx_buffer[11] = (byte)(uvalue & 0xff);


                InvokeRequest(bymodbusID, tx_buffer, RxBuffer, 12, 6+8);
            }
        }

        public void WriteMultipleRegisters(byte bymodbusID, ushort firstregister, ushort[] uvalues)
        {

 
            // A null uvalues throws here, before the connection is checked; an empty array sends a
            // count of zero.
            int uCount = uvalues.Count();
            int uByteCount = uCount * 2;
            // Room for the 6-byte header, the 7 bytes of unit id, function, address, count and
            // byte count, and 2 bytes per value, with 3 to spare.
            byte[] tx_buffer = new byte[uByteCount + 10 + 6];

            if (MySocket != null)
            {

                TransactionID = (TransactionID + 1) % 65535;
                tx_buffer[0] = (byte)(TransactionID >> 8);
                tx_buffer[1] = (byte)(TransactionID & 0xff);
                tx_buffer[2] = 0;
                tx_buffer[3] = 0;
                // The length field counts the unit id, function, two address bytes, two count
                // bytes, the byte count and the data. For 3 values it is 6 + 7 = 13.
                tx_buffer[4] = (byte)((uByteCount+7) >> 8);
                tx_buffer[5] = (byte)((uByteCount + 7) & 0xff);

                tx_buffer[6] = bymodbusID;
                tx_buffer[7] = (byte)eModbusCommands.WriteMultipleRegisters;
                tx_buffer[8] = (byte)(firstregister >> 8);
                tx_buffer[9] = (byte)(firstregister & 0xff);
                tx_buffer[10] = (byte)(uCount >> 8);
                tx_buffer[11] = (byte)(uCount & 0xff);
                tx_buffer[12] = (byte)uByteCount;

                // Each value goes out high byte first, starting at offset 13.
                for (uint index = 0; index < uCount; index++)
                {
                    tx_buffer[(index * 2) + 13] = (byte)(uvalues[index] >> 8);
                    tx_buffer[(index * 2) + 14] = (byte)(uvalues[index] & 0xff);
                }



                // Sends the header plus the request body. The reply is expected as 14 - 2 = 12
                // bytes: header, unit id, function, start address and count.
                InvokeRequest(bymodbusID, tx_buffer, RxBuffer, uByteCount + 7 + 6, 6+8);
            }
        }



        /// <summary>
        /// Returns ucount values decoded big-endian from the reply data. The data begins at offset
        /// 9, after the 6-byte header, unit id, function and byte count. For ucount 10, rx_count is
        /// 25, 31 is passed, and InvokeRequest reads 29 bytes.
        /// </summary>
        public ushort[] ReadHoldingRegisters(byte bymodbusID, ushort firstregister, ushort ucount)
        {
            ushort[] uArray = new ushort[ucount];

            byte[] tx_buffer = new byte[16];

            if (MySocket != null)
            {

                TransactionID = (TransactionID + 1) % 65535;
                tx_buffer[0] = (byte)(TransactionID >> 8);
                tx_buffer[1] = (byte)(TransactionID & 0xff);
                tx_buffer[2] = 0;
                tx_buffer[3] = 0;
                tx_buffer[4] = 0;
                tx_buffer[5] = 6;

    
                tx_buffer[6] = bymodbusID;
                tx_buffer[7] = (byte)eModbusCommands.ReadHoldingRegisters;
                tx_buffer[8] = (byte)(firstregister >> 8);
                tx_buffer[9] = (byte)(firstregister & 0xff);
                tx_buffer[10] = (byte)(ucount >> 8);
                tx_buffer[11] = (byte)(ucount & 0xff);

                int rx_count = ucount + ucount + 5;

                // rx_count keeps the RTU size, which includes 2 CRC bytes that TCP never sends;
                // InvokeRequest reads rx_count - 2 bytes.
                if (InvokeRequest(bymodbusID, tx_buffer, RxBuffer, 12, rx_count+6) == eModbusError.SUCCESS)
                {
                    for (int index = 0; index < ucount; index++)
                    {
                        uArray[index] = (ushort)((RxBuffer[(index * 2) + 3+6] << 8) & 0xff00);
                        uArray[index] += (ushort)((RxBuffer[(index * 2) + 4+6]) & 0xff);
                    }
                }
            }

            return uArray;
        }


        /// <summary>
        /// Same request and decoding as ReadHoldingRegisters, with function ReadInputRegisters.
        /// </summary>
        public ushort[] ReadInputRegisters(byte bymodbusID, ushort firstregister, ushort ucount)
        {
            ushort[] uArray = new ushort[ucount];

            byte[] tx_buffer = new byte[16];

            if (MySocket != null)
            { 
                TransactionID = (TransactionID + 1) % 65535;
                tx_buffer[0] = (byte)(TransactionID >> 8);
                tx_buffer[1] = (byte)(TransactionID & 0xff);
                tx_buffer[2] = 0;
                tx_buffer[3] = 0;
                tx_buffer[4] = 0;
                tx_buffer[5] = 6;

                
                tx_buffer[6] = bymodbusID;
                tx_buffer[7] = (byte)eModbusCommands.ReadInputRegisters;
                tx_buffer[8] = (byte)(firstregister >> 8);
                tx_buffer[9] = (byte)(firstregister & 0xff);
                tx_buffer[10] = (byte)(ucount >> 8);
                tx_buffer[11] = (byte)(ucount & 0xff);

                int rx_count = ucount + ucount + 5;

                if (InvokeRequest(bymodbusID, tx_buffer, RxBuffer, 12, rx_count+6) == eModbusError.SUCCESS)
                {
                    for (int index = 0; index < ucount; index++)
                    {
                        uArray[index] = (ushort)((RxBuffer[(index * 2) + 3 + 6] << 8) & 0xff00);
                        uArray[index] += (ushort)((RxBuffer[(index * 2) + 4+6]) & 0xff);
                    }
                }
            }

            return uArray;
        }


        /// <summary>
        /// Reads ucount coils, packed eight to a byte with the lowest-numbered coil in bit 0.
        /// rx_count is the RTU size: ceiling(ucount/8) data bytes plus 5. For ucount 10 that is 7,
        /// 13 is passed, and 11 bytes are read.
        /// </summary>
        public bool[] ReadModbusCoil(byte bymodbusID, ushort firstinput, ushort ucount)
        {
            bool[] uArray = new bool[ucount];

            byte[] tx_buffer = new byte[16];

            if (MySocket != null)
            {

                TransactionID = (TransactionID + 1) % 65535;
                tx_buffer[0] = (byte)(TransactionID >> 8);
                tx_buffer[1] = (byte)(TransactionID & 0xff);
                tx_buffer[2] = 0;
                tx_buffer[3] = 0;
                tx_buffer[4] = 0;
                tx_buffer[5] = 6;


                tx_buffer[6] = bymodbusID;
                tx_buffer[7] = (byte)eModbusCommands.ReadCoils;
                tx_buffer[8] = (byte)(firstinput >> 8);
                tx_buffer[9] = (byte)(firstinput & 0xff);
                tx_buffer[10] = (byte)(ucount >> 8);
                tx_buffer[11] = (byte)(ucount & 0xff);

                int i = 0;
                int rx_count = ((ucount + 7) / 8) + 5;

                if (InvokeRequest(bymodbusID, tx_buffer, RxBuffer, 12, rx_count+6) == eModbusError.SUCCESS)
                {
                    for (int index = 0; index < ucount; index++)
                    {
                        // Coil index maps to data byte index/8 at offset 9 and bit index%8, so
                        // index 10 is bit 2 of buffer byte 10.
                        i = index / 8;
                        uArray[index] = ((RxBuffer[i + 3+6] >> (index % 8)) & 0x01) > 0;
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

            byte[] tx_buffer = new byte[16];

            if (MySocket != null)
            {
                TransactionID = (TransactionID + 1) % 65535;
                tx_buffer[0] = (byte)(TransactionID >> 8);
                tx_buffer[1] = (byte)(TransactionID & 0xff);
                tx_buffer[2] = 0;
                tx_buffer[3] = 0;
                tx_buffer[4] = 0;
                tx_buffer[5] = 6;


                tx_buffer[6] = bymodbusID;
                tx_buffer[7] = (byte)eModbusCommands.ReadDiscreteInputs;
                tx_buffer[8] = (byte)(firstinput >> 8);
                tx_buffer[9] = (byte)(firstinput & 0xff);
                tx_buffer[10] = (byte)(ucount >> 8);
                tx_buffer[11] = (byte)(ucount & 0xff);

                int i = 0;
                int rx_count = ((ucount + 7) / 8) + 5;

                if (InvokeRequest(bymodbusID, tx_buffer, RxBuffer, 12, rx_count+6) == eModbusError.SUCCESS)
                {
                    for (int index = 0; index < ucount; index++)
                    {
                        i = index / 8;
                        uArray[index] = ((RxBuffer[i + 3+6] >> (index % 8)) & 0x01) > 0;

                    }
                }
            }

            return uArray;
        }


        /// <summary>
        /// Sends one request and waits for its reply, repeating until the result is SUCCESS. The
        /// loop ends only on SUCCESS, so a returned value is always SUCCESS; any failure ends in a
        /// thrown exception or another attempt. repeats is shared by the exception-reply branch,
        /// the bad-reply branch and the general catch, so all of them count toward the same limits.
        /// </summary>
        eModbusError InvokeRequest(byte bymodbusID, byte[] tx_buffer, byte[] rx_buffer, int tx_count, int rx_count)
        {
            eModbusError modbusresult = eModbusError.REQUEST_FAILED;
            int repeats = 0;
            int byte_count = 0;

            while (modbusresult != eModbusError.SUCCESS)
            {

                try
                {
                    byte_count = 0;

                    

                    // Timeouts in ms are three per expected reply byte and two per sent byte,
                    // raised to iReadTimeout and iWriteTimeout if lower. For a 29-byte read,
                    // rx_count is 31, which gives 93 ms; a 12-byte write gives 24, which is raised
                    // to 50.
                    MySocket.ReadTimeout = (rx_count * 3) >(iReadTimeout) ? (rx_count * 3) : (iReadTimeout);
                    MySocket.WriteTimeout = (tx_count * 2) >(iWriteTimeout) ? (tx_count * 2) : (iWriteTimeout);

                    MySocket.Write(tx_buffer, 0, tx_count);

                    // Nine bytes cover the header, unit id, function and one more byte. That is
                    // the whole of an exception reply, so this first Read decides which branch
                    // applies. A single Read that returns fewer bytes falls to the last branch.
                    byte_count += MySocket.Read(rx_buffer, byte_count, 9 - byte_count);//wait for 9 chars

                    // A reply is accepted only if it echoes this request's transaction number,
                    // comes from the requested unit, has no exception bit on the function code,
                    // and all 9 bytes arrived.
                    if ((tx_buffer[0] == rx_buffer[0]) && (tx_buffer[1] == rx_buffer[1]) && (rx_buffer[6] == bymodbusID) && ((rx_buffer[7] & 0x80) == 0) && (byte_count == 9))
                    {
                        // TCP sends no CRC, so the frame is rx_count - 2 bytes. A reply that comes
                        // in several segments is read until all of it is in; one that ends early
                        // is not a success.
                        int received = 1;
                        while ((byte_count < rx_count - 2) && (received > 0))
                            byte_count += received = MySocket.Read(rx_buffer, byte_count, rx_count - 2 - byte_count);//wait for rx_count - 2 bytes

                        modbusresult = (byte_count == rx_count - 2) ? eModbusError.SUCCESS : eModbusError.REQUEST_FAILED;
                    }
                    else if ((rx_buffer[7] & 0x80) != 0 && (byte_count == 9)) 
                    {
                        // For an exception reply, its code in byte 8 becomes the result.
                        // DiscardInBuffer reconnects and the request is sent again. When the
                        // shared count passes 3, a SlaveException is thrown, and the catch below
                        // reconnects once more.
                        modbusresult = (eModbusError)rx_buffer[8];

                        MySocket.DiscardInBuffer();
                        if (++repeats > 3)
                        {
                            throw new SlaveException(rx_buffer[6], (eModbusCommands)(rx_buffer[7] & 0x7f), modbusresult);
                        }

                    }
                    else
                    {
                        // Too few bytes, another transaction number or another unit id all lead to
                        // a reconnect and a resend. The request throws once the shared count
                        // passes 3.
                        modbusresult = eModbusError.REQUEST_FAILED;

                        MySocket.DiscardInBuffer();

                        if (++repeats > 3)
                        {
                            throw new SlaveException(rx_buffer[6], (eModbusCommands)(rx_buffer[7] & 0x7f), modbusresult);
                        }

                    }
                }

                catch (TimeoutException)
                {
                    // A timeout is not retried: the connection is reset and the exception passes
                    // to the caller.
                    modbusresult = eModbusError.REQUEST_TIMED_OUT;

                    MySocket.DiscardInBuffer();

                    throw;//exit function

                }


                catch (SlaveException)
                {
                    // A SlaveException thrown above comes through here, so the connection is reset
                    // again before the exception reaches the caller.
                    MySocket.DiscardInBuffer();

                    throw;//exit function

                }

                catch (Exception)
                {
                    // Any other failure, such as a stream error, is retried after a reconnect.
                    // Once the shared count passes 2, the exception is rethrown.
                    modbusresult = eModbusError.REQUEST_FAILED;

                    MySocket.DiscardInBuffer();

                    if (++repeats > 2)
                    {
                        throw; //exit function
                    }
                }
            }

            return modbusresult;
        }

        public void Close()
        {
        }

    }
}
