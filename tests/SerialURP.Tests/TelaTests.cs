/*
 * Drives the main window through the Janela helper without a relay attached: each test changes
 * controls and then reads the byte arrays, labels and colors the form keeps. Each test builds a
 * window for one model string and calls Largar in a finally block, so that call runs even when an
 * assertion fails. Most tests click button4 before reaching the configuration buffers; the theme
 * test does not. Setting Checked, SelectedIndex or SelectedTab fires the control events directly,
 * while masked fields need their TypeValidationCompleted handler invoked through Chamar with the
 * arguments from Validacao. Only Sair_fecha_a_porta opens a serial port, using the name a Rele
 * instance supplies.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SerialURP.Tests
{
    /// <summary>
    /// Os trabalhos feitos na janela sem o relé: editar ajustes, escolher e copiar sets,
    /// horário, pontos DNP, matrizes, tema, árvore de navegação, gráfico das curvas e saída.
    /// </summary>
    public class TelaTests
    {
        /// <summary>
        /// Builds the arguments passed to the validation handlers: the input is flagged as valid
        /// and the message is empty, so each handler decides from the field's Text alone.
        /// </summary>
        static TypeValidationEventArgs Validacao() => new TypeValidationEventArgs(typeof(int), true, null, "");

        /// <summary>
        /// Each edit is followed by a check on the exact byte it should land in, so a shifted
        /// offset in a handler fails here.
        /// </summary>
        [Fact]
        public void Editar_ajustes_grava_cada_bloco_no_lugar_do_registro()
        {
            var j = new Janela("6000-5");
            j.Clicar("button4");
            try
            {
                // The arrays are fetched once and read again after every edit, so these checks
                // only pass if Get hands back the form's own buffers.
                byte[] geral1 = j.Get<byte[]>("config_geral1");
                byte[] es = j.Get<byte[]>("config_es");
                byte[] set1 = j.Get<byte[]>("config_set1");
                byte[] set2 = j.Get<byte[]>("config_set2");

                // Geral: Hab-Amp (registro 0), frequência nominal (registro 90), registro 71.
                j.Get<CheckBox>("checkBox_REG_HAB_AMP").Checked = true;
                Assert.Equal(1, geral1[3]);
                j.Get<ComboBox>("comboBox_Fnomimal").SelectedIndex = 1;
                Assert.Equal(60, geral1[183]);
                MaskedTextBox reg71 = j.Get<MaskedTextBox>("maskedTextBox59");
                reg71.Text = "0,5";
                j.Chamar("maskedTextBox59_TypeValidationCompleted", reg71, Validacao());
                // High byte first: 0,5 is stored as the word 0x0080, that is 0 then 128.
                Assert.Equal(0, geral1[145]);
                Assert.Equal(128, geral1[146]);
                // The handler leaves the accepted text as typed.
                Assert.Equal("0,5", reg71.Text);

                // Entradas/saídas: registro 150 (flag), SET A por XB (registro 185), registro 132.
                j.Get<CheckBox>("checkBox186").Checked = true;
                Assert.Equal(1, es[83]);
                j.Get<ComboBox>("comboBox_SETA_XB").SelectedIndex = 2;
                Assert.Equal(3, es[154]);
                MaskedTextBox reg110 = j.Get<MaskedTextBox>("maskedTextBox_reg110");
                reg110.Text = "1000";
                j.Chamar("maskedTextBox_reg110_TypeValidationCompleted", reg110, Validacao());
                // 1000 is 0x03E8, high byte 3 and low byte 232.
                Assert.Equal(3, es[47]);
                Assert.Equal(232, es[48]);
                reg110.Text = "70000";
                // 70000 does not fit in a 16-bit word, so the field shows ERRO on yellow.
                j.Chamar("maskedTextBox_reg110_TypeValidationCompleted", reg110, Validacao());
                Assert.Equal("ERRO", reg110.Text);
                Assert.Equal(Color.Yellow, reg110.BackColor);
                // The low byte still holds 232 from the value 1000, so a rejected value is never
                // written.
                Assert.Equal(232, es[48]);

                // Set: curva USER (registro 201) e o bit 16 do registro 348.
                j.Get<ComboBox>("comboBox_reg151").SelectedIndex = 6;
                Assert.Equal(6, set1[5]);
                j.Get<CheckBox>("checkBox974").Checked = true;
                // Only bit 16 is checked, so other bits already set in that byte do not matter.
                Assert.Equal(16, set2[100] & 16);
            }
            finally { j.Largar(); }
        }
        /// <summary>
        /// SET 2 and SET 3 get different values in the same register, so a copy from the wrong set
        /// would show up.
        /// </summary>
        [Fact]
        public void Escolher_o_set_mostra_o_buffer_dele_e_copiar_confirma_ou_cancela()
        {
            var j = new Janela("6000-5");
            j.Clicar("button4");
            try
            {
                byte[] set1 = j.Get<byte[]>("config_set1");
                byte[] set2 = j.Get<byte[]>("config_set2");
                byte[] set3 = j.Get<byte[]>("config_set3");
                ComboBox visualizado = j.Get<ComboBox>("comboBox_SetVisualizado");
                ComboBox copiar = j.Get<ComboBox>("comboBox_COPIAR_1");
                MaskedTextBox alfa = j.Get<MaskedTextBox>("maskedTextBox_reg152");
                // Registro 202 (I>F alfa) = 3 no SET 2 e 5 no SET 3; bytes 99 a 102 ficam fora da cópia.
                set2[7] = 3; set3[7] = 5; set2[100] = 9;

                visualizado.SelectedIndex = 1;
                // Viewing index 1 reloads the fields from SET 2, so the field shows the 3 written
                // into set2[7].
                Assert.Equal("3", alfa.Text);
                Assert.Equal(visualizado.Text, j.Get<TabPage>("tabPage_set1").Text);

                // The test returns to SET 1 and opens its page before choosing a source, so the
                // confirmation belongs to the page being copied into.
                visualizado.SelectedIndex = 0;
                j.Get<TabControl>("tabControl1").SelectedTab = j.Get<TabPage>("tabPage_set1");
                copiar.SelectedIndex = 1;
                // A confirmação aparece na página da combo, onde o usuário está.
                foreach (Control c in new Control[] { j.Get<RichTextBox>("richTextBox5"), j.Get<Button>("button_continuar_SET1"), j.Get<Button>("button_cancelar_SET1") })
                    Assert.True(c.Parent == copiar.Parent && c.Visible, c.Name);
                j.Clicar("button_continuar_SET1");
                // Register 202 came over from SET 2, while set2[100] = 9 stayed behind because
                // bytes 99 to 102 are outside the copy.
                Assert.Equal(3, set1[7]);
                Assert.Equal(0, set1[100]);
                // After the copy the visible field is refreshed from the new SET 1 contents.
                Assert.Equal("3", alfa.Text);
                Assert.False(j.Get<Button>("button_continuar_SET1").Visible);

                copiar.SelectedIndex = 2;
                // Source index 2 (SET 3, holding 5) is chosen and then cancelled, so set1[7] must
                // keep the 3 from the earlier copy.
                j.Clicar("button_cancelar_SET1");
                Assert.Equal(3, set1[7]);
                Assert.False(j.Get<RichTextBox>("richTextBox5").Visible);
            }
            finally { j.Largar(); }
        }

        [Fact]
        public void Cada_caixa_da_linha_da_matriz_de_saidas_grava_o_bit_dela()
        {
            var j = new Janela("6100-5");
            j.Clicar("button4");
            try
            {
                byte[] es = j.Get<byte[]>("config_es");
                byte[] set1 = j.Get<byte[]>("config_set1");
                int[] atributos = j.Get<int[]>("registro_atributo_5A");
                // Looks up the byte position stored two slots after the given index in the
                // attribute table and adds one to reach the low byte.
                int Baixo(int indice) => atributos[indice + 2] + 1;

                // Registro 115 (checkBox10_CheckedChanged): checkBox65 é o bit 1 da linha.
                j.Get<CheckBox>("checkBox65").Checked = true;
                // Bit 1 gives the value 2; masking with 0x7F leaves the top bit out of the check.
                Assert.Equal(2, es[Baixo(575)] & 0x7F);
                // checkBox67 é o bit 1 do registro 113 e não mexe no SET 1.
                byte[] antes = (byte[])set1.Clone();
                j.Get<CheckBox>("checkBox67").Checked = true;
                Assert.Equal(2, es[Baixo(565)] & 0x7F);
                Assert.Equal(antes, set1);

                // Grupos em par (710 e 715): cada caixa grava o bit do seu grupo e o do registro
                // comum 720, que cai quando nenhuma das duas do par pede.
                j.Get<CheckBox>("checkBox1063").Checked = true;
                Assert.Equal(64, es[Baixo(715)] & 64);
                Assert.Equal(64, es[Baixo(720)] & 64);
                j.Get<CheckBox>("checkBox1063").Checked = false;
                // With neither box of the pair marked, the shared bit in register 720 is cleared
                // again.
                Assert.Equal(0, es[Baixo(720)] & 64);
                j.Get<CheckBox>("checkBox1052").Checked = true;
                Assert.Equal(64, es[Baixo(710)] & 64);
                Assert.Equal(64, es[Baixo(720)] & 64);

                // Marcar a caixa cujo par está marcado desmarca o par, e cada uma grava o seu
                // registro, nos dois sentidos; nenhum outro byte muda.
                CheckBox c1052 = j.Get<CheckBox>("checkBox1052"), c1063 = j.Get<CheckBox>("checkBox1063");
                // Each tuple names the box to mark, its partner, the box's own register and the
                // partner's register; the second pass reverses the roles.
                foreach (var (marcar, par, dele, doPar) in new[] { (c1063, c1052, 715, 710), (c1052, c1063, 710, 715) })
                {
                    // The expected buffer is the current one with the box's bit 64 set and the
                    // partner's bit cleared (0xBF is every bit but 64). Register 720 keeps its bit
                    // because one box of the pair is still marked.
                    byte[] esperado = (byte[])es.Clone();
                    esperado[Baixo(dele)] |= 64;
                    esperado[Baixo(doPar)] &= 0xBF;
                    marcar.Checked = true;
                    Assert.True(marcar.Checked && !par.Checked, marcar.Name);
                    // Comparing the whole array proves that no byte other than these two changed.
                    Assert.Equal(esperado, es);
                }
            }
            finally { j.Largar(); }
        }

        [Fact]
        public void Opcoes_nao_direcionais_gravam_o_seu_bit_no_set()
        {
            var j = new Janela("6100-5");
            j.Clicar("button4");
            try
            {
                byte[] set1 = j.Get<byte[]>("config_set1");
                // Reads the attribute table in steps of ten, taking slot 2 of entry 148 as the
                // byte position for the non-directional options.
                int lugar = j.Get<int[]>("registro_atributo_5A")[148 * 10 + 2];
                CheckBox df1 = j.Get<CheckBox>("checkBox_set1_DF1_nd"), dn2 = j.Get<CheckBox>("checkBox_set1_DN2_nd");

                df1.Checked = true;
                Assert.Equal(1, set1[lugar] & 0x0F);
                dn2.Checked = true;
                // DF1 is bit 1 and DN2 is bit 8, so both marked give 9.
                Assert.Equal(9, set1[lugar] & 0x0F);
                df1.Checked = false;
                // Unmarking DF1 clears only its own bit and leaves 8.
                Assert.Equal(8, set1[lugar] & 0x0F);
            }
            finally { j.Largar(); }
        }

        [Fact]
        public void Disparo_e_partida_de_37_46_gravam_o_bit_da_oscilografia_no_6100()
        {
            var j = new Janela("6100-5");
            j.Clicar("button4");
            try
            {
                // Registros 632 (disparo) e 635 (partida): o bit 128 do byte alto.
                byte[] geral2 = j.Get<byte[]>("config_geral2");
                CheckBox disparo = j.Get<CheckBox>("checkBox_TripOscH_S37_46"), partida = j.Get<CheckBox>("checkBox_PartOscH_S37_46");
                // Both boxes are marked before checking, then both unmarked, to show that each box
                // sets and clears its own byte.
                disparo.Checked = true;
                partida.Checked = true;
                Assert.Equal(128, geral2[67] & 128);
                Assert.Equal(128, geral2[73] & 128);
                disparo.Checked = false;
                partida.Checked = false;
                Assert.Equal(0, geral2[67] & 128);
                Assert.Equal(0, geral2[73] & 128);
            }
            finally { j.Largar(); }
        }

        [Fact]
        public void Horario_pontos_DNP_e_matrizes_gravam_no_buffer()
        {
            var j = new Janela("6000-5");
            j.Clicar("button4");
            try
            {
                byte[] horario = j.Get<byte[]>("horario");
                byte[] geral1 = j.Get<byte[]>("config_geral1");
                byte[] es = j.Get<byte[]>("config_es");

                // Horário: a combo e o campo de minutos gravam no lugar do seu TabIndex.
                j.Get<ComboBox>("comboBox6").SelectedIndex = 1;
                // The combo index is written as is: index 1 gives 1.
                Assert.Equal(1, horario[11]);
                j.Get<ComboBox>("comboBox14").SelectedIndex = 2;
                // This combo stores a value that is not its index: index 2 gives 3.
                Assert.Equal(3, horario[4]);
                MaskedTextBox minutos = j.Get<MaskedTextBox>("maskedTextBox74");
                minutos.Text = "59";
                j.Chamar("maskedTextBox74_TypeValidationCompleted", minutos, Validacao());
                // Minutes are stored in BCD, with the two decimal digits 5 and 9 in the two
                // nibbles, giving 0x59.
                Assert.Equal(0x59, horario[8]);
                minutos.Text = "60";
                // 60 is outside 0 to 59, so the field shows ERRO.
                j.Chamar("maskedTextBox74_TypeValidationCompleted", minutos, Validacao());
                Assert.Equal("ERRO", minutos.Text);

                // Pontos DNP digitais (registro 10), renumerados só entre os marcados.
                j.Get<CheckBox>("checkBox_REG50").Checked = true;
                // checkBox_REG50 is marked before any point box is checked.
                j.Get<CheckBox>("checkBox1082").Checked = true;
                Assert.Equal("p0", j.Get<Label>("label880").Text);
                j.Get<CheckBox>("checkBox1080").Checked = true;
                // Marking an earlier box renumbers the points: it takes p0 and the one already
                // marked moves to p1.
                Assert.Equal("p0", j.Get<Label>("label878").Text);
                Assert.Equal("p1", j.Get<Label>("label880").Text);
                Assert.Equal("", j.Get<Label>("label879").Text);
                // 5 is binary 101: the two marked positions are set and the unmarked one between
                // them is clear.
                Assert.Equal(5, geral1[24]);

                // Pontos DNP analógicos (registro 51): desmarcar uma caixa apaga o seu bit.
                j.Get<CheckBox>("checkBox1293").Checked = true;
                Assert.Equal(4, geral1[105] & 4);
                j.Get<CheckBox>("checkBox1293").Checked = false;
                Assert.Equal(0, geral1[105] & 4);

                // Matriz de bloqueios (registro 166): uma caixa da linha de checkBox379 liga o seu bit.
                j.Get<CheckBox>("checkBox360").Checked = true;
                // The check only requires that the register's word is non-zero, whichever bit the
                // box maps to.
                Assert.NotEqual(0, es[115] | es[116]);
                j.Get<CheckBox>("checkBox360").Checked = false;
                Assert.Equal(0, es[115] | es[116]);
            }
            finally { j.Largar(); }
        }

        [Fact]
        public void Tema_escuro_e_claro_recolorem_a_janela()
        {
            var j = new Janela("6000-5");
            try
            {
                j.Get<RadioButton>("radioButton_Tema_Escuro").Checked = true;
                // Colors are compared as ARGB values because a color built with FromArgb does not
                // equal a named color that has the same components.
                Assert.Equal(Color.FromArgb(64, 64, 64).ToArgb(), j.Form.BackColor.ToArgb());
                Assert.Equal(Color.Gray, j.Get<TreeView>("treeView1").BackColor);

                // Switching back restores the system colors exactly, so these can be compared as
                // colors.
                j.Get<RadioButton>("radioButton_Tema_Claro").Checked = true;
                Assert.Equal(SystemColors.Control, j.Form.BackColor);
                Assert.Equal(SystemColors.ControlLight, j.Get<TreeView>("treeView1").BackColor);
            }
            finally { j.Largar(); }
        }

        [Fact]
        public void Arvore_seleciona_a_pagina_marca_o_grupo_e_se_esconde()
        {
            var j = new Janela("6000-5");
            j.Clicar("button4");
            try
            {
                TreeView arvore = j.Get<TreeView>("treeView1");
                // The tree may start visible or hidden; button_x toggles it, so it is hidden first
                // to start from a known state.
                if (arvore.Visible) j.Clicar("button_x");
                Assert.False(arvore.Visible);
                j.Clicar("button_x");
                Assert.True(arvore.Visible);

                // Another page is selected first so that the change to tabPage_config is caused by
                // the tree selection.
                j.Get<TabControl>("tabControl1").SelectedTab = j.Get<TabPage>("tabPage_termo");
                // Single throws if the node name is missing or found twice in the tree.
                arvore.SelectedNode = arvore.Nodes.Find("Node_Proteção_Tensão", true).Single();
                Assert.Same(j.Get<TabPage>("tabPage_config"), j.Get<TabControl>("tabControl1").SelectedTab);
                Assert.Equal(Color.Orange, j.Get<GroupBox>("groupBox27").BackColor);
                Assert.False(arvore.Visible);
            }
            finally { j.Largar(); }
        }

        [Fact]
        public void Pagina_de_graficos_desenha_as_duas_curvas_dos_campos()
        {
            // Model 5500 is used because only that model keeps the charts page.
            var j = new Janela("5500-5");
            j.Clicar("button4");
            try
            {
                string[,] campos =
                {
                    { "maskedTextBox_reg155", "1" }, { "maskedTextBox_reg152", "2" }, { "maskedTextBox_reg153", "0,5" },
                    { "maskedTextBox_reg173", "10" }, { "maskedTextBox_IF51", "1" }, { "maskedTextBox_reg156", "1" },
                    { "maskedTextBox_reg174", "5" }, { "maskedTextBox_reg169", "3" }, { "maskedTextBox_reg163", "1" },
                    { "maskedTextBox_reg160", "2" }, { "maskedTextBox_reg161", "0,5" }, { "maskedTextBox_reg158", "1" },
                    { "maskedTextBox_reg171", "3" },
                };
                // Only Text is set, with no validation call; the chart reads the fields when its
                // page is selected.
                for (int i = 0; i < campos.GetLength(0); i++) j.Get<MaskedTextBox>(campos[i, 0]).Text = campos[i, 1];

                j.Get<TabControl>("tabControl1").SelectedTab = j.Get<TabPage>("tabPage_Graficos");
                // A página só existe nos modelos 5500 (o Load a tira dos 6000 e 6100).
                var grafico = j.Get<System.Windows.Forms.DataVisualization.Charting.Chart>("chart1");
                // Primeiro quadrante: a curva de 1,05 × 1,02 até passar de 10, depois os limites
                // (10; 5), (3; 5), (3; 0,015) e (1000; 0,015).
                var pontos = grafico.Series[0].Points;
                Assert.True(pontos.Count > 4);
                Assert.Equal(new[] { 10, 3, 3, 1000.0 }, pontos.Skip(pontos.Count - 4).Select(q => q.XValue));
                Assert.Equal(new[] { 5, 5, 0.015, 0.015 }, pontos.Skip(pontos.Count - 4).Select(q => q.YValues[0]));
                // The curve starts at x = 1.05 × 1.02 = 1.071, checked to six decimal places.
                Assert.Equal(1.05 * 1.02, grafico.Series[0].Points[0].XValue, 6);
                // With 0,5 in the formula, y = 1 / (1.1025 − 0.5) = 1 / 0.6025, about 1.65975.
                Assert.Equal(1 / (System.Math.Pow(1.05, 2) - 0.5), grafico.Series[0].Points[0].YValues[0], 6);
                // The second series is only checked for having more than the four limit points.
                Assert.True(grafico.Series[1].Points.Count > 4);

                // Corrente nominal 0: a curva não tem onde chegar a Pmax, só os limites são desenhados.
                j.Get<MaskedTextBox>("maskedTextBox_IF51").Text = "0";
                j.Get<MaskedTextBox>("maskedTextBox_reg158").Text = "0";
                // Leaving the page and selecting it again redraws both series from the changed
                // fields.
                j.Get<TabControl>("tabControl1").SelectedTab = j.Get<TabPage>("tabPage_config");
                // Se a curva não terminar, a vigia interrompe o teste em vez de deixá-lo parado.
                var teste = System.Threading.Thread.CurrentThread;
                // The timer fires once, 20 s later, on a pool thread and aborts the test thread.
                // ResetAbort in the catch cancels the abort so the assertions below still run.
                var vigia = new System.Threading.Timer(_ => teste.Abort(), null, 20000, System.Threading.Timeout.Infinite);
                try { j.Get<TabControl>("tabControl1").SelectedTab = j.Get<TabPage>("tabPage_Graficos"); }
                catch (System.Threading.ThreadAbortException) { System.Threading.Thread.ResetAbort(); }
                finally { vigia.Dispose(); }
                // With no curve drawn, only the four limit points remain in each series.
                Assert.Equal(4, grafico.Series[0].Points.Count);
                Assert.Equal(4, grafico.Series[1].Points.Count);
            }
            finally { j.Largar(); }
        }

        [Fact]
        public void Sair_fecha_a_porta()
        {
            using (var rele = new Rele(280, "11.05"))
            {
                var j = new Janela("6000-5");
                j.Clicar("button4");
                try
                {
                    ComboBox portas = j.Get<ComboBox>("comboBox_seleciona_com");
                    j.Clicar("button_SearchCOM");
                    // Single fails if the relay's port is not listed after the search, or is
                    // listed twice.
                    portas.SelectedItem = portas.Items.Cast<object>().Single(p => p.ToString() == rele.Porta);
                    // The form's OpenPort is called directly, so the test does not depend on which
                    // button starts it.
                    j.Chamar("OpenPort");
                    var modbus = j.Get<Microsoft.Samples.SerialTest.Serial_modbus>("modbus");
                    Assert.True(modbus.IsOpen);

                    // Fechar a janela: o evento Closing (ligado pelo designer) fecha a porta antes
                    // de FormClosed encerrar o processo.
                    j.Chamar("MainForm_Closing", j.Form, new CancelEventArgs());
                    Assert.False(modbus.IsOpen);
                }
                finally { j.Largar(); }
            }
        }
    }
}
