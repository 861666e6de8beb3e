using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SerialURP.Tests
{
    /// <summary>
    /// Os trabalhos da memória desde o início do programa, contra o stand-in que guarda os
    /// registros nas suas janelas paginadas: oscilografia, eventos, perfil de carga, médias RMS e as
    /// ferramentas do gráfico. As leituras longas (383 a 2048 pedidos) são canceladas pelo próprio
    /// botão depois dos primeiros blocos, como o usuário faz; o que chegou vai para a tela.
    /// </summary>
    public class MemoriaTests
    {
        static readonly DateTime T = new DateTime(2024, 1, 2, 3, 4, 5);

        /// <summary>Clica no botão de leitura, espera chegarem os blocos e clica de novo (cancelar).</summary>
        static void LerECancelar(Janela j, string botao, int blocos)
        {
            j.Clicar(botao);
            Assert.True(j.Esperar(() => j.Get<Button>(botao).Text == "Cancelar" && j.Get<int>("numero_da_leitura") >= blocos, 60000), botao + " não leu");
            j.Clicar(botao);
            Assert.True(j.Esperar(() => !j.Get<Timer>("timerMain").Enabled), botao + " não parou");
        }

        static long Ms(DateTime t) => (long)(t - new DateTime(1970, 1, 1)).TotalMilliseconds;

        /// <summary>Relógio do relé nos bytes do registro: 6 bytes, o menos significativo primeiro.</summary>
        static void Tempo(byte[] memoria, int posicao, DateTime t)
        {
            long ms = Ms(t);
            for (int k = 0; k < 6; k++) memoria[posicao + k] = (byte)(ms >> (8 * k));
        }

        /// <summary>Linhas "addr@pagina=valor" da memória, dois bytes por registro como vão na linha.</summary>
        static IEnumerable<string> Registros(int inicio, string pagina, byte[] memoria)
        {
            for (int i = 0; i < memoria.Length / 2; i++)
                yield return (inicio + i) + pagina + "=" + ((memoria[2 * i] << 8) | memoria[2 * i + 1]);
        }

        static Image Grafico(Janela j) => j.Get<Panel>("panelFunctionDiagram").BackgroundImage;

        static float Numero(Janela j, string campo) =>
            float.Parse(j.Get<MaskedTextBox>(campo).Text, new CultureInfo("pt-BR"));

        /// <summary>Uma oscilografia no relé: pontos de 32 bytes na captura, tempo T + p ms e IA = 100 (p + 1).</summary>
        static byte[] Captura(DateTime inicio, int pontos)
        {
            var memoria = new byte[32 * pontos];
            for (int p = 0; p < pontos; p++)
            {
                Tempo(memoria, 32 * p, inicio.AddMilliseconds(p));
                int ia = 100 * (p + 1);
                memoria[32 * p + 6] = (byte)ia;
                memoria[32 * p + 7] = (byte)(ia >> 8);
            }
            return memoria;
        }

        [Fact]
        public void Oscilografia_lista_as_capturas_le_a_escolhida_dispara_e_redesenha()
        {
            var regs = new List<string> { "678=0x0100" };
            regs.AddRange(Registros(35032, "@2", Captura(T, 8)));
            regs.AddRange(Registros(35032, "@3", Captura(new DateTime(2024, 1, 2, 5, 6, 7), 1)));
            using (var rele = new Rele(280, "9.00", regs.ToArray()))
            {
                var j = Janela.ComRele(rele, "6000-5");
                try
                {
                    // Firmware anterior à 9.42: 16 capturas, cada uma com o tempo do seu primeiro ponto.
                    j.Executar("button_ler_clock_oscilos");
                    ComboBox lista = j.Get<ComboBox>("comboBox_seleciona_oscilo");
                    Assert.Equal(16, lista.Items.Count);
                    Assert.Equal("00:    ", lista.Items[0]);
                    Assert.Equal("02: 02/01/2024   03:04:05.000", lista.Items[2]);
                    Assert.Equal("03: 02/01/2024   05:06:07.000", lista.Items[3]);

                    lista.SelectedIndex = 2;
                    LerECancelar(j, "button_ler_oscilografia", 3);
                    Assert.Contains("FC06 796 2", rele.Pedidos);
                    byte[] tela = j.Get<byte[]>("work_buffer");
                    Assert.True(j.Get<bool>("oscilo_em_tela"));
                    Assert.Equal(new byte[] { 100, 0 }, tela.Skip(6).Take(2));
                    Assert.Equal(new byte[] { 200, 0 }, tela.Skip(40 + 6).Take(2));
                    Assert.Equal(new byte[] { 0x90, 0x01 }, tela.Skip(3 * 40 + 6).Take(2));

                    j.Executar("button_disparo_oscilo");
                    Assert.Contains("FC05 53 FF00", rele.Pedidos);

                    Image antes = Grafico(j);
                    j.Clicar("button_visualizar_oscilo");
                    Assert.NotSame(antes, Grafico(j));
                    Assert.Equal(new byte[] { 200, 0 }, j.Get<byte[]>("work_buffer").Skip(40 + 6).Take(2));
                }
                finally { j.Largar(); }
            }
        }

        [Fact]
        public void Eventos_lidos_vao_a_tela_com_pagina_e_grupo_de_binarias()
        {
            // Página 256 dos eventos: registros de 64 bytes, o 5 é o mais recente; IA = r + 1.
            var memoria = new byte[64 * 8];
            for (int r = 0; r < 8; r++)
            {
                Tempo(memoria, 64 * r, r <= 5 ? T.AddSeconds(r) : T.AddHours(-1));
                memoria[64 * r + 7] = (byte)(r + 1);
            }
            using (var rele = new Rele(280, "9.50", Registros(48000, "@256", memoria).ToArray()))
            {
                var j = Janela.ComRele(rele, "6000-5");
                try
                {
                    LerECancelar(j, "button_ler_eventos", 8);
                    Assert.Contains("FC06 796 256", rele.Pedidos);
                    Assert.True(j.Get<bool>("eventos_em_tela"));
                    Assert.Equal(6, j.Get<byte[]>("work_buffer")[5 * 64 + 7]);
                    PictureBox ultimo = j.Get<PictureBox>("pictureBox_UltimoRegistro");
                    Assert.True(ultimo.Visible);
                    Assert.Equal(100 + 5 * 2, ultimo.Location.X);

                    // Página seguinte da janela (meia página = 192 registros adiante): ainda vazia.
                    HScrollBar paginas = j.Get<HScrollBar>("hScrollBar_window_evento_perfil");
                    paginas.Value = 2;
                    Assert.Equal(0, j.Get<byte[]>("work_buffer")[5 * 64 + 7]);
                    Assert.False(ultimo.Visible);

                    // Visualizar volta à página do registro mais recente.
                    j.Clicar("button_visualizar_eventos");
                    Assert.Equal(0, paginas.Value);
                    Assert.Equal(6, j.Get<byte[]>("work_buffer")[5 * 64 + 7]);

                    Image antes = Grafico(j);
                    j.Clicar("button_BINARIAS_C");
                    Assert.Equal("C", j.Get<string>("evento_em_tela_tipo"));
                    Assert.NotSame(antes, Grafico(j));
                    Assert.True(j.Get<bool>("eventos_em_tela"));
                }
                finally { j.Largar(); }
            }
        }

        [Fact]
        public void Perfil_de_carga_lista_os_tempos_le_e_troca_correntes_por_cos_fi()
        {
            // Os 5 relógios guardados do perfil (19000 + 3008 k + 2754) e a página 256 do perfil:
            // pontos de 32 bytes, um por minuto, o 3 é o mais recente; IA = p + 1.
            var relogio1 = new byte[6];
            var relogio5 = new byte[6];
            Tempo(relogio1, 0, T);
            Tempo(relogio5, 0, new DateTime(2024, 3, 4, 5, 6, 7));
            var memoria = new byte[32 * 10];
            for (int p = 0; p < 10; p++)
            {
                Tempo(memoria, 32 * p, p <= 3 ? T.AddMinutes(p) : T.AddDays(-1));
                memoria[32 * p + 7] = (byte)(p + 1);
            }
            var regs = Registros(21754, "", relogio1).Concat(Registros(21754 + 4 * 3008, "", relogio5))
                .Concat(Registros(19000, "@256", memoria)).ToArray();
            using (var rele = new Rele(280, "9.50", regs))
            {
                var j = Janela.ComRele(rele, "6000-5");
                try
                {
                    j.Executar("button_ler_clock_perfil");
                    ComboBox lista = j.Get<ComboBox>("comboBox_seleciona_perfil");
                    Assert.Equal(5, lista.Items.Count);
                    Assert.Equal("01: 02/01/2024   03:04:05.000", lista.Items[0]);
                    Assert.Equal("05: 04/03/2024   05:06:07.000", lista.Items[4]);
                    Assert.Contains("FC03 33786 3", rele.Pedidos);

                    LerECancelar(j, "button_ler_perfil", 5);
                    Assert.Contains("FC06 796 256", rele.Pedidos);
                    Assert.True(j.Get<bool>("perfil_em_tela"));
                    Assert.Equal(4, j.Get<byte[]>("work_buffer")[3 * 32 + 7]);
                    Assert.Equal(3, j.Get<PictureBox>("pictureBox_UltimoRegistro").Location.X);
                    Assert.Equal('I', j.Get<char>("perfil_tipo"));

                    Image antes = Grafico(j);
                    j.Clicar("button_perfil_coseno_fi");
                    Assert.Equal('C', j.Get<char>("perfil_tipo"));
                    Assert.Equal("c.A", j.Get<Label>("label_deltaF").Text);
                    Assert.NotSame(antes, Grafico(j));
                    j.Clicar("button_perfil_coseno_fi");
                    Assert.Equal('I', j.Get<char>("perfil_tipo"));
                }
                finally { j.Largar(); }
            }
        }

        [Fact]
        public void Medias_RMS_de_1_minuto_vao_a_tela_do_mais_antigo_ao_mais_recente()
        {
            // Anel de 60 pontos de 18 bytes em 62000; o mais recente é o 9 (IA 3,0), o seguinte,
            // 10, é o mais antigo (IA 1,5); os outros têm IA 1,0. Depois dos pontos, o relógio do
            // registro (62540-62542, a palavra menos significativa primeiro) e o índice do mais
            // recente (primeiro byte de 62543).
            var regs = new List<string>();
            for (int p = 0; p < 60; p++)
                regs.Add((62000 + 9 * p) + "=" + (p == 9 ? 0x0003 : p == 10 ? 0x8001 : 0x0001));
            long relogio = Ms(T);
            regs.Add("62540=" + (relogio & 0xFFFF));
            regs.Add("62541=" + ((relogio >> 16) & 0xFFFF));
            regs.Add("62542=" + (relogio >> 32));
            regs.Add("62543=" + (9 << 8));
            using (var rele = new Rele(280, "11.05", regs.ToArray()))
            {
                var j = Janela.ComRele(rele, "6000-5");
                try
                {
                    j.Executar("button_LerMediasRMS");
                    Assert.Contains("FC03 62432 112", rele.Pedidos);
                    Assert.True(j.Get<bool>("rms_em_tela"));
                    byte[] tela = j.Get<byte[]>("work_buffer");
                    Assert.Equal(new byte[] { 0x80, 1 }, tela.Take(2));
                    Assert.Equal(new byte[] { 0, 3 }, tela.Skip(59 * 18).Take(2));

                    // O cursor no primeiro ponto (60 s antes do relógio) e no último (1 s antes).
                    j.Clicar("button_right");
                    j.Clicar("button_left");
                    Assert.Equal("180", j.Get<MaskedTextBox>("maskedTextBox_IA").Text);
                    Assert.Equal("03:03:05.000", j.Get<Label>("label_hora").Text);
                    for (int p = 0; p < 59; p++) j.Get<Button>("button_right").PerformClick();
                    Assert.Equal("360", j.Get<MaskedTextBox>("maskedTextBox_IA").Text);
                    Assert.Equal("03:04:04.000", j.Get<Label>("label_hora").Text);
                }
                finally { j.Largar(); }
            }
        }

        [Fact]
        public void Leitura_de_eventos_de_rele_de_outro_modelo_e_recusada_sem_pedir_a_memoria()
        {
            // Um 6100-5 na janela do 6000-5: só a identificação vai ao relé e o botão volta a ler.
            using (var rele = new Rele(335, "11.05"))
            {
                var j = Janela.ComRele(rele, "6000-5");
                try
                {
                    j.Executar("button_ler_eventos");
                    Assert.StartsWith("Identificador não corresponde ao ", j.Get<TextBox>("textBox_mensagens").Text);
                    Assert.Equal(new[] { "FC03 136 2" }, rele.Pedidos.Where(l => l.StartsWith("FC")));
                    Assert.False(j.Get<bool>("eventos_em_tela"));
                    Assert.False(j.Get<bool>("lendo_perfil_oscilo_eventos"));
                    Assert.Equal("Ler eventos", j.Get<Button>("button_ler_eventos").Text);
                }
                finally { j.Largar(); }
            }
        }

        [Fact]
        public void Cursor_mostra_valores_e_fasores_no_ponto_e_o_intervalo_entre_os_dois_cursores()
        {
            var regs = new List<string> { "678=0x0100" };
            regs.AddRange(Registros(35032, "@0", Captura(T, 8)));
            using (var rele = new Rele(280, "9.00", regs.ToArray()))
            {
                var j = Janela.ComRele(rele, "6000-5");
                try
                {
                    // A versão do relé já lida (antes dela a lista volta à captura 15).
                    j.Executar("button_ler_config_icone");
                    j.Get<ComboBox>("comboBox_seleciona_oscilo").SelectedIndex = 0;
                    LerECancelar(j, "button_ler_oscilografia", 3);
                    j.Clicar("button_visualizar_oscilo");

                    Panel fasores1 = j.Get<Panel>("panel_fasores1"), fasores2 = j.Get<Panel>("panel_fasores2");
                    Assert.False(fasores1.Visible || fasores2.Visible);
                    j.Get<CheckBox>("checkBox_Enable_Vetores").Checked = true;
                    j.Get<RadioButton>("radioButton_Instantaneo").Checked = true;
                    Assert.True(fasores1.Visible);

                    // Passo à direita: ponto 1 (IA 200, T + 1 ms).
                    j.Clicar("button_right");
                    Assert.Equal("03:04:05.001", j.Get<Label>("label_hora").Text);
                    float ia1 = Numero(j, "maskedTextBox_IA");
                    Assert.True(ia1 > 0);
                    Image fasor1 = fasores1.BackgroundImage;
                    Assert.NotNull(fasor1);

                    // Clique no gráfico fixa o cursor 1 no ponto 1.
                    Panel grafico = j.Get<Panel>("panelFunctionDiagram");
                    typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(grafico, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 150, 100, 0) });
                    Assert.Equal(101, j.Get<PictureBox>("pictureBox4").Location.X);

                    // Dois passos: ponto 3 (IA 400), Δt de 2 ms; o fasor do cursor 1 fica, o 2 aparece.
                    j.Clicar("button_right");
                    j.Clicar("button_right");
                    Assert.Equal("0h0m0s2mS", j.Get<Label>("label_delta_time").Text);
                    Assert.InRange(Numero(j, "maskedTextBox_IA"), 2 * ia1 - 0.5f, 2 * ia1 + 0.5f);
                    Assert.Same(fasor1, fasores1.BackgroundImage);
                    Assert.NotNull(fasores2.BackgroundImage);

                    // Fixar o cursor 2: os valores param no ponto 3.
                    j.Clicar("button_FixaCursor");
                    Assert.Equal(103, j.Get<PictureBox>("pictureBox3").Location.X);
                    j.Clicar("button_left");
                    Assert.InRange(Numero(j, "maskedTextBox_IA"), 2 * ia1 - 0.5f, 2 * ia1 + 0.5f);
                    Assert.Equal(103, j.Get<PictureBox>("pictureBox3").Location.X);
                }
                finally { j.Largar(); }
            }
        }
    }
}
