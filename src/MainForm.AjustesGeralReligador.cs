/*
 * Event handlers on the main form turn edits of the general recloser settings into bytes in the
 * config_geral1 and config_geral2 buffers. registro_atributo_5A is read as a table, starting at
 * indice_do_atributo: entry i is the lowest accepted value, i+1 the highest, and i+2 the byte
 * offset of the setting in the buffer, where the offset holds the high byte and offset+1 the low
 * byte. Masked text boxes all follow one path: parse the text, call ajusta_divisor_modelo, check
 * the range, call normaliza_geral1_reg and, on some of them, refresh other views. Check boxes,
 * radio buttons and combo boxes write their bytes directly. The helpers take no arguments, so each
 * text handler must set indice_do_atributo and temp_double before calling them.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;


namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region implementa logica
        #region eventos
        #region leitura tela
        #region view_geral2
        #region frequencia
        /// <summary>
        /// Rebuilds the 16-bit REG075 mask from all sixteen check boxes, not just the one that
        /// raised the event, so the bytes depend only on the current box states. Boxes 1249–1253,
        /// 1255, 1254 and 1248 give bits 0–7 of the low byte at offset+1, and boxes 1247 down to
        /// 1240 give bits 0–7 of the high byte at offset. Only CheckState.Checked sets a bit, so an
        /// Indeterminate box clears it. Example: with only 1249 and 1240 ticked, offset holds 0x80
        /// and offset+1 holds 0x01.
        /// </summary>
        private void checkBox1249_CheckedChanged(object sender, System.EventArgs e)
        {
            // Nothing is written while config_geral1_view_run is set, and the DNP point call at
            // the end is skipped too. Code that sets these boxes programmatically can raise this
            // flag so config_geral1 is left alone.
            if (!config_geral1_view_run)
            {
                // Entry 272 (270 + 2) gives the register's byte offset in config_geral1; the range
                // entries 270 and 271 are not read by the check-box handlers.
                indice_do_atributo = 270; /* REG075 */
                // Each pair sets its bit with OR when the box is checked and clears it otherwise
                // with AND of the inverted mask (0xFE clears bit 0), so every other bit keeps its
                // value until its own line runs.
                if (checkBox1249.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;
                if (checkBox1250.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;
                if (checkBox1251.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;
                if (checkBox1252.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;
                if (checkBox1253.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;
                // Bit 5 comes from checkBox1255 and bit 6 from checkBox1254, out of numeric order;
                // keep this mapping if the boxes are renamed or moved.
                if (checkBox1255.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;
                if (checkBox1254.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x40;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xBF;
                if (checkBox1248.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0x7F;
                // From here the high byte at the register offset itself is filled, with
                // checkBox1247 as bit 0 and the numbers falling to checkBox1240 as bit 7.
                if (checkBox1247.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFE;
                if (checkBox1246.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFD;
                if (checkBox1245.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFB;
                if (checkBox1244.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xF7;
                if (checkBox1243.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xEF;
                if (checkBox1242.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xDF;
                if (checkBox1241.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x40;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xBF;
                if (checkBox1240.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x80;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0x7F;
                // checkBox_REG50 picks the DNP analogue point routine: unchecked calls
                // view_pontos_DNP_analogicos, checked calls realocar_pontos_DNP_analogicos. The
                // call comes after all sixteen bits are written, so the complete new mask is
                // already in config_geral1.
                if (checkBox_REG50.CheckState == System.Windows.Forms.CheckState.Unchecked) view_pontos_DNP_analogicos();
                else realocar_pontos_DNP_analogicos();
            }
        }
        #endregion
        #region tensão e potência
        /// <summary>
        /// Same scheme as the REG075 handler, but for REG080 at index 275. Boxes 1233–1237, 1239,
        /// 1238 and 1232 fill bits 0–7 of the low byte, and boxes 1231 down to 1224 fill bits 0–7
        /// of the high byte. Example: with only 1233 and 1231 ticked, both bytes hold 0x01.
        /// </summary>
        private void checkBox1233_CheckedChanged(object sender, System.EventArgs e)
        {
            // The same config_geral1_view_run guard as the REG075 handler; when it is set, neither
            // the bits nor the DNP call below are touched.
            if (!config_geral1_view_run) 
            {
                indice_do_atributo = 275; /* REG080 */
                if (checkBox1233.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;
                if (checkBox1234.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;
                if (checkBox1235.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;
                if (checkBox1236.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;
                if (checkBox1237.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;
                // As in the REG075 handler, bit 5 takes checkBox1239 and bit 6 takes checkBox1238.
                if (checkBox1239.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;
                if (checkBox1238.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x40;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xBF;
                if (checkBox1232.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0x7F;
                if (checkBox1231.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFE;
                if (checkBox1230.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFD;
                if (checkBox1229.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFB;
                if (checkBox1228.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xF7;
                if (checkBox1227.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xEF;
                if (checkBox1226.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xDF;
                if (checkBox1225.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x40;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xBF;
                if (checkBox1224.CheckState == System.Windows.Forms.CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x80;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0x7F;
                // Runs only after all sixteen REG080 bits are stored, and picks the routine with
                // the same checkBox_REG50 test as above.
                if (checkBox_REG50.CheckState == System.Windows.Forms.CheckState.Unchecked) view_pontos_DNP_analogicos();
                else realocar_pontos_DNP_analogicos();
            }
        }
        #endregion
        #endregion


        #region view_geral
        #region ajuste do ramo
        private void maskedTextBox_HLT_F_t_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {

            #region minuto
            // indice_do_atributo must be set before the argument-less calls ajusta_divisor_modelo
            // and normaliza_geral1_reg, and before the range test reads entries 280 and 281.
            indice_do_atributo = 280; /* REG165 */
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_HLT_F_t.Text);
                // Called after parsing and before the range test; the limits are read from
                // registro_atributo_5A only after it returns.
                ajusta_divisor_modelo();
                // Both bounds are inclusive: a value equal to entry 280 or entry 281 passes.
                // Anything strictly outside calls the error routine, and the handler ends without
                // normalising or refreshing.
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                    maskedTextBox_HLT_F_t_erro();
                else
                {
                    normaliza_geral1_reg();
                    // With checkBox_fixa_ajustes clear, the I/O view, setX_view and the general-2
                    // view are refreshed after the value is stored; when it is ticked, none of
                    // them runs.
                    if (!checkBox_fixa_ajustes.Checked)
                    {
                        // Each refresh is wrapped in its own run flag, set true before the call
                        // and false after, the same pattern as the config_geral1_view_run flag
                        // tested by the check-box handlers above.
                        config_es_view_run = true;
                        config_es_view();
                        config_es_view_run = false;
                        // setX_view runs between the two flagged refreshes and has no run flag of
                        // its own.
                        setX_view();
                        config_geral2_view_run = true;
                        geral2_view();
                        config_geral2_view_run = false;
                    }
                }
            }
            catch (FormatException)
            {
                // A parse error skips normaliza_geral1_reg and every refresh, exactly like an
                // out-of-range value.
                maskedTextBox_HLT_F_t_erro();
            }
            #endregion
        }
        /// <summary>
        /// Same parse, range-check and refresh path as the REG165 handler, for the index-285
        /// register with limits at entries 285 and 286 and its offset at 287.
        /// </summary>
        private void  maskedTextBox_HLT_N_t_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            #region minuto
            indice_do_atributo = 285; /* REG186 */
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_HLT_N_t.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                    maskedTextBox_HLT_N_t_erro();
                else
                {
                    normaliza_geral1_reg();
                    if (!checkBox_fixa_ajustes.Checked)
                    {
                        config_es_view_run = true;
                        config_es_view();
                        config_es_view_run = false;
                        setX_view();
                        config_geral2_view_run = true;
                        geral2_view();
                        config_geral2_view_run = false;
                    }
                }
            }
            catch (FormatException)
            {
                maskedTextBox_HLT_N_t_erro();
            }
            #endregion
        }

        /// <summary>
        /// Same path again for REG187, with limits at entries 290 and 291 and its offset at 292.
        /// </summary>
        private void maskedTextBox_HLT_GS_t_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            #region minuto
            indice_do_atributo = 290; /* REG187*/
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_HLT_GS_t.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                    maskedTextBox_HLT_GS_t_erro();
                else
                {
                    normaliza_geral1_reg();
                    if (!checkBox_fixa_ajustes.Checked)
                    {
                        config_es_view_run = true;
                        config_es_view();
                        config_es_view_run = false;
                        setX_view();
                        config_geral2_view_run = true;
                        geral2_view();
                        config_geral2_view_run = false;
                    }
                }
            }
            catch (FormatException)
            {
                maskedTextBox_HLT_GS_t_erro();
            }
            #endregion
        }
        #endregion
        #region função de realimentação
        /// <summary>
        /// The five radio buttons store a code from 0 to 4 in REG413: radioButton8 gives 0,
        /// radioButton6 1, radioButton5 2, radioButton4 3 and radioButton7 4. The high byte is
        /// always zeroed, so the register holds the plain code (radioButton5 gives 0x00, 0x02).
        /// None of these handlers checks config_geral1_view_run.
        /// </summary>
        private void radioButton8_CheckedChanged(object sender, System.EventArgs e)
        {
            indice_do_atributo = 295; /* REG413 */
            // CheckedChanged fires both for the button being cleared and for the one being set.
            // Only the newly checked button writes, so the cleared button's code never overwrites
            // the new choice.
            if (radioButton8.Checked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)0;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }
        /// <summary>
        /// Writes code 1 when checked, using the same two bytes as radioButton8.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, System.EventArgs e)
        {
            indice_do_atributo = 295; /* REG413 */
            if (radioButton6.Checked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)1;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }
        /// <summary>
        /// Writes code 2 when checked.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, System.EventArgs e)
        {
            indice_do_atributo = 295; /* REG413 */
            if (radioButton5.Checked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)2;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }
        /// <summary>
        /// Writes code 3 when checked.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, System.EventArgs e)
        {
            indice_do_atributo = 295; /* REG413 */
            if (radioButton4.Checked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)3;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }
        /// <summary>
        /// Writes code 4 when checked.
        /// </summary>
        private void radioButton7_CheckedChanged(object sender, System.EventArgs e)
        {
            indice_do_atributo = 295; /* REG413 */
            if (radioButton7.Checked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)4;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }
        #endregion
        #region reset logic controlado por tempo


        /// <summary>
        /// Validates REG523 like the REG165 handler. When checkBox_fixa_ajustes is ticked, it skips
        /// the view refresh and instead reloads rtc_FN_float from the buffer and re-validates a
        /// fixed list of other masked text boxes.
        /// </summary>
        private void maskedTextBox_RTC_FN_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            #region minuto
            indice_do_atributo = 300; /* REG523 */
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_RTC_FN.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                    maskedTextBox_RTC_FN_erro();
                else
                {
                    normaliza_geral1_reg();
                    if (!checkBox_fixa_ajustes.Checked)
                    {
                        config_es_view_run = true;
                        config_es_view();
                        config_es_view_run = false;
                        setX_view();
                        config_geral2_view_run = true;
                        geral2_view();
                        config_geral2_view_run = false;

                    }
                    else
                    {
                        // Offsets 123 and 124 are written directly here, unlike the other offsets
                        // in this file, which come from registro_atributo_5A[indice + 2].
                        temp_point = 123;
                        // C# evaluates operands left to right, so the first temp_point++ reads
                        // index 123 as the high byte and the second reads 124 as the low byte. For
                        // example, bytes 0x01 and 0x2C give 1 * 256 + 44 = 300. The result lies
                        // between 0 and 65535 and is read after normaliza_geral1_reg has returned.
                        temp_float = config_geral1[temp_point++] * 256 + config_geral1[temp_point++];
                        rtc_FN_float = temp_float;
                        // ValidateText re-runs each box's type validation and with it its
                        // TypeValidationCompleted handler, including the ones in this file for
                        // HLT_F_t, HLT_N_t and index_67 to index_69. Those handlers overwrite
                        // indice_do_atributo and temp_double, so nothing after this list may rely
                        // on the values set at the top.
                        maskedTextBox13.ValidateText();
                        maskedTextBox_IF51.ValidateText();
                        maskedTextBox_reg158.ValidateText();
                        maskedTextBox_reg165.ValidateText();
                        maskedTextBox_reg167.ValidateText();
                        maskedTextBox_reg169.ValidateText();
                        maskedTextBox_reg171.ValidateText();
                        maskedTextBox_reg175.ValidateText();
                        maskedTextBox_reg182.ValidateText();
                        maskedTextBox_reg186.ValidateText(); /*validation*/
                        maskedTextBox_reg187.ValidateText();
                        maskedTextBox_reg200.ValidateText();
                        maskedTextBox_reg204.ValidateText();
                        maskedTextBox_reg211.ValidateText();
                        maskedTextBox_reg217.ValidateText();
                        maskedTextBox_reg224.ValidateText();
                        // HLT_F_t and HLT_N_t re-enter the handlers above. checkBox_fixa_ajustes
                        // is ticked on this path, so they skip their own view refresh and no views
                        // are redrawn during this list.
                        maskedTextBox_HLT_F_t.ValidateText();
                        maskedTextBox_HLT_N_t.ValidateText();
                        // The three index boxes re-enter their handlers below. If a value still
                        // passes its range, that handler also rewrites the value's four bytes in
                        // config_geral2.
                        maskedTextBox_index_87.ValidateText();/*VALIDATION*/
                        maskedTextBox_index_67.ValidateText();
                        maskedTextBox_index_68.ValidateText();
                        maskedTextBox_index_69.ValidateText();
                    }
                }
            }
            catch (FormatException)
            {
                maskedTextBox_RTC_FN_erro();
            }
            #endregion
        }
        /// <summary>
        /// Same as the REG523 handler but for index 305. In fixed-settings mode it reads bytes 125
        /// and 126 into rtc_GS_float and re-validates its own shorter list of boxes.
        /// </summary>
        private void maskedTextBox_RTC_GS_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            #region minuto
            indice_do_atributo = 305; /* REG184 */
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_RTC_GS.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                    maskedTextBox_RTC_GS_erro();
                else
                {
                    normaliza_geral1_reg();
                    if (!checkBox_fixa_ajustes.Checked)
                    {
                        config_es_view_run = true;
                        config_es_view();
                        config_es_view_run = false;
                        setX_view();
                        config_geral2_view_run = true;
                        geral2_view();
                        config_geral2_view_run = false;
                    }
                    else
                    {
                        temp_point = 125;
                        // High byte from 125 and low byte from 126, read left to right as above;
                        // for example, 0x00 and 0x64 give 100.
                        temp_float = config_geral1[temp_point++] * 256 + config_geral1[temp_point++];
                        rtc_GS_float = temp_float;
                        // HLT_N_t and HLT_GS_t in this list re-enter handlers in this file, which
                        // overwrite indice_do_atributo and temp_double again.
                        maskedTextBox_reg158.ValidateText();
                        maskedTextBox_reg167.ValidateText();
                        maskedTextBox_reg171.ValidateText();
                        maskedTextBox_reg173.ValidateText();
                        maskedTextBox_reg187.ValidateText();
                        maskedTextBox5.ValidateText();
                        maskedTextBox_reg217.ValidateText();
                        maskedTextBox_reg224.ValidateText();
                        maskedTextBox_HLT_N_t.ValidateText();
                        maskedTextBox_HLT_GS_t.ValidateText();
                    }
                }
            }
            catch (FormatException)
            {
                maskedTextBox_RTC_GS_erro();
            }
            #endregion
        }
        #endregion
        #region reset logic controlado por tensão
        /// <summary>
        /// Same pattern for index 310. In fixed-settings mode, bytes 127 and 128 become rtp_float
        /// and six other boxes are re-validated.
        /// </summary>
        private void maskedTextBox_RTP_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            #region minuto
            indice_do_atributo = 310; /* REG186 */
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_RTP.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                    maskedTextBox_RTP_erro();
                else
                {
                    normaliza_geral1_reg();
                    if (!checkBox_fixa_ajustes.Checked)
                    {
                        config_es_view_run = true;
                        config_es_view();
                        config_es_view_run = false;
                        setX_view();
                        config_geral2_view_run = true;
                        geral2_view();
                        config_geral2_view_run = false;
                    }
                    else
                    {
                        temp_point = 127;
                        // Bytes 127 and 128 form a big-endian 16-bit value; for example, 0x03 and
                        // 0xE8 give 3 * 256 + 232 = 1000.
                        temp_float = config_geral1[temp_point++] * 256 + config_geral1[temp_point++];
                        rtp_float = temp_float;
                        maskedTextBox_reg188.ValidateText();
                        maskedTextBox_reg192.ValidateText();
                        maskedTextBox_reg196.ValidateText();
                        maskedTextBox_reg200.ValidateText();
                        maskedTextBox_BLV_78.ValidateText();
                        maskedTextBox_BLV_dF.ValidateText();
                    }
                }
            }
            catch (FormatException)
            {
                maskedTextBox_RTP_erro();
            }
            #endregion
        }
        #endregion
        #region sem relogio e sem alimentação
        /// <summary>
        /// REG190 handler with only the parse, ajusta_divisor_modelo, inclusive range check and
        /// normaliza_geral1_reg steps. No view is refreshed, whatever the state of
        /// checkBox_fixa_ajustes.
        /// </summary>
        private void maskedTextBox_Tdisco_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            #region minuto
            indice_do_atributo = 315; /* REG190 */
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_Tdisco.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                    maskedTextBox_Tdisco_erro();
                else
                {
                    normaliza_geral1_reg();
                }

            }
            catch (FormatException)
            {
                maskedTextBox_Tdisco_erro();
            }
            #endregion
        }

        /// <summary>
        /// Same reduced path for REG215, with limits at entries 320 and 321.
        /// </summary>
        private void maskedTextBox_T_62BF_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            #region minuto
            indice_do_atributo = 320; /* REG215 */
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_T_62BF.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                    maskedTextBox_T_62BF_erro();
                else
                {
                    normaliza_geral1_reg();
                }

            }
            catch (FormatException)
            {
                maskedTextBox_T_62BF_erro();
            }
            #endregion
        }

        /// <summary>
        /// Same reduced path for REG204, with limits at entries 325 and 326.
        /// </summary>
        private void maskedTextBox_T_S_TIME_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            #region minuto
            indice_do_atributo = 325; /* REG204 */
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_T_S_TIME.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                    maskedTextBox_T_S_TIME_erro();
                else
                {
                    normaliza_geral1_reg();
                }

            }
            catch (FormatException)
            {
                maskedTextBox_T_S_TIME_erro();
            }
            #endregion
        }

        /// <summary>
        /// Same reduced path for REG205, with limits at entries 330 and 331.
        /// </summary>
        private void maskedTextBox_T_E_TIME_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            #region minuto
            indice_do_atributo = 330; /* REG205 */
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_T_E_TIME.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                    maskedTextBox_T_E_TIME_erro();
                else
                {
                    normaliza_geral1_reg();
                }

            }
            catch (FormatException)
            {
                maskedTextBox_T_E_TIME_erro();
            }
            #endregion
        }
        #endregion
        #region indexadores do RECLOSER
        /// <summary>
        /// Validates INDEX 67 and normalises it like the time fields. It then takes temp_double as
        /// it stands after normaliza_geral1_reg, multiplies it by one million and stores it as a
        /// 4-byte big-endian integer in config_geral2 at the REG693 offset.
        /// </summary>
        private void maskedTextBox_index_67_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 335; /* INDEX 67 */
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_index_67.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_index_67_erro();
                    return;
                }
                else
                    normaliza_geral1_reg();

                // Like the range-checked fields above, this packing step runs only when the
                // value passed the range check; a FormatException also skips it.
                indice_do_atributo = 3220; /* REG693 */
                // indice_do_atributo is switched to the REG693 row only to fetch its buffer offset
                // from entry 3222; the range entries 3220 and 3221 are not checked here.
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                // For example, an entry of 1.5 becomes 1 500 000.
                temp_double *= 1e6;
                // Each step takes the quotient by a power of 256 as one byte and keeps the
                // remainder, most significant byte first. Tracing 1 500 000: dividing by 16 777
                // 216 gives 0; dividing by 65 536 gives 22 (0x16), leaving 58 208; dividing by 256
                // gives 227 (0xE3), leaving 96 (0x60). The bytes are 00 16 E3 60. Four bytes hold
                // scaled values below 2^32, which means inputs below about 4294.967.
                config_geral2[ptr_buffer] = (byte)(temp_double / (256.0 * 256.0 * 256.0));
                temp_double %= (256.0 * 256.0 * 256.0);
                config_geral2[ptr_buffer + 1] = (byte)(temp_double / (256.0 * 256));
                temp_double %= (256.0 * 256);
                config_geral2[ptr_buffer + 2] = (byte)(temp_double / (256.0));
                temp_double %= (256.0);
                // The last byte is the remainder below 256; the cast drops any fraction left over
                // from the scaling.
                config_geral2[ptr_buffer + 3] = (byte)(temp_double);
            }
            catch (FormatException)
            {
                maskedTextBox_index_67_erro();
            }
        }
        /// <summary>
        /// Same two stages as INDEX 67: range check and normaliza_geral1_reg, then the value times
        /// 1e6 packed big-endian into four bytes of config_geral2 at the REG686 offset from entry
        /// 3232.
        /// </summary>
        private void maskedTextBox_index_68_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 340; /* INDEX 68 */
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_index_68.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_index_68_erro();
                    return;
                }
                else normaliza_geral1_reg();

                // A rejected value has already returned above, so only accepted values reach this
                // packing.
                indice_do_atributo = 3230; /* REG686 */
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                temp_double *= 1e6;
                config_geral2[ptr_buffer] = (byte)(temp_double / (256.0 * 256.0 * 256.0));
                temp_double %= (256.0 * 256.0 * 256.0);
                config_geral2[ptr_buffer + 1] = (byte)(temp_double / (256.0 * 256));
                temp_double %= (256.0 * 256);
                config_geral2[ptr_buffer + 2] = (byte)(temp_double / (256.0));
                temp_double %= (256.0);
                config_geral2[ptr_buffer + 3] = (byte)(temp_double);
            }
            catch (FormatException)
            {
                maskedTextBox_index_68_erro();
            }
        }
        /// <summary>
        /// INDEX 69 follows the INDEX 67 scheme, packing into config_geral2 at the REG687 offset
        /// from entry 3242. For example, 0.25 becomes 250 000, stored as 00 03 D0 90.
        /// </summary>
        private void maskedTextBox_index_69_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 345; /* INDEX 69 */
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_index_69.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_index_69_erro();
                    return;
                }
                else normaliza_geral1_reg();

                indice_do_atributo = 3240; /* REG687 */
                ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
                temp_double *= 1e6;
                config_geral2[ptr_buffer] = (byte)(temp_double / (256.0 * 256.0 * 256.0));
                temp_double %= (256.0 * 256.0 * 256.0);
                config_geral2[ptr_buffer + 1] = (byte)(temp_double / (256.0 * 256));
                temp_double %= (256.0 * 256);
                config_geral2[ptr_buffer + 2] = (byte)(temp_double / (256.0));
                temp_double %= (256.0);
                config_geral2[ptr_buffer + 3] = (byte)(temp_double);
            }
            catch (FormatException)
            {
                maskedTextBox_index_69_erro();
            }
        }
        #endregion
        #region recisores antes do bloqueio
        /// <summary>
        /// Enables the first N Tmorto text boxes and their matching Set_ra combos, with N read from
        /// the text of comboBox_N_RA, and disables the rest. For example, "2" enables Tmorto_1,
        /// Tmorto_2, Set_ra_1 and Set_ra_2 and disables the controls numbered 3 and 4. Text other
        /// than "1" to "4" matches no branch and leaves every control as it was.
        /// </summary>
        private void check_NRA()
        {
            // The branches compare exact strings, so text with spaces or a leading zero matches
            // none of them.
            if (comboBox_N_RA.Text == "1")
            {
                #region readonly
                maskedTextBox_Tmorto_1.Enabled = true;
                maskedTextBox_Tmorto_2.Enabled = false;
                maskedTextBox_Tmorto_3.Enabled = false;
                maskedTextBox_Tmorto_4.Enabled = false;
                comboBox_Set_ra_1.Enabled = true;
                comboBox_Set_ra_2.Enabled = false;
                comboBox_Set_ra_3.Enabled = false;
                comboBox_Set_ra_4.Enabled = false;
                #endregion
            }
            if (comboBox_N_RA.Text == "2")
            {
                #region readonly
                maskedTextBox_Tmorto_1.Enabled = true;
                maskedTextBox_Tmorto_2.Enabled = true;
                maskedTextBox_Tmorto_3.Enabled = false;
                maskedTextBox_Tmorto_4.Enabled = false;
                comboBox_Set_ra_1.Enabled = true;
                comboBox_Set_ra_2.Enabled = true;
                comboBox_Set_ra_3.Enabled = false;
                comboBox_Set_ra_4.Enabled = false;
                #endregion
            }
            if (comboBox_N_RA.Text == "3")
            {
                #region readonly
                maskedTextBox_Tmorto_1.Enabled = true;
                maskedTextBox_Tmorto_2.Enabled = true;
                maskedTextBox_Tmorto_3.Enabled = true;
                maskedTextBox_Tmorto_4.Enabled = false;
                comboBox_Set_ra_1.Enabled = true;
                comboBox_Set_ra_2.Enabled = true;
                comboBox_Set_ra_3.Enabled = true;
                comboBox_Set_ra_4.Enabled = false;
                #endregion
            }
            if (comboBox_N_RA.Text == "4")
            {
                #region readonly
                maskedTextBox_Tmorto_1.Enabled = true;
                maskedTextBox_Tmorto_2.Enabled = true;
                maskedTextBox_Tmorto_3.Enabled = true;
                maskedTextBox_Tmorto_4.Enabled = true;
                comboBox_Set_ra_1.Enabled = true;
                comboBox_Set_ra_2.Enabled = true;
                comboBox_Set_ra_3.Enabled = true;
                comboBox_Set_ra_4.Enabled = true;
                #endregion
            }
        }
        /// <summary>
        /// REG220 for the first Tmorto box, on the reduced path: parse, ajusta_divisor_modelo,
        /// inclusive range check against entries 355 and 356, then normaliza_geral1_reg.
        /// </summary>
        private void maskedTextBox_Tmorto_1_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            #region minuto
            indice_do_atributo = 355; /* REG220 */
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_Tmorto_1.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                    maskedTextBox_Tmorto_1_erro();
                else
                {
                    normaliza_geral1_reg();
                }
            }
            catch (FormatException)
            {
                maskedTextBox_Tmorto_1_erro();
            }
            #endregion
        }

        /// <summary>
        /// Stores the selected list position of comboBox_Set_ra_1 in REG098: the high byte is 0 and
        /// the low byte is the index, so the third item gives 0x00, 0x02. The order of the combo's
        /// items therefore defines the stored codes. With no selection, SelectedIndex is -1, which
        /// the (byte) cast in the default unchecked context turns into 255.
        /// </summary>
        private void comboBox_Set_ra_1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            indice_do_atributo = 360; /* REG098 */
            config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = (byte)0;
            config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)comboBox_Set_ra_1.SelectedIndex;
        }

        /// <summary>
        /// Second Tmorto box: same reduced path for REG221, with limits at entries 365 and 366.
        /// </summary>
        private void maskedTextBox_Tmorto_2_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            #region minuto
            indice_do_atributo = 365; /* REG221 */
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_Tmorto_2.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                    maskedTextBox_Tmorto_2_erro();
                else
                {
                    normaliza_geral1_reg();
                }
            }
            catch (FormatException)
            {
                maskedTextBox_Tmorto_2_erro();
            }
            #endregion
        }

        /// <summary>
        /// REG099 from comboBox_Set_ra_2, using the same index-to-low-byte rule as Set_ra_1.
        /// </summary>
        private void comboBox_Set_ra_2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            indice_do_atributo = 370; /* REG099 */
            config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = (byte)0;
            config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)comboBox_Set_ra_2.SelectedIndex;
        }

        /// <summary>
        /// Third Tmorto box: REG222, with limits at entries 375 and 376.
        /// </summary>
        private void maskedTextBox_Tmorto_3_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            #region minuto
            indice_do_atributo = 375; /* REG222 */
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_Tmorto_3.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                    maskedTextBox_Tmorto_3_erro();
                else
                {
                    normaliza_geral1_reg();
                }
            }
            catch (FormatException)
            {
                maskedTextBox_Tmorto_3_erro();
            }
            #endregion
        }

        /// <summary>
        /// REG100 from comboBox_Set_ra_3, using the same rule.
        /// </summary>
        private void comboBox_Set_ra_3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            indice_do_atributo = 380; /* REG100 */
            config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = (byte)0;
            config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)comboBox_Set_ra_3.SelectedIndex;
        }

        /// <summary>
        /// Fourth Tmorto box: REG223, with limits at entries 385 and 386.
        /// </summary>
        private void maskedTextBox_Tmorto_4_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            #region minuto
            indice_do_atributo = 385; /* REG223 */
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_Tmorto_4.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                    maskedTextBox_Tmorto_4_erro();
                else
                {
                    normaliza_geral1_reg();
                }
            }
            catch (FormatException)
            {
                maskedTextBox_Tmorto_4_erro();
            }
            #endregion
        }
        /// <summary>
        /// REG101 from comboBox_Set_ra_4, using the same rule; with no selection, the low byte
        /// becomes 255 as described for Set_ra_1.
        /// </summary>
        private void comboBox_Set_ra_4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            indice_do_atributo = 390; /* REG101 */
            config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = (byte)0;
            config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)comboBox_Set_ra_4.SelectedIndex;
        }
        #endregion
        #region Investigação de falta
        /// <summary>
        /// REG197 reset time, validated on the reduced path against entries 395 and 396, with no
        /// view refresh.
        /// </summary>
        private void maskedTextBox_tempo_reset_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            #region minuto
            indice_do_atributo = 395; /* REG197 */
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_tempo_reset.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                    maskedTextBox_tempo_reset_erro();
                else
                {
                    normaliza_geral1_reg();
                }

            }
            catch (FormatException)
            {
                maskedTextBox_tempo_reset_erro();
            }
            #endregion
        }
        #endregion
        #endregion
        #endregion
        #endregion 
        #endregion
    }
}
