using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using BaseDeviceClass;

namespace jrdconnector
{
    /// <summary>
    /// The link to the device: ConnectorSel 0 is a serial COM port (8N1), 1 is TCP. Its settings
    /// live in Connector.txt beside the program. When the environment variable MX3004_DEVICE_HOST
    /// is set, TCP dials that host instead of IPAddress.
    /// </summary>
    public class Connector
    {
        public const string HostVariable = "MX3004_DEVICE_HOST";

        public byte ConnectorSel = 1;
        public string ComPortName = "COM1";
        public int BaudRate = 115200;
        public string IPAddress = "127.0.0.1";
        public int IPPortNumber = 9760;
        public int ReadTimeout = 500;

        public SerialPort serialPort;
        public TcpClient tcpClient;
        public NetworkStream tcpStream;

        public static string DataFilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Connector.txt"); }
        }

        /// <summary>
        /// Keys missing from the file keep their current values. Convert throws on a non-numeric
        /// value, and on a ConnectorSel outside 0..255. ReadTimeout isn't read from the file.
        /// </summary>
        public void OpenConnectorDataFromDisk()
        {
            Dictionary<string, string> values = ApplicationData.ReadKeyValueFile(DataFilePath);
            string value;

            if (values.TryGetValue("ConnectorSel", out value)) ConnectorSel = Convert.ToByte(value);
            if (values.TryGetValue("ComPortName", out value)) ComPortName = value;
            if (values.TryGetValue("BaudRate", out value)) BaudRate = Convert.ToInt32(value);
            if (values.TryGetValue("IPAddress", out value)) IPAddress = value;
            if (values.TryGetValue("IPPortNumber", out value)) IPPortNumber = Convert.ToInt32(value);
        }

        /// <summary>
        /// Rewrites the whole file in the key=value form ReadKeyValueFile parses. ReadTimeout and
        /// the environment override aren't saved.
        /// </summary>
        public void SaveConnectorDataToDisk()
        {
            File.WriteAllLines(DataFilePath, new string[] {
                "ConnectorSel=" + ConnectorSel,
                "ComPortName=" + ComPortName,
                "BaudRate=" + BaudRate,
                "IPAddress=" + IPAddress,
                "IPPortNumber=" + IPPortNumber });
        }

        /// <summary>
        /// All three fields are nulled, so ConnectorIsOpen and the writes then see no link.
        /// </summary>
        public void ConnectorClose()
        {
            if (serialPort != null) serialPort.Close();
            if (tcpClient != null) tcpClient.Close();
            serialPort = null;
            tcpClient = null;
            tcpStream = null;
        }

        public bool ConnectorOpen()
        {
            // Closes any earlier port or socket before opening again.
            ConnectorClose();
            try
            {
                if (ConnectorSel == 0)
                {
                    serialPort = new SerialPort(ComPortName, BaudRate, Parity.None, 8, StopBits.One);
                    serialPort.Open();
                }
                else
                {
                    string host = Environment.GetEnvironmentVariable(HostVariable);
                    tcpClient = new TcpClient();
                    tcpClient.NoDelay = true;
                    // A non-empty environment value wins over IPAddress; the port always comes
                    // from IPPortNumber.
                    tcpClient.Connect(String.IsNullOrEmpty(host) ? IPAddress : host, IPPortNumber);
                    tcpStream = tcpClient.GetStream();
                }
            }
            catch (Exception)
            {
                // Releases a half-opened link, so a failed open leaves every field null.
                ConnectorClose();
                return false;
            }
            return true;
        }

        public bool ConnectorIsOpen()
        {
            if (ConnectorSel == 0)
                return serialPort != null && serialPort.IsOpen;
            return tcpClient != null && tcpClient.Connected;
        }

        /// <summary>
        /// Drops only the bytes already received; it doesn't wait for more to arrive.
        /// </summary>
        public void ConnectorEreaseBuffer()
        {
            byte[] buffer = new byte[256];
            while (ReadAvailable(buffer, 0, buffer.Length) > 0) { }
        }

        public void ConnectorWrite(byte[] buffer, uint count)
        {
            ConnectorWrite(buffer, 0, (int)count);
        }

        /// <summary>
        /// Byte start and length limit this overload to 255 bytes.
        /// </summary>
        public void ConnectorWrite(byte[] buffer, byte start, byte len)
        {
            ConnectorWrite(buffer, (int)start, (int)len);
        }

        public void ConnectorWriteChar(byte data)
        {
            ConnectorWrite(new byte[] { data }, 0, 1);
        }

        /// <summary>
        /// With nothing open, the bytes are dropped without an error.
        /// </summary>
        void ConnectorWrite(byte[] buffer, int start, int count)
        {
            if (serialPort != null) serialPort.Write(buffer, start, count);
            else if (tcpStream != null) tcpStream.Write(buffer, start, count);
        }

        /// <summary>
        /// Fills exactly count bytes; false when no byte came for ReadTimeout milliseconds.
        /// </summary>
        public bool ConnectorRead(byte[] buffer, uint count)
        {
            int got = 0;
            // The timeout covers the gap between chunks; every chunk restarts it, so a slow steady
            // stream may take longer than ReadTimeout in total.
            DateTime limit = DateTime.Now.AddMilliseconds(ReadTimeout);

            while (got < count)
            {
                int n = ReadAvailable(buffer, got, (int)count - got);
                if (n > 0)
                {
                    got += n;
                    limit = DateTime.Now.AddMilliseconds(ReadTimeout);
                }
                else if (DateTime.Now > limit)
                {
                    return false;
                }
                else if (tcpClient != null)
                {
                    // Waits up to 1000 microseconds for data instead of spinning.
                    tcpClient.Client.Poll(1000, SelectMode.SelectRead);
                }
                else
                {
                    Thread.Sleep(1);
                }
            }
            return true;
        }

        /// <summary>
        /// Never blocks: it reads at most what is already buffered. Exceptions count as 0 bytes, so
        /// a dropped link shows up as a ConnectorRead timeout.
        /// </summary>
        int ReadAvailable(byte[] buffer, int start, int count)
        {
            try
            {
                if (serialPort != null && serialPort.BytesToRead > 0)
                    return serialPort.Read(buffer, start, Math.Min(count, serialPort.BytesToRead));
                if (tcpClient != null && tcpClient.Available > 0)
                    return tcpStream.Read(buffer, start, Math.Min(count, tcpClient.Available));
            }
            catch (Exception)
            {
            }
            return 0;
        }
    }
}
