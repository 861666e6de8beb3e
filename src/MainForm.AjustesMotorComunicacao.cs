/*
 * Handles edits on the form's settings controls by writing them into two byte buffers, config_set1
 * and config_geral2, and by switching dependent controls on and off. Every handler first stores a
 * slot number in the shared field indice_do_atributo. registro_atributo_5A is read in groups of
 * five entries: the first is a lower bound, the second an upper bound and the third an offset into
 * the target buffer. Numeric boxes parse their text into the shared temp_double, call
 * ajusta_divisor_modelo, test the bounds, and then call either normaliza_set1_reg or
 * normaliza_geral2_reg; on failure they call their own _erro method. Check boxes and combo boxes
 * write bytes straight at the offset, and two methods recompute the Enabled state of whole groups
 * of controls from the current choices.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Microsoft.Samples.SerialTest {
    /// <summary>
    /// Represents the main form of the Serial application.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form {
        /// <summary>
        /// Checks the value typed for attribute 280 of the set chosen in comboBox_SetVisualizado.
        /// If it lies within that attribute's bounds, it goes to normaliza_set1_reg; text that is
        /// not a number or lies outside the bounds goes to maskedTextBox30_erro. The handler parses
        /// Text itself and never reads e.IsValidInput, so the mask's own type check does not decide
        /// the outcome.
        /// </summary>
        private void maskedTextBox30_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e) {
            // Each set spans 100 attribute numbers, so the set index shifts the attribute. For
            // example, SelectedIndex 2 gives 280 + 200 = 480.
            indice_do_atributo = (280 + comboBox_SetVisualizado.SelectedIndex * 100);
            // Each attribute takes five entries in registro_atributo_5A, so attribute 480 starts
            // at entry 2400. Its lower bound is at 2400, its upper bound at 2401 and its buffer
            // offset at 2402. With no set selected (SelectedIndex -1), the slot is (280 - 100) * 5
            // = 900.
            indice_do_atributo = indice_do_atributo * 5;

            try
            {
                temp_double = Convert.ToDouble(maskedTextBox30.Text);
                // Runs between parsing and the bounds test. It takes no arguments, and when it is
                // called, temp_double and indice_do_atributo already hold this box's value and
                // slot.
                ajusta_divisor_modelo();
                // Both bounds are inclusive: a value equal to either entry passes. With bounds 0
                // and 100, the value 100 is accepted and 100.5 is rejected.
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox30_erro();
                else
                {
                    // Reached only for an in-range number; normaliza_set1_reg is given nothing
                    // beyond the shared fields set above.
                    normaliza_set1_reg();
                }
            }
            catch (FormatException Fe)
            {
                // Only FormatException is handled here, and it uses the same error routine as the
                // out-of-range case, so both failures get the same treatment. Any other exception
                // leaves the handler.
                maskedTextBox30_erro();
            }

        }

        /// <summary>
        /// Same parse, bound check and store as the handler for maskedTextBox30, here for attribute
        /// 282. With set 0, the bounds come from entries 1410 and 1411 and the offset from 1412.
        /// </summary>
        private void maskedTextBox29_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e) {
            indice_do_atributo = (282 + comboBox_SetVisualizado.SelectedIndex * 100);
            indice_do_atributo = indice_do_atributo * 5;



            try
            {
                temp_double = Convert.ToDouble(maskedTextBox29.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox29_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException Fe)
            {
                maskedTextBox29_erro();
            }
        }

        /// <summary>
        /// Same flow for attribute 283. With set 1 selected, the group starts at (283 + 100) * 5 =
        /// 1915.
        /// </summary>
        private void maskedTextBox28_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e) {
            indice_do_atributo = (283 + comboBox_SetVisualizado.SelectedIndex * 100);
            indice_do_atributo = indice_do_atributo * 5;


            try
            {
                temp_double = Convert.ToDouble(maskedTextBox28.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox28_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException Fe)
            {
                maskedTextBox28_erro();
            }

        }

        /// <summary>
        /// Same flow for attribute 284. With set 0, the group starts at entry 1420; each further
        /// set adds 500 entries.
        /// </summary>
        private void maskedTextBox27_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e) {
            indice_do_atributo = (284 + comboBox_SetVisualizado.SelectedIndex * 100);
            indice_do_atributo = indice_do_atributo * 5;



            try
            {
                temp_double = Convert.ToDouble(maskedTextBox27.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox27_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException Fe)
            {
                maskedTextBox27_erro();
            }

        }

        /// <summary>
        /// Same flow for attribute 285. With set 0, its group starts at entry 1425.
        /// </summary>
        private void maskedTextBox26_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e) {
            indice_do_atributo = (285 + comboBox_SetVisualizado.SelectedIndex * 100);
            indice_do_atributo = indice_do_atributo * 5;




            try
            {
                temp_double = Convert.ToDouble(maskedTextBox26.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox26_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException Fe)
            {
                maskedTextBox26_erro();
            }

        }

        /// <summary>
        /// Same flow for attribute 286, entered in maskedTextBox57. With set 0, its group starts at
        /// entry 1430.
        /// </summary>
        private void maskedTextBox57_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e) {
            indice_do_atributo = (286 + comboBox_SetVisualizado.SelectedIndex * 100);
            indice_do_atributo = indice_do_atributo * 5;




            try
            {
                temp_double = Convert.ToDouble(maskedTextBox57.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox57_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException Fe)
            {
                maskedTextBox57_erro();
            }

        }

        /// <summary>
        /// Same flow for attribute 290. With set 0, its group starts at entry 1450. The refresh
        /// method further down only enables this box when maskedTextBox70 is not "0".
        /// </summary>
        private void maskedTextBox66_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e) {
            indice_do_atributo = (290 + comboBox_SetVisualizado.SelectedIndex * 100);
            indice_do_atributo = indice_do_atributo * 5;

            try
            {
                temp_double = Convert.ToDouble(maskedTextBox66.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox66_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException Fe)
            {
                maskedTextBox66_erro();
            }
        }

        /// <summary>
        /// Same flow for attribute 291. With set 0, its group starts at entry 1455, and with set 1
        /// at 1955.
        /// </summary>
        private void maskedTextBox65_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e) {
            indice_do_atributo = (291 + comboBox_SetVisualizado.SelectedIndex * 100);
            indice_do_atributo = indice_do_atributo * 5;

            try
            {
                temp_double = Convert.ToDouble(maskedTextBox65.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox65_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException Fe)
            {
                maskedTextBox65_erro();
            }
        }

        /// <summary>
        /// Same flow for attribute 292. With set 0, its group starts at entry 1460.
        /// </summary>
        private void maskedTextBox64_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e) {
            indice_do_atributo = (292 + comboBox_SetVisualizado.SelectedIndex * 100);
            indice_do_atributo = indice_do_atributo * 5;




            try
            {
                temp_double = Convert.ToDouble(maskedTextBox64.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox64_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException Fe)
            {
                maskedTextBox64_erro();
            }

        }

        /// <summary>
        /// Same flow for attribute 293. With set 0, its group starts at entry 1465.
        /// </summary>
        private void maskedTextBox67_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e) {
            indice_do_atributo = (293 + comboBox_SetVisualizado.SelectedIndex * 100);
            indice_do_atributo = indice_do_atributo * 5;



            try
            {
                temp_double = Convert.ToDouble(maskedTextBox67.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox67_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException Fe)
            {
                maskedTextBox67_erro();
            }

        }

        /// <summary>
        /// Stores the state of attribute 297 of the selected set as one byte in config_set1, at the
        /// offset held in the group's third entry. Unchecked stores 0; any other state, including
        /// Indeterminate, stores 1. No bounds are checked for this attribute. With set 0, the
        /// offset is read from entry 1487.
        /// </summary>
        private void checkBox952_CheckedChanged(object sender, System.EventArgs e) {
            indice_do_atributo = (297 + comboBox_SetVisualizado.SelectedIndex * 100);
            indice_do_atributo = indice_do_atributo * 5;
            if (checkBox952.CheckState == CheckState.Unchecked)
                config_set1[registro_atributo_5A[indice_do_atributo + 2]] = (byte)0;
            else
                config_set1[registro_atributo_5A[indice_do_atributo + 2]] = (byte)1;

        }

        /// <summary>
        /// Same numeric flow for attribute 298. With set 0, its group starts at entry 1490.
        /// </summary>
        private void maskedTextBox47_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e) {
            indice_do_atributo = (298 + comboBox_SetVisualizado.SelectedIndex * 100);
            indice_do_atributo = indice_do_atributo * 5;


            try
            {
                temp_double = Convert.ToDouble(maskedTextBox47.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox47_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException Fe)
            {
                maskedTextBox47_erro();
            }
        }

        /// <summary>
        /// Same numeric flow for attribute 299, the highest attribute handled for a set in this
        /// file. With set 0, its group starts at entry 1495.
        /// </summary>
        private void maskedTextBox48_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e) {
            indice_do_atributo = (299 + comboBox_SetVisualizado.SelectedIndex * 100);
            indice_do_atributo = indice_do_atributo * 5;


            try
            {
                temp_double = Convert.ToDouble(maskedTextBox48.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox48_erro();
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException Fe)
            {
                maskedTextBox48_erro();
            }

        }

        /// <summary>
        /// Uses a fixed slot of 3000 (attribute 600) that does not depend on
        /// comboBox_SetVisualizado. Accepted values go to normaliza_geral2_reg instead of the
        /// per-set routine.
        /// </summary>
        private void maskedTextBox_reg470_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e) {
            indice_do_atributo = 3000;



            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg470.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox_reg470_erro();
                else
                {
                    normaliza_geral2_reg();
                }
            }
            catch (FormatException Fe)
            {
                maskedTextBox_reg470_erro();
            }
        }

        /// <summary>
        /// Fixed slot 3005 (attribute 601). Unlike the other numeric handlers here, it also calls
        /// geral2_view after a successful store.
        /// </summary>
        private void maskedTextBox_reg471_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e) {
            indice_do_atributo = 3005;


            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg471.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox_reg471_erro();
                else
                {
                    normaliza_geral2_reg();
                    // Runs only on the accepted path and after normaliza_geral2_reg, so rejected
                    // input never reaches it.
                    geral2_view();
                }
            }
            catch (FormatException Fe)
            {
                maskedTextBox_reg471_erro();
            }

        }

        /// <summary>
        /// Writes a two-byte value into config_geral2 for slot 3010. The byte at the offset is set
        /// to zero, and the next byte gets the list position plus 3, so the third entry
        /// (SelectedIndex 2) stores 5. No bounds from registro_atributo_5A are applied to combo
        /// choices.
        /// </summary>
        private void comboBox_BPS_1_SelectedIndexChanged(object sender, System.EventArgs e) {
            indice_do_atributo = 3010;
            config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            // When nothing is selected, SelectedIndex is -1, and the stored byte is 2.
            config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(comboBox_BPS_1.SelectedIndex + 3);

        }

        /// <summary>
        /// Slot 3015: first byte zero, second byte SelectedIndex + 1. The first list entry stores
        /// 1, the second stores 2, and no selection stores 0.
        /// </summary>
        private void comboBox_StopBit_1_SelectedIndexChanged(object sender, System.EventArgs e) {
            indice_do_atributo = 3015;
            config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(comboBox_StopBit_1.SelectedIndex + 1);

        }

        /// <summary>
        /// Slot 3020: the second byte takes SelectedIndex unchanged. With no selection, (byte)(-1)
        /// wraps to 255 in C#'s default unchecked context.
        /// </summary>
        private void comboBox_Parid_1_SelectedIndexChanged(object sender, System.EventArgs e) {
            indice_do_atributo = 3020;
            config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(comboBox_Parid_1.SelectedIndex);

        }

        /// <summary>
        /// Fixed slot 3025 (attribute 605), with the same parse, bound check and general-buffer
        /// store as the handler for maskedTextBox_reg470.
        /// </summary>
        private void maskedTextBox_reg475_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e) {
            indice_do_atributo = 3025;




            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg475.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox_reg475_erro();
                else
                {
                    normaliza_geral2_reg();
                }
            }
            catch (FormatException Fe)
            {
                maskedTextBox_reg475_erro();
            }
        }

        /// <summary>
        /// Slot 3030: a single byte, 0 when unchecked and 1 for Checked or Indeterminate.
        /// </summary>
        private void checkBox_HabAckLk_CheckedChanged(object sender, System.EventArgs e) {
            indice_do_atributo = 3030;

            if (checkBox_HabAckLk.CheckState == CheckState.Unchecked)
                config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)0;
            else
                config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)1;

        }

        /// <summary>
        /// Maps the combo's text to a code at slot 3070: OFF gives 0, nPrt 1 and 49rt 2, each
        /// followed by a zero byte. Text matching none of the three writes nothing. The enable
        /// refresh still runs, because which controls are usable depends on this choice.
        /// </summary>
        private void comboBox_REG_HAB_66_SelectedIndexChanged(object sender, System.EventArgs e) {
            indice_do_atributo = 3070;
            if (comboBox_REG_HAB_66.Text == "OFF")
            {
                config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)0;
                config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)0;
            }
            if (comboBox_REG_HAB_66.Text == "nPrt")
            {
                config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)1;
                config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)0;
            }
            if (comboBox_REG_HAB_66.Text == "49rt")
            {
                config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)2;
                config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)0;
            }
            // The refresh reads comboBox_REG_HAB_66.Text directly, not the stored byte, so its
            // result does not depend on the writes above.
            checkBox_REG_HAB_49_46_66_48_CheckedChanged();
        }

        /// <summary>
        /// Slot 3090: a single byte. Checked is also true for Indeterminate, so that state stores 1
        /// as well.
        /// </summary>
        private void checkBox_REG_HAB_DSP_66_CheckedChanged(object sender, System.EventArgs e) {
            indice_do_atributo = 3090;
            if (checkBox_REG_HAB_DSP_66.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = 1;
            else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = 0;
        }

        /// <summary>
        /// Maps the combo's text to a code at slot 3095: OFF gives 0, TRB 1, I2T 2 and Tdef 3, each
        /// followed by a zero byte. Any other text writes nothing, but the refresh still runs.
        /// </summary>
        private void comboBox_48_select_SelectedIndexChanged(object sender, System.EventArgs e) {
            indice_do_atributo = 3095;
            if (comboBox_48_select.Text == "OFF")
            {
                config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)0;
                config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)0;
            }
            if (comboBox_48_select.Text == "TRB")
            {
                config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)1;
                config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)0; ;
            }
            if (comboBox_48_select.Text == "I2T")
            {
                config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)2;
                config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)0;
            }
            if (comboBox_48_select.Text == "Tdef")
            {
                config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)3;
                config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)0; ;
            }
            checkBox_REG_HAB_49_46_66_48_CheckedChanged();
        }

        /// <summary>
        /// Recomputes the Enabled state of the controls tied to checkBox_REG_HAB_49IF,
        /// checkBox_REG_HAB_46, comboBox_REG_HAB_66 and comboBox_48_select. It first switches the
        /// whole group off, then turns on whatever the current choices allow. Every later block
        /// only enables, so a control ends up on if any block enables it. It takes no event
        /// arguments and is called from the two combo handlers above.
        /// </summary>
        private void checkBox_REG_HAB_49_46_66_48_CheckedChanged()
        {
            // Resetting everything first means no control keeps an Enabled state left over from an
            // earlier combination of choices.
            checkBox186.Enabled = false;
            maskedTextBox14.Enabled = false;
            maskedTextBox13.Enabled = false;
            maskedTextBox15.Enabled = false;
            maskedTextBox18.Enabled = false;
            maskedTextBox20.Enabled = false;
            maskedTextBox19.Enabled = false;
            maskedTextBox23.Enabled = false;
            maskedTextBox21.Enabled = false;
            maskedTextBox67.Enabled = false;
            maskedTextBox25.Enabled = false;
            maskedTextBox4.Enabled = false;
            maskedTextBox6.Enabled = false;

            maskedTextBox30.Enabled = false;
            maskedTextBox66.Enabled = false;
            maskedTextBox29.Enabled = false;
            maskedTextBox65.Enabled = false;
            maskedTextBox28.Enabled = false;
            maskedTextBox64.Enabled = false;
            maskedTextBox27.Enabled = false;
            maskedTextBox26.Enabled = false;

            maskedTextBox38.Enabled = false;
            maskedTextBox37.Enabled = false;
            checkBox1353.Enabled = false;
            checkBox1352.Enabled = false;
            checkBox1351.Enabled = false;
            checkBox1349.Enabled = false;
            checkBox1350.Enabled = false;
            checkBox1343.Enabled = false;
            checkBox1342.Enabled = false;
            checkBox1341.Enabled = false;
            checkBox1340.Enabled = false;
            checkBox1339.Enabled = false;
            checkBox1216.Enabled = false;
            checkBox1215.Enabled = false;
            checkBox1214.Enabled = false;
            checkBox1213.Enabled = false;
            checkBox1212.Enabled = false;

            checkBox1348.Enabled = false;
            checkBox1347.Enabled = false;
            checkBox1346.Enabled = false;
            checkBox1345.Enabled = false;
            checkBox1344.Enabled = false;
            checkBox1338.Enabled = false;
            checkBox1337.Enabled = false;
            checkBox1336.Enabled = false;
            checkBox1223.Enabled = false;
            checkBox1222.Enabled = false;
            maskedTextBox57.Enabled = false;

            checkBox983.Enabled = false;
            checkBox982.Enabled = false;
            checkBox981.Enabled = false;
            checkBox979.Enabled = false;
            maskedTextBox58.Enabled = false;
            panel207.Enabled = false;
            // The two combos are switched off here as well and come back only inside the
            // checkBox_REG_HAB_49IF block. They can therefore be changed only while that box is
            // checked.
            comboBox_48_select.Enabled = false;
            comboBox_REG_HAB_66.Enabled = false;

            maskedTextBox68.Enabled = false;
            maskedTextBox69.Enabled = false;


            // Every block below except the checkBox_REG_HAB_46 block also requires this box. When
            // it is unchecked, only maskedTextBox38 and maskedTextBox37 can end up enabled.
            if (checkBox_REG_HAB_49IF.Checked)
            {
                // checkBox_REG_HAB_DISP_I49 is not part of the reset above; it is only ever
                // switched on here.
                checkBox_REG_HAB_DISP_I49.Enabled = true;

                checkBox186.Enabled = true;
                maskedTextBox14.Enabled = true;

                maskedTextBox18.Enabled = true;
                maskedTextBox20.Enabled = true;
                maskedTextBox30.Enabled = true;
                maskedTextBox29.Enabled = true;
                maskedTextBox28.Enabled = true;
                maskedTextBox27.Enabled = true;
                maskedTextBox26.Enabled = true;
                checkBox1353.Enabled = true;
                checkBox1352.Enabled = true;
                checkBox1351.Enabled = true;
                checkBox1349.Enabled = true;
                checkBox1350.Enabled = true;
                checkBox1343.Enabled = true;
                checkBox1342.Enabled = true;
                checkBox1341.Enabled = true;
                checkBox1340.Enabled = true;
                checkBox1339.Enabled = true;
                // maskedTextBox15 is enabled only while checkBox186 is unchecked. Because this
                // method does not react to checkBox186 changes by itself, the state reflects
                // checkBox186 as of the last call.
                if (!checkBox186.Checked) maskedTextBox15.Enabled = true;
                maskedTextBox57.Enabled = true;
                comboBox_48_select.Enabled = true;
                comboBox_REG_HAB_66.Enabled = true;

                checkBox983.Enabled = true;
                checkBox982.Enabled = true;
                checkBox981.Enabled = true;
                checkBox979.Enabled = true;
                maskedTextBox58.Enabled = true;
                panel207.Enabled = true;

                maskedTextBox21.Enabled = true;
                maskedTextBox13.Enabled = true;
                maskedTextBox4.Enabled = true;


                // The four boxes 67, 66, 65 and 64 follow maskedTextBox70. Exactly the text "0"
                // keeps them off; any other text turns them on.
                if (maskedTextBox70.Text == "0")
                {
                    maskedTextBox67.Enabled = false;
                    maskedTextBox66.Enabled = false;
                    maskedTextBox65.Enabled = false;
                    maskedTextBox64.Enabled = false;
                }
                else
                {
                    maskedTextBox67.Enabled = true;
                    maskedTextBox66.Enabled = true;
                    maskedTextBox65.Enabled = true;
                    maskedTextBox64.Enabled = true;
                }


            }
            // maskedTextBox38 and maskedTextBox37 depend only on checkBox_REG_HAB_46 and ignore
            // checkBox_REG_HAB_49IF.
            if (checkBox_REG_HAB_46.Checked)
            {
                maskedTextBox38.Enabled = true;
                maskedTextBox37.Enabled = true;
            }

            // nPrt and 49rt enable the same five check boxes plus maskedTextBox19 and
            // maskedTextBox23. nPrt also enables maskedTextBox68, while 49rt enables 13, 21, 25
            // and 4.
            if (comboBox_REG_HAB_66.Text == "nPrt" && checkBox_REG_HAB_49IF.Checked)
            {

                checkBox1348.Enabled = true;
                checkBox1347.Enabled = true;
                checkBox1346.Enabled = true;
                checkBox1344.Enabled = true;
                checkBox1345.Enabled = true;
                maskedTextBox68.Enabled = true;
                maskedTextBox19.Enabled = true;
                maskedTextBox23.Enabled = true;

            }
            if (comboBox_REG_HAB_66.Text == "49rt" && checkBox_REG_HAB_49IF.Checked)
            {
                checkBox1348.Enabled = true;
                checkBox1347.Enabled = true;
                checkBox1346.Enabled = true;
                checkBox1344.Enabled = true;
                checkBox1345.Enabled = true;
                maskedTextBox13.Enabled = true;
                maskedTextBox21.Enabled = true;
                maskedTextBox25.Enabled = true;
                maskedTextBox4.Enabled = true;
                maskedTextBox19.Enabled = true;
                maskedTextBox23.Enabled = true;
            }


            // TRB, I2T and Tdef each enable checkBox1338, 1337, 1336, 1223 and 1222, and each adds
            // its own set of text boxes. TRB adds maskedTextBox19 and maskedTextBox23.
            if (comboBox_48_select.Text == "TRB" && checkBox_REG_HAB_49IF.Checked)
            {
                checkBox1338.Enabled = true;
                checkBox1337.Enabled = true;
                checkBox1336.Enabled = true;
                checkBox1223.Enabled = true;
                checkBox1222.Enabled = true;
                maskedTextBox19.Enabled = true;
                maskedTextBox23.Enabled = true;
            }
            // I2T adds maskedTextBox13, 68, 21, 25 and 4. maskedTextBox68 is therefore enabled
            // with either nPrt or I2T selected.
            if (comboBox_48_select.Text == "I2T" && checkBox_REG_HAB_49IF.Checked)
            {
                checkBox1338.Enabled = true;
                checkBox1337.Enabled = true;
                checkBox1336.Enabled = true;
                checkBox1223.Enabled = true;
                checkBox1222.Enabled = true;
                maskedTextBox13.Enabled = true;
                maskedTextBox68.Enabled = true;
                maskedTextBox21.Enabled = true;
                maskedTextBox25.Enabled = true;
                maskedTextBox4.Enabled = true;
            }
            // This block runs after the maskedTextBox70 test, so with Tdef selected,
            // maskedTextBox67 is enabled even when maskedTextBox70 holds "0". maskedTextBox69 is
            // enabled only by this block.
            if (comboBox_48_select.Text == "Tdef" && checkBox_REG_HAB_49IF.Checked)
            {
                checkBox1338.Enabled = true;
                checkBox1337.Enabled = true;
                checkBox1336.Enabled = true;
                checkBox1223.Enabled = true;
                checkBox1222.Enabled = true;
                maskedTextBox13.Enabled = true;
                maskedTextBox21.Enabled = true;
                maskedTextBox25.Enabled = true;
                maskedTextBox67.Enabled = true;
                maskedTextBox69.Enabled = true;
            }
        }

        /// <summary>
        /// Slot 3100: a single byte, 0 when unchecked and 1 otherwise.
        /// </summary>
        private void checkBox_HabAckRn_CheckedChanged(object sender, System.EventArgs e) {
            indice_do_atributo = 3100;

            if (checkBox_HabAckRn.CheckState == CheckState.Unchecked)
                config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)0;
            else
                config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)1;

        }

        /// <summary>
        /// Slot 3135: a single byte, 0 when unchecked and 1 otherwise.
        /// </summary>
        private void checkBox_HabShock_CheckedChanged(object sender, System.EventArgs e) {
            indice_do_atributo = 3135;

            if (checkBox_HabShock.CheckState == CheckState.Unchecked)
                config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)0;
            else
                config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)1;

        }

        /// <summary>
        /// Slot 3140: stores 0 or 1 and also switches maskedTextBox_reg500 and checkBox826 to
        /// match. Those two controls can only be edited while this box is on.
        /// </summary>
        private void checkBox_HabCarga_CheckedChanged(object sender, System.EventArgs e) {
            indice_do_atributo = 3140;

            if (checkBox_HabCarga.CheckState == CheckState.Unchecked)
            {
                config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)0;
                maskedTextBox_reg500.Enabled = false;
                checkBox826.Enabled = false;

            }
            else
            {
                config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)1;
                maskedTextBox_reg500.Enabled = true;
                checkBox826.Enabled = true;
            }

        }

        /// <summary>
        /// Fixed slot 3145 (attribute 629): the value entered in the box that checkBox_HabCarga
        /// enables, with the usual parse, inclusive bound check and general-buffer store.
        /// </summary>
        private void maskedTextBox_reg500_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e) {
            indice_do_atributo = 3145;

            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg500.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox_reg500_erro();
                else
                {
                    normaliza_geral2_reg();
                }
            }
            catch (FormatException Fe)
            {
                maskedTextBox_reg500_erro();
            }

        }

        //**** COMEÇO OSCILOGRAFIA
        private void checkBox_HabOsc_CheckedChanged(object sender, System.EventArgs e) {
            // Stores the enable byte at slot 3155 (0 or 1) and sets the Enabled state of the trip
            // and pickup oscillography controls. It also sets the label of button_disparo_oscilo.
            indice_do_atributo = 3155;


            // Unchecked switches off both text box pairs, every trigger check box and
            // maskedTextBox_PreFalta, and labels the button "Desativado".
            if (checkBox_HabOsc.CheckState == CheckState.Unchecked)
            {
                config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)0;
                maskedTextBox_TripOscH.Enabled = false;
                maskedTextBox_TripOscL.Enabled = false;
                checkBox_TripOscL_S50x.Enabled = false;
                checkBox_TripOscL_S50N.Enabled = false;
                checkBox_TripOscL_S51x.Enabled = false;
                checkBox_TripOscL_S51N.Enabled = false;
                checkBox_TripOscL_S67_2.Enabled = false;
                checkBox_TripOscL_S67N_2.Enabled = false;
                checkBox_TripOscL_S67x.Enabled = false;
                checkBox_TripOscL_S67N_1.Enabled = false;
                checkBox_TripOscL_S32_2.Enabled = false;
                checkBox_TripOscL_S32x.Enabled = false;
                checkBox_TripOscH_S37.Enabled = false;
                checkBox_TripOscH_S59x.Enabled = false;
                checkBox_TripOscH_S59N.Enabled = false;
                checkBox_TripOscH_S27x.Enabled = false;
                checkBox_TripOscH_S81x.Enabled = false;
                checkBox_TripOscH_S79x.Enabled = false;
                checkBox_TripOscH_S25x.Enabled = false;
                checkBox_TripOscH_S78x.Enabled = false;
                maskedTextBox_PartOscH.Enabled = false;
                maskedTextBox_PartOscL.Enabled = false;
                checkBox_PartOscL_S50x.Enabled = false;
                checkBox_PartOscL_S50N.Enabled = false;
                checkBox_PartOscL_S51x.Enabled = false;
                checkBox_PartOscL_S51N.Enabled = false;
                checkBox_PartOscL_S67_2.Enabled = false;
                checkBox_PartOscL_S67N_2.Enabled = false;
                checkBox_PartOscL_S67x.Enabled = false;
                checkBox_PartOscL_S67N_1.Enabled = false;
                checkBox_PartOscL_S32_2.Enabled = false;
                checkBox_PartOscL_S32x.Enabled = false;
                checkBox_PartOscH_S37.Enabled = false;
                checkBox_PartOscH_S59x.Enabled = false;
                checkBox_PartOscH_S59N.Enabled = false;
                checkBox_PartOscH_S27x.Enabled = false;
                checkBox_PartOscH_S81x.Enabled = false;
                maskedTextBox_PreFalta.Enabled = false;
                button_disparo_oscilo.Text = "Desativado";
            }
            else
            {
                config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)1;
                maskedTextBox_TripOscH.Enabled = true;
                maskedTextBox_TripOscL.Enabled = true;
                // In the checked branch, each trigger check box is enabled only when a matching
                // REG_HAB box is checked. For example, checkBox_TripOscL_S51x needs any one of
                // 67_2, 51Q or 51GS. Controls here are only ever switched on, so one whose
                // condition fails keeps its previous Enabled state.
                if (checkBox_REG_HAB_67t1_50_1.Checked || checkBox_REG_HAB_50Q.Checked) checkBox_TripOscL_S50x.Enabled = true;
                if (checkBox_REG_HAB_67N_2.Checked) checkBox_TripOscL_S50N.Enabled = true;
                if (checkBox_REG_HAB_67_2.Checked || checkBox_REG_HAB_51Q.Checked || checkBox_REG_HAB_51GS.Checked) checkBox_TripOscL_S51x.Enabled = true;
                if (checkBox_REG_HAB_67N_2.Checked) checkBox_TripOscL_S51N.Enabled = true;
                if (checkBox_REG_HAB_67_2.Checked || checkBox_REG_HAB_67t2_50_2.Checked) checkBox_TripOscL_S67_2.Enabled = true;
                if (checkBox_REG_HAB_67N_2.Checked || checkBox_REG_HAB_67Nt2_50N_2.Checked) checkBox_TripOscL_S67N_2.Enabled = true;
                if (checkBox_REG_HAB_67_1.Checked || checkBox_REG_HAB_67t1_50_1.Checked) checkBox_TripOscL_S67x.Enabled = true;
                if (checkBox_REG_HAB_67_1.Checked) checkBox_TripOscL_S67x.Enabled = true;
                if (checkBox_REG_HAB_67N_1.Checked || checkBox_REG_HAB_67Nt1_50_1.Checked) checkBox_TripOscL_S67N_1.Enabled = true;
                if (checkBox_REG_HAB_32Q.Checked) checkBox_TripOscL_S32_2.Enabled = true;
                if (checkBox_REG_HAB_32P.Checked || checkBox_REG_HAB_32Q.Checked) checkBox_TripOscL_S32x.Enabled = true;
                if (checkBox_REG_HAB_37.Checked) checkBox_TripOscH_S37.Enabled = true;
                if (checkBox_REG_HAB_59.Checked) checkBox_TripOscH_S59x.Enabled = true;
                if (checkBox_REG_HAB_59N.Checked) checkBox_TripOscH_S59N.Enabled = true;
                if (checkBox_REG_HAB_27.Checked) checkBox_TripOscH_S27x.Enabled = true;
                // Either checkBox_REG_HAB_81U or checkBox_REG_HAB_81O is enough to enable S81x.
                if (checkBox_REG_HAB_81U.Checked || checkBox_REG_HAB_81O.Checked) checkBox_TripOscH_S81x.Enabled = true;
                // The S79x, S25x and S78x boxes exist only in the trip group; the pickup group
                // below has no counterpart for them.
                if (checkBox_REG_HAB_79I.Checked) checkBox_TripOscH_S79x.Enabled = true;
                if (checkBox_REG_HAB_25.Checked) checkBox_TripOscH_S25x.Enabled = true;
                if (checkBox_REG_HAB_78.Checked) checkBox_TripOscH_S78x.Enabled = true;
                // The pickup group uses the same condition as the trip group for each control the
                // two groups share.
                maskedTextBox_PartOscH.Enabled = true;
                maskedTextBox_PartOscL.Enabled = true;
                if (checkBox_REG_HAB_67t1_50_1.Checked || checkBox_REG_HAB_50Q.Checked) checkBox_PartOscL_S50x.Enabled = true;
                if (checkBox_REG_HAB_67N_2.Checked) checkBox_PartOscL_S50N.Enabled = true;
                if (checkBox_REG_HAB_67_2.Checked || checkBox_REG_HAB_51Q.Checked || checkBox_REG_HAB_51GS.Checked) checkBox_PartOscL_S51x.Enabled = true;
                if (checkBox_REG_HAB_67N_2.Checked) checkBox_PartOscL_S51N.Enabled = true;
                if (checkBox_REG_HAB_67_2.Checked || checkBox_REG_HAB_67t2_50_2.Checked) checkBox_PartOscL_S67_2.Enabled = true;
                if (checkBox_REG_HAB_67N_2.Checked || checkBox_REG_HAB_67Nt2_50N_2.Checked) checkBox_PartOscL_S67N_2.Enabled = true;
                if (checkBox_REG_HAB_67_1.Checked || checkBox_REG_HAB_67t1_50_1.Checked) checkBox_PartOscL_S67x.Enabled = true;
                if (checkBox_REG_HAB_67_1.Checked) checkBox_PartOscL_S67x.Enabled = true;
                if (checkBox_REG_HAB_67N_1.Checked || checkBox_REG_HAB_67Nt1_50_1.Checked) checkBox_PartOscL_S67N_1.Enabled = true;
                if (checkBox_REG_HAB_67N_1.Checked) checkBox_PartOscL_S67N_1.Enabled = true;
                if (checkBox_REG_HAB_32Q.Checked) checkBox_PartOscL_S32_2.Enabled = true;
                if (checkBox_REG_HAB_32P.Checked || checkBox_REG_HAB_32Q.Checked) checkBox_PartOscL_S32x.Enabled = true;
                if (checkBox_REG_HAB_37.Checked) checkBox_PartOscH_S37.Enabled = true;
                if (checkBox_REG_HAB_59.Checked) checkBox_PartOscH_S59x.Enabled = true;
                if (checkBox_REG_HAB_59N.Checked) checkBox_PartOscH_S59N.Enabled = true;
                if (checkBox_REG_HAB_27.Checked) checkBox_PartOscH_S27x.Enabled = true;
                if (checkBox_REG_HAB_81U.Checked || checkBox_REG_HAB_81O.Checked) checkBox_PartOscH_S81x.Enabled = true;
                maskedTextBox_PreFalta.Enabled = true;
                // Both branches set the button label, so it always matches the current check
                // state.
                button_disparo_oscilo.Text = "Disparo";
            }




        }
        //*****FIM OSCILOGRAFIA

        private void maskedTextBox19_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e) {
            // Fixed slot 3075 (attribute 615), stored in the general buffer. The refresh method
            // above decides whether this box is enabled: it needs checkBox_REG_HAB_49IF plus nPrt,
            // 49rt or TRB.
            indice_do_atributo = 3075;



            try
            {
                temp_double = Convert.ToDouble(maskedTextBox19.Text);
                ajusta_divisor_modelo();
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                    maskedTextBox19_erro();
                else
                {
                    normaliza_geral2_reg();
                }
            }
            catch (FormatException Fe)
            {
                maskedTextBox19_erro();
            }
        }
    }
}
