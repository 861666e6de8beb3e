/*
 * Turns edits in a group of masked text boxes, combo boxes and check boxes into bytes of the
 * config_es table (and, for two boxes, config_set2), and for two check boxes also enables or
 * disables dependent controls. Most numeric handlers follow the same path. Each stores a record
 * index in the shared indice_do_atributo field and parses the box text into the shared temp_double
 * field. It then checks that value against the minimum and maximum held in registro_atributo_5A
 * and writes it as one byte at the table offset the same record supplies. Unparsable or
 * out-of-range input goes to the box's own *_erro method and leaves the table as it was. After a
 * successful write, config_es_view is called with config_es_view_run set to true only for the
 * length of that call.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Reflection.Emit;
using System.Security.Cryptography;
using Microsoft.Win32;  //for RegistryKey
using System.Media;
using System.Drawing.Imaging;
using System.Data.SqlTypes;

namespace Microsoft.Samples.SerialTest
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        private MaskedTextBox maskedTextBox_E_R86E;
        private MaskedTextBox maskedTextBox_EBCLOSE;
        private MaskedTextBox maskedTextBox_E_R49;
        private MaskedTextBox maskedTextBox_E_BLQ_49;
        private MaskedTextBox maskedTextBox_E_R66;
        private MaskedTextBox maskedTextBox3;
        private MaskedTextBox maskedTextBox47;
        private MaskedTextBox maskedTextBox48;
        /// <summary>
        /// Enabled only while checkBox_REG_HAB_32Q is checked, in both product branches of that
        /// box's handler.
        /// </summary>
        private CheckBox checkBox952;
        /// <summary>
        /// Its handler writes 0 or 1 into the byte of record 990 and gates several other controls;
        /// which controls depends on SelecaoProduto.
        /// </summary>
        private CheckBox checkBox_REG_HAB_32Q;
        private MaskedTextBox maskedTextBox55;
        private MaskedTextBox maskedTextBox56;
        /// <summary>
        /// Disabled only when both checkBox_REG_HAB_32Q and checkBox_REG_HAB_32P are unchecked;
        /// checking 32Q re-enables it.
        /// </summary>
        private GroupBox groupBox64;
        /// <summary>
        /// checkBox1035 and checkBox1055 are forced checked and locked while checkBox_XB23_NGS is
        /// checked.
        /// </summary>
        private CheckBox checkBox1035;
        private CheckBox checkBox1055;
        /// <summary>
        /// Its SelectedIndex picks which set's record the reg150 handler checks against, one set
        /// per 100 registers.
        /// </summary>
        private ComboBox comboBox_SetVisualizado;
        /// <summary>
        /// First register number of set 1; multiplied by 5 slots per record it gives the record
        /// index, so 200 maps to index 1000 in registro_atributo_5A.
        /// </summary>
        public const int INICIO_REGISTROS_SET1 = 200;
        private GroupBox groupBox15;
        private MaskedTextBox maskedTextBox_IF51;
        /// <summary>
        /// This handler code only reads it, inside the 32Q handler, to decide whether groupBox64
        /// and the S32x controls stay enabled.
        /// </summary>
        private CheckBox checkBox_REG_HAB_32P;
        /// <summary>
        /// Selection is stored as SelectedIndex + 1 under record 925, with no bounds check against
        /// the record.
        /// </summary>
        private ComboBox comboBox_SETA_XB;
        private MaskedTextBox maskedTextBox_ELTIME;
        private MaskedTextBox maskedTextBox_E_HLT;
        private MaskedTextBox maskedTextBox_E_BA_OK;
        private MaskedTextBox maskedTextBox_E_LOCAL;
        private MaskedTextBox maskedTextBox_ELBLQ_78;
        private MaskedTextBox maskedTextBox_E_XB_RL4;
        private MaskedTextBox maskedTextBox_E_XB_RL3;
        private MaskedTextBox maskedTextBox_E_XB_RL2;
        private MaskedTextBox maskedTextBox_E_XB_RL1;
        private MaskedTextBox maskedTextBox_E_XBSETA;
        private MaskedTextBox maskedTextBox_E_XB_RL5;
        private MaskedTextBox maskedTextBox_ELBLQ_37;
        /// <summary>
        /// Enabled and disabled together with the S32x controls for the 6000 products.
        /// </summary>
        private MaskedTextBox maskedTextBox_reg101;
        /// <summary>
        /// Enabled and disabled together with the S32_2 controls for product 6100-5.
        /// </summary>
        private MaskedTextBox maskedTextBox_reg100;
        private CheckBox checkBox171;
        private CheckBox checkBox172;
        private CheckBox checkBox123;
        private CheckBox checkBox124;
        private CheckBox checkBox90;
        private CheckBox checkBox91;
        private CheckBox checkBox57;
        private CheckBox checkBox58;
        private CheckBox checkBox18;
        private CheckBox checkBox17;
        private MaskedTextBox maskedTextBox_EHBLQ_37;
        private MaskedTextBox maskedTextBox_EHBLQ_47;
        private MaskedTextBox maskedTextBox_EHBLQ_78;
        private MaskedTextBox maskedTextBox_EHTIME;
        private CheckBox checkBox_XB23_NGS;
        private CheckBox checkBox_TripOscL_S32x;
        private CheckBox checkBox_TripOscL_S32_2;
        /// <summary>
        /// Extra gate for the oscillography check boxes: in most cases they are enabled only when
        /// this box is checked as well.
        /// </summary>
        private CheckBox checkBox_HabOsc;
        private CheckBox checkBox_PartOscL_S32x;
        private CheckBox checkBox_PartOscL_S32_2;
        private MaskedTextBox maskedTextBox_E_XBSETB;
        /// <summary>
        /// Selection is stored as SelectedIndex + 1 under record 915, with no bounds check against
        /// the record.
        /// </summary>
        private ComboBox comboBox_SETB_XB;






        private void maskedTextBox_EHBLQ_47_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // registro_atributo_5A holds records of five values per attribute. Slot +0 is the
            // minimum, +1 the maximum and +2 the byte offset into the target table. For example,
            // index 880 reads slots 880, 881 and 882.
            indice_do_atributo = 880;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_EHBLQ_47.Text);
                // Both bounds are inclusive, so a value equal to the stored minimum or maximum is
                // accepted.
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_EHBLQ_47_erro();
                }
                else
                {
                    // This box writes the byte at the offset itself. The cast drops any fraction,
                    // so 12.7 is stored as 12. The stored byte matches the input only when the
                    // record's bounds lie within 0 to 255.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)temp_double;
                    // The flag is raised just around config_es_view and cleared as soon as it
                    // returns, so it reads true only during that refresh.
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                // Parse failures take the same error path as out-of-range values, and config_es is
                // not touched.
                maskedTextBox_EHBLQ_47_erro();
            }
        }
        private void maskedTextBox_EBCLOSE_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Record 885. Unlike the handler above, this one writes the byte after the offset (+1)
            // and leaves the byte at the offset as it was.
            indice_do_atributo = 885;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_EBCLOSE.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_EBCLOSE_erro();
                }
                else
                {
                    // The table offset comes from slot +2 of the record, so the target position is
                    // data-driven; changing the record index moves the write.
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_EBCLOSE_erro();
            }
        }
        private void maskedTextBox_ELBLQ_37_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Record 890 is shared with maskedTextBox_EHBLQ_37: this box writes the byte at offset
            // +1 and that one writes the byte at +0, both checked against the same bounds. For
            // example, if slot 892 holds 40, this box writes config_es[41] and the other writes
            // config_es[40].
            indice_do_atributo = 890;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_ELBLQ_37.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_ELBLQ_37_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_ELBLQ_37_erro();
            }
        }
        private void maskedTextBox_EHBLQ_37_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Same record as maskedTextBox_ELBLQ_37, but this box writes the byte at the offset
            // itself. The two handlers must keep the same index, or the pair would be split across
            // records.
            indice_do_atributo = 890;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_EHBLQ_37.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_EHBLQ_37_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_EHBLQ_37_erro();
            }
        }
        private void maskedTextBox_ELBLQ_78_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Record 895 pairs this box (+1) with maskedTextBox_EHBLQ_78 (+0), in the same way as
            // the 890 pair.
            indice_do_atributo = 895;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_ELBLQ_78.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_ELBLQ_78_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_ELBLQ_78_erro();
            }
        }
        private void maskedTextBox_EHBLQ_78_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Writes the +0 byte of record 895, next to the byte written by
            // maskedTextBox_ELBLQ_78.
            indice_do_atributo = 895;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_EHBLQ_78.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_EHBLQ_78_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_EHBLQ_78_erro();
            }
        }
        private void maskedTextBox_E_R49_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // From here on, each numeric box has its own record, five slots after the previous
            // one, and writes only the +1 byte.
            indice_do_atributo = 900;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_E_R49.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_E_R49_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_E_R49_erro();
            }
        }
        private void maskedTextBox_E_BLQ_49_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Record 905; +1 byte only.
            indice_do_atributo = 905;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_E_BLQ_49.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_E_BLQ_49_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_E_BLQ_49_erro();
            }
        }
        private void maskedTextBox_E_R66_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Record 910; +1 byte only.
            indice_do_atributo = 910;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_E_R66.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_E_R66_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_E_R66_erro();
            }
        }

        private void comboBox_SETB_XB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only slot +2 (the offset) of record 915 is read. The min and max slots are not
            // consulted, because the combo index is the value.
            indice_do_atributo = 915;
            // Zeroes the byte at the offset, then stores SelectedIndex + 1 in the byte after it.
            // The first item gives 0,1 and the third gives 0,3; with no selection (SelectedIndex
            // -1) the second byte becomes 0. No config_es_view refresh follows.
            config_es[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(comboBox_SETB_XB.SelectedIndex + 1);
        }

        private void checkBox_XB23_NGS_CheckedChanged(object sender, EventArgs e)
        {
            // Record 920 holds a single byte: 1 while this box is checked, 0 otherwise.
            indice_do_atributo = 920;

            if (checkBox_XB23_NGS.Checked)
            {
                config_es[registro_atributo_5A[indice_do_atributo + 2]] = 1;

                // Setting Checked from code raises the CheckedChanged events of checkBox1035 and
                // checkBox1055 when their state actually changes, so their own handlers run inside
                // this one.
                checkBox1035.Checked = true;
                checkBox1055.Checked = true;

                // They are disabled after being checked, so the user cannot clear them while this
                // box is on.
                checkBox1035.Enabled = false;
                checkBox1055.Enabled = false;
            }
            else
            {
                config_es[registro_atributo_5A[indice_do_atributo + 2]] = 0;

                // Unchecking clears both boxes as well as re-enabling them, so whatever state they
                // had before this box was checked is not restored.
                checkBox1035.Checked = false;
                checkBox1055.Checked = false;

                checkBox1035.Enabled = true;
                checkBox1055.Enabled = true;
            }
        }

        private void comboBox_SETA_XB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same two-byte layout as comboBox_SETB_XB, but using record 925: 0 at the offset and
            // SelectedIndex + 1 after it.
            indice_do_atributo = 925;
            config_es[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(comboBox_SETA_XB.SelectedIndex + 1);
        }

        private void maskedTextBox_ELTIME_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Record 930 pairs this box (+1) with maskedTextBox_EHTIME (+0); both use the same
            // minimum and maximum.
            indice_do_atributo = 930;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_ELTIME.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_ELTIME_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_ELTIME_erro();
            }
        }
        private void maskedTextBox_EHTIME_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Writes the +0 byte of record 930, next to the byte written by maskedTextBox_ELTIME.
            indice_do_atributo = 930;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_EHTIME.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_EHTIME_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_EHTIME_erro();
            }
        }
        private void maskedTextBox_E_LOCAL_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Record 935; +1 byte only.
            indice_do_atributo = 935;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_E_LOCAL.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_E_LOCAL_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_E_LOCAL_erro();
            }
        }
        private void maskedTextBox_E_BA_OK_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Record 940; +1 byte only.
            indice_do_atributo = 940;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_E_BA_OK.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_E_BA_OK_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_E_BA_OK_erro();
            }
        }
        private void maskedTextBox_E_HLT_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Record 945; +1 byte only.
            indice_do_atributo = 945;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_E_HLT.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_E_HLT_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_E_HLT_erro();
            }
        }
        private void maskedTextBox_E_R86E_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Record 950; +1 byte only.
            indice_do_atributo = 950;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_E_R86E.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_E_R86E_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_E_R86E_erro();
            }
        }
        private void maskedTextBox_E_XBSETB_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Record 955; +1 byte only. This is a separate record from comboBox_SETB_XB's 915, so
            // the two write wherever their own offsets point.
            indice_do_atributo = 955;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_E_XBSETB.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_E_XBSETB_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_E_XBSETB_erro();
            }
        }
        private void maskedTextBox_E_XBSETA_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Record 960; +1 byte only. This is separate from comboBox_SETA_XB's record 925.
            indice_do_atributo = 960;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_E_XBSETA.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_E_XBSETA_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_E_XBSETA_erro();
            }
        }
        private void maskedTextBox_E_XB_RL1_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Records 965 to 985 serve the five RL boxes, one record each, five slots apart, each
            // writing its +1 byte.
            indice_do_atributo = 965;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_E_XB_RL1.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_E_XB_RL1_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_E_XB_RL1_erro();
            }
        }
        private void maskedTextBox_E_XB_RL2_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 970;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_E_XB_RL2.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_E_XB_RL2_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_E_XB_RL2_erro();
            }
        }
        private void maskedTextBox_E_XB_RL3_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 975;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_E_XB_RL3.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_E_XB_RL3_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_E_XB_RL3_erro();
            }
        }
        private void maskedTextBox_E_XB_RL4_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 980;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_E_XB_RL4.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_E_XB_RL4_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_E_XB_RL4_erro();
            }
        }
        private void maskedTextBox_E_XB_RL5_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            indice_do_atributo = 985;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_E_XB_RL5.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_E_XB_RL5_erro();
                }
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_E_XB_RL5_erro();
            }
        }

        private void checkBox_REG_HAB_32Q_CheckedChanged(object sender, EventArgs e)
        {
            // Record 990 holds one byte: 1 while this box is not Unchecked and 0 otherwise. The
            // write happens only inside the two product branches below, so for any other
            // SelecaoProduto value nothing is stored, enabled or disabled.
            indice_do_atributo = 990;
            // SelecaoProduto is compared as an exact string, so any difference in spelling or
            // spacing selects neither branch.
            if (SelecaoProduto == "6100-5")
            {
                if (checkBox_REG_HAB_32Q.CheckState == CheckState.Unchecked)
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                    checkBox952.Enabled = false;
                    maskedTextBox47.Enabled = false;
                    maskedTextBox48.Enabled = false;
                    // Clearing 32Q alone leaves groupBox64 enabled while checkBox_REG_HAB_32P is
                    // still checked.
                    if (checkBox_REG_HAB_32P.CheckState == CheckState.Unchecked)
                    {
                        groupBox64.Enabled = false;
                    };
                    checkBox_PartOscL_S32_2.Enabled = false;
                    checkBox_TripOscL_S32_2.Enabled = false;

                    checkBox17.Enabled = false;
                    checkBox58.Enabled = false;
                    checkBox91.Enabled = false;
                    checkBox124.Enabled = false;
                    checkBox172.Enabled = false;
                    maskedTextBox_reg100.Enabled = false;
                }
                else
                {
                    // This branch runs for both Checked and Indeterminate, and both count as on.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                    checkBox952.Enabled = true;
                    maskedTextBox47.Enabled = true;
                    maskedTextBox48.Enabled = true;
                    groupBox64.Enabled = true;
                    // checkBox_REG_HAB_32Q.Checked is already true here, because Checked is true
                    // for Indeterminate as well, so only checkBox_HabOsc decides. When it is off,
                    // the two oscillography boxes keep whatever Enabled state they had.
                    if ((checkBox_HabOsc.Checked == true) && (checkBox_REG_HAB_32Q.Checked == true))
                    {
                        checkBox_PartOscL_S32_2.Enabled = true;
                        checkBox_TripOscL_S32_2.Enabled = true;
                    }

                    checkBox17.Enabled = true;
                    checkBox58.Enabled = true;
                    checkBox91.Enabled = true;
                    checkBox124.Enabled = true;
                    checkBox172.Enabled = true;
                    maskedTextBox_reg100.Enabled = true;
                    // groupBox15 is enabled here, but this handler never disables it.
                    groupBox15.Enabled = true;
                };
            };
            // For the 6000 products, the S32x controls depend on 32P or 32Q being on. The config
            // byte and the checkBox952 group depend on 32Q alone, as in the 6100-5 branch.
            if ((SelecaoProduto == "6000-1") || (SelecaoProduto == "6000-5"))
            {
                if ((checkBox_REG_HAB_32P.CheckState == CheckState.Unchecked)&&(checkBox_REG_HAB_32Q.CheckState == CheckState.Unchecked))
                {
                    checkBox_PartOscL_S32x.Enabled = false;
                    checkBox_TripOscL_S32x.Enabled = false;

                    checkBox18.Enabled = false;
                    checkBox57.Enabled = false;
                    checkBox90.Enabled = false;
                    checkBox123.Enabled = false;
                    checkBox171.Enabled = false;
                    maskedTextBox_reg101.Enabled = false;
                }
                else if(checkBox_REG_HAB_32P.CheckState == CheckState.Checked|| checkBox_REG_HAB_32Q.CheckState == CheckState.Checked)
                {
                    // Example: with 32Q checked, the oscillography boxes are enabled whatever
                    // checkBox_HabOsc says; with only 32P checked, they also need checkBox_HabOsc.
                    if (((checkBox_HabOsc.Checked == true) && (checkBox_REG_HAB_32P.Checked == true)) || (checkBox_REG_HAB_32Q.Checked == true))
                    {
                        checkBox_PartOscL_S32x.Enabled = true;
                        checkBox_TripOscL_S32x.Enabled = true;
                    }

                    checkBox18.Enabled = true;
                    checkBox57.Enabled = true;
                    checkBox90.Enabled = true;
                    checkBox123.Enabled = true;
                    checkBox171.Enabled = true;
                    maskedTextBox_reg101.Enabled = true;
                }

                // Same config write and checkBox952/maskedTextBox47/48 handling as the 6100-5
                // branch, but groupBox15 and the S32_2 controls are not touched here.
                if (checkBox_REG_HAB_32Q.CheckState == CheckState.Unchecked)
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                    checkBox952.Enabled = false;
                    maskedTextBox47.Enabled = false;
                    maskedTextBox48.Enabled = false;
                    if (checkBox_REG_HAB_32P.CheckState == CheckState.Unchecked)
                    {
                        groupBox64.Enabled = false;
                    };
                }
                else
                {               
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                    checkBox952.Enabled = true;
                    maskedTextBox47.Enabled = true;
                    maskedTextBox48.Enabled = true;
                    groupBox64.Enabled = true;
                };
            };
        }

        private void maskedTextBox3_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Record 995; +1 byte only, with the same bounds check and refresh as the handlers
            // above.
            indice_do_atributo = 995;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox3.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox3_erro();
                }
                else
                {

                    config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox3_erro();
            }
        }
        private void maskedTextBox56_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Record 1740 is checked the same way, but the result goes into config_set2 rather
            // than config_es.
            indice_do_atributo = 1740;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox56.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox56_erro();
                }
                else
                {

                    // Both bytes are written here, 0 at the offset and the value after it, so an
                    // input of 7 leaves 0,7.
                    config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                    config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    // The refresh still goes through config_es_view, even though the write went to
                    // config_set2.
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox56_erro();
            }
        }
        private void maskedTextBox55_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Record 1745; same two-byte config_set2 write as maskedTextBox56.
            indice_do_atributo = 1745;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox55.Text);
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox55_erro();
                }
                else
                {

                    config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                    config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)temp_double;
                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox55_erro();
            }
        }
        private void maskedTextBox_reg150_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // The record depends on the set being shown. SelectedIndex 0 gives (200 + 0) * 5 =
            // 1000, 1 gives 1500 and 2 gives 2000; with no selection (-1) it gives 500.
            indice_do_atributo = (INICIO_REGISTROS_SET1 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
            try
            {
                // The text is read from maskedTextBox_IF51, whatever box raised the event.
                temp_double = System.Convert.ToDouble(maskedTextBox_IF51.Text);
                // ajusta_divisor_modelo runs only when the text parses, and before the bounds
                // test, so it also runs for values that are then rejected.
                ajusta_divisor_modelo();
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    // Out-of-range input goes to maskedTextBox_reg150_erro, and normaliza_set1_reg
                    // is not called.
                    maskedTextBox_reg150_erro();
                }
                else
                {           
                    // No byte is written directly here; storing the accepted value is left to
                    // normaliza_set1_reg, and no config_es_view refresh follows.
                    normaliza_set1_reg();
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg150_erro();
            }
        }
    }
}
