/*
 * Validates edits to input and blocking settings on the form and packs accepted values into the
 * byte arrays config_es and config_set4. Each handler first stores a base index in the shared
 * field indice_do_atributo. registro_atributo_5A then supplies the minimum at that index, the
 * maximum at index+1 and the byte offset of the setting at index+2. Text is parsed into the shared
 * field temp_double; unparsable or out-of-range text goes to the field's own _erro method, and
 * accepted values are written and followed by config_es_view() with config_es_view_run raised
 * around the call. Paired EL/EH fields share one index and one two-byte slot, EL writing the byte
 * at offset+1 and EH the byte at offset, while check boxes write 1/0 flags and five fields hand
 * off to ajusta_divisor_modelo and normaliza_config_es.
 */
namespace Microsoft.Samples.SerialTest
{
    using System;
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class MainForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Handles a two-byte setting at attribute index 735: after an inclusive range check, the
        /// value is split across two adjacent bytes of config_es, most significant byte first, and
        /// the view is refreshed.
        /// </summary>
        private void maskedTextBox61_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // Must be set before the parse and range test, because the limits and the offset are
            // both read through this shared field; the attribute groups used here sit five entries
            // apart (745, 750, 755, ... 880).
            indice_do_atributo = 735;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox61.Text);
                // Both bounds are inclusive: with a minimum of 0 and a maximum of 255, 255 is
                // accepted and 256 is rejected. A rejected value leaves config_es unchanged and
                // only calls the error method.
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox61_erro();
                else
                {
                    // The low-order part goes to offset+1, which keeps the slot high byte first;
                    // the high byte is written on the next line at the offset itself.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    // Dividing by 256 and truncating in the cast keeps only the high-order part:
                    // 300 / 256 = 1.17, stored as 1; any value below 256 stores 0 here.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(((temp_double) / 256));
                    // config_es_view_run is true only while config_es_view runs, so any code that
                    // checks the flag during that call sees it set, and sees it clear at any other
                    // time from these handlers.
                    config_es_view_run = true;
                    config_es_view();
                    // Cleared straight after the refresh; if it stayed true, later checks of the
                    // flag would report a refresh that had already finished.
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                // Unparsable text goes through the same error method as an out-of-range number, so
                // the user gets one failure path for both cases.
                maskedTextBox61_erro();
            }
        }

        /// <summary>
        /// Sets or clears the flag at attribute index 750 and, while it is set, pins
        /// maskedTextBox15 to 1 and lowers the upper limit stated for maskedTextBox26 and
        /// maskedTextBox57 from 132% to 100%.
        /// </summary>
        private void checkBox186_CheckedChanged(object sender, EventArgs e)
        {
            // Index 750 is used only to locate the flag's offset through
            // registro_atributo_5A[752]; the min and max entries of that group are not read here.
            indice_do_atributo = 750;
            if (checkBox186.CheckState == CheckState.Checked)
            {
                // Only the byte at the stored offset is written for this flag; the byte at
                // offset+1 is left as it was.
                config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(1);
                // Only the text is changed; the stored value for maskedTextBox15 (attribute 765)
                // is written by that box's own validation handler, not here. Disabling the box
                // keeps it at 1 while the flag is set.
                maskedTextBox15.Text = "1";
                maskedTextBox15.Enabled = false;
                if (maskedTextBox26.Text != "")
                {
                    temp_double = Convert.ToDouble(maskedTextBox26.Text);
                    // Clamps the text only, e.g. 120 becomes "100" and 95 stays; the stored
                    // configuration for this field is not written by this method.
                    if (temp_double > 100) maskedTextBox26.Text = "100";
                }
                // Same clamp for maskedTextBox57, also skipped when its text is empty.
                if (maskedTextBox57.Text != "")
                {
                    temp_double = Convert.ToDouble(maskedTextBox57.Text);
                    if (temp_double > 100) maskedTextBox57.Text = "100";
                }
                // The tooltips are rewritten on every change so that the stated range follows the
                // flag: 60% to 100% while checked, 60% to 132% otherwise.
                toolTip1.SetToolTip(maskedTextBox26, "Percentual de imagem térmica de atuação da saída de alarme de 49.1 (S Alm 49.1), faixa: 60% a 100%");
                toolTip1.SetToolTip(maskedTextBox57, "Percentual de imagem térmica de atuação da saída de alarme de 49.2 (S Alm 49.2), faixa: 60% a 100%\nDisponível na Versão x.39 e superiores");
            }
            else
            {
                // Unchecking clears the flag and re-enables maskedTextBox15 but keeps its current
                // text, including the forced 1, and does not restore earlier values of
                // maskedTextBox26 or maskedTextBox57.
                config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(0);
                maskedTextBox15.Enabled = true;
                toolTip1.SetToolTip(maskedTextBox26, "Percentual de imagem térmica de atuação da saída de alarme de 49.1 (S Alm 49.1), faixa: 60% a 132%");
                toolTip1.SetToolTip(maskedTextBox57, "Percentual de imagem térmica de atuação da saída de alarme de 49.2 (S Alm 49.2), faixa: 60% a 132%\nDisponível na Versão x.39 e superiores");
            }
        }

        /// <summary>
        /// Attribute 755 is the first of five fields (755, 760, 765, 770, 775) that leave the write
        /// to normaliza_config_es instead of placing bytes in config_es themselves.
        /// </summary>
        private void maskedTextBox14_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 755;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox14.Text);
                // Runs after parsing and before the range test, so anything it changes is already
                // in place when the limits at indice_do_atributo are read; it also runs when the
                // value is then rejected.
                ajusta_divisor_modelo();
                // normaliza_config_es takes no arguments; when it runs, temp_double holds the
                // accepted value and indice_do_atributo holds 755, and this handler does not call
                // config_es_view itself.
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox14_erro();
                else normaliza_config_es();
            }
            catch (FormatException)
            {
                // A FormatException from the parse means ajusta_divisor_modelo is never reached
                // for that edit.
                maskedTextBox14_erro();
            }
        }

        /// <summary>
        /// Same sequence as the attribute 755 handler, for attribute 760: parse,
        /// ajusta_divisor_modelo, inclusive range test, then normaliza_config_es or the error
        /// method.
        /// </summary>
        private void maskedTextBox13_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 760;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox13.Text);
                // The order matters here as in the other four: the adjustment comes after
                // temp_double is set and before it is compared with the limits.
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox13_erro();
                else normaliza_config_es();
            }
            catch (FormatException)
            {
                maskedTextBox13_erro();
            }
        }

        /// <summary>
        /// Attribute 765 belongs to maskedTextBox15, the box checkBox186 forces to "1" and
        /// disables; while that flag is set the box keeps the text 1.
        /// </summary>
        private void maskedTextBox15_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 765;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox15.Text);
                // Called with temp_double already holding this box's value, so it sees the new
                // entry, not the previous one.
                ajusta_divisor_modelo();
                // Range limits come from registro_atributo_5A[765] and [766], inclusive at both
                // ends.
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox15_erro();
                else normaliza_config_es();
            }
            catch (FormatException)
            {
                maskedTextBox15_erro();
            }
        }

        /// <summary>
        /// Attribute 770, handled with the same parse, adjust, range test and normalise sequence as
        /// 755 to 765.
        /// </summary>
        private void maskedTextBox18_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 770;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox18.Text);
                // As in the other four handlers, the adjustment runs even for a value that the
                // next line rejects.
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox18_erro();
                else normaliza_config_es();
            }
            catch (FormatException)
            {
                maskedTextBox18_erro();
            }
        }

        /// <summary>
        /// Attribute 775, the last of the five fields that go through normaliza_config_es.
        /// </summary>
        private void maskedTextBox20_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 775;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox20.Text);
                ajusta_divisor_modelo();
                // On success nothing is written here directly; the write is left to
                // normaliza_config_es, which runs with indice_do_atributo = 775.
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox20_erro();
                else normaliza_config_es();
            }
            catch (FormatException)
            {
                maskedTextBox20_erro();
            }
        }

        /// <summary>
        /// Sets or clears the flag at attribute index 745, mirrors it in the shared field
        /// enable_49, then runs the common handler for the related protection check boxes.
        /// </summary>
        private void checkBox_REG_HAB_49IF_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 745;
            if (checkBox_REG_HAB_49IF.Checked)
            {
                // Flag byte at the offset stored in registro_atributo_5A[747]; 1 means checked.
                config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(1);
                enable_49 = true;
            }
            else
            {
                // 0 when unchecked; enable_49 is kept in step so code reading either one sees the
                // same state.
                config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(0);
                enable_49 = false;
            }
            // Called after enable_49 is updated in both branches, so the common handler sees the
            // new state; it runs on every change, checked or unchecked.
            checkBox_REG_HAB_49_46_66_48_CheckedChanged();
        }

        /// <summary>
        /// Two-byte setting at attribute 800, stored high byte first exactly like the attribute 735
        /// handler.
        /// </summary>
        private void maskedTextBox_E_BI_EST_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 800;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_E_BI_EST.Text);
                // Inclusive limits from registro_atributo_5A[800] and [801]; the offset used below
                // comes from [802].
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_E_BI_EST_erro();
                else
                {
                    // Low-order part at offset+1 first, then the high-order part at the offset on
                    // the next line.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    // Example: 513 / 256 = 2.004, truncated to 2 in the byte at the offset.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(((temp_double) / 256));
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_E_BI_EST_erro();
            }
        }

        /// <summary>
        /// Writes into config_set4 rather than config_es, for attribute 2945; only the byte at
        /// offset+1 is set, so the byte at the offset keeps its previous value.
        /// </summary>
        private void maskedTextBox72_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 2945;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox72.Text);
                // The inclusive range at 2945 is the only limit applied before the value is cast
                // to a single byte.
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox72_erro();
                else
                {
                    // The array written is config_set4, but the refresh that follows is still
                    // config_es_view, with the same flag raised around it.
                    config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox72_erro();
            }
        }

        /// <summary>
        /// Attribute 2950, handled like 2945: one byte at offset+1 of config_set4, then the
        /// config_es_view refresh.
        /// </summary>
        private void maskedTextBox71_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 2950;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox71.Text);
                // Limits come from registro_atributo_5A[2950] and [2951], both inclusive.
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox71_erro();
                else
                {
                    config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox71_erro();
            }
        }

        /// <summary>
        /// Low byte of the slot at attribute 805; both failure paths report through
        /// maskedTextBox_reg120_erro.
        /// </summary>
        private void maskedTextBox_ELINV_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 805;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_ELINV.Text);
                // The range at 805 is also used by maskedTextBox_EHINV, so both halves of the slot
                // are tested against the same limits.
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_reg120_erro();
                else
                {
                    // Only offset+1 is written; the byte at the offset is owned by
                    // maskedTextBox_EHINV, which uses the same index 805.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_reg120_erro();
            }
        }

        /// <summary>
        /// High-byte partner of maskedTextBox_ELINV: same index 805, same limits, but it writes the
        /// byte at the offset.
        /// </summary>
        private void maskedTextBox_EHINV_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 805;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_EHINV.Text);
                // Each half is checked on its own against the shared min and max; the combined
                // two-byte value is never range-tested.
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_EHINV_erro();
                else
                {
                    // Only this byte changes, so editing one half keeps the other: with offset+1
                    // already holding 10, entering 2 here leaves the slot as 2 and 10.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_EHINV_erro();
            }
        }

        /// <summary>
        /// Low byte of the slot at attribute 810, paired with maskedTextBox_EH_52 on the same
        /// index.
        /// </summary>
        private void maskedTextBox_EL_52_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 810;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_EL_52.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_EL_52_erro();
                else
                {
                    // Writes offset+1 only; the high byte at the offset is set by the EH_52
                    // handler.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_EL_52_erro();
            }
        }

        /// <summary>
        /// High byte of the slot at attribute 810; the range is the same one the EL_52 handler
        /// checks.
        /// </summary>
        private void maskedTextBox_EH_52_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 810;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_EH_52.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_EH_52_erro();
                else
                {
                    // The byte at the offset is written alone; the low byte at offset+1 is left as
                    // the EL_52 handler stored it.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_EH_52_erro();
            }
        }

        /// <summary>
        /// Low byte of the slot at attribute 815, paired with maskedTextBox_EHBLQ_79.
        /// </summary>
        private void maskedTextBox_ELBLQ_79_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 815;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_ELBLQ_79.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_ELBLQ_79_erro();
                else
                {
                    // offset+1 only, the same half every EL handler in this group writes.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_ELBLQ_79_erro();
            }
        }

        /// <summary>
        /// High byte of the slot at attribute 815; shares limits and offset with
        /// maskedTextBox_ELBLQ_79.
        /// </summary>
        private void maskedTextBox_EHBLQ_79_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 815;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_EHBLQ_79.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_EHBLQ_79_erro();
                else
                {
                    // Written at the offset itself; a value rejected by the range test above
                    // leaves this byte as it was.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_EHBLQ_79_erro();
            }
        }

        /// <summary>
        /// Writes only offset+1 for attribute 820; nothing here writes the byte at that offset.
        /// </summary>
        private void maskedTextBox_E_BLQ_46_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 820;
            try
            {
                // Empty text throws FormatException and goes to maskedTextBox_E_BLQ_46_erro, the
                // same as an out-of-range value.
                temp_double = Convert.ToDouble(maskedTextBox_E_BLQ_46.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_E_BLQ_46_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_E_BLQ_46_erro();
            }
        }

        /// <summary>
        /// Low byte of the slot at attribute 825, paired with maskedTextBox_EHBLQ_N.
        /// </summary>
        private void maskedTextBox_ELBLQ_N_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 825;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_ELBLQ_N.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_ELBLQ_N_erro();
                else
                {
                    // The refresh follows only a successful write; rejected or unparsable input
                    // skips config_es_view entirely.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_ELBLQ_N_erro();
            }
        }

        /// <summary>
        /// High byte of the slot at attribute 825.
        /// </summary>
        private void maskedTextBox_EHBLQ_N_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 825;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_EHBLQ_N.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_EHBLQ_N_erro();
                else
                {
                    // At the offset, the opposite half from the one maskedTextBox_ELBLQ_N writes.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_EHBLQ_N_erro();
            }
        }

        /// <summary>
        /// Low byte of the slot at attribute 830, paired with maskedTextBox_EHBLQ_GS.
        /// </summary>
        private void maskedTextBox_ELBLQ_GS_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 830;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_ELBLQ_GS.Text);
                // Limits at registro_atributo_5A[830] and [831], inclusive; the offset comes from
                // [832].
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_ELBLQ_GS_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_ELBLQ_GS_erro();
            }
        }

        /// <summary>
        /// High byte of the slot at attribute 830.
        /// </summary>
        private void maskedTextBox_EHBLQ_GS_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 830;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_EHBLQ_GS.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_EHBLQ_GS_erro();
                else
                {
                    // Writes the byte at the offset; offset+1 belongs to the GS low-byte handler.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_EHBLQ_GS_erro();
            }
        }

        /// <summary>
        /// Low byte of the slot at attribute 835, paired with maskedTextBox_EHBLQ67N.
        /// </summary>
        private void maskedTextBox_ELBLQ67N_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 835;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_ELBLQ67N.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_ELBLQ67N_erro();
                else
                {
                    // offset+1, then the view refresh with config_es_view_run raised for the
                    // duration of the call.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_ELBLQ67N_erro();
            }
        }

        /// <summary>
        /// High byte of the slot at attribute 835.
        /// </summary>
        private void maskedTextBox_EHBLQ67N_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 835;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_EHBLQ67N.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_EHBLQ67N_erro();
                else
                {
                    // The byte at the offset; the two handlers can be edited in either order
                    // without overwriting each other.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_EHBLQ67N_erro();
            }
        }

        /// <summary>
        /// Low byte of the slot at attribute 840, paired with maskedTextBox_EHBLQ59N.
        /// </summary>
        private void maskedTextBox_ELBLQ59N_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 840;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_ELBLQ59N.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_ELBLQ59N_erro();
                else
                {
                    // offset+1 for attribute 840.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_ELBLQ59N_erro();
            }
        }

        /// <summary>
        /// High byte of the slot at attribute 840.
        /// </summary>
        private void maskedTextBox_EHBLQ59N_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 840;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_EHBLQ59N.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_EHBLQ59N_erro();
                else
                {
                    // The byte at the offset for attribute 840; only this half changes.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_EHBLQ59N_erro();
            }
        }

        /// <summary>
        /// Low byte of the slot at attribute 845, paired with maskedTextBox_EHBLQ_50.
        /// </summary>
        private void maskedTextBox_ELBLQ_50_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 845;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_ELBLQ_50.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_ELBLQ_50_erro();
                else
                {
                    // offset+1 for attribute 845.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_ELBLQ_50_erro();
            }
        }

        /// <summary>
        /// High byte of the slot at attribute 845.
        /// </summary>
        private void maskedTextBox_EHBLQ_50_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 845;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_EHBLQ_50.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_EHBLQ_50_erro();
                else
                {
                    // The byte at the offset for attribute 845.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_EHBLQ_50_erro();
            }
        }

        /// <summary>
        /// Low byte of the slot at attribute 850, paired with maskedTextBox_EHBLQ_51.
        /// </summary>
        private void maskedTextBox_ELBLQ_51_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 850;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_ELBLQ_51.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_ELBLQ_51_erro();
                else
                {
                    // offset+1 for attribute 850.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_ELBLQ_51_erro();
            }
        }

        /// <summary>
        /// High byte of the slot at attribute 850.
        /// </summary>
        private void maskedTextBox_EHBLQ_51_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 850;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_EHBLQ_51.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_EHBLQ_51_erro();
                else
                {
                    // The byte at the offset for attribute 850.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_EHBLQ_51_erro();
            }
        }

        /// <summary>
        /// Low byte of the slot at attribute 855, paired with maskedTextBox_EHBLQ_32.
        /// </summary>
        private void maskedTextBox_ELBLQ_32_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 855;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_ELBLQ_32.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_ELBLQ_32_erro();
                else
                {
                    // offset+1 for attribute 855.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_ELBLQ_32_erro();
            }
        }

        /// <summary>
        /// High byte of the slot at attribute 855.
        /// </summary>
        private void maskedTextBox_EHBLQ_32_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 855;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_EHBLQ_32.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_EHBLQ_32_erro();
                else
                {
                    // The byte at the offset for attribute 855.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_EHBLQ_32_erro();
            }
        }

        /// <summary>
        /// Low byte of the slot at attribute 860, paired with maskedTextBox_EHBLQ_67.
        /// </summary>
        private void maskedTextBox_ELBLQ_67_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 860;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_ELBLQ_67.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_ELBLQ_67_erro();
                else
                {
                    // offset+1 for attribute 860.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_ELBLQ_67_erro();
            }
        }

        /// <summary>
        /// High byte of the slot at attribute 860.
        /// </summary>
        private void maskedTextBox_EHBLQ_67_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 860;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_EHBLQ_67.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_EHBLQ_67_erro();
                else
                {
                    // The byte at the offset for attribute 860.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_EHBLQ_67_erro();
            }
        }

        /// <summary>
        /// Low byte of the slot at attribute 865, paired with maskedTextBox_EHBLQ_27.
        /// </summary>
        private void maskedTextBox_ELBLQ_27_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 865;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_ELBLQ_27.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_ELBLQ_27_erro();
                else
                {
                    // offset+1 for attribute 865.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_ELBLQ_27_erro();
            }
        }

        /// <summary>
        /// High byte of the slot at attribute 865.
        /// </summary>
        private void maskedTextBox_EHBLQ_27_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 865;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_EHBLQ_27.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_EHBLQ_27_erro();
                else
                {
                    // The byte at the offset for attribute 865.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_EHBLQ_27_erro();
            }
        }

        /// <summary>
        /// Low byte of the slot at attribute 870, paired with maskedTextBox_EHBLQ_59.
        /// </summary>
        private void maskedTextBox_ELBLQ_59_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 870;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_ELBLQ_59.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_ELBLQ_59_erro();
                else
                {
                    // offset+1 for attribute 870.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_ELBLQ_59_erro();
            }
        }

        /// <summary>
        /// High byte of the slot at attribute 870.
        /// </summary>
        private void maskedTextBox_EHBLQ_59_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 870;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_EHBLQ_59.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_EHBLQ_59_erro();
                else
                {
                    // The byte at the offset for attribute 870.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_EHBLQ_59_erro();
            }
        }

        /// <summary>
        /// Low byte of the slot at attribute 875, paired with maskedTextBox_EHBLQ_81.
        /// </summary>
        private void maskedTextBox_ELBLQ_81_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 875;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_ELBLQ_81.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_ELBLQ_81_erro();
                else
                {
                    // offset+1 for attribute 875.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_ELBLQ_81_erro();
            }
        }

        /// <summary>
        /// High byte of the slot at attribute 875.
        /// </summary>
        private void maskedTextBox_EHBLQ_81_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 875;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_EHBLQ_81.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_EHBLQ_81_erro();
                else
                {
                    // The byte at the offset for attribute 875.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_EHBLQ_81_erro();
            }
        }

        /// <summary>
        /// Low byte of the slot at attribute 880, the highest index in the 800 range handled here;
        /// only offset+1 is written.
        /// </summary>
        private void maskedTextBox_ELBLQ_47_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 880;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_ELBLQ_47.Text);
                // Same inclusive test as every handler above, against registro_atributo_5A[880]
                // and [881].
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1])) maskedTextBox_ELBLQ_47_erro();
                else
                {
                    // Writes offset+1 for attribute 880; nothing here writes the byte at that
                    // offset.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(temp_double);
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (FormatException)
            {
                maskedTextBox_ELBLQ_47_erro();
            }
        }

    }
}
