using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Samples.SerialTest;
using Xunit;

namespace SerialURP.Tests
{
    public class SerialModbusTests
    {
        static bool Esperar(Func<bool> condicao)
        {
            var relogio = Stopwatch.StartNew();
            while (!condicao() && relogio.ElapsedMilliseconds < 5000) System.Threading.Thread.Sleep(10);
            return condicao();
        }

        [Fact]
        public void Resposta_do_rele_e_aceita_e_resposta_com_CRC_errado_e_recusada()
        {
            using (var rele = new Rele(335, "11.05"))
            {
                // 230400 bps (índice 9), 1 stop bit, sem paridade: como o programa abre a porta.
                var modbus = new Serial_modbus(rele.Porta, 1000, 9, 0, 0);
                try
                {
                    modbus.crc_ok = false;
                    modbus.SendReturnData(3, 6, new byte[] { 1, 3, 0, 136, 0, 2 });
                    Assert.True(Esperar(() => modbus.crc_ok));
                    Assert.Contains("FC03 136 2", rele.Pedidos);
                    // Tipo 335 (0x014F) com os bytes trocados e a versão 11.05.
                    Assert.Equal(new byte[] { 1, 3, 4, 0x4F, 0x01, 11, 5 }, new ArraySegment<byte>(modbus.receiveBuffer, 0, 7));

                    // Uma resposta com o CRC trocado, posta na linha pelo lado do relé.
                    File.WriteAllBytes(rele.Porta.Replace("/dev/ttyUSB", "/tmp/relay-stub-"), new byte[] { 1, 3, 4, 0, 1, 0, 2, 0x12, 0x34 });
                    Assert.True(Esperar(() => !modbus.crc_ok));
                }
                finally { modbus.Close(); }
            }
        }
    }
}
