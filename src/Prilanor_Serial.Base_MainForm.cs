/*
 * Turns entries on the settings form into bytes of per-group configuration arrays. Each handler
 * builds an attribute index from a register number plus 100 times the group shown in
 * comboBox_SetVisualizado. It then reads that attribute's minimum, maximum and byte offset from
 * registro_atributo_5A and either calls the box's _erro method or passes the value on through
 * config_setX_save or normaliza_set1_reg. indice_do_atributo, temp_double, temp_float and
 * ptr_buffer are form fields rather than locals, so every handler sets them again before its
 * shared call. The curve selector writes preset bytes for attributes 226 to 230 straight into
 * config_set1 to config_set4, turns the custom-value boxes on or off, and finishes with setX_view.
 */
namespace Microsoft.Samples.SerialTest
{
    using System;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Management;
    public partial class MainForm : Form
    {
        /// <summary>
        /// Masked input boxes whose TypeValidationCompleted handlers below parse and range-check
        /// the typed value. Boxes 177 to 179 are enabled only while comboBox_reg176 shows USER.
        /// </summary>
        private MaskedTextBox maskedTextBox_reg170;
        private MaskedTextBox maskedTextBox_reg172;
        private MaskedTextBox maskedTextBox_reg179;
        private MaskedTextBox maskedTextBox_reg178;
        private MaskedTextBox maskedTextBox_reg177;
        private MaskedTextBox maskedTextBox_reg175;
        /// <summary>
        /// The handler for this box tests its Text, not its SelectedIndex, to pick the curve
        /// preset, so the item strings must match the literals tested there exactly.
        /// </summary>
        private ComboBox comboBox_reg176;
        
        /// <summary>
        /// Only CheckState.Unchecked stores 0x00. Checked and Indeterminate both store 0x01.
        /// </summary>
        private void checkBox_set1_DN2_inv_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each attribute holds five values in registro_atributo_5A: minimum at +0, maximum at
            // +1, byte offset in the group's config array at +2. Register numbers step by 100 per
            // settings group. For example, group index 1 gives (220 + 100) * 5 = 1600, so the
            // offset is read from element 1602.
            indice_do_atributo = (220 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
            // The offset must lie inside the array's bounds. This handler writes into config_set1
            // only, whichever group is on screen.
            if (this.checkBox_set1_DN2_inv.CheckState == CheckState.Unchecked) config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x00;
            else config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x01;
        }
        /// <summary>
        /// The accepted range is fixed at 0.0 to 1.0 inclusive rather than read from the table. For
        /// example, 0.5 is saved, while 1.01 or -0.1 calls maskedTextBox_reg170_erro. It uses
        /// attribute 220, the same attribute the DN2 inversion checkbox uses.
        /// </summary>
        private void maskedTextBox_reg170_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (220 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg170.Text);
                if (temp_double < 0.0 || temp_double > 1.0) maskedTextBox_reg170_erro();
                else
                {
                    // Only the minimum and maximum slots are skipped here. The offset slot (+2) is
                    // still taken from the table and left in ptr_buffer for config_setX_save.
                    ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                    config_setX_save();
                }
            }
            catch (FormatException) { maskedTextBox_reg170_erro(); }
        }
        /// <summary>
        /// Attribute 221. For products 6000-1 and 6000-5 the typed value is first divided by a
        /// rated quantity and checked against a fixed ceiling. For every other product it goes
        /// through the table limits.
        /// </summary>
        private void maskedTextBox_reg171_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (221 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg171.Text);
                // Only these two SelecaoProduto strings enter the scaled branch. Any other string,
                // including an empty one, takes the else branch.
                if (SelecaoProduto == "6000-1" || SelecaoProduto == "6000-5")
                {
                    // When the IN_N_D box reads exactly "0", the divisor is rtc_FN_float. Any
                    // other text, even "00", takes the rtc_GS_float path.
                    if (maskedTextBox_IN_N_D.Text == "0")
                    {
                        temp_float = rtc_FN_float;
                        parametro_corrente = true;

                    }
                    else
                    {
                        parametro_corrente = true;                        
                        // Traced for the two products that reach this point: 6000-1 always divides
                        // by rtc_GS_float / 4. 6000-5 divides by rtc_GS_float / 4 only when
                        // NaoSensivel is empty, and by the full rtc_GS_float otherwise.
                        if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1" || SelecaoProduto == "5500-5" ||
                            (SelecaoProduto == "6100-5" && NaoSensivel == "") || (SelecaoProduto == "6000-5" && NaoSensivel == ""))
                            temp_float = rtc_GS_float / 4;
                        else temp_float = rtc_GS_float;
                    }
                    // O resultado do seletor de I_DN2 para tipos G e N no produ 6000-1 e 6000-5 
                    // sao multiplicados por 4 no reg171
                    temp_double /= temp_float;                   
                    // Only the upper limit is applied, and 100 itself passes. For example, on
                    // 6000-1 with rtc_GS_float 2, the divisor is 0.5: typing 50 gives 100 and is
                    // saved, while 50.1 gives 100.2 and calls maskedTextBox_reg171_erro.
                    if (temp_double > 100.0) maskedTextBox_reg171_erro();
                    else
                    {
                        // The saved quantity is the divided ratio left in temp_double, not the
                        // text as typed.
                        ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                        config_setX_save();
                    }
                }
                else
                {
                    // ajusta_divisor_modelo runs after parsing and before the range test. The
                    // order must stay so, since the test reads temp_double immediately afterwards.
                    ajusta_divisor_modelo();

                    // Both bounds are inclusive. A value equal to the table minimum or maximum is
                    // accepted.
                    if (temp_double < registro_atributo_5A[indice_do_atributo] ||
                        temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg171_erro();
                    else
                    {
                        // An accepted value goes on through normaliza_set1_reg. This path has no
                        // config_setX_save call or ptr_buffer assignment of its own.
                        normaliza_set1_reg();
                    }
                }
            }
            catch (FormatException) { maskedTextBox_reg171_erro(); }
        }
        /// <summary>
        /// Attribute 222, using the same parse, ajusta_divisor_modelo, inclusive table check and
        /// normaliza_set1_reg pattern as the other boxes.
        /// </summary>
        private void maskedTextBox_reg172_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // For example, group index 2 gives (222 + 200) * 5 = 2110. The minimum is read from
            // 2110, the maximum from 2111 and the offset from 2112.
            indice_do_atributo = (222 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg172.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] ||
                    temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg172_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException) { maskedTextBox_reg172_erro(); }
        }
        /// <summary>
        /// Attribute 223, handled with the same table-range pattern. A value outside the limits or
        /// unparsable text both end in maskedTextBox_reg173_erro.
        /// </summary>
        private void maskedTextBox_reg173_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (223 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg173.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] ||
                    temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg173_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException) { maskedTextBox_reg173_erro(); }
        }
        /// <summary>
        /// Attribute 224, handled with the same table-range pattern as the neighbouring boxes.
        /// </summary>
        private void maskedTextBox_reg174_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (224 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg174.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] ||
                    temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg174_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException) { maskedTextBox_reg174_erro(); }
        }

        /// <summary>
        /// Attribute 225. Its limits come from the table entry for the group on screen, so the same
        /// text can pass for one group and fail for another.
        /// </summary>
        private void maskedTextBox_reg175_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (225 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg175.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] ||
                    temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg175_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException) { maskedTextBox_reg175_erro(); }
        }

        /// <summary>
        /// Writes a curve type code to attribute 226 and fixed two-byte values to attributes 227 to
        /// 230 in the array of the group on screen. Codes are NI 0, MI 1, EI 2, IT 3, I2T 4, FLAT 5
        /// and USER 6. Text matching none of these writes nothing.
        /// </summary>
        private void comboBox_reg176_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // tempo inverso NI
            if (comboBox_reg176.Text == "NI")
            {
                indice_do_atributo = (226 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                // The array written follows SelectedIndex 0 to 3 (config_set1 to config_set4). An
                // index outside that range matches no case, so nothing is written even though the
                // table is still read.
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x00; break;
                    case 1: config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x00; break;
                    case 2: config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x00; break;
                    case 3: config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x00; break;
                }
                // Each preset writes two bytes per attribute: the first constant at the
                // attribute's offset and the second at offset + 1. Attributes 227 to 229 are the
                // ones edited by boxes reg177 to reg179, so choosing a preset overwrites their
                // stored values.
                indice_do_atributo = (227 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer + 1] = 0x05; break;
                    case 1: config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer + 1] = 0x05; break;
                    case 2: config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer + 1] = 0x05; break;
                    case 3: config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer + 1] = 0x05; break;
                }
                indice_do_atributo = (228 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x01; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x01; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x01; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x01; config_set4[ptr_buffer + 1] = 0x00; break;
                }
                indice_do_atributo = (229 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer + 1] = 0x00; break;
                }
                indice_do_atributo = (230 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer + 1] = 0x23; break;
                    case 1: config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer + 1] = 0x23; break;
                    case 2: config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer + 1] = 0x23; break;
                    case 3: config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer + 1] = 0x23; break;
                }
            }
            // tempo inverso MI
            if (comboBox_reg176.Text == "MI")
            {
                // MI preset: same write order as NI, with code 1 and its own constants for
                // attributes 227 to 230.
                indice_do_atributo = (226 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x01; break;
                    case 1: config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x01; break;
                    case 2: config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x01; break;
                    case 3: config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x01; break;
                }
                indice_do_atributo = (227 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x01; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x01; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x01; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x01; config_set4[ptr_buffer + 1] = 0x00; break;
                }
                indice_do_atributo = (228 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x01; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x01; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x01; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x01; config_set4[ptr_buffer + 1] = 0x00; break;
                }
                indice_do_atributo = (229 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer + 1] = 0x00; break;
                }
                indice_do_atributo = (230 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x0d; config_set1[ptr_buffer + 1] = 0x80; break;
                    case 1: config_set2[ptr_buffer] = 0x0d; config_set2[ptr_buffer + 1] = 0x80; break;
                    case 2: config_set3[ptr_buffer] = 0x0d; config_set3[ptr_buffer + 1] = 0x80; break;
                    case 3: config_set4[ptr_buffer] = 0x0d; config_set4[ptr_buffer + 1] = 0x80; break;
                }
            }
            // tempo inverso EI
            if (comboBox_reg176.Text == "EI")
            {
                // EI preset: code 2, followed by its constant pairs for attributes 227 to 230.
                indice_do_atributo = (226 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x02; break;
                    case 1: config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x02; break;
                    case 2: config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x02; break;
                    case 3: config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x02; break;
                }
                indice_do_atributo = (227 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x02; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x02; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x02; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x02; config_set4[ptr_buffer + 1] = 0x00; break;
                }
                indice_do_atributo = (228 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x01; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x01; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x01; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x01; config_set4[ptr_buffer + 1] = 0x00; break;
                }
                indice_do_atributo = (229 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer + 1] = 0x00; break;
                }
                indice_do_atributo = (230 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x50; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x50; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x50; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x50; config_set4[ptr_buffer + 1] = 0x00; break;
                }
            }
            // tempo inverso IT
            if (comboBox_reg176.Text == "IT")
            {
                // IT preset: code 3, followed by its constant pairs for attributes 227 to 230.
                indice_do_atributo = (226 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x03; break;
                    case 1: config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x03; break;
                    case 2: config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x03; break;
                    case 3: config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x03; break;
                }
                indice_do_atributo = (227 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x01; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x01; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x01; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x01; config_set4[ptr_buffer + 1] = 0x00; break;
                }
                indice_do_atributo = (228 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer + 1] = 0x00; break;
                }
                indice_do_atributo = (229 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer + 1] = 0x00; break;
                }
                indice_do_atributo = (230 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x3c; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x3c; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x3c; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x3c; config_set4[ptr_buffer + 1] = 0x00; break;
                }
            }
            // tempo inverso i2 times
            if (comboBox_reg176.Text == "I2T")
            {
                // I2T preset: code 4, followed by its constant pairs for attributes 227 to 230.
                indice_do_atributo = (226 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x04; break;
                    case 1: config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x04; break;
                    case 2: config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x04; break;
                    case 3: config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x04; break;
                }
                indice_do_atributo = (227 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x02; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x02; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x02; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x02; config_set4[ptr_buffer + 1] = 0x00; break;
                }
                indice_do_atributo = (228 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer + 1] = 0x00; break;
                }
                indice_do_atributo = (229 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer + 1] = 0x00; break;
                }
                indice_do_atributo = (230 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer + 1] = 0x00; break;
                }
            }
            // tempo inverso FLAT
            if (comboBox_reg176.Text == "FLAT")
            {
                // FLAT preset: code 5, followed by its constant pairs for attributes 227 to 230.
                indice_do_atributo = (226 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x05; break;
                    case 1: config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x05; break;
                    case 2: config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x05; break;
                    case 3: config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x05; break;
                }
                indice_do_atributo = (227 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer + 1] = 0x00; break;
                }
                indice_do_atributo = (228 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer + 1] = 0x00; break;
                }
                indice_do_atributo = (229 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer + 1] = 0x00; break;
                }
                indice_do_atributo = (230 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[ptr_buffer] = 0x01; config_set1[ptr_buffer + 1] = 0x00; break;
                    case 1: config_set2[ptr_buffer] = 0x01; config_set2[ptr_buffer + 1] = 0x00; break;
                    case 2: config_set3[ptr_buffer] = 0x01; config_set3[ptr_buffer + 1] = 0x00; break;
                    case 3: config_set4[ptr_buffer] = 0x01; config_set4[ptr_buffer + 1] = 0x00; break;
                }
            }

            // Any text other than USER disables the four custom boxes, including text that matched
            // no preset above.
            if (comboBox_reg176.Text != "USER")
            {
                maskedTextBox_reg177.Enabled = false;
                maskedTextBox_reg178.Enabled = false;
                maskedTextBox_reg179.Enabled = false;
                maskedTextBox_reg180.Enabled = false;
            }
            else
            {
                // tempo inverso USRER
                indice_do_atributo = (226 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
                // USER writes only the type code 6 to attribute 226. The bytes of attributes 227
                // to 230 keep whatever they held last, from an earlier preset or from the custom
                // boxes.
                switch (comboBox_SetVisualizado.SelectedIndex)
                {
                    case 0: config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x06; break;
                    case 1: config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x06; break;
                    case 2: config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x06; break;
                    case 3: config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x06; break;
                }
                // The boxes are enabled after the code is written. Their TypeValidationCompleted
                // handlers then store any new values.
                maskedTextBox_reg177.Enabled = true;
                maskedTextBox_reg178.Enabled = true;
                maskedTextBox_reg179.Enabled = true;
                maskedTextBox_reg180.Enabled = true;
            }
            // setX_view runs last, after every write, for each selection including unrecognised
            // text.
            setX_view();
        }

        /// <summary>
        /// Attribute 227, the same attribute the presets fill. This box is enabled only under USER,
        /// and its value is checked against the table limits of the group on screen.
        /// </summary>
        private void maskedTextBox_reg177_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (227 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg177.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] ||
                    temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg177_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException) { maskedTextBox_reg177_erro(); }
        }

        /// <summary>
        /// Attribute 228, handled with the same table-range pattern. It is enabled only while the
        /// curve selector shows USER.
        /// </summary>
        private void maskedTextBox_reg178_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (228 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg178.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] ||
                    temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg178_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException) { maskedTextBox_reg178_erro(); }
        }

        /// <summary>
        /// Attribute 229, handled with the same table-range pattern. The presets for other curve
        /// types write this attribute directly and bypass this check.
        /// </summary>
        private void maskedTextBox_reg179_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (229 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg179.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] ||
                    temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg179_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException) { maskedTextBox_reg179_erro(); }
        }
    }
}
