namespace Microsoft.Samples.SerialTest
{
    /// <summary>
    /// Um pacote Modbus recebido: codigo da funcao, tamanho do data field, data field e CRC.
    /// </summary>
    public class XRMPacket
    {
        public byte Code;
        public byte DataLength;
        public byte[] Data;
        public ushort CRC;

        public XRMPacket(byte code, byte dataLength, byte[] data, ushort crc)
        {
            Code = code;
            DataLength = dataLength;
            Data = data;
            CRC = crc;
        }
    }
}
