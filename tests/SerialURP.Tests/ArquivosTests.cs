using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SerialURP.Tests
{
    public class ArquivosTests
    {
        /// <summary>
        /// O usuário digita o nome no diálogo de arquivo e confirma. O diálogo do Mono é um Form
        /// modal cujo AcceptButton é o botão Abrir/Salvar e cujo único ComboBox editável é o nome
        /// do arquivo; um timer o procura enquanto ShowDialog roda.
        /// </summary>
        internal static void Digitar(string nome)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.AcceptButton != null);
                if (dialogo == null) return;
                timer.Dispose();
                dialogo.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = nome;
                ((Button)dialogo.AcceptButton).PerformClick();
            };
            timer.Start();
        }

        static void Abrir(Janela j, string botao, string nome)
        {
            Digitar(nome);
            j.Clicar(botao);
            Assert.StartsWith("Programação em tela = Arquivo (", j.Get<TextBox>("textBox_mensagens").Text);
        }

        /// <summary>Um arquivo de fábrica que Load gravou (sem MONO_IOMAP, um nome na pasta de trabalho).</summary>
        static string Fabrica(Janela j, string campo) => Path.Combine(j.Pasta, j.Get<string>(campo));

        /// <summary>Um arquivo que o diálogo gravou na pasta do modelo (a pasta inicial dos diálogos).</summary>
        static string Gravado(Janela j, string nome) => Path.Combine(j.Pasta, j.Get<string>("path"), nome);

        /// <summary>A janela com o termo aceito e a configuração de fábrica aberta (libera os botões de arquivo).</summary>
        static Janela ComConfiguracaoDeFabrica(string modelo, string campo)
        {
            var j = new Janela(modelo);
            j.Clicar("button4");
            Abrir(j, "button_ler_arquivo_config", Fabrica(j, campo));
            return j;
        }

        [Fact]
        public void Configuracao_de_fabrica_abre_e_a_gravada_volta_a_mesma_tela()
        {
            var j = ComConfiguracaoDeFabrica("6000-5", "path_72a250_400V_V10_11_12_default");
            CheckBox f27 = j.Get<CheckBox>("checkBox_REG_HAB_27");
            Assert.False(f27.Checked);
            f27.Checked = true;
            j.Get<MaskedTextBox>("maskedTextBox_OA").Text = "SE-01";

            // Religador, índice 67 acima do máximo (1000 depois de dividido pela RTC FN ao
            // quadrado): só a caixa mostra o erro, nada do valor vai ao buffer geral 2 do arquivo.
            float rtc = j.Get<float>("rtc_FN_float");
            byte[] geral2 = j.Get<byte[]>("config_geral2").ToArray();
            MaskedTextBox indice67 = j.Get<MaskedTextBox>("maskedTextBox_index_67");
            indice67.Text = (rtc * rtc * 1000).ToString();
            j.Chamar("maskedTextBox_index_67_TypeValidationCompleted", indice67, new TypeValidationEventArgs(typeof(int), true, null, ""));
            Assert.Equal("ERRO", indice67.Text);
            Assert.Equal(geral2, j.Get<byte[]>("config_geral2"));

            Digitar("config1.rcf");
            j.Clicar("button_gravar_arquivo_config");
            Assert.True(File.Exists(Gravado(j, "config1.rcf")));
            Assert.Contains("OA:;SE-01", File.ReadAllText(Gravado(j, "config1.txt")));

            f27.Checked = false;
            j.Get<MaskedTextBox>("maskedTextBox_OA").Text = "";
            Abrir(j, "button_ler_arquivo_config", "config1.rcf");
            Assert.True(f27.Checked);
            Assert.Equal("SE-01", j.Get<MaskedTextBox>("maskedTextBox_OA").Text.TrimEnd());
            j.Largar();
        }

        [Fact]
        public void Configuracao_de_outro_modelo_e_recusada()
        {
            var outro = new Janela("6000-5");
            string arquivo = Fabrica(outro, "path_72a250_400V_V10_11_12_default");
            outro.Largar();

            var j = new Janela("6100-5");
            j.Clicar("button4");
            Digitar(arquivo);
            j.Clicar("button_ler_arquivo_config");
            Assert.Equal("Identificador de arquivo não compatível com o " + j.Get<string>("Produto_text"), j.Get<TextBox>("textBox_mensagens").Text);
            Assert.False(j.Get<bool>("arquivo_lido"));
            j.Largar();
        }

        [Fact]
        public void Oscilografia_de_exemplo_abre_e_a_gravada_com_COMTRADE_volta_e_e_desenhada()
        {
            var j = ComConfiguracaoDeFabrica("6100-5", "path_72a250_5A_V10_11_12_default");
            Abrir(j, "button_ler_arquivo_oscilografia", Fabrica(j, "path_oscilo_v3"));
            // Uma amostra de IA (bytes 6-7 do ponto), como a leitura do relé a deixaria.
            j.Get<byte[]>("oscilo_buffer")[7] = 10;
            j.Get<RichTextBox>("richTextBox_oscilo").Text = "Falta na fase A";

            Digitar("oscilo1.ros");
            j.Clicar("button_gravar_arquivo_oscilografia");
            Assert.True(File.Exists(Gravado(j, "oscilo1.ros")));
            Assert.Equal(768, File.ReadAllLines(Gravado(j, "oscilo1.dat")).Length);
            Assert.Contains(",", File.ReadAllLines(Gravado(j, "oscilo1.cfg"))[0]);
            Assert.Equal("Falta na fase A", File.ReadAllText(Gravado(j, "oscilo1.hdr")));

            Array.Clear(j.Get<byte[]>("oscilo_buffer"), 0, 40);
            j.Get<RichTextBox>("richTextBox_oscilo").Text = "";
            Abrir(j, "button_ler_arquivo_oscilografia", "oscilo1.ros");
            Assert.Equal(10, j.Get<byte[]>("oscilo_buffer")[7]);
            Assert.Equal(10, j.Get<byte[]>("work_buffer")[7]);
            Assert.Equal('O', j.Get<char>("grafico_view"));
            Assert.Equal("Falta na fase A", j.Get<RichTextBox>("richTextBox_oscilo").Text);
            j.Largar();
        }

        /// <summary>O instante (ms desde 1970, 48 bits, byte 0 o mais baixo) no início de um ponto.</summary>
        static void Instante(byte[] buffer, int inicio)
        {
            long ms = 1700000000000L;   // 14/11/2023
            for (int i = 0; i < 6; i++) buffer[inicio + i] = (byte)(ms >> (8 * i));
        }

        [Fact]
        public void Eventos_de_exemplo_abrem_e_os_gravados_com_tabela_voltam_e_sao_desenhados()
        {
            var j = ComConfiguracaoDeFabrica("6100-5", "path_72a250_5A_V10_11_12_default");
            Abrir(j, "button_ler_arquivo_eventos", Fabrica(j, "path_eventos_v3"));
            // O ponto 1 (64 bytes por ponto) muda o primeiro estado (byte 22, bit 0).
            byte[] eventos = j.Get<byte[]>("eventos_buffer");
            Instante(eventos, 64);
            eventos[64 + 22] = 1;

            Digitar("eventos1.rev");
            j.Clicar("button_gravar_arquivo_eventos");
            Assert.True(File.Exists(Gravado(j, "eventos1.rev")));
            string tabela = File.ReadAllText(Gravado(j, "eventos1.txt"));
            Assert.StartsWith("REGISTRO", tabela);
            Assert.Contains("14/11/2023", tabela);

            Array.Clear(eventos, 0, 128);
            Abrir(j, "button_ler_arquivo_eventos", "eventos1.rev");
            Assert.Equal(1, j.Get<byte[]>("eventos_buffer")[64 + 22]);
            Assert.Equal('E', j.Get<char>("grafico_view"));
            j.Largar();
        }

        [Fact]
        public void Perfil_de_exemplo_abre_e_o_gravado_com_tabela_volta_e_e_desenhado()
        {
            var j = ComConfiguracaoDeFabrica("6100-5", "path_72a250_5A_V10_11_12_default");
            Abrir(j, "button_ler_arquivo_perfil", Fabrica(j, "path_perfil_v3"));
            byte[] perfil = j.Get<byte[]>("perfil_buffer");
            Instante(perfil, 0);
            perfil[7] = 3;   // IA do ponto 0 (bytes 6-7)

            Digitar("perfil1.rpc");
            j.Clicar("button_gravar_arquivo_perfil");
            Assert.True(File.Exists(Gravado(j, "perfil1.rpc")));
            string tabela = File.ReadAllText(Gravado(j, "perfil1.txt"));
            Assert.StartsWith("REGISTRO ;DATA/HORA", tabela);
            Assert.Contains("14/11/2023", tabela);

            Array.Clear(perfil, 0, 32);
            Abrir(j, "button_ler_arquivo_perfil", "perfil1.rpc");
            Assert.Equal(3, j.Get<byte[]>("perfil_buffer")[7]);
            Assert.Equal('P', j.Get<char>("grafico_view"));
            j.Largar();
        }

        [Fact]
        public void Modo_arquivo_de_teste_grava_o_arquivo_no_rele_e_fecha()
        {
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(raiz, "src", "Resources"))) raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
            byte[] arquivo = File.ReadAllBytes(Path.Combine(raiz, "src", "Resources", "URP600x_72a250_400V_V10_11_12_default.rcf"));
            // config_geral1 começa no byte 53 do arquivo; seus bytes 23-24 vão ao registro 10.
            arquivo[53 + 23] = 0x01;
            arquivo[53 + 24] = 0x02;
            string pasta = Janela.NovaPasta();
            File.WriteAllBytes(Path.Combine(pasta, "teste.rcf"), arquivo);

            using (var rele = new Rele(280, "10.00"))
            {
                // No modo de teste o programa usa a última porta da lista, sem escolha: num espaço
                // de montagens só do processo, o relé fica no lugar dela.
                string ultima = System.IO.Ports.SerialPort.GetPortNames().Last();
                string exe = new Uri(typeof(Microsoft.Samples.SerialTest.MainForm).Assembly.CodeBase).LocalPath;
                var info = new ProcessStartInfo("unshare", "-m sh -c 'mount --bind " + rele.Porta + " " + ultima + " && exec mono \"" + exe + "\" 6000-5 teste'")
                {
                    WorkingDirectory = pasta, UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true
                };
                using (Process p = Process.Start(info))
                {
                    bool fechou = p.WaitForExit(60000);
                    if (!fechou) p.Kill();
                    Assert.True(fechou, p.StandardError.ReadToEnd());
                }
                Assert.Equal(0x0102, rele.Escrito(10));
            }
        }
    }
}
