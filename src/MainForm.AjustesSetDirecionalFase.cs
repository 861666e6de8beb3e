/*
 * Maps a choice in comboBox_reg205 onto bytes of the configuration set picked in
 * comboBox_SetVisualizado, and range-checks numbers typed into the reg206 to reg216 boxes. For
 * each preset text, the selection handler looks up register rows 255 to 259 in
 * registro_atributo_5A, takes each row's byte offset, and writes fixed bytes into config_set1 to
 * config_set4. The USER choice writes only row 255 and enables the boxes tied to rows 256 to 259.
 * Each validation handler sets the shared indice_do_atributo and temp_double, parses its box,
 * calls ajusta_divisor_modelo, then checks the value against that row's limits before calling
 * normaliza_set1_reg or its own error routine.
 */
#define Trace
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Microsoft.Samples.SerialTest
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The handler reads its Text, not its SelectedIndex, and compares it exactly against NI,
		/// MI, EI, IT, I2T, FLAT and USER. Any other text writes no bytes and only disables reg206
		/// to reg209.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox_reg205;
		/// <summary>
		/// Checked against register row 262 of the set chosen in comboBox_SetVisualizado.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox maskedTextBox_reg212;
		/// <summary>
		/// Checked against register row 261 of the chosen set.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox maskedTextBox_reg211;
		/// <summary>
		/// Enabled only while comboBox_reg205 shows USER. Its value is checked against row 259, the
		/// same row whose two bytes every other preset overwrites.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox maskedTextBox_reg209;
		/// <summary>
		/// Enabled only for USER; checked against row 258, which every other preset sets to two
		/// zero bytes.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox maskedTextBox_reg208;
		/// <summary>
		/// Enabled only for USER; checked against row 257 of the chosen set.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox maskedTextBox_reg207;
		/// <summary>
		/// Enabled only for USER; checked against row 256 of the chosen set.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox maskedTextBox_reg206;
		/// <summary>
		/// Checked against row 260. The preset handler never enables or disables it.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox maskedTextBox_reg210;
		/// <summary>
		/// Checked against row 264 of the chosen set.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox maskedTextBox_reg214;
		/// <summary>
		/// Shared scratch index into registro_atributo_5A. Every handler overwrites it, so it is
		/// only meaningful right after it is set.
		/// </summary>
		/// <summary>
		/// Holds the last parsed entry from a text box, shared by all validation handlers.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox maskedTextBox_reg216;
		/// <summary>
		/// Checked against row 265 of the chosen set.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox maskedTextBox_reg215;
		/// <summary>
		/// Checked against row 263 of the chosen set.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox maskedTextBox_reg213;
		/// <summary>
		/// Flat table with 5 values per register row. Offset +0 is the lower limit, +1 the upper
		/// limit and +2 the byte offset of the row inside a config_set array. Rows for set n sit at
		/// row + n * 100.
		/// </summary>
		/// <summary>
		/// One byte image per configuration set. comboBox_SetVisualizado index 0 maps to
		/// config_set1, and so on up to index 3 and config_set4.
		/// </summary>


		private void comboBox_reg205_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The preset tests are separate ifs, not else-if, but the texts are distinct, so at
			// most one block runs per call. Each block writes a one-byte code for row 255 first,
			// then two bytes each for rows 256 to 259.
			if (comboBox_reg205.Text == "NI")
			{
				// Each register row takes 5 values in registro_atributo_5A, and each set is 100
				// rows further on. Example: set index 2, row 255 gives (255 + 200) * 5 = 2275, so
				// the byte offset is read from element 2277.
				indice_do_atributo = (255 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				// Only set indices 0 to 3 have a case. With no set selected (SelectedIndex -1), no
				// case matches and nothing is written, though the lines that load ptr_buffer still
				// read the table at rows 156 to 159.
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					// Row 255 takes a single byte. NI writes 0x00 here, and the other presets
					// write 0x01 to 0x06 in the order MI, EI, IT, I2T, FLAT, USER.
					case 0:
						// The offset is read inline rather than through ptr_buffer, because only
						// one byte is written for this row.
						config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x00;
						break;
					case 1:
						config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x00;
						break;
					case 2:
						config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x00;
						break;
					case 3:
						config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x00;
						break;
				}

				// Row 256 is a two-byte field. Its offset is loaded once into ptr_buffer and
				// reused for both bytes.
				indice_do_atributo = (256 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;



				// ptr_buffer + 1 must fall inside the set's array.
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				// The first byte goes at ptr_buffer and the second at ptr_buffer + 1, in the array
				// chosen by the set index. For NI, row 256 becomes 0x00 then 0x05.
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x00;
						config_set1[ptr_buffer + 1] = 0x05;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x00;
						config_set2[ptr_buffer + 1] = 0x05;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x00;
						config_set3[ptr_buffer + 1] = 0x05;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x00;
						config_set4[ptr_buffer + 1] = 0x05;
						break;
				}


				// Row 257 for set index 1 gives (257 + 100) * 5 = 1785, so its offset comes from
				// element 1787.
				indice_do_atributo = (257 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				// NI writes 0x01 then 0x00 here, the same pair that MI and EI use for this row.
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x01;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x01;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x01;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x01;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}


				// Every preset except USER writes two zero bytes to row 258. USER leaves the row
				// as it was.
				indice_do_atributo = (258 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x00;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x00;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x00;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x00;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}


				// Row 259 gets a different pair for each preset. For NI it is 0x00 then 0x23.
				indice_do_atributo = (259 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x00;
						config_set1[ptr_buffer + 1] = 0x23;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x00;
						config_set2[ptr_buffer + 1] = 0x23;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x00;
						config_set3[ptr_buffer + 1] = 0x23;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x00;
						config_set4[ptr_buffer + 1] = 0x23;
						break;
				}

			}


			// Each preset block recomputes indice_do_atributo from row 255 on its own, so no block
			// depends on the index or ptr_buffer left by an earlier one.
			if (comboBox_reg205.Text == "MI")
			{
				// MI writes code 0x01 to row 255.
				indice_do_atributo = (255 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x01;
						break;
					case 1:
						config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x01;
						break;
					case 2:
						config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x01;
						break;
					case 3:
						config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x01;
						break;
				}

				// For MI, rows 256 and 257 both receive 0x01 then 0x00.
				indice_do_atributo = (256 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;



				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x01;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x01;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x01;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x01;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}


				indice_do_atributo = (257 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x01;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x01;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x01;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x01;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}


				// MI, like every preset except USER, clears both bytes of row 258.
				indice_do_atributo = (258 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x00;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x00;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x00;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x00;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}


				// Row 259 for MI is 0x0D in the first byte and 0x80 in the second.
				indice_do_atributo = (259 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x0D;
						config_set1[ptr_buffer + 1] = 0x80;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x0D;
						config_set2[ptr_buffer + 1] = 0x80;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x0D;
						config_set3[ptr_buffer + 1] = 0x80;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x0D;
						config_set4[ptr_buffer + 1] = 0x80;
						break;
				}

			}





			// EI writes code 0x02 to row 255, then 0x02, 0x00 to row 256 and 0x01, 0x00 to row
			// 257.
			if (comboBox_reg205.Text == "EI")
			{
				indice_do_atributo = (255 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x02;
						break;
					case 1:
						config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x02;
						break;
					case 2:
						config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x02;
						break;
					case 3:
						config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x02;
						break;
				}

				indice_do_atributo = (256 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;



				// The second byte of row 256 is zero for EI, as it is for every preset except NI.
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x02;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x02;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x02;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x02;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}


				indice_do_atributo = (257 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x01;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x01;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x01;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x01;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}


				// EI clears row 258 like the other presets.
				indice_do_atributo = (258 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x00;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x00;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x00;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x00;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}


				// Row 259 for EI is 0x50 then 0x00.
				indice_do_atributo = (259 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x50;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x50;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x50;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x50;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}

			}





			// IT writes code 0x03 to row 255 and 0x01, 0x00 to row 256. Unlike MI and EI, it
			// leaves both bytes of row 257 at zero.
			if (comboBox_reg205.Text == "IT")
			{
				indice_do_atributo = (255 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x03;
						break;
					case 1:
						config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x03;
						break;
					case 2:
						config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x03;
						break;
					case 3:
						config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x03;
						break;
				}

				indice_do_atributo = (256 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;



				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x01;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x01;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x01;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x01;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}


				// Row 257 for IT is two zero bytes.
				indice_do_atributo = (257 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x00;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x00;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x00;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x00;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}


				indice_do_atributo = (258 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x00;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x00;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x00;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x00;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}


				// Row 259 for IT is 0x3C then 0x00.
				indice_do_atributo = (259 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x3C;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x3C;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x3C;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x3C;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}


			}




			// I2T writes code 0x04 to row 255 and 0x02, 0x00 to row 256. Rows 257 to 259 all
			// become zero.
			if (comboBox_reg205.Text == "I2T")
			{
				indice_do_atributo = (255 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x04;
						break;
					case 1:
						config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x04;
						break;
					case 2:
						config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x04;
						break;
					case 3:
						config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x04;
						break;
				}

				indice_do_atributo = (256 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;



				// Row 256 for I2T matches EI: 0x02 then 0x00.
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x02;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x02;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x02;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x02;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}


				indice_do_atributo = (257 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x00;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x00;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x00;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x00;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}


				indice_do_atributo = (258 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x00;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x00;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x00;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x00;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}


				// Row 259 stays zero for I2T, so every byte this block writes after row 256 is
				// zero.
				indice_do_atributo = (259 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x00;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x00;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x00;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x00;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}


			}



			// FLAT writes code 0x05 to row 255 and zeroes rows 256 to 258.
			if (comboBox_reg205.Text == "FLAT")
			{
				indice_do_atributo = (255 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x05;
						break;
					case 1:
						config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x05;
						break;
					case 2:
						config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x05;
						break;
					case 3:
						config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x05;
						break;
				}

				indice_do_atributo = (256 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;



				// Row 256 for FLAT is two zero bytes, the only preset here with a zero first byte
				// besides NI.
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x00;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x00;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x00;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x00;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}


				indice_do_atributo = (257 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x00;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x00;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x00;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x00;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}


				indice_do_atributo = (258 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x00;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x00;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x00;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x00;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}


				// Row 259 for FLAT is 0x01 then 0x00.
				indice_do_atributo = (259 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[ptr_buffer] = 0x01;
						config_set1[ptr_buffer + 1] = 0x00;
						break;
					case 1:
						config_set2[ptr_buffer] = 0x01;
						config_set2[ptr_buffer + 1] = 0x00;
						break;
					case 2:
						config_set3[ptr_buffer] = 0x01;
						config_set3[ptr_buffer + 1] = 0x00;
						break;
					case 3:
						config_set4[ptr_buffer] = 0x01;
						config_set4[ptr_buffer + 1] = 0x00;
						break;
				}

			}



			// This test runs after whichever preset block matched. So every preset, and any
			// unrecognized text, disables the four boxes for rows 256 to 259.
			if (comboBox_reg205.Text != "USER")
			{
				maskedTextBox_reg206.Enabled = false;
				maskedTextBox_reg207.Enabled = false;
				maskedTextBox_reg208.Enabled = false;
				maskedTextBox_reg209.Enabled = false;
			}
			else
			{
				// USER writes only the row 255 code 0x06. Rows 256 to 259 keep whatever bytes they
				// already held, and the four boxes checked against those rows are enabled.
				indice_do_atributo = (255 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
				switch (comboBox_SetVisualizado.SelectedIndex)
				{
					case 0:
						config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x06;
						break;
					case 1:
						config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x06;
						break;
					case 2:
						config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x06;
						break;
					case 3:
						config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x06;
						break;
				}

				// These four boxes map to rows 256, 257, 258 and 259 through their validation
				// handlers below.
				maskedTextBox_reg206.Enabled = true;
				maskedTextBox_reg207.Enabled = true;
				maskedTextBox_reg208.Enabled = true;
				maskedTextBox_reg209.Enabled = true;
			}

			// setX_view is called on every path, including unrecognized text and no selected set.
			setX_view();
		}




		/// <summary>
		/// Checks the reg206 box against row 256. indice_do_atributo is set before the try so it is
		/// in place for the range check. With set index 2 it is (256 + 200) * 5 = 2280, so the
		/// lower and upper limits are elements 2280 and 2281.
		/// </summary>
		private void maskedTextBox_reg206_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		{
			indice_do_atributo = (256 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
			try
			{
				temp_double = System.Convert.ToDouble(maskedTextBox_reg206.Text);
				// ajusta_divisor_modelo runs between parsing and the range check, so whatever it
				// changes is in effect when the limits are compared.
				ajusta_divisor_modelo();
				// The value passes only if lower <= value <= upper, with both bounds included. The
				// non-short-circuit | evaluates both comparisons, which gives the same result as
				// || here.
				if ((temp_double < registro_atributo_5A[indice_do_atributo + 0]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg206_erro();
				else
				{
					// normaliza_set1_reg is reached only for a value that parsed and lies within
					// the row's limits.
					normaliza_set1_reg();
				}
			}
			catch (FormatException) { maskedTextBox_reg206_erro(); };

			return;
		}



		/// <summary>
		/// Checks the reg207 box against row 257. For set index 0 the index is 257 * 5 = 1285, so
		/// the limits are elements 1285 and 1286.
		/// </summary>
		private void maskedTextBox_reg207_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		{
			indice_do_atributo = (257 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
			try
			{
				// A parse failure leads to maskedTextBox_reg207_erro through the catch, the same
				// routine that handles an out-of-range value.
				temp_double = System.Convert.ToDouble(maskedTextBox_reg207.Text);
				ajusta_divisor_modelo();
				if ((temp_double < registro_atributo_5A[indice_do_atributo + 0]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg207_erro();
				else
				{
					normaliza_set1_reg();
				}
			}
			catch (FormatException) { maskedTextBox_reg207_erro(); };

			return;
		}

		/// <summary>
		/// Checks the reg208 box against row 258. For set index 3 the index is (258 + 300) * 5 =
		/// 2790, giving limits at 2790 and 2791.
		/// </summary>
		private void maskedTextBox_reg208_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		{
			indice_do_atributo = (258 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
			try
			{
				temp_double = System.Convert.ToDouble(maskedTextBox_reg208.Text);
				ajusta_divisor_modelo();
				// A value equal to either limit passes; only values strictly below or above call
				// maskedTextBox_reg208_erro.
				if ((temp_double < registro_atributo_5A[indice_do_atributo + 0]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg208_erro();
				else
				{
					normaliza_set1_reg();
				}
			}
			catch (FormatException) { maskedTextBox_reg208_erro(); };

			return;
		}


		/// <summary>
		/// Checks the reg209 box against row 259, the last row a preset overwrites. This box is
		/// enabled only for USER.
		/// </summary>
		private void maskedTextBox_reg209_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		{
			indice_do_atributo = (259 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
			try
			{
				temp_double = System.Convert.ToDouble(maskedTextBox_reg209.Text);
				ajusta_divisor_modelo();
				// Out-of-range input calls maskedTextBox_reg209_erro and skips normaliza_set1_reg.
				if ((temp_double < registro_atributo_5A[indice_do_atributo + 0]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg209_erro();
				else
				{
					normaliza_set1_reg();
				}
			}
			catch (FormatException) { maskedTextBox_reg209_erro(); };

			return;
		}


		/// <summary>
		/// Checks the reg210 box against row 260. Rows 260 to 266 are outside the range the preset
		/// handler writes, so their boxes stay enabled whatever preset is shown.
		/// </summary>
		private void maskedTextBox_reg210_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		{
			indice_do_atributo = (260 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
			try
			{
				temp_double = System.Convert.ToDouble(maskedTextBox_reg210.Text);
				ajusta_divisor_modelo();
				// An out-of-range value calls maskedTextBox_reg210_erro; normaliza_set1_reg runs
				// only in the else branch.
				if ((temp_double < registro_atributo_5A[indice_do_atributo + 0]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg210_erro();
				else
				{
					normaliza_set1_reg();
				}
			}
			catch (FormatException) { maskedTextBox_reg210_erro(); };

			return;
		}





		/// <summary>
		/// Checks the reg211 box against row 261. With set index 1 the index is (261 + 100) * 5 =
		/// 1805.
		/// </summary>
		private void maskedTextBox_reg211_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		{
			indice_do_atributo = (261 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
			try
			{
				temp_double = System.Convert.ToDouble(maskedTextBox_reg211.Text);
				ajusta_divisor_modelo();
				// Limits come from elements 0 and 1 of the row, after ajusta_divisor_modelo has
				// run.
				if ((temp_double < registro_atributo_5A[indice_do_atributo + 0]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg211_erro();
				else
				{
					normaliza_set1_reg();
				}
			}
			catch (FormatException) { maskedTextBox_reg211_erro(); };

			return;
		}


		/// <summary>
		/// Checks the reg212 box against row 262. The pattern matches the other handlers, so only
		/// the row number and the box differ.
		/// </summary>
		private void maskedTextBox_reg212_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		{
			indice_do_atributo = (262 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
			try
			{
				temp_double = System.Convert.ToDouble(maskedTextBox_reg212.Text);
				ajusta_divisor_modelo();
				// Both a failed parse and an out-of-range value route to
				// maskedTextBox_reg212_erro.
				if ((temp_double < registro_atributo_5A[indice_do_atributo + 0]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg212_erro();
				else
				{
					normaliza_set1_reg();
				}
			}
			catch (FormatException) { maskedTextBox_reg212_erro(); };

			return;
		}



		/// <summary>
		/// Checks the reg213 box against row 263 of the chosen set.
		/// </summary>
		private void maskedTextBox_reg213_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		{
			indice_do_atributo = (263 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
			try
			{
				temp_double = System.Convert.ToDouble(maskedTextBox_reg213.Text);
				ajusta_divisor_modelo();
				// temp_double keeps the parsed value after this handler returns, whether or not it
				// passed.
				if ((temp_double < registro_atributo_5A[indice_do_atributo + 0]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg213_erro();
				else
				{
					normaliza_set1_reg();
				}
			}
			catch (FormatException) { maskedTextBox_reg213_erro(); };

			return;
		}


		/// <summary>
		/// Checks the reg214 box against row 264 of the chosen set.
		/// </summary>
		private void maskedTextBox_reg214_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		{
			indice_do_atributo = (264 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
			try
			{
				temp_double = System.Convert.ToDouble(maskedTextBox_reg214.Text);
				ajusta_divisor_modelo();
				// A value between the limits, bounds included, goes on to normaliza_set1_reg.
				if ((temp_double < registro_atributo_5A[indice_do_atributo + 0]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg214_erro();
				else
				{
					normaliza_set1_reg();
				}
			}
			catch (FormatException) { maskedTextBox_reg214_erro(); };

			return;
		}


		/// <summary>
		/// Checks the reg215 box against row 265 of the chosen set.
		/// </summary>
		private void maskedTextBox_reg215_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		{
			indice_do_atributo = (265 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
			try
			{
				temp_double = System.Convert.ToDouble(maskedTextBox_reg215.Text);
				ajusta_divisor_modelo();
				// indice_do_atributo still points at row 265 when the error routine or
				// normaliza_set1_reg runs.
				if ((temp_double < registro_atributo_5A[indice_do_atributo + 0]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg215_erro();
				else
				{
					normaliza_set1_reg();
				}
			}
			catch (FormatException) { maskedTextBox_reg215_erro(); };

			return;
		}



		/// <summary>
		/// Checks the reg216 box against row 266, the highest row these handlers use. With set
		/// index 3 the index is (266 + 300) * 5 = 2830.
		/// </summary>
		private void maskedTextBox_reg216_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		{
			indice_do_atributo = (266 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
			try
			{
				temp_double = System.Convert.ToDouble(maskedTextBox_reg216.Text);
				ajusta_divisor_modelo();
				// As in every handler here, the comparison uses elements +0 and +1 of the row,
				// never the byte offset at +2.
				if ((temp_double < registro_atributo_5A[indice_do_atributo + 0]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg216_erro();
				else
				{
					normaliza_set1_reg();
				}
			}
			catch (FormatException) { maskedTextBox_reg216_erro(); };
			return;
		}
	}
}
