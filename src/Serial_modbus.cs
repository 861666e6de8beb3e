using System;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

namespace Microsoft.Samples.SerialTest
{
    /// <summary>
    /// Handle opening, closing, sending, and receiving from the serial port.
    /// </summary>
    public class Serial_modbus : System.IDisposable
    {
        /// <summary>
        /// Various types of cursors.
        /// </summary>
        public enum CursorStyle
        {
            NoCursor = 0,
            BlinkingBlockCursor,
            UnderscoreCursor,
            BlinkingBlockUnderscoreCursor
        };

        #region Member Variables
        /// <summary>
        /// Maximum buffer size.
        /// </summary>
        public const int MAX_BUFFER_SIZE = 266;

        /// <summary>
        /// Maximum size of the read buffer.
        /// </summary>
        private const int READ_BUFFER_SIZE = 266;

        /// <summary>
        /// Maximum size of a packet.
        /// </summary>
        private const int MAX_DATA_LENGTH = 266;

        /// <summary>
        /// Number of bytes of data to draw per line.
        /// </summary>
        private const int LINE_LENGTH = 16;

        #region Packet buffers

        /// <summary>
        /// Allows 4 bytes beyond the data length, giving 270.
        /// </summary>
        private const int MAX_PACKET_LENGTH = MAX_DATA_LENGTH + 4;

        // O buffer de escrita
        private byte[] packetRcvBuffer;
        private byte[] packetXMitBuffer;

        // O ultimo pacote recebido
        public byte[] receiveBuffer = new byte[READ_BUFFER_SIZE];

        // Buffer de mensagens de status
        public byte[] statusBuffer = new byte[READ_BUFFER_SIZE];
        // A mesma coisa para as mensagens de transição
        public byte[] transicaoBuffer = new byte[READ_BUFFER_SIZE];
        public int s2_address;
        #endregion

        #region Characteristics of Port to Use

        public int address;
        public byte function_code;
		public bool crc_ok = false;
		public bool send_ok = true; 
		public int MAX_RESPONSE_TIME = 250;

		#endregion

		#region Port state booleans
		private bool _timedOut;

        #endregion

        #region Port reading thread handles
        private Thread receiveThread;

        #endregion

        #region Packet Handling Variables/Objects

        private Thread eventThread;
        public XRMPacket responsePacket;
        private Queue<XRMPacket> reportQueue;
        private object responseSignal;
        private object reportSignal;

        public string tmp_string = "123456789";

        // Uma instancia do objeto serial_port pode captar uma porta serial
        private SerialPort com;
        #endregion

        #region CRC Handling Variables/Objects

        /// <summary>
        /// The same seed is used for outgoing frames and for checking incoming ones.
        /// </summary>
        private ushort CRC_SEED = 0xFFFF;
        #endregion
        #endregion

        /// <summary>
        /// Basic constructor for the Serial_modbuso.  Initializes a port using the specified portname, 
        /// and sets the read timeout to the specified timeout.
        /// </summary>
        /// <param name="portname_string">Portname to be used in this RXTX test.</param>
        /// <param name="read_timeout">Number of milliseconds to wait before timing out a read operation.</param>
        /// return value = none
        public Serial_modbus(string portname_string, int read_timeout, int baud_rate, int stop_bit, int paridade)
        {
            // Instancia o objeto serial_port
            com = new SerialPort();
            // Atribui a porta a ser usada
            com.PortName = portname_string;

            // Indexes 0 to 9 select the baud rate. Any other value leaves the port's current
            // setting.
            switch (baud_rate)
            {
                case 0: com.BaudRate = 4800; break;
                case 1: com.BaudRate = 9600; break;
                case 2: com.BaudRate = 14400; break;
                case 3: com.BaudRate = 19200; break;
                case 4: com.BaudRate = 28800; break;
                case 5: com.BaudRate = 38400; break;
                case 6: com.BaudRate = 57600; break;
                case 7: com.BaudRate = 115200; break;
                case 8: com.BaudRate = 128000; break;
                case 9: com.BaudRate = 230400; break;
            }
            // Values other than 0 and 1 leave StopBits unchanged. The same holds for parity
            // outside 0 to 2.
            switch (stop_bit)
            {
                case 0: com.StopBits = StopBits.One; break;
                case 1: com.StopBits = StopBits.Two; break;
            }
            switch (paridade)
            {
                case 0: com.Parity = Parity.None; break;
                case 1: com.Parity = Parity.Odd; break;
                case 2: com.Parity = Parity.Even; break;
            }
            com.DataBits = 8;

            com.ReadTimeout = read_timeout; //1000
            com.WriteTimeout = 3000;
            com.RtsEnable = true;
            com.DtrEnable = true;
            // Tenta abrir a porta. Se nao conseguir, retorna sem iniciar as threads.
            try
            {
                // If Open throws one of these two exceptions, the constructor returns with
                // buffers, queue, locks and threads unset, so check IsOpen before sending. Any
                // other exception from Open leaves the constructor.
                com.Open();
            }
            catch (UnauthorizedAccessException)
            {
                return;
            }
            catch (IndexOutOfRangeException)
            {
                return;
            }

            packetRcvBuffer = new byte[MAX_PACKET_LENGTH];
            packetXMitBuffer = new byte[MAX_PACKET_LENGTH];

            reportQueue = new System.Collections.Generic.Queue<XRMPacket>();
            responseSignal = new object();
            reportSignal = new object();

            // Both threads run endless loops. They end only through exceptions or CloseThreads.
            eventThread = new System.Threading.Thread(new ThreadStart(ReportEventHandler));
            eventThread.Start();

            // Inicializar a thread que recebe os pacotes, e executa a função "Receive"
            receiveThread = new System.Threading.Thread(new ThreadStart(Receive));
            receiveThread.Start();

        }
        #region Porperties
        /// <summary>
        /// Only the receive thread sets this, and only ever to true, so callers reset it through
        /// the setter.
        /// </summary>
        public bool TimedOut
        {
            get { return _timedOut; }
            set { _timedOut = value; }
        }
        #endregion

        #region Sending

        /// <summary>
        /// Envia um buffer de bytes dado pela porta serial.
        /// </summary>
        /// <param name="type">
        /// SystemCode/PacketType desse pacote. Um byte.
        /// </param>
        /// <param name="dataLength">
        /// Número de bytes enviados no data field do pacote.
        /// </param>
        /// <param name="data">
        /// Array de bytes com o data field do pacote. Se dataLength == 0, <code>data</code>
        /// pode ser nulo.
        /// </param>
        /// <returns>
        /// O XRM packet retornado, se ele existir, nulo do contrario.
        /// </returns>
        public XRMPacket Send(byte type, byte dataLength, byte[] data)
        {
            // data may be null only when dataLength is 0, and dataLength must not exceed
            // data.Length.
            if (!(data != null || dataLength == 0) || (data != null && dataLength > data.Length))
                throw new System.ArgumentException("bad data sent to Send");

            // Copiar todo o data field para packetXMitBuffer.
            if (dataLength != 0)
            {
                System.Array.Copy(data, 0, packetXMitBuffer, 0, dataLength);
            }

            // Calcular o CRC
            var crc = CRCGenerator.GenerateCRC(packetXMitBuffer, 0, dataLength, CRC_SEED);
            // Escrever o data field e o CRC no packetXMitBuffer
            packetXMitBuffer[dataLength] = (byte)(crc >> 8);
            // The CRC follows the data high byte first. Since dataLength is a byte, the frame is
            // at most 257 bytes, which fits the 270-byte buffer.
            packetXMitBuffer[dataLength + 1] = (byte)crc;
            // The write runs under responseSignal, and responsePacket is cleared before it.
            lock (responseSignal)
            {
                responsePacket = null;
                // Escrever todo o packetXMitBuffer no port
                try
                {
                    com.Write(packetXMitBuffer, 0, dataLength + 2);
					send_ok = true;
				}
				catch (System.IO.IOException) { send_ok = false; }
                catch (System.InvalidOperationException) { send_ok = false; }
                catch (System.UnauthorizedAccessException) {send_ok = false; return null; }
                catch (System.IndexOutOfRangeException) {send_ok = false; }
            }
            // No reply is read here, and every path returns null. Replies are parsed separately by
            // the receive thread.
            return null;
        }
        #endregion

        /// <summary>
        /// Variação do metodo Send que retorna os dados do X-RM packet.
        /// </summary>
        /// <param name="type">
        /// SystemCode/PacketType desse pacote. Um byte.
        /// </param>
        /// <param name="dataLength">
        /// Número de bytes enviados no data field do pacote.
        /// </param>
        /// <param name="data">
        /// Array de bytes com o data field do pacote. Se dataLength == 0, <code>data</code>
        /// pode ser nulo.
        /// </param>
        /// <returns>
        /// O data field do X-RM packet, se ele existir, nulo do contrario.
        /// </returns>
        public byte[] SendReturnData(byte type, byte dataLength, byte[] data)
        {
            // Send returns null on every path, so this returns null as well.
            XRMPacket p = Send(type, dataLength, data);
            if (null != p)
            {
                return p.Data;
            }
            return null;
        }
        #region Packet Receiving
        /// <summary>
        /// Metodo que procura pacotes no port e confere o CRC de cada pacote completo.
        /// </summary>
        private void Receive()
        {
            try
            {
                int numBytes = 0;
                int startIndex = 0;
                int skipByte = 0;
                int tamanho_pacote = -1;
                bool cabecalho = false;
                // Iteração 0
                int dados_recebidos = receiveBuffer.Length;
                while (true)
                {

                    // The port is read until at least 4 bytes are buffered and the header is
                    // parsed, then on every pass until the frame is complete.
                    if ((cabecalho == true) || (numBytes <= 3))
                    {
                        try
                        {
                            // Dados recebidos vem da atualização no port
                            numBytes += com.Read(receiveBuffer, skipByte, dados_recebidos); // OBS.: a thread recebe o valor de uma leitura bloqueadora em com.Read. 
                            // The next read appends directly after the bytes already received.
                            skipByte = (startIndex + numBytes);
                        }
                        catch (TimeoutException)
                        {
                            // A timeout only raises the flag, and the loop keeps reading. The flag
                            // is never cleared here.
                            _timedOut = true;
                        }
                        catch (UnauthorizedAccessException)
                        {
                            return;
                        }
                        catch (InvalidOperationException)
                        {
                            return;
                        }
                    }
                    if (numBytes > 3)
                    {
                        if (cabecalho == false)
                        {
                            // The frame length comes from the function code in byte 1. For 0x03,
                            // byte 2 holds the data byte count, and 3 header bytes plus 2 CRC
                            // bytes are added, so a count of 4 gives a 9-byte frame. An exception
                            // reply (0x83) is 5 bytes, and 0x10, 0x06 and 0x05 replies are 8
                            // bytes.
                            if (receiveBuffer[1] == 0x03)
                                tamanho_pacote = receiveBuffer[2 + startIndex] + 3 + 2;
                            if (receiveBuffer[1] == 0x83)
                                tamanho_pacote = 5;
                            if ((receiveBuffer[1] == 0x10) || (receiveBuffer[1] == 0x06) || (receiveBuffer[1] == 0x05))
                                tamanho_pacote = 8;

                            cabecalho = true;
                        }
                        if (numBytes == tamanho_pacote)
                        {
                            // we have a full packet, check it and handle it
                            AddPacket(receiveBuffer, startIndex);
                            cabecalho = false;
                            numBytes = 0;
                            skipByte = startIndex;
                        }
                        // An unrecognised function code leaves tamanho_pacote below numBytes, so
                        // the bytes are still handed to AddPacket and the buffer is reset.
                        if (numBytes > tamanho_pacote)// pacote estourou
                        {
                            AddPacket(receiveBuffer, startIndex);
                            cabecalho = false;
                            numBytes = 0;
                            skipByte = startIndex;
                        }
                    }
                    // This keeps the write offset inside receiveBuffer.
                    skipByte %= receiveBuffer.Length;

                    // The next read may fill up to the end of the buffer, or up to startIndex once
                    // the offset has wrapped. With 266 bytes and skipByte 9, up to 257 bytes are
                    // read.
                    dados_recebidos = ((skipByte < startIndex) ? startIndex - skipByte : receiveBuffer.Length - skipByte);
                }
            }
            catch (System.IO.IOException)
            {
                System.Threading.Thread.CurrentThread.Abort();
            }
            catch (ObjectDisposedException)
            {
                // Disposing the port ends this loop, and the handle is cleared so CloseThreads
                // does not abort this thread.
                if (receiveThread != null)
                {
                    receiveThread = null;
                }
            }
        }

        /// <summary>
        /// Loops through sending events in reportQueue until told to stop.
        /// </summary>
        private void ReportEventHandler()
        {
            try
            {
                XRMPacket packet = null;
                while (true)
                {
                    while (packet == null)
                    {

                        // Monitor.Wait releases reportSignal while idle, so a producer can enqueue
                        // and pulse under the same lock.
                        lock (reportSignal)
                        {


                            // lines packets in queue
                            if (reportQueue.Count == 0)
                                System.Threading.Monitor.Wait(reportSignal);
                            else
                                packet = reportQueue.Dequeue();

                        }
                    }
                    // The dequeued packet is dropped, and the loop goes back to waiting.
                    packet = null;
                }
            }
            catch (System.IO.IOException)
            {
                System.Threading.Thread.CurrentThread.Abort();
            }
            catch (ObjectDisposedException)
            {
                if (eventThread != null)
                {
                    eventThread = null;
                }
            }
            catch (System.TimeoutException)
            {
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Pega um array de bytes e transforma em um XRMPacket.
        /// </summary>
        /// <param name="buffer">
        /// Buffer de bytes para montar o packet.
        /// </param>
        /// <param name="startIndex">
        /// Offset no array.
        /// </param>
        /// <returns>
        /// Retorna um XRMPacket com os campos populados com os valores do array de bytes.
        /// </returns>
        private XRMPacket CreatePacket(byte[] buffer, int startIndex)
        {
            if (startIndex < 0)
                startIndex = 1;
            var code = buffer[startIndex + 1];
            byte dataLength = 0;
            // dataLength counts the address, function and payload bytes but excludes the CRC. For
            // 0x03 with a byte count of 4 it is 7, so the CRC sits at offsets 7 and 8.
            switch((byte) code)
            {
                case 0x05:
                case 0x06:
                case 0x10:
                case 0xA5: dataLength = 6; break;
                case 0x83: dataLength = 3; break;
                case 0x03: dataLength = (byte)(buffer[startIndex + 2] + 3); break;
            }
 
            byte[] data = new byte[dataLength];
            ushort packetCRC = 0;
            
            for (int i = 0; i < dataLength; i++)
            {
                // The modulo lets a frame that runs past the end of the buffer continue from index
                // 0.
                data[i] = buffer[(startIndex + i) % buffer.Length];
            }
            
            if(0 != dataLength)
                packetCRC = (ushort)((buffer[startIndex + dataLength] << 8) + buffer[startIndex + dataLength + 1]);

            return new XRMPacket(code, dataLength, data, packetCRC);
        }

        /// <summary>
        /// Confere o CRC de um XRM packet recebido.
        /// </summary>
        /// <param name="buffer">
        /// Buffer de bytes com o packet a ser montado.
        /// </param>
        /// <param name="startIndex">
        /// Offset no array.
        /// </param>
        /// <returns>
        /// Retorna <code>true</code> se o packet for válido, caso contrario retorna <code>false</code>.
        /// </returns>
        private bool AddPacket(byte[] buffer, int startIndex)
        {
            XRMPacket newResponse = CreatePacket(buffer, startIndex);


            // The CRC is recomputed over the same bytes copied into the packet, with the seed Send
            // uses.
            ushort calculatedCRC = CRCGenerator.GenerateCRC(buffer, startIndex, newResponse.DataLength, CRC_SEED);
            if (calculatedCRC != newResponse.CRC)
            {
                Console.WriteLine("CRC ERROR!!!: Calculated CRC={0} Actual CRC={1}", Convert.ToString(calculatedCRC, 16), newResponse.CRC);
                // crc_ok describes only the latest frame and is written from the receive thread.
                crc_ok = false;
                return false;
            }
            crc_ok = true;
            return true;
        }


        /// <summary>
        /// Se a porta (port) está aberta ou não.
        /// </summary>
        public bool IsOpen
        {
            get
            {
                if (com == null)
                {
                    return false;
                }
                else
                {
                    return com.IsOpen;
                }
            }
        }
        #endregion
        private void CloseThreads()
        {
            if (receiveThread != null)
            {
                receiveThread.Abort();
            }
            if (eventThread != null)
            {
                eventThread.Abort();
            }
        }
        #region Closing
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Close is equivalent to Dispose.
        /// </summary>
        public void Close()
        {
            Dispose(true);
        }

        private bool disposed = false;
        private void Dispose(bool disposing)
        {
            // Some checking to see if we have already disposed
            if (!this.disposed)
            {
                // If disposing equals true, dispose all managed 
                // and unmanaged resources.
                if (disposing)
                {
                    // Dispose managed resources.
                    if (com != null)
                    {
                        // Resources are released only while the port is open. Otherwise disposed
                        // stays false and the threads are left running.
                        if (com.IsOpen)
                        {
                            try
                            {
                                // fecha o objeto com a porta serial
                                com.Close();
                                // The port is closed before the threads are aborted, so a read
                                // blocked on it ends first.
                                CloseThreads();
                                disposed = true;
                            }
                            catch (UnauthorizedAccessException)
                            {
                                // If closing fails, disposed is left false so a later call tries
                                // again.
                                disposed = false;
                            }
                        }
                    }
                }
            }
        }
		#endregion
    }
}
