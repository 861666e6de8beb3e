/*
 * Keeps a grid of checkboxes in step with the shared array config_es. Each handler covers one row
 * of seven checkboxes and packs their states into the low seven bits of one config_es element. It
 * then shows the two-element value at that position in a masked text box and calls
 * check_permissao_79. The element's position is found indirectly, by reading registro_atributo_5A
 * at a fixed attribute index plus two. The handlers share config_es_view_run, indice_do_atributo,
 * temp_float and tmp_string with the rest of MainForm, and write nothing while config_es_view_run
 * is true.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

// Form Definition -----------------------------------------------------

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the row for attribute index 600 from checkBox15, 60, 93, 126, 174, 207 and 240,
        /// which map in that order to bits 0x01 through 0x40, and shows the result in
        /// maskedTextBox_reg98. All seven boxes are read, not only the sender, so the stored bits
        /// match the whole row whichever box changed.
        /// </summary>
        private void checkBox15_CheckedChanged(object sender, System.EventArgs e)
        {
            // While config_es_view_run is true the handler does nothing. Boxes set during that
            // time leave config_es, the text box and the permission check untouched.
            if (config_es_view_run == false)
            {
                // indice_do_atributo is a form field rather than a local, so it still holds 600
                // after the handler returns. The element changed below sits at
                // registro_atributo_5A[602] + 1.
                indice_do_atributo = 600;
                // Each pair of lines either sets one bit with OR or clears it by ANDing with the
                // inverse mask; 0xfe keeps every bit but 0x01. Only Checked sets a bit, so a box
                // in the Indeterminate state clears its bit, just as an unchecked box does.
                if (checkBox15.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x01;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfe;
                // Because every mask keeps bit 0x80, that bit is never changed by this handler and
                // keeps whatever value it had. The element before this one is never changed
                // either.
                if (checkBox60.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x02;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfd;
                if (checkBox93.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x04;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfb;
                if (checkBox126.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x08;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xf7;
                if (checkBox174.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x10;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xef;
                if (checkBox207.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x20;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xdf;
                // The seventh box drives bit 0x40, the last bit this row controls. With all seven
                // checked, the low seven bits together read 0x7f.
                if (checkBox240.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x40;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xbf;
                // The value is read big-endian. The element at the offset is multiplied by 256,
                // and the element after it, just rebuilt above, is added. Example: first element
                // 1, bit 0x80 set, and only the first and third boxes checked gives 0x80 | 0x01 |
                // 0x04 = 0x85, so the value is 256 + 133 = 389.
                temp_float = (float)((((1 * config_es[(registro_atributo_5A[indice_do_atributo + 2])]) * 256) + (1 * config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1])));

                // convert_data_to_string is given temp_float, and the text box is then filled from
                // tmp_string. The handler expects tmp_string to hold the text for this value once
                // the call returns, so these two lines must stay in this order.
                convert_data_to_string(temp_float);
                maskedTextBox_reg98.Text = tmp_string;
                // check_permissao_79 runs last, after config_es and the text box both hold the new
                // value.
                check_permissao_79();
            }
        }
        /// <summary>
        /// Same steps as the checkBox15 handler, for attribute index 605. Here checkBox16, 59, 92,
        /// 125, 173, 206 and 239 drive bits 0x01 to 0x40, and the value goes to
        /// maskedTextBox_reg99. From one row to the next, the first box number goes up by one while
        /// each later box number goes down by one.
        /// </summary>
        private void checkBox16_CheckedChanged(object sender, System.EventArgs e)
        {
            // The same guard applies: while config_es_view_run is true, toggling any box leaves
            // config_es alone.
            if (config_es_view_run == false)
            {
                // Attribute index 605 reads its config_es offset from registro_atributo_5A[607].
                // The rows in these handlers use indices five apart, from 600 to 665.
                indice_do_atributo = 605;
                if (checkBox16.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x01;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfe;
                if (checkBox59.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x02;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfd;
                if (checkBox92.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x04;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfb;
                if (checkBox125.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x08;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xf7;
                if (checkBox173.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x10;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xef;
                if (checkBox206.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x20;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xdf;
                if (checkBox239.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x40;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xbf;
                // Example: first element 0 and only checkBox59 and checkBox239 checked gives low
                // bits 0x02 | 0x40 = 0x42. The value is 66 if bit 0x80 was clear, or 194 if it was
                // set.
                temp_float = (float)((((1 * config_es[(registro_atributo_5A[indice_do_atributo + 2])]) * 256) + (1 * config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1])));

                convert_data_to_string(temp_float);
                // The text box is updated from tmp_string before the permission check, as in every
                // handler here.
                maskedTextBox_reg99.Text = tmp_string;
                check_permissao_79();

            }
        }
        /// <summary>
        /// Handles the row for attribute index 610. checkBox17, 58, 91, 124, 172, 205 and 238 drive
        /// bits 0x01 to 0x40, and the value is shown in maskedTextBox_reg100.
        /// </summary>
        private void checkBox17_CheckedChanged(object sender, System.EventArgs e)
        {
            if (config_es_view_run == false)
            {
                // The offset comes from registro_atributo_5A[612], and the bits are written into
                // the element just after it.
                indice_do_atributo = 610;
                if (checkBox17.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x01;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfe;
                if (checkBox58.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x02;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfd;
                if (checkBox91.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x04;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfb;
                if (checkBox124.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x08;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xf7;
                if (checkBox172.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x10;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xef;
                if (checkBox205.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x20;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xdf;
                if (checkBox238.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x40;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xbf;
                // Example: all seven boxes checked, bit 0x80 clear and first element 2 gives 2 *
                // 256 + 0x7f = 512 + 127 = 639.
                temp_float = (float)((((1 * config_es[(registro_atributo_5A[indice_do_atributo + 2])]) * 256) + (1 * config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1])));

                convert_data_to_string(temp_float);
                maskedTextBox_reg100.Text = tmp_string;
                check_permissao_79();
            }
        }
        /// <summary>
        /// Handles the row for attribute index 615. checkBox18, 57, 90, 123, 171, 204 and 237 drive
        /// bits 0x01 to 0x40, and the value is shown in maskedTextBox_reg101.
        /// </summary>
        private void checkBox18_CheckedChanged(object sender, System.EventArgs e)
        {
            if (config_es_view_run == false)
            {
                // The offset is read from registro_atributo_5A[617] every time the handler runs,
                // so a change to that table entry moves where later toggles write.
                indice_do_atributo = 615;
                if (checkBox18.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x01;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfe;
                if (checkBox57.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x02;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfd;
                if (checkBox90.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x04;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfb;
                if (checkBox123.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x08;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xf7;
                if (checkBox171.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x10;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xef;
                if (checkBox204.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x20;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xdf;
                if (checkBox237.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x40;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xbf;
                // Example: no box checked and bit 0x80 clear leaves the low element at 0. The
                // value is then just the first element times 256; for 3 that is 768.
                temp_float = (float)((((1 * config_es[(registro_atributo_5A[indice_do_atributo + 2])]) * 256) + (1 * config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1])));

                convert_data_to_string(temp_float);
                maskedTextBox_reg101.Text = tmp_string;
                check_permissao_79();
            }
        }
        /// <summary>
        /// Handles the row for attribute index 620. checkBox19, 56, 89, 122, 170, 203 and 236 drive
        /// bits 0x01 to 0x40, and the value is shown in maskedTextBox_reg102.
        /// </summary>
        private void checkBox19_CheckedChanged(object sender, System.EventArgs e)
        {
            if (config_es_view_run == false)
            {
                // The offset comes from registro_atributo_5A[622].
                indice_do_atributo = 620;
                if (checkBox19.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x01;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfe;
                if (checkBox56.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x02;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfd;
                if (checkBox89.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x04;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfb;
                if (checkBox122.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x08;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xf7;
                if (checkBox170.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x10;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xef;
                if (checkBox203.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x20;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xdf;
                if (checkBox236.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x40;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xbf;
                // Example: first element 0, bit 0x80 clear and only checkBox122 checked gives
                // 0x08, so the text box shows the text for 8.
                temp_float = (float)((((1 * config_es[(registro_atributo_5A[indice_do_atributo + 2])]) * 256) + (1 * config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1])));

                convert_data_to_string(temp_float);
                maskedTextBox_reg102.Text = tmp_string;
                check_permissao_79();
            }
        }
        /// <summary>
        /// Handles the row for attribute index 625. checkBox20, 55, 88, 121, 169, 202 and 235 drive
        /// bits 0x01 to 0x40, and the value is shown in maskedTextBox_reg103.
        /// </summary>
        private void checkBox20_CheckedChanged(object sender, System.EventArgs e)
        {
            if (config_es_view_run == false)
            {
                // The offset comes from registro_atributo_5A[627].
                indice_do_atributo = 625;
                if (checkBox20.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x01;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfe;
                if (checkBox55.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x02;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfd;
                if (checkBox88.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x04;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfb;
                if (checkBox121.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x08;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xf7;
                if (checkBox169.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x10;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xef;
                if (checkBox202.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x20;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xdf;
                if (checkBox235.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x40;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xbf;
                // Example: first element 1, bit 0x80 clear and checkBox169 plus checkBox202
                // checked gives 0x10 | 0x20 = 0x30, so the value is 256 + 48 = 304.
                temp_float = (float)((((1 * config_es[(registro_atributo_5A[indice_do_atributo + 2])]) * 256) + (1 * config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1])));

                convert_data_to_string(temp_float);
                maskedTextBox_reg103.Text = tmp_string;
                check_permissao_79();
            }
        }
        /// <summary>
        /// Handles the row for attribute index 630. checkBox21, 54, 87, 120, 168, 201 and 234 drive
        /// bits 0x01 to 0x40, and the value is shown in maskedTextBox_reg104.
        /// </summary>
        private void checkBox21_CheckedChanged(object sender, System.EventArgs e)
        {
            if (config_es_view_run == false)
            {
                // The offset comes from registro_atributo_5A[632].
                indice_do_atributo = 630;
                if (checkBox21.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x01;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfe;
                if (checkBox54.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x02;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfd;
                if (checkBox87.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x04;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfb;
                if (checkBox120.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x08;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xf7;
                if (checkBox168.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x10;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xef;
                if (checkBox201.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x20;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xdf;
                if (checkBox234.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x40;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xbf;
                // Example: first element 0, bit 0x80 set and no boxes checked leaves 0x80, so the
                // value is 128 rather than 0.
                temp_float = (float)((((1 * config_es[(registro_atributo_5A[indice_do_atributo + 2])]) * 256) + (1 * config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1])));

                convert_data_to_string(temp_float);
                maskedTextBox_reg104.Text = tmp_string;
                check_permissao_79();
            }
        }
        /// <summary>
        /// Handles the row for attribute index 635. checkBox22, 53, 86, 119, 167, 200 and 233 drive
        /// bits 0x01 to 0x40, and the value is shown in maskedTextBox_reg105.
        /// </summary>
        private void checkBox22_CheckedChanged(object sender, System.EventArgs e)
        {
            if (config_es_view_run == false)
            {
                // The offset comes from registro_atributo_5A[637].
                indice_do_atributo = 635;
                if (checkBox22.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x01;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfe;
                if (checkBox53.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x02;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfd;
                if (checkBox86.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x04;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfb;
                if (checkBox119.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x08;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xf7;
                if (checkBox167.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x10;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xef;
                if (checkBox200.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x20;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xdf;
                if (checkBox233.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x40;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xbf;
                // Example: first element 0, bit 0x80 clear and only checkBox22 checked gives 1.
                temp_float = (float)((((1 * config_es[(registro_atributo_5A[indice_do_atributo + 2])]) * 256) + (1 * config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1])));

                convert_data_to_string(temp_float);
                maskedTextBox_reg105.Text = tmp_string;
                check_permissao_79();
            }
        }

        /// <summary>
        /// Handles the row for attribute index 645. checkBox24, 51, 84, 117, 165, 198 and 231 drive
        /// bits 0x01 to 0x40, and the value is shown in maskedTextBox_reg107.
        /// </summary>
        private void checkBox24_CheckedChanged(object sender, System.EventArgs e)
        {
            if (config_es_view_run == false)
            {
                // The offset comes from registro_atributo_5A[647].
                indice_do_atributo = 645;
                if (checkBox24.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x01;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfe;
                if (checkBox51.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x02;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfd;
                if (checkBox84.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x04;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfb;
                if (checkBox117.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x08;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xf7;
                if (checkBox165.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x10;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xef;
                if (checkBox198.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x20;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xdf;
                if (checkBox231.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x40;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xbf;
                // Example: first element 4, bit 0x80 clear and only checkBox231 checked gives 4 *
                // 256 + 64 = 1088.
                temp_float = (float)((((1 * config_es[(registro_atributo_5A[indice_do_atributo + 2])]) * 256) + (1 * config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1])));

                convert_data_to_string(temp_float);
                maskedTextBox_reg107.Text = tmp_string;
                check_permissao_79();
            }
        }
        /// <summary>
        /// Handles the row for attribute index 650. checkBox25, 50, 83, 116, 164, 197 and 230 drive
        /// bits 0x01 to 0x40, and the value is shown in maskedTextBox_reg108.
        /// </summary>
        private void checkBox25_CheckedChanged(object sender, System.EventArgs e)
        {
            if (config_es_view_run == false)
            {
                // The offset comes from registro_atributo_5A[652].
                indice_do_atributo = 650;
                if (checkBox25.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x01;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfe;
                if (checkBox50.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x02;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfd;
                if (checkBox83.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x04;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfb;
                if (checkBox116.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x08;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xf7;
                if (checkBox164.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x10;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xef;
                if (checkBox197.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x20;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xdf;
                if (checkBox230.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x40;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xbf;
                // Example: first element 0, bit 0x80 clear and checkBox25, checkBox50 and
                // checkBox83 checked gives 0x07, so the value is 7.
                temp_float = (float)((((1 * config_es[(registro_atributo_5A[indice_do_atributo + 2])]) * 256) + (1 * config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1])));

                convert_data_to_string(temp_float);
                maskedTextBox_reg108.Text = tmp_string;
                check_permissao_79();
            }
        }
        /// <summary>
        /// Handles the row for attribute index 655. checkBox26, 49, 82, 115, 163, 196 and 229 drive
        /// bits 0x01 to 0x40, and the value is shown in maskedTextBox_reg109.
        /// </summary>
        private void checkBox26_CheckedChanged(object sender, System.EventArgs e)
        {
            if (config_es_view_run == false)
            {
                // The offset comes from registro_atributo_5A[657].
                indice_do_atributo = 655;
                if (checkBox26.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x01;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfe;
                if (checkBox49.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x02;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfd;
                if (checkBox82.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x04;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfb;
                if (checkBox115.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x08;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xf7;
                if (checkBox163.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x10;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xef;
                if (checkBox196.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x20;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xdf;
                if (checkBox229.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x40;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xbf;
                // Example: first element 0, bit 0x80 set and all seven boxes checked gives 0xff,
                // so the value is 255.
                temp_float = (float)((((1 * config_es[(registro_atributo_5A[indice_do_atributo + 2])]) * 256) + (1 * config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1])));

                convert_data_to_string(temp_float);
                maskedTextBox_reg109.Text = tmp_string;
                check_permissao_79();
            }
        }

        /// <summary>
        /// Handles the row for attribute index 660. checkBox27, 48, 81, 114, 162, 195 and 228 drive
        /// bits 0x01 to 0x40, and the value is shown in maskedTextBox_reg110.
        /// </summary>
        private void checkBox27_CheckedChanged(object sender, System.EventArgs e)
        {
            if (config_es_view_run == false)
            {
                // The offset comes from registro_atributo_5A[662].
                indice_do_atributo = 660;
                if (checkBox27.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x01;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfe;
                if (checkBox48.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x02;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfd;
                if (checkBox81.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x04;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfb;
                if (checkBox114.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x08;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xf7;
                if (checkBox162.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x10;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xef;
                if (checkBox195.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x20;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xdf;
                if (checkBox228.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x40;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xbf;
                // Example: first element 0, bit 0x80 clear and only checkBox114 and checkBox162
                // checked gives 0x08 | 0x10 = 0x18, so the value is 24.
                temp_float = (float)((((1 * config_es[(registro_atributo_5A[indice_do_atributo + 2])]) * 256) + (1 * config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1])));

                convert_data_to_string(temp_float);
                maskedTextBox_reg110.Text = tmp_string;
                check_permissao_79();
            }
        }
        /// <summary>
        /// Handles the row for attribute index 665, the highest in these handlers. checkBox28, 47,
        /// 80, 113, 161, 194 and 227 drive bits 0x01 to 0x40, and the value is shown in
        /// maskedTextBox_reg111.
        /// </summary>
        private void checkBox28_CheckedChanged(object sender, System.EventArgs e)
        {
            if (config_es_view_run == false)
            {
                // The offset comes from registro_atributo_5A[667].
                indice_do_atributo = 665;
                if (checkBox28.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x01;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfe;
                if (checkBox47.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x02;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfd;
                if (checkBox80.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x04;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xfb;
                if (checkBox113.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x08;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xf7;
                if (checkBox161.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x10;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xef;
                if (checkBox194.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x20;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xdf;
                if (checkBox227.CheckState == CheckState.Checked) config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] |= 0x40;
                else config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1] &= 0xbf;
                // Example: first element 1, bit 0x80 clear and only checkBox28 checked gives 256 +
                // 1 = 257.
                temp_float = (float)((((1 * config_es[(registro_atributo_5A[indice_do_atributo + 2])]) * 256) + (1 * config_es[(registro_atributo_5A[indice_do_atributo + 2]) + 1])));

                convert_data_to_string(temp_float);
                maskedTextBox_reg111.Text = tmp_string;
                // As in every row, the permission check sees the value only after config_es and
                // the text box already hold it.
                check_permissao_79();
            }
        }
    }
}
