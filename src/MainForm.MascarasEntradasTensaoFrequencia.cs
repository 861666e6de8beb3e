/*
 * Keeps bit fields of the config_es array in step with groups of checkboxes on the form. Each
 * handler, unless config_es_view_run is set, stores a fixed number in the shared field
 * indice_do_atributo and reads registro_atributo_5A at that number plus two to get a base position
 * in config_es. It then sets or clears one bit per checkbox in the byte at base plus one and, in
 * most handlers, also in the byte at base. After each byte is rebuilt, its value goes through
 * convert_data_to_string, and the result is read back from the shared tmp_string field into a
 * masked text box, so that call must come right before each Text assignment.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Timers;
using System.Runtime.Serialization.Json;
using static Microsoft.Samples.SerialTest.MainForm;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Drawing.Printing;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : Form
    {
		/// <summary>
		/// Rebuilds two bytes of config_es from fourteen checkboxes and shows each byte's value in
		/// its own masked text box. The byte at base plus one gets bits 0 to 5 and bit 7, and the
		/// byte at base gets bits 0 to 6.
		/// </summary>
		private void checkBox372_CheckedChanged(object sender, EventArgs e)
		{

			// Does nothing while config_es_view_run is set, so checkbox changes made during that
			// time reach neither config_es nor the text boxes.
			if (!config_es_view_run)
			{
				// Stored in a form field rather than a local, so the value stays after the handler
				// returns. The entry at this number plus two in registro_atributo_5A (here 867)
				// gives the base position of both bytes in config_es, and an index out of range
				// there throws before any bit is written.
				indice_do_atributo = 865;

				// Each pair sets its bit with an OR mask or clears it with an AND of the inverted
				// mask, so every bit follows its checkbox whatever its old state. The byte is
				// rebuilt from all boxes of the group, not only checkBox372, so the result does
				// not depend on which box changed.
				if (checkBox372.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01; //BIT(0);
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;//~BIT(0);

				if (checkBox353.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;

				if (checkBox334.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;

				if (checkBox315.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;

				if (checkBox296.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;

				if (checkBox277.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;



				// No checkbox writes bit 6 (0x40) of this byte, so that bit keeps the value it
				// already had. Example: old byte 0x40, with checkBox372, checkBox315 and
				// checkBox830 checked and the rest clear, gives 0x40 | 0x01 | 0x08 | 0x80 = 0xC9,
				// which is 201.
				if (checkBox830.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0x7F;

				// The finished value is copied into the shared temp_float field and passed to
				// convert_data_to_string, which leaves its text in tmp_string for the line after
				// next.
				temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
				convert_data_to_string(temp_float);
				// Has to follow the conversion call, because tmp_string holds whatever the most
				// recent conversion produced.
				maskedTextBox_ELBLQ_27.Text = tmp_string;
				// Second byte, at the base position itself. Bits 0 to 6 come from checkBox923,
				// 928, 929, 927, 926, 925 and 924 in that order, so the box numbers do not run
				// with the bit numbers.
				if (checkBox923.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01; //BIT(0);
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFE;//~BIT(0);

				if (checkBox928.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFD;

				if (checkBox929.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFB;

				if (checkBox927.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xF7;

				if (checkBox926.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xEF;

				if (checkBox925.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xDF;

				// Bit 7 (0x80) of the base byte has no checkbox and keeps its old value. Example:
				// old byte 0x80 with only checkBox928 and checkBox924 checked gives 0x80 | 0x02 |
				// 0x40 = 0xC2, which is 194.
				if (checkBox924.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x40;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xBF;

				// Reuses temp_float and tmp_string, so the first text box keeps the string it was
				// already given and only maskedTextBox_EHBLQ_27 gets the new one.
				temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
				convert_data_to_string(temp_float);
				maskedTextBox_EHBLQ_27.Text = tmp_string;
			}
		}


		/// <summary>
		/// Same two-byte layout as the handler above, for the registro_atributo_5A entry at 872.
		/// Bits 0 to 5 and bit 7 of the byte at base plus one come from checkBox371 down to
		/// checkBox276 and from checkBox829; bits 0 to 6 of the base byte come from checkBox930 to
		/// checkBox931.
		/// </summary>
		private void checkBox371_CheckedChanged(object sender, EventArgs e)
		{

			// With config_es_view_run set, the handler returns without touching config_es or
			// either text box.
			if (!config_es_view_run)
			{
				// Overwrites the shared indice_do_atributo, so it holds 870 after this handler
				// runs, whatever an earlier handler left there.
				indice_do_atributo = 870;


				// The base position is looked up again on every line; all of these lines read the
				// same entry, so all bits land in the same byte.
				if (checkBox371.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01; //BIT(0);
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;//~BIT(0);

				if (checkBox352.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;

				if (checkBox333.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;

				if (checkBox314.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;

				if (checkBox295.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;

				if (checkBox276.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;


				// Bit 6 of this byte is left as it was, since no checkbox writes 0x40 here.
				if (checkBox829.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0x7F;

				// The byte value is converted through the shared fields; the conversion must
				// finish before tmp_string is read on the line after next.
				temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
				convert_data_to_string(temp_float);
				// Shows the byte at base plus one; maskedTextBox_EHBLQ_59 below gets the base
				// byte.
				maskedTextBox_ELBLQ_59.Text = tmp_string;

				// Bits 0 to 6 of the base byte come from checkBox930, 935, 936, 934, 933, 932 and
				// 931 in that order.
				if (checkBox930.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01; //BIT(0);
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFE;//~BIT(0);

				if (checkBox935.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFD;

				if (checkBox936.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFB;

				if (checkBox934.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xF7;

				if (checkBox933.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xEF;

				if (checkBox932.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xDF;

				// Bit 7 of the base byte is never written here. Example: from 0x00, with
				// checkBox930 and checkBox931 checked and the rest clear, the byte becomes 0x41,
				// which is 65.
				if (checkBox931.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x40;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xBF;

				// Second pass through the shared conversion fields, now for the base byte.
				temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
				convert_data_to_string(temp_float);
				maskedTextBox_EHBLQ_59.Text = tmp_string;
			}
		}

		/// <summary>
		/// Same two-byte update, with the base position taken from registro_atributo_5A at 877. The
		/// byte at base plus one uses checkBox370 to checkBox275 and checkBox828; the base byte
		/// uses checkBox937 to checkBox938.
		/// </summary>
		private void checkBox370_CheckedChanged(object sender, EventArgs e)
		{

			// Guard flag shared by every handler in this class; while it is set, no checkbox
			// change writes to config_es.
			if (!config_es_view_run)
			{
				// Sets the shared index; only the entry at this value plus two in
				// registro_atributo_5A is read.
				indice_do_atributo = 875;


				// Each checkbox decides one bit, whether or not that bit was set before, so
				// repeating the handler gives the same byte.
				if (checkBox370.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01; //BIT(0);
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;//~BIT(0);

				if (checkBox351.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;

				if (checkBox332.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;

				if (checkBox313.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;

				if (checkBox294.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;

				if (checkBox275.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;


				// Writes bit 7; bit 6 keeps its old value. Example: from 0xFF with only
				// checkBox351 unchecked, the mask 0xFD clears bit 1 and gives 0xFD, which is 253.
				if (checkBox828.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0x7F;

				// The text box reflects the full byte, including the untouched bit 6, not just the
				// bits written above.
				temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
				convert_data_to_string(temp_float);
				maskedTextBox_ELBLQ_81.Text = tmp_string;

				// Base byte, bits 0 to 6 from checkBox937, 942, 943, 941, 940, 939 and 938 in that
				// order.
				if (checkBox937.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01; //BIT(0);
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFE;//~BIT(0);

				if (checkBox942.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFD;

				if (checkBox943.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFB;

				if (checkBox941.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xF7;

				if (checkBox940.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xEF;

				if (checkBox939.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xDF;

				// Last bit written in the base byte; bit 7 there stays as it was.
				if (checkBox938.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x40;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xBF;

				// The base byte's value is converted and shown in maskedTextBox_EHBLQ_81.
				temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
				convert_data_to_string(temp_float);
				maskedTextBox_EHBLQ_81.Text = tmp_string;
			}
		}


		/// <summary>
		/// Same two-byte update, with the base position from registro_atributo_5A at 882. The byte
		/// at base plus one uses checkBox369 to checkBox274 and checkBox827; the base byte uses
		/// checkBox944 to checkBox945.
		/// </summary>
		private void checkBox369_CheckedChanged(object sender, EventArgs e)
		{

			// No write happens while config_es_view_run is set.
			if (!config_es_view_run)
			{
				// Replaces the shared index value; nothing else in this handler reads it except
				// the lookup at index plus two.
				indice_do_atributo = 880;


				// The six lines from here set bits 0 to 5 of the byte at base plus one, one
				// checkbox per bit.
				if (checkBox369.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01; //BIT(0);
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;//~BIT(0);

				if (checkBox350.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;

				if (checkBox331.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;

				if (checkBox312.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;

				if (checkBox293.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;

				if (checkBox274.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;


				// Bit 7 follows checkBox827; bit 6 of this byte is not written.
				if (checkBox827.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0x7F;

				// The byte at base plus one is converted and shown in maskedTextBox_ELBLQ_47.
				temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
				convert_data_to_string(temp_float);
				maskedTextBox_ELBLQ_47.Text = tmp_string;

				// Base byte bits 0 to 6 come from checkBox944, 949, 950, 948, 947, 946 and 945 in
				// that order.
				if (checkBox944.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01; //BIT(0);
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFE;//~BIT(0);

				if (checkBox949.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFD;

				if (checkBox950.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFB;

				if (checkBox948.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xF7;

				if (checkBox947.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xEF;

				if (checkBox946.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xDF;

				if (checkBox945.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x40;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xBF;

				// The base byte's value is shown in maskedTextBox_EHBLQ_47 through the same shared
				// fields.
				temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
				convert_data_to_string(temp_float);
				maskedTextBox_EHBLQ_47.Text = tmp_string;
			}
		}



		/// <summary>
		/// Rebuilds only the byte at base plus one, from six checkboxes for bits 0 to 5, and shows
		/// it in maskedTextBox_EBCLOSE. The base byte is not touched.
		/// </summary>
		private void checkBox368_CheckedChanged(object sender, EventArgs e)
		{

			// Changes made while config_es_view_run is set are skipped entirely.
			if (!config_es_view_run)
			{
				// The base position comes from registro_atributo_5A at 887.
				indice_do_atributo = 885;


				// Only bits 0 to 5 are written here.
				if (checkBox368.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01; //BIT(0);
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;//~BIT(0);

				if (checkBox349.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;

				if (checkBox330.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;

				if (checkBox311.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;

				if (checkBox292.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;

				// Bits 6 and 7 have no checkbox in this handler and keep their old values.
				// Example: old byte 0xC0, with only checkBox368 checked, gives 0xC1, which is 193,
				// and that is the number shown.
				if (checkBox273.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;



				// Converts and shows the single rebuilt byte; there is no second byte in this
				// handler.
				temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
				convert_data_to_string(temp_float);
				maskedTextBox_EBCLOSE.Text = tmp_string;
			}
		}



		/// <summary>
		/// Same two-byte update, with the base position from registro_atributo_5A at 892. The byte
		/// at base plus one uses checkBox367 to checkBox272 and checkBox825; the base byte uses
		/// checkBox958 to checkBox959.
		/// </summary>
		private void checkBox367_CheckedChanged(object sender, EventArgs e)
		{

			// Skips all writes while config_es_view_run is set.
			if (!config_es_view_run)
			{
				// Sets the shared index before any lookup, because every line below reads
				// registro_atributo_5A at this value plus two.
				indice_do_atributo = 890;


				// Bits 0 to 5 of the byte at base plus one, one checkbox each.
				if (checkBox367.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01; //BIT(0);
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;//~BIT(0);

				if (checkBox348.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;

				if (checkBox329.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;

				if (checkBox310.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;

				if (checkBox291.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;

				if (checkBox272.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;


				// Bit 7 comes from checkBox825; bit 6 stays unchanged.
				if (checkBox825.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0x7F;



				// Conversion and display of the byte at base plus one, in maskedTextBox_ELBLQ_37.
				temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
				convert_data_to_string(temp_float);
				maskedTextBox_ELBLQ_37.Text = tmp_string;
				// Base byte bits 0 to 6 come from checkBox958, 963, 964, 962, 961, 960 and 959 in
				// that order.
				if (checkBox958.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01; //BIT(0);
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFE;//~BIT(0);

				if (checkBox963.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFD;

				if (checkBox964.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFB;

				if (checkBox962.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xF7;

				if (checkBox961.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xEF;

				if (checkBox960.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xDF;

				if (checkBox959.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x40;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xBF;

				// Bit 7 of the base byte was not written; the value shown includes its old state.
				temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
				convert_data_to_string(temp_float);
				maskedTextBox_EHBLQ_37.Text = tmp_string;
			}
		}


		/// <summary>
		/// Same two-byte update, with the base position from registro_atributo_5A at 897. The byte
		/// at base plus one uses checkBox366 to checkBox271 and checkBox824; the base byte uses
		/// checkBox965 to checkBox966.
		/// </summary>
		private void checkBox366_CheckedChanged(object sender, EventArgs e)
		{

			// No write happens while config_es_view_run is set.
			if (!config_es_view_run)
			{
				// Last of the entries spaced five apart in this class; the two handlers below jump
				// to 935 and 940.
				indice_do_atributo = 895;


				// Each checkbox writes one bit of the byte at base plus one, bits 0 to 5 from
				// here.
				if (checkBox366.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01; //BIT(0);
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;//~BIT(0);

				if (checkBox347.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;

				if (checkBox328.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;

				if (checkBox309.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;

				if (checkBox290.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;

				if (checkBox271.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;


				// Bit 7 follows checkBox824; bit 6 is not written.
				if (checkBox824.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0x7F;

				// The byte at base plus one is shown in maskedTextBox_ELBLQ_78.
				temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
				convert_data_to_string(temp_float);
				maskedTextBox_ELBLQ_78.Text = tmp_string;
				// Base byte bits 0 to 6 come from checkBox965, 970, 971, 969, 968, 967 and 966 in
				// that order.
				if (checkBox965.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01; //BIT(0);
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFE;//~BIT(0);

				if (checkBox970.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFD;

				if (checkBox971.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFB;

				if (checkBox969.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xF7;

				if (checkBox968.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xEF;

				if (checkBox967.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xDF;

				if (checkBox966.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x40;
				else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= 0xBF;

				// The base byte is shown in maskedTextBox_EHBLQ_78 through the same shared
				// conversion fields.
				temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
				convert_data_to_string(temp_float);
				maskedTextBox_EHBLQ_78.Text = tmp_string;
			}
		}

		/// <summary>
		/// Rebuilds only the byte at base plus one, bits 0 to 5, and shows it in
		/// maskedTextBox_E_LOCAL. The base position comes from registro_atributo_5A at 937.
		/// </summary>
		private void checkBox365_CheckedChanged(object sender, EventArgs e)
		{

			// Does nothing while config_es_view_run is set.
			if (!config_es_view_run)
			{
				indice_do_atributo = 935;


				// Six checkboxes, from checkBox365 down to checkBox270, set bits 0 to 5.
				if (checkBox365.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01; //BIT(0);
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;//~BIT(0);

				if (checkBox346.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;

				if (checkBox327.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;

				if (checkBox308.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;

				if (checkBox289.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;

				// Bits 6 and 7 are left as they were. Example: from 0x00, with all six boxes
				// checked, the byte becomes 0x3F, which is 63.
				if (checkBox270.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;



				// The single rebuilt byte is converted and shown; the base byte is not touched.
				temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
				convert_data_to_string(temp_float);
				maskedTextBox_E_LOCAL.Text = tmp_string;
			}
		}


		/// <summary>
		/// Rebuilds only the byte at base plus one from checkBox748 to checkBox753 and shows it in
		/// maskedTextBox_E_BA_OK. The base position comes from registro_atributo_5A at 942.
		/// </summary>
		private void checkBox748_CheckedChanged(object sender, EventArgs e)
		{
			// Skipped while config_es_view_run is set.
			if (!config_es_view_run)
			{
				indice_do_atributo = 940;


				// Here the box numbers run with the bits: checkBox748 writes bit 0 and checkBox753
				// writes bit 5.
				if (checkBox748.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01; //BIT(0);
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;//~BIT(0);

				if (checkBox749.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;

				if (checkBox750.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;

				if (checkBox751.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;

				if (checkBox752.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;

				// Bits 6 and 7 keep their old values. Example: old byte 0x80, with checkBox749 and
				// checkBox753 checked, gives 0x80 | 0x02 | 0x20 = 0xA2, which is 162.
				if (checkBox753.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
				else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;

				// Converts the byte through temp_float and tmp_string before showing it, like
				// every handler above.
				temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
				convert_data_to_string(temp_float);
				maskedTextBox_E_BA_OK.Text = tmp_string;
			}
		}
    }
}
