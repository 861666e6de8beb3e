/*
 * Keeps configuration byte arrays in step with groups of check boxes on the main form, where each
 * box stands for one bit. Each handler sets the shared field indice_do_atributo to a fixed entry
 * and reads registro_atributo_5A at that entry plus 2; one past that value is the position of a
 * byte in config_es, config_set2, config_set4 or config_geral2. The handler sets or clears one bit
 * of that byte per box, formats the byte through convert_data_to_string, and copies tmp_string
 * into the masked text box for the group. While config_es_view_run is true every handler does
 * nothing. Two handlers do more: one enables or disables four text boxes from the shown value, and
 * one shows a two-byte value and then calls check_permissao_79, which decides whether label752 and
 * button11 are visible.
 */
using System;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        // Verifica se o checkbox 823 foi alterado
        private void checkBox823_CheckedChanged(object sender, EventArgs e)
        {
            // Verifica se a exibição da configuração não está em execução
            if (!config_es_view_run)
            {
                // Define o índice do atributo como 2915
                indice_do_atributo = 2915;

                // Se checkBox823 estiver marcado, define o bit correspondente em config_set4
                if (checkBox823.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                // Each box maps to one bit. The OR masks are 1, 2, 4, 8, 16 and 32, and each AND
                // mask is 255 minus its OR mask, so 253 (11111101) clears only bit 1. Bits 6 and 7
                // are never touched here, so whatever the byte held there survives. The array
                // position is recomputed on every line from indice_do_atributo, so these lines
                // assume that field and the table do not change in between.
                if (checkBox822.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                if (checkBox821.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                if (checkBox820.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                if (checkBox804.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;
                if (checkBox803.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 223;

                // Converte o valor de config_set4 para string e exibe na caixa de texto maskedTextBox45
                temp_float = config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1];
                // temp_float receives the whole byte, 0 to 255, and tmp_string is read right after
                // the call, so the call must leave its text there. Example: on a byte that was 0,
                // with the boxes for bits 0 and 5 checked and the rest clear, the value is 1 + 32
                // = 33.
                convert_data_to_string(temp_float);
                // Only the byte one past the table value is shown; the byte at the table value
                // itself is neither written nor displayed by this handler.
                maskedTextBox45.Text = tmp_string;
            }
        }
        // Verifica se o checkBox1043 foi alterado
        private void checkBox1043_CheckedChanged(object sender, EventArgs e)
        {
            // Verifica se a exibição da configuração não está em execução
            if (!config_es_view_run)
            {
                // Define o índice do atributo como 820
                indice_do_atributo = 820;

                // Se checkBox1043 estiver marcado, define o bit correspondente em config_es
                if (checkBox1043.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                // Same bit layout as the config_set4 handler above, but it writes into config_es
                // through entry 820. The box for bit 5 is checkBox8, outside the 1039 to 1043 run.
                if (checkBox1042.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                if (checkBox1041.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                if (checkBox1040.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                if (checkBox1039.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;
                // Worked example: the byte was 200 (11001000), checkBox1043 is checked and the
                // other five boxes are clear. Bit 3 is cleared and bit 0 is set, giving 193
                // (11000001); bits 6 and 7 stay as they were.
                if (checkBox8.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 223;

                // Converte o valor de config_es para string e exibe na caixa de texto maskedTextBox_E_BLQ_46
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                // The result goes to maskedTextBox_E_BLQ_46 in the same way as the handler above.
                convert_data_to_string(temp_float);
                maskedTextBox_E_BLQ_46.Text = tmp_string;
            }
        }

        // Verifica se o checkBox1048 foi alterado
        private void checkBox1048_CheckedChanged(object sender, EventArgs e)
        {
            // Verifica se a exibição da configuração não está em execução
            if (!config_es_view_run)
            {
                // Define o índice do atributo como 900
                indice_do_atributo = 900;

                // Se checkBox1048 estiver marcado, define o bit correspondente em config_es
                if (checkBox1048.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                // This group has five boxes, so only bits 0 to 4 are written (masks up to 16 and
                // 239); bits 5 to 7 of the byte are preserved.
                if (checkBox1047.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                if (checkBox1046.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                if (checkBox1045.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                if (checkBox1044.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;

                // Converte o valor de config_es para string e exibe na caixa de texto maskedTextBox_E_R49
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                // Shows the rebuilt byte in maskedTextBox_E_R49.
                convert_data_to_string(temp_float);
                maskedTextBox_E_R49.Text = tmp_string;
            }
        }

        /// <summary>
        /// Same pattern with entry 905: five boxes write bits 0 to 4 of a config_es byte, and the
        /// byte is shown in maskedTextBox_E_BLQ_49.
        /// </summary>
        private void checkBox1221_CheckedChanged(object sender, EventArgs e)
        {
            // Everything is skipped while config_es_view_run is set, so boxes changed from code
            // under that flag do not feed back into config_es or the text box.
            if (!config_es_view_run)
            {
                // indice_do_atributo is a shared field, not a local, so after this handler runs it
                // still holds 905 for any other code that reads it.
                indice_do_atributo = 905;
                // All boxes in the group are read on each call, so the byte is rebuilt from the
                // current state of all five boxes rather than only flipping the bit of the box
                // that raised the event.
                if (checkBox1221.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                if (checkBox1220.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                if (checkBox1219.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                if (checkBox1218.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                if (checkBox1217.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;
                // The displayed value is just this one byte, 0 to 255.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_E_BLQ_49.Text = tmp_string;
            }
        }

        /// <summary>
        /// Entry 910 follows the same five-bit layout. Bit 4 comes from checkBox1049 rather than
        /// from the 1208 to 1211 run, and the value goes to maskedTextBox_E_R66.
        /// </summary>
        private void checkBox1211_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                indice_do_atributo = 910;
                if (checkBox1211.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                if (checkBox1210.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                if (checkBox1209.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                if (checkBox1208.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                // Example: on a byte that was 0, with only checkBox1049 checked, bits 0 to 3 are
                // cleared, bit 4 is set, and the box shows 16.
                if (checkBox1049.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_E_R66.Text = tmp_string;
            }
        }

        /// <summary>
        /// Entry 2945 writes bits 0 to 5 of a config_set4 byte. The box order is not numeric:
        /// checkBox1000 drives bit 1, checkBox1004 bit 3 and checkBox1001 bit 5.
        /// </summary>
        private void checkBox980_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                indice_do_atributo = 2945;
                if (checkBox980.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                if (checkBox1000.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                if (checkBox1002.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                if (checkBox1004.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                if (checkBox1003.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;
                // Example: a byte that was 128, with only checkBox980 and checkBox1001 checked,
                // becomes 128 + 1 + 32 = 161, because bit 7 is kept.
                if (checkBox1001.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 223;
                temp_float = config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox72.Text = tmp_string;
            }
        }

        /// <summary>
        /// Entry 2950 writes bits 0 to 5 of a config_set4 byte, from checkBox999 for bit 0 down to
        /// checkBox994 for bit 5, and shows the result in maskedTextBox71.
        /// </summary>
        private void checkBox999_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                indice_do_atributo = 2950;
                if (checkBox999.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                if (checkBox998.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                if (checkBox997.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                if (checkBox996.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                if (checkBox995.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;
                if (checkBox994.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 223;
                temp_float = config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox71.Text = tmp_string;
            }
        }

        /// <summary>
        /// Entry 2955 writes six bits of a config_set4 byte into maskedTextBox70, then gates four
        /// other text boxes on that result.
        /// </summary>
        private void checkBox993_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                indice_do_atributo = 2955;
                if (checkBox993.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                if (checkBox992.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                if (checkBox991.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                if (checkBox986.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                if (checkBox985.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;
                if (checkBox984.CheckState == CheckState.Checked) config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32; else config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 223;
                temp_float = config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox70.Text = tmp_string;
                // The test is on the displayed text, not on the byte, so it depends on
                // convert_data_to_string writing a zero byte as exactly "0". Any other rendering
                // of zero leaves the four boxes enabled. Bits 6 and 7 are not written here, so a
                // byte with only those bits set counts as nonzero.
                if (maskedTextBox70.Text == "0")
                {
                    // When no bit is set, maskedTextBox64 to maskedTextBox67 are disabled; their
                    // contents are left as they are.
                    maskedTextBox67.Enabled = false;
                    maskedTextBox66.Enabled = false;
                    maskedTextBox65.Enabled = false;
                    maskedTextBox64.Enabled = false;
                }
                else
                {
                    // Any nonzero value enables all four boxes again, so unchecking and rechecking
                    // a box in this group toggles them back.
                    maskedTextBox67.Enabled = true;
                    maskedTextBox66.Enabled = true;
                    maskedTextBox65.Enabled = true;
                    maskedTextBox64.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Entry 1740 writes bits 0 to 4 of a config_set2 byte. Bit 0 comes from checkBox978 and
        /// checkBox974 drives bit 4.
        /// </summary>
        private void checkBox974_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                indice_do_atributo = 1740;
                if (checkBox978.CheckState == CheckState.Checked) config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                if (checkBox977.CheckState == CheckState.Checked) config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                if (checkBox976.CheckState == CheckState.Checked) config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                if (checkBox975.CheckState == CheckState.Checked) config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                // Example: on a byte that was 0, with only checkBox978 and checkBox974 checked,
                // the value is 1 + 16 = 17 and maskedTextBox56 shows it.
                if (checkBox974.CheckState == CheckState.Checked) config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;
                temp_float = config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox56.Text = tmp_string;

            }
        }

        /// <summary>
        /// Entry 1745 writes bits 0 to 4 of a config_set2 byte, from checkBox973 for bit 0 to
        /// checkBox951 for bit 4, and shows the byte in maskedTextBox55.
        /// </summary>
        private void checkBox951_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                indice_do_atributo = 1745;
                if (checkBox973.CheckState == CheckState.Checked) config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                if (checkBox972.CheckState == CheckState.Checked) config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                if (checkBox957.CheckState == CheckState.Checked) config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                if (checkBox956.CheckState == CheckState.Checked) config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                if (checkBox951.CheckState == CheckState.Checked) config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;
                temp_float = config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox55.Text = tmp_string;
            }
        }


        /// <summary>
        /// Entry 730 writes bits 0 to 4 of a config_es byte and shows it in maskedTextBox12.
        /// </summary>
        private void checkBox1353_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                indice_do_atributo = 730;
                if (checkBox1353.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                if (checkBox1352.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                if (checkBox1351.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                // checkBox1349 drives bit 3 and checkBox1350 drives bit 4, out of numeric order;
                // swapping these two lines would swap which bit each box controls.
                if (checkBox1349.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                if (checkBox1350.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox12.Text = tmp_string;
            }
        }

        /// <summary>
        /// Entry 735 writes bits 0 to 4 of a config_es byte, from checkBox1343 down to
        /// checkBox1339, and shows it in maskedTextBox10.
        /// </summary>
        private void checkBox1343_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                indice_do_atributo = 735;
                if (checkBox1343.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                if (checkBox1342.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                if (checkBox1341.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                if (checkBox1340.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                if (checkBox1339.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox10.Text = tmp_string;
            }
        }

        /// <summary>
        /// Entry 3085 writes into config_geral2 rather than config_es, and the byte is shown in
        /// maskedTextBox11.
        /// </summary>
        private void checkBox1348_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                indice_do_atributo = 3085;
                if (checkBox1348.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                if (checkBox1347.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                if (checkBox1346.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                // As in the handler above, the two highest bits are out of numeric order:
                // checkBox1344 drives bit 3 and checkBox1345 drives bit 4.
                if (checkBox1344.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                if (checkBox1345.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;
                temp_float = config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox11.Text = tmp_string;
            }
        }

        /// <summary>
        /// Entry 3115 writes bits 0 to 4 of a config_geral2 byte. Bits 3 and 4 come from
        /// checkBox1223 and checkBox1222, and the byte is shown in maskedTextBox9.
        /// </summary>
        private void checkBox1338_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                indice_do_atributo = 3115;
                if (checkBox1338.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                if (checkBox1337.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                if (checkBox1336.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                if (checkBox1223.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                if (checkBox1222.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;
                temp_float = config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox9.Text = tmp_string;
            }
        }

        /// <summary>
        /// Sets the visibility of label752 and button11 from 24 check boxes (checkBox189 to
        /// checkBox212), checkBox35 and SelecaoProduto; it changes no configuration data.
        /// </summary>
        private void check_permissao_79()
        {// tratar o check box do bit 7 do registro 79
            // The negated AND is true when none of the 24 boxes is checked. That case, or
            // checkBox35 being checked, hides both controls. Only CheckState.Checked is tested, so
            // an indeterminate box counts as unchecked.
            if (!(checkBox212.CheckState != CheckState.Checked && checkBox211.CheckState != CheckState.Checked && checkBox210.CheckState != CheckState.Checked &&
               checkBox209.CheckState != CheckState.Checked && checkBox208.CheckState != CheckState.Checked && checkBox207.CheckState != CheckState.Checked &&
               checkBox206.CheckState != CheckState.Checked && checkBox205.CheckState != CheckState.Checked && checkBox204.CheckState != CheckState.Checked &&
               checkBox203.CheckState != CheckState.Checked && checkBox202.CheckState != CheckState.Checked && checkBox201.CheckState != CheckState.Checked &&
               checkBox200.CheckState != CheckState.Checked && checkBox199.CheckState != CheckState.Checked && checkBox198.CheckState != CheckState.Checked &&
               checkBox197.CheckState != CheckState.Checked && checkBox196.CheckState != CheckState.Checked && checkBox195.CheckState != CheckState.Checked &&
               checkBox194.CheckState != CheckState.Checked && checkBox193.CheckState != CheckState.Checked && checkBox192.CheckState != CheckState.Checked &&
               checkBox191.CheckState != CheckState.Checked && checkBox190.CheckState != CheckState.Checked && checkBox189.CheckState != CheckState.Checked) || checkBox35.CheckState == CheckState.Checked)
            {
                // The label and the button are always hidden together.
                label752.Visible = false;
                button11.Visible = false;
            }
            else
            {
                // In every other case they are shown only for the two product strings tested here.
                // For any other value of SelecaoProduto, the label and button keep whatever
                // visibility they already had.
                if (SelecaoProduto == "5500-1" || SelecaoProduto == "5500-5")
                {
                    label752.Visible = true;
                    button11.Visible = true;
                }
            }
        }

        /// <summary>
        /// Entry 550 writes bits 0 to 6 of a config_es byte from seven boxes, shows a two-byte
        /// value and then re-evaluates check_permissao_79.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                indice_do_atributo = 550;
                // The box order is checkBox5, 70, 103, 151, 184, 217 and 250 for bits 0 to 6; bit
                // 7 is the only bit of the byte left untouched.
                if (checkBox5.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                if (checkBox70.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                if (checkBox103.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                if (checkBox151.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                if (checkBox184.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;
                if (checkBox217.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 223;
                // Bit 6 uses mask 64 and its complement 191, one step past the six-bit groups
                // above.
                if (checkBox250.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 64; else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 191;
                // Unlike the other handlers, this one shows a 16-bit value: the byte at the table
                // value is the high byte, times 256, plus the byte just written. Example: a high
                // byte of 1 and a low byte of 69 give 325. Only the low byte is changed here.
                temp_float = ((float)config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256) + (float)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg88.Text = tmp_string;

                // Runs after the text box update on every edit of this group. Its own inputs are
                // checkBox189 to checkBox212, checkBox35 and SelecaoProduto, and none of them is
                // written by this handler.
                check_permissao_79();
                    
            }
        }

    }
}
