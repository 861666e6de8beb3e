/*
 * Keeps bit-packed configuration bytes in config_es in step with grids of check boxes, one check
 * box per bit. Each handler in the first set rebuilds bits 0 to 6 of one register's low byte from
 * seven check boxes, shows the register's 16-bit value (high byte × 256 + low byte) in a masked
 * text box through convert_data_to_string and tmp_string, and then calls check_permissao_79. The
 * two paired handlers make checking one box uncheck its partner. They write each bit both to their
 * own register and to a shared register at index 720 that holds the OR of each pair, then redraw
 * everything through config_es_view. Every handler returns at once while config_es_view_run is
 * true, and config_es_view runs with that flag raised, so CheckedChanged events raised during a
 * redraw never write back. All handlers share indice_do_atributo, temp_float and tmp_string as
 * scratch state, so each sets them before reading them.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The controls from here to checkBox23 serve seven handlers that each own one register: a
        /// handler reads seven of these check boxes, one for each of bits 0 to 6 of the register's
        /// low byte, and writes the register's resulting value into one of the masked text boxes.
        /// </summary>
        private MaskedTextBox maskedTextBox_reg117;
        private CheckBox checkBox34;
        private CheckBox checkBox35;
        private CheckBox checkBox40;
        private CheckBox checkBox41;
        private CheckBox checkBox73;
        private CheckBox checkBox74;
        private CheckBox checkBox106;
        private MaskedTextBox maskedTextBox_reg113;
        private MaskedTextBox maskedTextBox_reg114;
        private MaskedTextBox maskedTextBox_reg112;
        private MaskedTextBox maskedTextBox_reg115;
        private MaskedTextBox maskedTextBox_index_128;
        private MaskedTextBox maskedTextBox_reg116;
        private CheckBox checkBox225;
        private CheckBox checkBox226;
        private CheckBox checkBox192;
        private CheckBox checkBox193;
        private CheckBox checkBox159;
        private CheckBox checkBox160;
        private CheckBox checkBox111;
        private CheckBox checkBox112;
        private CheckBox checkBox78;
        private CheckBox checkBox79;
        private CheckBox checkBox45;
        private CheckBox checkBox46;
        private CheckBox checkBox30;
        private CheckBox checkBox29;
        private CheckBox checkBox222;
        private CheckBox checkBox223;
        private CheckBox checkBox224;
        private CheckBox checkBox232;
        private CheckBox checkBox189;
        private CheckBox checkBox190;
        private CheckBox checkBox191;
        private CheckBox checkBox199;
        private CheckBox checkBox156;
        private CheckBox checkBox157;
        private CheckBox checkBox158;
        private CheckBox checkBox166;
        private CheckBox checkBox108;
        private CheckBox checkBox109;
        private CheckBox checkBox110;
        private CheckBox checkBox118;
        private CheckBox checkBox75;
        private CheckBox checkBox76;
        private CheckBox checkBox77;
        private CheckBox checkBox85;
        private CheckBox checkBox42;
        private CheckBox checkBox43;
        private CheckBox checkBox44;
        private CheckBox checkBox52;
        private CheckBox checkBox33;
        private CheckBox checkBox32;
        private CheckBox checkBox31;
        private CheckBox checkBox23;

        /// <summary>
        /// Fourteen check boxes form seven pairs, one pair per bit: 1062/1068, 1061/1067,
        /// 1060/1066, 1059/1069, 1058/1065, 1057/1064 and 1052/1063. The first box of each pair
        /// feeds the register at index 710 and the second feeds the register at index 715.
        /// </summary>
        private CheckBox checkBox1052;
        private CheckBox checkBox1057;
        private CheckBox checkBox1058;
        private CheckBox checkBox1059;
        private CheckBox checkBox1060;
        private CheckBox checkBox1061;
        private CheckBox checkBox1062;
        private CheckBox checkBox1063;
        private CheckBox checkBox1064;
        private CheckBox checkBox1065;
        private CheckBox checkBox1066;
        private CheckBox checkBox1067;
        private CheckBox checkBox1068;
        private CheckBox checkBox1069;


        /// <summary>
        /// Index of the shared register written by both paired handlers; each sets it to 720 before
        /// using it, so any earlier value has no effect on them.
        /// </summary>
        public int indice_do_atributo_aux1;

    public const int INICIO_REGISTROS_MEDIDA_1 = 700;

        /// <summary>
        /// Rebuilds bits 0 to 6 of the low byte of the register at attribute index 675 from
        /// checkBox31, 44, 77, 110, 158, 191 and 224, in that bit order, and shows the register's
        /// full value in maskedTextBox_reg113. Every bit is recomputed from the boxes' current
        /// state, so the result is the same whichever of the seven boxes changed. Bit 7 and the
        /// high byte are left as they were.
        /// </summary>
        private void checkBox31_CheckedChanged(object sender, EventArgs e)
        {
            // Returns at once while config_es_view_run is true, so boxes that a view refresh sets
            // programmatically don't write back into config_es.
            if (!config_es_view_run)
            {
                // registro_atributo_5A[indice_do_atributo + 2] gives the position in config_es of
                // this register's high byte; the low byte that all seven checks edit sits one
                // place after it.
                indice_do_atributo = 675;

                // Each check ORs its bit in when the box is checked and otherwise ANDs with the
                // complement mask, so the other bits survive: a low byte of 0x13 ANDed with 0xFE
                // gives 0x12, which clears only bit 0.
                if (checkBox31.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;

                if (checkBox44.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;

                if (checkBox77.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;

                if (checkBox110.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;

                if (checkBox158.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;

                if (checkBox191.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;

                // Bit 6 is the last bit handled here; bit 7 (0x80) keeps whatever value config_es
                // already held.
                if (checkBox224.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 64;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xBF;



                // Joins the two bytes as an unsigned 16-bit number with the high byte weighted by
                // 256: a high byte of 0x01 and a low byte of 0x12 give 256 + 18 = 274.
                temp_float = (float)(
                    (config_es[(registro_atributo_5A[indice_do_atributo + 2])] * 256) +
                     config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1]);

                // The formatted text is read from the shared field tmp_string right after this
                // call, so nothing that writes tmp_string may be placed between the two.
                convert_data_to_string(temp_float);

                maskedTextBox_reg113.Text = tmp_string;

                // Runs after every bit change, once both the byte in config_es and its text box
                // are up to date.
                check_permissao_79();
            }
        }

        /// <summary>
        /// Same steps as checkBox31_CheckedChanged, for the register at index 690. Bits 0 to 6 come
        /// from checkBox32, 43, 76, 109, 157, 190 and 223, and the value is shown in
        /// maskedTextBox_reg114.
        /// </summary>
        private void checkBox32_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                // The index alone selects the register, so it must differ from the indices the
                // other handlers use, or two grids would write the same byte.
                indice_do_atributo = 690;

                if (checkBox32.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;

                if (checkBox43.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;

                if (checkBox76.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;

                if (checkBox109.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;

                if (checkBox157.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;

                if (checkBox190.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;

                if (checkBox223.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 64;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xBF;


                // The high byte carries straight into the shown number because no step here
                // changes it: with a high byte of 0 and only checkBox32 and checkBox76 checked,
                // the value is 1 + 4 = 5.
                temp_float = (float)(
                    (config_es[(registro_atributo_5A[indice_do_atributo + 2])] * 256) +
                     config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1]);

                convert_data_to_string(temp_float);

                maskedTextBox_reg114.Text = tmp_string;

                // Called after the text box update, in the same order as in the other
                // single-register handlers.
                check_permissao_79();
            }
        }

        /// <summary>
        /// Same steps as checkBox31_CheckedChanged, for the register at index 695. Bits 0 to 6 come
        /// from checkBox33, 42, 75, 108, 156, 189 and 222, and the value is shown in
        /// maskedTextBox_reg115.
        /// </summary>
        private void checkBox33_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                indice_do_atributo = 695;

                if (checkBox33.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;

                if (checkBox42.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;

                if (checkBox75.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;

                if (checkBox108.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;

                if (checkBox156.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;

                if (checkBox189.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;

                if (checkBox222.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 64;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xBF;


                // Example: with a high byte of 0 and only checkBox222 checked, the low byte is 64
                // and the text box shows 64.
                temp_float = (float)(
                    (config_es[(registro_atributo_5A[indice_do_atributo + 2])] * 256) +
                     config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1]);

                convert_data_to_string(temp_float);

                maskedTextBox_reg115.Text = tmp_string;

                check_permissao_79();
            }
        }

        /// <summary>
        /// Same steps as checkBox31_CheckedChanged, for the register at index 700. Bits 0 to 6 come
        /// from checkBox23, 52, 85, 118, 166, 199 and 232, and the value is shown in
        /// maskedTextBox_reg116.
        /// </summary>
        private void checkBox23_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                indice_do_atributo = 700;

                if (checkBox23.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;

                if (checkBox52.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;

                if (checkBox85.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;

                if (checkBox118.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;

                if (checkBox166.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;

                if (checkBox199.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;

                if (checkBox232.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 64;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xBF;



                // Example: with a high byte of 0 and checkBox23 and checkBox232 checked, the value
                // is 1 + 64 = 65.
                temp_float = (float)(
                    (config_es[(registro_atributo_5A[indice_do_atributo + 2])] * 256) +
                     config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1]);

                convert_data_to_string(temp_float);

                maskedTextBox_reg116.Text = tmp_string;

                check_permissao_79();
            }
        }

        /// <summary>
        /// Same steps as checkBox31_CheckedChanged, for the register at index 640. Bits 0 to 6 come
        /// from checkBox29, 46, 79, 112, 160, 193 and 226, and the value is shown in
        /// maskedTextBox_index_128.
        /// </summary>
        private void checkBox29_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                indice_do_atributo = 640;

                if (checkBox29.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;

                if (checkBox46.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;

                if (checkBox79.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;

                if (checkBox112.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;

                if (checkBox160.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;

                if (checkBox193.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;

                if (checkBox226.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 64;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xBF;



                // With all seven boxes checked and a high byte of 0 the value is 127; setting bit
                // 7 or the high byte is left to code outside this handler.
                temp_float = (float)(
                    (config_es[(registro_atributo_5A[indice_do_atributo + 2])] * 256) +
                     config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1]);

                convert_data_to_string(temp_float);

                maskedTextBox_index_128.Text = tmp_string;

                check_permissao_79();
            }
        }

        /// <summary>
        /// Same steps as checkBox31_CheckedChanged, for the register at index 670. Bits 0 to 6 come
        /// from checkBox30, 45, 78, 111, 159, 192 and 225, and the value is shown in
        /// maskedTextBox_reg112.
        /// </summary>
        private void checkBox30_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                indice_do_atributo = 670;

                if (checkBox30.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;

                if (checkBox45.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;

                if (checkBox78.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;

                if (checkBox111.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;

                if (checkBox159.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;

                if (checkBox192.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;

                if (checkBox225.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 64;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xBF;



                // Example: with a high byte of 2 and only checkBox111 checked (bit 3), the value
                // is 2 × 256 + 8 = 520.
                temp_float = (float)(
                    (config_es[(registro_atributo_5A[indice_do_atributo + 2])] * 256) +
                     config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1]);

                convert_data_to_string(temp_float);

                maskedTextBox_reg112.Text = tmp_string;

                check_permissao_79();
            }
        }

        /// <summary>
        /// Same steps as checkBox31_CheckedChanged, for the register at index 705. Bits 0 to 6 come
        /// from checkBox106, 74, 73, 41, 40, 35 and 34, in that order, with box numbers falling as
        /// the bits rise; the value is shown in maskedTextBox_reg117.
        /// </summary>
        private void checkBox106_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                indice_do_atributo = 705;

                if (checkBox106.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;

                if (checkBox74.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;

                if (checkBox73.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;

                if (checkBox41.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;

                if (checkBox40.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;

                if (checkBox35.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;

                if (checkBox34.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 64;
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xBF;



                // Example: with a high byte of 0 and only checkBox106 and checkBox34 checked, the
                // value is 1 + 64 = 65.
                temp_float = (float)(
                    (config_es[(registro_atributo_5A[indice_do_atributo + 2])] * 256) +
                     config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1]);

                convert_data_to_string(temp_float);

                maskedTextBox_reg117.Text = tmp_string;

                check_permissao_79();
            }
        }

        /// <summary>
        /// Rebuilds bits 0 to 6 of the register at index 710 from checkBox1062, 1061, 1060, 1059,
        /// 1058, 1057 and 1052, and the same bits of the shared register at index 720. A bit in the
        /// shared register is set while either box of its pair is checked. Checking a box here
        /// first unchecks its partner in the 715 group. Once all seven bits are written,
        /// config_es_view redraws the form from config_es.
        /// </summary>
        private void checkBox1062_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                // Unchecking a partner below runs the partner's handler, which sets
                // indice_do_atributo to its own register; the caller's index is given back at the
                // end, so the handler that unchecked it keeps writing its own register.
                int indice_do_chamador = indice_do_atributo;
                // 720 is the shared register; each of its bits 0 to 6 stands for the OR of one box
                // from this group and its partner from checkBox1068_CheckedChanged's group.
                indice_do_atributo_aux1 = 720;
                // The handler's own register; checkBox1068_CheckedChanged uses 715 for the partner
                // boxes.
                indice_do_atributo = 710;

                // Checked case: bit 0 is set in both registers. The partner is unchecked first, so
                // its handler sees this box already checked and leaves bit 0 of the 720 register
                // alone, and the line after then sets it.
                if (checkBox1062.CheckState == CheckState.Checked)
                {
                    // Setting Checked raises the partner's CheckedChanged while the guard is still
                    // false, so the partner clears its own bit.
                    checkBox1068.Checked = false;
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1;
                    config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] |= 1;
                }
                else
                {
                    // Unchecked case: bit 0 is cleared here, but in the 720 register only when the
                    // partner is also unchecked. Example: with 1062 off and 1068 on, bit 0 of 710
                    // is clear and bit 0 of 720 stays set.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;
                    if (checkBox1068.Checked == false) 
                        config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] &= 0xFE;
                }

                if (checkBox1061.CheckState == CheckState.Checked)
                {
                    // Setting Checked to false on a box that is already unchecked raises no
                    // CheckedChanged, so the partner's handler runs only when the partner really
                    // changes state.
                    checkBox1067.Checked = false;
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2;
                    config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] |= 2;
                }
                else
                {
                    // The same own-bit-then-shared-bit rule as for bit 0, here with mask 0xFD for
                    // bit 1.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;
                    if (checkBox1067.Checked == false)
                        config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] &= 0xFD;
                }

                if (checkBox1060.CheckState == CheckState.Checked)
                {
                    checkBox1066.Checked = false;
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4;
                    config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] |= 4;
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;
                    if (checkBox1066.Checked == false)
                        config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] &= 0xFB;
                }

                // Pairs don't follow box numbers in order: checkBox1059 pairs with checkBox1069 on
                // bit 3, while checkBox1060 pairs with checkBox1066 on bit 2. Any change to the
                // pairs has to be made the same way in both handlers.
                if (checkBox1059.CheckState == CheckState.Checked)
                {
                    checkBox1069.Checked = false;
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8;
                    config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] |= 8;
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;
                    if (checkBox1069.Checked == false)
                        config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] &= 0xF7;
                }

                // Bit 4 follows the same rule, with checkBox1058 paired to checkBox1065.
                if (checkBox1058.CheckState == CheckState.Checked)
                {
                    checkBox1065.Checked = false;
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16;
                    config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] |= 16;
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;
                    if (checkBox1065.Checked == false) config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] &= 0xEF;
                }

                if (checkBox1057.CheckState == CheckState.Checked)
                {
                    checkBox1064.Checked = false;
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32;
                    config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] |= 32;
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;
                    if (checkBox1064.Checked == false) 
                        config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] &= 0xDF;
                }

                // Bit 6 is the last bit handled; checkBox1052 pairs with checkBox1063, and bit 7
                // of both registers stays as it was.
                if (checkBox1052.CheckState == CheckState.Checked)
                {
                    checkBox1063.Checked = false;
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 64;
                    config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] |= 64;
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xBF;
                    if (checkBox1063.Checked == false) 
                        config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] &= 0xBF;
                }

                // The flag is raised around config_es_view so that CheckedChanged events raised
                // while the view rewrites the boxes return at once instead of writing config_es
                // again.
                config_es_view_run = true;
                config_es_view();
                // Lowered right after the redraw; if config_es_view throws, this line is skipped,
                // the flag stays true and every handler in this class keeps returning early.
                config_es_view_run = false;
                indice_do_atributo = indice_do_chamador;
            }
        }

        /// <summary>
        /// Works the same way as checkBox1062_CheckedChanged, for the register at index 715. Bits 0
        /// to 6 come from checkBox1068, 1067, 1066, 1069, 1065, 1064 and 1063. Checking one of them
        /// unchecks its partner among the boxes that feed index 710, and both groups share the
        /// register at index 720.
        /// </summary>
        private void checkBox1068_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                // The caller's index is given back at the end, as in checkBox1062_CheckedChanged.
                int indice_do_chamador = indice_do_atributo;
                indice_do_atributo_aux1 = 720;
                // The handler's own register; its partner group writes 710.
                indice_do_atributo = 715;

                // When checkBox1062_CheckedChanged unchecks this box, this whole handler runs in
                // the middle of that one. It recomputes all seven bits of 715 and 720, may uncheck
                // further boxes of the 710 group whose partners here are checked, and calls
                // config_es_view before control returns.
                if (checkBox1068.CheckState == CheckState.Checked)
                {
                    checkBox1062.Checked = false;
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1;
                    config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] |= 1;
                }
                else
                {
                    // Example: if this box goes off while checkBox1062 is still checked, bit 0 of
                    // 715 is cleared and bit 0 of 720 stays set.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;
                    if (checkBox1062.Checked == false)
                        config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] &= 0xFE;
                }

                if (checkBox1067.CheckState == CheckState.Checked)
                {
                    checkBox1061.Checked = false;
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2;
                    config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] |= 2;
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;
                    if (checkBox1061.Checked == false)
                        config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] &= 0xFD;
                }

                if (checkBox1066.CheckState == CheckState.Checked)
                {
                    checkBox1060.Checked = false;
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4;
                    config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] |= 4;
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;
                    if (checkBox1060.Checked == false)
                        config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] &= 0xFB;
                }

                // Bit 3: checkBox1069 pairs with checkBox1059, the same out-of-order pairing as in
                // the partner handler.
                if (checkBox1069.CheckState == CheckState.Checked)
                {
                    checkBox1059.Checked = false;
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8;
                    config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] |= 8;
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;
                    if (checkBox1059.Checked == false)
                        config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] &= 0xF7;
                }

                // Bit 4 follows the same rule, with checkBox1065 paired to checkBox1058.
                if (checkBox1065.CheckState == CheckState.Checked)
                {
                    checkBox1058.Checked = false;
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16;
                    config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] |= 16;
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;
                    if (checkBox1058.Checked == false)
                        config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] &= 0xEF;
                }

                if (checkBox1064.CheckState == CheckState.Checked)
                {
                    checkBox1057.Checked = false;
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32;
                    config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] |= 32;
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;
                    if (checkBox1057.Checked == false)
                        config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] &= 0xDF;
                }

                // Bit 6: checkBox1063 pairs with checkBox1052, and bit 7 is not touched here
                // either.
                if (checkBox1063.CheckState == CheckState.Checked)
                {
                    checkBox1052.Checked = false;
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 64;
                    config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] |= 64;
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xBF;
                    if (checkBox1052.Checked == false) 
                        config_es[registro_atributo_5A[indice_do_atributo_aux1 + 2] + 1] &= 0xBF;
                }
                // Same guarded redraw as in checkBox1062_CheckedChanged: events raised while
                // config_es_view sets the boxes return at once.
                config_es_view_run = true;
                config_es_view();
                config_es_view_run = false;
                indice_do_atributo = indice_do_chamador;
            }
        }
    }
}
