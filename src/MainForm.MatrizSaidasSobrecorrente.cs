/*
 * Keeps bit fields in the shared config_es buffer in step with groups of check boxes, and shows
 * each affected register as a number. Every handler does nothing while config_es_view_run is true.
 * Otherwise it sets indice_do_atributo to a fixed value and takes
 * registro_atributo_5A[indice_do_atributo + 2] as an offset into config_es. It rewrites the low
 * byte at offset + 1 from the check boxes of its group, then rebuilds high byte × 256 + low byte.
 * That value goes through convert_data_to_string, and the resulting tmp_string is copied into a
 * masked text box.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Microsoft.Samples.SerialTest
{
    /// <summary>
    /// This is the main form for this application
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the low byte of attribute 555 from seven boxes, one bit each in order:
        /// checkBox6, 69, 102, 150, 183, 216 and 249 take bits 0 to 6. Every box in the group is
        /// read, not only the sender, so the byte matches the whole group whichever box changed. It
        /// then refreshes maskedTextBox_reg89 and runs the permission check.
        /// </summary>
        private void checkBox6_CheckedChanged(object sender, System.EventArgs e)
        {
            // While config_es_view_run is true the handler skips all work, so check box changes
            // made in that state never write back into config_es or the text box.
            if (config_es_view_run == false)
            {
                // indice_do_atributo is a shared field, so this assignment overwrites whatever
                // index an earlier handler left in it. Every later lookup in this method depends
                // on it being set first.
                indice_do_atributo = 555;
                // The config_es offset comes from registro_atributo_5A at index + 2, and the low
                // byte is the element one past it. A checked box ORs its bit in. An unchecked box
                // ANDs with the complement mask, so a bit set earlier is cleared again and the
                // byte never keeps a stale flag.
                if (checkBox6.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000001; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111110; }
                if (checkBox69.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000010; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111101; }
                if (checkBox102.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000100; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111011; }
                if (checkBox150.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00001000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11110111; }
                if (checkBox183.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00010000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11101111; }
                if (checkBox216.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00100000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11011111; }
                // No line in this group touches bit 7 or the high byte at the base offset, so
                // those keep whatever value they already had.
                if (checkBox249.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b01000000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b10111111; }
                // The high byte is scaled by 256 and added to the low byte. For example, a high
                // byte of 1 with bits 0 and 2 set in the low byte (value 5) gives 1 × 256 + 5 =
                // 261. convert_data_to_string leaves its result in the shared tmp_string, so the
                // text box must be assigned right after the call, before anything else overwrites
                // tmp_string.
                temp_float = (float)((int)config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256) + (int)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1]; convert_data_to_string(temp_float); maskedTextBox_reg89.Text = tmp_string;
                // The permission check is called only after config_es and maskedTextBox_reg89
                // already hold the new value.
                check_permissao_79();
            }
        }

        /// <summary>
        /// Updates only bits 0 to 4 of attribute 560's low byte, from five boxes numbered downward.
        /// It shows the register in maskedTextBox7 and, unlike the reg89 to reg97 handlers, makes
        /// no permission call.
        /// </summary>
        private void checkBox1216_CheckedChanged(object sender, System.EventArgs e)
        {
            {
                if (config_es_view_run == false)
                {
                    indice_do_atributo = 560;
                    // The bit order runs opposite to the box numbers: checkBox1216 is bit 0, 1215
                    // bit 1, 1214 bit 2, 1213 bit 3 and 1212 bit 4.
                    if (checkBox1216.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000001; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111110; }
                    if (checkBox1215.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000010; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111101; }
                    if (checkBox1214.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000100; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111011; }
                    if (checkBox1213.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00001000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11110111; }
                    // Bits 5 to 7 of this byte are not written here and keep their earlier values.
                    if (checkBox1212.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00010000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11101111; }
                    // For example, a high byte of 0 with checkBox1216 and checkBox1214 checked
                    // gives low byte 0b00000101, so the box shows the result of converting 0 × 256
                    // + 5 = 5.
                    temp_float = (float)((int)config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256) + (int)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1]; convert_data_to_string(temp_float); maskedTextBox7.Text = tmp_string;
                }
            }
        }

        /// <summary>
        /// Handles attribute 720 (bits 0 to 4) like the other groups, and also copies each box's
        /// state to a matching _ESPELHO box. The register text goes to two masked boxes, so the
        /// primary and mirror views show the same bits and value.
        /// </summary>
        private void checkBox7_CheckedChanged(object sender, System.EventArgs e)
        {
            {
                if (config_es_view_run == false)
                {
                    indice_do_atributo = 720;
                    // Each mirror's Checked is set before the bit is written. In Windows Forms,
                    // assigning Checked raises that box's own CheckedChanged event when the value
                    // changes, so any handler attached to a mirror runs at this point, mid-update.
                    if (checkBox7.CheckState == CheckState.Checked) { checkBox7_ESPELHO.Checked = true; config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000001; } else { checkBox7_ESPELHO.Checked = false; config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111110; }
                    // Order is checkBox7 bit 0, 68 bit 1, 101 bit 2, 149 bit 3 and 182 bit 4. Each
                    // mirror gets the same state as its source box.
                    if (checkBox68.CheckState == CheckState.Checked) { checkBox68_ESPELHO.Checked = true; config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000010; } else { checkBox68_ESPELHO.Checked = false; config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111101; }
                    if (checkBox101.CheckState == CheckState.Checked) { checkBox101_ESPELHO.Checked = true; config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000100; } else { checkBox101_ESPELHO.Checked = false; config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111011; }
                    if (checkBox149.CheckState == CheckState.Checked) { checkBox149_ESPELHO.Checked = true; config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00001000; } else { checkBox149_ESPELHO.Checked = false; config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11110111; }
                    if (checkBox182.CheckState == CheckState.Checked) { checkBox182_ESPELHO.Checked = true; config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00010000; } else { checkBox182_ESPELHO.Checked = false; config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11101111; }
                    // The same tmp_string is assigned to both maskedTextBox_S_TIME and its mirror,
                    // so the two boxes always show the same text after this handler.
                    temp_float = (float)((int)config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256) + (int)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1]; convert_data_to_string(temp_float); maskedTextBox_S_TIME.Text = tmp_string; maskedTextBox_S_TIME_ESPELHO.Text = tmp_string;
                }
            }
        }
        /// <summary>
        /// Rebuilds bits 0 to 4 of attribute 725 from checkBox1, 2, 3, 4 and 154, in that bit
        /// order, and shows the register in maskedTextBox_index_145. There is no permission call
        /// and no mirroring.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            {
                if (config_es_view_run == false)
                {
                    indice_do_atributo = 725;
                    if (checkBox1.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000001; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111110; }
                    if (checkBox2.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000010; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111101; }
                    if (checkBox3.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000100; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111011; }
                    if (checkBox4.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00001000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11110111; }
                    // checkBox154 sets bit 4, value 16. So if only checkBox1 and checkBox154 are
                    // checked, the low byte is 1 + 16 = 17.
                    if (checkBox154.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00010000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11101111; }
                    // The displayed value is high byte × 256 + low byte. With high byte 2 and low
                    // byte 17 that is 2 × 256 + 17 = 529 before conversion to text.
                    temp_float = (float)((int)config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256) + (int)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1]; convert_data_to_string(temp_float); maskedTextBox_index_145.Text = tmp_string;
                }
            }
        }
        /// <summary>
        /// Writes attribute 730 from checkBox1014 down to checkBox1010 as bits 0 to 4. Bits 5 and 6
        /// come from checkBox1009 and checkBox1008 only when the selected product matches, and the
        /// result is shown in maskedTextBox60.
        /// </summary>
        private void checkBox1014_CheckedChanged(object sender, System.EventArgs e)
        {
            {
                if (config_es_view_run == false)
                {
                    indice_do_atributo = 730;
                    if (checkBox1014.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000001; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111110; }
                    if (checkBox1013.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000010; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111101; }
                    if (checkBox1012.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000100; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111011; }
                    if (checkBox1011.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00001000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11110111; }
                    if (checkBox1010.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00010000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11101111; }
                    // The string comparison is exact and case-sensitive. For any other
                    // SelecaoProduto value, including null, bits 5 and 6 are neither set nor
                    // cleared, so they keep what was already in config_es, and checkBox1009 and
                    // checkBox1008 have no effect on this byte.
                    if (SelecaoProduto == "6100-5")
                    {
                        // For the matching product, checkBox1009 sets bit 5 (32) and checkBox1008
                        // sets bit 6 (64). With both checked and bits 0 to 4 clear, the low byte
                        // is 96.
                        if (checkBox1009.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00100000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11011111; }
                        if (checkBox1008.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b01000000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b10111111; }
                    }
                    // The displayed value includes bits 5 and 6 even when they were skipped above.
                    // With another product a stale bit 6 still adds 64 to the value shown.
                    temp_float = (float)((int)config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256) + (int)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1]; convert_data_to_string(temp_float); maskedTextBox60.Text = tmp_string;
                }
            }
        }
        /// <summary>
        /// Rebuilds bits 0 to 6 of attribute 735 from seven boxes numbered downward, checkBox1021
        /// to checkBox1015, and shows the register in maskedTextBox61 without a permission call.
        /// </summary>
        private void checkBox1021_CheckedChanged(object sender, System.EventArgs e)
        {
            {
                if (config_es_view_run == false)
                {
                    indice_do_atributo = 735;
                    // Bit order is checkBox1021 bit 0 through checkBox1015 bit 6. If all seven are
                    // checked, the low byte becomes 0b01111111 = 127 and bit 7 keeps its prior
                    // state.
                    if (checkBox1021.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000001; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111110; }
                    if (checkBox1020.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000010; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111101; }
                    if (checkBox1019.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000100; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111011; }
                    if (checkBox1018.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00001000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11110111; }
                    if (checkBox1017.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00010000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11101111; }
                    if (checkBox1016.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00100000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11011111; }
                    if (checkBox1015.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b01000000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b10111111; }
                    // With the high byte at 0 and all seven boxes checked, the value converted is
                    // 127, or 255 if bit 7 was already set in config_es.
                    temp_float = (float)((int)config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256) + (int)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1]; convert_data_to_string(temp_float); maskedTextBox61.Text = tmp_string;
                }
            }
        }

        /// <summary>
        /// Rebuilds bits 0 to 6 of attribute 565 and shows the register in maskedTextBox_reg91,
        /// then runs the permission check like the other reg89 to reg97 handlers.
        /// </summary>
        private void checkBox2000_CheckedChanged(object sender, System.EventArgs e)
        {
            if (config_es_view_run == false)
            {
                indice_do_atributo = 565;
                // Bit order is checkBox2000 bit 0, 67 bit 1, 100 bit 2, 148 bit 3, 181 bit 4, 214
                // bit 5 and 247 bit 6. Each line is independent, so moving a line changes no other
                // bit.
                if (checkBox2000.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000001; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111110; }
                if (checkBox67.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000010; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111101; }
                if (checkBox100.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000100; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111011; }
                if (checkBox148.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00001000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11110111; }
                if (checkBox181.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00010000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11101111; }
                if (checkBox214.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00100000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11011111; }
                if (checkBox247.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b01000000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b10111111; }
                // Suppose the high byte is 0 and only checkBox214 is checked. The low byte is 32,
                // and 0 × 256 + 32 = 32 goes to convert_data_to_string.
                temp_float = (float)((int)config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256) + (int)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1]; convert_data_to_string(temp_float); maskedTextBox_reg91.Text = tmp_string;
                // The permission check follows the update, so it is called with config_es and the
                // text box already refreshed.
                check_permissao_79();
            }
        }
        /// <summary>
        /// Rebuilds bits 0 to 6 of attribute 570 from checkBox2001, 66, 99, 132, 180, 213 and 246,
        /// shows the register in maskedTextBox_reg92, then runs the permission check.
        /// </summary>
        private void checkBox2001_CheckedChanged(object sender, System.EventArgs e)
        {
            if (config_es_view_run == false)
            {
                indice_do_atributo = 570;
                // Unchecking checkBox2001 clears bit 0 with mask 0b11111110, so a low byte of 3
                // becomes 2 while the other bits stay as they are.
                if (checkBox2001.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000001; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111110; }
                if (checkBox66.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000010; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111101; }
                if (checkBox99.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000100; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111011; }
                if (checkBox132.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00001000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11110111; }
                if (checkBox180.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00010000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11101111; }
                if (checkBox213.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00100000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11011111; }
                if (checkBox246.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b01000000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b10111111; }
                // The same offset from registro_atributo_5A is used for both bytes, so the high
                // byte read here is the element directly before the low byte written above.
                temp_float = (float)((int)config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256) + (int)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1]; convert_data_to_string(temp_float); maskedTextBox_reg92.Text = tmp_string;
                check_permissao_79();
            }
        }
        /// <summary>
        /// Rebuilds bits 0 to 6 of attribute 575 from checkBox10, 65, 98, 131, 179, 212 and 245,
        /// shows the register in maskedTextBox_reg93, then runs the permission check.
        /// </summary>
        private void checkBox10_CheckedChanged(object sender, System.EventArgs e)
        {
            if (config_es_view_run == false)
            {
                indice_do_atributo = 575;
                if (checkBox10.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000001; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111110; }
                if (checkBox65.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000010; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111101; }
                if (checkBox98.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000100; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111011; }
                if (checkBox131.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00001000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11110111; }
                if (checkBox179.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00010000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11101111; }
                if (checkBox212.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00100000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11011111; }
                // checkBox245 controls bit 6 (64). With checkBox10 and checkBox245 both checked
                // and the rest clear, bits 0 to 6 sum to 65.
                if (checkBox245.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b01000000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b10111111; }
                temp_float = (float)((int)config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256) + (int)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1]; convert_data_to_string(temp_float); maskedTextBox_reg93.Text = tmp_string;
                // Called on every update while config_es_view_run is false, even when no bit
                // actually changed.
                check_permissao_79();
            }
        }
        /// <summary>
        /// Rebuilds bits 0 to 6 of attribute 580 from checkBox11, 64, 97, 130, 178, 211 and 244,
        /// shows the register in maskedTextBox_reg94, then runs the permission check.
        /// </summary>
        private void checkBox11_CheckedChanged(object sender, System.EventArgs e)
        {
            if (config_es_view_run == false)
            {
                indice_do_atributo = 580;
                if (checkBox11.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000001; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111110; }
                if (checkBox64.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000010; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111101; }
                if (checkBox97.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000100; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111011; }
                if (checkBox130.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00001000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11110111; }
                if (checkBox178.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00010000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11101111; }
                if (checkBox211.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00100000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11011111; }
                if (checkBox244.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b01000000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b10111111; }
                // With high byte 3 and low byte 0b00001001 (checkBox11 and checkBox130 checked),
                // the value is 3 × 256 + 9 = 777 before conversion.
                temp_float = (float)((int)config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256) + (int)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1]; convert_data_to_string(temp_float); maskedTextBox_reg94.Text = tmp_string;
                check_permissao_79();
            }
        }
        /// <summary>
        /// Rebuilds bits 0 to 6 of attribute 585 from checkBox12, 63, 96, 129, 177, 210 and 243,
        /// shows the register in maskedTextBox_reg95, then runs the permission check.
        /// </summary>
        private void checkBox12_CheckedChanged(object sender, System.EventArgs e)
        {
            if (config_es_view_run == false)
            {
                indice_do_atributo = 585;
                if (checkBox12.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000001; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111110; }
                if (checkBox63.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000010; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111101; }
                if (checkBox96.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000100; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111011; }
                if (checkBox129.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00001000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11110111; }
                if (checkBox177.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00010000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11101111; }
                if (checkBox210.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00100000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11011111; }
                if (checkBox243.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b01000000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b10111111; }
                // Only the low byte was changed above, so the high byte part of the displayed
                // value is whatever config_es already held.
                temp_float = (float)((int)config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256) + (int)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1]; convert_data_to_string(temp_float); maskedTextBox_reg95.Text = tmp_string;
                check_permissao_79();
            }
        }
        /// <summary>
        /// Rebuilds bits 0 to 6 of attribute 590 from checkBox13, 62, 95, 128, 176, 209 and 242,
        /// shows the register in maskedTextBox_reg96, then runs the permission check.
        /// </summary>
        private void checkBox13_CheckedChanged(object sender, System.EventArgs e)
        {
            if (config_es_view_run == false)
            {
                indice_do_atributo = 590;
                if (checkBox13.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000001; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111110; }
                if (checkBox62.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000010; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111101; }
                if (checkBox95.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000100; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111011; }
                if (checkBox128.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00001000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11110111; }
                if (checkBox176.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00010000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11101111; }
                if (checkBox209.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00100000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11011111; }
                if (checkBox242.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b01000000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b10111111; }
                // If every box in this group is clear and the high byte is 0, the value is 0, or
                // 128 when bit 7 was already set.
                temp_float = (float)((int)config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256) + (int)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1]; convert_data_to_string(temp_float); maskedTextBox_reg96.Text = tmp_string;
                check_permissao_79();
            }
        }
        /// <summary>
        /// Rebuilds bits 0 to 6 of attribute 595 from checkBox14, 61, 94, 127, 175, 208 and 241,
        /// shows the register in maskedTextBox_reg97, then runs the permission check. It leaves
        /// indice_do_atributo at 595 afterwards.
        /// </summary>
        private void checkBox14_CheckedChanged(object sender, System.EventArgs e)
        {
            if (config_es_view_run == false)
            {
                indice_do_atributo = 595;
                if (checkBox14.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000001; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111110; }
                if (checkBox61.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000010; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111101; }
                if (checkBox94.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00000100; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11111011; }
                if (checkBox127.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00001000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11110111; }
                if (checkBox175.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00010000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11101111; }
                if (checkBox208.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b00100000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b11011111; }
                if (checkBox241.CheckState == CheckState.Checked) { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0b01000000; } else { config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0b10111111; }
                // With high byte 0 and checkBox61 and checkBox208 checked, bits 1 and 5 give 2 +
                // 32 = 34.
                temp_float = (float)((int)config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256) + (int)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1]; convert_data_to_string(temp_float); maskedTextBox_reg97.Text = tmp_string;
                // The permission check is the last step, so nothing later in this handler changes
                // config_es or the text after it runs.
                check_permissao_79();
            }
        }
    }
}
