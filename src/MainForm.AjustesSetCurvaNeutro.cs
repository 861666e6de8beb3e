/*
 * Handles edits to one settings panel covering registers 209 to 219 of whichever group
 * comboBox_SetVisualizado shows. Each register's bounds and byte offset come from
 * registro_atributo_5A, and group index n adds n * 100 to the register number before the * 5. The
 * curve-type combo and the checkbox write bytes straight into the chosen config_set buffer. The
 * curve-type combo then enables the four boxes for registers 210 to 213 only for USER and calls
 * setX_view. Each text box handler parses its text, checks the range and hands the value to
 * normaliza_set1_reg or config_setX_save, or calls its error routine. Values reach these helpers
 * only through the shared fields indice_do_atributo, temp_double and ptr_buffer, so each handler
 * sets them before the call that reads them.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Input for register 218 of the shown group; its TypeValidationCompleted handler below
        /// parses Text and checks it against register 218's table bounds.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg168;
        /// <summary>
        /// Input for register 217 of the shown group, checked against register 217's bounds by its
        /// handler below.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg167;
        /// <summary>
        /// Flag for register 219. Its CheckedChanged handler stores 0 when Unchecked and 1 for any
        /// other state, so Indeterminate also stores 1.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_set1_DF2_inv;
        /// <summary>
        /// Input for register 215 of the shown group, handled by the same parse, adjust and
        /// range-check sequence as the other numbered boxes.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg165;
        /// <summary>
        /// Input for register 216 of the shown group, checked against register 216's table bounds.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg166;
        /// <summary>
        /// Input for register 219. Its handler is the only one here whose check depends on
        /// SelecaoProduto: for two product codes the value is divided by rtc_FN_float and tested
        /// against a fixed range instead of the table.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg169;
        /// <summary>
        /// Shared scratch index into registro_atributo_5A. Each handler sets it first, and the
        /// helper calls that follow take no arguments. ajusta_divisor_modelo, normaliza_set1_reg
        /// and the error routines therefore run while it still holds the register entry set at the
        /// top of the handler.
        /// </summary>
        /// <summary>
        /// Shared scratch offset into a config_set buffer. It is overwritten on every preset step,
        /// so after a curve-type change it holds the offset of the last register written.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg163;
        /// <summary>
        /// Input for register 212. The curve-type handler disables it for every type but USER,
        /// because the preset types write register 212 themselves.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg162;
        /// <summary>
        /// Input for register 211, enabled or disabled by the curve-type handler together with the
        /// boxes for 210, 212 and 213.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg161;
        /// <summary>
        /// Input for register 210, the first of the four boxes that the curve-type handler locks
        /// whenever a preset type is chosen.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg160;
        /// <summary>
        /// Curve-type selector for register 209. Its handler compares Text, not SelectedIndex, with
        /// the type names, and string == is ordinal and case-sensitive, so the item strings must
        /// match the literals exactly.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_reg159;
        /// <summary>
        /// Input for register 214. The curve-type handler never enables or disables this box, so it
        /// keeps whatever Enabled state it already had when the type changes.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg164;
        /// <summary>
        /// Five values per register, at (register + group index * 100) * 5. The handlers here read
        /// +0 as the lowest accepted value, +1 as the highest, and +2 as the byte offset into the
        /// group's config_set buffer. For example, group index 2 with
        /// register 213 gives (213 + 200) * 5 = 2065, so the minimum is at 2065, the maximum at
        /// 2066 and the offset at 2067.
        /// </summary>
        /// <summary>
        /// One byte buffer per setting group. config_set1 to config_set4 match
        /// comboBox_SetVisualizado indices 0 to 3. Every offset used on them comes from
        /// registro_atributo_5A, so a table entry outside a buffer's length throws
        /// IndexOutOfRangeException on the write.
        /// </summary>
        /// <summary>
        /// Applies a tripping curve type to the group shown in comboBox_SetVisualizado. Register
        /// 209 of that group gets a one-byte type code: NI 0, MI 1, EI 2, IT 3, I2T 4, FLAT 5, USER
        /// 6. Every type except USER also writes a fixed two-byte preset at the offsets of
        /// registers 210, 211, 212 and 213. Text that matches none of these names writes nothing,
        /// but it still disables the four boxes and refreshes the view.
        /// </summary>
        private void comboBox_reg159_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // The six preset tests are separate ifs, not else-ifs, but each compares the same Text
            // with a different literal, so at most one body runs. Empty or unmatched text skips
            // all six and falls through to the USER test below.
            if (comboBox_reg159.Text == "NI")
            {
                // Register 209 takes the one-byte type code. The table lookup sits inside each
                // case, so a SelectedIndex outside 0 to 3, for example -1 with nothing selected,
                // makes neither the lookup nor a write. Example: group index 0 gives 209 * 5 =
                // 1045, and the offset is read from 1047.
                indice_do_atributo = (209 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                // The same SelectedIndex chooses both the table entry, through the * 100 term, and
                // the buffer, through this switch. The two must stay in step, or one group's
                // offset would be written into another group's buffer.
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[registro_atributo_5A[(indice_do_atributo + 2)]] = 0;
                        break;
                    case 1:
                        config_set2[registro_atributo_5A[(indice_do_atributo + 2)]] = 0;
                        break;
                    case 2:
                        config_set3[registro_atributo_5A[(indice_do_atributo + 2)]] = 0;
                        break;
                    case 3:
                        config_set4[registro_atributo_5A[(indice_do_atributo + 2)]] = 0;
                        break;
                }

                // NI, register 210: bytes 0 then 5. Each preset value is two bytes at ptr_buffer
                // and ptr_buffer + 1, so the table offset for every preset register must leave
                // room for a second byte inside the buffer. Here the lookup runs before the
                // switch, even when no case matches.
                indice_do_atributo = (210 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 0;
                        config_set1[ptr_buffer + 1] = 5;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 0;
                        config_set2[ptr_buffer + 1] = 5;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 0;
                        config_set3[ptr_buffer + 1] = 5;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 0;
                        config_set4[ptr_buffer + 1] = 5;
                        break;
                }

                // NI, register 211: bytes 1 then 0. ptr_buffer is reloaded from the table for each
                // register, because the offsets of 210 to 213 are whatever the table holds and
                // need not be adjacent.
                indice_do_atributo = (211 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 1;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 1;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 1;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 1;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }

                // Register 212 gets two zero bytes under every preset type, NI through FLAT. Only
                // the bytes for 210, 211 and 213 differ between presets.
                indice_do_atributo = (212 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 0;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 0;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 0;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 0;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }

                // NI, register 213: bytes 0 then 35. Every literal in these presets lies within 0
                // to 255, so each fits in one byte element.
                indice_do_atributo = (213 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 0;
                        config_set1[ptr_buffer + 1] = 35;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 0;
                        config_set2[ptr_buffer + 1] = 35;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 0;
                        config_set3[ptr_buffer + 1] = 35;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 0;
                        config_set4[ptr_buffer + 1] = 35;
                        break;
                }
            }
            // MI block: type code 1, then the same four-register sequence as NI with different
            // bytes.
            if (comboBox_reg159.Text == "MI")
            {
                // MI type code 1 at register 209, written through the same index arithmetic as NI.
                indice_do_atributo = (209 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[registro_atributo_5A[(indice_do_atributo + 2)]] = 1;
                        break;
                    case 1:
                        config_set2[registro_atributo_5A[(indice_do_atributo + 2)]] = 1;
                        break;
                    case 2:
                        config_set3[registro_atributo_5A[(indice_do_atributo + 2)]] = 1;
                        break;
                    case 3:
                        config_set4[registro_atributo_5A[(indice_do_atributo + 2)]] = 1;
                        break;
                }

                // MI, register 210: bytes 1 then 0.
                indice_do_atributo = (210 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 1;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 1;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 1;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 1;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }

                // MI, register 211: bytes 1 then 0, the same pair as register 210 under this type.
                indice_do_atributo = (211 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 1;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 1;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 1;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 1;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }

                // MI, register 212: two zero bytes, as under every preset.
                indice_do_atributo = (212 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 0;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 0;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 0;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 0;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }

                // MI, register 213: bytes 13 then 128. This is one of only two presets, with NI,
                // whose second byte for register 213 is non-zero.
                indice_do_atributo = (213 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 13;
                        config_set1[ptr_buffer + 1] = 128;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 13;
                        config_set2[ptr_buffer + 1] = 128;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 13;
                        config_set3[ptr_buffer + 1] = 128;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 13;
                        config_set4[ptr_buffer + 1] = 128;
                        break;
                }
            }
            // EI block: type code 2, then the four preset registers.
            if (comboBox_reg159.Text == "EI")
            {
                // EI type code 2 at register 209.
                indice_do_atributo = (209 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[registro_atributo_5A[(indice_do_atributo + 2)]] = 2;
                        break;
                    case 1:
                        config_set2[registro_atributo_5A[(indice_do_atributo + 2)]] = 2;
                        break;
                    case 2:
                        config_set3[registro_atributo_5A[(indice_do_atributo + 2)]] = 2;
                        break;
                    case 3:
                        config_set4[registro_atributo_5A[(indice_do_atributo + 2)]] = 2;
                        break;
                }

                // EI, register 210: bytes 2 then 0. The same pair as I2T uses for this register.
                indice_do_atributo = (210 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 2;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 2;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 2;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 2;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }

                // EI, register 211: bytes 1 then 0, the same as NI and MI.
                indice_do_atributo = (211 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 1;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 1;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 1;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 1;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }

                // EI, register 212: two zero bytes.
                indice_do_atributo = (212 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 0;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 0;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 0;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 0;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }

                // EI, register 213: bytes 80 then 0.
                indice_do_atributo = (213 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 80;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 80;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 80;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 80;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }
            }
            // IT block: type code 3, then the four preset registers.
            if (comboBox_reg159.Text == "IT")
            {
                // IT type code 3 at register 209.
                indice_do_atributo = (209 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[registro_atributo_5A[(indice_do_atributo + 2)]] = 3;
                        break;
                    case 1:
                        config_set2[registro_atributo_5A[(indice_do_atributo + 2)]] = 3;
                        break;
                    case 2:
                        config_set3[registro_atributo_5A[(indice_do_atributo + 2)]] = 3;
                        break;
                    case 3:
                        config_set4[registro_atributo_5A[(indice_do_atributo + 2)]] = 3;
                        break;
                }

                // IT, register 210: bytes 1 then 0, the same pair as MI.
                indice_do_atributo = (210 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 1;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 1;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 1;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 1;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }

                // IT, register 211: two zero bytes. IT, I2T and FLAT all clear register 211; NI,
                // MI and EI store 1 then 0 there.
                indice_do_atributo = (211 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 0;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 0;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 0;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 0;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }

                // IT, register 212: two zero bytes.
                indice_do_atributo = (212 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 0;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 0;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 0;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 0;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }

                // IT, register 213: bytes 60 then 0.
                indice_do_atributo = (213 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 60;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 60;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 60;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 60;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }
            }
            // I2T block: type code 4, then the four preset registers.
            if (comboBox_reg159.Text == "I2T")
            {


                // I2T type code 4 at register 209.
                indice_do_atributo = (209 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[registro_atributo_5A[(indice_do_atributo + 2)]] = 4;
                        break;
                    case 1:
                        config_set2[registro_atributo_5A[(indice_do_atributo + 2)]] = 4;
                        break;
                    case 2:
                        config_set3[registro_atributo_5A[(indice_do_atributo + 2)]] = 4;
                        break;
                    case 3:
                        config_set4[registro_atributo_5A[(indice_do_atributo + 2)]] = 4;
                        break;
                }

                // I2T, register 210: bytes 2 then 0.
                indice_do_atributo = (210 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 2;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 2;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 2;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 2;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }

                // I2T, register 211: two zero bytes.
                indice_do_atributo = (211 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 0;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 0;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 0;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 0;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }

                // I2T, register 212: two zero bytes.
                indice_do_atributo = (212 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 0;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 0;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 0;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 0;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }

                // I2T, register 213: two zero bytes. This is the only preset that leaves all of
                // register 213 at zero.
                indice_do_atributo = (213 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 0;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 0;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 0;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 0;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }
            }
            // FLAT block: type code 5, then the four preset registers.
            if (comboBox_reg159.Text == "FLAT")
            {
                // FLAT type code 5 at register 209.
                indice_do_atributo = (209 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[registro_atributo_5A[(indice_do_atributo + 2)]] = 5;
                        break;
                    case 1:
                        config_set2[registro_atributo_5A[(indice_do_atributo + 2)]] = 5;
                        break;
                    case 2:
                        config_set3[registro_atributo_5A[(indice_do_atributo + 2)]] = 5;
                        break;
                    case 3:
                        config_set4[registro_atributo_5A[(indice_do_atributo + 2)]] = 5;
                        break;
                }

                // FLAT, register 210: two zero bytes. FLAT is the only preset that zeroes register
                // 210.
                indice_do_atributo = (210 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 0;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 0;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 0;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 0;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }

                // FLAT, register 211: two zero bytes.
                indice_do_atributo = (211 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 0;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 0;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 0;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 0;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }

                // FLAT, register 212: two zero bytes.
                indice_do_atributo = (212 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 0;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 0;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 0;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 0;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }

                // FLAT, register 213: bytes 1 then 0. This is FLAT's only non-zero preset byte.
                indice_do_atributo = (213 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[ptr_buffer] = 1;
                        config_set1[ptr_buffer + 1] = 0;
                        break;
                    case 1:
                        config_set2[ptr_buffer] = 1;
                        config_set2[ptr_buffer + 1] = 0;
                        break;
                    case 2:
                        config_set3[ptr_buffer] = 1;
                        config_set3[ptr_buffer + 1] = 0;
                        break;
                    case 3:
                        config_set4[ptr_buffer] = 1;
                        config_set4[ptr_buffer + 1] = 0;
                        break;
                }
            }
            // Any text but USER, including unmatched or empty text, disables the four boxes for
            // registers 210 to 213. A disabled control takes no input, so their validation
            // handlers cannot overwrite the preset just stored.
            if (comboBox_reg159.Text != "USER")
            {
                maskedTextBox_reg160.Enabled = false;
                maskedTextBox_reg161.Enabled = false;
                maskedTextBox_reg162.Enabled = false;
                maskedTextBox_reg163.Enabled = false;
            }
            else
            {
                // USER writes only type code 6. The bytes at registers 210 to 213 keep whatever
                // they held before, from an earlier preset or from earlier edits.
                indice_do_atributo = (209 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0:
                        config_set1[registro_atributo_5A[(indice_do_atributo + 2)]] = 6;
                        break;
                    case 1:
                        config_set2[registro_atributo_5A[(indice_do_atributo + 2)]] = 6;
                        break;
                    case 2:
                        config_set3[registro_atributo_5A[(indice_do_atributo + 2)]] = 6;
                        break;
                    case 3:
                        config_set4[registro_atributo_5A[(indice_do_atributo + 2)]] = 6;
                        break;
                }

                // With USER the four boxes become editable, and their validation handlers below
                // become the only way this panel changes registers 210 to 213.
                maskedTextBox_reg160.Enabled = true;
                maskedTextBox_reg161.Enabled = true;
                maskedTextBox_reg162.Enabled = true;
                maskedTextBox_reg163.Enabled = true;
            }
            // Runs on every path, including unmatched text, and only after all buffer writes and
            // Enabled changes have been made.
            setX_view();
        }
        /// <summary>
        /// Validates the box for register 210: parse, call ajusta_divisor_modelo, check the range,
        /// then either call normaliza_set1_reg or report an error. The handlers for registers 211
        /// to 218 follow the same sequence; only the register number and the control differ.
        /// </summary>
        private void maskedTextBox_reg160_TypeValidationCompleted(System.Object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Set before the try, so it already holds register 210's entry on both the success
            // path and the FormatException path. Example: group index 1 gives (210 + 100) * 5 =
            // 1550, with the bounds at 1550 and 1551.
            indice_do_atributo = (210 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_reg160.Text);
                // Runs after parsing and before the bounds test, so the range check sees
                // temp_double only after any change this call makes to it.
                ajusta_divisor_modelo();
                // Both bounds are inclusive. With a stored minimum of 1 and maximum of 50, the
                // values 1 and 50 pass, and 0.9 or 50.1 go to the error routine.
                if (temp_double < registro_atributo_5A[(indice_do_atributo + 0)] || temp_double > registro_atributo_5A[(indice_do_atributo + 1)])
                    maskedTextBox_reg160_erro();
                else
                {
                    // Reached only for an in-range value, with temp_double and indice_do_atributo
                    // still as this handler left them.
                    normaliza_set1_reg();
                }
            }
            catch (System.FormatException)
            {
                // Only FormatException is caught here. Any other exception from parsing or from
                // the helpers leaves the handler.
                maskedTextBox_reg160_erro();
            }

        }
        /// <summary>
        /// Register 211 version of the sequence. The curve-type handler disables this box for every
        /// type but USER.
        /// </summary>
        private void maskedTextBox_reg161_TypeValidationCompleted(System.Object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Example: group index 3 gives (211 + 300) * 5 = 2555, so the bounds are at 2555 and
            // 2556.
            indice_do_atributo = (211 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
            try
            {
                // A parse failure skips ajusta_divisor_modelo and the range test and goes straight
                // to the catch.
                temp_double = System.Convert.ToDouble(maskedTextBox_reg161.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[(indice_do_atributo + 0)] || temp_double > registro_atributo_5A[(indice_do_atributo + 1)])
                    maskedTextBox_reg161_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg161_erro();
            }
        }
        /// <summary>
        /// Register 212 version of the sequence. Under every preset type this register is set to
        /// two zero bytes, and this box is disabled.
        /// </summary>
        private void maskedTextBox_reg162_TypeValidationCompleted(System.Object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Example: group index 0 gives 212 * 5 = 1060, so the bounds are at 1060 and 1061.
            indice_do_atributo = (212 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_reg162.Text);
                ajusta_divisor_modelo();
                // The range is inclusive at both ends, the same as for register 210.
                if (temp_double < registro_atributo_5A[(indice_do_atributo + 0)] || temp_double > registro_atributo_5A[(indice_do_atributo + 1)])
                    maskedTextBox_reg162_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg162_erro();
            }
        }
        /// <summary>
        /// Register 213 version of the sequence, the last of the four boxes the curve-type handler
        /// locks.
        /// </summary>
        private void maskedTextBox_reg163_TypeValidationCompleted(System.Object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Example: group index 2 gives (213 + 200) * 5 = 2065, so the bounds are at 2065 and
            // 2066.
            indice_do_atributo = (213 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_reg163.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[(indice_do_atributo + 0)] || temp_double > registro_atributo_5A[(indice_do_atributo + 1)])
                    maskedTextBox_reg163_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg163_erro();
            }
        }
        /// <summary>
        /// Register 214 version of the sequence. Unlike registers 210 to 213, its box is never
        /// locked by the curve-type handler.
        /// </summary>
        private void maskedTextBox_reg164_TypeValidationCompleted(System.Object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Example: group index 1 gives (214 + 100) * 5 = 1570, so the bounds are at 1570 and
            // 1571.
            indice_do_atributo = (214 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_reg164.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[(indice_do_atributo + 0)] || temp_double > registro_atributo_5A[(indice_do_atributo + 1)])
                    maskedTextBox_reg164_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg164_erro();
            }
        }
        /// <summary>
        /// Register 215 version of the sequence.
        /// </summary>
        private void maskedTextBox_reg165_TypeValidationCompleted(System.Object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Example: group index 0 gives 215 * 5 = 1075, so the bounds are at 1075 and 1076.
            indice_do_atributo = (215 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_reg165.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[(indice_do_atributo + 0)] || temp_double > registro_atributo_5A[(indice_do_atributo + 1)])
                    maskedTextBox_reg165_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg165_erro();
            }
        }
        /// <summary>
        /// Register 216 version of the sequence.
        /// </summary>
        private void maskedTextBox_reg166_TypeValidationCompleted(System.Object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Example: group index 3 gives (216 + 300) * 5 = 2580, so the bounds are at 2580 and
            // 2581.
            indice_do_atributo = (216 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_reg166.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[(indice_do_atributo + 0)] || temp_double > registro_atributo_5A[(indice_do_atributo + 1)])
                    maskedTextBox_reg166_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg166_erro();
            }
        }
        /// <summary>
        /// Register 217 version of the sequence.
        /// </summary>
        private void maskedTextBox_reg167_TypeValidationCompleted(System.Object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Example: group index 2 gives (217 + 200) * 5 = 2085, so the bounds are at 2085 and
            // 2086.
            indice_do_atributo = (217 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_reg167.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[(indice_do_atributo + 0)] || temp_double > registro_atributo_5A[(indice_do_atributo + 1)])
                    maskedTextBox_reg167_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg167_erro();
            }
        }
        /// <summary>
        /// Register 218 version, the last that uses the plain table-driven check in every case.
        /// </summary>
        private void maskedTextBox_reg168_TypeValidationCompleted(System.Object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Example: group index 1 gives (218 + 100) * 5 = 1590, so the bounds are at 1590 and
            // 1591.
            indice_do_atributo = (218 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_reg168.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[(indice_do_atributo + 0)] || temp_double > registro_atributo_5A[(indice_do_atributo + 1)])
                    maskedTextBox_reg168_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg168_erro();
            }
        }
        /// <summary>
        /// Stores a flag byte directly, with no parsing or range check. It uses the table only for
        /// the offset at +2.
        /// </summary>
        private void checkBox_set1_DF2_inv_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Computes the same register 219 entry that the maskedTextBox_reg169 handler computes.
            indice_do_atributo = (219 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
            // Any state other than Unchecked, including Indeterminate, falls to the else branch
            // and stores 1.
            if (checkBox_set1_DF2_inv.CheckState == System.Windows.Forms.CheckState.Unchecked)
                config_set1[registro_atributo_5A[(indice_do_atributo + 2)]] = 0;
            else
                config_set1[registro_atributo_5A[(indice_do_atributo + 2)]] = 1;
        }
        /// <summary>
        /// Validates register 219. SelecaoProduto decides between a fixed-range check with
        /// config_setX_save and the usual table-driven check with normaliza_set1_reg.
        /// </summary>
        private void maskedTextBox_reg169_TypeValidationCompleted(System.Object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Set before parsing, so both branches and the catch see register 219's entry.
            indice_do_atributo = (219 + (comboBox_SetVisualizado.SelectedIndex) * 100) * 5;
            try
            {
                // A FormatException here skips both branches and reaches the catch.
                temp_double = System.Convert.ToDouble(maskedTextBox_reg169.Text);
                // For these two product codes ajusta_divisor_modelo and the table bounds are
                // skipped. The typed value is divided by rtc_FN_float and tested against a fixed
                // range.
                if (SelecaoProduto == "6000-1" || SelecaoProduto == "6000-5")
                {
                    //// ASSUME O RTC PARA OBTER O SINAL, DIVIDINDO O VALOR POR 'FN' E RETORNANDO
                    temp_float = rtc_FN_float;  /// GLOBAL
                    // Example: with rtc_FN_float at 10, typing 50 gives 5 and passes, while typing
                    // 2000 gives 200 and fails. The float is widened to double for the division.
                    temp_double /= temp_float;
                    // Inclusive at both ends, so a quotient of exactly 0.1 or exactly 100 is
                    // accepted.
                    if (temp_double < 0.1 || temp_double > 100)
                        maskedTextBox_reg169_erro();
                    else
                    {
                        // config_setX_save takes no arguments, so register 219's offset must be in
                        // the shared ptr_buffer before the call.
                        ptr_buffer = registro_atributo_5A[(indice_do_atributo + 2)];
                        // Called while temp_double still holds the quotient, not the typed text
                        // value.
                        config_setX_save();
                    }
                }
                else
                {
                    // Every other product uses the same table-driven sequence as registers 210 to
                    // 218.
                    ajusta_divisor_modelo();
                    if (temp_double < registro_atributo_5A[(indice_do_atributo + 0)] || temp_double > registro_atributo_5A[(indice_do_atributo + 1)])
                        maskedTextBox_reg169_erro();
                    else
                        normaliza_set1_reg();
                }
            }
            catch (System.FormatException)
            {
                // Catches parse failures from both branches, so a bad number reports through the
                // same error routine as an out-of-range value.
                maskedTextBox_reg169_erro();
            }
        }
    }
}
