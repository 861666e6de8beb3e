/*
 * Keeps configuration bytes in step with groups of check boxes. Each CheckedChanged handler looks
 * up one byte position through registro_atributo_5A and sets or clears one bit per check box in
 * that byte. It then shows the resulting byte in a masked text box. The first ten handlers write
 * into config_es and the last five into config_set1, config_set3 or config_set4. All of them share
 * the fields indice_do_atributo, temp_float and tmp_string, and all of them do nothing while
 * config_es_view_run is true.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Microsoft.Samples.SerialTest {
    public partial class MainForm : Form {


        /// <summary>
        /// Rebuilds bits 0x01 through 0x20 of one config_es byte from six boxes, then refreshes
        /// maskedTextBox_E_HLT. Every bit is rewritten from the current state of its box on each
        /// call, so the result does not depend on which box raised the event. Bits 0x40 and 0x80
        /// are never touched and keep their old value.
        /// </summary>
        private void checkBox796_CheckedChanged(object sender, EventArgs e)
        {
            // With the flag raised the whole body is skipped. Code that sets these boxes at that
            // time leaves config_es and the text box as they were, so the handler does not write
            // back into them.
            if(!config_es_view_run)
            {
                // indice_do_atributo is a shared field, not a local, so it still holds 945 after
                // the handler returns. The byte used below sits at position
                // registro_atributo_5A[947] + 1 of config_es.
                indice_do_atributo = 945;

                // Only CheckState.Checked sets a bit. Unchecked and Indeterminate both go to the
                // else branch, whose mask is the eight-bit complement of the set mask (0xFE is
                // ~0x01), so it clears that one bit alone.
                if(checkBox796.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x01);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFE);

                // Each box owns one bit, in the order 0x01, 0x02, 0x04, 0x08, 0x10, 0x20. The
                // if/else pairs touch disjoint bits, so the order of the pairs does not change the
                // final byte.
                if(checkBox789.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x02);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFD);

                if(checkBox782.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x04);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFB);

                if(checkBox775.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x08);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xF7);

                if(checkBox768.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x10);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xEF);

                if(checkBox761.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x20);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xDF);

                // Worked example: the byte is 0xC0 and only checkBox796 and checkBox782 are
                // checked. It goes to 0xC1 (|0x01), stays 0xC1 (&0xFD), becomes 0xC5 (|0x04), and
                // the last three clears leave it at 0xC5. So the value 197 is handed on here.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo+2]+1];
                // convert_data_to_string receives the numeric value. Its text is then taken from
                // the shared tmp_string field rather than from a return value.
                convert_data_to_string(temp_float);

                // The text box is set on every run with the flag down, so it shows the byte as
                // just rewritten, including the bits this handler leaves alone.
                maskedTextBox_E_HLT.Text = tmp_string;
            }
        }

        /// <summary>
        /// Does the same six-bit rebuild for the config_es byte at registro_atributo_5A[952] + 1
        /// and shows it in maskedTextBox_E_R86E. Boxes 1079 down to 1074 map to bits 0x01 up to
        /// 0x20.
        /// </summary>
        private void checkBox1079_CheckedChanged(object sender, EventArgs e)
        {
            // The guard also wraps the index assignment, so with config_es_view_run true even
            // indice_do_atributo keeps its previous value.
            if(!config_es_view_run)
            {
                // The config_es handlers use indices that step by five (945, 950, 955 up to 985,
                // then 995). Each lookup reads the table entry two places past the index.
                indice_do_atributo = 950;

                if(checkBox1079.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x01);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFE);

                if(checkBox1078.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x02);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFD);

                if(checkBox1077.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x04);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFB);

                if(checkBox1076.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x08);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xF7);

                if(checkBox1075.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x10);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xEF);

                if(checkBox1074.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x20);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xDF);

                // If all six boxes are checked the low six bits become 0x3F. A starting byte of
                // 0x80 then ends as 0xBF, which is 191.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo+2]+1];
                convert_data_to_string(temp_float);

                maskedTextBox_E_R86E.Text = tmp_string;

            }
        }

        /// <summary>
        /// Rebuilds bits 0x01 to 0x20 of the config_es byte at registro_atributo_5A[957] + 1 from
        /// checkBox1071, 1070, 1051, 807, 806 and 805, in that bit order, and shows the byte in
        /// maskedTextBox_E_XBSETB.
        /// </summary>
        private void checkBox1071_CheckedChanged(object sender, EventArgs e)
        {
            if(!config_es_view_run)
            {
                indice_do_atributo = 955;

                if(checkBox1071.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x01);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFE);

                if(checkBox1070.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x02);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFD);

                // The box numbers here are not consecutive. The bit each box drives is fixed only
                // by the mask literals in its own if/else pair, not by the number in its name.
                if(checkBox1051.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x04);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFB);

                if(checkBox807.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x08);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xF7);

                if(checkBox806.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x10);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xEF);

                if(checkBox805.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x20);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xDF);

                // With all six boxes clear the low six bits drop to 0. A byte that was 0x3F
                // becomes 0x00, and 0 is what gets converted for display.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo+2]+1];
                convert_data_to_string(temp_float);

                maskedTextBox_E_XBSETB.Text = tmp_string;
            }
        }



        /// <summary>
        /// Handles the config_es byte at registro_atributo_5A[962] + 1 and feeds
        /// maskedTextBox_E_XBSETA. Boxes 795, 788, 781, 774, 767 and 760 drive bits 0x01 to 0x20.
        /// </summary>
        private void checkBox795_CheckedChanged(object sender, EventArgs e)
        {
            if(!config_es_view_run)
            {
                // The index 960 differs from those of the other handlers. If two handlers used the
                // same index, they would rewrite the same byte and overwrite each other's bits.
                indice_do_atributo = 960;

                if(checkBox795.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x01);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFE);

                if(checkBox788.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x02);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFD);

                if(checkBox781.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x04);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFB);

                if(checkBox774.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x08);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xF7);

                if(checkBox767.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x10);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xEF);

                if(checkBox760.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x20);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xDF);

                // The byte is read back from the array rather than built in a local. Any of bits
                // 0x40 and 0x80 already set there therefore shows up in the text box too.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo+2]+1];
                convert_data_to_string(temp_float);

                maskedTextBox_E_XBSETA.Text = tmp_string;
            }
        }

        /// <summary>
        /// Seven-bit variant: besides bits 0x01 to 0x20 from six boxes, checkBox819 drives bit
        /// 0x80, and bit 0x40 is left as it was. The byte sits at registro_atributo_5A[967] + 1 in
        /// config_es and is shown in maskedTextBox_E_XB_RL1.
        /// </summary>
        private void checkBox794_CheckedChanged(object sender, EventArgs e)
        {
            if(!config_es_view_run)
            {
                indice_do_atributo = 965;

                if(checkBox794.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x01);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFE);

                if(checkBox787.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x02);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFD);

                if(checkBox780.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x04);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFB);

                if(checkBox773.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x08);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xF7);

                if(checkBox766.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x10);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xEF);

                if(checkBox759.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x20);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xDF);

                // 0x7F is the complement of 0x80, so an unchecked checkBox819 clears only the top
                // bit. Example: a byte of 0x40 with only checkBox794 and checkBox819 checked ends
                // as 0xC1, which is 193, because bit 0x40 passes through every mask here.
                if(checkBox819.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x80);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0x7F);

                temp_float = config_es[registro_atributo_5A[indice_do_atributo+2]+1];
                convert_data_to_string(temp_float);

                maskedTextBox_E_XB_RL1.Text = tmp_string;
            }
        }

        /// <summary>
        /// Uses the same seven-bit layout as the handler above, for the byte at
        /// registro_atributo_5A[972] + 1. checkBox818 drives bit 0x80, and the result is shown in
        /// maskedTextBox_E_XB_RL2.
        /// </summary>
        private void checkBox793_CheckedChanged(object sender, EventArgs e)
        {
            if(!config_es_view_run)
            {
                indice_do_atributo = 970;

                if(checkBox793.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x01);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFE);

                if(checkBox786.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x02);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFD);

                if(checkBox779.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x04);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFB);

                if(checkBox772.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x08);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xF7);

                if(checkBox765.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x10);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xEF);

                if(checkBox758.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x20);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xDF);

                // With every box checked the handled bits give 0x3F | 0x80 = 0xBF. The byte shows
                // 0xFF only if bit 0x40 was already set before the call.
                if(checkBox818.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x80);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0x7F);

                temp_float = config_es[registro_atributo_5A[indice_do_atributo+2]+1];
                convert_data_to_string(temp_float);

                maskedTextBox_E_XB_RL2.Text = tmp_string;
            }
        }

        /// <summary>
        /// Seven-bit layout for index 975 (byte at registro_atributo_5A[977] + 1), with checkBox817
        /// on bit 0x80. The output goes to maskedTextBox_E_XB_RL3.
        /// </summary>
        private void checkBox792_CheckedChanged(object sender, EventArgs e)
        {
            if(!config_es_view_run)
            {
                indice_do_atributo = 975;

                if(checkBox792.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x01);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFE);

                if(checkBox785.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x02);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFD);

                if(checkBox778.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x04);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFB);

                if(checkBox771.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x08);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xF7);

                if(checkBox764.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x10);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xEF);

                if(checkBox757.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x20);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xDF);

                if(checkBox817.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x80);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0x7F);

                // The byte is written before it is read here, so the value displayed and the value
                // stored in config_es are the same number.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo+2]+1];
                convert_data_to_string(temp_float);

                maskedTextBox_E_XB_RL3.Text = tmp_string;
            }
        }

        /// <summary>
        /// Seven-bit layout for index 980, with checkBox816 on bit 0x80. The byte is shown in
        /// maskedTextBox_E_XB_RL4.
        /// </summary>
        private void checkBox791_CheckedChanged(object sender, EventArgs e)
        {
            if(!config_es_view_run)
            {
                // The five RL handlers use indices 965, 970, 975, 980 and 985, one for each of
                // their text boxes.
                indice_do_atributo = 980;

                if(checkBox791.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x01);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFE);

                if(checkBox784.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x02);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFD);

                if(checkBox777.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x04);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFB);

                if(checkBox770.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x08);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xF7);

                if(checkBox763.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x10);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xEF);

                if(checkBox756.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x20);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xDF);

                if(checkBox816.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x80);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0x7F);

                temp_float = config_es[registro_atributo_5A[indice_do_atributo+2]+1];
                convert_data_to_string(temp_float);

                maskedTextBox_E_XB_RL4.Text = tmp_string;
            }
        }

        /// <summary>
        /// Last of the seven-bit handlers: index 985, with checkBox815 on bit 0x80 and the result
        /// in maskedTextBox_E_XB_RL5.
        /// </summary>
        private void checkBox790_CheckedChanged(object sender, EventArgs e)
        {
            if(!config_es_view_run)
            {
                indice_do_atributo = 985;

                if(checkBox790.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x01);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFE);

                if(checkBox783.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x02);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFD);

                if(checkBox776.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x04);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFB);

                if(checkBox769.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x08);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xF7);

                if(checkBox762.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x10);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xEF);

                if(checkBox755.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x20);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xDF);

                if(checkBox815.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x80);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0x7F);


                // Example: a byte of 0x00 with every box checked except checkBox762 becomes 0x01 |
                // 0x02 | 0x04 | 0x08 | 0x20 | 0x80 = 0xAF, which is 175.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo+2]+1];
                convert_data_to_string(temp_float);

                maskedTextBox_E_XB_RL5.Text = tmp_string;

            }
        }

        /// <summary>
        /// Five-bit variant for config_es. Boxes 185, 153, 152, 105 and 104 drive bits 0x01 to
        /// 0x10, and bits 0x20, 0x40 and 0x80 are kept. The byte at registro_atributo_5A[997] + 1
        /// is shown in maskedTextBox3.
        /// </summary>
        private void checkBox185_CheckedChanged(object sender, EventArgs e)
        {
            if(!config_es_view_run)
            {
                // 995 breaks the step of five used above; no handler in this file uses 990.
                indice_do_atributo = 995;

                if(checkBox185.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x01);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFE);

                if(checkBox153.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x02);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFD);

                if(checkBox152.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x04);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFB);

                if(checkBox105.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x08);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xF7);

                if(checkBox104.CheckState == CheckState.Checked)
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x10);
                else
                        config_es[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xEF);

                // Example: a byte of 0xE0 with only checkBox104 checked gives 0xF0, which is 240,
                // because the three high bits pass through all the clear masks.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo+2]+1];
                convert_data_to_string(temp_float);

                maskedTextBox3.Text = tmp_string;
            }
        }


        /// <summary>
        /// Four-bit handler that writes config_set1 rather than config_es, though it still checks
        /// config_es_view_run. Boxes 983, 982, 981 and 979 drive bits 0x01 to 0x08 of the byte at
        /// registro_atributo_5A[1437] + 1, and the upper four bits are kept.
        /// </summary>
        private void checkBox983_CheckedChanged(object sender, EventArgs e)
        {
            if(!config_es_view_run)
            {
                // The same registro_atributo_5A table serves every array in this file. The
                // position it yields for index 1435 must lie inside config_set1, or the array
                // access throws IndexOutOfRangeException.
                indice_do_atributo = 1435;

                if(checkBox983.CheckState == CheckState.Checked)
                        config_set1[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x01);
                else
                        config_set1[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFE);

                if(checkBox982.CheckState == CheckState.Checked)
                        config_set1[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x02);
                else
                        config_set1[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFD);

                if(checkBox981.CheckState == CheckState.Checked)
                        config_set1[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x04);
                else
                        config_set1[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFB);

                if(checkBox979.CheckState == CheckState.Checked)
                        config_set1[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x08);
                else
                        config_set1[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xF7);

                // Example: a byte of 0x50 with boxes 983 and 979 checked becomes 0x59, which is
                // 89; the high bits 0x50 are unchanged.
                temp_float = config_set1[registro_atributo_5A[indice_do_atributo+2]+1];
                convert_data_to_string(temp_float);

                maskedTextBox58.Text = tmp_string;
            }
        }

        /// <summary>
        /// Six-bit handler on config_set3 for index 2425 (byte at registro_atributo_5A[2427] + 1).
        /// Boxes 252, 251, 248, 221, 219 and 218 drive bits 0x01 to 0x20, and the result is shown
        /// in maskedTextBox41.
        /// </summary>
        private void checkBox252_CheckedChanged(object sender, EventArgs e)
        {
            if(!config_es_view_run)
            {
                indice_do_atributo = 2425;

                // The |= and &= on a byte element compile because compound assignment converts the
                // int result of the bitwise operator back to byte.
                if(checkBox252.CheckState == CheckState.Checked)
                        config_set3[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x01);
                else
                        config_set3[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFE);

                if(checkBox251.CheckState == CheckState.Checked)
                        config_set3[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x02);
                else
                        config_set3[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFD);

                if(checkBox248.CheckState == CheckState.Checked)
                        config_set3[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x04);
                else
                        config_set3[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFB);

                if(checkBox221.CheckState == CheckState.Checked)
                        config_set3[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x08);
                else
                        config_set3[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xF7);

                if(checkBox219.CheckState == CheckState.Checked)
                        config_set3[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x10);
                else
                        config_set3[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xEF);

                if(checkBox218.CheckState == CheckState.Checked)
                        config_set3[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x20);
                else
                        config_set3[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xDF);

                // temp_float is read from config_set3, the same array just written. Reading any
                // other array here would show a byte this handler never changed.
                temp_float = config_set3[registro_atributo_5A[indice_do_atributo+2]+1];
                convert_data_to_string(temp_float);

                maskedTextBox41.Text = tmp_string;
            }

        }

        /// <summary>
        /// Six-bit handler on config_set4 at index 2900. Boxes 259 down to 254 drive bits 0x01 to
        /// 0x20, and maskedTextBox42 shows the byte.
        /// </summary>
        private void checkBox259_CheckedChanged(object sender, EventArgs e)
        {
            if(!config_es_view_run)
            {
                // The three config_set4 handlers use 2900, 2905 and 2910. If two of those table
                // entries held the same position, the handlers would share one byte and overwrite
                // each other's bits.
                indice_do_atributo = 2900;

                if(checkBox259.CheckState == CheckState.Checked)
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x01);
                else
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFE);

                if(checkBox258.CheckState == CheckState.Checked)
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x02);
                else
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFD);

                if(checkBox257.CheckState == CheckState.Checked)
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x04);
                else
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFB);

                if(checkBox256.CheckState == CheckState.Checked)
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x08);
                else
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xF7);

                if(checkBox255.CheckState == CheckState.Checked)
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x10);
                else
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xEF);

                if(checkBox254.CheckState == CheckState.Checked)
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x20);
                else
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xDF);

                temp_float = config_set4[registro_atributo_5A[indice_do_atributo+2]+1];
                convert_data_to_string(temp_float);

                maskedTextBox42.Text = tmp_string;
            }
        }

        /// <summary>
        /// Six-bit handler on config_set4 at index 2905, with boxes 266 down to 261. The output
        /// goes to maskedTextBox43.
        /// </summary>
        private void checkBox266_CheckedChanged(object sender, EventArgs e)
        {
            if(!config_es_view_run)
            {
                indice_do_atributo = 2905;

                if(checkBox266.CheckState == CheckState.Checked)
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x01);
                else
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFE);

                if(checkBox265.CheckState == CheckState.Checked)
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x02);
                else
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFD);

                if(checkBox264.CheckState == CheckState.Checked)
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x04);
                else
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFB);

                if(checkBox263.CheckState == CheckState.Checked)
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x08);
                else
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xF7);

                if(checkBox262.CheckState == CheckState.Checked)
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x10);
                else
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xEF);

                if(checkBox261.CheckState == CheckState.Checked)
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x20);
                else
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xDF);

                // Example: all six boxes checked on a byte of 0x00 give 0x3F, which is 63.
                temp_float = config_set4[registro_atributo_5A[indice_do_atributo+2]+1];
                convert_data_to_string(temp_float);

                maskedTextBox43.Text = tmp_string;
            }
        }

        /// <summary>
        /// Six-bit handler on config_set4 at index 2910. Boxes 801, 800, 797, 754, 269 and 268
        /// drive bits 0x01 to 0x20, and the output goes to maskedTextBox44.
        /// </summary>
        private void checkBox801_CheckedChanged(object sender, EventArgs e)
        {
            if(!config_es_view_run)
            {
                indice_do_atributo = 2910;

                if(checkBox801.CheckState == CheckState.Checked)
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x01);
                else
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFE);

                if(checkBox800.CheckState == CheckState.Checked)
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x02);
                else
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFD);

                if(checkBox797.CheckState == CheckState.Checked)
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x04);
                else
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xFB);

                if(checkBox754.CheckState == CheckState.Checked)
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x08);
                else
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xF7);

                if(checkBox269.CheckState == CheckState.Checked)
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x10);
                else
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xEF);

                if(checkBox268.CheckState == CheckState.Checked)
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] |=(byte)(0x20);
                else
                        config_set4[registro_atributo_5A[indice_do_atributo+2]+1] &=(byte)(0xDF);


                // Bits 0x40 and 0x80 are read back unchanged, so a byte of 0xC0 with no box
                // checked still shows 192 rather than 0.
                temp_float = config_set4[registro_atributo_5A[indice_do_atributo+2]+1];
                convert_data_to_string(temp_float);

                maskedTextBox44.Text = tmp_string;
            }

        }

    }
}
