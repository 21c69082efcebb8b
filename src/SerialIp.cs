using System.Net.Sockets;

namespace SmartExplorer
{
    // this class is a wrapper of the TcpClient to 
    // simulate a serial port since the packets are
    // the same as modbus rtu but wrapped in an ethernet
    // packet
    public class SerialIp
    {
        TcpClient MyClient;

        public string strHostname = "127.0.0.1";
        public int iPort = 502;

        public SerialIp(string hostname, int port)
        {
            strHostname = hostname;
            iPort = port;
        }

        public int ReadTimeout
        {
            get 
            { 
                // Reads 0 while there is no connection.
                if(MyClient!=null)
                    return MyClient.GetStream().ReadTimeout;
                return 0;
            }
            set 
            {
                if (MyClient != null)
                    MyClient.GetStream().ReadTimeout = value;
                
            }
        }

        public int WriteTimeout
        {
            get
            {
                if (MyClient != null)
                    return MyClient.GetStream().WriteTimeout;

                return 0;
            }
            set
            {
                if (MyClient != null)
                    MyClient.GetStream().WriteTimeout = value;
            }
        }


        /// <summary>
        /// Pending bytes are dropped by closing and reopening the connection, which keeps the read
        /// and write timeouts. This blocks for at least 50 ms, and if the reconnect fails it throws.
        /// </summary>
        public void DiscardInBuffer()
        {
            System.Threading.Thread.Sleep(50);

            int readtimeout = IsOpen ? ReadTimeout : 0;
            int writetimeout = IsOpen ? WriteTimeout : 0;
            Close();
            System.Threading.Thread.Yield();
            Open();
            System.Threading.Thread.Yield();
            // Without an open connection before, the new one keeps its defaults.
            if (readtimeout != 0)
            {
                ReadTimeout = readtimeout;
                WriteTimeout = writetimeout;
            }

        }

        public void Write(byte[] buffer, int offset, int size)
        {
            MyClient.GetStream().Write(buffer, offset, size);
        }

        public int Read(byte[] buffer, int offset, int size)
        {
           return MyClient.GetStream().Read(buffer, offset, size);
        }

        public void Close()
        {
            if (MyClient != null)
                MyClient.Close();
            MyClient = null;
        }

        public void Open()
        {
            // The constructor either connects or throws, so the null check below always passes.
            MyClient = new TcpClient(strHostname, iPort);

            if(MyClient != null)
            {
                // Turns off Nagle so each short request goes out at once instead of waiting to be
                // batched.
                MyClient.NoDelay = true;
            }
        }

        public bool IsOpen
        {
            get
            {
                if (MyClient != null)
                    return MyClient.Connected;

                return false;
            }
        }


    }
}
