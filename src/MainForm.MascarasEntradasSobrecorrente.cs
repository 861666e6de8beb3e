/*
 * Turns the state of groups of checkboxes into bit flags inside the shared config_es buffer, then
 * shows each resulting byte in a masked text box. Each handler sets indice_do_atributo to a fixed
 * value (830 to 860 in steps of 5) and uses registro_atributo_5A[indice_do_atributo + 2] as a
 * position p in config_es. Seven checkboxes drive the byte at p + 1 and another seven drive the
 * byte at p. After each byte is rebuilt it is cast to float and passed to convert_data_to_string,
 * and the text box is then filled from tmp_string. Nothing is written while config_es_view_run is
 * true.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Microsoft.Samples.SerialTest
{
	public partial class MainForm :
		System.Windows.Forms.Form
	{

		/// <summary>
		/// Rebuilds both flag bytes for attribute index 830 from fourteen checkboxes. Every bit it
		/// owns is rewritten from its checkbox's current state on each call, so the result does not
		/// depend on which box changed or in what order the boxes were clicked. Example: with
		/// checkBox379 and checkBox341 checked and the other five upper-group boxes clear, the byte
		/// at p + 1 ends with bits 0x01 and 0x04 set, which is 5 if its untouched bit 0x40 was
		/// clear.
		/// </summary>
		private void checkBox379_CheckedChanged(object sender, EventArgs e)
        {
            // While config_es_view_run is true the handler returns without touching config_es, the
            // text boxes or indice_do_atributo, so checkbox changes made while that flag is set do
            // not write back into the buffer.
            if (!config_es_view_run)
            {
                // indice_do_atributo is a field, not a local, so after this handler returns it
                // still holds 830. The table entry actually used is registro_atributo_5A[832].
                indice_do_atributo = 830;
                // Each pair of statements either ORs in one bit or ANDs with its complement (0xFE
                // is ~0x01 in the low eight bits), so only that single bit changes and the other
                // bits of the byte keep their values.
                if (checkBox379.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x01);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFE);

                // The upper-group checkbox numbers drop by 19 per bit: 379, 360, 341, 322, 303 and
                // 284 map to bits 0x01 through 0x20.
                if (checkBox360.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x02);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFD);

                if (checkBox341.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x04);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFB);

                if (checkBox322.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x08);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xF7);

                if (checkBox303.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x10);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xEF);

                if (checkBox284.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x20);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xDF);

                // Bit 0x80 of this byte comes from checkBox837. No checkbox here touches bit 0x40,
                // so that bit keeps whatever value config_es already held at p + 1.
                if (checkBox837.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x80);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0x7F);

                // The value shown is the whole byte, so it includes any bits not driven by these
                // checkboxes, such as 0x40 here.
                temp_float = (float)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                // convert_data_to_string is expected to leave its text in the shared tmp_string
                // field, which is read right after the call.
                maskedTextBox_ELBLQ_GS.Text = tmp_string;


                // The second group writes the byte at p itself, using bits 0x01 through 0x40. Bit
                // 0x80 of this byte is never touched here and keeps its earlier value.
                if (checkBox874.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x01);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFE);

                // The checkbox numbers for this byte are not in bit order: 874 gives 0x01, 879
                // gives 0x02, 880 gives 0x04, and then 878 down to 875 give 0x08 through 0x40.
                if (checkBox879.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x02);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFD);

                if (checkBox880.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x04);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFB);

                if (checkBox878.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x08);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xF7);

                if (checkBox877.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x10);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xEF);

                if (checkBox876.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x20);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xDF);

                if (checkBox875.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x40);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xBF);

                // The byte at p is converted and shown only after all seven of its bits have been
                // rewritten, so the text box never shows a half-updated value.
                temp_float = (float)config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ_GS.Text = tmp_string;
            }
        }

        /// <summary>
        /// Same scheme as the handler for index 830, applied to index 835. It reads table entry
        /// registro_atributo_5A[837] and updates maskedTextBox_ELBLQ67N and maskedTextBox_EHBLQ67N.
        /// </summary>
        private void checkBox378_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                // Each handler's index is five above the previous one. Only the entry at index + 2
                // is read, so which other entries in each block of five are used cannot be seen
                // from this code.
                indice_do_atributo = 835;
                // Upper group: 378, 359, 340, 321, 302 and 283 map to bits 0x01 through 0x20,
                // again stepping down by 19.
                if (checkBox378.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x01);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFE);

                if (checkBox359.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x02);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFD);

                if (checkBox340.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x04);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFB);

                if (checkBox321.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x08);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xF7);

                if (checkBox302.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x10);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xEF);

                if (checkBox283.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x20);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xDF);

                // checkBox836 sets bit 0x80, and bit 0x40 of the byte at p + 1 is left as it was.
                if (checkBox836.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x80);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0x7F);

                // The cast to float is exact, because the byte value is at most 255.
                temp_float = (float)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ67N.Text = tmp_string;



                // Lower group for the byte at p: 881 gives 0x01, 886 gives 0x02, 887 gives 0x04,
                // then 885 down to 882 give 0x08 through 0x40.
                if (checkBox881.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x01);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFE);

                if (checkBox886.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x02);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFD);

                if (checkBox887.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x04);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFB);

                if (checkBox885.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x08);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xF7);
				
				// The odd indentation here does not matter; this if statement belongs to the same
				// chain and runs on every call like the others.
				if (checkBox884.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x10);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xEF);

                if (checkBox883.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x20);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xDF);

                if (checkBox882.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x40);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xBF);

                // Example: with only checkBox881 and checkBox887 checked and bit 0x80 clear, the
                // byte at p becomes 0x05, and 5 is passed to convert_data_to_string.
                temp_float = (float)config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ67N.Text = tmp_string;
            }
        }

        /// <summary>
        /// Handler for index 840. It rebuilds both flag bytes at the position given by
        /// registro_atributo_5A[842] and shows them in maskedTextBox_ELBLQ59N and
        /// maskedTextBox_EHBLQ59N.
        /// </summary>
        private void checkBox377_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                // If two handlers pointed to the same table entry, they would overwrite each
                // other's bits. Each handler here uses its own distinct index.
                indice_do_atributo = 840;
                // Upper group: 377, 358, 339, 320, 301 and 282 map to bits 0x01 through 0x20.
                if (checkBox377.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x01);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFE);

                if (checkBox358.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x02);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFD);

                if (checkBox339.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x04);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFB);

                if (checkBox320.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x08);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xF7);

                if (checkBox301.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x10);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xEF);

                if (checkBox282.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x20);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xDF);

                // checkBox835 sets bit 0x80. Bit 0x40 at p + 1 is not changed by this handler.
                if (checkBox835.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x80);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0x7F);

                // The byte at p + 1 is displayed before the byte at p is rebuilt. The two bytes do
                // not depend on each other, so the order affects only which text box is updated
                // first.
                temp_float = (float)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ59N.Text = tmp_string;



                // Lower group: 888 gives 0x01, 893 gives 0x02, 894 gives 0x04, then 892 down to
                // 889 give 0x08 through 0x40.
                if (checkBox888.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x01);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFE);

                if (checkBox893.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x02);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFD);

                if (checkBox894.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x04);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFB);

                if (checkBox892.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x08);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xF7);
				
				if (checkBox891.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x10);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xEF);

                if (checkBox890.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x20);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xDF);

                if (checkBox889.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x40);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xBF);

                // All seven bits set gives 0x7F, or 127 if bit 0x80 was clear, and 255 if it was
                // set.
                temp_float = (float)config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                // The EHBLQ59N text box always shows the byte at p, and the ELBLQ59N box shows the
                // byte at p + 1.
                maskedTextBox_EHBLQ59N.Text = tmp_string;
            }
        }

        /// <summary>
        /// Handler for index 845. It reads registro_atributo_5A[847] and writes
        /// maskedTextBox_ELBLQ_50 and maskedTextBox_EHBLQ_50.
        /// </summary>
        private void checkBox376_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                // The byte position comes from registro_atributo_5A, so changing the layout of
                // config_es means changing that table, not this handler.
                indice_do_atributo = 845;
                // Upper group: 376, 357, 338, 319, 300 and 281 map to bits 0x01 through 0x20.
                if (checkBox376.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x01);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFE);

                if (checkBox357.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x02);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFD);

                if (checkBox338.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x04);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFB);

                if (checkBox319.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x08);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xF7);

                if (checkBox300.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x10);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xEF);

                if (checkBox281.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x20);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xDF);

                // checkBox834 sets bit 0x80. As in the other handlers, bit 0x40 at p + 1 is
                // preserved.
                if (checkBox834.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x80);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0x7F);

                // If every upper-group box is clear, the displayed value is just whatever bit 0x40
                // held: either 0 or 64.
                temp_float = (float)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ_50.Text = tmp_string;



                // Lower group: 895 gives 0x01, 900 gives 0x02, 901 gives 0x04, then 899 down to
                // 896 give 0x08 through 0x40.
                if (checkBox895.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x01);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFE);

                if (checkBox900.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x02);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFD);

                if (checkBox901.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x04);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFB);

                if (checkBox899.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x08);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xF7);
				
				if (checkBox898.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x10);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xEF);

                if (checkBox897.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x20);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xDF);

                if (checkBox896.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x40);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xBF);

                // With every lower-group box clear, the byte keeps only its old bit 0x80, so 0 or
                // 128 is shown.
                temp_float = (float)config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ_50.Text = tmp_string;
            }
        }

        /// <summary>
        /// Handler for index 850. It reads registro_atributo_5A[852] and writes
        /// maskedTextBox_ELBLQ_51 and maskedTextBox_EHBLQ_51.
        /// </summary>
        private void checkBox375_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                // The index is assigned only inside the guarded block, so it changes only when the
                // buffer is actually being written.
                indice_do_atributo = 850;
                // Upper group: 375, 356, 337, 318, 299 and 280 map to bits 0x01 through 0x20.
                if (checkBox375.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x01);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFE);

                if (checkBox356.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x02);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFD);

                if (checkBox337.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x04);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFB);

                if (checkBox318.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x08);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xF7);

                if (checkBox299.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x10);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xEF);

                if (checkBox280.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x20);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xDF);

                // checkBox833 sets bit 0x80, and bit 0x40 of the byte at p + 1 is left alone.
                if (checkBox833.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x80);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0x7F);

                // Example: with checkBox375 and checkBox833 checked, the rest clear and bit 0x40
                // clear, the byte is 0x81, so 129 is passed on.
                temp_float = (float)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ_51.Text = tmp_string;



                // Lower group: 902 gives 0x01, 907 gives 0x02, 908 gives 0x04, then 906 down to
                // 903 give 0x08 through 0x40.
                if (checkBox902.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x01);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFE);

                if (checkBox907.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x02);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFD);

                if (checkBox908.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x04);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFB);

                if (checkBox906.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x08);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xF7);

                if (checkBox905.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x10);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xEF);

                if (checkBox904.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x20);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xDF);

                if (checkBox903.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x40);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xBF);

                // Only the bits written above come from the checkboxes. Bit 0x80 of the byte at p
                // comes from whatever config_es already held.
                temp_float = (float)config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ_51.Text = tmp_string;
            }
        }

        /// <summary>
        /// Handler for index 855. It reads registro_atributo_5A[857] and writes
        /// maskedTextBox_ELBLQ_32 and maskedTextBox_EHBLQ_32.
        /// </summary>
        private void checkBox374_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                // The shared indice_do_atributo field is overwritten here, so any code that reads
                // it afterwards sees 855 once this handler has run.
                indice_do_atributo = 855;
                // Upper group: 374, 355, 336, 317, 298 and 279 map to bits 0x01 through 0x20.
                if (checkBox374.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x01);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFE);

                if (checkBox355.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x02);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFD);

                if (checkBox336.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x04);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFB);

                if (checkBox317.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x08);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xF7);

                if (checkBox298.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x10);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xEF);

                if (checkBox279.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x20);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xDF);

                // checkBox832 sets bit 0x80. Bit 0x40 at p + 1 is not touched.
                if (checkBox832.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x80);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0x7F);

                // temp_float and tmp_string are shared fields, so the text box must be assigned
                // before anything else calls convert_data_to_string.
                temp_float = (float)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ_32.Text = tmp_string;




                // Lower group: 909 gives 0x01, 914 gives 0x02, 915 gives 0x04, then 913 down to
                // 910 give 0x08 through 0x40.
                if (checkBox909.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x01);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFE);

                if (checkBox914.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x02);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFD);

                if (checkBox915.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x04);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFB);

                if (checkBox913.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x08);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xF7);
				
				if (checkBox912.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x10);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xEF);

                if (checkBox911.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x20);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xDF);

                if (checkBox910.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x40);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xBF);

                // The value shown reflects all seven lower-group boxes at the time of this call,
                // together with the preserved bit 0x80.
                temp_float = (float)config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ_32.Text = tmp_string;
            }
        }

        /// <summary>
        /// Handler for index 860, the last in the series. It reads registro_atributo_5A[862] and
        /// writes maskedTextBox_ELBLQ_67 and maskedTextBox_EHBLQ_67.
        /// </summary>
        private void checkBox373_CheckedChanged(object sender, EventArgs e)
        {
            if (!config_es_view_run)
            {
                // Indexes 830, 835, 840, 845, 850, 855 and 860 go with checkBox379 down to
                // checkBox373, one index per handler.
                indice_do_atributo = 860;
                // Upper group: 373, 354, 335, 316, 297 and 278 map to bits 0x01 through 0x20.
                if (checkBox373.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x01);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFE);

                if (checkBox354.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x02);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFD);

                if (checkBox335.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x04);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xFB);

                if (checkBox316.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x08);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xF7);

                if (checkBox297.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x10);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xEF);

                if (checkBox278.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x20);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0xDF);

                // checkBox831 sets bit 0x80. Across the seven handlers, checkBox837 down to
                // checkBox831 each fill this role.
                if (checkBox831.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (0x80);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (0x7F);

                // Example: with checkBox354, checkBox316 and checkBox278 checked and bit 0x40
                // clear, the bits are 0x02 | 0x08 | 0x20, so 42 is passed on.
                temp_float = (float)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ_67.Text = tmp_string;



                // Lower group: 916 gives 0x01, 921 gives 0x02, 922 gives 0x04, then 920 down to
                // 917 give 0x08 through 0x40. These lower groups start at 874 and step by 7 per
                // handler.
                if (checkBox916.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x01);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFE);

                if (checkBox921.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x02);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFD);

                if (checkBox922.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x04);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xFB);

                if (checkBox920.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x08);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xF7);
				
				if (checkBox919.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x10);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xEF);

                if (checkBox918.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x20);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xDF);

                if (checkBox917.CheckState == CheckState.Checked)
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] |= (0x40);
                else
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] &= (0xBF);

                // The byte at p is read back from config_es after being rebuilt, so the display
                // always matches the buffer rather than the checkboxes alone.
                temp_float = (float)config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                // If convert_data_to_string did not update tmp_string, this text box would show
                // the previous text left in that field.
                maskedTextBox_EHBLQ_67.Text = tmp_string;
            }
        }
	}
}
