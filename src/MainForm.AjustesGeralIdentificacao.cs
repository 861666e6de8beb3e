/*
 * Event handlers for the settings and identification controls of the form, all working on shared
 * fields of the form. Each numeric handler sets indice_do_atributo, parses its text into
 * temp_double and checks it against the inclusive bounds read at that index and at index + 1 in
 * registro_atributo_5A. An accepted value either goes to normaliza_geral2_reg, with
 * ajusta_divisor_modelo called beforehand, or is written as a byte straight into config_geral2 at
 * the position stored at index + 2. Neither helper takes arguments, so the index and temp_double
 * must be set before they are called. The identification handlers pack each text into its own
 * 20-byte slot of identifica_xb_rl, padded with spaces, then write the stored bytes back to the
 * box and to the tooltips of related controls.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;
using System.Media;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Each range-checked handler follows the same order: set the attribute index, parse the
        /// text, adjust the divisor, compare against the bounds, then normalize. The two
        /// no-argument helpers depend on that order, because the shared fields are the only way the
        /// right record and value reach them.
        /// </summary>
        private void maskedTextBox23_TypeValidationCompleted(object sender, TypeValidationEventArgs e)//fast_dj
        {
            // This must be set before anything else in the handler, because the bounds lookup and
            // both helper calls read it. The indices used in this file are multiples of five, and
            // only the first three slots of a record (minimum, maximum, position) are read here.
            indice_do_atributo = 3080;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox23.Text);
                // In this handler the adjustment runs only after parsing has succeeded, so an
                // unreadable entry never reaches it.
                ajusta_divisor_modelo();
                // Both bounds are inclusive. For example, with a minimum of 0 and a maximum of 10
                // stored at 3080 and 3081, an entry of 10 passes and 10.01 goes to the error
                // routine.
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox23_erro();
                else
                {
                    // The handler writes nothing itself; the accepted value stays in temp_double
                    // and the record in indice_do_atributo for this no-argument call.
                    normaliza_geral2_reg();
                }
            }
            catch (FormatException)
            {
                // Unparseable text gets the same error routine as an out-of-range number, so the
                // user sees one kind of rejection for both cases.
                maskedTextBox23_erro();
            }
        }

        /// <summary>
        /// Apart from the attribute index (3085) and the control it reads, this handler is
        /// identical to maskedTextBox23's.
        /// </summary>
        private void maskedTextBox11_TypeValidationCompleted(object sender, TypeValidationEventArgs e)//fast_dj_delay
        {
            indice_do_atributo = 3085;
            try
            {
                // Parsing comes before the divisor adjustment, as in the previous handler.
                temp_double = Convert.ToDouble(maskedTextBox11.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox11_erro();
                else
                {
                    normaliza_geral2_reg();
                }
            }
            catch (FormatException)
            {
                maskedTextBox11_erro();
            }
        }

        /// <summary>
        /// The index jumps from 3085 to 3105 here. The handlers in this file do not read any record
        /// between these two.
        /// </summary>
        private void maskedTextBox21_TypeValidationCompleted(object sender, TypeValidationEventArgs e)//fast_reclose_time
        {
            indice_do_atributo = 3105;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox21.Text);
                ajusta_divisor_modelo();
                // If the check fails, normaliza_geral2_reg is not called, so an out-of-range entry
                // never reaches normalization from this handler.
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox21_erro();
                else
                {
                    normaliza_geral2_reg();
                }
            }
            catch (FormatException)
            {
                maskedTextBox21_erro();
            }
        }

        /// <summary>
        /// The value is kept as a double even though the field counts something. No rounding
        /// happens here, so an entry such as 2.5 passes as long as it lies within the stored
        /// bounds.
        /// </summary>
        private void maskedTextBox25_TypeValidationCompleted(object sender, TypeValidationEventArgs e)//timer_number_reclose
        {
            indice_do_atributo = 3110;
            try
            {
                // An empty box throws FormatException here, just like malformed text.
                temp_double = Convert.ToDouble(maskedTextBox25.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox25_erro();
                else
                {
                    normaliza_geral2_reg();
                }
            }
            catch (FormatException)
            {
                maskedTextBox25_erro();
            }
        }

        /// <summary>
        /// This is the last of the handlers that parse before adjusting the divisor; the next two
        /// reverse that order.
        /// </summary>
        private void maskedTextBox9_TypeValidationCompleted(object sender, TypeValidationEventArgs e)//reclame_time
        {
            indice_do_atributo = 3115;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox9.Text);
                ajusta_divisor_modelo();
                // The upper bound is read from the slot right after the lower one. Shifting the
                // index by one would compare against the wrong pair.
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox9_erro();
                else
                {
                    normaliza_geral2_reg();
                }
            }
            catch (FormatException)
            {
                maskedTextBox9_erro();
            }
        }
        /// <summary>
        /// Here ajusta_divisor_modelo runs before the text is parsed. It therefore runs even when
        /// the text then fails to parse and the error routine is called.
        /// </summary>
        private void maskedTextBox_PreFalta_TypeValidationCompleted(object sender, TypeValidationEventArgs e)//PreFalta
        {
            indice_do_atributo = 3130;
            try
            {
                // The call comes first, so a FormatException thrown on the next line does not undo
                // it.
                ajusta_divisor_modelo();
                temp_double = Convert.ToDouble(maskedTextBox_PreFalta.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox_PreFalta_erro();
                else
                {
                    normaliza_geral2_reg();
                }
            }
            catch (FormatException)
            {
                maskedTextBox_PreFalta_erro();
            }
        }
        /// <summary>
        /// This handler uses the same adjust-then-parse order as the PreFalta handler, but with the
        /// record at 3150.
        /// </summary>
        private void maskedTextBox4_TypeValidationCompleted(object sender, TypeValidationEventArgs e)//Defeito
        {
            indice_do_atributo = 3150;
            try
            {
                ajusta_divisor_modelo();
                temp_double = Convert.ToDouble(maskedTextBox4.Text);
                // Accepted values go through normaliza_geral2_reg. Rejected values, whether out of
                // range or unreadable, go to maskedTextBox4_erro.
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox4_erro();
                else
                {
                    normaliza_geral2_reg();
                }
            }
            catch (FormatException)
            {
                maskedTextBox4_erro();
            }
        }

        /// <summary>
        /// Unlike the handlers above, this one neither adjusts the divisor nor normalizes. It
        /// stores the accepted value as one byte in config_geral2, at the position held in the
        /// record's third slot.
        /// </summary>
        private void maskedTextBox_TripOscH_TypeValidationCompleted(object sender, TypeValidationEventArgs e)//Hz alta
        {
            indice_do_atributo = 3160;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_TripOscH.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox_ProgOscH_erro();
                else
                {
                    // The cast drops the fractional part, so 59.9 is stored as 59. The bounds
                    // check has already run, so the stored byte reflects an accepted value
                    // provided the stored maximum fits in a byte.
                    config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double);//padronizado os indices dos vetores, escalas sempre são pares. O atributo de registro_atributo_5A também seguez este padrão!!
                    // The flag is true only while geral2_view runs and is cleared as soon as it
                    // returns, so it marks refreshes started from these handlers.
                    config_geral2_view_run = true;
                    geral2_view();
                    config_geral2_view_run = false;
                }
            }
            catch (FormatException)
            {
                // The error routine's name differs from the control's, but it is the same one used
                // for the out-of-range case above.
                maskedTextBox_ProgOscH_erro();
            }
        }
        
       
        /// <summary>
        /// This handler reuses the bounds of record 3160 but stores one byte further on. With a
        /// stored position p, the H value lands at p and this value at p + 1, so the pair occupies
        /// adjacent bytes.
        /// </summary>
        private void maskedTextBox_TripOscL_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 3160;//Vou usar a mesma regra de validação, pois a intenção aqui é definir qual elemento que define a frequencia da rede (H para 60 Hz e L para 50 Hz).
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_TripOscL.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox_ProgOscL_erro();
                else
                {
                    // The + 1 is added to the position read from the table, not to the attribute
                    // index. Adding it to indice_do_atributo instead would read the maximum bound
                    // as the position.
                    config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_geral2_view_run = true;
                    geral2_view();
                    config_geral2_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_ProgOscL_erro();
            }
        }

        /// <summary>
        /// This is a second H/L pair, using record 3175 and the same direct byte store: H goes to
        /// the record's position and L to the next byte.
        /// </summary>
        private void maskedTextBox_PartOscH_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 3175;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_PartOscH.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox_PartOscH_erro();
                else
                {
                    // Whole-number truncation applies here as in the TripOscH handler; for
                    // example, an accepted 3.7 is stored as 3.
                    config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double);
                    config_geral2_view_run = true;
                    geral2_view();
                    config_geral2_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_PartOscH_erro();
            }
        }

        /// <summary>
        /// This handler shares PartOscH's bounds and writes to position + 1, the byte after
        /// PartOscH's.
        /// </summary>
        private void maskedTextBox_PartOscL_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 3175;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_PartOscL.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox_PartOscL_erro();
                else
                {
                    // The view is refreshed after every accepted change, so the screen follows the
                    // byte just written.
                    config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_geral2_view_run = true;
                    geral2_view();
                    config_geral2_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_PartOscL_erro();
            }
        }
        /// <summary>
        /// This handler writes a two-byte value with no bounds check: 0 at the record's position
        /// and the selected index in the next byte. For example, choosing the third entry stores 0
        /// then 2.
        /// </summary>
        private void comboBox_set_programado_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            indice_do_atributo = 3180;
            config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            // With no selection, SelectedIndex is -1. In the default unchecked context, the cast
            // stores that as 255.
            config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)comboBox_set_programado.SelectedIndex;
        }

        /// <summary>
        /// The checkbox maps to a single byte at the record's position: 1 when checked and 0 when
        /// cleared. The byte after it is not touched, unlike in the combo box handler.
        /// </summary>
        private void checkBox_Hab_RNS_CheckedChanged(object sender, System.EventArgs e)
        {
            indice_do_atributo = 3185;
            if(checkBox_Hab_RNS.Checked)
            {
                config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = 1;
            }
            else
            {
                config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }
        /// <summary>
        /// This handler follows the adjust-then-parse order, so the divisor adjustment runs even
        /// for text that cannot be parsed.
        /// </summary>
        private void maskedTextBox6_TypeValidationCompleted(object sender, TypeValidationEventArgs e)//tensão zero
        {
            indice_do_atributo = 3190;
            try
            {
                ajusta_divisor_modelo();
                temp_double = Convert.ToDouble(maskedTextBox6.Text);
                // Only a value inside the bounds of record 3190 reaches normalization.
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox6_erro();
                else
                {
                    normaliza_geral2_reg();
                }
            }
            catch (FormatException)
            {
                maskedTextBox6_erro();
            }
        }
        /// <summary>
        /// This starts five band fields at 3195, 3200, 3205, 3210 and 3215, each one record after
        /// the previous. All five parse, adjust, check and normalize in the same order.
        /// </summary>
        private void maskedTextBox_BandaIF_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 3195;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_BandaIF.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox_BandaIF_erro();
                else
                {
                    normaliza_geral2_reg();
                }
            }
            catch (FormatException)
            {
                maskedTextBox_BandaIF_erro();
            }
        }

        /// <summary>
        /// This handler checks against record 3200, the next record after BandaIF's.
        /// </summary>
        private void maskedTextBox_BandaIN_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 3200;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_BandaIN.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox_BandaIN_erro();
                else
                {
                    normaliza_geral2_reg();
                }
            }
            catch (FormatException)
            {
                maskedTextBox_BandaIN_erro();
            }
        }

        /// <summary>
        /// This handler checks against record 3205, with its own error routine for both rejection
        /// paths.
        /// </summary>
        private void maskedTextBox_BandaIGS_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 3205;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_BandaIGS.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox_BandaIGS_erro();
                else
                {
                    normaliza_geral2_reg();
                }
            }
            catch (FormatException)
            {
                maskedTextBox_BandaIGS_erro();
            }
        }

        /// <summary>
        /// This handler checks against record 3210. Its flow is identical to the other band
        /// handlers.
        /// </summary>
        private void maskedTextBox_BandaVF_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 3210;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_BandaVF.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox_BandaVF_erro();
                else
                {
                    normaliza_geral2_reg();
                }
            }
            catch (FormatException)
            {
                maskedTextBox_BandaVF_erro();
            }
        }

        /// <summary>
        /// This handler checks against record 3215, the last of the band series.
        /// </summary>
        private void maskedTextBox_BandaVN_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 3215;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_BandaVN.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox_BandaVN_erro();
                else
                {
                    normaliza_geral2_reg();
                }
            }
            catch (FormatException)
            {
                maskedTextBox_BandaVN_erro();
            }
        }
        /// <summary>
        /// This handler checks against record 3250 and uses the same parse, adjust, check and
        /// normalize flow, written without braces around the else branch.
        /// </summary>
        private void maskedTextBox_set_open_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 3250;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_set_open.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox_set_open_erro();
                else
                    normaliza_geral2_reg();

            }
            catch (FormatException)
            {
                maskedTextBox_set_open_erro();
            }
        }
        /// <summary>
        /// This handler packs the text into bytes 0 to 19 of identifica_xb_rl and pads any
        /// remaining bytes with spaces. It then rebuilds the text from those bytes and copies it to
        /// the tooltips of five related controls.
        /// </summary>
        private void maskedTextBox_IdentificaRele1_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            int i, tam_texto;
            // tam_texto is the index of the last character to copy, not a count. Text longer than
            // 20 characters gives 19, so only the first 20 are kept; "ABC" gives 2; exactly 20
            // characters also gives 19; an empty box gives -1.
            if (maskedTextBox_IdentificaRele1.TextLength > 20)
                tam_texto = 19;
            else
                tam_texto = maskedTextBox_IdentificaRele1.TextLength - 1;
            // The byte cast keeps only the low eight bits of each UTF-16 character, so characters
            // above U+00FF are not stored as typed. With tam_texto of -1 this loop does not run.
            for (i = 0; i <=tam_texto; i++)
                identifica_xb_rl[i] = (byte)maskedTextBox_IdentificaRele1.Text[i];
            // i continues from where copying stopped, so for "ABC" positions 3 to 19 become
            // spaces. An empty box leaves all 20 as spaces.
            for (; i < 20; i++)
                identifica_xb_rl[i] = 0x20;

            // Rebuilding from the buffer makes the box always show exactly 20 characters, trailing
            // spaces included, as they were stored rather than as they were typed.
            maskedTextBox_IdentificaRele1.Text = ((char)identifica_xb_rl[0]).ToString() +
                                ((char)identifica_xb_rl[1]).ToString() +
                                ((char)identifica_xb_rl[2]).ToString() +
                                ((char)identifica_xb_rl[3]).ToString() +
                                ((char)identifica_xb_rl[4]).ToString() +
                                ((char)identifica_xb_rl[5]).ToString() +
                                 ((char)identifica_xb_rl[6]).ToString() +
                                ((char)identifica_xb_rl[7]).ToString() +
                                ((char)identifica_xb_rl[8]).ToString() +
                                ((char)identifica_xb_rl[9]).ToString() +
                                ((char)identifica_xb_rl[10]).ToString() +
                                ((char)identifica_xb_rl[11]).ToString() +
                                ((char)identifica_xb_rl[12]).ToString() +
                                ((char)identifica_xb_rl[13]).ToString() +
                                ((char)identifica_xb_rl[14]).ToString() +
                                ((char)identifica_xb_rl[15]).ToString() +
                                ((char)identifica_xb_rl[16]).ToString() +
                                ((char)identifica_xb_rl[17]).ToString() +
                                ((char)identifica_xb_rl[18]).ToString() +
                                ((char)identifica_xb_rl[19]).ToString();

            // The tooltips are set after the rewrite, so they show the padded stored text.
            toolTip1.SetToolTip((Control)button_saida_RL1, maskedTextBox_IdentificaRele1.Text);
            toolTip1.SetToolTip((Control)button12, maskedTextBox_IdentificaRele1.Text);
            toolTip1.SetToolTip((Control)checkBox_RL1, maskedTextBox_IdentificaRele1.Text);//label do rele
            toolTip1.SetToolTip((Control)button44, maskedTextBox_IdentificaRele1.Text);
            toolTip1.SetToolTip((Control)button55, maskedTextBox_IdentificaRele1.Text);

        }
        /// <summary>
        /// This handler works the same way as the first relay handler but uses bytes 20 to 39.
        /// Subtracting 20 from the buffer index maps each position back to a character of the text.
        /// </summary>
        private void maskedTextBox_IdentificaRele2_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            int i, tam_texto;
            if (maskedTextBox_IdentificaRele2.TextLength > 20)
                tam_texto = 19;
            else
                tam_texto = maskedTextBox_IdentificaRele2.TextLength - 1;
            // For example, "AB" gives tam_texto 1, so positions 20 and 21 receive 'A' and 'B' and
            // positions 22 to 39 are padded with spaces.
            for (i = 20; i <= tam_texto + 20; i++)
                identifica_xb_rl[i] = (byte)maskedTextBox_IdentificaRele2.Text[i - 20];
            for (; i < 40; i++)
                identifica_xb_rl[i] = 0x20;

            // Only the second slot is read back here, so the other relay names in the buffer are
            // not affected by this rewrite.
            maskedTextBox_IdentificaRele2.Text = ((char)identifica_xb_rl[20]).ToString() +
                                ((char)identifica_xb_rl[21]).ToString() +
                                ((char)identifica_xb_rl[22]).ToString() +
                                ((char)identifica_xb_rl[23]).ToString() +
                                ((char)identifica_xb_rl[24]).ToString() +
                                ((char)identifica_xb_rl[25]).ToString() +
                                 ((char)identifica_xb_rl[26]).ToString() +
                                ((char)identifica_xb_rl[27]).ToString() +
                                ((char)identifica_xb_rl[28]).ToString() +
                                ((char)identifica_xb_rl[29]).ToString() +
                                ((char)identifica_xb_rl[30]).ToString() +
                                ((char)identifica_xb_rl[31]).ToString() +
                                ((char)identifica_xb_rl[32]).ToString() +
                                ((char)identifica_xb_rl[33]).ToString() +
                                ((char)identifica_xb_rl[34]).ToString() +
                                ((char)identifica_xb_rl[35]).ToString() +
                                ((char)identifica_xb_rl[36]).ToString() +
                                ((char)identifica_xb_rl[37]).ToString() +
                                ((char)identifica_xb_rl[38]).ToString() +
                                ((char)identifica_xb_rl[39]).ToString();


            // These five controls receive the second name, just as the first handler updates its
            // own five.
            toolTip1.SetToolTip((Control)button_saida_RL2, maskedTextBox_IdentificaRele2.Text);
            toolTip1.SetToolTip((Control)button14, maskedTextBox_IdentificaRele2.Text);
            toolTip1.SetToolTip((Control)checkBox_RL2, maskedTextBox_IdentificaRele2.Text);
            toolTip1.SetToolTip((Control)button47, maskedTextBox_IdentificaRele2.Text);
            toolTip1.SetToolTip((Control)button54, maskedTextBox_IdentificaRele2.Text);
        }
        /// <summary>
        /// This handler uses the third 20-byte slot, bytes 40 to 59, with the same truncate-and-pad
        /// rules.
        /// </summary>
        private void maskedTextBox_IdentificaRele3_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            int i, tam_texto;
            if (maskedTextBox_IdentificaRele3.TextLength > 20)
                tam_texto = 19;
            else
                tam_texto = maskedTextBox_IdentificaRele3.TextLength - 1;
            // The loop runs from 40 up to tam_texto + 40, so a 20-character or longer entry fills
            // up to 59 and the padding loop does nothing.
            for (i = 40; i <= tam_texto + 40; i++)
                identifica_xb_rl[i] = (byte)maskedTextBox_IdentificaRele3.Text[i - 40];
            for (; i < 60; i++)
                identifica_xb_rl[i] = 0x20;

            // The box is refilled from bytes 40 to 59 only.
            maskedTextBox_IdentificaRele3.Text = ((char)identifica_xb_rl[40]).ToString() +
                                ((char)identifica_xb_rl[41]).ToString() +
                                ((char)identifica_xb_rl[42]).ToString() +
                                ((char)identifica_xb_rl[43]).ToString() +
                                ((char)identifica_xb_rl[44]).ToString() +
                                ((char)identifica_xb_rl[45]).ToString() +
                                 ((char)identifica_xb_rl[46]).ToString() +
                                ((char)identifica_xb_rl[47]).ToString() +
                                ((char)identifica_xb_rl[48]).ToString() +
                                ((char)identifica_xb_rl[49]).ToString() +
                                ((char)identifica_xb_rl[50]).ToString() +
                                ((char)identifica_xb_rl[51]).ToString() +
                                ((char)identifica_xb_rl[52]).ToString() +
                                ((char)identifica_xb_rl[53]).ToString() +
                                ((char)identifica_xb_rl[54]).ToString() +
                                ((char)identifica_xb_rl[55]).ToString() +
                                ((char)identifica_xb_rl[56]).ToString() +
                                ((char)identifica_xb_rl[57]).ToString() +
                                ((char)identifica_xb_rl[58]).ToString() +
                                ((char)identifica_xb_rl[59]).ToString();


            toolTip1.SetToolTip((Control)button_saida_RL3, maskedTextBox_IdentificaRele3.Text);
            toolTip1.SetToolTip((Control)button33, maskedTextBox_IdentificaRele3.Text);
            toolTip1.SetToolTip((Control)checkBox_RL3, maskedTextBox_IdentificaRele3.Text);
            toolTip1.SetToolTip((Control)button45, maskedTextBox_IdentificaRele3.Text);
            toolTip1.SetToolTip((Control)button53, maskedTextBox_IdentificaRele3.Text);
        }
        /// <summary>
        /// This handler uses the fourth slot, bytes 60 to 79.
        /// </summary>
        private void maskedTextBox_IdentificaRele4_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            int i, tam_texto;
            if (maskedTextBox_IdentificaRele4.TextLength > 20)
                tam_texto = 19;
            else
                tam_texto = maskedTextBox_IdentificaRele4.TextLength - 1;
            // Buffer position i takes character i - 60; an empty entry leaves all of 60 to 79 as
            // spaces.
            for (i = 60; i <= tam_texto + 60; i++)
                identifica_xb_rl[i] = (byte)maskedTextBox_IdentificaRele4.Text[i - 60];
            for (; i < 80; i++)
                identifica_xb_rl[i] = 0x20;

            maskedTextBox_IdentificaRele4.Text = ((char)identifica_xb_rl[60]).ToString() +
                                ((char)identifica_xb_rl[61]).ToString() +
                                ((char)identifica_xb_rl[62]).ToString() +
                                ((char)identifica_xb_rl[63]).ToString() +
                                ((char)identifica_xb_rl[64]).ToString() +
                                ((char)identifica_xb_rl[65]).ToString() +
                                 ((char)identifica_xb_rl[66]).ToString() +
                                ((char)identifica_xb_rl[67]).ToString() +
                                ((char)identifica_xb_rl[68]).ToString() +
                                ((char)identifica_xb_rl[69]).ToString() +
                                ((char)identifica_xb_rl[70]).ToString() +
                                ((char)identifica_xb_rl[71]).ToString() +
                                ((char)identifica_xb_rl[72]).ToString() +
                                ((char)identifica_xb_rl[73]).ToString() +
                                ((char)identifica_xb_rl[74]).ToString() +
                                ((char)identifica_xb_rl[75]).ToString() +
                                ((char)identifica_xb_rl[76]).ToString() +
                                ((char)identifica_xb_rl[77]).ToString() +
                                ((char)identifica_xb_rl[78]).ToString() +
                                ((char)identifica_xb_rl[79]).ToString();


            toolTip1.SetToolTip((Control)button_saida_RL4, maskedTextBox_IdentificaRele4.Text);
            toolTip1.SetToolTip((Control)button34, maskedTextBox_IdentificaRele4.Text);
            toolTip1.SetToolTip((Control)checkBox_RL4, maskedTextBox_IdentificaRele4.Text);
            toolTip1.SetToolTip((Control)button48, maskedTextBox_IdentificaRele4.Text);
            toolTip1.SetToolTip((Control)button52, maskedTextBox_IdentificaRele4.Text);
        }
        /// <summary>
        /// This handler uses the fifth slot, bytes 80 to 99, the last of the five relay names.
        /// </summary>
        private void maskedTextBox_IdentificaRele5_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            int i, tam_texto;
            if (maskedTextBox_IdentificaRele5.TextLength > 20)
                tam_texto = 19;
            else
                tam_texto = maskedTextBox_IdentificaRele5.TextLength - 1;
            // Any characters past the twentieth are dropped, because tam_texto is capped at 19
            // above.
            for (i = 80; i <= tam_texto + 80; i++)
                identifica_xb_rl[i] = (byte)maskedTextBox_IdentificaRele5.Text[i - 80];
            for (; i < 100; i++)
                identifica_xb_rl[i] = 0x20;

            maskedTextBox_IdentificaRele5.Text = ((char)identifica_xb_rl[80]).ToString() +
                                ((char)identifica_xb_rl[81]).ToString() +
                                ((char)identifica_xb_rl[82]).ToString() +
                                ((char)identifica_xb_rl[83]).ToString() +
                                ((char)identifica_xb_rl[84]).ToString() +
                                ((char)identifica_xb_rl[85]).ToString() +
                                 ((char)identifica_xb_rl[86]).ToString() +
                                ((char)identifica_xb_rl[87]).ToString() +
                                ((char)identifica_xb_rl[88]).ToString() +
                                ((char)identifica_xb_rl[89]).ToString() +
                                ((char)identifica_xb_rl[90]).ToString() +
                                ((char)identifica_xb_rl[91]).ToString() +
                                ((char)identifica_xb_rl[92]).ToString() +
                                ((char)identifica_xb_rl[93]).ToString() +
                                ((char)identifica_xb_rl[94]).ToString() +
                                ((char)identifica_xb_rl[95]).ToString() +
                                ((char)identifica_xb_rl[96]).ToString() +
                                ((char)identifica_xb_rl[97]).ToString() +
                                ((char)identifica_xb_rl[98]).ToString() +
                                ((char)identifica_xb_rl[99]).ToString();


            toolTip1.SetToolTip((Control)button_saida_RL5, maskedTextBox_IdentificaRele5.Text);
            toolTip1.SetToolTip((Control)button37, maskedTextBox_IdentificaRele5.Text);
            toolTip1.SetToolTip((Control)checkBox_RL5, maskedTextBox_IdentificaRele5.Text);
            toolTip1.SetToolTip((Control)button46, maskedTextBox_IdentificaRele5.Text);
            toolTip1.SetToolTip((Control)button51, maskedTextBox_IdentificaRele5.Text);
        }
        /// <summary>
        /// This handler uses the sixth slot, bytes 100 to 119. It sets four tooltips instead of the
        /// five the relay handlers set.
        /// </summary>
        private void maskedTextBox_Identifica_XB1_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            int i, tam_texto;
            if (maskedTextBox_Identifica_XB1.TextLength > 20)
                tam_texto = 19;
            else
                tam_texto = maskedTextBox_Identifica_XB1.TextLength - 1;
            // Truncation and padding follow the same rules as the relay slots, offset by 100.
            for (i = 100; i <= tam_texto + 100; i++)
                identifica_xb_rl[i] = (byte)maskedTextBox_Identifica_XB1.Text[i - 100];
            for (; i < 120; i++)
                identifica_xb_rl[i] = 0x20;

            maskedTextBox_Identifica_XB1.Text = ((char)identifica_xb_rl[100]).ToString() +
                                ((char)identifica_xb_rl[101]).ToString() +
                                ((char)identifica_xb_rl[102]).ToString() +
                                ((char)identifica_xb_rl[103]).ToString() +
                                ((char)identifica_xb_rl[104]).ToString() +
                                ((char)identifica_xb_rl[105]).ToString() +
                                 ((char)identifica_xb_rl[106]).ToString() +
                                ((char)identifica_xb_rl[107]).ToString() +
                                ((char)identifica_xb_rl[108]).ToString() +
                                ((char)identifica_xb_rl[109]).ToString() +
                                ((char)identifica_xb_rl[110]).ToString() +
                                ((char)identifica_xb_rl[111]).ToString() +
                                ((char)identifica_xb_rl[112]).ToString() +
                                ((char)identifica_xb_rl[113]).ToString() +
                                ((char)identifica_xb_rl[114]).ToString() +
                                ((char)identifica_xb_rl[115]).ToString() +
                                ((char)identifica_xb_rl[116]).ToString() +
                                ((char)identifica_xb_rl[117]).ToString() +
                                ((char)identifica_xb_rl[118]).ToString() +
                                ((char)identifica_xb_rl[119]).ToString();


            // The stored name is shown on the checkbox and three buttons tied to this input.
            toolTip1.SetToolTip((Control)checkBox_XB1, maskedTextBox_Identifica_XB1.Text);
            toolTip1.SetToolTip((Control)button_coil_56, maskedTextBox_Identifica_XB1.Text);
            toolTip1.SetToolTip((Control)button42, maskedTextBox_Identifica_XB1.Text);
            toolTip1.SetToolTip((Control)button50, maskedTextBox_Identifica_XB1.Text);
        }
        /// <summary>
        /// This handler uses the seventh slot, bytes 120 to 139.
        /// </summary>
        private void maskedTextBox_Identifica_XB2_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            int i, tam_texto;
            if (maskedTextBox_Identifica_XB2.TextLength > 20)
                tam_texto = 19;
            else
                tam_texto = maskedTextBox_Identifica_XB2.TextLength - 1;
            // Buffer position i takes character i - 120.
            for (i = 120; i <= tam_texto + 120; i++)
                identifica_xb_rl[i] = (byte)maskedTextBox_Identifica_XB2.Text[i - 120];
            for (; i < 140; i++)
                identifica_xb_rl[i] = 0x20;

            maskedTextBox_Identifica_XB2.Text = ((char)identifica_xb_rl[120]).ToString() +
                                ((char)identifica_xb_rl[121]).ToString() +
                                ((char)identifica_xb_rl[122]).ToString() +
                                ((char)identifica_xb_rl[123]).ToString() +
                                ((char)identifica_xb_rl[124]).ToString() +
                                ((char)identifica_xb_rl[125]).ToString() +
                                 ((char)identifica_xb_rl[126]).ToString() +
                                ((char)identifica_xb_rl[127]).ToString() +
                                ((char)identifica_xb_rl[128]).ToString() +
                                ((char)identifica_xb_rl[129]).ToString() +
                                ((char)identifica_xb_rl[130]).ToString() +
                                ((char)identifica_xb_rl[131]).ToString() +
                                ((char)identifica_xb_rl[132]).ToString() +
                                ((char)identifica_xb_rl[133]).ToString() +
                                ((char)identifica_xb_rl[134]).ToString() +
                                ((char)identifica_xb_rl[135]).ToString() +
                                ((char)identifica_xb_rl[136]).ToString() +
                                ((char)identifica_xb_rl[137]).ToString() +
                                ((char)identifica_xb_rl[138]).ToString() +
                                ((char)identifica_xb_rl[139]).ToString();


            toolTip1.SetToolTip((Control)checkBox_XB2, maskedTextBox_Identifica_XB2.Text);
            toolTip1.SetToolTip((Control)button_coil_57, maskedTextBox_Identifica_XB2.Text);
            toolTip1.SetToolTip((Control)button41, maskedTextBox_Identifica_XB2.Text);
            toolTip1.SetToolTip((Control)button49, maskedTextBox_Identifica_XB2.Text);
        }
        /// <summary>
        /// This handler uses the eighth slot, bytes 140 to 159. Together the eight identification
        /// handlers fill 160 bytes, and in this file each slot is written only by its own handler.
        /// </summary>
        private void maskedTextBox_Identifica_XB3_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            int i, tam_texto;
            if (maskedTextBox_Identifica_XB3.TextLength > 20)
                tam_texto = 19;
            else
                tam_texto = maskedTextBox_Identifica_XB3.TextLength - 1;
            // For example, "XB" gives tam_texto 1, so positions 140 and 141 are copied and 142 to
            // 159 become spaces.
            for (i = 140; i <= tam_texto + 140; i++)
                identifica_xb_rl[i] = (byte)maskedTextBox_Identifica_XB3.Text[i - 140];
            for (; i < 160; i++)
                identifica_xb_rl[i] = 0x20;

            maskedTextBox_Identifica_XB3.Text = ((char)identifica_xb_rl[140]).ToString() +
                                ((char)identifica_xb_rl[141]).ToString() +
                                ((char)identifica_xb_rl[142]).ToString() +
                                ((char)identifica_xb_rl[143]).ToString() +
                                ((char)identifica_xb_rl[144]).ToString() +
                                ((char)identifica_xb_rl[145]).ToString() +
                                 ((char)identifica_xb_rl[146]).ToString() +
                                ((char)identifica_xb_rl[147]).ToString() +
                                ((char)identifica_xb_rl[148]).ToString() +
                                ((char)identifica_xb_rl[149]).ToString() +
                                ((char)identifica_xb_rl[150]).ToString() +
                                ((char)identifica_xb_rl[151]).ToString() +
                                ((char)identifica_xb_rl[152]).ToString() +
                                ((char)identifica_xb_rl[153]).ToString() +
                                ((char)identifica_xb_rl[154]).ToString() +
                                ((char)identifica_xb_rl[155]).ToString() +
                                ((char)identifica_xb_rl[156]).ToString() +
                                ((char)identifica_xb_rl[157]).ToString() +
                                ((char)identifica_xb_rl[158]).ToString() +
                                ((char)identifica_xb_rl[159]).ToString();


            // The tooltips get the padded 20-character name read back from bytes 140 to 159.
            toolTip1.SetToolTip((Control)checkBox_XB3, maskedTextBox_Identifica_XB3.Text);
            toolTip1.SetToolTip((Control)button_coil_58, maskedTextBox_Identifica_XB3.Text);
            toolTip1.SetToolTip((Control)button40, maskedTextBox_Identifica_XB3.Text);
            toolTip1.SetToolTip((Control)button36, maskedTextBox_Identifica_XB3.Text);
        }
    }
}
