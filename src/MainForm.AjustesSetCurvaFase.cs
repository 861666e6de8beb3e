/*
 * Turns the curve chosen in comboBox_reg151 into bytes in the settings buffer of the set picked in
 * comboBox_SetVisualizado, and checks the numbers typed into boxes reg152 to reg158 against the
 * attribute table. Every handler finds its attribute at (base + set index × 100) × 5 in
 * registro_atributo_5A, then reads the byte offset from the third slot of that entry, or the
 * minimum and maximum from the first two. The curve handler writes a one-byte type code and four
 * two-byte presets into config_set1 to config_set4 and then calls setX_view. Each box handler
 * parses its text, calls ajusta_divisor_modelo, checks the range and calls either its error method
 * or normaliza_set1_reg. indice_do_atributo, ptr_buffer and temp_double are shared, so each
 * handler sets them before the calls that follow.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


using System.Security.Cryptography;

namespace Microsoft.Samples.SerialTest {
    /// The main form of the sample application
    public partial class MainForm : System.Windows.Forms.Form {


        /// <summary>
        /// Shared scratch fields. Every handler overwrites them, and they keep the last values
        /// after the handler returns, so the order of calls decides what they hold.
        /// </summary>
        /// <summary>
        /// Byte offset inside a config_setN buffer, read again from the table before every two-byte
        /// write.
        /// </summary>

        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg157;
        /// <summary>
        /// Input boxes for attributes 202 to 208 of the selected set, each read by its own
        /// validation handler below. The curve choice switches only reg152 to reg155 on and off.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg158;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg155;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg154;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg153;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg152;
        /// <summary>
        /// Curve choice. Its exact text picks which block of presets the selection handler writes
        /// into the selected set's buffer.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_reg151;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg156;

        /// <summary>
        /// Flat table of five values per attribute: minimum, maximum, buffer offset and two
        /// further slots that this code never reads.
        /// </summary>
        /// <summary>
        /// One byte buffer per settings group. The byte offsets in registro_atributo_5A point into
        /// these buffers, and the same offset is used for whichever group is selected.
        /// </summary>

        #region msvcc Form2 Regs 1510x5
        // --------------------------------------------
        // REG 1510x5  SET 1x
        // --------------------------------------------

        private void comboBox_reg151_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each known curve name has its own block. The comparisons are exact and
            // case-sensitive, so any other text, empty text included, writes nothing. That text
            // still reaches the else branch that disables the user boxes and the final setX_view
            // call.
            if (comboBox_reg151.Text == "NI")
            {
                // Attribute 201 holds the curve type as a single byte. For set index 1 the entry
                // starts at (201 + 100) × 5 = 1505, and the byte offset is read from slot 1507.
                indice_do_atributo = ((201 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                // Only set indices 0 to 3 have a case. With no set selected (index -1) or any
                // higher index, no buffer is written, but the table is still read.
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    // The type code goes straight to the offset read from the table; ptr_buffer is
                    // not used for this one-byte write.
                    case 0: config_set1[registro_atributo_5A[(indice_do_atributo + 2)]] = 0; break;
                    case 1: config_set2[registro_atributo_5A[(indice_do_atributo + 2)]] = 0; break;
                    case 2: config_set3[registro_atributo_5A[(indice_do_atributo + 2)]] = 0; break;
                    case 3: config_set4[registro_atributo_5A[(indice_do_atributo + 2)]] = 0; break;
                }

                // Attributes 202 to 205 are two bytes each. ptr_buffer is read again from slot 2
                // for every attribute, because each attribute has its own offset, and the bytes
                // land at ptr_buffer and ptr_buffer + 1.
                indice_do_atributo = ((202 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    // NI preset for attribute 202: first byte 0, second byte 5.
                    case 0: config_set1[(ptr_buffer)] = 0; config_set1[(ptr_buffer + 1)] = 5; break;
                    case 1: config_set2[(ptr_buffer)] = 0; config_set2[(ptr_buffer + 1)] = 5; break;
                    case 2: config_set3[(ptr_buffer)] = 0; config_set3[(ptr_buffer + 1)] = 5; break;
                    case 3: config_set4[(ptr_buffer)] = 0; config_set4[(ptr_buffer + 1)] = 5; break;
                }

                // NI preset for attribute 203: first byte 1, second byte 0.
                indice_do_atributo = ((203 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[(ptr_buffer)] = 1; config_set1[(ptr_buffer + 1)] = 0; break;
                    case 1: config_set2[(ptr_buffer)] = 1; config_set2[(ptr_buffer + 1)] = 0; break;
                    case 2: config_set3[(ptr_buffer)] = 1; config_set3[(ptr_buffer + 1)] = 0; break;
                    case 3: config_set4[(ptr_buffer)] = 1; config_set4[(ptr_buffer + 1)] = 0; break;
                }


                // Attribute 204 has both bytes cleared. Every built-in curve (NI, MI, EI, IT, I2T,
                // FLAT) writes 0, 0 here.
                indice_do_atributo = ((204 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[(ptr_buffer)] = 0; config_set1[(ptr_buffer + 1)] = 0; break;
                    case 1: config_set2[(ptr_buffer)] = 0; config_set2[(ptr_buffer + 1)] = 0; break;
                    case 2: config_set3[(ptr_buffer)] = 0; config_set3[(ptr_buffer + 1)] = 0; break;
                    case 3: config_set4[(ptr_buffer)] = 0; config_set4[(ptr_buffer + 1)] = 0; break;
                }

                // NI preset for attribute 205: first byte 0, second byte 0x23.
                indice_do_atributo = ((205 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[(ptr_buffer)] = 0; config_set1[(ptr_buffer + 1)] = 0X23; break;
                    case 1: config_set2[(ptr_buffer)] = 0; config_set2[(ptr_buffer + 1)] = 0X23; break;
                    case 2: config_set3[(ptr_buffer)] = 0; config_set3[(ptr_buffer + 1)] = 0X23; break;
                    case 3: config_set4[(ptr_buffer)] = 0; config_set4[(ptr_buffer + 1)] = 0X23; break;
                }

            }
            // --------------------------------------------
            if (comboBox_reg151.Text == "MI")
            {
                // MI writes type code 1. The codes run 0 to 6 in the order NI, MI, EI, IT, I2T,
                // FLAT, USER.
                indice_do_atributo = ((201 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[registro_atributo_5A[(indice_do_atributo + 2)]] = 1; break;
                    case 1: config_set2[registro_atributo_5A[(indice_do_atributo + 2)]] = 1; break;
                    case 2: config_set3[registro_atributo_5A[(indice_do_atributo + 2)]] = 1; break;
                    case 3: config_set4[registro_atributo_5A[(indice_do_atributo + 2)]] = 1; break;
                }

                // MI presets: attribute 202 gets 1, 0, and attribute 203 gets the same 1, 0 below.
                indice_do_atributo = ((202 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[(ptr_buffer)] = 1; config_set1[(ptr_buffer + 1)] = 0; break;
                    case 1: config_set2[(ptr_buffer)] = 1; config_set2[(ptr_buffer + 1)] = 0; break;
                    case 2: config_set3[(ptr_buffer)] = 1; config_set3[(ptr_buffer + 1)] = 0; break;
                    case 3: config_set4[(ptr_buffer)] = 1; config_set4[(ptr_buffer + 1)] = 0; break;
                }

                indice_do_atributo = ((203 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[(ptr_buffer)] = 1; config_set1[(ptr_buffer + 1)] = 0; break;
                    case 1: config_set2[(ptr_buffer)] = 1; config_set2[(ptr_buffer + 1)] = 0; break;
                    case 2: config_set3[(ptr_buffer)] = 1; config_set3[(ptr_buffer + 1)] = 0; break;
                    case 3: config_set4[(ptr_buffer)] = 1; config_set4[(ptr_buffer + 1)] = 0; break;
                }


                // Same 0, 0 for attribute 204 as in every other built-in curve.
                indice_do_atributo = ((204 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[(ptr_buffer)] = 0; config_set1[(ptr_buffer + 1)] = 0; break;
                    case 1: config_set2[(ptr_buffer)] = 0; config_set2[(ptr_buffer + 1)] = 0; break;
                    case 2: config_set3[(ptr_buffer)] = 0; config_set3[(ptr_buffer + 1)] = 0; break;
                    case 3: config_set4[(ptr_buffer)] = 0; config_set4[(ptr_buffer + 1)] = 0; break;
                }

                // MI preset for attribute 205: first byte 13, second byte 0x80.
                indice_do_atributo = ((205 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[(ptr_buffer)] = 13; config_set1[(ptr_buffer + 1)] = 0x80; break;
                    case 1: config_set2[(ptr_buffer)] = 13; config_set2[(ptr_buffer + 1)] = 0x80; break;
                    case 2: config_set3[(ptr_buffer)] = 13; config_set3[(ptr_buffer + 1)] = 0x80; break;
                    case 3: config_set4[(ptr_buffer)] = 13; config_set4[(ptr_buffer + 1)] = 0x80; break;
                }
            }
            // --------------------------------------------
            if (comboBox_reg151.Text == "EI")
            {
                // EI writes type code 2 at the offset of attribute 201.
                indice_do_atributo = ((201 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[registro_atributo_5A[(indice_do_atributo + 2)]] = 2; break;
                    case 1: config_set2[registro_atributo_5A[(indice_do_atributo + 2)]] = 2; break;
                    case 2: config_set3[registro_atributo_5A[(indice_do_atributo + 2)]] = 2; break;
                    case 3: config_set4[registro_atributo_5A[(indice_do_atributo + 2)]] = 2; break;
                }

                // EI presets: attribute 202 gets 2, 0 and attribute 203 gets 1, 0.
                indice_do_atributo = ((202 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[(ptr_buffer)] = 2; config_set1[(ptr_buffer + 1)] = 0; break;
                    case 1: config_set2[(ptr_buffer)] = 2; config_set2[(ptr_buffer + 1)] = 0; break;
                    case 2: config_set3[(ptr_buffer)] = 2; config_set3[(ptr_buffer + 1)] = 0; break;
                    case 3: config_set4[(ptr_buffer)] = 2; config_set4[(ptr_buffer + 1)] = 0; break;
                }

                indice_do_atributo = ((203 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[(ptr_buffer)] = 1; config_set1[(ptr_buffer + 1)] = 0; break;
                    case 1: config_set2[(ptr_buffer)] = 1; config_set2[(ptr_buffer + 1)] = 0; break;
                    case 2: config_set3[(ptr_buffer)] = 1; config_set3[(ptr_buffer + 1)] = 0; break;
                    case 3: config_set4[(ptr_buffer)] = 1; config_set4[(ptr_buffer + 1)] = 0; break;
                }


                indice_do_atributo = ((204 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[(ptr_buffer)] = 0; config_set1[(ptr_buffer + 1)] = 0; break;
                    case 1: config_set2[(ptr_buffer)] = 0; config_set2[(ptr_buffer + 1)] = 0; break;
                    case 2: config_set3[(ptr_buffer)] = 0; config_set3[(ptr_buffer + 1)] = 0; break;
                    case 3: config_set4[(ptr_buffer)] = 0; config_set4[(ptr_buffer + 1)] = 0; break;
                }

                // EI preset for attribute 205: first byte 80 (decimal), second byte 0.
                indice_do_atributo = ((205 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[(ptr_buffer)] = 80; config_set1[(ptr_buffer + 1)] = 0; break;
                    case 1: config_set2[(ptr_buffer)] = 80; config_set2[(ptr_buffer + 1)] = 0; break;
                    case 2: config_set3[(ptr_buffer)] = 80; config_set3[(ptr_buffer + 1)] = 0; break;
                    case 3: config_set4[(ptr_buffer)] = 80; config_set4[(ptr_buffer + 1)] = 0; break;

                }

            }
            // --------------------------------------------
            if (comboBox_reg151.Text == "IT")
            {
                // IT writes type code 3 at the offset of attribute 201.
                indice_do_atributo = ((201 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[registro_atributo_5A[(indice_do_atributo + 2)]] = 3; break;
                    case 1: config_set2[registro_atributo_5A[(indice_do_atributo + 2)]] = 3; break;
                    case 2: config_set3[registro_atributo_5A[(indice_do_atributo + 2)]] = 3; break;
                    case 3: config_set4[registro_atributo_5A[(indice_do_atributo + 2)]] = 3; break;

                }

                // IT presets: attribute 202 gets 1, 0. Attribute 203 is cleared, unlike NI, MI and
                // EI, which put 1 in its first byte.
                indice_do_atributo = ((202 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[(ptr_buffer)] = 1; config_set1[(ptr_buffer + 1)] = 0; break;
                    case 1: config_set2[(ptr_buffer)] = 1; config_set2[(ptr_buffer + 1)] = 0; break;
                    case 2: config_set3[(ptr_buffer)] = 1; config_set3[(ptr_buffer + 1)] = 0; break;
                    case 3: config_set4[(ptr_buffer)] = 1; config_set4[(ptr_buffer + 1)] = 0; break;
                }

                indice_do_atributo = ((203 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[(ptr_buffer)] = 0; config_set1[(ptr_buffer + 1)] = 0; break;
                    case 1: config_set2[(ptr_buffer)] = 0; config_set2[(ptr_buffer + 1)] = 0; break;
                    case 2: config_set3[(ptr_buffer)] = 0; config_set3[(ptr_buffer + 1)] = 0; break;
                    case 3: config_set4[(ptr_buffer)] = 0; config_set4[(ptr_buffer + 1)] = 0; break;
                }


                indice_do_atributo = ((204 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[(ptr_buffer)] = 0; config_set1[(ptr_buffer + 1)] = 0; break;
                    case 1: config_set2[(ptr_buffer)] = 0; config_set2[(ptr_buffer + 1)] = 0; break;
                    case 2: config_set3[(ptr_buffer)] = 0; config_set3[(ptr_buffer + 1)] = 0; break;
                    case 3: config_set4[(ptr_buffer)] = 0; config_set4[(ptr_buffer + 1)] = 0; break;
                }

                // IT preset for attribute 205: first byte 60 (decimal), second byte 0.
                indice_do_atributo = ((205 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[(ptr_buffer)] = 60; config_set1[(ptr_buffer + 1)] = 0X0; break;
                    case 1: config_set2[(ptr_buffer)] = 60; config_set2[(ptr_buffer + 1)] = 0X0; break;
                    case 2: config_set3[(ptr_buffer)] = 60; config_set3[(ptr_buffer + 1)] = 0X0; break;
                    case 3: config_set4[(ptr_buffer)] = 60; config_set4[(ptr_buffer + 1)] = 0X0; break;
                }

            }
            // --------------------------------------------
            if (comboBox_reg151.Text == "I2T")
            {
                // I2T writes type code 4 at the offset of attribute 201.
                indice_do_atributo = ((201 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[registro_atributo_5A[(indice_do_atributo + 2)]] = 4; break;
                    case 1: config_set2[registro_atributo_5A[(indice_do_atributo + 2)]] = 4; break;
                    case 2: config_set3[registro_atributo_5A[(indice_do_atributo + 2)]] = 4; break;
                    case 3: config_set4[registro_atributo_5A[(indice_do_atributo + 2)]] = 4; break;
                }

                // I2T presets: attribute 202 gets 2, 0, and attribute 203 is cleared.
                indice_do_atributo = ((202 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[(ptr_buffer)] = 2; config_set1[(ptr_buffer + 1)] = 0; break;
                    case 1: config_set2[(ptr_buffer)] = 2; config_set2[(ptr_buffer + 1)] = 0; break;
                    case 2: config_set3[(ptr_buffer)] = 2; config_set3[(ptr_buffer + 1)] = 0; break;
                    case 3: config_set4[(ptr_buffer)] = 2; config_set4[(ptr_buffer + 1)] = 0; break;
                }

                indice_do_atributo = ((203 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[(ptr_buffer)] = 0; config_set1[(ptr_buffer + 1)] = 0; break;
                    case 1: config_set2[(ptr_buffer)] = 0; config_set2[(ptr_buffer + 1)] = 0; break;
                    case 2: config_set3[(ptr_buffer)] = 0; config_set3[(ptr_buffer + 1)] = 0; break;
                    case 3: config_set4[(ptr_buffer)] = 0; config_set4[(ptr_buffer + 1)] = 0; break;
                }


                indice_do_atributo = ((204 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[(ptr_buffer)] = 0; config_set1[(ptr_buffer + 1)] = 0; break;
                    case 1: config_set2[(ptr_buffer)] = 0; config_set2[(ptr_buffer + 1)] = 0; break;
                    case 2: config_set3[(ptr_buffer)] = 0; config_set3[(ptr_buffer + 1)] = 0; break;
                    case 3: config_set4[(ptr_buffer)] = 0; config_set4[(ptr_buffer + 1)] = 0; break;
                }

                // I2T sets both bytes of attribute 205 to 0xFF.
                indice_do_atributo = ((205 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[(ptr_buffer)] = 0XFF; config_set1[(ptr_buffer + 1)] = 0XFF; break;
                    case 1: config_set2[(ptr_buffer)] = 0XFF; config_set2[(ptr_buffer + 1)] = 0XFF; break;
                    case 2: config_set3[(ptr_buffer)] = 0XFF; config_set3[(ptr_buffer + 1)] = 0XFF; break;
                    case 3: config_set4[(ptr_buffer)] = 0XFF; config_set4[(ptr_buffer + 1)] = 0XFF; break;
                }

            }
            // --------------------------------------------

            if (comboBox_reg151.Text == "FLAT")
            {
                // FLAT writes type code 5 at the offset of attribute 201.
                indice_do_atributo = ((201 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[registro_atributo_5A[(indice_do_atributo + 2)]] = 5; break;
                    case 1: config_set2[registro_atributo_5A[(indice_do_atributo + 2)]] = 5; break;
                    case 2: config_set3[registro_atributo_5A[(indice_do_atributo + 2)]] = 5; break;
                    case 3: config_set4[registro_atributo_5A[(indice_do_atributo + 2)]] = 5; break;
                }

                // FLAT clears attributes 202, 203 and 204 in turn.
                indice_do_atributo = ((202 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[(ptr_buffer)] = 0; config_set1[(ptr_buffer + 1)] = 0; break;
                    case 1: config_set2[(ptr_buffer)] = 0; config_set2[(ptr_buffer + 1)] = 0; break;
                    case 2: config_set3[(ptr_buffer)] = 0; config_set3[(ptr_buffer + 1)] = 0; break;
                    case 3: config_set4[(ptr_buffer)] = 0; config_set4[(ptr_buffer + 1)] = 0; break;

                }

                indice_do_atributo = ((203 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[(ptr_buffer)] = 0; config_set1[(ptr_buffer + 1)] = 0; break;
                    case 1: config_set2[(ptr_buffer)] = 0; config_set2[(ptr_buffer + 1)] = 0; break;
                    case 2: config_set3[(ptr_buffer)] = 0; config_set3[(ptr_buffer + 1)] = 0; break;
                    case 3: config_set4[(ptr_buffer)] = 0; config_set4[(ptr_buffer + 1)] = 0; break;
                }


                indice_do_atributo = ((204 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[(ptr_buffer)] = 0; config_set1[(ptr_buffer + 1)] = 0; break;
                    case 1: config_set2[(ptr_buffer)] = 0; config_set2[(ptr_buffer + 1)] = 0; break;
                    case 2: config_set3[(ptr_buffer)] = 0; config_set3[(ptr_buffer + 1)] = 0; break;
                    case 3: config_set4[(ptr_buffer)] = 0; config_set4[(ptr_buffer + 1)] = 0; break;
                }

                // FLAT's only nonzero preset: attribute 205 gets 1, 0.
                indice_do_atributo = ((205 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[(ptr_buffer)] = 1; config_set1[(ptr_buffer + 1)] = 0; break;
                    case 1: config_set2[(ptr_buffer)] = 1; config_set2[(ptr_buffer + 1)] = 0; break;
                    case 2: config_set3[(ptr_buffer)] = 1; config_set3[(ptr_buffer + 1)] = 0; break;
                    case 3: config_set4[(ptr_buffer)] = 1; config_set4[(ptr_buffer + 1)] = 0; break;
                }

            }
            // --------------------------------------------

            if (comboBox_reg151.Text == "USER")
            {
                // USER writes only type code 6 and leaves attributes 202 to 205 unchanged.
                // Whatever an earlier curve or the user put there stays in the buffer.
                indice_do_atributo = ((201 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
                switch (comboBox_SetVisualizado.SelectedIndex)
                {

                    case 0: config_set1[registro_atributo_5A[(indice_do_atributo + 2)]] = 6; break;
                    case 1: config_set2[registro_atributo_5A[(indice_do_atributo + 2)]] = 6; break;
                    case 2: config_set3[registro_atributo_5A[(indice_do_atributo + 2)]] = 6; break;
                    case 3: config_set4[registro_atributo_5A[(indice_do_atributo + 2)]] = 6; break;

                }
                // Boxes reg152 to reg155 become editable only under USER. This handler never
                // changes the Enabled state of reg156 to reg158.
                maskedTextBox_reg152.Enabled = true;
                maskedTextBox_reg153.Enabled = true;
                maskedTextBox_reg154.Enabled = true;
                maskedTextBox_reg155.Enabled = true;
            }
            else
            {
                // Any text other than USER, unknown text included, disables the four boxes. Their
                // current text is neither cleared nor reloaded here.
                maskedTextBox_reg152.Enabled = false;
                maskedTextBox_reg153.Enabled = false;
                maskedTextBox_reg154.Enabled = false;
                maskedTextBox_reg155.Enabled = false;
            }
            // Runs after every selection change, whichever branch ran, including text that matched
            // no curve.
            setX_view();
        }
        // --------------------------------------------

        private void maskedTextBox_reg152_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // Entry for attribute 202 of the selected set. For set index 0 it starts at 202 × 5 =
            // 1010, with the minimum at 1010 and the maximum at 1011. It is set before the try, so
            // the error path also sees this box's index.
            indice_do_atributo = ((202 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg152.Text);
                // Called after parsing and before the range check, so the comparison uses
                // temp_double as it stands once this call returns.
                ajusta_divisor_modelo();
                // The bounds are inclusive: a value equal to the minimum or the maximum passes. A
                // value out of range calls only the error method, and nothing else in this handler
                // runs.
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg152_erro();
                else
                {
                    // Reached only with a parsed value inside the range. When it runs,
                    // indice_do_atributo and temp_double still hold this box's attribute index and
                    // value.
                    normaliza_set1_reg();
                }

            }
            catch (FormatException) { maskedTextBox_reg152_erro(); }
        }

        // --------------------------------------------

        private void maskedTextBox_reg153_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // Same flow as reg152, for attribute 203. For set index 3 the entry starts at (203 +
            // 300) × 5 = 2515, so the bounds are read from 2515 and 2516.
            indice_do_atributo = ((203 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg153.Text);
                ajusta_divisor_modelo();
                // A failed check calls reg153's own error method, so the error report goes to the
                // box that was edited.
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg153_erro();
                else
                {
                    normaliza_set1_reg();
                }

            }
            catch (FormatException) { maskedTextBox_reg153_erro(); }
        }

        // --------------------------------------------

        private void maskedTextBox_reg154_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // Attribute 204. For set index 1 the entry starts at (204 + 100) × 5 = 1520, with the
            // minimum at 1520 and the maximum at 1521.
            indice_do_atributo = ((204 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg154.Text);
                ajusta_divisor_modelo();
                // Uses the same inclusive bounds check as the other boxes. Text that fails to
                // parse and a value out of range both end in reg154's error method.
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg154_erro();
                else
                {
                    normaliza_set1_reg();
                }

            }
            catch (FormatException) { maskedTextBox_reg154_erro(); }
        }

        // --------------------------------------------

        private void maskedTextBox_reg155_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // Attribute 205. For set index 2 the entry starts at (205 + 200) × 5 = 2025. The
            // bounds are at 2025 and 2026, and slot 2027 is the byte offset the curve handler
            // writes to.
            indice_do_atributo = ((205 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg155.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg155_erro();
                else
                {
                    // normaliza_set1_reg runs for every box and every set; it receives no argument
                    // telling it which box or set fired.
                    normaliza_set1_reg();
                }

            }
            catch (FormatException) { maskedTextBox_reg155_erro(); }
        }
        // --------------------------------------------

        private void maskedTextBox_reg156_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {

            // Attribute 206 has no preset in the curve handler, and the curve choice never changes
            // this box's Enabled state. For set index 0 its entry starts at 206 × 5 = 1030.
            indice_do_atributo = ((206 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg156.Text);
                ajusta_divisor_modelo();
                // The table minimum and maximum for attribute 206 of the current set decide
                // whether the value passes.
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg156_erro();
                else
                {
                    normaliza_set1_reg();
                }

            }
            catch (FormatException) { maskedTextBox_reg156_erro(); }
        }


        // --------------------------------------------

        private void maskedTextBox_reg157_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // Attribute 207, following the same parse, adjust, check and normalise steps. For set
            // index 1 the entry starts at (207 + 100) × 5 = 1535.
            indice_do_atributo = ((207 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg157.Text);
                ajusta_divisor_modelo();
                // An out-of-range value goes only to reg157's error method; normaliza_set1_reg is
                // skipped.
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg157_erro();
                else
                {
                    normaliza_set1_reg();
                }

            }
            catch (FormatException) { maskedTextBox_reg157_erro(); }
        }

        // --------------------------------------------

        private void maskedTextBox_reg158_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // Attribute 208, the last box. For set index 3 the entry starts at (208 + 300) × 5 =
            // 2540, with the minimum at 2540 and the maximum at 2541.
            indice_do_atributo = ((208 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5);
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg158.Text);
                ajusta_divisor_modelo();
                // Passes only when the value is no lower than the minimum and no higher than the
                // maximum, both read fresh from the table on each validation.
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg158_erro();
                else
                {
                    normaliza_set1_reg();
                }

            }
            catch (FormatException) { maskedTextBox_reg158_erro(); }
        }

        #endregion // Regs    ---------------------------
    } // classe
} // namespace
