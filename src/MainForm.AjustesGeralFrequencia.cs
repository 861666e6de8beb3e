/*
 * Checks and stores operator-entered settings from WinForms controls into byte configuration
 * arrays. Most numeric handlers follow the same path. Each one sets the shared field
 * indice_do_atributo, parses its box into the shared field temp_double, and calls
 * ajusta_divisor_modelo. It then compares the value with the minimum and maximum in
 * registro_atributo_5A at that index and index+1. The value then goes either to the box's _erro
 * routine or to normaliza_geral1_reg, normaliza_set2_reg or normaliza_set3_reg, depending on the
 * index block. Check box, radio and combo handlers write codes straight into config_geral1 at the
 * offset held in table entry index+2. A few handlers use fixed ranges or a two-byte split and
 * refresh the view through config_es_view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Samples.SerialTest
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Reference case for the repeated numeric pattern. A bad or out-of-range entry only
        /// triggers the error routine and nothing is stored, while an accepted one is passed on for
        /// normalization. The handler runs on the masked box's TypeValidationCompleted event,
        /// whatever e reports about the mask.
        /// </summary>
        private void maskedTextBox_TpulsoRA_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Attributes sit five table slots apart in registro_atributo_5A. Here slot 400 is the
            // lower bound and 401 the upper bound. In the handlers below that write bytes
            // directly, slot index+2 is the array offset. The field is assigned first so that it
            // already holds 400 when the helper calls below run.
            indice_do_atributo = 400;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_TpulsoRA.Text);
                // Called only after both temp_double and indice_do_atributo hold this field's
                // values. The range check on the next line reads the table at the same index
                // afterwards.
                ajusta_divisor_modelo();
                // Bounds are inclusive. With 1 and 10 in the table, 1 and 10 pass while 0.9 and
                // 10.1 are rejected. The single | evaluates both comparisons, and either one being
                // true is enough to reject.
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_TpulsoRA_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_TpulsoRA_erro(); }
        }

        /// <summary>
        /// Same validate-then-normalize path, using table slots 405 and 406 for the limits and its
        /// own error routine for rejects.
        /// </summary>
        private void maskedTextBox_T_BA_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 405;
            try
            {
                // A non-numeric entry throws here, before any helper runs, so a bad entry never
                // reaches ajusta_divisor_modelo.
                temp_double = System.Convert.ToDouble(maskedTextBox_T_BA.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_T_BA_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_T_BA_erro(); }
        }

        /// <summary>
        /// Same path for the next attribute block, starting at 410. Out-of-range and unparsable
        /// text both end in maskedTextBox_VST_78_erro.
        /// </summary>
        private void maskedTextBox_VST_78_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 410;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_VST_78.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_VST_78_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_VST_78_erro(); }
        }

        /// <summary>
        /// Same path with limits at 415 and 416. An accepted value goes to normaliza_geral1_reg.
        /// </summary>
        private void maskedTextBox_BLV_78_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 415;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_BLV_78.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_BLV_78_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_BLV_78_erro(); }
        }

        /// <summary>
        /// Uses limits at 415 and 416 and reports through maskedTextBox_BLV_dF_erro.
        /// </summary>
        private void maskedTextBox_BLV_dF_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 415;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_BLV_dF.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_BLV_dF_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_BLV_dF_erro(); }
        }

        /// <summary>
        /// Maps the check box to a byte flag in config_geral1. It stores 0 when unchecked and 255
        /// for both Checked and Indeterminate, so a three-state box counts as set unless it is
        /// fully cleared.
        /// </summary>
        private void checkBox1037_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only slot 422 is read here, as the offset into config_geral1. The limit slots 420
            // and 421 are not used by this handler.
            indice_do_atributo = 420;
            if (checkBox1037.CheckState == System.Windows.Forms.CheckState.Unchecked)
            {  // Unchecked
                // The target position is whatever value sits in the table at 422. Because the
                // offset comes from that value, the table must keep it inside config_geral1's
                // length.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
            else
            {
                // other CheckState like (Checked, Indeterminate) 
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 255;
            }            
        }

        /// <summary>
        /// Same numeric path with limits at 425 and 426, normalizing into the config_geral1 group
        /// on success.
        /// </summary>
        private void maskedTextBox_TsincRA_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 425;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_TsincRA.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_TsincRA_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_TsincRA_erro(); }
        }

        /// <summary>
        /// Same numeric path starting at table slot 430, with rejects going to
        /// maskedTextBox_index_86_erro.
        /// </summary>
        private void maskedTextBox_index_86_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 430;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_index_86.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_index_86_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_index_86_erro(); }
        }

        /// <summary>
        /// Same numeric path starting at table slot 435, with rejects going to
        /// maskedTextBox_index_87_erro.
        /// </summary>
        private void maskedTextBox_index_87_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 435;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_index_87.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_index_87_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_index_87_erro(); }
        }

        /// <summary>
        /// Same numeric path at slot 440. Unlike the others, an accepted value can also redraw the
        /// general view.
        /// </summary>
        private void maskedTextBox_index_88_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 440;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_IN_N_D.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_index_88_erro();
                else
                {
                    // Normalization runs first, so the view refresh on the next line shows the
                    // value just accepted.
                    normaliza_geral1_reg();
                    // view_geral is skipped while checkBox_fixa_ajustes is checked, so the values
                    // on screen are left alone in that state.
                    if (checkBox_fixa_ajustes.Checked == false) view_geral();
                }
            }
            catch (System.FormatException) { maskedTextBox_index_88_erro(); }
        }

        /// <summary>
        /// Records which mode radio button is selected as a code from 0 to 6 in config_geral1, and
        /// ties the enabled state of the related controls to it.
        /// </summary>
        private void radioButton_BM_CheckedChanged(object sender, System.EventArgs e)
        {
            // Slot 447 gives the config_geral1 offset. Every branch below writes the code to that
            // same byte.
            indice_do_atributo = 445;
            // The dependent controls are enabled up front. Only the disabled choice at the end
            // turns them off again, so any of the six active choices leaves them usable.
            label1417.Enabled = true;
            panel4.Enabled = true;
            checkBox185.Enabled = true;
            checkBox153.Enabled = true;
            checkBox152.Enabled = true;
            checkBox105.Enabled = true;
            checkBox104.Enabled = true;
            // Each checked radio writes its own code. In a normal group only one is checked, so
            // one assignment wins. If none is checked, the byte keeps its previous value.
            if (radioButton_BM_VAouVAs.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
            if (radioButton_BM_VAeVAs.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 2;
            if (radioButton_BM_VA.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 3;
            if (radioButton_BM_VAs.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 4;
            if (radioButton_BM_VAeVBeVC.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 5;
            if (radioButton_BM_VAeVBeVCeVAs.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 6;
            // The disabled choice writes 0 and greys out the same seven controls that were enabled
            // above.
            if (radioButton_BM_desativado.Checked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                label1417.Enabled = false;
                panel4.Enabled = false;
                checkBox185.Enabled = false;
                checkBox153.Enabled = false;
                checkBox152.Enabled = false;
                checkBox105.Enabled = false;
                checkBox104.Enabled = false;
            }
        }

        /// <summary>
        /// Converts the nominal frequency selection into a byte. Item 0 stores 50 and item 1 stores
        /// 60.
        /// </summary>
        private void comboBox_Fnomimal_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The offset comes from slot 452. The byte right after it is treated as a flag.
            indice_do_atributo = 450;
            // Only indices 0 and 1 are mapped. Any other index, including -1 with no selection,
            // leaves the stored frequency unchanged.
            if (comboBox_Fnomimal.SelectedIndex == 0) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 50;
            if (comboBox_Fnomimal.SelectedIndex == 1) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 60;
            // limpa flag entrada variavel frequencia
            config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = 0;
        }

        /// <summary>
        /// Writes the chosen filter option as a 1-based code and resets the byte before it to 0.
        /// </summary>
        private void comboBox_F_filtro_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The offset comes from slot 457. This handler uses two consecutive bytes of
            // config_geral1.
            indice_do_atributo = 455;
            // zera ate apertarem o botao de atualizacao
            config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            // Adding 1 makes the first item store 1. With no selection, SelectedIndex is -1, which
            // stores 0. For example, item 2 stores 3.
            config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(comboBox_F_filtro.SelectedIndex + 1);
        }

        /// <summary>
        /// Same numeric path at slot 460. Its rejects are reported by maskedTextBox_reg72_erro
        /// rather than an error routine named after the box.
        /// </summary>
        private void maskedTextBox_F_F_SUB_1_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 460;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_F_F_SUB_1.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg72_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_reg72_erro(); }
        }

        /// <summary>
        /// Same numeric path at slot 465, with rejects reported by maskedTextBox_reg73_erro.
        /// </summary>
        private void maskedTextBox_F_T_SUB_1_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 465;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_F_T_SUB_1.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg73_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_reg73_erro(); }
        }

        /// <summary>
        /// Same numeric path at slot 470, with rejects reported by maskedTextBox_reg74_erro.
        /// </summary>
        private void maskedTextBox_F_DF_DT_SUB_1_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 470;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_F_DF_DT_SUB_1.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg74_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_reg74_erro(); }
        }

        /// <summary>
        /// Same numeric path at slot 475, with rejects reported by maskedTextBox_reg75_erro.
        /// </summary>
        private void maskedTextBox_F_F_SUB_2_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 475;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_F_F_SUB_2.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg75_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_reg75_erro(); }
        }

        /// <summary>
        /// Same numeric path at slot 480, with rejects reported by maskedTextBox_reg76_erro.
        /// </summary>
        private void maskedTextBox_F_T_SUB_2_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 480;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_F_T_SUB_2.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg76_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_reg76_erro(); }
        }

        /// <summary>
        /// This handler does not use the attribute table. It checks a fixed 41.0 to 69.0 range and
        /// stores the value in config_es[79] and config_es[80] as an integer byte plus a fraction
        /// in 1/256 steps.
        /// </summary>
        private void maskedTextBox_F_F_SUB_3_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_F_F_SUB_3.Text);
                // Fixed inclusive bounds: 41 and 69 are accepted, while 40.99 and 69.01 are not.
                if ((temp_double < 41.0) | (temp_double > 69.0)) maskedTextBox_F_F_SUB_3_erro();
                else
                {
                    // converte a variavel padrao no formato do registro
                    temp_float = (float)(config_es[79] + ((float)config_es[80] / 256.0));
                    // The stored pair is rebuilt as a number and compared with the entry using a
                    // 0.001 tolerance. Only a real change rewrites the bytes and refreshes the
                    // view, which avoids a redraw on every validation.
                    if ((temp_float - temp_double > 0.001) | (temp_double - temp_float > 0.001))
                    {
                        // The cast truncates, so 59.5 stores 59 as the integer part.
                        config_es[79] = (byte)temp_double;
                        // The fraction times 256, truncated, gives the second byte. For 59.5 this
                        // is 128, so the pair reads back as 59.5. For 59.3 it is 76, which reads
                        // back as 59.296875.
                        config_es[80] = (byte)((temp_double % 1) * 256.0);
                        // normaliza a tela
                        config_es_view_run = true;
                        config_es_view();
                        config_es_view_run = false;
                    }
                }
            }
            catch (System.FormatException) { maskedTextBox_F_F_SUB_3_erro(); }
        }

        /// <summary>
        /// Marks the box as invalid by turning it yellow and replacing its text with ERRO. No
        /// configuration byte is changed.
        /// </summary>
        private void maskedTextBox_F_F_SUB_3_erro()
        {
            maskedTextBox_F_F_SUB_3.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_F_F_SUB_3.Text = "ERRO";
        }

        /// <summary>
        /// Same fixed-point scheme as the handler above, but with limits 0.097 to 240.0 and storage
        /// in config_es[81] and config_es[82].
        /// </summary>
        private void maskedTextBox_F_T_SUB_3_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_F_T_SUB_3.Text);
                // The upper bound of 240 fits in the integer byte. The lower bound is below one,
                // so the integer byte can be 0.
                if ((temp_double < 0.097) | (temp_double > 240.0)) maskedTextBox_F_T_SUB_3_erro();
                else
                {
                    // converte a variavel padrao no formato do registro
                    temp_float = (float)(config_es[81] + ((float)config_es[82] / 256.0));
                    // Same 0.001 change test as above. Note that 0.097 is stored as bytes 0 and
                    // 24, which reads back as 0.09375.
                    if ((temp_float - temp_double > 0.001) | (temp_double - temp_float > 0.001))
                    {
                        // Truncates to the whole part, for example 12.75 becomes 12.
                        config_es[81] = (byte)temp_double;
                        // 0.75 times 256 gives 192, so 12.75 is stored exactly as 12 and 192.
                        config_es[82] = (byte)((temp_double % 1) * 256.0);
                        // normaliza a tela
                        config_es_view_run = true;
                        config_es_view();
                        config_es_view_run = false;
                    }
                }
            }
            catch (System.FormatException) { maskedTextBox_F_T_SUB_3_erro(); }
        }

        /// <summary>
        /// Same error display as the other fixed-range box: yellow background and the text ERRO.
        /// </summary>
        private void maskedTextBox_F_T_SUB_3_erro()
        {
            maskedTextBox_F_T_SUB_3.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_F_T_SUB_3.Text = "ERRO";
        }

        /// <summary>
        /// Same numeric path at slot 485, with rejects reported by maskedTextBox_reg77_erro.
        /// </summary>
        private void maskedTextBox_F_DF_DT_SUB_2_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 485;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_F_DF_DT_SUB_2.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg77_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_reg77_erro(); }
        }

        /// <summary>
        /// Same numeric path at slot 490, with rejects reported by maskedTextBox_reg78_erro.
        /// </summary>
        private void maskedTextBox_F_F_SOBRE_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 490;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_F_F_SOBRE.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg78_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_reg78_erro(); }
        }

        /// <summary>
        /// Same numeric path at slot 495, with rejects reported by maskedTextBox_reg79_erro.
        /// </summary>
        private void maskedTextBox_F_T_SOBRE_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 495;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_F_T_SOBRE.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg79_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_reg79_erro(); }
        }

        /// <summary>
        /// This attribute block starts at slot 1900. An accepted value is passed to
        /// normaliza_set2_reg instead of the config_geral1 routine.
        /// </summary>
        private void maskedTextBox17_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 1900;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox17.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox17_erro();
                else normaliza_set2_reg();
            }
            catch (System.FormatException) { maskedTextBox17_erro(); }
        }

        /// <summary>
        /// Second member of the 1900 block at slot 1905, also normalized through
        /// normaliza_set2_reg.
        /// </summary>
        private void maskedTextBox16_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 1905;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox16.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox16_erro();
                else normaliza_set2_reg();
            }
            catch (System.FormatException) { maskedTextBox16_erro(); }
        }

        /// <summary>
        /// Slot 1910 of the same block. Rejects are reported by maskedTextBox34_erro.
        /// </summary>
        private void maskedTextBox34_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 1910;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox34.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox34_erro();
                else normaliza_set2_reg();
            }
            catch (System.FormatException) { maskedTextBox34_erro(); }
        }

        /// <summary>
        /// Slot 1915 of the same block. Rejects are reported by maskedTextBox40_erro.
        /// </summary>
        private void maskedTextBox40_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 1915;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox40.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox40_erro();
                else normaliza_set2_reg();
            }
            catch (System.FormatException) { maskedTextBox40_erro(); }
        }

        /// <summary>
        /// Slot 1920 of the same block. Rejects are reported by maskedTextBox33_erro.
        /// </summary>
        private void maskedTextBox33_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 1920;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox33.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox33_erro();
                else normaliza_set2_reg();
            }
            catch (System.FormatException) { maskedTextBox33_erro(); }
        }

        /// <summary>
        /// Slot 1925 of the same block, the last one in this file that normalizes through
        /// normaliza_set2_reg.
        /// </summary>
        private void maskedTextBox39_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 1925;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox39.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox39_erro();
                else normaliza_set2_reg();
            }
            catch (System.FormatException) { maskedTextBox39_erro(); }
        }

        /// <summary>
        /// This attribute block starts at slot 2400. Accepted values go to normaliza_set3_reg.
        /// </summary>
        private void maskedTextBox31_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 2400;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox31.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox31_erro();
                else normaliza_set3_reg();
            }
            catch (System.FormatException) { maskedTextBox31_erro(); }
        }

        /// <summary>
        /// Slot 2405 of the 2400 block, normalized through normaliza_set3_reg.
        /// </summary>
        private void maskedTextBox36_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 2405;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox36.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox36_erro();
                else normaliza_set3_reg();
            }
            catch (System.FormatException) { maskedTextBox36_erro(); }
        }

        /// <summary>
        /// Slot 2410 of the 2400 block. Rejects are reported by maskedTextBox8_erro.
        /// </summary>
        private void maskedTextBox8_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 2410;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox8.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox8_erro();
                else normaliza_set3_reg();
            }
            catch (System.FormatException) { maskedTextBox8_erro(); }
        }

        /// <summary>
        /// Slot 2415 of the 2400 block. Rejects are reported by maskedTextBox24_erro.
        /// </summary>
        private void maskedTextBox24_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 2415;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox24.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox24_erro();
                else normaliza_set3_reg();
            }
            catch (System.FormatException) { maskedTextBox24_erro(); }
        }

        /// <summary>
        /// Slot 2420 of the 2400 block. Rejects are reported by maskedTextBox35_erro.
        /// </summary>
        private void maskedTextBox35_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 2420;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox35.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox35_erro();
                else normaliza_set3_reg();
            }
            catch (System.FormatException) { maskedTextBox35_erro(); }
        }

        /// <summary>
        /// Back in the 400 to 500 block, at slot 500. Rejects are reported by
        /// maskedTextBox_reg80_erro.
        /// </summary>
        private void maskedTextBox_F_DF_DT_SOBRE_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 500;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_F_DF_DT_SOBRE.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg80_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_reg80_erro(); }
        }

        /// <summary>
        /// Same numeric path at slot 505, with rejects reported by maskedTextBox_reg81_erro.
        /// </summary>
        private void maskedTextBox_Banda_freq_bf_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 505;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_Banda_freq_bf.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg81_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_reg81_erro(); }
        }

        /// <summary>
        /// Same numeric path at slot 510, with rejects reported by maskedTextBox_reg82_erro.
        /// </summary>
        private void maskedTextBox_Banda_freq_t_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 510;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_Banda_freq_t.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg82_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_reg82_erro(); }
        }

        /// <summary>
        /// Same numeric path at slot 515. It parses maskedTextBox_reg83.Text and reports through
        /// maskedTextBox_reg83_erro.
        /// </summary>
        private void maskedTextBox_083_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 515;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_reg83.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg83_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_reg83_erro(); }
        }

        /// <summary>
        /// Same numeric path at slot 520, reading maskedTextBox_reg84.
        /// </summary>
        private void maskedTextBox_084_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 520;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_reg84.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg84_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_reg84_erro(); }
        }

        /// <summary>
        /// Same numeric path at slot 525, reading maskedTextBox_reg85.
        /// </summary>
        private void maskedTextBox_085_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 525;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_reg85.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg85_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_reg85_erro(); }
        }

        /// <summary>
        /// Same numeric path at slot 530, reading maskedTextBox_reg86.
        /// </summary>
        private void maskedTextBox_086_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 530;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_reg86.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg86_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_reg86_erro(); }
        }

        /// <summary>
        /// Same numeric path at slot 535, except that the limits are compared with twice the
        /// entered value.
        /// </summary>
        private void maskedTextBox_reg87_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 535;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_reg87.Text);
                ajusta_divisor_modelo();
                // Doubling the entry means the table bounds are in half-units of what is typed.
                // With a table maximum of 100, entries up to 50 pass and 50.5 is rejected.
                if ((temp_double * 2 < registro_atributo_5A[indice_do_atributo]) | (temp_double * 2 > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg87_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_reg87_erro(); }
        }

        /// <summary>
        /// Same numeric path at slot 540, with rejects going to maskedTextBox_TempLD_erro.
        /// </summary>
        private void maskedTextBox_TempLD_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 540;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_TempLD.Text);
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_TempLD_erro();
                else normaliza_geral1_reg();
            }
            catch (System.FormatException) { maskedTextBox_TempLD_erro(); }
        }

        /// <summary>
        /// Same flag scheme as checkBox1037: 0 when unchecked and 255 otherwise, written at the
        /// offset held in slot 547.
        /// </summary>
        private void checkBox1038_CheckedChanged(object sender, System.EventArgs e)
        {
            indice_do_atributo = 545;
            if (checkBox1038.CheckState == System.Windows.Forms.CheckState.Unchecked)
            {  // Unchecked
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
            else
            {
                // other CheckState like (Checked, Indeterminate) 
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 255;
            }
        }

        /// <summary>
        /// Slot 2425 of the 2400 block. It skips ajusta_divisor_modelo and normalization, checks
        /// the raw value against the table limits, and writes two bytes of config_set3 directly.
        /// </summary>
        private void maskedTextBox41_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 2425;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox41.Text);
                // There is no ajusta_divisor_modelo call before this check, so the bounds apply to
                // the number exactly as typed.
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox41_erro();
                else
                {
                    // The byte after the offset receives the value cast to byte. For entries up to
                    // 255, that byte holds the whole number, for example 200.
                    config_set3[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    // The byte at the offset receives the value divided by 256, truncated, so the
                    // pair is ordered high byte first. An entry of 200 gives 0 here and 200 above,
                    // while 300 gives 1 here.
                    config_set3[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256.0);
                    // normaliza a tela
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException) { maskedTextBox41_erro(); }
        }

        /// <summary>
        /// Starts a block at slot 2900 that writes two-byte values into config_set4 instead of
        /// config_set3.
        /// </summary>
        private void maskedTextBox42_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 2900;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox42.Text);
                // Raw value against the table bounds, with no divisor adjustment before the check.
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox42_erro();
                else
                {
                    // Same split as the config_set3 case: the cast value goes to the later byte,
                    // and the quotient by 256 goes to the offset.
                    config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_set4[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256.0);
                    // normaliza a tela
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException) { maskedTextBox42_erro(); }
        }

        /// <summary>
        /// Slot 2905 of the 2900 block, using the same two-byte write into config_set4.
        /// </summary>
        private void maskedTextBox43_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 2905;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox43.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox43_erro();
                else
                {
                    // Offset comes from slot 2907. The lower part goes at offset+1.
                    config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_set4[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256.0);
                    // normaliza a tela
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException) { maskedTextBox43_erro(); }
        }

        /// <summary>
        /// Slot 2910 of the 2900 block. Rejects are reported by maskedTextBox44_erro.
        /// </summary>
        private void maskedTextBox44_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 2910;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox44.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox44_erro();
                else
                {
                    // The offset from slot 2912 receives the high part, and the next byte the cast
                    // value.
                    config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_set4[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256.0);
                    // normaliza a tela
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException) { maskedTextBox44_erro(); }
        }

        /// <summary>
        /// Slot 2915 of the 2900 block, the last two-byte config_set4 writer in this file.
        /// </summary>
        private void maskedTextBox45_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 2915;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox45.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) | (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox45_erro();
                else
                {
                    // Same high-byte-first storage. An entry of 255 stores 0 at the offset and 255
                    // after it.
                    config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_set4[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256.0);
                    // normaliza a tela
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException) { maskedTextBox45_erro(); }
        }
    }
}
