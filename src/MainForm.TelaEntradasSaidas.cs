/*
 * Copies stored configuration bytes into the form's checkboxes, masked text boxes and two combo
 * boxes, one attribute block after another, and ends by calling check_permissao_79. Nearly every
 * block sets the shared field indice_do_atributo, adds 2 and looks the result up in
 * registro_atributo_5A to get a position in one of the byte arrays: config_es, config_set1,
 * config_set2, config_set3, config_set4 or config_geral2. Single bits of the byte at that
 * position, or at the next one, drive checkboxes. The same bytes are then turned into a number in
 * temp_float, handed to convert_data_to_string, and read back through tmp_string into a text box.
 * Everything is skipped while executa_validacao is true, and a few blocks depend on SelecaoProduto
 * or ImagemTermica.
 */
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;


namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; all input comes from form fields and all output
        /// goes to control properties. It only reads the configuration arrays and never writes to
        /// them. Because every block overwrites CheckState and Text outright, running it twice on
        /// the same data gives the same screen. The exceptions are controls inside the product and
        /// ImagemTermica branches, which keep their old state when their branch is not taken.
        /// </summary>
        private void config_es_view()
        {

            // When executa_validacao is true the whole body is skipped, so no control is touched
            // and check_permissao_79 at the end is not called either. While the flag is set, the
            // screen keeps whatever it showed before the call.
            if (!executa_validacao)
            {

                // Pattern used by almost every block below:
                // registro_atributo_5A[indice_do_atributo + 2] gives position p in a byte array,
                // and p + 1 is the next byte. Here the array is config_set2, not config_es. If the
                // lookup yields a p outside the array, or if p + 1 is, the access throws
                // IndexOutOfRangeException and the rest of the method does not run.
                indice_do_atributo = 1740;
                // Each test masks one bit of byte p + 1. A result equal to the mask checks the
                // box; anything else clears it. For example, a byte of 0x1A (binary 0001 1010)
                // checks checkBox977 (0x02), checkBox975 (0x08) and checkBox974 (0x10), and clears
                // checkBox978 and checkBox976.
                if ((config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox978.CheckState = CheckState.Checked;
                else
                    checkBox978.CheckState = CheckState.Unchecked;
                // Bit 0x02 of the same byte controls checkBox977. The index expression is
                // evaluated again for every test, so all five tests read the same byte only
                // because nothing in between changes indice_do_atributo or config_set2.
                if ((config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox977.CheckState = CheckState.Checked;
                else
                    checkBox977.CheckState = CheckState.Unchecked;
                if ((config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox976.CheckState = CheckState.Checked;
                else
                    checkBox976.CheckState = CheckState.Unchecked;
                // Only five masks are tested in this block, 0x01 through 0x10. Bits 0x20, 0x40 and
                // 0x80 of byte p + 1 have no checkbox here, but they still count in the number
                // built on the next lines.
                if ((config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox975.CheckState = CheckState.Checked;
                else
                    checkBox975.CheckState = CheckState.Unchecked;
                if ((config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox974.CheckState = CheckState.Checked;
                else
                    checkBox974.CheckState = CheckState.Unchecked;
                // Byte p is the high part and byte p + 1 the low part of one 16-bit value. For
                // example, bytes 0x01 and 0x1A give 1 × 256 + 26 = 282, while the checkboxes above
                // reflect only the 0x1A half.
                temp_float = config_set2[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1];
                // convert_data_to_string is called with temp_float and tmp_string is read on the
                // next line, so the call has to come first. A second conversion placed between the
                // two would change what the box shows.
                convert_data_to_string(temp_float);
                // Unlike most later boxes, maskedTextBox56 is not given a white BackColor here, so
                // any background colour set elsewhere is left as it is.
                maskedTextBox56.Text = tmp_string;

                // Init_set2_79_LP_FULL216
                indice_do_atributo = 1745;
                // This block still reads config_set2, using attribute 1745. Its five bits map 0x01
                // to checkBox973, 0x02 to checkBox972, 0x04 to checkBox957, 0x08 to checkBox956
                // and 0x10 to checkBox951. A low byte of 0x05 checks checkBox973 and checkBox957
                // only.
                if ((config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox973.CheckState = CheckState.Checked;
                else
                    checkBox973.CheckState = CheckState.Unchecked;
                if ((config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox972.CheckState = CheckState.Checked;
                else
                    checkBox972.CheckState = CheckState.Unchecked;
                if ((config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox957.CheckState = CheckState.Checked;
                else
                    checkBox957.CheckState = CheckState.Unchecked;
                if ((config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox956.CheckState = CheckState.Checked;
                else
                    checkBox956.CheckState = CheckState.Unchecked;
                if ((config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox951.CheckState = CheckState.Checked;
                else
                    checkBox951.CheckState = CheckState.Unchecked;
                // Same high × 256 + low combination. With bytes 0x00 and 0x1F the box shows 31 and
                // all five checkboxes above are checked, because 0x1F sets bits 0x01 to 0x10.
                temp_float = config_set2[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox55.Text = tmp_string;

                // From here the lookup position is used in config_es. The attribute index steps up
                // by 5 between most blocks (550, 555, 560, …), and each step selects a different
                // pair of bytes through registro_atributo_5A.
                indice_do_atributo = 550;
                // This block tests seven bits, 0x01 to 0x40, of byte p + 1. For example, a byte of
                // 0x25 (0x20 + 0x04 + 0x01) checks checkBox5, checkBox103 and checkBox217 and
                // clears checkBox70, checkBox151, checkBox184 and checkBox250.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox5.CheckState = CheckState.Checked;
                else
                    checkBox5.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox70.CheckState = CheckState.Checked;
                else
                    checkBox70.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox103.CheckState = CheckState.Checked;
                else
                    checkBox103.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox151.CheckState = CheckState.Checked;
                else
                    checkBox151.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox184.CheckState = CheckState.Checked;
                else
                    checkBox184.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox217.CheckState = CheckState.Checked;
                else
                    checkBox217.CheckState = CheckState.Unchecked;
                // 0x40 is the highest mask tested here. Bit 0x80 of the low byte has no checkbox,
                // so a byte of 0xC0 checks only checkBox250 while still adding 192 to the
                // displayed number.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox250.CheckState = CheckState.Checked;
                else
                    checkBox250.CheckState = CheckState.Unchecked;
                // Example: bytes 0x02 and 0x25 give 2 × 256 + 37 = 549, which
                // convert_data_to_string formats for maskedTextBox_reg88.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                // BackColor is reset to white before the text is written, so every load repaints
                // the box white whatever colour it had before.
                maskedTextBox_reg88.BackColor = Color.White;
                maskedTextBox_reg88.Text = tmp_string;

                // Attribute 720 reads config_es through the same lookup and drives two sets of
                // controls: five checkboxes here and a second set further down that repeats them.
                // Masks 0x01 to 0x10 map to checkBox7, checkBox68, checkBox101, checkBox149 and
                // checkBox182.
                indice_do_atributo = 720;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox7.CheckState = CheckState.Checked;
                else
                    checkBox7.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox68.CheckState = CheckState.Checked;
                else
                    checkBox68.CheckState = CheckState.Unchecked;
                // A low byte of 0x0C sets 0x04 and 0x08, so checkBox101 and checkBox149 are
                // checked and the other three boxes in this block are cleared.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox101.CheckState = CheckState.Checked;
                else
                    checkBox101.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox149.CheckState = CheckState.Checked;
                else
                    checkBox149.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox182.CheckState = CheckState.Checked;
                else
                    checkBox182.CheckState = CheckState.Unchecked;
                // With bytes 0x00 and 0x0C, temp_float becomes 12. The string produced here is
                // written to maskedTextBox_S_TIME now and used again for the second box a few
                // lines down.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_S_TIME.BackColor = Color.White;
                maskedTextBox_S_TIME.Text = tmp_string;

                // Second set of controls for attribute 720. indice_do_atributo is not changed, so
                // each test reads the same config_es byte as the matching test above, and
                // checkBox7_ESPELHO always ends up in the same state as checkBox7.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox7_ESPELHO.CheckState = CheckState.Checked;
                else
                    checkBox7_ESPELHO.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox68_ESPELHO.CheckState = CheckState.Checked;
                else
                    checkBox68_ESPELHO.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox101_ESPELHO.CheckState = CheckState.Checked;
                else
                    checkBox101_ESPELHO.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox149_ESPELHO.CheckState = CheckState.Checked;
                else
                    checkBox149_ESPELHO.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox182_ESPELHO.CheckState = CheckState.Checked;
                else
                    checkBox182_ESPELHO.CheckState = CheckState.Unchecked;
                // No new conversion happens before this line. maskedTextBox_S_TIME_ESPELHO
                // therefore gets the same tmp_string computed at the previous
                // convert_data_to_string call, because the checkbox assignments in between do not
                // touch tmp_string.
                maskedTextBox_S_TIME_ESPELHO.BackColor = Color.White;
                maskedTextBox_S_TIME_ESPELHO.Text = tmp_string;

                // Attribute 555 uses seven masks: checkBox6, checkBox69, checkBox102, checkBox150,
                // checkBox183, checkBox216 and checkBox249, in bit order 0x01 to 0x40. A low byte
                // of 0x41 checks checkBox6 and checkBox249.
                indice_do_atributo = 555;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox6.CheckState = CheckState.Checked;
                else
                    checkBox6.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox69.CheckState = CheckState.Checked;
                else
                    checkBox69.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox102.CheckState = CheckState.Checked;
                else
                    checkBox102.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox150.CheckState = CheckState.Checked;
                else
                    checkBox150.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox183.CheckState = CheckState.Checked;
                else
                    checkBox183.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox216.CheckState = CheckState.Checked;
                else
                    checkBox216.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox249.CheckState = CheckState.Checked;
                else
                    checkBox249.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x41 give 65 for maskedTextBox_reg89. The checkboxes and the
                // number come from the same two bytes, so they always agree.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg89.BackColor = Color.White;
                maskedTextBox_reg89.Text = tmp_string;

                // Attribute 560 tests five bits and writes maskedTextBox7 without resetting
                // BackColor. The mapping is 0x01 to checkBox1216, then 0x02 to 1215, 0x04 to 1214,
                // 0x08 to 1213 and 0x10 to 1212.
                indice_do_atributo = 560;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox1216.CheckState = CheckState.Checked;
                else
                    checkBox1216.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox1215.CheckState = CheckState.Checked;
                else
                    checkBox1215.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox1214.CheckState = CheckState.Checked;
                else
                    checkBox1214.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox1213.CheckState = CheckState.Checked;
                else
                    checkBox1213.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox1212.CheckState = CheckState.Checked;
                else
                    checkBox1212.CheckState = CheckState.Unchecked;
                // Example: bytes 0x03 and 0x10 give 3 × 256 + 16 = 784. Only checkBox1212 is
                // checked, since only bit 0x10 of the low byte is set.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox7.Text = tmp_string;

                // The next two blocks run only when SelecaoProduto matches "6000-1" or "6000-5"
                // exactly. For any other value, checkBox2000 through checkBox246 and
                // maskedTextBox_reg91/reg92 are not touched and keep their earlier state.
                if (SelecaoProduto == "6000-1" || SelecaoProduto == "6000-5")
                {
                    // Attribute 565 maps 0x01 to 0x40 onto checkBox2000, checkBox67, checkBox100,
                    // checkBox148, checkBox181, checkBox214 and checkBox247. A low byte of 0x7F
                    // checks all seven.
                    indice_do_atributo = 565;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                        checkBox2000.CheckState = CheckState.Checked;
                    else
                        checkBox2000.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                        checkBox67.CheckState = CheckState.Checked;
                    else
                        checkBox67.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                        checkBox100.CheckState = CheckState.Checked;
                    else
                        checkBox100.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                        checkBox148.CheckState = CheckState.Checked;
                    else
                        checkBox148.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                        checkBox181.CheckState = CheckState.Checked;
                    else
                        checkBox181.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                        checkBox214.CheckState = CheckState.Checked;
                    else
                        checkBox214.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                        checkBox247.CheckState = CheckState.Checked;
                    else
                        checkBox247.CheckState = CheckState.Unchecked;
                    // Bytes 0x00 and 0x7F give 127. A high byte of 1 would make it 383 without
                    // changing any checkbox.
                    temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                    convert_data_to_string(temp_float);
                    maskedTextBox_reg91.BackColor = Color.White;
                    maskedTextBox_reg91.Text = tmp_string;

                    // Attribute 570, still inside the product branch, maps onto checkBox2001,
                    // checkBox66, checkBox99, checkBox132, checkBox180, checkBox213 and
                    // checkBox246. A low byte of 0x12 checks checkBox66 (0x02) and checkBox180
                    // (0x10).
                    indice_do_atributo = 570;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                        checkBox2001.CheckState = CheckState.Checked;
                    else
                        checkBox2001.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                        checkBox66.CheckState = CheckState.Checked;
                    else
                        checkBox66.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                        checkBox99.CheckState = CheckState.Checked;
                    else
                        checkBox99.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                        checkBox132.CheckState = CheckState.Checked;
                    else
                        checkBox132.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                        checkBox180.CheckState = CheckState.Checked;
                    else
                        checkBox180.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                        checkBox213.CheckState = CheckState.Checked;
                    else
                        checkBox213.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                        checkBox246.CheckState = CheckState.Checked;
                    else
                        checkBox246.CheckState = CheckState.Unchecked;
                    // Bytes 0x01 and 0x12 give 256 + 18 = 274 for maskedTextBox_reg92.
                    temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                    convert_data_to_string(temp_float);
                    maskedTextBox_reg92.BackColor = Color.White;
                    maskedTextBox_reg92.Text = tmp_string;
                }

                // Back outside the product branch, so this and later blocks run for every value of
                // SelecaoProduto. Attribute 575 feeds checkBox10, checkBox65, checkBox98,
                // checkBox131, checkBox179, checkBox212 and checkBox245.
                indice_do_atributo = 575;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox10.CheckState = CheckState.Checked;
                else
                    checkBox10.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox65.CheckState = CheckState.Checked;
                else
                    checkBox65.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox98.CheckState = CheckState.Checked;
                else
                    checkBox98.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox131.CheckState = CheckState.Checked;
                else
                    checkBox131.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox179.CheckState = CheckState.Checked;
                else
                    checkBox179.CheckState = CheckState.Unchecked;
                // Bit 0x20 of the low byte drives checkBox212. A byte of 0x30 checks checkBox179
                // and checkBox212 together.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox212.CheckState = CheckState.Checked;
                else
                    checkBox212.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox245.CheckState = CheckState.Checked;
                else
                    checkBox245.CheckState = CheckState.Unchecked;
                // With bytes 0x00 and 0x30 the box shows 48, and checkBox179 and checkBox212 are
                // the only boxes checked.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg93.BackColor = Color.White;
                maskedTextBox_reg93.Text = tmp_string;

                // Attribute 580 uses checkBox11, checkBox64, checkBox97, checkBox130, checkBox178,
                // checkBox211 and checkBox244 for masks 0x01 up to 0x40.
                indice_do_atributo = 580;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox11.CheckState = CheckState.Checked;
                else
                    checkBox11.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox64.CheckState = CheckState.Checked;
                else
                    checkBox64.CheckState = CheckState.Unchecked;
                // A low byte of 0x07 checks checkBox11, checkBox64 and checkBox97 (0x01, 0x02,
                // 0x04) and clears the four higher boxes.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox97.CheckState = CheckState.Checked;
                else
                    checkBox97.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox130.CheckState = CheckState.Checked;
                else
                    checkBox130.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox178.CheckState = CheckState.Checked;
                else
                    checkBox178.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox211.CheckState = CheckState.Checked;
                else
                    checkBox211.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox244.CheckState = CheckState.Checked;
                else
                    checkBox244.CheckState = CheckState.Unchecked;
                // Bytes 0x04 and 0x07 give 4 × 256 + 7 = 1031 for maskedTextBox_reg94.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg94.BackColor = Color.White;
                maskedTextBox_reg94.Text = tmp_string;

                // Attribute 585 feeds checkBox12, checkBox63, checkBox96, checkBox129,
                // checkBox177, checkBox210 and checkBox243, lowest bit first.
                indice_do_atributo = 585;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox12.CheckState = CheckState.Checked;
                else
                    checkBox12.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox63.CheckState = CheckState.Checked;
                else
                    checkBox63.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox96.CheckState = CheckState.Checked;
                else
                    checkBox96.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox129.CheckState = CheckState.Checked;
                else
                    checkBox129.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox177.CheckState = CheckState.Checked;
                else
                    checkBox177.CheckState = CheckState.Unchecked;
                // A low byte of 0x60 sets 0x20 and 0x40, so checkBox210 and checkBox243 are
                // checked and the five lower boxes cleared.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox210.CheckState = CheckState.Checked;
                else
                    checkBox210.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox243.CheckState = CheckState.Checked;
                else
                    checkBox243.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x60 give 96. A byte of 0xE0 would also show both boxes checked
                // but display 224, because bit 0x80 counts only in the number.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg95.BackColor = Color.White;
                maskedTextBox_reg95.Text = tmp_string;

                // Attribute 590 maps onto checkBox13, checkBox62, checkBox95, checkBox128,
                // checkBox176, checkBox209 and checkBox242.
                indice_do_atributo = 590;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox13.CheckState = CheckState.Checked;
                else
                    checkBox13.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox62.CheckState = CheckState.Checked;
                else
                    checkBox62.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox95.CheckState = CheckState.Checked;
                else
                    checkBox95.CheckState = CheckState.Unchecked;
                // A low byte of 0x09 sets 0x01 and 0x08, so checkBox13 and checkBox128 are
                // checked.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox128.CheckState = CheckState.Checked;
                else
                    checkBox128.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox176.CheckState = CheckState.Checked;
                else
                    checkBox176.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox209.CheckState = CheckState.Checked;
                else
                    checkBox209.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox242.CheckState = CheckState.Checked;
                else
                    checkBox242.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x09 give 9 for maskedTextBox_reg96.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg96.BackColor = Color.White;
                maskedTextBox_reg96.Text = tmp_string;

                // Attribute 595 feeds checkBox14, checkBox61, checkBox94, checkBox127,
                // checkBox175, checkBox208 and checkBox241.
                indice_do_atributo = 595;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox14.CheckState = CheckState.Checked;
                else
                    checkBox14.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox61.CheckState = CheckState.Checked;
                else
                    checkBox61.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox94.CheckState = CheckState.Checked;
                else
                    checkBox94.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox127.CheckState = CheckState.Checked;
                else
                    checkBox127.CheckState = CheckState.Unchecked;
                // A low byte of 0x14 (0x10 + 0x04) checks checkBox94 and checkBox175.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox175.CheckState = CheckState.Checked;
                else
                    checkBox175.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox208.CheckState = CheckState.Checked;
                else
                    checkBox208.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox241.CheckState = CheckState.Checked;
                else
                    checkBox241.CheckState = CheckState.Unchecked;
                // Bytes 0x02 and 0x14 give 512 + 20 = 532 for maskedTextBox_reg97.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg97.BackColor = Color.White;
                maskedTextBox_reg97.Text = tmp_string;

                // Attribute 600 maps onto checkBox15, checkBox60, checkBox93, checkBox126,
                // checkBox174, checkBox207 and checkBox240.
                indice_do_atributo = 600;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox15.CheckState = CheckState.Checked;
                else
                    checkBox15.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox60.CheckState = CheckState.Checked;
                else
                    checkBox60.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox93.CheckState = CheckState.Checked;
                else
                    checkBox93.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox126.CheckState = CheckState.Checked;
                else
                    checkBox126.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox174.CheckState = CheckState.Checked;
                else
                    checkBox174.CheckState = CheckState.Unchecked;
                // A low byte of 0x22 (0x20 + 0x02) checks checkBox60 and checkBox207.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox207.CheckState = CheckState.Checked;
                else
                    checkBox207.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox240.CheckState = CheckState.Checked;
                else
                    checkBox240.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x22 give 34 for maskedTextBox_reg98.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg98.BackColor = Color.White;
                maskedTextBox_reg98.Text = tmp_string;

                // Attribute 605 feeds checkBox16, checkBox59, checkBox92, checkBox125,
                // checkBox173, checkBox206 and checkBox239.
                indice_do_atributo = 605;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox16.CheckState = CheckState.Checked;
                else
                    checkBox16.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox59.CheckState = CheckState.Checked;
                else
                    checkBox59.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox92.CheckState = CheckState.Checked;
                else
                    checkBox92.CheckState = CheckState.Unchecked;
                // A low byte of 0x48 (0x40 + 0x08) checks checkBox125 and checkBox239.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox125.CheckState = CheckState.Checked;
                else
                    checkBox125.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox173.CheckState = CheckState.Checked;
                else
                    checkBox173.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox206.CheckState = CheckState.Checked;
                else
                    checkBox206.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox239.CheckState = CheckState.Checked;
                else
                    checkBox239.CheckState = CheckState.Unchecked;
                // Bytes 0x01 and 0x48 give 256 + 72 = 328 for maskedTextBox_reg99.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg99.BackColor = Color.White;
                maskedTextBox_reg99.Text = tmp_string;

                // Attribute 610 maps onto checkBox17, checkBox58, checkBox91, checkBox124,
                // checkBox172, checkBox205 and checkBox238.
                indice_do_atributo = 610;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox17.CheckState = CheckState.Checked;
                else
                    checkBox17.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox58.CheckState = CheckState.Checked;
                else
                    checkBox58.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox91.CheckState = CheckState.Checked;
                else
                    checkBox91.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox124.CheckState = CheckState.Checked;
                else
                    checkBox124.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox172.CheckState = CheckState.Checked;
                else
                    checkBox172.CheckState = CheckState.Unchecked;
                // A low byte of 0x23 checks checkBox17, checkBox58 and checkBox205 (0x01, 0x02,
                // 0x20).
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox205.CheckState = CheckState.Checked;
                else
                    checkBox205.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox238.CheckState = CheckState.Checked;
                else
                    checkBox238.CheckState = CheckState.Unchecked;

                // Bytes 0x00 and 0x23 give 35 for maskedTextBox_reg100.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg100.BackColor = Color.White;
                maskedTextBox_reg100.Text = tmp_string;

                // Attribute 615 feeds checkBox18, checkBox57, checkBox90, checkBox123,
                // checkBox171, checkBox204 and checkBox237.
                indice_do_atributo = 615;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox18.CheckState = CheckState.Checked;
                else
                    checkBox18.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox57.CheckState = CheckState.Checked;
                else
                    checkBox57.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox90.CheckState = CheckState.Checked;
                else
                    checkBox90.CheckState = CheckState.Unchecked;
                // A low byte of 0x18 (0x10 + 0x08) checks checkBox123 and checkBox171.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox123.CheckState = CheckState.Checked;
                else
                    checkBox123.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox171.CheckState = CheckState.Checked;
                else
                    checkBox171.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox204.CheckState = CheckState.Checked;
                else
                    checkBox204.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox237.CheckState = CheckState.Checked;
                else
                    checkBox237.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x18 give 24 for maskedTextBox_reg101.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg101.BackColor = Color.White;
                maskedTextBox_reg101.Text = tmp_string;

                // Attribute 620 maps onto checkBox19, checkBox56, checkBox89, checkBox122,
                // checkBox170, checkBox203 and checkBox236.
                indice_do_atributo = 620;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox19.CheckState = CheckState.Checked;
                else
                    checkBox19.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox56.CheckState = CheckState.Checked;
                else
                    checkBox56.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox89.CheckState = CheckState.Checked;
                else
                    checkBox89.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox122.CheckState = CheckState.Checked;
                else
                    checkBox122.CheckState = CheckState.Unchecked;
                // A low byte of 0x51 (0x40 + 0x10 + 0x01) checks checkBox19, checkBox170 and
                // checkBox236.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox170.CheckState = CheckState.Checked;
                else
                    checkBox170.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox203.CheckState = CheckState.Checked;
                else
                    checkBox203.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox236.CheckState = CheckState.Checked;
                else
                    checkBox236.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x51 give 81 for maskedTextBox_reg102.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg102.BackColor = Color.White;
                maskedTextBox_reg102.Text = tmp_string;

                // Attribute 625 feeds checkBox20, checkBox55, checkBox88, checkBox121,
                // checkBox169, checkBox202 and checkBox235.
                indice_do_atributo = 625;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox20.CheckState = CheckState.Checked;
                else
                    checkBox20.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox55.CheckState = CheckState.Checked;
                else
                    checkBox55.CheckState = CheckState.Unchecked;
                // A low byte of 0x06 checks checkBox55 and checkBox88 (0x02 and 0x04).
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox88.CheckState = CheckState.Checked;
                else
                    checkBox88.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox121.CheckState = CheckState.Checked;
                else
                    checkBox121.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox169.CheckState = CheckState.Checked;
                else
                    checkBox169.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox202.CheckState = CheckState.Checked;
                else
                    checkBox202.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox235.CheckState = CheckState.Checked;
                else
                    checkBox235.CheckState = CheckState.Unchecked;
                // Bytes 0x03 and 0x06 give 768 + 6 = 774 for maskedTextBox_reg103.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg103.BackColor = Color.White;
                maskedTextBox_reg103.Text = tmp_string;

                // Attribute 630 maps onto checkBox21, checkBox54, checkBox87, checkBox120,
                // checkBox168, checkBox201 and checkBox234.
                indice_do_atributo = 630;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox21.CheckState = CheckState.Checked;
                else
                    checkBox21.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox54.CheckState = CheckState.Checked;
                else
                    checkBox54.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox87.CheckState = CheckState.Checked;
                else
                    checkBox87.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox120.CheckState = CheckState.Checked;
                else
                    checkBox120.CheckState = CheckState.Unchecked;
                // A low byte of 0x3C sets 0x04, 0x08, 0x10 and 0x20, checking checkBox87,
                // checkBox120, checkBox168 and checkBox201.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox168.CheckState = CheckState.Checked;
                else
                    checkBox168.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox201.CheckState = CheckState.Checked;
                else
                    checkBox201.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox234.CheckState = CheckState.Checked;
                else
                    checkBox234.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x3C give 60 for maskedTextBox_reg104.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg104.BackColor = Color.White;
                maskedTextBox_reg104.Text = tmp_string;

                // Attribute 635 feeds checkBox22, checkBox53, checkBox86, checkBox119,
                // checkBox167, checkBox200 and checkBox233.
                indice_do_atributo = 635;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox22.CheckState = CheckState.Checked;
                else
                    checkBox22.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox53.CheckState = CheckState.Checked;
                else
                    checkBox53.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox86.CheckState = CheckState.Checked;
                else
                    checkBox86.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox119.CheckState = CheckState.Checked;
                else
                    checkBox119.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox167.CheckState = CheckState.Checked;
                else
                    checkBox167.CheckState = CheckState.Unchecked;
                // A low byte of 0x21 checks checkBox22 (0x01) and checkBox200 (0x20).
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox200.CheckState = CheckState.Checked;
                else
                    checkBox200.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox233.CheckState = CheckState.Checked;
                else
                    checkBox233.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x21 give 33 for maskedTextBox_reg105.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg105.BackColor = Color.White;
                maskedTextBox_reg105.Text = tmp_string;

                // Attribute 640 tests only five bits: checkBox29, checkBox46, checkBox79,
                // checkBox112 and checkBox160. Bits 0x20 to 0x80 still add to the number shown in
                // maskedTextBox_index_128.
                indice_do_atributo = 640;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox29.CheckState = CheckState.Checked;
                else
                    checkBox29.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox46.CheckState = CheckState.Checked;
                else
                    checkBox46.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox79.CheckState = CheckState.Checked;
                else
                    checkBox79.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox112.CheckState = CheckState.Checked;
                else
                    checkBox112.CheckState = CheckState.Unchecked;
                // A low byte of 0x11 (0x10 + 0x01) checks checkBox29 and checkBox160.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox160.CheckState = CheckState.Checked;
                else
                    checkBox160.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x31 give 49, yet only checkBox29 and checkBox160 are checked,
                // since bit 0x20 has no box in this block.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_index_128.BackColor = Color.White;
                maskedTextBox_index_128.Text = tmp_string;

                // Attribute 645 maps onto checkBox24, checkBox51, checkBox84, checkBox117,
                // checkBox165, checkBox198 and checkBox231.
                indice_do_atributo = 645;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox24.CheckState = CheckState.Checked;
                else
                    checkBox24.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox51.CheckState = CheckState.Checked;
                else
                    checkBox51.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox84.CheckState = CheckState.Checked;
                else
                    checkBox84.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox117.CheckState = CheckState.Checked;
                else
                    checkBox117.CheckState = CheckState.Unchecked;
                // A low byte of 0x50 (0x40 + 0x10) checks checkBox165 and checkBox231.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox165.CheckState = CheckState.Checked;
                else
                    checkBox165.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox198.CheckState = CheckState.Checked;
                else
                    checkBox198.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox231.CheckState = CheckState.Checked;
                else
                    checkBox231.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x50 give 80 for maskedTextBox_reg107.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg107.BackColor = Color.White;
                maskedTextBox_reg107.Text = tmp_string;

                // Attribute 650 feeds checkBox25, checkBox50, checkBox83, checkBox116,
                // checkBox164, checkBox197 and checkBox230.
                indice_do_atributo = 650;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox25.CheckState = CheckState.Checked;
                else
                    checkBox25.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox50.CheckState = CheckState.Checked;
                else
                    checkBox50.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox83.CheckState = CheckState.Checked;
                else
                    checkBox83.CheckState = CheckState.Unchecked;
                // A low byte of 0x0A (0x08 + 0x02) checks checkBox50 and checkBox116.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox116.CheckState = CheckState.Checked;
                else
                    checkBox116.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox164.CheckState = CheckState.Checked;
                else
                    checkBox164.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox197.CheckState = CheckState.Checked;
                else
                    checkBox197.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox230.CheckState = CheckState.Checked;
                else
                    checkBox230.CheckState = CheckState.Unchecked;
                // Bytes 0x01 and 0x0A give 266 for maskedTextBox_reg108.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg108.BackColor = Color.White;
                maskedTextBox_reg108.Text = tmp_string;

                // Attribute 655 maps onto checkBox26, checkBox49, checkBox82, checkBox115,
                // checkBox163, checkBox196 and checkBox229.
                indice_do_atributo = 655;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox26.CheckState = CheckState.Checked;
                else
                    checkBox26.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox49.CheckState = CheckState.Checked;
                else
                    checkBox49.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox82.CheckState = CheckState.Checked;
                else
                    checkBox82.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox115.CheckState = CheckState.Checked;
                else
                    checkBox115.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox163.CheckState = CheckState.Checked;
                else
                    checkBox163.CheckState = CheckState.Unchecked;
                // A low byte of 0x24 (0x20 + 0x04) checks checkBox82 and checkBox196.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox196.CheckState = CheckState.Checked;
                else
                    checkBox196.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox229.CheckState = CheckState.Checked;
                else
                    checkBox229.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x24 give 36 for maskedTextBox_reg109.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg109.BackColor = Color.White;
                maskedTextBox_reg109.Text = tmp_string;

                // Attribute 660 feeds checkBox27, checkBox48, checkBox81, checkBox114,
                // checkBox162, checkBox195 and checkBox228.
                indice_do_atributo = 660;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox27.CheckState = CheckState.Checked;
                else
                    checkBox27.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox48.CheckState = CheckState.Checked;
                else
                    checkBox48.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox81.CheckState = CheckState.Checked;
                else
                    checkBox81.CheckState = CheckState.Unchecked;
                // A low byte of 0x4B (0x40 + 0x08 + 0x02 + 0x01) checks checkBox27, checkBox48,
                // checkBox114 and checkBox228.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox114.CheckState = CheckState.Checked;
                else
                    checkBox114.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox162.CheckState = CheckState.Checked;
                else
                    checkBox162.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox195.CheckState = CheckState.Checked;
                else
                    checkBox195.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox228.CheckState = CheckState.Checked;
                else
                    checkBox228.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x4B give 75 for maskedTextBox_reg110.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg110.BackColor = Color.White;
                maskedTextBox_reg110.Text = tmp_string;

                // Attribute 665 maps onto checkBox28, checkBox47, checkBox80, checkBox113,
                // checkBox161, checkBox194 and checkBox227.
                indice_do_atributo = 665;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox28.CheckState = CheckState.Checked;
                else
                    checkBox28.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox47.CheckState = CheckState.Checked;
                else
                    checkBox47.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox80.CheckState = CheckState.Checked;
                else
                    checkBox80.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox113.CheckState = CheckState.Checked;
                else
                    checkBox113.CheckState = CheckState.Unchecked;
                // A low byte of 0x15 (0x10 + 0x04 + 0x01) checks checkBox28, checkBox80 and
                // checkBox161.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox161.CheckState = CheckState.Checked;
                else
                    checkBox161.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox194.CheckState = CheckState.Checked;
                else
                    checkBox194.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox227.CheckState = CheckState.Checked;
                else
                    checkBox227.CheckState = CheckState.Unchecked;
                // Bytes 0x02 and 0x15 give 533 for maskedTextBox_reg111.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg111.BackColor = Color.White;
                maskedTextBox_reg111.Text = tmp_string;

                // Attribute 670 feeds checkBox30, checkBox45, checkBox78, checkBox111,
                // checkBox159, checkBox192 and checkBox225.
                indice_do_atributo = 670;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox30.CheckState = CheckState.Checked;
                else
                    checkBox30.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox45.CheckState = CheckState.Checked;
                else
                    checkBox45.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox78.CheckState = CheckState.Checked;
                else
                    checkBox78.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox111.CheckState = CheckState.Checked;
                else
                    checkBox111.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox159.CheckState = CheckState.Checked;
                else
                    checkBox159.CheckState = CheckState.Unchecked;
                // A low byte of 0x2A (0x20 + 0x08 + 0x02) checks checkBox45, checkBox111 and
                // checkBox192.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox192.CheckState = CheckState.Checked;
                else
                    checkBox192.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox225.CheckState = CheckState.Checked;
                else
                    checkBox225.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x2A give 42 for maskedTextBox_reg112.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg112.BackColor = Color.White;
                maskedTextBox_reg112.Text = tmp_string;

                // Attribute 675 maps onto checkBox31, checkBox44, checkBox77, checkBox110,
                // checkBox158, checkBox191 and checkBox224.
                indice_do_atributo = 675;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox31.CheckState = CheckState.Checked;
                else
                    checkBox31.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox44.CheckState = CheckState.Checked;
                else
                    checkBox44.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox77.CheckState = CheckState.Checked;
                else
                    checkBox77.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox110.CheckState = CheckState.Checked;
                else
                    checkBox110.CheckState = CheckState.Unchecked;
                // A low byte of 0x70 (0x40 + 0x20 + 0x10) checks checkBox158, checkBox191 and
                // checkBox224.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox158.CheckState = CheckState.Checked;
                else
                    checkBox158.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox191.CheckState = CheckState.Checked;
                else
                    checkBox191.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox224.CheckState = CheckState.Checked;
                else
                    checkBox224.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x70 give 112 for maskedTextBox_reg113.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg113.BackColor = Color.White;
                maskedTextBox_reg113.Text = tmp_string;

                // The attribute index goes from 675 to 690 here rather than up by 5. Since each
                // index is a separate lookup in registro_atributo_5A, the bytes read depend only
                // on the value written on the line above. Masks 0x01 to 0x40 feed checkBox32,
                // checkBox43, checkBox76, checkBox109, checkBox157, checkBox190 and checkBox223.
                indice_do_atributo = 690;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox32.CheckState = CheckState.Checked;
                else
                    checkBox32.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox43.CheckState = CheckState.Checked;
                else
                    checkBox43.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox76.CheckState = CheckState.Checked;
                else
                    checkBox76.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox109.CheckState = CheckState.Checked;
                else
                    checkBox109.CheckState = CheckState.Unchecked;
                // A low byte of 0x19 (0x10 + 0x08 + 0x01) checks checkBox32, checkBox109 and
                // checkBox157.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox157.CheckState = CheckState.Checked;
                else
                    checkBox157.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox190.CheckState = CheckState.Checked;
                else
                    checkBox190.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox223.CheckState = CheckState.Checked;
                else
                    checkBox223.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x19 give 25 for maskedTextBox_reg114.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg114.BackColor = Color.White;
                maskedTextBox_reg114.Text = tmp_string;

                // Attribute 695 maps onto checkBox33, checkBox42, checkBox75, checkBox108,
                // checkBox156, checkBox189 and checkBox222.
                indice_do_atributo = 695;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox33.CheckState = CheckState.Checked;
                else
                    checkBox33.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox42.CheckState = CheckState.Checked;
                else
                    checkBox42.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox75.CheckState = CheckState.Checked;
                else
                    checkBox75.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox108.CheckState = CheckState.Checked;
                else
                    checkBox108.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox156.CheckState = CheckState.Checked;
                else
                    checkBox156.CheckState = CheckState.Unchecked;
                // A low byte of 0x26 (0x20 + 0x04 + 0x02) checks checkBox42, checkBox75 and
                // checkBox189.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox189.CheckState = CheckState.Checked;
                else
                    checkBox189.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox222.CheckState = CheckState.Checked;
                else
                    checkBox222.CheckState = CheckState.Unchecked;
                // Bytes 0x01 and 0x26 give 294 for maskedTextBox_reg115.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg115.BackColor = Color.White;
                maskedTextBox_reg115.Text = tmp_string;

                // Attribute 700 feeds checkBox23, checkBox52, checkBox85, checkBox118,
                // checkBox166, checkBox199 and checkBox232.
                indice_do_atributo = 700;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox23.CheckState = CheckState.Checked;
                else
                    checkBox23.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox52.CheckState = CheckState.Checked;
                else
                    checkBox52.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox85.CheckState = CheckState.Checked;
                else
                    checkBox85.CheckState = CheckState.Unchecked;
                // A low byte of 0x0D (0x08 + 0x04 + 0x01) checks checkBox23, checkBox85 and
                // checkBox118.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox118.CheckState = CheckState.Checked;
                else
                    checkBox118.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox166.CheckState = CheckState.Checked;
                else
                    checkBox166.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox199.CheckState = CheckState.Checked;
                else
                    checkBox199.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox232.CheckState = CheckState.Checked;
                else
                    checkBox232.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x0D give 13 for maskedTextBox_reg116.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg116.BackColor = Color.White;
                maskedTextBox_reg116.Text = tmp_string;

                // Attribute 705 maps 0x01 to 0x40 onto checkBox106, checkBox74, checkBox73,
                // checkBox41, checkBox40, checkBox35 and checkBox34. Here the control numbers fall
                // as the bit rises.
                indice_do_atributo = 705;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox106.CheckState = CheckState.Checked;
                else
                    checkBox106.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox74.CheckState = CheckState.Checked;
                else
                    checkBox74.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox73.CheckState = CheckState.Checked;
                else
                    checkBox73.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox41.CheckState = CheckState.Checked;
                else
                    checkBox41.CheckState = CheckState.Unchecked;
                // A low byte of 0x30 (0x20 + 0x10) checks checkBox40 and checkBox35.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox40.CheckState = CheckState.Checked;
                else
                    checkBox40.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox35.CheckState = CheckState.Checked;
                else
                    checkBox35.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox34.CheckState = CheckState.Checked;
                else
                    checkBox34.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x30 give 48 for maskedTextBox_reg117.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_reg117.BackColor = Color.White;
                maskedTextBox_reg117.Text = tmp_string;

                // Attribute 710 feeds checkBox1062, 1061, 1060, 1059, 1058, 1057 and then
                // checkBox1052 for the seventh bit, 0x40.
                indice_do_atributo = 710;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox1062.CheckState = CheckState.Checked;
                else
                    checkBox1062.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox1061.CheckState = CheckState.Checked;
                else
                    checkBox1061.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox1060.CheckState = CheckState.Checked;
                else
                    checkBox1060.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox1059.CheckState = CheckState.Checked;
                else
                    checkBox1059.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox1058.CheckState = CheckState.Checked;
                else
                    checkBox1058.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox1057.CheckState = CheckState.Checked;
                else
                    checkBox1057.CheckState = CheckState.Unchecked;
                // Bit 0x40 goes to checkBox1052, so a low byte of 0x41 checks checkBox1062 and
                // checkBox1052.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox1052.CheckState = CheckState.Checked;
                else
                    checkBox1052.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x41 give 65 for maskedTextBox22.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox22.BackColor = Color.White;
                maskedTextBox22.Text = tmp_string;

                // Attribute 715 maps 0x01, 0x02 and 0x04 to checkBox1068, 1067 and 1066, then 0x08
                // to checkBox1069, and 0x10, 0x20 and 0x40 to checkBox1065, 1064 and 1063.
                indice_do_atributo = 715;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox1068.CheckState = CheckState.Checked;
                else
                    checkBox1068.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox1067.CheckState = CheckState.Checked;
                else
                    checkBox1067.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox1066.CheckState = CheckState.Checked;
                else
                    checkBox1066.CheckState = CheckState.Unchecked;
                // Bit 0x08 controls checkBox1069, not checkBox1065. A low byte of 0x08 checks only
                // checkBox1069.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox1069.CheckState = CheckState.Checked;
                else
                    checkBox1069.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox1065.CheckState = CheckState.Checked;
                else
                    checkBox1065.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox1064.CheckState = CheckState.Checked;
                else
                    checkBox1064.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox1063.CheckState = CheckState.Checked;
                else
                    checkBox1063.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x08 give 8 for maskedTextBox32.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox32.BackColor = Color.White;
                maskedTextBox32.Text = tmp_string;

                // Attribute 725 tests five bits: checkBox1, checkBox2, checkBox3, checkBox4 and
                // checkBox154.
                indice_do_atributo = 725;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox1.CheckState = CheckState.Checked;
                else
                    checkBox1.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox2.CheckState = CheckState.Checked;
                else
                    checkBox2.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox3.CheckState = CheckState.Checked;
                else
                    checkBox3.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox4.CheckState = CheckState.Checked;
                else
                    checkBox4.CheckState = CheckState.Unchecked;
                // A low byte of 0x1F checks all five boxes in this block.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox154.CheckState = CheckState.Checked;
                else
                    checkBox154.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x1F give 31 for maskedTextBox_index_145.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_index_145.BackColor = Color.White;
                maskedTextBox_index_145.Text = tmp_string;

                // XB
                indice_do_atributo = 730;
                // Attribute 730 always sets the first five boxes, checkBox1014 to checkBox1010.
                // Bits 0x20 and 0x40 are tested only inside the product check below.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox1014.CheckState = CheckState.Checked;
                else
                    checkBox1014.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox1013.CheckState = CheckState.Checked;
                else
                    checkBox1013.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox1012.CheckState = CheckState.Checked;
                else
                    checkBox1012.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox1011.CheckState = CheckState.Checked;
                else
                    checkBox1011.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox1010.CheckState = CheckState.Checked;
                else
                    checkBox1010.CheckState = CheckState.Unchecked;
                // checkBox1009 and checkBox1008 are updated only when SelecaoProduto is exactly
                // "6100-5". For other products they keep their previous state, while the number
                // below still includes bits 0x20 and 0x40.
                if (SelecaoProduto == "6100-5")
                {
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                        checkBox1009.CheckState = CheckState.Checked;
                    else
                        checkBox1009.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                        checkBox1008.CheckState = CheckState.Checked;
                    else
                        checkBox1008.CheckState = CheckState.Unchecked;
                }
                // Bytes 0x00 and 0x61 give 97. For product "6100-5" that checks checkBox1014,
                // checkBox1009 and checkBox1008; for other products only checkBox1014 changes
                // among those three.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox60.BackColor = Color.White;
                maskedTextBox60.Text = tmp_string;

                // Attribute 735 maps masks 0x01 to 0x40 onto checkBox1021 down to checkBox1015,
                // one number lower for each higher bit.
                indice_do_atributo = 735;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox1021.CheckState = CheckState.Checked;
                else
                    checkBox1021.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox1020.CheckState = CheckState.Checked;
                else
                    checkBox1020.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox1019.CheckState = CheckState.Checked;
                else
                    checkBox1019.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox1018.CheckState = CheckState.Checked;
                else
                    checkBox1018.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox1017.CheckState = CheckState.Checked;
                else
                    checkBox1017.CheckState = CheckState.Unchecked;
                // A low byte of 0x22 (0x20 + 0x02) checks checkBox1020 and checkBox1016.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox1016.CheckState = CheckState.Checked;
                else
                    checkBox1016.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
                    checkBox1015.CheckState = CheckState.Checked;
                else
                    checkBox1015.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x22 give 34 for maskedTextBox61.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox61.BackColor = Color.White;
                maskedTextBox61.Text = tmp_string;

                //Grupo_SP_SP2             
                indice_do_atributo = 2425;
                // This block reads config_set3 at attribute 2425, not config_es. Six masks, 0x01
                // to 0x20, drive checkBox252, 251, 248, 221, 219 and 218.
                if ((config_set3[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox252.CheckState = CheckState.Checked;
                else
                    checkBox252.CheckState = CheckState.Unchecked;
                if ((config_set3[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox251.CheckState = CheckState.Checked;
                else
                    checkBox251.CheckState = CheckState.Unchecked;
                if ((config_set3[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox248.CheckState = CheckState.Checked;
                else
                    checkBox248.CheckState = CheckState.Unchecked;
                if ((config_set3[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox221.CheckState = CheckState.Checked;
                else
                    checkBox221.CheckState = CheckState.Unchecked;
                if ((config_set3[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox219.CheckState = CheckState.Checked;
                else
                    checkBox219.CheckState = CheckState.Unchecked;
                // Bit 0x20 is the last one tested here. A low byte of 0x21 checks checkBox252 and
                // checkBox218.
                if ((config_set3[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox218.CheckState = CheckState.Checked;
                else
                    checkBox218.CheckState = CheckState.Unchecked;
                // Both bytes come from config_set3. For example, 0x00 and 0x21 give 33 for
                // maskedTextBox41.
                temp_float = config_set3[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_set3[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox41.BackColor = Color.White;
                maskedTextBox41.Text = tmp_string;

                indice_do_atributo = 2900;
                // The next four blocks read config_set4 at attributes 2900, 2905, 2910 and 2915,
                // each with six bits. Here they map onto checkBox259 down to checkBox254.
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox259.CheckState = CheckState.Checked;
                else
                    checkBox259.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox258.CheckState = CheckState.Checked;
                else
                    checkBox258.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox257.CheckState = CheckState.Checked;
                else
                    checkBox257.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox256.CheckState = CheckState.Checked;
                else
                    checkBox256.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox255.CheckState = CheckState.Checked;
                else
                    checkBox255.CheckState = CheckState.Unchecked;
                // A low byte of 0x3F checks all six boxes, checkBox259 through checkBox254.
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox254.CheckState = CheckState.Checked;
                else
                    checkBox254.CheckState = CheckState.Unchecked;
                // Bytes 0x01 and 0x3F give 319 for maskedTextBox42.
                temp_float = config_set4[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox42.BackColor = Color.White;
                maskedTextBox42.Text = tmp_string;

                indice_do_atributo = 2905;
                // Attribute 2905 in config_set4 feeds checkBox266 down to checkBox261, masks 0x01
                // to 0x20.
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox266.CheckState = CheckState.Checked;
                else
                    checkBox266.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox265.CheckState = CheckState.Checked;
                else
                    checkBox265.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox264.CheckState = CheckState.Checked;
                else
                    checkBox264.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox263.CheckState = CheckState.Checked;
                else
                    checkBox263.CheckState = CheckState.Unchecked;
                // A low byte of 0x10 checks only checkBox262.
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox262.CheckState = CheckState.Checked;
                else
                    checkBox262.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox261.CheckState = CheckState.Checked;
                else
                    checkBox261.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x10 give 16 for maskedTextBox43.
                temp_float = config_set4[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox43.BackColor = Color.White;
                maskedTextBox43.Text = tmp_string;

                indice_do_atributo = 2910;
                // Attribute 2910 in config_set4 maps onto checkBox801, 800, 797, 754, 269 and 268.
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox801.CheckState = CheckState.Checked;
                else
                    checkBox801.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox800.CheckState = CheckState.Checked;
                else
                    checkBox800.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox797.CheckState = CheckState.Checked;
                else
                    checkBox797.CheckState = CheckState.Unchecked;
                // A low byte of 0x0C (0x08 + 0x04) checks checkBox797 and checkBox754.
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox754.CheckState = CheckState.Checked;
                else
                    checkBox754.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox269.CheckState = CheckState.Checked;
                else
                    checkBox269.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox268.CheckState = CheckState.Checked;
                else
                    checkBox268.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x0C give 12 for maskedTextBox44.
                temp_float = config_set4[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox44.BackColor = Color.White;
                maskedTextBox44.Text = tmp_string;

                indice_do_atributo = 2915;
                // Attribute 2915 in config_set4 maps onto checkBox823, 822, 821, 820, 804 and 803.
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox823.CheckState = CheckState.Checked;
                else
                    checkBox823.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox822.CheckState = CheckState.Checked;
                else
                    checkBox822.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox821.CheckState = CheckState.Checked;
                else
                    checkBox821.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox820.CheckState = CheckState.Checked;
                else
                    checkBox820.CheckState = CheckState.Unchecked;
                // A low byte of 0x30 (0x20 + 0x10) checks checkBox804 and checkBox803.
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox804.CheckState = CheckState.Checked;
                else
                    checkBox804.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox803.CheckState = CheckState.Checked;
                else
                    checkBox803.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x30 give 48 for maskedTextBox45.
                temp_float = config_set4[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox45.BackColor = Color.White;
                maskedTextBox45.Text = tmp_string;

                // Reads fixed positions 79 and 80 of config_es directly instead of going through
                // registro_atributo_5A. Position 79 is the whole part and position 80 a fraction
                // in steps of 1/256; the f suffix makes it a floating-point division. For example,
                // 12 and 128 give 12 + 0.5 = 12.5.
                temp_float = config_es[79] + config_es[80] / 256f;
                // A result of exactly 0, meaning both bytes are zero, is replaced by 41 before
                // display. Any non-zero value, even 0 + 1/256, is shown as it is.
                if (temp_float == 0) temp_float = 41;
                convert_data_to_string(temp_float);
                maskedTextBox_F_F_SUB_3.BackColor = Color.White;
                maskedTextBox_F_F_SUB_3.Text = tmp_string;
                // Same whole-plus-fraction reading from fixed positions 81 and 82. For example, 59
                // and 64 give 59.25.
                temp_float = config_es[81] + config_es[82] / 256f;
                // When both bytes are zero, 60 is shown instead.
                if (temp_float == 0) temp_float = 60;
                convert_data_to_string(temp_float);
                maskedTextBox_F_T_SUB_3.BackColor = Color.White;
                maskedTextBox_F_T_SUB_3.Text = tmp_string;

                indice_do_atributo = 740;
                // This test compares byte p itself (no + 1) with exactly 1 rather than masking a
                // bit. A value of 3 or 255 clears checkBox_REG_HAB_DISP_I49 just as 0 does.
                if (config_es[registro_atributo_5A[indice_do_atributo + 2]] == 1)
                    checkBox_REG_HAB_DISP_I49.CheckState = CheckState.Checked;
                else
                    checkBox_REG_HAB_DISP_I49.CheckState = CheckState.Unchecked;

                indice_do_atributo = 745;
                // Attribute 745 uses the same whole-byte test: only a value of exactly 1 at
                // position p checks checkBox_REG_HAB_49IF.
                if (config_es[registro_atributo_5A[indice_do_atributo + 2]] == 1)
                    checkBox_REG_HAB_49IF.CheckState = CheckState.Checked;
                else
                    checkBox_REG_HAB_49IF.CheckState = CheckState.Unchecked;

                indice_do_atributo = 750;
                // Attribute 750 also checks checkBox186 only for a value of exactly 1 at p;
                // nothing is written to a text box for these three attributes.
                if (config_es[registro_atributo_5A[indice_do_atributo + 2]] == 1)
                    checkBox186.CheckState = CheckState.Checked;
                else
                    checkBox186.CheckState = CheckState.Unchecked;

                //====================== Disco_uni_baixa_79_325lp_Infra
                indice_do_atributo = 755;
                // ajusta_multiplicador_config_es takes no argument, so the only input this code
                // gives it is indice_do_atributo, set just before. maskedTextBox14 then reads
                // tmp_string, so the call must come between the assignment and the read.
                ajusta_multiplicador_config_es();
                maskedTextBox14.BackColor = Color.White;
                maskedTextBox14.Text = tmp_string;

                indice_do_atributo = 760;
                // Same pairing for attribute 760: set the index, call
                // ajusta_multiplicador_config_es, then copy tmp_string into maskedTextBox13.
                ajusta_multiplicador_config_es();
                maskedTextBox13.BackColor = Color.White;
                maskedTextBox13.Text = tmp_string;

                indice_do_atributo = 765;
                // Attribute 765 goes through ajusta_multiplicador_config_es into maskedTextBox15.
                // Moving the index assignment after the call would make the box show text for the
                // previous attribute.
                ajusta_multiplicador_config_es();
                maskedTextBox15.BackColor = Color.White;
                maskedTextBox15.Text = tmp_string;

                indice_do_atributo = 770;
                // Attribute 770 feeds maskedTextBox18 by the same call-then-read order.
                ajusta_multiplicador_config_es();
                maskedTextBox18.BackColor = Color.White;
                maskedTextBox18.Text = tmp_string;

                indice_do_atributo = 775;
                // Attribute 775 is the last of these five and feeds maskedTextBox20. The next
                // block switches back to bit tests on config_es.
                ajusta_multiplicador_config_es();
                maskedTextBox20.BackColor = Color.White;
                maskedTextBox20.Text = tmp_string;

                //!! FIM Disco_uni_baixa_79_325lp

                // != Disco_uni_79_ELBLQ67N_EHBLQ67N __
                indice_do_atributo = 800;
                // Attribute 800 tests six bits of byte p + 1: checkBox1050, 1035, 1055, 1056, 1054
                // and 1053 for masks 0x01 to 0x20.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox1050.CheckState = CheckState.Checked;
                else
                    checkBox1050.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox1035.CheckState = CheckState.Checked;
                else
                    checkBox1035.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox1055.CheckState = CheckState.Checked;
                else
                    checkBox1055.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox1056.CheckState = CheckState.Checked;
                else
                    checkBox1056.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox1054.CheckState = CheckState.Checked;
                else
                    checkBox1054.CheckState = CheckState.Unchecked;
                // A low byte of 0x24 (0x20 + 0x04) checks checkBox1055 and checkBox1053.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox1053.CheckState = CheckState.Checked;
                else
                    checkBox1053.CheckState = CheckState.Unchecked;
                // Bytes 0x02 and 0x24 give 548 for maskedTextBox_E_BI_EST.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_E_BI_EST.BackColor = Color.White;
                maskedTextBox_E_BI_EST.Text = tmp_string;

                indice_do_atributo = 805;
                // From attribute 805 on, many blocks treat the two bytes as separate 8-bit fields
                // rather than one number. Byte p + 1 drives six boxes through masks 0x01 to 0x20
                // plus checkBox842 through 0x80, and has its own text box; byte p drives seven
                // more boxes and a second text box.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox36.CheckState = CheckState.Checked;
                else
                    checkBox36.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox39.CheckState = CheckState.Checked;
                else
                    checkBox39.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox38.CheckState = CheckState.Checked;
                else
                    checkBox38.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox37.CheckState = CheckState.Checked;
                else
                    checkBox37.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox71.CheckState = CheckState.Checked;
                else
                    checkBox71.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox72.CheckState = CheckState.Checked;
                else
                    checkBox72.CheckState = CheckState.Unchecked;
                // This test uses 0x80, not 0x40. Bit 0x40 of byte p + 1 is not tested here, so a
                // byte of 0x40 leaves all seven boxes of this group cleared while
                // maskedTextBox_ELINV shows 64.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox842.CheckState = CheckState.Checked;
                else
                    checkBox842.CheckState = CheckState.Unchecked;
                // Only byte p + 1 is used here, with no × 256 combination, so the shown value
                // ranges over a single byte. For example, 0x83 gives 131 and checks checkBox36,
                // checkBox39 and checkBox842.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELINV.BackColor = Color.White;
                maskedTextBox_ELINV.Text = tmp_string;

                // The next tests read byte p itself (no + 1), masking 0x01 to 0x40 onto
                // checkBox107, 844, 845, 843, 814, 813 and 812. A byte of 0x05 checks checkBox107
                // and checkBox845.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox107.CheckState = CheckState.Checked;
                else
                    checkBox107.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02)
                    checkBox844.CheckState = CheckState.Checked;
                else
                    checkBox844.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04)
                    checkBox845.CheckState = CheckState.Checked;
                else
                    checkBox845.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08)
                    checkBox843.CheckState = CheckState.Checked;
                else
                    checkBox843.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10)
                    checkBox814.CheckState = CheckState.Checked;
                else
                    checkBox814.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20)
                    checkBox813.CheckState = CheckState.Checked;
                else
                    checkBox813.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40)
                    checkBox812.CheckState = CheckState.Checked;
                else
                    checkBox812.CheckState = CheckState.Unchecked;
                // Byte p alone becomes the number for maskedTextBox_EHINV. For example, 0x05 shows
                // 5, with no contribution from byte p + 1.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHINV.BackColor = Color.White;
                maskedTextBox_EHINV.Text = tmp_string;

                indice_do_atributo = 810;
                // Attribute 810 repeats the split layout. Byte p + 1 drives checkBox382, 363, 344,
                // 325, 306 and 287 (0x01 to 0x20) and checkBox840 (0x80); byte p drives the group
                // further down.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox382.CheckState = CheckState.Checked;
                else
                    checkBox382.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox363.CheckState = CheckState.Checked;
                else
                    checkBox363.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox344.CheckState = CheckState.Checked;
                else
                    checkBox344.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox325.CheckState = CheckState.Checked;
                else
                    checkBox325.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox306.CheckState = CheckState.Checked;
                else
                    checkBox306.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox287.CheckState = CheckState.Checked;
                else
                    checkBox287.CheckState = CheckState.Unchecked;
                // Bit 0x80 of the low byte controls checkBox840. A byte of 0x81 checks checkBox382
                // and checkBox840.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox840.CheckState = CheckState.Checked;
                else
                    checkBox840.CheckState = CheckState.Unchecked;
                // Byte p + 1 alone goes to maskedTextBox_EL_52; for example, 0x81 shows 129.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_EL_52.BackColor = Color.White;
                maskedTextBox_EL_52.Text = tmp_string;

                // Byte p, masks 0x01 to 0x40, maps onto checkBox846, 851, 852, 850, 849, 848 and
                // 847. Bit 0x02 goes to checkBox851 and bit 0x08 to checkBox850.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox846.CheckState = CheckState.Checked;
                else
                    checkBox846.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02)
                    checkBox851.CheckState = CheckState.Checked;
                else
                    checkBox851.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04)
                    checkBox852.CheckState = CheckState.Checked;
                else
                    checkBox852.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08)
                    checkBox850.CheckState = CheckState.Checked;
                else
                    checkBox850.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10)
                    checkBox849.CheckState = CheckState.Checked;
                else
                    checkBox849.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20)
                    checkBox848.CheckState = CheckState.Checked;
                else
                    checkBox848.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40)
                    checkBox847.CheckState = CheckState.Checked;
                else
                    checkBox847.CheckState = CheckState.Unchecked;
                // Byte p alone goes to maskedTextBox_EH_52. A byte of 0x0A shows 10 and checks
                // checkBox851 and checkBox850.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EH_52.BackColor = Color.White;
                maskedTextBox_EH_52.Text = tmp_string;

                indice_do_atributo = 815;
                // Attribute 815 in the split layout. Byte p + 1 feeds checkBox381, 362, 343, 324,
                // 305 and 286, plus checkBox839 for 0x80.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox381.CheckState = CheckState.Checked;
                else
                    checkBox381.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox362.CheckState = CheckState.Checked;
                else
                    checkBox362.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox343.CheckState = CheckState.Checked;
                else
                    checkBox343.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox324.CheckState = CheckState.Checked;
                else
                    checkBox324.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox305.CheckState = CheckState.Checked;
                else
                    checkBox305.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox286.CheckState = CheckState.Checked;
                else
                    checkBox286.CheckState = CheckState.Unchecked;
                // A low byte of 0xA0 (0x80 + 0x20) checks checkBox286 and checkBox839.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox839.CheckState = CheckState.Checked;
                else
                    checkBox839.CheckState = CheckState.Unchecked;
                // maskedTextBox_ELBLQ_79 shows byte p + 1 alone; 0xA0 shows 160.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ_79.BackColor = Color.White;
                maskedTextBox_ELBLQ_79.Text = tmp_string;

                // Byte p maps 0x01 to 0x40 onto checkBox860, 865, 866, 864, 863, 862 and 861.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox860.CheckState = CheckState.Checked;
                else
                    checkBox860.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02)
                    checkBox865.CheckState = CheckState.Checked;
                else
                    checkBox865.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04)
                    checkBox866.CheckState = CheckState.Checked;
                else
                    checkBox866.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08)
                    checkBox864.CheckState = CheckState.Checked;
                else
                    checkBox864.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10)
                    checkBox863.CheckState = CheckState.Checked;
                else
                    checkBox863.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20)
                    checkBox862.CheckState = CheckState.Checked;
                else
                    checkBox862.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40)
                    checkBox861.CheckState = CheckState.Checked;
                else
                    checkBox861.CheckState = CheckState.Unchecked;
                // maskedTextBox_EHBLQ_79 shows byte p alone. For example, 0x11 shows 17 and checks
                // checkBox860 and checkBox863.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ_79.BackColor = Color.White;
                maskedTextBox_EHBLQ_79.Text = tmp_string;

                indice_do_atributo = 820;
                // Attribute 820 uses only byte p + 1: six masks drive checkBox1043, 1042, 1041,
                // 1040, 1039 and checkBox8 (0x20). Byte p is not read in this block.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox1043.CheckState = CheckState.Checked;
                else
                    checkBox1043.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox1042.CheckState = CheckState.Checked;
                else
                    checkBox1042.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox1041.CheckState = CheckState.Checked;
                else
                    checkBox1041.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox1040.CheckState = CheckState.Checked;
                else
                    checkBox1040.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox1039.CheckState = CheckState.Checked;
                else
                    checkBox1039.CheckState = CheckState.Unchecked;
                // Bit 0x20 controls checkBox8, so a low byte of 0x21 checks checkBox1043 and
                // checkBox8.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox8.CheckState = CheckState.Checked;
                else
                    checkBox8.CheckState = CheckState.Unchecked;
                // Only byte p + 1 is shown, so a high byte of any value does not change
                // maskedTextBox_E_BLQ_46.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                // This box's BackColor is not set here, so its background stays whatever it was
                // before the call.
                maskedTextBox_E_BLQ_46.Text = tmp_string;

                indice_do_atributo = 825;
                // Attribute 825 in the split layout. Byte p + 1 feeds checkBox380, 361, 342, 323,
                // 304 and 285, plus checkBox838 for 0x80.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox380.CheckState = CheckState.Checked;
                else
                    checkBox380.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox361.CheckState = CheckState.Checked;
                else
                    checkBox361.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox342.CheckState = CheckState.Checked;
                else
                    checkBox342.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox323.CheckState = CheckState.Checked;
                else
                    checkBox323.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox304.CheckState = CheckState.Checked;
                else
                    checkBox304.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox285.CheckState = CheckState.Checked;
                else
                    checkBox285.CheckState = CheckState.Unchecked;
                // A low byte of 0x90 (0x80 + 0x10) checks checkBox304 and checkBox838.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox838.CheckState = CheckState.Checked;
                else
                    checkBox838.CheckState = CheckState.Unchecked;
                // maskedTextBox_ELBLQ_N shows byte p + 1 alone; 0x90 shows 144.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ_N.BackColor = Color.White;
                maskedTextBox_ELBLQ_N.Text = tmp_string;

                // Byte p maps 0x01 to 0x40 onto checkBox867, 872, 873, 871, 870, 869 and 868.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox867.CheckState = CheckState.Checked;
                else
                    checkBox867.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02)
                    checkBox872.CheckState = CheckState.Checked;
                else
                    checkBox872.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04)
                    checkBox873.CheckState = CheckState.Checked;
                else
                    checkBox873.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08)
                    checkBox871.CheckState = CheckState.Checked;
                else
                    checkBox871.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10)
                    checkBox870.CheckState = CheckState.Checked;
                else
                    checkBox870.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20)
                    checkBox869.CheckState = CheckState.Checked;
                else
                    checkBox869.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40)
                    checkBox868.CheckState = CheckState.Checked;
                else
                    checkBox868.CheckState = CheckState.Unchecked;
                // maskedTextBox_EHBLQ_N shows byte p alone. For example, 0x06 shows 6 and checks
                // checkBox872 and checkBox873.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ_N.BackColor = Color.White;
                maskedTextBox_EHBLQ_N.Text = tmp_string;

                indice_do_atributo = 830;
                // Attribute 830. Byte p + 1 feeds checkBox379, 360, 341, 322, 303 and 284, plus
                // checkBox837 for 0x80.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox379.CheckState = CheckState.Checked;
                else
                    checkBox379.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox360.CheckState = CheckState.Checked;
                else
                    checkBox360.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox341.CheckState = CheckState.Checked;
                else
                    checkBox341.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox322.CheckState = CheckState.Checked;
                else
                    checkBox322.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox303.CheckState = CheckState.Checked;
                else
                    checkBox303.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox284.CheckState = CheckState.Checked;
                else
                    checkBox284.CheckState = CheckState.Unchecked;
                // A low byte of 0x88 (0x80 + 0x08) checks checkBox322 and checkBox837.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox837.CheckState = CheckState.Checked;
                else
                    checkBox837.CheckState = CheckState.Unchecked;
                // maskedTextBox_ELBLQ_GS shows byte p + 1 alone; 0x88 shows 136.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ_GS.BackColor = Color.White;
                maskedTextBox_ELBLQ_GS.Text = tmp_string;

                // Byte p maps 0x01 to 0x40 onto checkBox874, 879, 880, 878, 877, 876 and 875.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox874.CheckState = CheckState.Checked;
                else
                    checkBox874.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02)
                    checkBox879.CheckState = CheckState.Checked;
                else
                    checkBox879.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04)
                    checkBox880.CheckState = CheckState.Checked;
                else
                    checkBox880.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08)
                    checkBox878.CheckState = CheckState.Checked;
                else
                    checkBox878.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10)
                    checkBox877.CheckState = CheckState.Checked;
                else
                    checkBox877.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20)
                    checkBox876.CheckState = CheckState.Checked;
                else
                    checkBox876.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40)
                    checkBox875.CheckState = CheckState.Checked;
                else
                    checkBox875.CheckState = CheckState.Unchecked;
                // maskedTextBox_EHBLQ_GS shows byte p alone. For example, 0x40 shows 64 and checks
                // only checkBox875.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ_GS.BackColor = Color.White;
                maskedTextBox_EHBLQ_GS.Text = tmp_string;

                indice_do_atributo = 835;
                // Attribute 835. Byte p + 1 feeds checkBox378, 359, 340, 321, 302 and 283, plus
                // checkBox836 for 0x80.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox378.CheckState = CheckState.Checked;
                else
                    checkBox378.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox359.CheckState = CheckState.Checked;
                else
                    checkBox359.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox340.CheckState = CheckState.Checked;
                else
                    checkBox340.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox321.CheckState = CheckState.Checked;
                else
                    checkBox321.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox302.CheckState = CheckState.Checked;
                else
                    checkBox302.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox283.CheckState = CheckState.Checked;
                else
                    checkBox283.CheckState = CheckState.Unchecked;
                // A low byte of 0xC1 sets 0x80, 0x40 and 0x01. It checks checkBox378 and
                // checkBox836, and bit 0x40 has no box.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox836.CheckState = CheckState.Checked;
                else
                    checkBox836.CheckState = CheckState.Unchecked;
                // maskedTextBox_ELBLQ67N shows byte p + 1 alone; 0xC1 shows 193.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ67N.BackColor = Color.White;
                maskedTextBox_ELBLQ67N.Text = tmp_string;

                // Byte p maps 0x01 to 0x40 onto checkBox881, 886, 887, 885, 884, 883 and 882.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox881.CheckState = CheckState.Checked;
                else
                    checkBox881.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02)
                    checkBox886.CheckState = CheckState.Checked;
                else
                    checkBox886.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04)
                    checkBox887.CheckState = CheckState.Checked;
                else
                    checkBox887.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08)
                    checkBox885.CheckState = CheckState.Checked;
                else
                    checkBox885.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10)
                    checkBox884.CheckState = CheckState.Checked;
                else
                    checkBox884.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20)
                    checkBox883.CheckState = CheckState.Checked;
                else
                    checkBox883.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40)
                    checkBox882.CheckState = CheckState.Checked;
                else
                    checkBox882.CheckState = CheckState.Unchecked;
                // maskedTextBox_EHBLQ67N shows byte p alone. For example, 0x14 shows 20 and checks
                // checkBox887 and checkBox884.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ67N.BackColor = Color.White;
                maskedTextBox_EHBLQ67N.Text = tmp_string;

                indice_do_atributo = 840;
                // Attribute 840. Byte p + 1 feeds checkBox377, 358, 339, 320, 301 and 282, plus
                // checkBox835 for 0x80.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox377.CheckState = CheckState.Checked;
                else
                    checkBox377.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox358.CheckState = CheckState.Checked;
                else
                    checkBox358.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox339.CheckState = CheckState.Checked;
                else
                    checkBox339.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox320.CheckState = CheckState.Checked;
                else
                    checkBox320.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox301.CheckState = CheckState.Checked;
                else
                    checkBox301.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox282.CheckState = CheckState.Checked;
                else
                    checkBox282.CheckState = CheckState.Unchecked;
                // A low byte of 0x82 (0x80 + 0x02) checks checkBox358 and checkBox835.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox835.CheckState = CheckState.Checked;
                else
                    checkBox835.CheckState = CheckState.Unchecked;
                // maskedTextBox_ELBLQ59N shows byte p + 1 alone; 0x82 shows 130.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ59N.BackColor = Color.White;
                maskedTextBox_ELBLQ59N.Text = tmp_string;

                // Byte p maps 0x01 to 0x40 onto checkBox888, 893, 894, 892, 891, 890 and 889.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox888.CheckState = CheckState.Checked;
                else
                    checkBox888.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02)
                    checkBox893.CheckState = CheckState.Checked;
                else
                    checkBox893.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04)
                    checkBox894.CheckState = CheckState.Checked;
                else
                    checkBox894.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08)
                    checkBox892.CheckState = CheckState.Checked;
                else
                    checkBox892.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10)
                    checkBox891.CheckState = CheckState.Checked;
                else
                    checkBox891.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20)
                    checkBox890.CheckState = CheckState.Checked;
                else
                    checkBox890.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40)
                    checkBox889.CheckState = CheckState.Checked;
                else
                    checkBox889.CheckState = CheckState.Unchecked;
                // maskedTextBox_EHBLQ59N shows byte p alone. For example, 0x21 shows 33 and checks
                // checkBox888 and checkBox890.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ59N.BackColor = Color.White;
                maskedTextBox_EHBLQ59N.Text = tmp_string;

                indice_do_atributo = 845;
                // Attribute 845. Byte p + 1 feeds checkBox376, 357, 338, 319, 300 and 281, plus
                // checkBox834 for 0x80.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox376.CheckState = CheckState.Checked;
                else
                    checkBox376.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox357.CheckState = CheckState.Checked;
                else
                    checkBox357.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox338.CheckState = CheckState.Checked;
                else
                    checkBox338.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox319.CheckState = CheckState.Checked;
                else
                    checkBox319.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox300.CheckState = CheckState.Checked;
                else
                    checkBox300.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox281.CheckState = CheckState.Checked;
                else
                    checkBox281.CheckState = CheckState.Unchecked;
                // A low byte of 0x84 (0x80 + 0x04) checks checkBox338 and checkBox834.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox834.CheckState = CheckState.Checked;
                else
                    checkBox834.CheckState = CheckState.Unchecked;
                // maskedTextBox_ELBLQ_50 shows byte p + 1 alone; 0x84 shows 132.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ_50.BackColor = Color.White;
                maskedTextBox_ELBLQ_50.Text = tmp_string;

                // Byte p maps 0x01 to 0x40 onto checkBox895, 900, 901, 899, 898, 897 and 896.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox895.CheckState = CheckState.Checked;
                else
                    checkBox895.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02)
                    checkBox900.CheckState = CheckState.Checked;
                else
                    checkBox900.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04)
                    checkBox901.CheckState = CheckState.Checked;
                else
                    checkBox901.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08)
                    checkBox899.CheckState = CheckState.Checked;
                else
                    checkBox899.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10)
                    checkBox898.CheckState = CheckState.Checked;
                else
                    checkBox898.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20)
                    checkBox897.CheckState = CheckState.Checked;
                else
                    checkBox897.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40)
                    checkBox896.CheckState = CheckState.Checked;
                else
                    checkBox896.CheckState = CheckState.Unchecked;
                // maskedTextBox_EHBLQ_50 shows byte p alone. For example, 0x09 shows 9 and checks
                // checkBox895 and checkBox899.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ_50.BackColor = Color.White;
                maskedTextBox_EHBLQ_50.Text = tmp_string;


                indice_do_atributo = 850;
                // Attribute 850. Byte p + 1 feeds checkBox375, 356, 337, 318, 299 and 280, plus
                // checkBox833 for 0x80.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox375.CheckState = CheckState.Checked;
                else
                    checkBox375.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox356.CheckState = CheckState.Checked;
                else
                    checkBox356.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox337.CheckState = CheckState.Checked;
                else
                    checkBox337.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox318.CheckState = CheckState.Checked;
                else
                    checkBox318.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox299.CheckState = CheckState.Checked;
                else
                    checkBox299.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox280.CheckState = CheckState.Checked;
                else
                    checkBox280.CheckState = CheckState.Unchecked;
                // A low byte of 0xFF checks all seven boxes of this group; bit 0x40 counts only in
                // the number.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox833.CheckState = CheckState.Checked;
                else
                    checkBox833.CheckState = CheckState.Unchecked;
                // maskedTextBox_ELBLQ_51 shows byte p + 1 alone; 0xFF shows 255.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ_51.BackColor = Color.White;
                maskedTextBox_ELBLQ_51.Text = tmp_string;

                // Byte p maps 0x01 to 0x40 onto checkBox902, 907, 908, 906, 905, 904 and 903.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox902.CheckState = CheckState.Checked;
                else
                    checkBox902.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02)
                    checkBox907.CheckState = CheckState.Checked;
                else
                    checkBox907.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04)
                    checkBox908.CheckState = CheckState.Checked;
                else
                    checkBox908.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08)
                    checkBox906.CheckState = CheckState.Checked;
                else
                    checkBox906.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10)
                    checkBox905.CheckState = CheckState.Checked;
                else
                    checkBox905.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20)
                    checkBox904.CheckState = CheckState.Checked;
                else
                    checkBox904.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40)
                    checkBox903.CheckState = CheckState.Checked;
                else
                    checkBox903.CheckState = CheckState.Unchecked;
                // maskedTextBox_EHBLQ_51 shows byte p alone. For example, 0x30 shows 48 and checks
                // checkBox905 and checkBox904.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ_51.BackColor = Color.White;
                maskedTextBox_EHBLQ_51.Text = tmp_string;


                indice_do_atributo = 855;
                // Attribute 855. Byte p + 1 feeds checkBox374, 355, 336, 317, 298 and 279, plus
                // checkBox832 for 0x80.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox374.CheckState = CheckState.Checked;
                else
                    checkBox374.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox355.CheckState = CheckState.Checked;
                else
                    checkBox355.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox336.CheckState = CheckState.Checked;
                else
                    checkBox336.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox317.CheckState = CheckState.Checked;
                else
                    checkBox317.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox298.CheckState = CheckState.Checked;
                else
                    checkBox298.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox279.CheckState = CheckState.Checked;
                else
                    checkBox279.CheckState = CheckState.Unchecked;
                // A low byte of 0x8C (0x80 + 0x08 + 0x04) checks checkBox336, checkBox317 and
                // checkBox832.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox832.CheckState = CheckState.Checked;
                else
                    checkBox832.CheckState = CheckState.Unchecked;
                // maskedTextBox_ELBLQ_32 shows byte p + 1 alone; 0x8C shows 140.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ_32.BackColor = Color.White;
                maskedTextBox_ELBLQ_32.Text = tmp_string;

                // Byte p maps 0x01 to 0x40 onto checkBox909, 914, 915, 913, 912, 911 and 910.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox909.CheckState = CheckState.Checked;
                else
                    checkBox909.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02)
                    checkBox914.CheckState = CheckState.Checked;
                else
                    checkBox914.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04)
                    checkBox915.CheckState = CheckState.Checked;
                else
                    checkBox915.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08)
                    checkBox913.CheckState = CheckState.Checked;
                else
                    checkBox913.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10)
                    checkBox912.CheckState = CheckState.Checked;
                else
                    checkBox912.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20)
                    checkBox911.CheckState = CheckState.Checked;
                else
                    checkBox911.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40)
                    checkBox910.CheckState = CheckState.Checked;
                else
                    checkBox910.CheckState = CheckState.Unchecked;
                // maskedTextBox_EHBLQ_32 shows byte p alone. For example, 0x03 shows 3 and checks
                // checkBox909 and checkBox914.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ_32.BackColor = Color.White;
                maskedTextBox_EHBLQ_32.Text = tmp_string;

                indice_do_atributo = 860;
                // Attribute 860. Byte p + 1 feeds checkBox373, 354, 335, 316, 297 and 278, plus
                // checkBox831 for 0x80.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox373.CheckState = CheckState.Checked;
                else
                    checkBox373.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox354.CheckState = CheckState.Checked;
                else
                    checkBox354.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox335.CheckState = CheckState.Checked;
                else
                    checkBox335.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox316.CheckState = CheckState.Checked;
                else
                    checkBox316.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox297.CheckState = CheckState.Checked;
                else
                    checkBox297.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox278.CheckState = CheckState.Checked;
                else
                    checkBox278.CheckState = CheckState.Unchecked;
                // A low byte of 0x1E (0x10 + 0x08 + 0x04 + 0x02) checks checkBox354, 335, 316 and
                // 297 and clears checkBox831.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox831.CheckState = CheckState.Checked;
                else
                    checkBox831.CheckState = CheckState.Unchecked;
                // maskedTextBox_ELBLQ_67 shows byte p + 1 alone; 0x1E shows 30.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ_67.BackColor = Color.White;
                maskedTextBox_ELBLQ_67.Text = tmp_string;

                // Byte p maps 0x01 to 0x40 onto checkBox916, 921, 922, 920, 919, 918 and 917.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox916.CheckState = CheckState.Checked;
                else
                    checkBox916.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02)
                    checkBox921.CheckState = CheckState.Checked;
                else
                    checkBox921.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04)
                    checkBox922.CheckState = CheckState.Checked;
                else
                    checkBox922.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08)
                    checkBox920.CheckState = CheckState.Checked;
                else
                    checkBox920.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10)
                    checkBox919.CheckState = CheckState.Checked;
                else
                    checkBox919.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20)
                    checkBox918.CheckState = CheckState.Checked;
                else
                    checkBox918.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40)
                    checkBox917.CheckState = CheckState.Checked;
                else
                    checkBox917.CheckState = CheckState.Unchecked;
                // maskedTextBox_EHBLQ_67 shows byte p alone. For example, 0x48 shows 72 and checks
                // checkBox920 and checkBox917.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ_67.BackColor = Color.White;
                maskedTextBox_EHBLQ_67.Text = tmp_string;

                indice_do_atributo = 865;
                // Attribute 865. Byte p + 1 feeds checkBox372, 353, 334, 315, 296 and 277, plus
                // checkBox830 for 0x80.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox372.CheckState = CheckState.Checked;
                else
                    checkBox372.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox353.CheckState = CheckState.Checked;
                else
                    checkBox353.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox334.CheckState = CheckState.Checked;
                else
                    checkBox334.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox315.CheckState = CheckState.Checked;
                else
                    checkBox315.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox296.CheckState = CheckState.Checked;
                else
                    checkBox296.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox277.CheckState = CheckState.Checked;
                else
                    checkBox277.CheckState = CheckState.Unchecked;
                // A low byte of 0xA5 (0x80 + 0x20 + 0x04 + 0x01) checks checkBox372, 334, 277 and
                // 830.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox830.CheckState = CheckState.Checked;
                else
                    checkBox830.CheckState = CheckState.Unchecked;
                // maskedTextBox_ELBLQ_27 shows byte p + 1 alone; 0xA5 shows 165.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ_27.BackColor = Color.White;
                maskedTextBox_ELBLQ_27.Text = tmp_string;

                // Byte p maps 0x01 to 0x40 onto checkBox923, 928, 929, 927, 926, 925 and 924.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox923.CheckState = CheckState.Checked;
                else
                    checkBox923.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02)
                    checkBox928.CheckState = CheckState.Checked;
                else
                    checkBox928.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04)
                    checkBox929.CheckState = CheckState.Checked;
                else
                    checkBox929.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08)
                    checkBox927.CheckState = CheckState.Checked;
                else
                    checkBox927.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10)
                    checkBox926.CheckState = CheckState.Checked;
                else
                    checkBox926.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20)
                    checkBox925.CheckState = CheckState.Checked;
                else
                    checkBox925.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40)
                    checkBox924.CheckState = CheckState.Checked;
                else
                    checkBox924.CheckState = CheckState.Unchecked;
                // maskedTextBox_EHBLQ_27 shows byte p alone. For example, 0x12 shows 18 and checks
                // checkBox928 and checkBox926.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ_27.BackColor = Color.White;
                maskedTextBox_EHBLQ_27.Text = tmp_string;

                indice_do_atributo = 870;
                // Attribute 870. Byte p + 1 feeds checkBox371, 352, 333, 314, 295 and 276, plus
                // checkBox829 for 0x80.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox371.CheckState = CheckState.Checked;
                else
                    checkBox371.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox352.CheckState = CheckState.Checked;
                else
                    checkBox352.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox333.CheckState = CheckState.Checked;
                else
                    checkBox333.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox314.CheckState = CheckState.Checked;
                else
                    checkBox314.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox295.CheckState = CheckState.Checked;
                else
                    checkBox295.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox276.CheckState = CheckState.Checked;
                else
                    checkBox276.CheckState = CheckState.Unchecked;
                // A low byte of 0x98 (0x80 + 0x10 + 0x08) checks checkBox314, 295 and 829.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox829.CheckState = CheckState.Checked;
                else
                    checkBox829.CheckState = CheckState.Unchecked;
                // maskedTextBox_ELBLQ_59 shows byte p + 1 alone; 0x98 shows 152.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ_59.BackColor = Color.White;
                maskedTextBox_ELBLQ_59.Text = tmp_string;

                // Byte p maps 0x01 to 0x40 onto checkBox930, 935, 936, 934, 933, 932 and 931.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox930.CheckState = CheckState.Checked;
                else
                    checkBox930.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02)
                    checkBox935.CheckState = CheckState.Checked;
                else
                    checkBox935.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04)
                    checkBox936.CheckState = CheckState.Checked;
                else
                    checkBox936.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08)
                    checkBox934.CheckState = CheckState.Checked;
                else
                    checkBox934.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10)
                    checkBox933.CheckState = CheckState.Checked;
                else
                    checkBox933.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20)
                    checkBox932.CheckState = CheckState.Checked;
                else
                    checkBox932.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40)
                    checkBox931.CheckState = CheckState.Checked;
                else
                    checkBox931.CheckState = CheckState.Unchecked;
                // maskedTextBox_EHBLQ_59 shows byte p alone. For example, 0x44 shows 68 and checks
                // checkBox936 and checkBox931.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ_59.BackColor = Color.White;
                maskedTextBox_EHBLQ_59.Text = tmp_string;

                indice_do_atributo = 875;
                // Attribute 875. Byte p + 1 feeds checkBox370, 351, 332, 313, 294 and 275, plus
                // checkBox828 for 0x80.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox370.CheckState = CheckState.Checked;
                else
                    checkBox370.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox351.CheckState = CheckState.Checked;
                else
                    checkBox351.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox332.CheckState = CheckState.Checked;
                else
                    checkBox332.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox313.CheckState = CheckState.Checked;
                else
                    checkBox313.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox294.CheckState = CheckState.Checked;
                else
                    checkBox294.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox275.CheckState = CheckState.Checked;
                else
                    checkBox275.CheckState = CheckState.Unchecked;
                // A low byte of 0x87 (0x80 + 0x07) checks checkBox370, 351, 332 and 828.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox828.CheckState = CheckState.Checked;
                else
                    checkBox828.CheckState = CheckState.Unchecked;
                // maskedTextBox_ELBLQ_81 shows byte p + 1 alone; 0x87 shows 135.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ_81.BackColor = Color.White;
                maskedTextBox_ELBLQ_81.Text = tmp_string;

                // Byte p maps 0x01 to 0x40 onto checkBox937, 942, 943, 941, 940, 939 and 938.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox937.CheckState = CheckState.Checked;
                else
                    checkBox937.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02)
                    checkBox942.CheckState = CheckState.Checked;
                else
                    checkBox942.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04)
                    checkBox943.CheckState = CheckState.Checked;
                else
                    checkBox943.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08)
                    checkBox941.CheckState = CheckState.Checked;
                else
                    checkBox941.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10)
                    checkBox940.CheckState = CheckState.Checked;
                else
                    checkBox940.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20)
                    checkBox939.CheckState = CheckState.Checked;
                else
                    checkBox939.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40)
                    checkBox938.CheckState = CheckState.Checked;
                else
                    checkBox938.CheckState = CheckState.Unchecked;
                // maskedTextBox_EHBLQ_81 shows byte p alone. For example, 0x0F shows 15 and checks
                // checkBox937, 942, 943 and 941.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ_81.BackColor = Color.White;
                maskedTextBox_EHBLQ_81.Text = tmp_string;

                indice_do_atributo = 880;
                // Attribute 880. Byte p + 1 feeds checkBox369, 350, 331, 312, 293 and 274, plus
                // checkBox827 for 0x80.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox369.CheckState = CheckState.Checked;
                else
                    checkBox369.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox350.CheckState = CheckState.Checked;
                else
                    checkBox350.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox331.CheckState = CheckState.Checked;
                else
                    checkBox331.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox312.CheckState = CheckState.Checked;
                else
                    checkBox312.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox293.CheckState = CheckState.Checked;
                else
                    checkBox293.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox274.CheckState = CheckState.Checked;
                else
                    checkBox274.CheckState = CheckState.Unchecked;
                // A low byte of 0xB0 (0x80 + 0x20 + 0x10) checks checkBox293, 274 and 827.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox827.CheckState = CheckState.Checked;
                else
                    checkBox827.CheckState = CheckState.Unchecked;
                // maskedTextBox_ELBLQ_47 shows byte p + 1 alone; 0xB0 shows 176.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ_47.BackColor = Color.White;
                maskedTextBox_ELBLQ_47.Text = tmp_string;

                // Byte p maps 0x01 to 0x40 onto checkBox944, 949, 950, 948, 947, 946 and 945.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox944.CheckState = CheckState.Checked;
                else
                    checkBox944.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02)
                    checkBox949.CheckState = CheckState.Checked;
                else
                    checkBox949.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04)
                    checkBox950.CheckState = CheckState.Checked;
                else
                    checkBox950.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08)
                    checkBox948.CheckState = CheckState.Checked;
                else
                    checkBox948.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10)
                    checkBox947.CheckState = CheckState.Checked;
                else
                    checkBox947.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20)
                    checkBox946.CheckState = CheckState.Checked;
                else
                    checkBox946.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40)
                    checkBox945.CheckState = CheckState.Checked;
                else
                    checkBox945.CheckState = CheckState.Unchecked;
                // maskedTextBox_EHBLQ_47 shows byte p alone. For example, 0x60 shows 96 and checks
                // checkBox946 and checkBox945.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ_47.BackColor = Color.White;
                maskedTextBox_EHBLQ_47.Text = tmp_string;

                indice_do_atributo = 885;
                // Attribute 885 reads only byte p + 1, with six masks (0x01 to 0x20) on
                // checkBox368, 349, 330, 311, 292 and 273. It has no 0x80 test and no byte p
                // group.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox368.CheckState = CheckState.Checked;
                else
                    checkBox368.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox349.CheckState = CheckState.Checked;
                else
                    checkBox349.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox330.CheckState = CheckState.Checked;
                else
                    checkBox330.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox311.CheckState = CheckState.Checked;
                else
                    checkBox311.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox292.CheckState = CheckState.Checked;
                else
                    checkBox292.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox273.CheckState = CheckState.Checked;
                else
                    checkBox273.CheckState = CheckState.Unchecked;
                // maskedTextBox_EBCLOSE shows byte p + 1 alone. For example, 0x0B shows 11 and
                // checks checkBox368, 349 and 311.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_EBCLOSE.BackColor = Color.White;
                maskedTextBox_EBCLOSE.Text = tmp_string;

                indice_do_atributo = 890;
                // Attribute 890 returns to the split layout. Byte p + 1 feeds checkBox367, 348,
                // 329, 310, 291 and 272, plus checkBox825 for 0x80.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox367.CheckState = CheckState.Checked;
                else
                    checkBox367.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox348.CheckState = CheckState.Checked;
                else
                    checkBox348.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox329.CheckState = CheckState.Checked;
                else
                    checkBox329.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox310.CheckState = CheckState.Checked;
                else
                    checkBox310.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox291.CheckState = CheckState.Checked;
                else
                    checkBox291.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox272.CheckState = CheckState.Checked;
                else
                    checkBox272.CheckState = CheckState.Unchecked;
                // A low byte of 0x81 checks checkBox367 and checkBox825.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox825.CheckState = CheckState.Checked;
                else
                    checkBox825.CheckState = CheckState.Unchecked;
                // maskedTextBox_ELBLQ_37 shows byte p + 1 alone; 0x81 shows 129.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ_37.BackColor = Color.White;
                maskedTextBox_ELBLQ_37.Text = tmp_string;

                // Byte p maps 0x01 to 0x40 onto checkBox958, 963, 964, 962, 961, 960 and 959.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox958.CheckState = CheckState.Checked;
                else
                    checkBox958.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02)
                    checkBox963.CheckState = CheckState.Checked;
                else
                    checkBox963.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04)
                    checkBox964.CheckState = CheckState.Checked;
                else
                    checkBox964.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08)
                    checkBox962.CheckState = CheckState.Checked;
                else
                    checkBox962.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10)
                    checkBox961.CheckState = CheckState.Checked;
                else
                    checkBox961.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20)
                    checkBox960.CheckState = CheckState.Checked;
                else
                    checkBox960.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40)
                    checkBox959.CheckState = CheckState.Checked;
                else
                    checkBox959.CheckState = CheckState.Unchecked;
                // maskedTextBox_EHBLQ_37 shows byte p alone. For example, 0x22 shows 34 and checks
                // checkBox963 and checkBox960.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ_37.BackColor = Color.White;
                maskedTextBox_EHBLQ_37.Text = tmp_string;


                // Attribute 895. Byte p + 1 feeds checkBox366, 347, 328, 309, 290 and 271, plus
                // checkBox824 for 0x80.
                indice_do_atributo = 895;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox366.CheckState = CheckState.Checked;
                else
                    checkBox366.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox347.CheckState = CheckState.Checked;
                else
                    checkBox347.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox328.CheckState = CheckState.Checked;
                else
                    checkBox328.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox309.CheckState = CheckState.Checked;
                else
                    checkBox309.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox290.CheckState = CheckState.Checked;
                else
                    checkBox290.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox271.CheckState = CheckState.Checked;
                else
                    checkBox271.CheckState = CheckState.Unchecked;
                // A low byte of 0xC4 (0x80 + 0x40 + 0x04) checks checkBox328 and checkBox824; bit
                // 0x40 has no box.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox824.CheckState = CheckState.Checked;
                else
                    checkBox824.CheckState = CheckState.Unchecked;
                // maskedTextBox_ELBLQ_78 shows byte p + 1 alone; 0xC4 shows 196.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ_78.BackColor = Color.White;
                maskedTextBox_ELBLQ_78.Text = tmp_string;

                // Byte p maps 0x01 to 0x40 onto checkBox965, 970, 971, 969, 968, 967 and 966.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox965.CheckState = CheckState.Checked;
                else
                    checkBox965.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02)
                    checkBox970.CheckState = CheckState.Checked;
                else
                    checkBox970.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04)
                    checkBox971.CheckState = CheckState.Checked;
                else
                    checkBox971.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08)
                    checkBox969.CheckState = CheckState.Checked;
                else
                    checkBox969.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10)
                    checkBox968.CheckState = CheckState.Checked;
                else
                    checkBox968.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20)
                    checkBox967.CheckState = CheckState.Checked;
                else
                    checkBox967.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40)
                    checkBox966.CheckState = CheckState.Checked;
                else
                    checkBox966.CheckState = CheckState.Unchecked;
                // maskedTextBox_EHBLQ_78 shows byte p alone. For example, 0x50 shows 80 and checks
                // checkBox968 and checkBox966.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ_78.BackColor = Color.White;
                maskedTextBox_EHBLQ_78.Text = tmp_string;

                // Chooses between two groups of controls. When ImagemTermica is exactly "IT",
                // attributes 900, 905 and 910 are shown; otherwise three fixed config_es positions
                // are shown instead. Whichever group is not chosen keeps its earlier state.
                if (ImagemTermica == "IT")
                {
                    // Attribute 900 uses byte p + 1 alone, with five masks on checkBox1048 down to
                    // checkBox1044.
                    indice_do_atributo = 900;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                        checkBox1048.CheckState = CheckState.Checked;
                    else
                        checkBox1048.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                        checkBox1047.CheckState = CheckState.Checked;
                    else
                        checkBox1047.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                        checkBox1046.CheckState = CheckState.Checked;
                    else
                        checkBox1046.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                        checkBox1045.CheckState = CheckState.Checked;
                    else
                        checkBox1045.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                        checkBox1044.CheckState = CheckState.Checked;
                    else
                        checkBox1044.CheckState = CheckState.Unchecked;
                    // The displayed value is byte p + 1 only. For example, 0x13 shows 19 and
                    // checks checkBox1048, 1047 and 1044.
                    temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                    convert_data_to_string(temp_float);
                    // No BackColor is set here, nor for the other two boxes in this branch.
                    maskedTextBox_E_R49.Text = tmp_string;


                    // Attribute 905 maps five bits of byte p + 1 onto checkBox1221 down to
                    // checkBox1217.
                    indice_do_atributo = 905;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                        checkBox1221.CheckState = CheckState.Checked;
                    else
                        checkBox1221.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                        checkBox1220.CheckState = CheckState.Checked;
                    else
                        checkBox1220.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                        checkBox1219.CheckState = CheckState.Checked;
                    else
                        checkBox1219.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                        checkBox1218.CheckState = CheckState.Checked;
                    else
                        checkBox1218.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                        checkBox1217.CheckState = CheckState.Checked;
                    else
                        checkBox1217.CheckState = CheckState.Unchecked;
                    // For example, a byte of 0x06 shows 6 in maskedTextBox_E_BLQ_49 and checks
                    // checkBox1220 and checkBox1219.
                    temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                    convert_data_to_string(temp_float);
                    maskedTextBox_E_BLQ_49.Text = tmp_string;

                    // Attribute 910 maps 0x01 to 0x08 onto checkBox1211, 1210, 1209 and 1208, and
                    // 0x10 onto checkBox1049.
                    indice_do_atributo = 910;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                        checkBox1211.CheckState = CheckState.Checked;
                    else
                        checkBox1211.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                        checkBox1210.CheckState = CheckState.Checked;
                    else
                        checkBox1210.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                        checkBox1209.CheckState = CheckState.Checked;
                    else
                        checkBox1209.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                        checkBox1208.CheckState = CheckState.Checked;
                    else
                        checkBox1208.CheckState = CheckState.Unchecked;
                    if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                        checkBox1049.CheckState = CheckState.Checked;
                    else
                        checkBox1049.CheckState = CheckState.Unchecked;
                    // For example, a byte of 0x18 shows 24 in maskedTextBox_E_R66 and checks
                    // checkBox1208 and checkBox1049.
                    temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                    convert_data_to_string(temp_float);
                    maskedTextBox_E_R66.Text = tmp_string;
                }
                else
                {
                    // In this branch fixed positions of config_es are read directly, not through
                    // registro_atributo_5A. As in the earlier equality tests, only a value of
                    // exactly 1 at position 143 checks the box.
                    if (config_es[143] == 1)
                        checkBox_REG_HAB_RELIG_79V.CheckState = CheckState.Checked;
                    else
                        checkBox_REG_HAB_RELIG_79V.CheckState = CheckState.Unchecked;
                    // Positions 145 and 146 form a high × 256 + low value. For example, 0x01 and
                    // 0x2C give 300.
                    temp_float = config_es[145] * 256 + config_es[146];
                    convert_data_to_string(temp_float);
                    maskedTextBox161.Text = tmp_string;
                    // Positions 147 and 148 form a whole part plus a 1/256 fraction. For example,
                    // 3 and 192 give 3.75. Unlike positions 79 to 82 earlier, a zero result here
                    // is shown as 0 with no default substituted.
                    temp_float = config_es[147] + config_es[148] / 256f;
                    convert_data_to_string(temp_float);
                    maskedTextBox162.Text = tmp_string;

                }

                indice_do_atributo = 915;
                // The combo box index is byte p + 1 minus 1, so a stored 1 selects the first item.
                // A stored 0 gives −1, which clears the selection. A value at or beyond the item
                // count makes WinForms throw ArgumentOutOfRangeException, which stops the rest of
                // the method.
                comboBox_SETB_XB.SelectedIndex = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] - 1;

                indice_do_atributo = 920;
                // Attribute 920 tests bit 0x01 of byte p, not p + 1. A byte of 0x03 checks
                // checkBox_XB23_NGS; 0x02 clears it.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox_XB23_NGS.CheckState = CheckState.Checked;
                else
                    checkBox_XB23_NGS.CheckState = CheckState.Unchecked;

                indice_do_atributo = 925;
                // Same minus-one mapping for comboBox_SETA_XB at attribute 925. A stored 2 selects
                // the second item.
                comboBox_SETA_XB.SelectedIndex = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] - 1;
                indice_do_atributo = 930;
                // Attribute 930 uses the split layout. Byte p + 1 feeds checkBox383, 364, 345,
                // 326, 307 and 288, plus checkBox841 for 0x80.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox383.CheckState = CheckState.Checked;
                else
                    checkBox383.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox364.CheckState = CheckState.Checked;
                else
                    checkBox364.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox345.CheckState = CheckState.Checked;
                else
                    checkBox345.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox326.CheckState = CheckState.Checked;
                else
                    checkBox326.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox307.CheckState = CheckState.Checked;
                else
                    checkBox307.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox288.CheckState = CheckState.Checked;
                else
                    checkBox288.CheckState = CheckState.Unchecked;
                // A low byte of 0x8A (0x80 + 0x08 + 0x02) checks checkBox364, 326 and 841.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox841.CheckState = CheckState.Checked;
                else
                    checkBox841.CheckState = CheckState.Unchecked;
                // maskedTextBox_ELTIME shows byte p + 1 alone; 0x8A shows 138.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELTIME.BackColor = Color.White;
                maskedTextBox_ELTIME.Text = tmp_string;

                // Byte p maps 0x01 to 0x40 onto checkBox853, 858, 859, 857, 856, 855 and 854.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox853.CheckState = CheckState.Checked;
                else
                    checkBox853.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02)
                    checkBox858.CheckState = CheckState.Checked;
                else
                    checkBox858.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04)
                    checkBox859.CheckState = CheckState.Checked;
                else
                    checkBox859.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08)
                    checkBox857.CheckState = CheckState.Checked;
                else
                    checkBox857.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10)
                    checkBox856.CheckState = CheckState.Checked;
                else
                    checkBox856.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20)
                    checkBox855.CheckState = CheckState.Checked;
                else
                    checkBox855.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40)
                    checkBox854.CheckState = CheckState.Checked;
                else
                    checkBox854.CheckState = CheckState.Unchecked;
                // maskedTextBox_EHTIME shows byte p alone. For example, 0x0C shows 12 and checks
                // checkBox859 and checkBox857.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHTIME.BackColor = Color.White;
                maskedTextBox_EHTIME.Text = tmp_string;

                indice_do_atributo = 935;
                // Attribute 935 goes back to one combined value. Six bits of byte p + 1 map onto
                // checkBox365, 346, 327, 308, 289 and 270.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox365.CheckState = CheckState.Checked;
                else
                    checkBox365.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox346.CheckState = CheckState.Checked;
                else
                    checkBox346.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox327.CheckState = CheckState.Checked;
                else
                    checkBox327.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox308.CheckState = CheckState.Checked;
                else
                    checkBox308.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox289.CheckState = CheckState.Checked;
                else
                    checkBox289.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox270.CheckState = CheckState.Checked;
                else
                    checkBox270.CheckState = CheckState.Unchecked;
                // Here both bytes are combined again, unlike the split blocks above. Bytes 0x01
                // and 0x05 give 261, and checkBox365 and checkBox327 are checked.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_E_LOCAL.BackColor = Color.White;
                maskedTextBox_E_LOCAL.Text = tmp_string;

                indice_do_atributo = 940;
                // Attribute 940 maps 0x01 to 0x20 onto checkBox748 up to checkBox753; here the
                // control number rises with the bit.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox748.CheckState = CheckState.Checked;
                else
                    checkBox748.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox749.CheckState = CheckState.Checked;
                else
                    checkBox749.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox750.CheckState = CheckState.Checked;
                else
                    checkBox750.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox751.CheckState = CheckState.Checked;
                else
                    checkBox751.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox752.CheckState = CheckState.Checked;
                else
                    checkBox752.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox753.CheckState = CheckState.Checked;
                else
                    checkBox753.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x28 (0x20 + 0x08) give 40 for maskedTextBox_E_BA_OK, with
                // checkBox751 and checkBox753 checked.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_E_BA_OK.BackColor = Color.White;
                maskedTextBox_E_BA_OK.Text = tmp_string;

                indice_do_atributo = 945;
                // Attribute 945 maps six bits onto checkBox796, 789, 782, 775, 768 and 761.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox796.CheckState = CheckState.Checked;
                else
                    checkBox796.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox789.CheckState = CheckState.Checked;
                else
                    checkBox789.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox782.CheckState = CheckState.Checked;
                else
                    checkBox782.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox775.CheckState = CheckState.Checked;
                else
                    checkBox775.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox768.CheckState = CheckState.Checked;
                else
                    checkBox768.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox761.CheckState = CheckState.Checked;
                else
                    checkBox761.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x11 give 17 for maskedTextBox_E_HLT, with checkBox796 and
                // checkBox768 checked.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_E_HLT.BackColor = Color.White;
                maskedTextBox_E_HLT.Text = tmp_string;

                indice_do_atributo = 950;
                // Attribute 950 maps six bits onto checkBox1079 down to checkBox1074.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox1079.CheckState = CheckState.Checked;
                else
                    checkBox1079.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox1078.CheckState = CheckState.Checked;
                else
                    checkBox1078.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox1077.CheckState = CheckState.Checked;
                else
                    checkBox1077.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox1076.CheckState = CheckState.Checked;
                else
                    checkBox1076.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox1075.CheckState = CheckState.Checked;
                else
                    checkBox1075.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox1074.CheckState = CheckState.Checked;
                else
                    checkBox1074.CheckState = CheckState.Unchecked;
                // Bytes 0x02 and 0x03 give 515 for maskedTextBox_E_R86E, with checkBox1079 and
                // checkBox1078 checked.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_E_R86E.BackColor = Color.White;
                maskedTextBox_E_R86E.Text = tmp_string;
                // Attribute 955 follows right after the previous text box. Its six bits map onto
                // checkBox1071, 1070, 1051, 807, 806 and 805.
                indice_do_atributo = 955;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox1071.CheckState = CheckState.Checked;
                else
                    checkBox1071.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox1070.CheckState = CheckState.Checked;
                else
                    checkBox1070.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox1051.CheckState = CheckState.Checked;
                else
                    checkBox1051.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox807.CheckState = CheckState.Checked;
                else
                    checkBox807.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox806.CheckState = CheckState.Checked;
                else
                    checkBox806.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox805.CheckState = CheckState.Checked;
                else
                    checkBox805.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x38 (0x20 + 0x10 + 0x08) give 56 for maskedTextBox_E_XBSETB,
                // with checkBox807, 806 and 805 checked.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_E_XBSETB.BackColor = Color.White;
                maskedTextBox_E_XBSETB.Text = tmp_string;

                indice_do_atributo = 960;
                // Attribute 960 maps six bits onto checkBox795, 788, 781, 774, 767 and 760.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox795.CheckState = CheckState.Checked;
                else
                    checkBox795.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox788.CheckState = CheckState.Checked;
                else
                    checkBox788.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox781.CheckState = CheckState.Checked;
                else
                    checkBox781.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox774.CheckState = CheckState.Checked;
                else
                    checkBox774.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox767.CheckState = CheckState.Checked;
                else
                    checkBox767.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox760.CheckState = CheckState.Checked;
                else
                    checkBox760.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x0E give 14 for maskedTextBox_E_XBSETA, with checkBox788, 781
                // and 774 checked.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_E_XBSETA.BackColor = Color.White;
                maskedTextBox_E_XBSETA.Text = tmp_string;

                indice_do_atributo = 965;
                // Attribute 965 tests masks 0x01 to 0x20 and 0x80 of byte p + 1 but, unlike the
                // split blocks, shows a combined high × 256 + low value. Boxes: checkBox794, 787,
                // 780, 773, 766, 759 and 819.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox794.CheckState = CheckState.Checked;
                else
                    checkBox794.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox787.CheckState = CheckState.Checked;
                else
                    checkBox787.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox780.CheckState = CheckState.Checked;
                else
                    checkBox780.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox773.CheckState = CheckState.Checked;
                else
                    checkBox773.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox766.CheckState = CheckState.Checked;
                else
                    checkBox766.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox759.CheckState = CheckState.Checked;
                else
                    checkBox759.CheckState = CheckState.Unchecked;
                // Bit 0x80 controls checkBox819. A low byte of 0x80 checks only that box.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox819.CheckState = CheckState.Checked;
                else
                    checkBox819.CheckState = CheckState.Unchecked;
                // Bytes 0x01 and 0x80 give 384 for maskedTextBox_E_XB_RL1; byte p is not broken
                // into checkboxes here.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_E_XB_RL1.BackColor = Color.White;
                maskedTextBox_E_XB_RL1.Text = tmp_string;

                indice_do_atributo = 970;
                // Attribute 970 maps onto checkBox793, 786, 779, 772, 765 and 758, with
                // checkBox818 for 0x80.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox793.CheckState = CheckState.Checked;
                else
                    checkBox793.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox786.CheckState = CheckState.Checked;
                else
                    checkBox786.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox779.CheckState = CheckState.Checked;
                else
                    checkBox779.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox772.CheckState = CheckState.Checked;
                else
                    checkBox772.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox765.CheckState = CheckState.Checked;
                else
                    checkBox765.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox758.CheckState = CheckState.Checked;
                else
                    checkBox758.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox818.CheckState = CheckState.Checked;
                else
                    checkBox818.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x81 give 129 for maskedTextBox_E_XB_RL2, with checkBox793 and
                // checkBox818 checked.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_E_XB_RL2.BackColor = Color.White;
                maskedTextBox_E_XB_RL2.Text = tmp_string;

                indice_do_atributo = 975;
                // Attribute 975 maps onto checkBox792, 785, 778, 771, 764 and 757, with
                // checkBox817 for 0x80.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox792.CheckState = CheckState.Checked;
                else
                    checkBox792.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox785.CheckState = CheckState.Checked;
                else
                    checkBox785.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox778.CheckState = CheckState.Checked;
                else
                    checkBox778.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox771.CheckState = CheckState.Checked;
                else
                    checkBox771.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox764.CheckState = CheckState.Checked;
                else
                    checkBox764.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox757.CheckState = CheckState.Checked;
                else
                    checkBox757.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox817.CheckState = CheckState.Checked;
                else
                    checkBox817.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0xA0 give 160 for maskedTextBox_E_XB_RL3, with checkBox757 and
                // checkBox817 checked.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_E_XB_RL3.BackColor = Color.White;
                maskedTextBox_E_XB_RL3.Text = tmp_string;

                indice_do_atributo = 980;
                // Attribute 980 maps onto checkBox791, 784, 777, 770, 763 and 756, with
                // checkBox816 for 0x80.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox791.CheckState = CheckState.Checked;
                else
                    checkBox791.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox784.CheckState = CheckState.Checked;
                else
                    checkBox784.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox777.CheckState = CheckState.Checked;
                else
                    checkBox777.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox770.CheckState = CheckState.Checked;
                else
                    checkBox770.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox763.CheckState = CheckState.Checked;
                else
                    checkBox763.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox756.CheckState = CheckState.Checked;
                else
                    checkBox756.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox816.CheckState = CheckState.Checked;
                else
                    checkBox816.CheckState = CheckState.Unchecked;
                // Bytes 0x02 and 0x04 give 516 for maskedTextBox_E_XB_RL4, with only checkBox777
                // checked.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_E_XB_RL4.BackColor = Color.White;
                maskedTextBox_E_XB_RL4.Text = tmp_string;

                indice_do_atributo = 985;
                // Attribute 985 maps onto checkBox790, 783, 776, 769, 762 and 755, with
                // checkBox815 for 0x80.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox790.CheckState = CheckState.Checked;
                else
                    checkBox790.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox783.CheckState = CheckState.Checked;
                else
                    checkBox783.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox776.CheckState = CheckState.Checked;
                else
                    checkBox776.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox769.CheckState = CheckState.Checked;
                else
                    checkBox769.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox762.CheckState = CheckState.Checked;
                else
                    checkBox762.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox755.CheckState = CheckState.Checked;
                else
                    checkBox755.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                    checkBox815.CheckState = CheckState.Checked;
                else
                    checkBox815.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x90 give 144 for maskedTextBox_E_XB_RL5, with checkBox762 and
                // checkBox815 checked.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_E_XB_RL5.BackColor = Color.White;
                maskedTextBox_E_XB_RL5.Text = tmp_string;

                indice_do_atributo = 990;
                // Attribute 990 tests bit 0x01 of byte p itself, not p + 1, so byte p + 1 has no
                // effect on checkBox_REG_HAB_32Q.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01)
                    checkBox_REG_HAB_32Q.CheckState = CheckState.Checked;
                else
                    checkBox_REG_HAB_32Q.CheckState = CheckState.Unchecked;

                indice_do_atributo = 995;
                // Attribute 995 maps five bits of byte p + 1 onto checkBox185, 153, 152, 105 and
                // 104.
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox185.CheckState = CheckState.Checked;
                else
                    checkBox185.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox153.CheckState = CheckState.Checked;
                else
                    checkBox153.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox152.CheckState = CheckState.Checked;
                else
                    checkBox152.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox105.CheckState = CheckState.Checked;
                else
                    checkBox105.CheckState = CheckState.Unchecked;
                if ((config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox104.CheckState = CheckState.Checked;
                else
                    checkBox104.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x1C give 28 for maskedTextBox3, with checkBox152, 105 and 104
                // checked.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox3.BackColor = Color.White;
                maskedTextBox3.Text = tmp_string;

                indice_do_atributo = 1435;
                // Attribute 1435 reads config_set1, and only four masks are tested: checkBox983,
                // 982, 981 and then checkBox979 for 0x08.
                if ((config_set1[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox983.CheckState = CheckState.Checked;
                else
                    checkBox983.CheckState = CheckState.Unchecked;
                if ((config_set1[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox982.CheckState = CheckState.Checked;
                else
                    checkBox982.CheckState = CheckState.Unchecked;
                if ((config_set1[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox981.CheckState = CheckState.Checked;
                else
                    checkBox981.CheckState = CheckState.Unchecked;
                if ((config_set1[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox979.CheckState = CheckState.Checked;
                else
                    checkBox979.CheckState = CheckState.Unchecked;
                // Both bytes come from config_set1. Bytes 0x00 and 0x09 give 9 for
                // maskedTextBox58, with checkBox983 and checkBox979 checked.
                temp_float = config_set1[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_set1[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox58.BackColor = Color.White;
                maskedTextBox58.Text = tmp_string;

                indice_do_atributo = 2945;
                // Attribute 2945 reads config_set4. Its six bits map onto checkBox980, 1000, 1002,
                // 1004, 1003 and 1001, in that order.
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox980.CheckState = CheckState.Checked;
                else
                    checkBox980.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox1000.CheckState = CheckState.Checked;
                else
                    checkBox1000.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox1002.CheckState = CheckState.Checked;
                else
                    checkBox1002.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox1004.CheckState = CheckState.Checked;
                else
                    checkBox1004.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox1003.CheckState = CheckState.Checked;
                else
                    checkBox1003.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox1001.CheckState = CheckState.Checked;
                else
                    checkBox1001.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x06 give 6 for maskedTextBox72, with checkBox1000 and
                // checkBox1002 checked.
                temp_float = config_set4[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox72.BackColor = Color.White;
                maskedTextBox72.Text = tmp_string;

                indice_do_atributo = 2950;
                // Attribute 2950 in config_set4 maps onto checkBox999 down to checkBox994.
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox999.CheckState = CheckState.Checked;
                else
                    checkBox999.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox998.CheckState = CheckState.Checked;
                else
                    checkBox998.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox997.CheckState = CheckState.Checked;
                else
                    checkBox997.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox996.CheckState = CheckState.Checked;
                else
                    checkBox996.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox995.CheckState = CheckState.Checked;
                else
                    checkBox995.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox994.CheckState = CheckState.Checked;
                else
                    checkBox994.CheckState = CheckState.Unchecked;
                // Bytes 0x01 and 0x01 give 257 for maskedTextBox71, with only checkBox999 checked.
                temp_float = config_set4[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox71.BackColor = Color.White;
                maskedTextBox71.Text = tmp_string;

                indice_do_atributo = 2955;
                // Attribute 2955 in config_set4 maps onto checkBox993, 992, 991, 986, 985 and 984.
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox993.CheckState = CheckState.Checked;
                else
                    checkBox993.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox992.CheckState = CheckState.Checked;
                else
                    checkBox992.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox991.CheckState = CheckState.Checked;
                else
                    checkBox991.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox986.CheckState = CheckState.Checked;
                else
                    checkBox986.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox985.CheckState = CheckState.Checked;
                else
                    checkBox985.CheckState = CheckState.Unchecked;
                if ((config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
                    checkBox984.CheckState = CheckState.Checked;
                else
                    checkBox984.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x24 give 36 for maskedTextBox70, with checkBox991 and
                // checkBox984 checked.
                temp_float = config_set4[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox70.BackColor = Color.White;
                maskedTextBox70.Text = tmp_string;

                indice_do_atributo = 3085;
                // Attribute 3085 reads config_geral2. Five bits map onto checkBox1348, 1347, 1346,
                // then 1344 for 0x08 and 1345 for 0x10.
                if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox1348.CheckState = CheckState.Checked;
                else
                    checkBox1348.CheckState = CheckState.Unchecked;
                if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox1347.CheckState = CheckState.Checked;
                else
                    checkBox1347.CheckState = CheckState.Unchecked;
                if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox1346.CheckState = CheckState.Checked;
                else
                    checkBox1346.CheckState = CheckState.Unchecked;
                if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox1344.CheckState = CheckState.Checked;
                else
                    checkBox1344.CheckState = CheckState.Unchecked;
                if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox1345.CheckState = CheckState.Checked;
                else
                    checkBox1345.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x08 give 8 for maskedTextBox11 and check checkBox1344; BackColor
                // is not set for this box.
                temp_float = config_geral2[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox11.Text = tmp_string;

                indice_do_atributo = 3115;
                // Attribute 3115 in config_geral2 maps onto checkBox1338, 1337, 1336, 1223 and
                // 1222.
                if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01)
                    checkBox1338.CheckState = CheckState.Checked;
                else
                    checkBox1338.CheckState = CheckState.Unchecked;
                if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02)
                    checkBox1337.CheckState = CheckState.Checked;
                else
                    checkBox1337.CheckState = CheckState.Unchecked;
                if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04)
                    checkBox1336.CheckState = CheckState.Checked;
                else
                    checkBox1336.CheckState = CheckState.Unchecked;
                if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08)
                    checkBox1223.CheckState = CheckState.Checked;
                else
                    checkBox1223.CheckState = CheckState.Unchecked;
                if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
                    checkBox1222.CheckState = CheckState.Checked;
                else
                    checkBox1222.CheckState = CheckState.Unchecked;
                // Bytes 0x00 and 0x11 give 17 for maskedTextBox9, with checkBox1338 and
                // checkBox1222 checked.
                temp_float = config_geral2[registro_atributo_5A[indice_do_atributo + 2]] * 256 + config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox9.Text = tmp_string;

                // Called last, after every control above has been set, and only when
                // executa_validacao is false, since it sits inside the same guard.
                check_permissao_79();

            }
        }
    }
}
