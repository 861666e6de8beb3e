/*
 * Turns numbers held in temp_double into two-byte fixed-point pairs inside the byte arrays
 * config_geral1, config_geral2 and config_set1 to config_set4, and turns names typed in four
 * masked boxes into 20-byte blocks of identifica_xb_rl. The frac_8 methods use an 8.8 layout
 * (whole byte, then 256ths), the ang methods a 16-bit value divided by 64, and the int_16 methods
 * a big-endian integer. Each frac_8 and ang method first decodes the stored pair into temp_float
 * and undoes the product scaling, then rewrites the pair only when temp_double differs from it by
 * more than a tolerance. SelecaoProduto, parametro_corrente, NaoSensivel, indice_do_atributo and
 * temp_double must be set before any call, and the methods scale temp_double in place.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;
 
namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : Form
    {
        private System.Windows.Forms.CheckBox checkBox_XB6;
        private System.Windows.Forms.CheckBox checkBox_XB5;
        private System.Windows.Forms.CheckBox checkBox_XB4;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Button button43;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.Button button50;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_Identifica_XB6;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_Identifica_XB5;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_Identifica_XB4;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_Identifica_XB1;
        /// <summary>
        /// Compared with an int entry of registro_atributo_5A, so the test is true only when that
        /// entry is 125; then the frac_8 methods divide the decoded value by 4 and, for the listed
        /// products, multiply the new value by 4.
        /// </summary>
        public const double RTC_GS = 125.0;
        /// <summary>
        /// Base index into registro_atributo_5A; every normalization reads the element 4 places
        /// after it, so it must stay at least 5 below the array length.
        /// </summary>
        public int indice_do_atributo = 0;
        public const int REG_HAB_LENGTH = 5;

        /// <summary>
        /// Holds the new value. The methods read it without setting it first, and they change it in
        /// place (truncated, times 5, times 4 or divided by 4), so after a call it holds the
        /// stored-unit value rather than the input.
        /// </summary>
        public double temp_double = 0;
        /// <summary>
        /// Holds the value decoded from the stored pair, in the same units as the input, so the two
        /// can be compared. The ang methods leave it holding the pair read back after the write.
        /// </summary>
        public float temp_float = 0;
        /// <summary>
        /// Every normalization method here has a parameter with this name that hides the field, so
        /// those methods neither read nor change it.
        /// </summary>
        public int ptr_buffer = 0;
        private System.Windows.Forms.Button button_coil_60;
        private System.Windows.Forms.Button button_coil_59;
        private System.Windows.Forms.Button button_coil_61;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_IN_N_D;
        public System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Clone gives the form its own int array, so writes to registro_atributo_5A leave
        /// REGISTRO_ATRIBUTO_5A as it was.
        /// </summary>
        public int[] registro_atributo_5A = (int[])REGISTRO_ATRIBUTO_5A.Clone();
        /// <summary>
        /// 220 bytes, one per character. The handlers below fill three 20-byte blocks: 160 to 179,
        /// 180 to 199 and 200 to 219, each padded with spaces.
        /// </summary>
        public byte[] identifica_xb_rl = new byte[220];

        /// <summary>
        /// Runs after the XB4 box validates its text: it writes the name into bytes 160 to 179,
        /// shows the padded result back in the box and copies it to the tooltips of the controls
        /// tied to this block.
        /// </summary>
        private void maskedTextBox_Identifica_XB4_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // m is the index of the last character to copy, which is TextLength - 1 capped at 19.
            // For "PUMP", m is 3. For an empty box m is -1, the copy loop does not run, and all 20
            // bytes become spaces.
            int	b, m;
            if (maskedTextBox_Identifica_XB4.TextLength <= 20)
                m = maskedTextBox_Identifica_XB4.TextLength - 1;
            else
                m = (20 - 1);
            // Buffer index b maps to character b - 160. The byte cast keeps only the low 8 bits of
            // each char, so characters above 255 are stored with their upper bits dropped.
            for (b = 160; b <= m + 160; b++)
            {
                identifica_xb_rl[b] = (byte)maskedTextBox_Identifica_XB4.Text[b - 160];
            }
            // b carries on from where the copy loop stopped, so padding begins just after the
            // name. For "PUMP" bytes 164 to 179 become 32, a space, which also overwrites the tail
            // of any longer name written before.
            for (; b < 180; b++)
            {
                identifica_xb_rl[b] = (byte)32;
            }
            // The text is rebuilt from all 20 bytes, so the box shows exactly 20 characters with
            // trailing spaces, and any character changed by the byte cast shows in its stored
            // form.
            maskedTextBox_Identifica_XB4.Text = (((char)(identifica_xb_rl[160])).ToString() + ((char)(identifica_xb_rl[161])).ToString() + ((char)(identifica_xb_rl[162])).ToString() + ((char)(identifica_xb_rl[163])).ToString() + ((char)(identifica_xb_rl[164])).ToString()
                                + ((char)(identifica_xb_rl[165])).ToString() + ((char)(identifica_xb_rl[166])).ToString() + ((char)(identifica_xb_rl[167])).ToString() + ((char)(identifica_xb_rl[168])).ToString() + ((char)(identifica_xb_rl[169])).ToString()
                                + ((char)(identifica_xb_rl[170])).ToString() + ((char)(identifica_xb_rl[171])).ToString() + ((char)(identifica_xb_rl[172])).ToString() + ((char)(identifica_xb_rl[173])).ToString() + ((char)(identifica_xb_rl[174])).ToString()
                                + ((char)(identifica_xb_rl[175])).ToString() + ((char)(identifica_xb_rl[176])).ToString() + ((char)(identifica_xb_rl[177])).ToString() + ((char)(identifica_xb_rl[178])).ToString() + ((char)(identifica_xb_rl[179]))).ToString();
            // The tooltips are set after the text is rewritten, so they show the padded
            // 20-character form.
            toolTip1.SetToolTip(this.checkBox_XB4, this.maskedTextBox_Identifica_XB4.Text);
            toolTip1.SetToolTip(this.button_coil_59, this.maskedTextBox_Identifica_XB4.Text);
            toolTip1.SetToolTip(this.button39, this.maskedTextBox_Identifica_XB4.Text);
            toolTip1.SetToolTip(this.button35, this.maskedTextBox_Identifica_XB4.Text);
        }

        /// <summary>
        /// Same steps as the XB4 handler, for block 180 to 199 and the controls tied to XB5.
        /// </summary>
        private void maskedTextBox_Identifica_XB5_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            int b, m;
            // Names longer than 20 characters are cut. For a 25-character name m is 19, so
            // characters 20 to 24 are never copied.
            if (maskedTextBox_Identifica_XB5.TextLength <= 20)
                m = maskedTextBox_Identifica_XB5.TextLength - 1;
            else
                m = (20 - 1);
            for (b = 180; b <= m + 180; b++)
            {
                // Character index is b - 180. Because m is at most 19, the last write is at 199,
                // inside this block.
                identifica_xb_rl[b] = (byte)maskedTextBox_Identifica_XB5.Text[b - 180];
            }
            // The XB6 block starts at 200, so the padding stops at 199.
            for ( ; b < 200; b++)
            {
                identifica_xb_rl[b] = (byte)32;
            }
            // Rebuilding from bytes 180 to 199 puts the padded, byte-cast form back into the box.
            maskedTextBox_Identifica_XB5.Text = (((char)(identifica_xb_rl[180])).ToString() + ((char)(identifica_xb_rl[181])).ToString() + ((char)(identifica_xb_rl[182])).ToString() + ((char)(identifica_xb_rl[183])).ToString() + ((char)(identifica_xb_rl[184])).ToString()
                                + ((char)(identifica_xb_rl[185])).ToString() + ((char)(identifica_xb_rl[186])).ToString() + ((char)(identifica_xb_rl[187])).ToString() + ((char)(identifica_xb_rl[188])).ToString() + ((char)(identifica_xb_rl[189])).ToString()
                                + ((char)(identifica_xb_rl[190])).ToString() + ((char)(identifica_xb_rl[191])).ToString() + ((char)(identifica_xb_rl[192])).ToString() + ((char)(identifica_xb_rl[193])).ToString() + ((char)(identifica_xb_rl[194])).ToString()
                                + ((char)(identifica_xb_rl[195])).ToString() + ((char)(identifica_xb_rl[196])).ToString() + ((char)(identifica_xb_rl[197])).ToString() + ((char)(identifica_xb_rl[198])).ToString() + ((char)(identifica_xb_rl[199]))).ToString();
            // These tooltips take the text after it has been rewritten.
            toolTip1.SetToolTip(this.checkBox_XB5, this.maskedTextBox_Identifica_XB5.Text);
            toolTip1.SetToolTip(this.button_coil_60, this.maskedTextBox_Identifica_XB5.Text);
            toolTip1.SetToolTip(this.button38, this.maskedTextBox_Identifica_XB5.Text);
            toolTip1.SetToolTip(this.button32, this.maskedTextBox_Identifica_XB5.Text);
        }

        /// <summary>
        /// Same steps as the XB4 handler, for block 200 to 219, the end of identifica_xb_rl.
        /// </summary>
        private void maskedTextBox_Identifica_XB6_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            int b, m;
            // With the cap at 19, the copy writes at most up to 219, so no write goes past the
            // 220-byte array.
            if (maskedTextBox_Identifica_XB6.TextLength <= 20)
                m = maskedTextBox_Identifica_XB6.TextLength - 1;
            else
                m = (20 - 1);
            // The block starts at 200. A 20-character name ends at 219,
            // the last valid index.
            for (b = 200; b <= m + 200; b++)
            {
                identifica_xb_rl[b] = (byte)maskedTextBox_Identifica_XB6.Text[b - 200];
            }
            // Pads up to 219. An empty name leaves b at 200, and the whole block becomes spaces.
            for (; b < 220; b++)
            {
                identifica_xb_rl[b] = (byte)32;
            }
            // The box shows the 20 stored bytes, trailing spaces included.
            maskedTextBox_Identifica_XB6.Text = (((char)(identifica_xb_rl[200])).ToString() + ((char)(identifica_xb_rl[201])).ToString() + ((char)(identifica_xb_rl[202])).ToString() + ((char)(identifica_xb_rl[203])).ToString() + ((char)(identifica_xb_rl[204])).ToString()
                                + ((char)(identifica_xb_rl[205])).ToString() + ((char)(identifica_xb_rl[206])).ToString() + ((char)(identifica_xb_rl[207])).ToString() + ((char)(identifica_xb_rl[208])).ToString() + ((char)(identifica_xb_rl[209])).ToString()
                                + ((char)(identifica_xb_rl[210])).ToString() + ((char)(identifica_xb_rl[211])).ToString() + ((char)(identifica_xb_rl[212])).ToString() + ((char)(identifica_xb_rl[213])).ToString() + ((char)(identifica_xb_rl[214])).ToString()
                                + ((char)(identifica_xb_rl[215])).ToString() + ((char)(identifica_xb_rl[216])).ToString() + ((char)(identifica_xb_rl[217])).ToString() + ((char)(identifica_xb_rl[218])).ToString() + ((char)(identifica_xb_rl[219]))).ToString();
            // Each of these controls gets the rebuilt text in its tooltip.
            toolTip1.SetToolTip(this.checkBox_XB6, this.maskedTextBox_Identifica_XB6.Text);
            toolTip1.SetToolTip(this.button_coil_61, this.maskedTextBox_Identifica_XB6.Text);
            toolTip1.SetToolTip(this.button43, this.maskedTextBox_Identifica_XB6.Text);
            toolTip1.SetToolTip(this.button50, this.maskedTextBox_Identifica_XB1.Text);
        }

        /// <summary>
        /// Decodes the 8.8 pair at ptr_buffer in config_geral1, compares it with temp_double, and
        /// rewrites the pair only when the gap is more than 0.001.
        /// </summary>
        private void normaliza_valor_frac_8_geral1(int ptr_buffer)
        {
            // 8.8 decode: bytes [3, 128] give 3 + 128/256 = 3.5.
            temp_float = config_geral1[ptr_buffer + 0] + ((float)config_geral1[ptr_buffer + 1] / (float)256);
            // For 5500-1 and 6000-1 with parametro_corrente set, the stored value is five times
            // the shown value, so a stored 12.5 decodes to 2.5.
            if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                temp_float = temp_float / (float)5;
            // A further divide by 4 for these four products when the attribute entry equals
            // RTC_GS. Stored 10.0 becomes 2.5.
            if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") || (SelecaoProduto == "6100-5"))
            {
                if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                    temp_float = temp_float / (float)4;
            }
            // Within 0.001 the bytes are left untouched and temp_double keeps its unscaled input.
            // This avoids rewriting a value that has not changed apart from float rounding.
            if (((temp_float - temp_double) > 0.001) || ((temp_double - temp_float) > 0.001))
            {
                // Reverses the divide by 5 from decoding, so an input of 2.5 is stored as 12.5.
                if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                    temp_double = temp_double * (float)5;
                // The multiply by 4 applies to 5500-1, 6000-1 and 5500-5 every time, but to 6100-5
                // and 6000-5 only while NaoSensivel equals "". It also needs the attribute entry
                // to equal RTC_GS.
                if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") ||
                    (((SelecaoProduto == "6100-5") && (NaoSensivel == "")) || ((SelecaoProduto == "6000-5") && (NaoSensivel == ""))))
                {
                    if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                        temp_double = temp_double * (float)4;
                }
                // The whole part goes into the first byte and the fraction times 256 into the
                // second, so 3.5 becomes [3, 128]. Fractions below 1/256 are cut off, so 3.003
                // becomes [3, 0].
                config_geral1[ptr_buffer + 0] = (byte)(temp_double);
                config_geral1[ptr_buffer + 1] = (byte)(((temp_double % 1) * (float)256));
            }
        }

        /// <summary>
        /// Writes temp_double as a big-endian 16-bit integer in config_geral1 with no comparison,
        /// so the pair is rewritten on every call.
        /// </summary>
        private void normaliza_valor_int_16_geral1(int ptr_buffer)
        {
            // Takes off the fractional part toward zero, because % keeps the sign: 300.7 becomes
            // 300 and -2.5 becomes -2.
            temp_double = temp_double - (temp_double % 1);
            // The current scaling happens after truncation, so an input of 40.9 becomes 40, then
            // 200.
            if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                temp_double = temp_double * (float)5;
            // The high byte is the value divided by 256 and cast, and the low byte is the cast of
            // the whole value. For 200 the pair is [0, 200].
            config_geral1[ptr_buffer + 0] = (byte)(temp_double / (float)256);
            config_geral1[ptr_buffer + 1] = (byte)(temp_double);
        }

        /// <summary>
        /// This is the 8.8 conversion for config_geral2. Unlike geral1, the comparison tolerance
        /// depends on the unit.
        /// </summary>
        private void normaliza_valor_frac_8_geral2(int ptr_buffer)
        {
            // Same 8.8 decode as the geral1 version, reading config_geral2.
            temp_float = config_geral2[ptr_buffer + 0] + ((float)config_geral2[ptr_buffer + 1] / (float)256);
            if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                temp_float = temp_float / (float)5;
            if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") || (SelecaoProduto == "6100-5"))
            {
                if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                    temp_float = temp_float / (float)4;
            }
            // The RTC_GS test picks the tolerance: 0.0001 when the attribute entry equals it,
            // 0.001 otherwise. Both branches encode the same way.
            if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
            {
                // A gap as small as 0.0002 triggers a rewrite here. With the divide by 4, one 8.8
                // step equals 1/1024, about 0.00098.
                if (((temp_float - temp_double) > 0.0001) || ((temp_double - temp_float) > 0.0001))
                {
                    if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                        temp_double = temp_double * (float)5;
                    if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") ||
                        (((SelecaoProduto == "6100-5") && (NaoSensivel == "")) || ((SelecaoProduto == "6000-5") && (NaoSensivel == ""))))
                    {
                        if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                            temp_double = temp_double * (float)4;	// Atributo (RTC ou RTI) em graus sexagesimais
                    }
                    // The pair gets the 8.8 encoding of the scaled value, for example 2.5 times 4
                    // = 10.0 gives [10, 0].
                    config_geral2[ptr_buffer + 0] = (byte)(temp_double);
                    config_geral2[ptr_buffer + 1] = (byte)(((temp_double % 1) * (float)256));
                }
            }
            else
            {
                // When the attribute entry does not equal RTC_GS, no multiply by 4 can apply in
                // the block below, so only the current scaling changes temp_double.
                if (((temp_float - temp_double) > 0.001) || ((temp_double - temp_float) > 0.001))
                {
                    if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                        temp_double = temp_double * (float)5;
                    if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") ||
                        (((SelecaoProduto == "6100-5") && (NaoSensivel == "")) || ((SelecaoProduto == "6000-5") && (NaoSensivel == ""))))
                    {
                        if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                            temp_double = temp_double * (float)4;	// Atributo (RTC ou RTI) em graus sexagesimais
                    }
                    config_geral2[ptr_buffer + 0] = (byte)(temp_double);
                    config_geral2[ptr_buffer + 1] = (byte)(((temp_double % 1) * (float)256));
                }
            }
        }
        /// <summary>
        /// Writes temp_double as a big-endian 16-bit integer into config_geral2, unconditionally,
        /// after truncating and applying the current scaling.
        /// </summary>
        private void normaliza_valor_int_16_geral2(int ptr_buffer)
        {
            // Truncation toward zero, as in the geral1 version: 7.9 becomes 7.
            temp_double = temp_double - (temp_double % 1);
            if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                temp_double = temp_double * (float)5;
            // The high byte takes the value divided by 256, the low byte the cast of the whole
            // value. Input 256 gives [1, 0].
            config_geral2[ptr_buffer + 0] = (byte)(temp_double / (float)256);
            config_geral2[ptr_buffer + 1] = (byte)(temp_double);
        }
        /// <summary>
        /// 8.8 conversion for config_geral2 in which values of zero or below are stored as the
        /// bitwise complement of the magnitude. There is no RTC_GS scaling here.
        /// </summary>
        private void normaliza_valor_frac_8_sinal_geral2(int ptr_buffer)
        {
            ushort temp_int_16;
            // Buffer retorna com sinal
            temp_int_16 = (ushort)(config_geral2[ptr_buffer + 0] * (ushort)256 + config_geral2[ptr_buffer + 1]);
            temp_float = temp_int_16 / (float)256;
            if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                temp_float = temp_float / (float)5;

            // A tolerance of 0.004 is just over one 8.8 step of 1/256 (0.0039), so a value within
            // one step of the stored one is not rewritten.
            if (((temp_float - temp_double) > 0.004) || ((temp_double - temp_float) > 0.004))
            {
                if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                    temp_double = temp_double * (float)5;
                // Values above zero use the plain 8.8 encoding: 1.5 gives [1, 128].
                if (temp_double > 0)
                {
                    config_geral2[ptr_buffer + 0] = (byte)(temp_double);
                    config_geral2[ptr_buffer + 1] = (byte)(((temp_double % 1) * (float)256));
                }
                else
                {
                    // Zero and negatives are turned positive, then each byte is complemented. -1.5
                    // gives magnitude bytes [1, 128], stored as [254, 127]. Zero lands here and is
                    // stored as [255, 255].
                    temp_double = 0 - temp_double;
                    config_geral2[ptr_buffer + 0] = (byte)~(byte)(temp_double);
                    config_geral2[ptr_buffer + 1] = (byte)~(byte)(((temp_double % 1) * (float)256));
                }
            }
        }

        /// <summary>
        /// 8.8 normalization for whichever set comboBox_SetVisualizado selects. The decode reads
        /// config_set1 to config_set4 by index, and the write goes through config_setX_save.
        /// </summary>
        private void normaliza_valor_frac_8_set1(int ptr_buffer)
        {
            // If SelectedIndex is outside 0 to 3, for example -1 with nothing selected, no case
            // runs and temp_float keeps its value from an earlier call.
            switch (comboBox_SetVisualizado.SelectedIndex)
            {
                case 0: temp_float = config_set1[ptr_buffer + 0] + ((float)config_set1[ptr_buffer + 1] / (float)256);
                    break;

                case 1: temp_float = config_set2[ptr_buffer + 0] + ((float)config_set2[ptr_buffer + 1] / (float)256);
                    break;

                case 2: temp_float = config_set3[ptr_buffer + 0] + ((float)config_set3[ptr_buffer + 1] / (float)256);
                    break;

                case 3: temp_float = config_set4[ptr_buffer + 0] + ((float)config_set4[ptr_buffer + 1] / (float)256);
                    break;
            }
            if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                temp_float = temp_float / (float)5;
            if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") || (SelecaoProduto == "6100-5"))
            {
                if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                    temp_float = temp_float / (float)4;
            }

            // The text of maskedTextBox_IN_N_D picks the tolerance: "0" uses 0.001. Any other text
            // uses 0.0001 when the attribute entry equals RTC_GS, and 0.01 otherwise.
            if (maskedTextBox_IN_N_D.Text == "0")
            {
                if (((temp_float - temp_double) > 0.001) || ((temp_double - temp_float) > 0.001))
                {
                    if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                        temp_double = temp_double * (float)5;
                    if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") ||
                        (((SelecaoProduto == "6100-5") && (NaoSensivel == "")) || ((SelecaoProduto == "6000-5") && (NaoSensivel == ""))))
                    {
                        if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                            temp_double = temp_double * (float)4;
                    }
                    // The scaled temp_double is handed to config_setX_save. Unlike the set2 to
                    // set4 methods, this one does not write the bytes itself.
                    config_setX_save();
                }
            }
            else
            {
                // This branch is for any text other than "0" when the attribute entry equals
                // RTC_GS. It uses the tight 0.0001 tolerance.
                if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                {
                    if (((temp_float - temp_double) > 0.0001) || ((temp_double - temp_float) > 0.0001))
                    {
                        if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                            temp_double = temp_double * (float)5;
                        if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") ||
                            (((SelecaoProduto == "6100-5") && (NaoSensivel == "")) || ((SelecaoProduto == "6000-5") && (NaoSensivel == ""))))
                        {
                            if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                                temp_double = temp_double * (float)4;
                        }
                        // Called only when the gap is more than 0.0001, with temp_double already
                        // scaled.
                        config_setX_save();
                    }
                }
                else
                {
                    // For any text other than "0" when the attribute entry is not RTC_GS, a gap of
                    // up to 0.01 counts as unchanged, so an input of 5.005 against a stored 5.0 is
                    // not saved.
                    if (((temp_float - temp_double) > 0.01) || ((temp_double - temp_float) > 0.01))
                    {
                        if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                            temp_double = temp_double * (float)5;
                        if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") ||
                            (((SelecaoProduto == "6100-5") && (NaoSensivel == "")) || ((SelecaoProduto == "6000-5") && (NaoSensivel == ""))))
                        {
                            if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                                temp_double = temp_double * (float)4;
                        }
                        // With the entry not RTC_GS, the multiply by 4 in the block above never
                        // applies, so only the current scaling reaches config_setX_save.
                        config_setX_save();
                    }
                }
            }
        }

        /// <summary>
        /// Angle normalization for the selected set. The pair is read as a 16-bit value over 64,
        /// and a changed value is saved and then read back for convert_data_to_string1.
        /// </summary>
        private void normaliza_valor_frac_8_ang_set1(int ptr_buffer)
        {
            switch (comboBox_SetVisualizado.SelectedIndex)
            {
                // [1, 64] gives 320 here, and 320 / 64 = 5.0 after the divide below.
                case 0: temp_float = config_set1[ptr_buffer + 0] * (float)256 + config_set1[ptr_buffer + 1];
                    break;

                case 1:
                    temp_float = config_set2[ptr_buffer + 0] * (float)256 + config_set2[ptr_buffer + 1];
                    break;

                case 2:
                    temp_float = config_set3[ptr_buffer + 0] * (float)256 + config_set3[ptr_buffer + 1];
                    break;

                case 3:
                    temp_float = config_set4[ptr_buffer + 0] * (float)256 + config_set4[ptr_buffer + 1];
                    break;
            }
            // Dividing by 64 treats the low 6 bits as the fraction, so one step is 1/64 =
            // 0.015625.
            temp_float = temp_float / (float)64;
            // Only a gap of more than 0.001 leads to a save. Since one step is 0.015625, any
            // change of at least one step passes.
            if (((temp_float - temp_double) > 0.001) || ((temp_double - temp_float) > 0.001))
            {
                // Storing temp_double/4 in 8.8 gives the same bits as temp_double in the /64
                // layout, because 256/4 = 64. An input of 10 becomes 2.5.
                temp_double = temp_double / (float)4;
                // The fraction of the quartered value picks the save call: 0.5 or more goes to
                // config_setX_save_ang, anything less to config_setX_save.
                if ((temp_double % 1) >= 0.5)
                {
                    config_setX_save_ang();
                    // The pair is read back from config_set1 at ptr_buffer, divided by 64 and
                    // passed to convert_data_to_string1.
                    temp_float = (float)(config_set1[ptr_buffer + 0] * (float)256) + (float)config_set1[ptr_buffer + 1];
                    temp_float = temp_float / (float)64;
                    convert_data_to_string1(temp_float);
                }
                else
                {
                    // For a fraction below 0.5, as with an input of 9 (2.25), config_setX_save
                    // gets the quartered value.
                    config_setX_save();
                    temp_float = (float)(config_set1[ptr_buffer + 0] * (float)256) + (float)config_set1[ptr_buffer + 1];
                    temp_float = temp_float / (float)64;
                    convert_data_to_string1(temp_float);
                }
            }
        }

        /// <summary>
        /// Truncates temp_double toward zero, applies the current scaling, and calls
        /// config_setX_save_int16 with no comparison, so it saves on every call.
        /// </summary>
        private void normaliza_valor_int_16_set1(int ptr_buffer)
        {
            temp_double = temp_double - (temp_double % 1);
            if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                temp_double = temp_double * (float)5;
            config_setX_save_int16();
        }

        /// <summary>
        /// Same tolerance rules as the set1 version, but it reads and writes config_set2 directly
        /// and ignores comboBox_SetVisualizado.
        /// </summary>
        private void normaliza_valor_frac_8_set2(int ptr_buffer)
        {
            temp_float = config_set2[ptr_buffer + 0] + ((float)config_set2[ptr_buffer + 1] / (float)256);
            if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                temp_float = temp_float / (float)5;
            if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") || (SelecaoProduto == "6100-5"))
            {
                if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                    temp_float = temp_float / (float)4;
            }

            // "0" in maskedTextBox_IN_N_D picks the 0.001 tolerance. Other text picks 0.0001 or
            // 0.01 based on the attribute entry.
            if (maskedTextBox_IN_N_D.Text == "0")
            {
                if (((temp_float - temp_double) > 0.001) || ((temp_double - temp_float) > 0.001))
                {
                    if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                        temp_double = temp_double * (float)5;
                    if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") ||
                        (((SelecaoProduto == "6100-5") && (NaoSensivel == "")) || ((SelecaoProduto == "6000-5") && (NaoSensivel == ""))))
                    {
                        if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                            temp_double = temp_double * (float)4;
                    }
                    // 8.8 encode of the scaled value: 2.25 becomes [2, 64].
                    config_set2[ptr_buffer + 0] = (byte)(temp_double);
                    config_set2[ptr_buffer + 1] = (byte)(((temp_double % 1) * (float)256));
                }
            }
            else
            {
                if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                {
                    // A tight tolerance for the RTC_GS case, so that steps of about 0.001 after
                    // the divide by 4 still count as changes.
                    if (((temp_float - temp_double) > 0.0001) || ((temp_double - temp_float) > 0.0001))
                    {
                        if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                            temp_double = temp_double * (float)5;
                        if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") ||
                            (((SelecaoProduto == "6100-5") && (NaoSensivel == "")) || ((SelecaoProduto == "6000-5") && (NaoSensivel == ""))))
                        {
                            if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                                temp_double = temp_double * (float)4;
                        }
                        // Same 8.8 encode: the whole part goes in the first byte, the fraction
                        // times 256 in the second.
                        config_set2[ptr_buffer + 0] = (byte)(temp_double);
                        config_set2[ptr_buffer + 1] = (byte)(((temp_double % 1) * (float)256));
                    }
                }
                else
                {
                    // A loose tolerance: gaps up to 0.01 leave config_set2 untouched.
                    if (((temp_float - temp_double) > 0.01) || ((temp_double - temp_float) > 0.01))
                    {
                        if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                            temp_double = temp_double * (float)5;
                        if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") ||
                            (((SelecaoProduto == "6100-5") && (NaoSensivel == "")) || ((SelecaoProduto == "6000-5") && (NaoSensivel == ""))))
                        {
                            if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                                temp_double = temp_double * (float)4;
                        }
                        // With the entry not RTC_GS, only the current scaling has been applied
                        // before this encode.
                        config_set2[ptr_buffer + 0] = (byte)(temp_double);
                        config_set2[ptr_buffer + 1] = (byte)(((temp_double % 1) * (float)256));
                    }
                }
            }
        }

        /// <summary>
        /// Angle normalization for config_set2. It writes the quartered value as 8.8, with a +1 on
        /// the low byte when the fraction is 0.5 or more, then reads the pair back for
        /// convert_data_to_string1.
        /// </summary>
        private void normaliza_valor_frac_8_ang_set2(int ptr_buffer)
        {
            // [2, 64] gives 576, and 576/64 = 9.0.
            temp_float = config_set2[ptr_buffer + 0] * (float)256 + config_set2[ptr_buffer + 1];
            temp_float = temp_float / (float)64;
            if (((temp_float - temp_double) > 0.001) || ((temp_double - temp_float) > 0.001))
            {
                temp_double = temp_double / (float)4;	// Converte em Grau
                // The high byte is the whole part of the quartered value: 2 for an input of 10.
                config_set2[ptr_buffer + 0] = (byte)(temp_double);
                // Input 10 gives 2.5, so the low byte is 128 + 1 = 129, and [2, 129] reads back as
                // 641/64 = 10.015625. Input 9 gives 2.25, [2, 64], and reads back as exactly 9.0.
                if ((temp_double % 1) >= 0.5)
                {
                    config_set2[ptr_buffer + 1] = (byte)(((temp_double % 1) * (float)256) + 1);
                    // Reading the stored bytes back means convert_data_to_string1 gets the value
                    // as stored, including the +1 step, and not the raw input.
                    temp_float = (float)(config_set2[ptr_buffer + 0] * (float)256) + (float)config_set2[ptr_buffer + 1];
                    temp_float = temp_float / (float)64;
                    convert_data_to_string1(temp_float);
                }
                else
                {
                    // Below 0.5 the fraction is cut to whole 256ths with no added step.
                    config_set2[ptr_buffer + 1] = (byte)(((temp_double % 1) * (float)256));
                    temp_float = (float)(config_set2[ptr_buffer + 0] * (float)256) + (float)config_set2[ptr_buffer + 1];
                    temp_float = temp_float / (float)64;
                    convert_data_to_string1(temp_float);
                }
            }
        }

        /// <summary>
        /// Writes a big-endian integer into config_set2 on every call, after truncating and
        /// applying the current scaling.
        /// </summary>
        private void normaliza_valor_int_16_set2(int ptr_buffer)
        {
            temp_double = temp_double - (temp_double % 1);
            if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                temp_double = temp_double * (float)5;
            // 40 with current scaling becomes 200 and is stored as [0, 200].
            config_set2[ptr_buffer + 0] = (byte)(temp_double / (float)256);
            config_set2[ptr_buffer + 1] = (byte)(temp_double);
        }

        /// <summary>
        /// Same as the set2 frac_8 version, but reads and writes config_set3.
        /// </summary>
        private void normaliza_valor_frac_8_set3(int ptr_buffer)
        {
            temp_float = config_set3[ptr_buffer + 0] + ((float)config_set3[ptr_buffer + 1] / (float)256);
            if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                temp_float = temp_float / (float)5;
            if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") || (SelecaoProduto == "6100-5"))
            {
                if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                    temp_float = temp_float / (float)4;
            }

            // The tolerance choice matches set1 and set2: "0" uses 0.001, other text uses 0.0001
            // for an RTC_GS entry and 0.01 otherwise.
            if (maskedTextBox_IN_N_D.Text == "0")
            {
                if (((temp_float - temp_double) > 0.001) || ((temp_double - temp_float) > 0.001))
                {
                    if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                        temp_double = temp_double * (float)5;
                    if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") ||
                        (((SelecaoProduto == "6100-5") && (NaoSensivel == "")) || ((SelecaoProduto == "6000-5") && (NaoSensivel == ""))))
                    {
                        if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                            temp_double = temp_double * (float)4;
                    }
                    // 8.8 encode into config_set3: 3.5 becomes [3, 128].
                    config_set3[ptr_buffer + 0] = (byte)(temp_double);
                    config_set3[ptr_buffer + 1] = (byte)(((temp_double % 1) * (float)256));
                }
            }
            else
            {
                if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                {
                    // The tight tolerance here lets a change of one quartered 8.8 step through.
                    if (((temp_float - temp_double) > 0.0001) || ((temp_double - temp_float) > 0.0001))
                    {
                        if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                            temp_double = temp_double * (float)5;
                        if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") ||
                            (((SelecaoProduto == "6100-5") && (NaoSensivel == "")) || ((SelecaoProduto == "6000-5") && (NaoSensivel == ""))))
                        {
                            if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                                temp_double = temp_double * (float)4;
                        }
                        config_set3[ptr_buffer + 0] = (byte)(temp_double);
                        config_set3[ptr_buffer + 1] = (byte)(((temp_double % 1) * (float)256));
                    }
                }
                else
                {
                    // Gaps of 0.01 or less leave config_set3 unchanged.
                    if (((temp_float - temp_double) > 0.01) || ((temp_double - temp_float) > 0.01))
                    {
                        if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                            temp_double = temp_double * (float)5;
                        if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") ||
                            (((SelecaoProduto == "6100-5") && (NaoSensivel == "")) || ((SelecaoProduto == "6000-5") && (NaoSensivel == ""))))
                        {
                            if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                                temp_double = temp_double * (float)4;
                        }
                        config_set3[ptr_buffer + 0] = (byte)(temp_double);
                        config_set3[ptr_buffer + 1] = (byte)(((temp_double % 1) * (float)256));
                    }
                }
            }
        }
        /// <summary>
        /// Angle normalization for config_set3, with the same divide by 4, 8.8 write, +1 for
        /// fractions of 0.5 or more, and read-back as the set2 version.
        /// </summary>
        private void normaliza_valor_frac_8_ang_set3(int ptr_buffer)
        {
            temp_float = config_set3[ptr_buffer + 0] * (float)256 + config_set3[ptr_buffer + 1];
            temp_float = temp_float / (float)64;
            // Any change of at least one 1/64 step is larger than 0.001 and triggers the write.
            if (((temp_float - temp_double) > 0.001) || ((temp_double - temp_float) > 0.001))
            {
                temp_double = temp_double / (float)4;	// Converte em Grau
                config_set3[ptr_buffer + 0] = (byte)(temp_double);
                // For an input of 10 (2.5) the pair becomes [2, 129], which reads back as
                // 10.015625.
                if ((temp_double % 1) >= 0.5)
                {
                    config_set3[ptr_buffer + 1] = (byte)(((temp_double % 1) * (float)256) + 1);
                    // The re-read uses config_set3, the same array just written.
                    temp_float = (float)(config_set3[ptr_buffer + 0] * (float)256) + (float)config_set3[ptr_buffer + 1];
                    temp_float = temp_float / (float)64;
                    convert_data_to_string1(temp_float);
                }
                else
                {
                    config_set3[ptr_buffer + 1] = (byte)(((temp_double % 1) * (float)256));
                    temp_float = (float)(config_set3[ptr_buffer + 0] * (float)256) + (float)config_set3[ptr_buffer + 1];
                    temp_float = temp_float / (float)64;
                    convert_data_to_string1(temp_float);
                }
            }
        }

        /// <summary>
        /// Writes config_set3 as a big-endian integer on every call, after truncation and current
        /// scaling.
        /// </summary>
        private void normaliza_valor_int_16_set3(int ptr_buffer)
        {
            temp_double = temp_double - (temp_double % 1);
            if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                temp_double = temp_double * (float)5;
            config_set3[ptr_buffer + 0] = (byte)(temp_double / (float)256);
            config_set3[ptr_buffer + 1] = (byte)(temp_double);
        }

        /// <summary>
        /// Same as the set2 and set3 frac_8 versions, but reads and writes config_set4.
        /// </summary>
        private void normaliza_valor_frac_8_set4(int ptr_buffer)
        {
            temp_float = config_set4[ptr_buffer + 0] + ((float)config_set4[ptr_buffer + 1] / (float)256);
            if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                temp_float = temp_float / (float)5;
            if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") || (SelecaoProduto == "6100-5"))
            {
                if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                    temp_float = temp_float / (float)4;
            }

            // "0" in maskedTextBox_IN_N_D picks the 0.001 tolerance.
            if (maskedTextBox_IN_N_D.Text == "0")
            {
                if (((temp_float - temp_double) > 0.001) || ((temp_double - temp_float) > 0.001))
                {
                    if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                        temp_double = temp_double * (float)5;
                    if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") ||
                        (((SelecaoProduto == "6100-5") && (NaoSensivel == "")) || ((SelecaoProduto == "6000-5") && (NaoSensivel == ""))))
                    {
                        if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                            temp_double = temp_double * (float)4;
                    }
                    // 8.8 encode into config_set4.
                    config_set4[ptr_buffer + 0] = (byte)(temp_double);
                    config_set4[ptr_buffer + 1] = (byte)(((temp_double % 1) * (float)256));
                }
            }
            else
            {
                if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                {
                    // The tight tolerance applies only when the attribute entry equals RTC_GS.
                    if (((temp_float - temp_double) > 0.0001) || ((temp_double - temp_float) > 0.0001))
                    {
                        if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                            temp_double = temp_double * (float)5;
                        if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") ||
                            (((SelecaoProduto == "6100-5") && (NaoSensivel == "")) || ((SelecaoProduto == "6000-5") && (NaoSensivel == ""))))
                        {
                            if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                                temp_double = temp_double * (float)4;
                        }
                        config_set4[ptr_buffer + 0] = (byte)(temp_double);
                        config_set4[ptr_buffer + 1] = (byte)(((temp_double % 1) * (float)256));
                    }
                }
                else
                {
                    // With other text and a non-RTC_GS entry, gaps up to 0.01 are treated as no
                    // change.
                    if (((temp_float - temp_double) > 0.01) || ((temp_double - temp_float) > 0.01))
                    {
                        if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                            temp_double = temp_double * (float)5;
                        if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1") || (SelecaoProduto == "5500-5") ||
                            (((SelecaoProduto == "6100-5") && (NaoSensivel == "")) || ((SelecaoProduto == "6000-5") && (NaoSensivel == ""))))
                        {
                            if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
                                temp_double = temp_double * (float)4;
                        }
                        config_set4[ptr_buffer + 0] = (byte)(temp_double);
                        config_set4[ptr_buffer + 1] = (byte)(((temp_double % 1) * (float)256));
                    }
                }
            }
        }

        /// <summary>
        /// Angle normalization for config_set4, with the same steps and rounding as the set2 and
        /// set3 versions.
        /// </summary>
        private void normaliza_valor_frac_8_ang_set4(int ptr_buffer)
        {
            temp_float = config_set4[ptr_buffer + 0] * (float)256 + config_set4[ptr_buffer + 1];
            temp_float = temp_float / (float)64;
            if (((temp_float - temp_double) > 0.001) || ((temp_double - temp_float) > 0.001))
            {
                temp_double = temp_double / (float)4;	// Converte em Grau
                config_set4[ptr_buffer + 0] = (byte)(temp_double);
                // A fraction of 0.5 or more adds one to the low byte. Input 10 gives [2, 129],
                // which reads back as 10.015625.
                if ((temp_double % 1) >= 0.5)
                {
                    config_set4[ptr_buffer + 1] = (byte)(((temp_double % 1) * (float)256) + 1);
                    temp_float = (float)(config_set4[ptr_buffer + 0] * (float)256) + (float)config_set4[ptr_buffer + 1];
                    temp_float = temp_float / (float)64;
                    convert_data_to_string1(temp_float);
                }
                else
                {
                    config_set4[ptr_buffer + 1] = (byte)(((temp_double % 1) * (float)256));
                    // Below 0.5 the read-back matches the input when it is a whole number of 1/64
                    // steps: 9 gives [2, 64] and reads back as 9.0.
                    temp_float = (float)(config_set4[ptr_buffer + 0] * (float)256) + (float)config_set4[ptr_buffer + 1];
                    temp_float = temp_float / (float)64;
                    convert_data_to_string1(temp_float);
                }
            }
        }

        /// <summary>
        /// Writes config_set4 as a big-endian integer on every call, after truncation and current
        /// scaling.
        /// </summary>
        private void normaliza_valor_int_16_set4(int ptr_buffer)
        {
            temp_double = temp_double - (temp_double % 1);
            if (((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) && (parametro_corrente == true))
                temp_double = temp_double * (float)5;
            // The high byte is the value divided by 256: 256 gives [1, 0].
            config_set4[ptr_buffer + 0] = (byte)(temp_double / (float)256);
            config_set4[ptr_buffer + 1] = (byte)(temp_double);
        }
    } // end of class MainForm
} // end of namespace Microsoft.Samples.SerialTest
