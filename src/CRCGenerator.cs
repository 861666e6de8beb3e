namespace Microsoft.Samples.SerialTest
{
    /// <summary>
    /// CRC-16 do Modbus RTU (polinomio refletido 0xA001).
    /// </summary>
    public static class CRCGenerator
    {
        /// <summary>
        /// Calcula o CRC de buffer[start .. start+length-1]. O byte alto do valor retornado e o
        /// primeiro CRC byte na linha (Send e CreatePacket leem assim), e o Modbus manda o byte baixo
        /// do CRC primeiro: por isso o valor volta com os bytes trocados.
        /// </summary>
        public static ushort GenerateCRC(byte[] buffer, int start, int length, ushort seed)
        {
            ushort crc = seed;
            for (int i = start; i < start + length; i++)
            {
                crc ^= buffer[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return (ushort)((crc << 8) | (crc >> 8));
        }
    }
}
