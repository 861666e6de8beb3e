using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SerialURP.Tests
{
    public class InicioTests
    {
        [Theory]
        [InlineData("6000-5", "URP600x_72a250_250V_default.rcf")]
        [InlineData("5500-1", "URP550x_72a250_default.rcf")]
        public void Inicio_pelo_programa_abre_a_janela_e_grava_os_arquivos_de_fabrica(string modelo, string arquivo)
        {
            string pasta = Janela.NovaPasta();
            string exe = new System.Uri(typeof(Microsoft.Samples.SerialTest.MainForm).Assembly.CodeBase).LocalPath;
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + modelo)
            {
                WorkingDirectory = pasta, UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true
            };
            using (Process p = Process.Start(info))
            {
                var relogio = Stopwatch.StartNew();
                // Sem MONO_IOMAP, "c:\\<fabricante>\\<modelo>\\arquivo" é um nome de arquivo na pasta de trabalho.
                while (Gravado(pasta, arquivo) == null && relogio.ElapsedMilliseconds < 30000 && !p.HasExited)
                    System.Threading.Thread.Sleep(100);
                System.Threading.Thread.Sleep(1000);
                bool aberto = !p.HasExited;
                if (aberto) p.Kill();
                Assert.True(aberto, p.StandardError.ReadToEnd());
            }
            Assert.NotNull(Gravado(pasta, arquivo));
        }

        static string Gravado(string pasta, string arquivo) => Directory.GetFiles(pasta).FirstOrDefault(n => n.EndsWith("\\" + arquivo));

        [Fact]
        public void Termo_aceito_libera_a_leitura_e_o_proximo_inicio_nao_o_pede()
        {
            var j = new Janela("6100-5");
            Assert.Equal("AGUARDANDO TERMO DE RESPONSABILIDADE", j.Get<TextBox>("textBox_mensagens").Text);
            Assert.False(j.Get<Button>("button_ler_config_icone").Enabled);

            j.Clicar("button4");
            Assert.True(j.Get<Button>("button_ler_config_icone").Enabled);
            Assert.True(j.Get<Button>("button_ler_arquivo_config").Enabled);
            Assert.True(File.Exists(j.Get<string>("path_ini")));
            j.Largar();

            var segunda = new Janela(j.Pasta, "6100-5");
            Assert.True(segunda.Get<Button>("button_ler_config_icone").Enabled);
            Assert.False(segunda.Get<Button>("button4").Visible);
            segunda.Largar();
        }
    }
}
