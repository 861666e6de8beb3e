/*
 * Fills the controls of the main form from configuration byte buffers, one attribute row at a
 * time. Each step sets indice_do_atributo to row k of registro_atributo_5A (k times
 * REG_HAB_LENGTH) and takes the buffer offset stored at element +2 of that row. It then either
 * tests the byte or bytes at that offset to set check boxes, or calls an ajusta_multiplicador
 * helper and copies the tmp_string or comboBox_select value it leaves into a text box, combo box
 * or radio button. indice_do_atributo, tmp_string and comboBox_select are shared fields, so each
 * step must set the index before calling the helper and reading its result. Rows that read
 * config_geral1 and config_es load only when executa_validacao is false, while rows read through
 * the set1, set2 and set3 helpers load on every call.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Media;
using System.Windows.Forms;

namespace Microsoft.Samples.SerialTest
{
    /// <summary>
    /// This Form object represents the main window for the SerialTest application.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Refreshes the on-screen copy of the configuration and returns nothing. Its results are
        /// the control states, the fields rtc_FN_float and rtp_float and, in one case, bytes
        /// written back into config_geral1. Assigning CheckState, Checked, Text or SelectedIndex
        /// raises the WinForms change events, so any handlers attached to these controls run while
        /// the form is being filled.
        /// </summary>
        private void geral1_view()
        {              // grupo por 5
            // Everything up to this block's closing brace is skipped while executa_validacao is
            // true. In that case only the rows handled after the block are refreshed, and every
            // control filled inside it keeps whatever it showed before.
            if (executa_validacao == false)
            {
                // When checkBox_fixa_ajustes is checked, rtc_FN_float and rtp_float keep their
                // current values instead of being reloaded from the buffer. The rest of the block
                // runs either way.
                if (checkBox_fixa_ajustes.Checked == false)
                {
                    // carrega na funcao de temperatura o sinal de nominal
                    temp_point = 123;
                    // Reads two bytes as a big-endian 16-bit value. C# evaluates operands left to
                    // right, so the first temp_point++ yields 123, the second yields 124, and
                    // temp_point ends at 125. For bytes 0x01 and 0x2C the result is 1*256+44 =
                    // 300.
                    temp_float = (config_geral1[temp_point++] * 256) + config_geral1[temp_point++];
                    // The raw two-byte value is stored with no scaling applied here, and
                    // rtc_FN_float is not read again anywhere in this method.
                    rtc_FN_float = temp_float;

                    // carrega na funcao de temperatura
                    temp_point = 127;
                    // Same big-endian read starting at offset 127, so bytes 127 and 128 are
                    // combined and temp_point ends at 129. Bytes 125 and 126 are not touched by
                    // either read. Example: bytes 0x00 and 0x64 give 0*256+100 = 100.
                    temp_float = (config_geral1[temp_point++] * 256) + config_geral1[temp_point++];
                    // Like rtc_FN_float, rtp_float is only written here and is not read again in
                    // this method.
                    rtp_float = temp_float;
                }

                // Row 0 of the attribute table. Element +2 of the row holds the offset into
                // config_geral1, and it goes through Convert.ToInt32, so the table element need
                // not already be an int. The check box is checked only when that byte equals
                // exactly 1. A value of 0, 0xFF or anything else unchecks it. The offset must lie
                // inside config_geral1, or the indexer throws IndexOutOfRangeException.
                indice_do_atributo = 0 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_AMP.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_AMP.CheckState = CheckState.Unchecked;

                // Row 1 follows the same one-byte rule as row 0. Each row is independent of the
                // others, so these blocks can be reordered as long as indice_do_atributo is set
                // right before it is used.
                indice_do_atributo = 1 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_VOLT.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_VOLT.CheckState = CheckState.Unchecked;

                // Rows 2 to 9 repeat the one-byte test. The multiplier passed with REG_HAB_LENGTH
                // is the only thing tying a block to its table row, so changing it points the
                // check box at a different byte.
                indice_do_atributo = 2 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_HZ.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_HZ.CheckState = CheckState.Unchecked;

                indice_do_atributo = 3 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_VA.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_VA.CheckState = CheckState.Unchecked;

                indice_do_atributo = 4 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_COS.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_COS.CheckState = CheckState.Unchecked;

                // This row drives checkBox_REG_HAB_V_27_0, and row 36 further down drives
                // checkBox_REG_HAB_27_0. They read different table rows, so they can show
                // different states.
                indice_do_atributo = 5 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_V_27_0.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_V_27_0.CheckState = CheckState.Unchecked;

                indice_do_atributo = 6 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_DELTA_25.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_DELTA_25.CheckState = CheckState.Unchecked;

                indice_do_atributo = 7 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_GRAUS_C.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_GRAUS_C.CheckState = CheckState.Unchecked;

                indice_do_atributo = 8 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_INV_SEQ.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_INV_SEQ.CheckState = CheckState.Unchecked;

                // Row 9 is the last single-byte enable before the bit-map rows that start at row
                // 10.
                indice_do_atributo = 9 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_BLQ_27.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_BLQ_27.CheckState = CheckState.Unchecked;

                // Row 10 starts the sixteen-bit bit-map rows. Each such row uses two bytes: the
                // byte at offset+1 drives the first eight check boxes and the byte at the offset
                // drives the next eight, so both positions must be inside config_geral1. Each test
                // masks one bit and compares it with the same mask, so a box is checked when its
                // bit is 1, whatever the other bits hold.
                indice_do_atributo = 10 * REG_HAB_LENGTH;
                // mapa_leds
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x01) == 0x01) checkBox1080.CheckState = CheckState.Checked;
                else checkBox1080.CheckState = CheckState.Unchecked;
                // Example: if the byte at offset+1 is 0x05, bits 0x01 and 0x04 are set, so
                // checkBox1080 and checkBox1082 end up checked and checkBox1081 unchecked.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x02) == 0x02) checkBox1081.CheckState = CheckState.Checked;
                else checkBox1081.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x04) == 0x04) checkBox1082.CheckState = CheckState.Checked;
                else checkBox1082.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x08) == 0x08) checkBox1083.CheckState = CheckState.Checked;
                else checkBox1083.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x10) == 0x10) checkBox1084.CheckState = CheckState.Checked;
                else checkBox1084.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x20) == 0x20) checkBox1085.CheckState = CheckState.Checked;
                else checkBox1085.CheckState = CheckState.Unchecked;
                // Bit 0x40 of the offset+1 byte goes to checkBox1086 and bit 0x80 to checkBox1087.
                // In this row the check box numbers rise with the bit value, an order that later
                // rows do not keep.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x40) == 0x40) checkBox1086.CheckState = CheckState.Checked;
                else checkBox1086.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x80) == 0x80) checkBox1087.CheckState = CheckState.Checked;
                else checkBox1087.CheckState = CheckState.Unchecked;

                // From here the byte at the offset itself supplies bits 0x01 to 0x80 for
                // checkBox1088 to checkBox1095. A byte of 0xFF checks all eight and 0x00 clears
                // all eight, so every box in the row is set explicitly on each load rather than
                // left as it was.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x01) == 0x01) checkBox1088.CheckState = CheckState.Checked;
                else checkBox1088.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x02) == 0x02) checkBox1089.CheckState = CheckState.Checked;
                else checkBox1089.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x04) == 0x04) checkBox1090.CheckState = CheckState.Checked;
                else checkBox1090.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x08) == 0x08) checkBox1091.CheckState = CheckState.Checked;
                else checkBox1091.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x10) == 0x10) checkBox1092.CheckState = CheckState.Checked;
                else checkBox1092.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x20) == 0x20) checkBox1093.CheckState = CheckState.Checked;
                else checkBox1093.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x40) == 0x40) checkBox1094.CheckState = CheckState.Checked;
                else checkBox1094.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x80) == 0x80) checkBox1095.CheckState = CheckState.Checked;
                else checkBox1095.CheckState = CheckState.Unchecked;

                // Row 11 uses the same two-byte layout, but its check box numbers do not follow
                // bit order. In the offset+1 byte, bits 0x01 to 0x10 map to checkBox1105 to
                // checkBox1109, then 0x20 maps to checkBox1111, 0x40 to checkBox1110 and 0x80 to
                // checkBox1104.
                indice_do_atributo = 11 * REG_HAB_LENGTH;
                // mapa_leds
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x01) == 0x01) checkBox1105.CheckState = CheckState.Checked;
                else checkBox1105.CheckState = CheckState.Unchecked;
                // Example for row 11: an offset+1 byte of 0x60 sets bits 0x20 and 0x40. That
                // checks checkBox1111 and checkBox1110 and clears the other six boxes in this
                // half.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x02) == 0x02) checkBox1106.CheckState = CheckState.Checked;
                else checkBox1106.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x04) == 0x04) checkBox1107.CheckState = CheckState.Checked;
                else checkBox1107.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x08) == 0x08) checkBox1108.CheckState = CheckState.Checked;
                else checkBox1108.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x10) == 0x10) checkBox1109.CheckState = CheckState.Checked;
                else checkBox1109.CheckState = CheckState.Unchecked;
                // Bit 0x20 targets checkBox1111 and the next bit targets checkBox1110. When
                // editing these rows, match each control to its mask rather than to its number.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x20) == 0x20) checkBox1111.CheckState = CheckState.Checked;
                else checkBox1111.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x40) == 0x40) checkBox1110.CheckState = CheckState.Checked;
                else checkBox1110.CheckState = CheckState.Unchecked;
                // Bit 0x80 of the offset+1 byte sets checkBox1104, the lowest-numbered box in this
                // half of the row.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x80) == 0x80) checkBox1104.CheckState = CheckState.Checked;
                else checkBox1104.CheckState = CheckState.Unchecked;

                // The byte at the offset fills checkBox1103 down to checkBox1096, with numbers
                // falling as the bit value rises: 0x01 sets checkBox1103 and 0x80 sets
                // checkBox1096. Example: a byte of 0x81 checks checkBox1103 and checkBox1096 and
                // clears the six boxes in between.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x01) == 0x01) checkBox1103.CheckState = CheckState.Checked;
                else checkBox1103.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x02) == 0x02) checkBox1102.CheckState = CheckState.Checked;
                else checkBox1102.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x04) == 0x04) checkBox1101.CheckState = CheckState.Checked;
                else checkBox1101.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x08) == 0x08) checkBox1100.CheckState = CheckState.Checked;
                else checkBox1100.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x10) == 0x10) checkBox1099.CheckState = CheckState.Checked;
                else checkBox1099.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x20) == 0x20) checkBox1098.CheckState = CheckState.Checked;
                else checkBox1098.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x40) == 0x40) checkBox1097.CheckState = CheckState.Checked;
                else checkBox1097.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x80) == 0x80) checkBox1096.CheckState = CheckState.Checked;
                else checkBox1096.CheckState = CheckState.Unchecked;

                // Row 12 repeats row 11's pattern shifted up by sixteen. In the offset+1 byte,
                // bits 0x01 to 0x10 go to checkBox1121 to checkBox1125, 0x20 to checkBox1127, 0x40
                // to checkBox1126 and 0x80 to checkBox1120. The offset byte fills checkBox1119
                // down to checkBox1112.
                indice_do_atributo = 12 * REG_HAB_LENGTH;
                // mapa_leds
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x01) == 0x01) checkBox1121.CheckState = CheckState.Checked;
                else checkBox1121.CheckState = CheckState.Unchecked;
                // Example for row 12: an offset+1 byte of 0x81 checks checkBox1121 through bit
                // 0x01 and checkBox1120 through bit 0x80, and clears the rest of this half.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x02) == 0x02) checkBox1122.CheckState = CheckState.Checked;
                else checkBox1122.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x04) == 0x04) checkBox1123.CheckState = CheckState.Checked;
                else checkBox1123.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x08) == 0x08) checkBox1124.CheckState = CheckState.Checked;
                else checkBox1124.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x10) == 0x10) checkBox1125.CheckState = CheckState.Checked;
                else checkBox1125.CheckState = CheckState.Unchecked;
                // Bit 0x20 goes to checkBox1127 and bit 0x40 to checkBox1126, the same swap
                // against name order seen in row 11.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x20) == 0x20) checkBox1127.CheckState = CheckState.Checked;
                else checkBox1127.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x40) == 0x40) checkBox1126.CheckState = CheckState.Checked;
                else checkBox1126.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x80) == 0x80) checkBox1120.CheckState = CheckState.Checked;
                else checkBox1120.CheckState = CheckState.Unchecked;

                // For the offset byte of row 12, bit 0x01 sets checkBox1119 and bit 0x80 sets
                // checkBox1112. Example: a byte of 0x10 checks only checkBox1115.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x01) == 0x01) checkBox1119.CheckState = CheckState.Checked;
                else checkBox1119.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x02) == 0x02) checkBox1118.CheckState = CheckState.Checked;
                else checkBox1118.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x04) == 0x04) checkBox1117.CheckState = CheckState.Checked;
                else checkBox1117.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x08) == 0x08) checkBox1116.CheckState = CheckState.Checked;
                else checkBox1116.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x10) == 0x10) checkBox1115.CheckState = CheckState.Checked;
                else checkBox1115.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x20) == 0x20) checkBox1114.CheckState = CheckState.Checked;
                else checkBox1114.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x40) == 0x40) checkBox1113.CheckState = CheckState.Checked;
                else checkBox1113.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x80) == 0x80) checkBox1112.CheckState = CheckState.Checked;
                else checkBox1112.CheckState = CheckState.Unchecked;

                // Row 13 uses the same layout. The offset+1 byte fills checkBox1136 to
                // checkBox1143 and the offset byte fills checkBox1128 to checkBox1135, again with
                // the 0x20 and 0x40 targets swapped against name order.
                indice_do_atributo = 13 * REG_HAB_LENGTH;
                // mapa_leds
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x01) == 0x01) checkBox1137.CheckState = CheckState.Checked;
                else checkBox1137.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x02) == 0x02) checkBox1138.CheckState = CheckState.Checked;
                else checkBox1138.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x04) == 0x04) checkBox1139.CheckState = CheckState.Checked;
                else checkBox1139.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x08) == 0x08) checkBox1140.CheckState = CheckState.Checked;
                else checkBox1140.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x10) == 0x10) checkBox1141.CheckState = CheckState.Checked;
                else checkBox1141.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x20) == 0x20) checkBox1143.CheckState = CheckState.Checked;
                else checkBox1143.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x40) == 0x40) checkBox1142.CheckState = CheckState.Checked;
                else checkBox1142.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x80) == 0x80) checkBox1136.CheckState = CheckState.Checked;
                else checkBox1136.CheckState = CheckState.Unchecked;

                // Offset byte of row 13: bit 0x01 sets checkBox1135 and bit 0x80 sets
                // checkBox1128. Example: a byte of 0x03 checks checkBox1135 and checkBox1134 and
                // clears the other six.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x01) == 0x01) checkBox1135.CheckState = CheckState.Checked;
                else checkBox1135.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x02) == 0x02) checkBox1134.CheckState = CheckState.Checked;
                else checkBox1134.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x04) == 0x04) checkBox1133.CheckState = CheckState.Checked;
                else checkBox1133.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x08) == 0x08) checkBox1132.CheckState = CheckState.Checked;
                else checkBox1132.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x10) == 0x10) checkBox1131.CheckState = CheckState.Checked;
                else checkBox1131.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x20) == 0x20) checkBox1130.CheckState = CheckState.Checked;
                else checkBox1130.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x40) == 0x40) checkBox1129.CheckState = CheckState.Checked;
                else checkBox1129.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x80) == 0x80) checkBox1128.CheckState = CheckState.Checked;
                else checkBox1128.CheckState = CheckState.Unchecked;

                // Row 14 covers checkBox1144 to checkBox1159 in the same arrangement. The offset+1
                // byte fills checkBox1152 to checkBox1159, and the offset byte fills checkBox1144
                // to checkBox1151 from highest bit to lowest number.
                indice_do_atributo = 14 * REG_HAB_LENGTH;
                // mapa_leds
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x01) == 0x01) checkBox1153.CheckState = CheckState.Checked;
                else checkBox1153.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x02) == 0x02) checkBox1154.CheckState = CheckState.Checked;
                else checkBox1154.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x04) == 0x04) checkBox1155.CheckState = CheckState.Checked;
                else checkBox1155.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x08) == 0x08) checkBox1156.CheckState = CheckState.Checked;
                else checkBox1156.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x10) == 0x10) checkBox1157.CheckState = CheckState.Checked;
                else checkBox1157.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x20) == 0x20) checkBox1159.CheckState = CheckState.Checked;
                else checkBox1159.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x40) == 0x40) checkBox1158.CheckState = CheckState.Checked;
                else checkBox1158.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x80) == 0x80) checkBox1152.CheckState = CheckState.Checked;
                else checkBox1152.CheckState = CheckState.Unchecked;

                // Offset byte of row 14. Example: a byte of 0xF0 checks checkBox1147,
                // checkBox1146, checkBox1145 and checkBox1144 and clears checkBox1148 to
                // checkBox1151.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x01) == 0x01) checkBox1151.CheckState = CheckState.Checked;
                else checkBox1151.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x02) == 0x02) checkBox1150.CheckState = CheckState.Checked;
                else checkBox1150.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x04) == 0x04) checkBox1149.CheckState = CheckState.Checked;
                else checkBox1149.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x08) == 0x08) checkBox1148.CheckState = CheckState.Checked;
                else checkBox1148.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x10) == 0x10) checkBox1147.CheckState = CheckState.Checked;
                else checkBox1147.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x20) == 0x20) checkBox1146.CheckState = CheckState.Checked;
                else checkBox1146.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x40) == 0x40) checkBox1145.CheckState = CheckState.Checked;
                else checkBox1145.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x80) == 0x80) checkBox1144.CheckState = CheckState.Checked;
                else checkBox1144.CheckState = CheckState.Unchecked;

                // Row 15 covers checkBox1160 to checkBox1175. Bit 0x80 of the offset+1 byte goes
                // to checkBox1168 and bit 0x01 of the offset byte goes to checkBox1167, so the two
                // halves meet at consecutive numbers.
                indice_do_atributo = 15 * REG_HAB_LENGTH;
                // mapa_leds
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x01) == 0x01) checkBox1169.CheckState = CheckState.Checked;
                else checkBox1169.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x02) == 0x02) checkBox1170.CheckState = CheckState.Checked;
                else checkBox1170.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x04) == 0x04) checkBox1171.CheckState = CheckState.Checked;
                else checkBox1171.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x08) == 0x08) checkBox1172.CheckState = CheckState.Checked;
                else checkBox1172.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x10) == 0x10) checkBox1173.CheckState = CheckState.Checked;
                else checkBox1173.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x20) == 0x20) checkBox1175.CheckState = CheckState.Checked;
                else checkBox1175.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x40) == 0x40) checkBox1174.CheckState = CheckState.Checked;
                else checkBox1174.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x80) == 0x80) checkBox1168.CheckState = CheckState.Checked;
                else checkBox1168.CheckState = CheckState.Unchecked;

                // Offset byte of row 15: bit 0x01 sets checkBox1167 and bit 0x80 sets
                // checkBox1160. Example: a byte of 0x20 checks only checkBox1162.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x01) == 0x01) checkBox1167.CheckState = CheckState.Checked;
                else checkBox1167.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x02) == 0x02) checkBox1166.CheckState = CheckState.Checked;
                else checkBox1166.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x04) == 0x04) checkBox1165.CheckState = CheckState.Checked;
                else checkBox1165.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x08) == 0x08) checkBox1164.CheckState = CheckState.Checked;
                else checkBox1164.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x10) == 0x10) checkBox1163.CheckState = CheckState.Checked;
                else checkBox1163.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x20) == 0x20) checkBox1162.CheckState = CheckState.Checked;
                else checkBox1162.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x40) == 0x40) checkBox1161.CheckState = CheckState.Checked;
                else checkBox1161.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x80) == 0x80) checkBox1160.CheckState = CheckState.Checked;
                else checkBox1160.CheckState = CheckState.Unchecked;

                // Row 16 covers checkBox1176 to checkBox1191, with the same two-byte layout and
                // the same bit-to-box pattern as rows 11 to 15.
                indice_do_atributo = 16 * REG_HAB_LENGTH;
                // mapa_leds
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x01) == 0x01) checkBox1185.CheckState = CheckState.Checked;
                else checkBox1185.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x02) == 0x02) checkBox1186.CheckState = CheckState.Checked;
                else checkBox1186.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x04) == 0x04) checkBox1187.CheckState = CheckState.Checked;
                else checkBox1187.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x08) == 0x08) checkBox1188.CheckState = CheckState.Checked;
                else checkBox1188.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x10) == 0x10) checkBox1189.CheckState = CheckState.Checked;
                else checkBox1189.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x20) == 0x20) checkBox1191.CheckState = CheckState.Checked;
                else checkBox1191.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x40) == 0x40) checkBox1190.CheckState = CheckState.Checked;
                else checkBox1190.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x80) == 0x80) checkBox1184.CheckState = CheckState.Checked;
                else checkBox1184.CheckState = CheckState.Unchecked;

                // Offset byte of row 16: bit 0x01 sets checkBox1183 and bit 0x80 sets
                // checkBox1176. Example: a byte of 0x08 checks only checkBox1180.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x01) == 0x01) checkBox1183.CheckState = CheckState.Checked;
                else checkBox1183.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x02) == 0x02) checkBox1182.CheckState = CheckState.Checked;
                else checkBox1182.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x04) == 0x04) checkBox1181.CheckState = CheckState.Checked;
                else checkBox1181.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x08) == 0x08) checkBox1180.CheckState = CheckState.Checked;
                else checkBox1180.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x10) == 0x10) checkBox1179.CheckState = CheckState.Checked;
                else checkBox1179.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x20) == 0x20) checkBox1178.CheckState = CheckState.Checked;
                else checkBox1178.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x40) == 0x40) checkBox1177.CheckState = CheckState.Checked;
                else checkBox1177.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x80) == 0x80) checkBox1176.CheckState = CheckState.Checked;
                else checkBox1176.CheckState = CheckState.Unchecked;

                // Row 17 covers checkBox1192 to checkBox1207. It is the last bit-map row whose box
                // numbers continue upward from the row before it.
                indice_do_atributo = 17 * REG_HAB_LENGTH;
                // mapa_leds
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x01) == 0x01) checkBox1201.CheckState = CheckState.Checked;
                else checkBox1201.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x02) == 0x02) checkBox1202.CheckState = CheckState.Checked;
                else checkBox1202.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x04) == 0x04) checkBox1203.CheckState = CheckState.Checked;
                else checkBox1203.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x08) == 0x08) checkBox1204.CheckState = CheckState.Checked;
                else checkBox1204.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x10) == 0x10) checkBox1205.CheckState = CheckState.Checked;
                else checkBox1205.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x20) == 0x20) checkBox1207.CheckState = CheckState.Checked;
                else checkBox1207.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x40) == 0x40) checkBox1206.CheckState = CheckState.Checked;
                else checkBox1206.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x80) == 0x80) checkBox1200.CheckState = CheckState.Checked;
                else checkBox1200.CheckState = CheckState.Unchecked;

                // Offset byte of row 17. Example: a byte of 0xAA sets bits 0x02, 0x08, 0x20 and
                // 0x80, which checks checkBox1198, checkBox1196, checkBox1194 and checkBox1192 and
                // clears the other four.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x01) == 0x01) checkBox1199.CheckState = CheckState.Checked;
                else checkBox1199.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x02) == 0x02) checkBox1198.CheckState = CheckState.Checked;
                else checkBox1198.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x04) == 0x04) checkBox1197.CheckState = CheckState.Checked;
                else checkBox1197.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x08) == 0x08) checkBox1196.CheckState = CheckState.Checked;
                else checkBox1196.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x10) == 0x10) checkBox1195.CheckState = CheckState.Checked;
                else checkBox1195.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x20) == 0x20) checkBox1194.CheckState = CheckState.Checked;
                else checkBox1194.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x40) == 0x40) checkBox1193.CheckState = CheckState.Checked;
                else checkBox1193.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x80) == 0x80) checkBox1192.CheckState = CheckState.Checked;
                else checkBox1192.CheckState = CheckState.Unchecked;

                // Row 18 jumps to checkBox1320 to checkBox1335 but keeps the layout. The offset+1
                // byte fills checkBox1328 to checkBox1335 and the offset byte fills checkBox1320
                // to checkBox1327.
                indice_do_atributo = 18 * REG_HAB_LENGTH;
                // mapa_leds
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x01) == 0x01) checkBox1329.CheckState = CheckState.Checked;
                else checkBox1329.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x02) == 0x02) checkBox1330.CheckState = CheckState.Checked;
                else checkBox1330.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x04) == 0x04) checkBox1331.CheckState = CheckState.Checked;
                else checkBox1331.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x08) == 0x08) checkBox1332.CheckState = CheckState.Checked;
                else checkBox1332.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x10) == 0x10) checkBox1333.CheckState = CheckState.Checked;
                else checkBox1333.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x20) == 0x20) checkBox1335.CheckState = CheckState.Checked;
                else checkBox1335.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x40) == 0x40) checkBox1334.CheckState = CheckState.Checked;
                else checkBox1334.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x80) == 0x80) checkBox1328.CheckState = CheckState.Checked;
                else checkBox1328.CheckState = CheckState.Unchecked;

                // Offset byte of row 18: bit 0x01 sets checkBox1327 and bit 0x80 sets
                // checkBox1320. Example: a byte of 0x40 checks only checkBox1321.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x01) == 0x01) checkBox1327.CheckState = CheckState.Checked;
                else checkBox1327.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x02) == 0x02) checkBox1326.CheckState = CheckState.Checked;
                else checkBox1326.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x04) == 0x04) checkBox1325.CheckState = CheckState.Checked;
                else checkBox1325.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x08) == 0x08) checkBox1324.CheckState = CheckState.Checked;
                else checkBox1324.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x10) == 0x10) checkBox1323.CheckState = CheckState.Checked;
                else checkBox1323.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x20) == 0x20) checkBox1322.CheckState = CheckState.Checked;
                else checkBox1322.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x40) == 0x40) checkBox1321.CheckState = CheckState.Checked;
                else checkBox1321.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x80) == 0x80) checkBox1320.CheckState = CheckState.Checked;
                else checkBox1320.CheckState = CheckState.Unchecked;

                // Row 19 uses checkBox1304 to checkBox1319, numbered below row 18. From row 18 on,
                // including rows 51 to 55 later, each row steps down by sixteen, so box numbers
                // alone do not show the row order.
                indice_do_atributo = 19 * REG_HAB_LENGTH;
                // mapa_leds
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x01) == 0x01) checkBox1313.CheckState = CheckState.Checked;
                else checkBox1313.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x02) == 0x02) checkBox1314.CheckState = CheckState.Checked;
                else checkBox1314.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x04) == 0x04) checkBox1315.CheckState = CheckState.Checked;
                else checkBox1315.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x08) == 0x08) checkBox1316.CheckState = CheckState.Checked;
                else checkBox1316.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x10) == 0x10) checkBox1317.CheckState = CheckState.Checked;
                else checkBox1317.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x20) == 0x20) checkBox1319.CheckState = CheckState.Checked;
                else checkBox1319.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x40) == 0x40) checkBox1318.CheckState = CheckState.Checked;
                else checkBox1318.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x80) == 0x80) checkBox1312.CheckState = CheckState.Checked;
                else checkBox1312.CheckState = CheckState.Unchecked;

                // Offset byte of row 19. Example: a byte of 0x0C sets bits 0x04 and 0x08, which
                // checks checkBox1309 and checkBox1308.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x01) == 0x01) checkBox1311.CheckState = CheckState.Checked;
                else checkBox1311.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x02) == 0x02) checkBox1310.CheckState = CheckState.Checked;
                else checkBox1310.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x04) == 0x04) checkBox1309.CheckState = CheckState.Checked;
                else checkBox1309.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x08) == 0x08) checkBox1308.CheckState = CheckState.Checked;
                else checkBox1308.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x10) == 0x10) checkBox1307.CheckState = CheckState.Checked;
                else checkBox1307.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x20) == 0x20) checkBox1306.CheckState = CheckState.Checked;
                else checkBox1306.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x40) == 0x40) checkBox1305.CheckState = CheckState.Checked;
                else checkBox1305.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x80) == 0x80) checkBox1304.CheckState = CheckState.Checked;
                else checkBox1304.CheckState = CheckState.Unchecked;

                // Rows 20 to 42 go back to the single-byte rule, with each check box checked only
                // for a stored value of exactly 1.
                indice_do_atributo = 20 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_67t1_50_1.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_67t1_50_1.CheckState = CheckState.Unchecked;

                indice_do_atributo = 21 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_50Q.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_50Q.CheckState = CheckState.Unchecked;

                indice_do_atributo = 22 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_67_2.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_67_2.CheckState = CheckState.Unchecked;

                indice_do_atributo = 23 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_51Q.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_51Q.CheckState = CheckState.Unchecked;

                // Rows 24 and 25 are separate bytes for checkBox_REG_HAB_67Nt1_50_1 and
                // checkBox_REG_HAB_67N_2. Row 70 further down drives checkBox_REG_HAB_67Nt2_50N_2
                // from yet another byte.
                indice_do_atributo = 24 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_67Nt1_50_1.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_67Nt1_50_1.CheckState = CheckState.Unchecked;

                indice_do_atributo = 25 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_67N_2.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_67N_2.CheckState = CheckState.Unchecked;

                indice_do_atributo = 26 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_51GS.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_51GS.CheckState = CheckState.Unchecked;

                indice_do_atributo = 27 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_67t2_50_2.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_67t2_50_2.CheckState = CheckState.Unchecked;

                indice_do_atributo = 28 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_79I.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_79I.CheckState = CheckState.Unchecked;

                // Row 29 drives checkBox_REG_2H and reads its own byte with the same exactly-1
                // rule as its neighbours.
                indice_do_atributo = 29 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_2H.CheckState = CheckState.Checked;
                else checkBox_REG_2H.CheckState = CheckState.Unchecked;

                indice_do_atributo = 30 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_51V.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_51V.CheckState = CheckState.Unchecked;

                indice_do_atributo = 31 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_27.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_27.CheckState = CheckState.Unchecked;

                indice_do_atributo = 32 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_59.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_59.CheckState = CheckState.Unchecked;

                indice_do_atributo = 33 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_59N.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_59N.CheckState = CheckState.Unchecked;

                indice_do_atributo = 34 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_47.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_47.CheckState = CheckState.Unchecked;

                // Rows 34 to 42 continue the one-byte enable test. None of them calls a helper, so
                // they do not depend on tmp_string or comboBox_select.
                indice_do_atributo = 35 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_46.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_46.CheckState = CheckState.Unchecked;

                indice_do_atributo = 36 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_27_0.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_27_0.CheckState = CheckState.Unchecked;

                indice_do_atributo = 37 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_25.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_25.CheckState = CheckState.Unchecked;

                indice_do_atributo = 38 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_32P.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_32P.CheckState = CheckState.Unchecked;

                indice_do_atributo = 39 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_67_1.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_67_1.CheckState = CheckState.Unchecked;

                indice_do_atributo = 40 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_67N_1.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_67N_1.CheckState = CheckState.Unchecked;

                indice_do_atributo = 41 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_81U.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_81U.CheckState = CheckState.Unchecked;

                // Row 42 is the last enable check box before row 43, the first row in this method
                // loaded through ajusta_multiplicador_geral1.
                indice_do_atributo = 42 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_81O.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_81O.CheckState = CheckState.Unchecked;

                // Row 43 is loaded through the helper instead of being read directly. The index is
                // set right before the call and the call's output is used for this row, so these
                // lines must stay in this order.
                indice_do_atributo = 43 * REG_HAB_LENGTH;
                // After this call the method reads the shared field comboBox_select, so the value
                // used here is whatever the call left in that field for row 43.
                ajusta_multiplicador_geral1();
                // comboBox_select is used directly as the list position, so a stored value n
                // selects item n counted from 0. WinForms accepts -1 to clear the selection and
                // throws ArgumentOutOfRangeException for any value past the end of the item list.
                comboBox_Tipo_27_0.SelectedIndex = comboBox_select;

                // Rows 44, 45 and 46 go back to the one-byte enable test after the helper-based
                // row 43. They ignore comboBox_select, so its value from row 43 stays in place
                // until row 47 calls the helper again.
                indice_do_atributo = 44 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_reg34.CheckState = CheckState.Checked;
                else checkBox_reg34.CheckState = CheckState.Unchecked;

                indice_do_atributo = 45 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_78.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_78.CheckState = CheckState.Unchecked;

                indice_do_atributo = 46 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_check_BM.CheckState = CheckState.Checked;
                else checkBox_check_BM.CheckState = CheckState.Unchecked;

                // Row 47 maps comboBox_select onto five radio buttons, and not in name order: 0
                // selects radioButton13, 1 radioButton15, 2 radioButton16, 3 radioButton17 and 4
                // radioButton14.
                indice_do_atributo = 47 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                // Each test only sets Checked to true. A value outside 0 to 4 matches no test, so
                // every radio button keeps its previous state on screen.
                if (comboBox_select == 0) radioButton13.Checked = true;
                if (comboBox_select == 1) radioButton15.Checked = true;
                if (comboBox_select == 2) radioButton16.Checked = true;
                if (comboBox_select == 3) radioButton17.Checked = true;
                if (comboBox_select == 4) radioButton14.Checked = true;

                // Row 48 has four choices: 0 to 3 map to radioButton18, radioButton19,
                // radioButton20 and radioButton22. A value of 4 or more changes nothing.
                indice_do_atributo = 48 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                if (comboBox_select == 0) radioButton18.Checked = true;
                if (comboBox_select == 1) radioButton19.Checked = true;
                if (comboBox_select == 2) radioButton20.Checked = true;
                if (comboBox_select == 3) radioButton22.Checked = true;

                // Row 49 likewise maps 0 to 3 to radioButton10, radioButton11, radioButton12 and
                // radioButton21. Row 50 is skipped here and handled after row 55.
                indice_do_atributo = 49 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                if (comboBox_select == 0) radioButton10.Checked = true;
                if (comboBox_select == 1) radioButton11.Checked = true;
                if (comboBox_select == 2) radioButton12.Checked = true;
                if (comboBox_select == 3) radioButton21.Checked = true;

                // Row 51 is another two-byte bit map. It covers checkBox1288 to checkBox1303 with
                // the same bit-to-box arrangement as rows 11 to 19.
                indice_do_atributo = 51 * REG_HAB_LENGTH;
                // mapa_leds
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x01) == 0x01) checkBox1297.CheckState = CheckState.Checked;
                else checkBox1297.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x02) == 0x02) checkBox1298.CheckState = CheckState.Checked;
                else checkBox1298.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x04) == 0x04) checkBox1299.CheckState = CheckState.Checked;
                else checkBox1299.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x08) == 0x08) checkBox1300.CheckState = CheckState.Checked;
                else checkBox1300.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x10) == 0x10) checkBox1301.CheckState = CheckState.Checked;
                else checkBox1301.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x20) == 0x20) checkBox1303.CheckState = CheckState.Checked;
                else checkBox1303.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x40) == 0x40) checkBox1302.CheckState = CheckState.Checked;
                else checkBox1302.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x80) == 0x80) checkBox1296.CheckState = CheckState.Checked;
                else checkBox1296.CheckState = CheckState.Unchecked;

                // Offset byte of row 51: bit 0x01 sets checkBox1295 and bit 0x80 sets
                // checkBox1288. Example: a byte of 0x02 checks only checkBox1294.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x01) == 0x01) checkBox1295.CheckState = CheckState.Checked;
                else checkBox1295.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x02) == 0x02) checkBox1294.CheckState = CheckState.Checked;
                else checkBox1294.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x04) == 0x04) checkBox1293.CheckState = CheckState.Checked;
                else checkBox1293.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x08) == 0x08) checkBox1292.CheckState = CheckState.Checked;
                else checkBox1292.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x10) == 0x10) checkBox1291.CheckState = CheckState.Checked;
                else checkBox1291.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x20) == 0x20) checkBox1290.CheckState = CheckState.Checked;
                else checkBox1290.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x40) == 0x40) checkBox1289.CheckState = CheckState.Checked;
                else checkBox1289.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x80) == 0x80) checkBox1288.CheckState = CheckState.Checked;
                else checkBox1288.CheckState = CheckState.Unchecked;

                // Row 52 covers checkBox1272 to checkBox1287. In the offset+1 byte, bit 0x20 goes
                // to checkBox1287 and bit 0x40 to checkBox1286.
                indice_do_atributo = 52 * REG_HAB_LENGTH;
                // mapa_leds
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x01) == 0x01) checkBox1281.CheckState = CheckState.Checked;
                else checkBox1281.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x02) == 0x02) checkBox1282.CheckState = CheckState.Checked;
                else checkBox1282.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x04) == 0x04) checkBox1283.CheckState = CheckState.Checked;
                else checkBox1283.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x08) == 0x08) checkBox1284.CheckState = CheckState.Checked;
                else checkBox1284.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x10) == 0x10) checkBox1285.CheckState = CheckState.Checked;
                else checkBox1285.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x20) == 0x20) checkBox1287.CheckState = CheckState.Checked;
                else checkBox1287.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x40) == 0x40) checkBox1286.CheckState = CheckState.Checked;
                else checkBox1286.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x80) == 0x80) checkBox1280.CheckState = CheckState.Checked;
                else checkBox1280.CheckState = CheckState.Unchecked;

                // Offset byte of row 52. Example: a byte of 0x11 sets bits 0x01 and 0x10, which
                // checks checkBox1279 and checkBox1275.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x01) == 0x01) checkBox1279.CheckState = CheckState.Checked;
                else checkBox1279.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x02) == 0x02) checkBox1278.CheckState = CheckState.Checked;
                else checkBox1278.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x04) == 0x04) checkBox1277.CheckState = CheckState.Checked;
                else checkBox1277.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x08) == 0x08) checkBox1276.CheckState = CheckState.Checked;
                else checkBox1276.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x10) == 0x10) checkBox1275.CheckState = CheckState.Checked;
                else checkBox1275.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x20) == 0x20) checkBox1274.CheckState = CheckState.Checked;
                else checkBox1274.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x40) == 0x40) checkBox1273.CheckState = CheckState.Checked;
                else checkBox1273.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x80) == 0x80) checkBox1272.CheckState = CheckState.Checked;
                else checkBox1272.CheckState = CheckState.Unchecked;

                // Row 53 covers checkBox1256 to checkBox1271, sixteen below row 52. Its offset
                // byte maps bit 0x01 to checkBox1263 and bit 0x80 to checkBox1256.
                indice_do_atributo = 53 * REG_HAB_LENGTH;
                // mapa_leds
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x01) == 0x01) checkBox1265.CheckState = CheckState.Checked;
                else checkBox1265.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x02) == 0x02) checkBox1266.CheckState = CheckState.Checked;
                else checkBox1266.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x04) == 0x04) checkBox1267.CheckState = CheckState.Checked;
                else checkBox1267.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x08) == 0x08) checkBox1268.CheckState = CheckState.Checked;
                else checkBox1268.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x10) == 0x10) checkBox1269.CheckState = CheckState.Checked;
                else checkBox1269.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x20) == 0x20) checkBox1271.CheckState = CheckState.Checked;
                else checkBox1271.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x40) == 0x40) checkBox1270.CheckState = CheckState.Checked;
                else checkBox1270.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x80) == 0x80) checkBox1264.CheckState = CheckState.Checked;
                else checkBox1264.CheckState = CheckState.Unchecked;

                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x01) == 0x01) checkBox1263.CheckState = CheckState.Checked;
                else checkBox1263.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x02) == 0x02) checkBox1262.CheckState = CheckState.Checked;
                else checkBox1262.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x04) == 0x04) checkBox1261.CheckState = CheckState.Checked;
                else checkBox1261.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x08) == 0x08) checkBox1260.CheckState = CheckState.Checked;
                else checkBox1260.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x10) == 0x10) checkBox1259.CheckState = CheckState.Checked;
                else checkBox1259.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x20) == 0x20) checkBox1258.CheckState = CheckState.Checked;
                else checkBox1258.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x40) == 0x40) checkBox1257.CheckState = CheckState.Checked;
                else checkBox1257.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x80) == 0x80) checkBox1256.CheckState = CheckState.Checked;
                else checkBox1256.CheckState = CheckState.Unchecked;

                // Row 54 covers checkBox1240 to checkBox1255. Its offset byte maps bit 0x01 to
                // checkBox1247 and bit 0x80 to checkBox1240.
                indice_do_atributo = 54 * REG_HAB_LENGTH;
                // mapa_leds
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x01) == 0x01) checkBox1249.CheckState = CheckState.Checked;
                else checkBox1249.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x02) == 0x02) checkBox1250.CheckState = CheckState.Checked;
                else checkBox1250.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x04) == 0x04) checkBox1251.CheckState = CheckState.Checked;
                else checkBox1251.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x08) == 0x08) checkBox1252.CheckState = CheckState.Checked;
                else checkBox1252.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x10) == 0x10) checkBox1253.CheckState = CheckState.Checked;
                else checkBox1253.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x20) == 0x20) checkBox1255.CheckState = CheckState.Checked;
                else checkBox1255.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x40) == 0x40) checkBox1254.CheckState = CheckState.Checked;
                else checkBox1254.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x80) == 0x80) checkBox1248.CheckState = CheckState.Checked;
                else checkBox1248.CheckState = CheckState.Unchecked;

                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x01) == 0x01) checkBox1247.CheckState = CheckState.Checked;
                else checkBox1247.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x02) == 0x02) checkBox1246.CheckState = CheckState.Checked;
                else checkBox1246.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x04) == 0x04) checkBox1245.CheckState = CheckState.Checked;
                else checkBox1245.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x08) == 0x08) checkBox1244.CheckState = CheckState.Checked;
                else checkBox1244.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x10) == 0x10) checkBox1243.CheckState = CheckState.Checked;
                else checkBox1243.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x20) == 0x20) checkBox1242.CheckState = CheckState.Checked;
                else checkBox1242.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x40) == 0x40) checkBox1241.CheckState = CheckState.Checked;
                else checkBox1241.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x80) == 0x80) checkBox1240.CheckState = CheckState.Checked;
                else checkBox1240.CheckState = CheckState.Unchecked;

                // Row 55 is the last bit-map row in this block and covers checkBox1224 to
                // checkBox1239 in the same layout.
                indice_do_atributo = 55 * REG_HAB_LENGTH;
                // mapa_leds
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x01) == 0x01) checkBox1233.CheckState = CheckState.Checked;
                else checkBox1233.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x02) == 0x02) checkBox1234.CheckState = CheckState.Checked;
                else checkBox1234.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x04) == 0x04) checkBox1235.CheckState = CheckState.Checked;
                else checkBox1235.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x08) == 0x08) checkBox1236.CheckState = CheckState.Checked;
                else checkBox1236.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x10) == 0x10) checkBox1237.CheckState = CheckState.Checked;
                else checkBox1237.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x20) == 0x20) checkBox1239.CheckState = CheckState.Checked;
                else checkBox1239.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x40) == 0x40) checkBox1238.CheckState = CheckState.Checked;
                else checkBox1238.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]) + 1] & 0x80) == 0x80) checkBox1232.CheckState = CheckState.Checked;
                else checkBox1232.CheckState = CheckState.Unchecked;

                // Offset byte of row 55. Example: a byte of 0x0F checks checkBox1231,
                // checkBox1230, checkBox1229 and checkBox1228 and clears checkBox1224 to
                // checkBox1227.
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x01) == 0x01) checkBox1231.CheckState = CheckState.Checked;
                else checkBox1231.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x02) == 0x02) checkBox1230.CheckState = CheckState.Checked;
                else checkBox1230.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x04) == 0x04) checkBox1229.CheckState = CheckState.Checked;
                else checkBox1229.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x08) == 0x08) checkBox1228.CheckState = CheckState.Checked;
                else checkBox1228.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x10) == 0x10) checkBox1227.CheckState = CheckState.Checked;
                else checkBox1227.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x20) == 0x20) checkBox1226.CheckState = CheckState.Checked;
                else checkBox1226.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x40) == 0x40) checkBox1225.CheckState = CheckState.Checked;
                else checkBox1225.CheckState = CheckState.Unchecked;
                if ((config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] & 0x80) == 0x80) checkBox1224.CheckState = CheckState.Checked;
                else checkBox1224.CheckState = CheckState.Unchecked;

                // Row 50 is read here, after rows 51 to 55, with the one-byte rule. Each block
                // sets its own index and reads its own byte, so where this block sits does not
                // change the result.
                indice_do_atributo = 50 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG50.CheckState = CheckState.Checked;
                else checkBox_REG50.CheckState = CheckState.Unchecked;

                // From row 56 on, most steps fill text boxes from tmp_string, which is read after
                // ajusta_multiplicador_geral1 has run for the row just selected.
                indice_do_atributo = 56 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                // The background is reset to white on every load, so any color set on the box
                // before does not survive a refresh.
                maskedTextBox_HLT_F_t.BackColor = Color.White;
                // MaskedTextBox applies its mask to assigned text, so a tmp_string that does not
                // fit the mask can be shown altered or cut short.
                maskedTextBox_HLT_F_t.Text = tmp_string;

                // Rows 56, 57 and 58 fill the three HLT text boxes in turn. Each pair of lines
                // reads tmp_string only after its own helper call, so the value shown belongs to
                // the row just selected.
                indice_do_atributo = 57 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_HLT_N_t.BackColor = Color.White;
                maskedTextBox_HLT_N_t.Text = tmp_string;

                indice_do_atributo = 58 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_HLT_GS_t.BackColor = Color.White;
                maskedTextBox_HLT_GS_t.Text = tmp_string;

                // Row 59 maps 0 to 4 onto radioButton8, radioButton6, radioButton5, radioButton4
                // and radioButton7, a descending order with 4 placed last. Any other value leaves
                // the buttons unchanged.
                indice_do_atributo = 59 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                if (comboBox_select == 0) radioButton8.Checked = true;
                if (comboBox_select == 1) radioButton6.Checked = true;
                if (comboBox_select == 2) radioButton5.Checked = true;
                if (comboBox_select == 3) radioButton4.Checked = true;
                if (comboBox_select == 4) radioButton7.Checked = true;

                // Row 60 fills maskedTextBox_RTC_FN from the helper output. It does not use
                // rtc_FN_float, which was loaded from bytes 123 and 124 at the top.
                indice_do_atributo = 60 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_RTC_FN.BackColor = Color.White;
                maskedTextBox_RTC_FN.Text = tmp_string;

                indice_do_atributo = 61 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_RTC_GS.BackColor = Color.White;
                maskedTextBox_RTC_GS.Text = tmp_string;

                // Row 62 fills maskedTextBox_RTP from the helper output in the same way,
                // separately from rtp_float.
                indice_do_atributo = 62 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_RTP.BackColor = Color.White;
                maskedTextBox_RTP.Text = tmp_string;

                indice_do_atributo = 63 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_Tdisco.BackColor = Color.White;
                maskedTextBox_Tdisco.Text = tmp_string;

                indice_do_atributo = 64 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_T_62BF.BackColor = Color.White;
                maskedTextBox_T_62BF.Text = tmp_string;

                // Row 65 is shown in two boxes, maskedTextBox_T_S_TIME and
                // maskedTextBox_T_S_TIME_ESPELHO. Both take the same tmp_string, so they match
                // after each load.
                indice_do_atributo = 65 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_T_S_TIME.BackColor = Color.White;
                maskedTextBox_T_S_TIME_ESPELHO.BackColor = Color.White;
                maskedTextBox_T_S_TIME.Text = tmp_string;
                maskedTextBox_T_S_TIME_ESPELHO.Text = tmp_string;

                // Row 66 fills maskedTextBox_T_E_TIME. Unlike row 65, its value goes to a single
                // box.
                indice_do_atributo = 66 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_T_E_TIME.BackColor = Color.White;
                maskedTextBox_T_E_TIME.Text = tmp_string;


                // Rows 67, 68 and 69 fill text boxes named after their row numbers, each through
                // the same set-index, call, show sequence.
                indice_do_atributo = 67 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_index_67.BackColor = Color.White;
                maskedTextBox_index_67.Text = tmp_string;

                indice_do_atributo = 68 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_index_68.BackColor = Color.White;
                maskedTextBox_index_68.Text = tmp_string;

                indice_do_atributo = 69 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_index_69.BackColor = Color.White;
                maskedTextBox_index_69.Text = tmp_string;

                // Row 70 is a one-byte enable among the text rows. It tests config_geral1 directly
                // and ignores tmp_string.
                indice_do_atributo = 70 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_67Nt2_50N_2.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_67Nt2_50N_2.CheckState = CheckState.Unchecked;

                // Row 71 is the only step in this method that can write to config_geral1 while
                // displaying it.
                indice_do_atributo = 71 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox59.BackColor = Color.White;
                // The test is an exact string match on "0". Any other text goes to the else branch
                // and is shown unchanged.
                if (tmp_string == "0")
                {
                    // A zero is replaced on screen by the default "0,2", written with a comma as
                    // the decimal separator.
                    maskedTextBox59.Text = "0,2";
                    // The offset is taken again from element +2 of row 71, the same row the helper
                    // was just called for.
                    ptr_buffer = Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2]);
                    temp_double = Convert.ToDouble(maskedTextBox59.Text);
                    // The integer part goes to the byte at the offset. For 0.2 the cast truncates
                    // to 0.
                    config_geral1[ptr_buffer] = (byte)temp_double;
                    // The fractional part, scaled by 256, goes to the next byte: 0.2 % 1 = 0.2,
                    // times 256 = 51.2, cast to 51. The pair is a fixed-point value with a
                    // resolution of 1/256, so 0.2 is held as 51/256, about 0.199. Both the offset
                    // and offset+1 must be inside config_geral1.
                    config_geral1[ptr_buffer + 1] = (byte)((temp_double % 1) * 256);
                }
                else maskedTextBox59.Text = tmp_string;

                // Rows 72, 73 and 74 are one-byte enables for checkBox1005, checkBox9 and
                // checkBox_REG_HAB_37.
                indice_do_atributo = 72 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox1005.CheckState = CheckState.Checked;
                else checkBox1005.CheckState = CheckState.Unchecked;

                indice_do_atributo = 73 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox9.CheckState = CheckState.Checked;
                else checkBox9.CheckState = CheckState.Unchecked;

                indice_do_atributo = 74 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_37.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_37.CheckState = CheckState.Unchecked;

                // Rows 75 and 77 fill the Tmorto text boxes, and rows 76 and 78 set the matching
                // Set_ra combo boxes. The text rows use tmp_string and the combo rows use
                // comboBox_select.
                indice_do_atributo = 75 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_Tmorto_3.BackColor = Color.White;
                maskedTextBox_Tmorto_3.Text = tmp_string;

                indice_do_atributo = 76 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                // comboBox_select is the item position, so a stored value of 2 selects the third
                // entry. The same range rule as row 43 applies.
                comboBox_Set_ra_3.SelectedIndex = comboBox_select;

                indice_do_atributo = 77 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_Tmorto_4.BackColor = Color.White;
                maskedTextBox_Tmorto_4.Text = tmp_string;

                indice_do_atributo = 78 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                comboBox_Set_ra_4.SelectedIndex = comboBox_select;

                indice_do_atributo = 79 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_tempo_reset.BackColor = Color.White;
                maskedTextBox_tempo_reset.Text = tmp_string;

                indice_do_atributo = 80 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_TpulsoRA.BackColor = Color.White;
                maskedTextBox_TpulsoRA.Text = tmp_string;

                indice_do_atributo = 81 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_T_BA.BackColor = Color.White;
                maskedTextBox_T_BA.Text = tmp_string;

                indice_do_atributo = 82 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_VST_78.BackColor = Color.White;
                maskedTextBox_VST_78.Text = tmp_string;

                indice_do_atributo = 83 * REG_HAB_LENGTH;
                // Row 83 feeds one value to two boxes, maskedTextBox_BLV_78 and
                // maskedTextBox_BLV_dF, so they show the same text after each load.
                ajusta_multiplicador_geral1();
                maskedTextBox_BLV_78.BackColor = Color.White;
                maskedTextBox_BLV_78.Text = tmp_string;
                maskedTextBox_BLV_dF.BackColor = Color.White;
                maskedTextBox_BLV_dF.Text = tmp_string;

                // Row 84 is checked only when its byte equals 0xFF, not 1 as in the other enable
                // rows. A stored 1 here leaves checkBox1037 unchecked.
                indice_do_atributo = 84 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 0xFF) checkBox1037.CheckState = CheckState.Checked;
                else checkBox1037.CheckState = CheckState.Unchecked;

                indice_do_atributo = 85 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_TsincRA.BackColor = Color.White;
                maskedTextBox_TsincRA.Text = tmp_string;

                // Rows 86 and 87 follow the row-number naming of rows 67 to 69.
                indice_do_atributo = 86 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_index_86.BackColor = Color.White;
                maskedTextBox_index_86.Text = tmp_string;

                indice_do_atributo = 87 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_index_87.BackColor = Color.White;
                maskedTextBox_index_87.Text = tmp_string;

                // Row 88 fills maskedTextBox_IN_N_D. It is the last text row before rows 89 to 91,
                // which drive radio buttons and combo boxes.
                indice_do_atributo = 88 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_IN_N_D.BackColor = Color.White;
                maskedTextBox_IN_N_D.Text = tmp_string;

                // Row 89 maps 0 to 4 onto the five BM radio buttons in the order desativado,
                // VAouVAs, VAeVAs, VA, VAs. A value outside that range selects none of them.
                indice_do_atributo = 89 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                if (comboBox_select == 0) radioButton_BM_desativado.Checked = true;
                if (comboBox_select == 1) radioButton_BM_VAouVAs.Checked = true;
                if (comboBox_select == 2) radioButton_BM_VAeVAs.Checked = true;
                if (comboBox_select == 3) radioButton_BM_VA.Checked = true;
                if (comboBox_select == 4) radioButton_BM_VAs.Checked = true;

                // Row 90 treats comboBox_select as a stored value, not as a list position.
                indice_do_atributo = 90 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                // A stored 50 selects the first item and 60 selects the second. Any other value
                // leaves comboBox_Fnomimal unchanged.
                if (comboBox_select == 50) comboBox_Fnomimal.SelectedIndex = 0;
                if (comboBox_select == 60) comboBox_Fnomimal.SelectedIndex = 1;

                indice_do_atributo = 91 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                // Row 91 stores a 1-based choice: a stored 1 selects item 0 and a stored 3 selects
                // item 2. A stored 0 gives -1, which clears the selection, while smaller values or
                // values past the end of the list throw ArgumentOutOfRangeException.
                comboBox_F_filtro.SelectedIndex = comboBox_select - 1;

                // Rows 92 to 100 fill nine text boxes in three groups of three (SUB_1, SUB_2,
                // SOBRE). Each group runs in the order F, T, DF_DT, and every box uses the same
                // set-index, call, show sequence.
                indice_do_atributo = 92 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_F_F_SUB_1.BackColor = Color.White;
                maskedTextBox_F_F_SUB_1.Text = tmp_string;

                indice_do_atributo = 93 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_F_T_SUB_1.BackColor = Color.White;
                maskedTextBox_F_T_SUB_1.Text = tmp_string;

                indice_do_atributo = 94 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_F_DF_DT_SUB_1.BackColor = Color.White;
                maskedTextBox_F_DF_DT_SUB_1.Text = tmp_string;

                indice_do_atributo = 95 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_F_F_SUB_2.BackColor = Color.White;
                maskedTextBox_F_F_SUB_2.Text = tmp_string;

                indice_do_atributo = 96 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_F_T_SUB_2.BackColor = Color.White;
                maskedTextBox_F_T_SUB_2.Text = tmp_string;

                indice_do_atributo = 97 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_F_DF_DT_SUB_2.BackColor = Color.White;
                maskedTextBox_F_DF_DT_SUB_2.Text = tmp_string;

                indice_do_atributo = 98 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_F_F_SOBRE.BackColor = Color.White;
                maskedTextBox_F_F_SOBRE.Text = tmp_string;

                indice_do_atributo = 99 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_F_T_SOBRE.BackColor = Color.White;
                maskedTextBox_F_T_SOBRE.Text = tmp_string;

                indice_do_atributo = 100 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_F_DF_DT_SOBRE.BackColor = Color.White;
                maskedTextBox_F_DF_DT_SOBRE.Text = tmp_string;

                // Rows 101 to 108 continue the text pattern. Boxes reg83 to reg87 take rows 103 to
                // 107, so their names do not match their row numbers.
                indice_do_atributo = 101 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_Banda_freq_bf.BackColor = Color.White;
                maskedTextBox_Banda_freq_bf.Text = tmp_string;

                indice_do_atributo = 102 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_Banda_freq_t.BackColor = Color.White;
                maskedTextBox_Banda_freq_t.Text = tmp_string;

                indice_do_atributo = 103 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_reg83.BackColor = Color.White;
                maskedTextBox_reg83.Text = tmp_string;

                indice_do_atributo = 104 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_reg84.BackColor = Color.White;
                maskedTextBox_reg84.Text = tmp_string;

                indice_do_atributo = 105 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_reg85.BackColor = Color.White;
                maskedTextBox_reg85.Text = tmp_string;

                indice_do_atributo = 106 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_reg86.BackColor = Color.White;
                maskedTextBox_reg86.Text = tmp_string;

                indice_do_atributo = 107 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_reg87.BackColor = Color.White;
                maskedTextBox_reg87.Text = tmp_string;

                // Row 108 is the last text row in the gated block.
                indice_do_atributo = 108 * REG_HAB_LENGTH;
                ajusta_multiplicador_geral1();
                maskedTextBox_TempLD.BackColor = Color.White;
                maskedTextBox_TempLD.Text = tmp_string;

                // Row 109 uses the same 0xFF test as row 84, so only a byte of 0xFF checks
                // checkBox1038.
                indice_do_atributo = 109 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_geral1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 0xFF) checkBox1038.CheckState = CheckState.Checked;
                else checkBox1038.CheckState = CheckState.Unchecked;

                // Row 150 is the only row in this block read from config_es instead of
                // config_geral1, and it keeps the rule that exactly 1 checks the box. Rows 110 to
                // 149 are not loaded here.
                indice_do_atributo = 150 * REG_HAB_LENGTH;
                // mapa_sel_regs - Seleção de Funções - Reg 1
                if (config_es[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox_REG_HAB_PV0.CheckState = CheckState.Checked;
                else checkBox_REG_HAB_PV0.CheckState = CheckState.Unchecked;
            }

            // From here to the end the code runs on every call, even when executa_validacao is
            // true. These rows go through ajusta_multiplicador_set1, and later set2 and set3,
            // instead of ajusta_multiplicador_geral1. They read the same shared tmp_string and
            // comboBox_select fields.
            indice_do_atributo = 292 * REG_HAB_LENGTH;
            // tmp_string is shared, so the helper call must come between setting the index and
            // reading tmp_string. Reading it before the call would show whatever the last helper
            // call left there.
            ajusta_multiplicador_set1();

            maskedTextBox64.BackColor = Color.White;
            maskedTextBox64.Text = tmp_string;


            // Row 293 fills maskedTextBox67 with the same sequence. Neither checkBox_fixa_ajustes
            // nor executa_validacao affects these set1 rows.
            indice_do_atributo = 293 * REG_HAB_LENGTH;
            ajusta_multiplicador_set1();

            maskedTextBox67.BackColor = Color.White;
            maskedTextBox67.Text = tmp_string;

            // Row 294 has two choices: 0 selects radioButton23 and 1 selects radioButton24, and
            // any other value leaves both unchanged. Row 295 is not loaded here.
            indice_do_atributo = 294 * REG_HAB_LENGTH;
            ajusta_multiplicador_set1();

            if (comboBox_select == 0) radioButton23.Checked = true;
            if (comboBox_select == 1) radioButton24.Checked = true;


            // Row 296 fills maskedTextBox60 from the output of the set1 helper.
            indice_do_atributo = 296 * REG_HAB_LENGTH;
            ajusta_multiplicador_set1();

            maskedTextBox60.BackColor = Color.White;
            maskedTextBox60.Text = tmp_string;

            // Row 297 tests config_set1 directly with the exactly-1 rule instead of calling the
            // helper, so it does not read tmp_string.
            indice_do_atributo = 297 * REG_HAB_LENGTH;
            // mapa_sel_regs - Seleção de Funções - Reg 1
            if (config_set1[Convert.ToInt32(registro_atributo_5A[indice_do_atributo + 2])] == 1) checkBox952.CheckState = CheckState.Checked;
            else checkBox952.CheckState = CheckState.Unchecked;

            // Rows 298 and 299 finish the set1 rows with maskedTextBox47 and maskedTextBox48.
            indice_do_atributo = 298 * REG_HAB_LENGTH;
            ajusta_multiplicador_set1();

            maskedTextBox47.BackColor = Color.White;
            maskedTextBox47.Text = tmp_string;

            indice_do_atributo = 299 * REG_HAB_LENGTH;
            ajusta_multiplicador_set1();

            maskedTextBox48.BackColor = Color.White;
            maskedTextBox48.Text = tmp_string;

            // Rows 380 to 385 and 396 switch to ajusta_multiplicador_set2. The text box names are
            // not in row order: row 380 goes to maskedTextBox17, 381 to 16, 382 to 34, 383 to 40,
            // 384 to 33 and 385 to 39.
            indice_do_atributo = 380 * REG_HAB_LENGTH;
            ajusta_multiplicador_set2();

            maskedTextBox17.BackColor = Color.White;
            maskedTextBox17.Text = tmp_string;

            indice_do_atributo = 381 * REG_HAB_LENGTH;
            ajusta_multiplicador_set2();

            maskedTextBox16.BackColor = Color.White;
            maskedTextBox16.Text = tmp_string;

            indice_do_atributo = 382 * REG_HAB_LENGTH;
            ajusta_multiplicador_set2();

            maskedTextBox34.BackColor = Color.White;
            maskedTextBox34.Text = tmp_string;

            indice_do_atributo = 383 * REG_HAB_LENGTH;
            ajusta_multiplicador_set2();

            maskedTextBox40.BackColor = Color.White;
            maskedTextBox40.Text = tmp_string;

            indice_do_atributo = 384 * REG_HAB_LENGTH;
            ajusta_multiplicador_set2();

            maskedTextBox33.BackColor = Color.White;
            maskedTextBox33.Text = tmp_string;


            // Row 385 closes the consecutive run of set2 rows.
            indice_do_atributo = 385 * REG_HAB_LENGTH;
            ajusta_multiplicador_set2();

            maskedTextBox39.BackColor = Color.White;
            maskedTextBox39.Text = tmp_string;

            // Row 396 stands apart from rows 380 to 385, and rows 386 to 395 are not loaded here.
            indice_do_atributo = 396 * REG_HAB_LENGTH;
            ajusta_multiplicador_set2();

            maskedTextBox61.BackColor = Color.White;
            maskedTextBox61.Text = tmp_string;

            // Rows 480 to 484 use ajusta_multiplicador_set3 and fill maskedTextBox31, 36, 8, 24
            // and 35, in that order.
            indice_do_atributo = 480 * REG_HAB_LENGTH;
            ajusta_multiplicador_set3();

            maskedTextBox31.BackColor = Color.White;
            maskedTextBox31.Text = tmp_string;


            indice_do_atributo = 481 * REG_HAB_LENGTH;
            ajusta_multiplicador_set3();

            maskedTextBox36.BackColor = Color.White;
            maskedTextBox36.Text = tmp_string;

            indice_do_atributo = 482 * REG_HAB_LENGTH;
            ajusta_multiplicador_set3();

            maskedTextBox8.BackColor = Color.White;
            maskedTextBox8.Text = tmp_string;

            indice_do_atributo = 483 * REG_HAB_LENGTH;
            ajusta_multiplicador_set3();

            maskedTextBox24.BackColor = Color.White;
            maskedTextBox24.Text = tmp_string;

            // Row 484 is the last step. After it, tmp_string and comboBox_select hold whatever
            // this final call left, and any later code that reads these shared fields sees that
            // rather than a value from an earlier row.
            indice_do_atributo = 484 * REG_HAB_LENGTH;
            ajusta_multiplicador_set3();

            maskedTextBox35.BackColor = Color.White;
            maskedTextBox35.Text = tmp_string;
        }
    }
}
