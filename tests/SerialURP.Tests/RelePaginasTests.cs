using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Samples.SerialTest;
using Xunit;

namespace SerialURP.Tests
{
    /// <summary>
    /// As páginas de trabalho com o relé desde o início do programa, contra o stand-in:
    /// medições e sinalizações, religador, atuação remota, relógio, TAG e número de série,
    /// calibração e padrão de fábrica, histórico de alterações. O usuário aceita o termo, escolhe
    /// a porta e a velocidade e clica nos botões e caixas de cada página.
    /// </summary>
    public class RelePaginasTests
    {
        static void Esperar_fim(Janela j, string trabalho)
        {
            Assert.True(j.Esperar(() => !j.Get<Timer>("timerMain").Enabled), trabalho + " não terminou");
        }

        /// <summary>O usuário mostra a página da caixa e a marca ou desmarca.</summary>
        static void Marcar(Janela j, string caixa, bool marcada)
        {
            CheckBox c = j.Get<CheckBox>(caixa);
            for (Control p = c.Parent; p != null; p = p.Parent)
                if (p is TabPage pagina) ((TabControl)pagina.Parent).SelectedTab = pagina;
            j.Bombear(50);
            Assert.True(c.Enabled, caixa + " desabilitada");
            c.Checked = marcada;
            j.Bombear(50);
        }

        static bool Vermelho(Button b)
        {
            Color c = ((Bitmap)b.Image).GetPixel(b.Image.Width / 2, b.Image.Height / 2);
            return c.R > 200 && c.G < 100 && c.B < 100;
        }

        static string[] Pedidos(Rele rele, string prefixo) => rele.Pedidos.Where(l => l.StartsWith(prefixo)).ToArray();

        // Medições: IA (700) = 0x0123 (1 + 35/256) x RTC 120 = 136,40625; registro 773 bit 0 =
        // disjuntor fechado; 779 = XB1 (bit 0) e RL2 (bit 9) ligados; 822 = ângulo de IA, 90 graus
        // (x 64), só no firmware acima de 10.
        [Theory]
        [InlineData("6000-5", 280, "9.99", false)]
        [InlineData("6100-5", 335, "11.05", true)]
        public void Medidas_e_sinalizacoes_uma_vez_e_ciclicas(string modelo, int tipo, string versao, bool fasores)
        {
            using (var rele = new Rele(tipo, versao, "700=0x0123", "773=1", "779=0x0201", "822=5760"))
            {
                var j = Janela.ComRele(rele, modelo);
                try
                {
                    j.Get<ComboBox>("comboBox_casas").Text = "1";
                    j.Executar("button_ler_medidas_sinalizacoes");
                    Assert.Single(Pedidos(rele, "FC03 700 122"));
                    Assert.Equal(fasores ? 1 : 0, Pedidos(rele, "FC03 822 15").Length);

                    j.Get<TabControl>("tabControl1").SelectedTab = j.Get<TabPage>("tabPage_medicoes");
                    Assert.Equal("136,4", j.Get<TextBox>("textBox_reg600").Text);
                    Assert.True(Vermelho(j.Get<Button>("button_disjuntor_fechado_medições")));
                    Assert.True(Vermelho(j.Get<Button>("button_coil_56")));
                    Assert.False(Vermelho(j.Get<Button>("button_coil_57")));
                    Assert.True(Vermelho(j.Get<Button>("button_saida_RL2")));
                    Assert.False(Vermelho(j.Get<Button>("button_saida_RL1")));
                    Panel painel = j.Get<Panel>("panel_fasores3");
                    Assert.Equal(fasores, painel.BackgroundImage != null);
                    Assert.Equal(fasores, painel.Visible);
                    if (fasores)
                    {
                        // IA a 90 graus: o rótulo fica no alto do diagrama, acima do centro (95).
                        Assert.True(j.Get<Label>("label_IA_Vetor_3").Location.Y < 20);
                        // Nenhum controle da página fica embaixo do painel.
                        Assert.Empty(painel.Parent.Controls.Cast<Control>().Where(c => c != painel && c.Visible && c.Bounds.IntersectsWith(painel.Bounds)).Select(c => c.Name));
                    }

                    // Cíclica: lê de novo enquanto a caixa está marcada e a página à frente.
                    Marcar(j, "checkBox_ciclico", true);
                    Assert.True(j.Esperar(() => Pedidos(rele, "FC03 700 122").Length >= 4), "a leitura cíclica não repetiu");
                    Assert.Equal(2, Pedidos(rele, "FC03 0 110").Length); // o ciclo lê a programação uma vez, ao começar
                    Marcar(j, "checkBox_ciclico", false);
                    Esperar_fim(j, "checkBox_ciclico");
                    int lidas = Pedidos(rele, "FC03 700 122").Length;
                    j.Bombear(500);
                    Assert.Equal(lidas, Pedidos(rele, "FC03 700 122").Length);
                }
                finally { j.Largar(); }
            }
        }

        /// <summary>
        /// timer_watch_dog retoma a leitura cíclica quando a troca para (aqui: a porta fechada
        /// pela troca de velocidade) com a caixa marcada e a página das medições à frente.
        /// </summary>
        [Fact]
        public void Leitura_ciclica_retomada_pelo_watch_dog_depois_de_parar()
        {
            using (var rele = new Rele(335, "11.05"))
            {
                var j = Janela.ComRele(rele, "6100-5");
                try
                {
                    Marcar(j, "checkBox_ciclico", true);
                    Assert.True(j.Esperar(() => Pedidos(rele, "FC03 700 122").Length >= 2));
                    j.Get<ComboBox>("comboBox_seleciona_BPS").SelectedIndex = 6; // fecha a porta
                    int identificacoes = Pedidos(rele, "FC03 136 2").Length;
                    Assert.True(j.Esperar(() => Pedidos(rele, "FC03 136 2").Length > identificacoes), "o watch dog não retomou");
                    int lidas = Pedidos(rele, "FC03 700 122").Length;
                    Assert.True(j.Esperar(() => Pedidos(rele, "FC03 700 122").Length > lidas + 1));
                    Marcar(j, "checkBox_ciclico", false);
                    Esperar_fim(j, "checkBox_ciclico");
                }
                finally { j.Largar(); }
            }
        }

        // Religador: 764-765 = I2t A 1.000.000 (x RTC 120 ao quadrado = 14400 = "14,4 G"), 770 =
        // estado 3, 773 = disjuntor fechado, 774 = 7 aberturas, 781 bit 7 = I2t superado.
        [Theory]
        [InlineData("6000-5", 280, "9.99")]
        [InlineData("6100-5", 335, "11.05")]
        public void Estados_do_religador_uma_vez_e_ciclicos(string modelo, int tipo, string versao)
        {
            using (var rele = new Rele(tipo, versao, "764=0x000F", "765=0x4240", "770=3", "773=1", "774=7", "781=0x0080"))
            {
                var j = Janela.ComRele(rele, modelo);
                try
                {
                    j.Executar("button_Ler_Estados_Religador");
                    Assert.Single(Pedidos(rele, "FC03 764 19"));
                    Assert.Equal("14,4 G", j.Get<TextBox>("textBox4").Text);
                    Assert.Equal("7", j.Get<TextBox>("textBox_n_open").Text);
                    Assert.True(Vermelho(j.Get<Button>("button25")));
                    Assert.False(Vermelho(j.Get<Button>("button29")));
                    Assert.True(Vermelho(j.Get<Button>("button_disjuntor_fechado_79")));
                    Assert.True(Vermelho(j.Get<Button>("button_i2t_superado")));

                    Marcar(j, "checkBox_ciclico_religador", true);
                    Assert.True(j.Esperar(() => Pedidos(rele, "FC03 764 19").Length >= 4), "a leitura cíclica não repetiu");
                    Marcar(j, "checkBox_ciclico_religador", false);
                    Esperar_fim(j, "checkBox_ciclico_religador");
                    Assert.False(j.Get<CheckBox>("checkBox_ciclico_religador").Checked);
                }
                finally { j.Largar(); }
            }
        }

        [Theory]
        [InlineData("6000-5", 280, "9.99")]
        [InlineData("6100-5", 335, "11.05")]
        public void Atuacao_remota_depois_do_aviso_leva_cada_comando_ao_rele(string modelo, int tipo, string versao)
        {
            using (var rele = new Rele(tipo, versao))
            {
                var j = Janela.ComRele(rele, modelo);
                try
                {
                    // Os comandos só se habilitam depois de uma troca com o relé (DisableButton_inicial).
                    j.Executar("button_ler_config_icone");
                    j.Clicar("button_chave");
                    Assert.True(j.Get<RichTextBox>("richTextBox3").Visible);
                    j.Clicar("button_habilitar_atuacao_remota");
                    Assert.False(j.Get<RichTextBox>("richTextBox3").Visible);

                    string[] caixas = { "checkBox_RL1", "checkBox_RL2", "checkBox_RL3", "checkBox_RL4", "checkBox_RL5",
                                        "checkBox_XB1", "checkBox_XB2", "checkBox_XB3", "checkBox_XB4", "checkBox_XB5", "checkBox_XB6" };
                    foreach (string caixa in caixas)
                    {
                        Marcar(j, caixa, true);
                        Depressa(j, caixa);
                    }
                    Executar_depressa(j, "button_reset_remoto");
                    // Os resets 49 e 66 voltam a se desabilitar a cada troca (DisableButton): cada um
                    // pede o aviso de novo.
                    foreach (string botao in new[] { "button_reset_49", "button_reset_66" })
                    {
                        j.Clicar("button_chave");
                        j.Clicar("button_habilitar_atuacao_remota");
                        Executar_depressa(j, botao);
                    }

                    Assert.Equal(new[] { "FC05 40 FF00", "FC05 41 FF00", "FC05 42 FF00", "FC05 43 FF00", "FC05 44 FF00",
                                         "FC05 56 FF00", "FC05 57 FF00", "FC05 58 FF00", "FC05 59 FF00", "FC05 60 FF00", "FC05 61 FF00",
                                         "FC05 48 FF00", "FC05 54 FF00", "FC05 55 FF00" },
                                 Pedidos(rele, "FC05"));
                    // O relé mostra as saídas ligadas nas medições que seguem cada comando.
                    Assert.True(j.Get<CheckBox>("checkBox_RL1").Checked);
                    Assert.True(Vermelho(j.Get<Button>("button_saida_RL1")));

                    Marcar(j, "checkBox_RL1", false);
                    Depressa(j, "checkBox_RL1");
                    Assert.Equal("FC05 40 0000", Pedidos(rele, "FC05").Last());
                }
                finally { j.Largar(); }
            }
        }

        [Fact]
        public void Cancelar_o_aviso_de_atuacao_remota_nao_envia_nada()
        {
            using (var rele = new Rele(335, "11.05"))
            {
                var j = Janela.ComRele(rele, "6100-5");
                try
                {
                    j.Executar("button_ler_config_icone");
                    int pedidos = Pedidos(rele, "FC").Length;
                    j.Clicar("button_chave");
                    j.Clicar("button_cancelar_atuacao_remota");
                    Assert.False(j.Get<RichTextBox>("richTextBox3").Visible);
                    Assert.True(j.Get<Button>("button_chave").Visible);
                    Assert.False(j.Get<GroupBox>("groupBox23").Enabled);
                    Assert.False(j.Get<Button>("button_reset_49").Enabled);
                    Assert.False(j.Get<Button>("button_reset_66").Enabled);
                    j.Bombear(300);
                    Assert.Equal(pedidos, Pedidos(rele, "FC").Length);
                }
                finally { j.Largar(); }
            }
        }

        /// <summary>Os 6 registros BCD que o programa escreve em 790 (o primeiro byte de cada um).</summary>
        static int[] Relogio_escrito(Rele rele)
        {
            string[] p = Pedidos(rele, "FC16 790 6").Last().Split(' ');
            return p.Skip(3).Select(v => int.Parse(v) >> 8).Select(b => (b >> 4) * 10 + (b & 0x0F)).ToArray();
        }

        [Theory]
        [InlineData("6000-5", 280, "9.99")]
        [InlineData("6100-5", 335, "11.05")]
        public void Relogio_acertado_pelo_PC_e_pelo_digitado(string modelo, int tipo, string versao)
        {
            using (var rele = new Rele(tipo, versao))
            {
                var j = Janela.ComRele(rele, modelo);
                try
                {
                    // Pelo PC: o relógio do stand-in passa à hora do PC e volta lido na tela.
                    DateTime antes = DateTime.Now;
                    j.Executar("button_acertar_relogio_sistema");
                    int[] r = Relogio_escrito(rele);
                    var escrito = new DateTime(2000 + r[0], r[1], r[2], r[3], r[4], r[5]);
                    Assert.InRange(escrito, antes.AddSeconds(-1), DateTime.Now);
                    Assert.StartsWith(escrito.Day + " de ", j.Get<Label>("label_data_hora").Text);
                    Assert.Contains(" de " + escrito.Year + "   ", j.Get<Label>("label_data_hora").Text);

                    // Digitado: 15/06/2021 10:20:30.
                    string[] caixas = { "maskedTextBox_Ano", "maskedTextBox_Mes", "maskedTextBox_Dia", "maskedTextBox_Hora", "maskedTextBox_Minuto", "maskedTextBox_Segundo" };
                    string[] valores = { "21", "6", "15", "10", "20", "30" };
                    for (int i = 0; i < 6; i++) j.Get<MaskedTextBox>(caixas[i]).Text = valores[i];
                    j.Executar("button_acertar_relogio_digitado");
                    Assert.Equal(new[] { 21, 6, 15, 10, 20, 30 }, Relogio_escrito(rele));
                    Assert.StartsWith("15 de Junho de 2021   10:20:3", j.Get<Label>("label_data_hora").Text);

                    // Meia-noite de 01/03/2024, bem no começo do mês, do dia e da hora das tabelas.
                    valores = new[] { "24", "3", "1", "0", "0", "0" };
                    for (int i = 0; i < 6; i++) j.Get<MaskedTextBox>(caixas[i]).Text = valores[i];
                    j.Executar("button_acertar_relogio_digitado");
                    Assert.StartsWith("1 de Março de 2024   00:00:0", j.Get<Label>("label_data_hora").Text);
                }
                finally { j.Largar(); }
            }
        }

        [Fact]
        public void Data_digitada_que_nao_converte_cai_na_hora_do_PC()
        {
            using (var rele = new Rele(335, "11.05"))
            {
                var j = Janela.ComRele(rele, "6100-5");
                try
                {
                    j.Get<MaskedTextBox>("maskedTextBox_Ano").Text = "21";
                    j.Get<MaskedTextBox>("maskedTextBox_Mes").Text = "";
                    DateTime antes = DateTime.Now;
                    j.Executar("button_acertar_relogio_digitado");
                    int[] r = Relogio_escrito(rele);
                    Assert.InRange(new DateTime(2000 + r[0], r[1], r[2], r[3], r[4], r[5]), antes.AddSeconds(-1), DateTime.Now);

                    // Contagem de tempo do relógio que não converte: a caixa marca o erro.
                    MaskedTextBox contagem = j.Get<MaskedTextBox>("maskedTextBox2");
                    contagem.Text = "";
                    j.Chamar("maskedTextBox2_TypeValidationCompleted", contagem, new TypeValidationEventArgs(typeof(int), false, null, ""));
                    Assert.Equal("ERRO", contagem.Text);
                }
                finally { j.Largar(); }
            }
        }

        [Theory]
        [InlineData("6000-5", 280, "9.99")]
        [InlineData("6100-5", 335, "11.05")]
        public void TAG_e_numero_de_serie_gravados_no_rele(string modelo, int tipo, string versao)
        {
            using (var rele = new Rele(tipo, versao, "667=0x2025"))
            {
                var j = Janela.ComRele(rele, modelo, "ENGENHARIA");
                try
                {
                    j.Executar("button_ler_config_icone");
                    MaskedTextBox tag = j.Get<MaskedTextBox>("maskedTextBox_Tag");
                    // 36 caracteres: só os 32 do lugar do TAG vão ao relé.
                    tag.Text = "SE NORTE".PadRight(32) + "XYZW";
                    j.Chamar("maskedTextBox_Tag_TypeValidationCompleted", tag, new TypeValidationEventArgs(typeof(string), true, tag.Text, ""));
                    j.Executar("button_gravar_tag");
                    string[] escrita = Pedidos(rele, "FC16 651 16").Last().Split(' ');
                    string texto = new string(escrita.Skip(3).SelectMany(v => new[] { (char)(int.Parse(v) >> 8), (char)(int.Parse(v) & 0xFF) }).ToArray());
                    Assert.Equal("SE NORTE".PadRight(32), texto);
                    // O número de série lido do relé segue intacto.
                    j.Executar("button_gravar_numero_serie");
                    Assert.Equal(0x2025, rele.Escrito(667));

                    MaskedTextBox serie = j.Get<MaskedTextBox>("maskedTextBox_serie");
                    serie.Text = "1234-56789012";
                    j.Chamar("maskedTextBox_serie_TypeValidationCompleted", serie, new TypeValidationEventArgs(typeof(string), true, serie.Text, ""));
                    j.Executar("button_gravar_numero_serie");
                    // Pares BCD na ordem do registro: 12 34 | 78 90 | 56 12.
                    Assert.Equal(new int?[] { 0x1234, 0x7890, 0x5612 }, new[] { rele.Escrito(667), rele.Escrito(668), rele.Escrito(669) });
                }
                finally { j.Largar(); }
            }
        }

        [Theory]
        [InlineData("6000-5", 280, "9.99")]
        [InlineData("6100-5", 335, "11.05")]
        public void Calibracao_e_padrao_de_fabrica_levam_os_comandos_a_611_e_612(string modelo, int tipo, string versao)
        {
            using (var rele = new Rele(tipo, versao))
            {
                var j = Janela.ComRele(rele, modelo, "ENGENHARIA");
                try
                {
                    Assert.False(j.Get<Button>("button57").Enabled);
                    Marcar(j, "checkBox1006", true);
                    Esperar_fim(j, "checkBox1006");
                    Assert.Equal(0x8421, rele.Escrito(611));
                    j.Executar("button57");
                    Assert.Equal(0x1248, rele.Escrito(611));
                    Marcar(j, "checkBox1006", false);
                    Esperar_fim(j, "checkBox1006");
                    Assert.Equal(0, rele.Escrito(611));
                    Assert.False(j.Get<Button>("button57").Enabled);

                    Marcar(j, "checkBox1007", true);
                    Esperar_fim(j, "checkBox1007");
                    Assert.Equal(0xFEDC, rele.Escrito(612));
                    Marcar(j, "checkBox1007", false);
                    Esperar_fim(j, "checkBox1007");
                    Assert.Equal(0, rele.Escrito(612));
                    Assert.Equal(new[] { "FC16 611 1 33825", "FC16 611 1 4680", "FC16 611 1 0", "FC06 612 65244", "FC06 612 0" },
                                 rele.Pedidos.Where(l => l.StartsWith("FC16 611") || l.StartsWith("FC06 612")));
                }
                finally { j.Largar(); }
            }
        }

        /// <summary>
        /// Uma entrada do histórico do stand-in (9 registros, "18900@i=valor"): hora em ms (6 bytes
        /// LE), registro, valor anterior, valor novo, RTC FN, RTC GS, RTP (2 bytes LE cada).
        /// </summary>
        static string[] Entrada_do_historico(int indice, DateTime hora, params int[] campos)
        {
            long ms = (long)(hora - new DateTime(1970, 1, 1)).TotalMilliseconds;
            var e = new byte[18];
            for (int k = 0; k < 6; k++) e[k] = (byte)(ms >> (8 * k));
            for (int k = 0; k < 6; k++) { e[6 + 2 * k] = (byte)campos[k]; e[7 + 2 * k] = (byte)(campos[k] >> 8); }
            return Enumerable.Range(0, 9).Select(k => "18900@" + (indice * 9 + k) + "=" + ((e[2 * k] << 8) | e[2 * k + 1])).ToArray();
        }

        /// <summary>
        /// Para trabalhos de muitos pedidos (o histórico são 1000 seguidos; cada leitura das
        /// medições espera 16 ciclos), em vez de esperar o timerMain o teste chama timerMain_Tick
        /// logo que a resposta chega, até o trabalho terminar.
        /// </summary>
        static void Executar_depressa(Janela j, string botao)
        {
            j.Clicar(botao);
            Depressa(j, botao);
        }

        static void Depressa(Janela j, string botao)
        {
            Timer timer = j.Get<Timer>("timerMain");
            var relogio = Stopwatch.StartNew();
            while (timer.Enabled && relogio.ElapsedMilliseconds < 60000)
            {
                j.Chamar("timerMain_Tick", null, EventArgs.Empty);
                if (j.Get<int>("tentativas_counter") == 0) continue;
                var espera = Stopwatch.StartNew();
                while (!j.Get<Serial_modbus>("modbus").crc_ok && espera.ElapsedMilliseconds < 500) System.Threading.Thread.Sleep(1);
            }
            Assert.False(timer.Enabled, botao + " não terminou");
        }

        [Theory]
        [InlineData("6000-5", 280, "9.99")]
        [InlineData("6100-5", 335, "11.05")]
        public void Historico_de_alteracoes_lido_para_o_LOG(string modelo, int tipo, string versao)
        {
            // RTC FN (60) de 120 para 400, com FN 400, GS 40 e RTP 120.
            string[] entrada = Entrada_do_historico(0, new DateTime(2021, 6, 15, 10, 20, 30), 60, 120, 400, 400, 40, 120)
                .Concat(Entrada_do_historico(2, new DateTime(2024, 3, 1), 60, 120, 400, 400, 40, 120)).ToArray();
            using (var rele = new Rele(tipo, versao, entrada))
            {
                var j = Janela.ComRele(rele, modelo);
                try
                {
                    Executar_depressa(j, "button_ler_reg_prog");
                    Assert.Equal("FC06 797 0", Pedidos(rele, "FC06").Single());
                    Assert.Equal(1000, Pedidos(rele, "FC03 18900 27").Length);
                    Assert.True(j.Get<Button>("button_ler_reg_prog").Enabled);

                    string log = File.ReadAllText(Path.Combine(j.Pasta, j.Get<string>("path_log")));
                    string[] linhas = log.Split(new[] { "\r\n", "\n\r" }, StringSplitOptions.None);
                    Assert.Equal("REGISTRO ;DATA/HORA               ;PARAMETRO           ;VALOR ANTERIOR ;VALOR ATUAL    ;RTC FN;RTC D;RTP   ", linhas[0]);
                    Assert.Equal(3000 + 2, linhas.Length);
                    Assert.StartsWith("1 ;15/06/2021 10:20:30.", linhas[1]);
                    Assert.EndsWith(";120;400;400;40;120;", linhas[1]);
                    Assert.StartsWith("2 ;00/00/2000 00:00:00.", linhas[2]);
                    // Meia-noite do primeiro dia do mês: o mês, o dia e a hora que começam nela.
                    Assert.StartsWith("3 ;01/03/2024 00:00:00.", linhas[3]);
                    // A coluna do parâmetro traz o texto do registro (vazio para o 60), não um
                    // número de outra coluna; a entrada de tick zero é a 699.
                    Assert.Equal("", linhas[1].Split(';')[2]);
                    Assert.Equal("sem descrição.", linhas[2].Split(';')[2]);
                }
                finally { j.Largar(); }
            }
        }
    }
}
