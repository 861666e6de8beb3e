/*
 * Drives part of the main window's measurement display and settings editor. It numbers the DNP
 * analog-input labels and turns checkbox and radio changes into a refresh through
 * panelFunctionDiagram_Atualiza_Medidas. It also pages slices of the event or profile buffer into
 * work_buffer through one shared scroll bar before charting them. Setting editors parse a value
 * and check it against a minimum and maximum read from registro_atributo_5A at indice_do_atributo
 * and indice_do_atributo + 1. They then write bytes at the offset held in indice_do_atributo + 2
 * of a config array. Each such handler assigns indice_do_atributo before any lookup, because that
 * field and temp_double are shared fields.
 */
namespace Microsoft.Samples.SerialTest {
    using System;
    using System.IO.Ports;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Drawing;
    using Microsoft.Win32;
    using System.IO.Compression;

    public partial class MainForm : Form {

        /// <summary>
        /// Labels 80 DNP analog-input points, p0 to p79, in five blocks of 16. Each block starts 32
        /// label numbers below the previous one (label1291, label1259, label1227, label1195,
        /// label1163) and uses the first 16 consecutive labels from that start. So label1306 shows
        /// p15, label1259 shows p16 and label1178 shows p79. ponto_realocado is a shared field and
        /// is left at 80 when the method returns.
        /// </summary>
        private void view_pontos_DNP_analogicos() {
            //ANALOG INPUT
            ponto_realocado = 0;
            label1291.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1292.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1293.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1294.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1295.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1296.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1297.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1298.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1299.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1300.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1301.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1302.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1303.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1304.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;

            // These two labels finish the first block of 16, giving label1305 p14 and label1306
            // p15.
            label1305.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1306.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;

            // Second block: label1259 to label1274 receive p16 to p31.
            label1259.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1260.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1261.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1262.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1263.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1264.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1265.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1266.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1267.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1268.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1269.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1270.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1271.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1272.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;

            label1273.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1274.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;


            // Third block: label1227 to label1242 receive p32 to p47.
            label1227.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1228.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1229.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1230.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1231.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1232.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1233.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1234.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1235.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1236.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1237.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1238.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1239.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1240.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;

            label1241.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1242.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;


            // Fourth block: label1195 to label1210 receive p48 to p63.
            label1195.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1196.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1197.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1198.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1199.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1200.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1201.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1202.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1203.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1204.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1205.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1206.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1207.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1208.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;

            label1209.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1210.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;

            // Fifth block: label1163 to label1178 receive p64 to p79, after which the counter
            // stands at 80.
            label1163.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1164.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1165.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1166.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1167.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1168.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1169.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1170.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1171.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1172.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1173.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1174.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1175.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1176.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;

            label1177.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
            label1178.Text = "p" + Convert.ToString(ponto_realocado); ponto_realocado++;
        }

        /// <summary>
        /// WinForms raises CheckedChanged on both the radio button being cleared and the one being
        /// set. Testing Checked limits the refresh to the button that became selected, so one
        /// switch causes one refresh.
        /// </summary>
        private void radioButton_Instantaneo_CheckedChanged(object sender, EventArgs e) {
            if (radioButton_Instantaneo.Checked)  panelFunctionDiagram_Atualiza_Medidas();
        }

        /// <summary>
        /// Same guard as the instantaneous option: only the newly selected RMS button triggers the
        /// refresh.
        /// </summary>
        private void radioButton_RMS_CheckedChanged(object sender, EventArgs e) {
            if (radioButton_RMS.Checked) panelFunctionDiagram_Atualiza_Medidas();
        }

        /// <summary>
        /// The measurements are refreshed before the panels change. Both phasor panels are then
        /// shown or hidden together from the state of checkBox_Enable_Vetores.
        /// </summary>
        private void checkBox_Enable_Fasores_CheckedChanged(object sender, EventArgs e) {
            panelFunctionDiagram_Atualiza_Medidas();
            if (checkBox_Enable_Vetores.Checked) {
                panel_fasores1.Visible = true;
                panel_fasores2.Visible = true;
            } else {
                panel_fasores1.Visible = false;
                panel_fasores2.Visible = false;
            }
        }

        /// <summary>
        /// Each per-quantity vector checkbox handler follows one pattern. The matching label for
        /// cursor 1 and for cursor 2 is shown or hidden only while that cursor is not fixed
        /// (fixou_cursor_1 or fixou_cursor_2 false), so a fixed cursor keeps the label state it
        /// already had. The measurement refresh then runs in every case.
        /// </summary>
        private void checkBox_View_vetor_IA_CheckedChanged(object sender, EventArgs e) {
            if (fixou_cursor_1 == false) {
                if (checkBox_View_vetor_IA.Checked) label_IA_Vetor_1.Visible = true; else label_IA_Vetor_1.Visible = false;
            }
            if (fixou_cursor_2 == false) {
                if (checkBox_View_vetor_IA.Checked) label_IA_Vetor_2.Visible = true; else label_IA_Vetor_2.Visible = false;
            }
            panelFunctionDiagram_Atualiza_Medidas();
        }

        private void checkBox_View_vetor_IB_CheckedChanged(object sender, EventArgs e) {
            if (fixou_cursor_1 == false) {
                if (checkBox_View_vetor_IB.Checked) label_IB_Vetor_1.Visible = true; else label_IB_Vetor_1.Visible = false;
            }
            if (fixou_cursor_2 == false) {
                if (checkBox_View_vetor_IB.Checked) label_IB_Vetor_2.Visible = true; else label_IB_Vetor_2.Visible = false;
            }
            panelFunctionDiagram_Atualiza_Medidas();
        }

        private void checkBox_View_vetor_IC_CheckedChanged(object sender, EventArgs e) {
            if (fixou_cursor_1 == false) {
                if (checkBox_View_vetor_IC.Checked) label_IC_Vetor_1.Visible = true; else label_IC_Vetor_1.Visible = false;
            }
            if (fixou_cursor_2 == false) {
                if (checkBox_View_vetor_IC.Checked) label_IC_Vetor_2.Visible = true; else label_IC_Vetor_2.Visible = false;
            }
            panelFunctionDiagram_Atualiza_Medidas();
        }

        private void checkBox_View_vetor_ID_CheckedChanged(object sender, EventArgs e) {
            if (fixou_cursor_1 == false) {
                if (checkBox_View_vetor_ID.Checked) label_ID_Vetor_1.Visible = true; else label_ID_Vetor_1.Visible = false;
            }
            if (fixou_cursor_2 == false) {
                if (checkBox_View_vetor_ID.Checked) label_ID_Vetor_2.Visible = true; else label_ID_Vetor_2.Visible = false;
            }
            panelFunctionDiagram_Atualiza_Medidas();
        }

        /// <summary>
        /// For example, with fixou_cursor_1 true and fixou_cursor_2 false, unchecking VA hides
        /// label_VA_Vetor_2 and leaves label_VA_Vetor_1 as it was.
        /// </summary>
        private void checkBox_View_vetor_VA_CheckedChanged(object sender, EventArgs e) {
            if (fixou_cursor_1 == false) {
                if (checkBox_View_vetor_VA.Checked) label_VA_Vetor_1.Visible = true; else label_VA_Vetor_1.Visible = false;
            }
            if (fixou_cursor_2 == false) {
                if (checkBox_View_vetor_VA.Checked) label_VA_Vetor_2.Visible = true; else label_VA_Vetor_2.Visible = false;
            }
            panelFunctionDiagram_Atualiza_Medidas();
        }

        private void checkBox_View_vetor_VB_CheckedChanged(object sender, EventArgs e) {
            if (fixou_cursor_1 == false) {
                if (checkBox_View_vetor_VB.Checked) label_VB_Vetor_1.Visible = true; else label_VB_Vetor_1.Visible = false;
            }
            if (fixou_cursor_2 == false) {
                if (checkBox_View_vetor_VB.Checked) label_VB_Vetor_2.Visible = true; else label_VB_Vetor_2.Visible = false;
            }
            panelFunctionDiagram_Atualiza_Medidas();
        }

        private void checkBox_View_vetor_VC_CheckedChanged(object sender, EventArgs e) {
            if (fixou_cursor_1 == false) {
                if (checkBox_View_vetor_VC.Checked) label_VC_Vetor_1.Visible = true; else label_VC_Vetor_1.Visible = false;
            }
            if (fixou_cursor_2 == false) {
                if (checkBox_View_vetor_VC.Checked) label_VC_Vetor_2.Visible = true; else label_VC_Vetor_2.Visible = false;
            }
            panelFunctionDiagram_Atualiza_Medidas();
        }

        private void checkBox_View_vetor_VAs_CheckedChanged(object sender, EventArgs e) {
            if (fixou_cursor_1 == false) {
                if (checkBox_View_vetor_VAs.Checked) label_VAs_Vetor_1.Visible = true; else label_VAs_Vetor_1.Visible = false;
            }
            if (fixou_cursor_2 == false) {
                if (checkBox_View_vetor_VAs.Checked) label_VAs_Vetor_2.Visible = true; else label_VAs_Vetor_2.Visible = false;
            }
            panelFunctionDiagram_Atualiza_Medidas();
        }

        /// <summary>
        /// The sequence-component handlers (I2, I1, I0, V1, V2, V0) use the same gating. The
        /// refresh call sits outside both conditions, so it runs even when both cursors are fixed
        /// and no label changes.
        /// </summary>
        private void checkBox_View_vetor_I2_CheckedChanged(object sender, EventArgs e) {
            if (fixou_cursor_1 == false) {
                if (checkBox_View_vetor_I2.Checked) label_I2_Vetor_1.Visible = true; else label_I2_Vetor_1.Visible = false;
            }
            if (fixou_cursor_2 == false) {
                if (checkBox_View_vetor_I2.Checked) label_I2_Vetor_2.Visible = true; else label_I2_Vetor_2.Visible = false;
            }
            panelFunctionDiagram_Atualiza_Medidas();
        }

        private void checkBox_View_vetor_I1_CheckedChanged(object sender, EventArgs e) {
            if (fixou_cursor_1 == false) {
                if (checkBox_View_vetor_I1.Checked) label_I1_Vetor_1.Visible = true; else label_I1_Vetor_1.Visible = false;
            }
            if (fixou_cursor_2 == false) {
                if (checkBox_View_vetor_I1.Checked) label_I1_Vetor_2.Visible = true; else label_I1_Vetor_2.Visible = false;
            }
            panelFunctionDiagram_Atualiza_Medidas();
        }

        private void checkBox_View_vetor_I0_CheckedChanged(object sender, EventArgs e) {
            if (fixou_cursor_1 == false) {
                if (checkBox_View_vetor_I0.Checked) label_I0_Vetor_1.Visible = true; else label_I0_Vetor_1.Visible = false;
            }
            if (fixou_cursor_2 == false) {
                if (checkBox_View_vetor_I0.Checked) label_I0_Vetor_2.Visible = true; else label_I0_Vetor_2.Visible = false;
            }
            panelFunctionDiagram_Atualiza_Medidas();
        }

        private void checkBox_View_vetor_V1_CheckedChanged(object sender, EventArgs e) {
            if (fixou_cursor_1 == false) {
                if (checkBox_View_vetor_V1.Checked) label_V1_Vetor_1.Visible = true; else label_V1_Vetor_1.Visible = false;
            }
            if (fixou_cursor_2 == false) {
                if (checkBox_View_vetor_V1.Checked) label_V1_Vetor_2.Visible = true; else label_V1_Vetor_2.Visible = false;
            }
            panelFunctionDiagram_Atualiza_Medidas();
        }

        private void checkBox_View_vetor_V2_CheckedChanged(object sender, EventArgs e) {
            if (fixou_cursor_1 == false) {
                if (checkBox_View_vetor_V2.Checked) label_V2_Vetor_1.Visible = true; else label_V2_Vetor_1.Visible = false;
            }
            if (fixou_cursor_2 == false) {
                if (checkBox_View_vetor_V2.Checked) label_V2_Vetor_2.Visible = true; else label_V2_Vetor_2.Visible = false;
            }
            panelFunctionDiagram_Atualiza_Medidas();
        }

        private void checkBox_View_vetor_V0_CheckedChanged(object sender, EventArgs e) {
            if (fixou_cursor_1 == false) {
                if (checkBox_View_vetor_V0.Checked) label_V0_Vetor_1.Visible = true; else label_V0_Vetor_1.Visible = false;
            }
            if (fixou_cursor_2 == false) {
                if (checkBox_View_vetor_V0.Checked) label_V0_Vetor_2.Visible = true; else label_V0_Vetor_2.Visible = false;
            }
            panelFunctionDiagram_Atualiza_Medidas();
        }

        private void checkBox_View_vetor_IN_CheckedChanged(object sender, EventArgs e) {
            if (fixou_cursor_1 == false) {
                if (checkBox_View_vetor_IN.Checked) label_IN_Vetor_1.Visible = true; else label_IN_Vetor_1.Visible = false;
            }
            if (fixou_cursor_2 == false) {
                if (checkBox_View_vetor_IN.Checked) label_IN_Vetor_2.Visible = true; else label_IN_Vetor_2.Visible = false;
            }
            panelFunctionDiagram_Atualiza_Medidas();
        }

        /// <summary>
        /// One scroll bar pages both views. eventos_em_tela and perfil_em_tela are tested
        /// independently, so if both are true the event redraw runs first and the profile redraw
        /// follows. That order leaves the scroll bar Maximum at 7 and work_buffer holding profile
        /// data.
        /// </summary>
        private void hScrollBar_window_evento_ValueChanged(object sender, EventArgs e) {
            if (eventos_em_tela == true) hScrollBar_window_evento_void();
            if (perfil_em_tela == true) {
                hScrollBar_window_perfil_void();
                // localiza_ultimo_perfil runs after the profile has been drawn. On the event path,
                // by contrast, localiza_ultimo_evento runs before the copy.
                localiza_ultimo_perfil();
            }
        }

        /// <summary>
        /// Shows one page of event data. The scroll value picks a 12288-byte page of
        /// eventos_buffer, and QTY_BYTES_EVENTOS_FINAL bytes from its start are copied to the front
        /// of work_buffer. That data is charted for the channel group in evento_em_tela_tipo, then
        /// the measurements are refreshed.
        /// </summary>
        private void hScrollBar_window_evento_void() {
            // Maximum is set on every call because the same scroll bar is set to 7 when it pages
            // profiles.
            hScrollBar_window_evento_perfil.Maximum = 10;  
            evento_perfil_pagina_view= hScrollBar_window_evento_perfil.Value;
            localiza_ultimo_evento();
            // The source offset is page times 12288; for example, Value 3 starts at byte 36864.
            // Array.Copy throws ArgumentException if that offset plus QTY_BYTES_EVENTOS_FINAL runs
            // past the end of eventos_buffer, or if the count exceeds work_buffer.
            Array.Copy(eventos_buffer, evento_perfil_pagina_view * 12288, work_buffer, 0, QTY_BYTES_EVENTOS_FINAL);
            // Each group letter A to E is passed through as a char with the same 384.0 argument.
            // Any other value of evento_em_tela_tipo, including null, skips the chart, but the
            // refresh below still runs.
            switch (evento_em_tela_tipo) {
                case "A": grafico_eventos(work_buffer, 384.0, 'A'); break;
                case "B": grafico_eventos(work_buffer, 384.0, 'B'); break;
                case "C": grafico_eventos(work_buffer, 384.0, 'C'); break;
                case "D": grafico_eventos(work_buffer, 384.0, 'D'); break;
                case "E": grafico_eventos(work_buffer, 384.0, 'E'); break;
            }
            panelFunctionDiagram_Atualiza_Medidas();
        }

        // Os botões de binárias escolhem o grupo de canais que o gráfico de eventos desenha.
        private void button_BINARIAS_A_Click(object sender, EventArgs e) {
            // The group is stored first so that it is already set when button_view_eventos_Click
            // runs; hScrollBar_window_evento_void reads this same field to choose the chart. The B
            // to E buttons repeat this order with their own letter.
            evento_em_tela_tipo = "A";
            button_view_eventos_Click(sender, e);
        }

        private void button_BINARIAS_B_Click(object sender, EventArgs e) {
            evento_em_tela_tipo = "B";
            button_view_eventos_Click(sender, e);
        }

        private void button_BINARIAS_C_Click(object sender, EventArgs e) {
            evento_em_tela_tipo = "C";
            button_view_eventos_Click(sender, e);
        }

        private void button_BINARIAS_D_Click(object sender, EventArgs e) {
            evento_em_tela_tipo = "D";
            button_view_eventos_Click(sender, e);
        }

        private void button_BINARIAS_E_Click(object sender, EventArgs e) {
            evento_em_tela_tipo = "E";
            button_view_eventos_Click(sender, e);
        }

        /// <summary>
        /// Profile pages step by 15360 bytes, but each copy takes 30720 bytes, so one view spans
        /// two steps and neighbouring pages overlap by half. With Maximum 7 the last offset is 7 ×
        /// 15360 = 107520, so the copy reads up to byte 138239 of perfil_buffer and fills the first
        /// 30720 bytes of work_buffer.
        /// </summary>
        private void hScrollBar_window_perfil_void() {
            hScrollBar_window_evento_perfil.Maximum = 7;
            evento_perfil_pagina_view = hScrollBar_window_evento_perfil.Value;
            Array.Copy(perfil_buffer, evento_perfil_pagina_view * 15360, work_buffer, 0, 30720);
            // ler_maior_corrente_tensao_perfil runs after the copy and before grafico_pc. The
            // scale arguments passed to grafico_pc are the fields maior_corrente_float,
            // maior_tensao_float and maior_imagem_float.
            ler_maior_corrente_tensao_perfil();
            grafico_pc(work_buffer, 960, maior_corrente_float, maior_tensao_float, perfil_tipo, maior_imagem_float);
            panelFunctionDiagram_Atualiza_Medidas();
        }

        /// <summary>
        /// Range check and storage for one two-byte field. registro_atributo_5A at 1435 and 1436
        /// holds the minimum and maximum, and the value at 1437 is the field's byte offset. Writes
        /// always target config_set1, whichever set comboBox_SetVisualizado shows.
        /// </summary>
        private void maskedTextBox58_TypeValidationCompleted_1(object sender, TypeValidationEventArgs e) {
            indice_do_atributo = 1435;
            try {
                temp_double = Convert.ToDouble(maskedTextBox58.Text);
                // Both bounds are inclusive, so a value equal to the minimum or to the maximum is
                // accepted.
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox58_erro();
                else {
                    // The value is stored high byte first: the cast of the whole value goes to
                    // offset+1 and the quotient by 256 goes to offset+0. For example, 200 stores
                    // 200 at offset+1 and 0 at offset+0.
                    config_set1[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_set1[registro_atributo_5A[indice_do_atributo + 2] + 0] = (byte)(temp_double / 256);
                    // config_es_view_run is raised only for the duration of the config_es_view
                    // call and is cleared right afterwards.
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException) { maskedTextBox58_erro(); }
        }

        /// <summary>
        /// Stores the list position as the byte at the offset from registro_atributo_5A[1447] and
        /// clears the following byte, so index 2 becomes the pair 2, 0. No range check is made.
        /// With no selection, SelectedIndex is -1, and the cast in the default unchecked context
        /// writes 255.
        /// </summary>
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e) {
            indice_do_atributo = 1445;
            config_set1[registro_atributo_5A[indice_do_atributo + 2] + 1] = 0;
            config_set1[registro_atributo_5A[indice_do_atributo + 2] + 0] = (byte)(comboBox4.SelectedIndex);
        }

        /// <summary>
        /// Parses the input, then range-checks it against the limits at 2935 and 2936.
        /// ajusta_divisor_modelo runs between the parse and the check, so it runs even for
        /// out-of-range input, but not when the text fails to parse. Accepted values go to
        /// normaliza_set4_reg; this handler's own body writes no config bytes.
        /// </summary>
        private void maskedTextBox69_TypeValidationCompleted(object sender, TypeValidationEventArgs e) {
            indice_do_atributo = 2935;
            try {
                temp_double = Convert.ToDouble(maskedTextBox69.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox69_erro();
                else {
                    normaliza_set4_reg();
                }
            }
            catch (FormatException) { maskedTextBox69_erro(); }
        }

        /// <summary>
        /// Same sequence for the attribute at 2940, using the limits at 2940 and 2941 and reporting
        /// failures through maskedTextBox68_erro.
        /// </summary>
        private void maskedTextBox68_TypeValidationCompleted(object sender, TypeValidationEventArgs e) {
            indice_do_atributo = 2940;
            try {
                temp_double = Convert.ToDouble(maskedTextBox68.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox68_erro();
                else {
                    normaliza_set4_reg();
                }
            }
            catch (FormatException) { maskedTextBox68_erro(); }
        }

        /// <summary>
        /// Copies one parameter set into the set shown in comboBox_SetVisualizado, taking the
        /// source from comboBox_COPIAR_1. A source equal to the target has no branch, so nothing is
        /// copied. Three ranges are copied: bytes 0 to 98, bytes 103 to 162, and either bytes 195
        /// to 202 when ImagemTermica is "IT" or bytes 187 to 202 otherwise. Bytes 99 to 102 and 163
        /// to 186 are never copied, and with "IT" neither are 187 to 194.
        /// </summary>
        private void button_continuar_SET_Click(object sender, EventArgs e) {
            if (comboBox_SetVisualizado.SelectedIndex == 0) {
                if (comboBox_COPIAR_1.SelectedIndex == 1) {
                    // The three-argument Array.Copy starts at index 0 in both arrays, so this
                    // covers bytes 0 to 98.
                    Array.Copy(config_set2, config_set1, 99);
                    Array.Copy(config_set2, 103, config_set1, 103, 60);
                    if (ImagemTermica == "IT") Array.Copy(config_set2, 195, config_set1, 195, 8); else Array.Copy(config_set2, 187, config_set1, 187, 16);
                }
                if (comboBox_COPIAR_1.SelectedIndex == 2) {
                    Array.Copy(config_set3, config_set1, 99);
                    Array.Copy(config_set3, 103, config_set1, 103, 60);
                    if (ImagemTermica == "IT") Array.Copy(config_set3, 195, config_set1, 195, 8); else Array.Copy(config_set3, 187, config_set1, 187, 16);
                }
                if (comboBox_COPIAR_1.SelectedIndex == 3) {
                    Array.Copy(config_set4, config_set1, 99);
                    Array.Copy(config_set4, 103, config_set1, 103, 60);
                    if (ImagemTermica == "IT") Array.Copy(config_set4, 195, config_set1, 195, 8); else Array.Copy(config_set4, 187, config_set1, 187, 16);
                }
            }

            if (comboBox_SetVisualizado.SelectedIndex == 1) {
                if (comboBox_COPIAR_1.SelectedIndex == 0) {
                    Array.Copy(config_set1, config_set2, 99);
                    Array.Copy(config_set1, 103, config_set2, 103, 60);
                    if (ImagemTermica == "IT") Array.Copy(config_set1, 195, config_set2, 195, 8); else Array.Copy(config_set1, 187, config_set2, 187, 16);
                }
                if (comboBox_COPIAR_1.SelectedIndex == 2) {
                    Array.Copy(config_set3, config_set2, 99);
                    Array.Copy(config_set3, 103, config_set2, 103, 60);
                    if (ImagemTermica == "IT") Array.Copy(config_set3, 195, config_set2, 195, 8); else Array.Copy(config_set3, 187, config_set2, 187, 16);
                }
                if (comboBox_COPIAR_1.SelectedIndex == 3) {
                    Array.Copy(config_set4, config_set2, 99);
                    Array.Copy(config_set4, 103, config_set2, 103, 60);
                    if (ImagemTermica == "IT") Array.Copy(config_set4, 195, config_set2, 195, 8); else Array.Copy(config_set4, 187, config_set2, 187, 16);
                }
            }

            if (comboBox_SetVisualizado.SelectedIndex == 2) {
                if (comboBox_COPIAR_1.SelectedIndex == 0) {
                    Array.Copy(config_set1, config_set3, 99);
                    Array.Copy(config_set1, 103, config_set3, 103, 60);
                    if (ImagemTermica == "IT") Array.Copy(config_set1, 195, config_set3, 195, 8); else Array.Copy(config_set1, 187, config_set3, 187, 16);
                }
                if (comboBox_COPIAR_1.SelectedIndex == 1) {
                    Array.Copy(config_set2, config_set3, 99);
                    Array.Copy(config_set2, 103, config_set3, 103, 60);
                    if (ImagemTermica == "IT") Array.Copy(config_set2, 195, config_set3, 195, 8); else Array.Copy(config_set2, 187, config_set3, 187, 16);
                }
                if (comboBox_COPIAR_1.SelectedIndex == 3) {
                    Array.Copy(config_set4, config_set3, 99);
                    Array.Copy(config_set4, 103, config_set3, 103, 60);
                    if (ImagemTermica == "IT") Array.Copy(config_set4, 195, config_set3, 195, 8); else Array.Copy(config_set4, 187, config_set3, 187, 16);
                }
            }

            if (comboBox_SetVisualizado.SelectedIndex == 3) {
                if (comboBox_COPIAR_1.SelectedIndex == 0) {
                    Array.Copy(config_set1, config_set4, 99);
                    Array.Copy(config_set1, 103, config_set4, 103, 60);
                    if (ImagemTermica == "IT") Array.Copy(config_set1, 195, config_set4, 195, 8); else Array.Copy(config_set1, 187, config_set4, 187, 16);
                }
                if (comboBox_COPIAR_1.SelectedIndex == 1) {
                    Array.Copy(config_set2, config_set4, 99);
                    Array.Copy(config_set2, 103, config_set4, 103, 60);
                    if (ImagemTermica == "IT") Array.Copy(config_set2, 195, config_set4, 195, 8); else Array.Copy(config_set2, 187, config_set4, 187, 16);
                }
                if (comboBox_COPIAR_1.SelectedIndex == 2) {
                    Array.Copy(config_set3, config_set4, 99);
                    Array.Copy(config_set3, 103, config_set4, 103, 60);
                    if (ImagemTermica == "IT") Array.Copy(config_set3, 195, config_set4, 195, 8); else Array.Copy(config_set3, 187, config_set4, 187, 16);
                }
            }
            // setX_view is called whether or not a copy branch ran. The confirmation text and both
            // buttons are hidden after it.
            setX_view();
           
            richTextBox5.Visible = false;
            button_continuar_SET1.Visible = false;
            button_cancelar_SET1.Visible = false;
        }

        /// <summary>
        /// Cancelling skips the copy but makes the same setX_view call and hides the same three
        /// controls, so confirming and cancelling leave the screen in matching states.
        /// </summary>
        private void button_cancelar_SET_Click(object sender, EventArgs e) {
            setX_view();
            richTextBox5.Visible = false;
            button_continuar_SET1.Visible = false;
            button_cancelar_SET1.Visible = false;
        }

        /// <summary>
        /// Writes a one-byte flag into the set shown in comboBox_SetVisualizado, at the offset from
        /// registro_atributo_5A[1472]. It writes 0 when radioButton23 is checked and 1 when it is
        /// not. An index outside 0 to 3, such as -1 with no selection, writes nothing. Because
        /// CheckedChanged fires on both check and uncheck, the byte always follows the button's
        /// current state.
        /// </summary>
        private void radioButton23_CheckedChanged(object sender, EventArgs e) {
            indice_do_atributo = 1470;
            switch (comboBox_SetVisualizado.SelectedIndex) {
                case 0:
                    if (radioButton23.Checked) config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                    else config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                    break;
                case 1:
                    if (radioButton23.Checked) config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                    else config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                    break;
                case 2:
                    if (radioButton23.Checked) config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                    else config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                    break;
                case 3:
                    if (radioButton23.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                    else config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                    break;
            }
        }

        /// <summary>
        /// Range-checks the input against the limits at 355 and 356 and passes accepted values to
        /// normaliza_geral1_reg. That method takes no arguments, and temp_double and
        /// indice_do_atributo are both assigned before it runs.
        /// </summary>
        private void maskedTextBox59_TypeValidationCompleted(object sender, TypeValidationEventArgs e) {
            indice_do_atributo = 355;
            try {
                temp_double = Convert.ToDouble(maskedTextBox59.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox59_erro();
                else normaliza_geral1_reg();
            }
            catch (FormatException) { maskedTextBox59_erro(); }
        }

        /// <summary>
        /// Char 13 is Enter, and it moves focus to checkBox9; every other key is left to the
        /// control.
        /// </summary>
        private void maskedTextBox59_KeyPress_1(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == (char)13) {
                checkBox9.Focus();
            }
        }

        /// <summary>
        /// Marks the field yellow and replaces its text with ERRO. The successful path of
        /// maskedTextBox59_TypeValidationCompleted does not restore the background colour.
        /// </summary>
        private void maskedTextBox59_erro() {
            maskedTextBox59.BackColor = Color.Yellow;
            maskedTextBox59.Text = "ERRO";
        }

        /// <summary>
        /// Stores the checkbox as one byte of config_geral1 at the offset from
        /// registro_atributo_5A[367]. The byte is 0 only for Unchecked and 1 for both Checked and
        /// Indeterminate.
        /// </summary>
        private void checkBox9_CheckedChanged(object sender, EventArgs e) {
            indice_do_atributo = 365;
            if (checkBox9.CheckState == CheckState.Unchecked) {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
            else {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
            }

        }
    }
}
