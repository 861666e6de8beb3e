/*
 * Mirrors the state of form controls into the config_geral1 byte buffer and enables or disables
 * the controls that depend on them. Each handler first sets the shared field indice_do_atributo to
 * a fixed base, then uses registro_atributo_5A[base + 2] as its position in config_geral1, writing
 * one byte or two. Enable check-boxes store 0 or 1, and some of them turn their function's
 * controls on or off. Radio groups and a combo box store an option number, and three handlers pack
 * sixteen check-boxes each into two bytes. checkBox_REG50 and the three mask handlers then rebuild
 * DNP point lists through the view_ or realocar_ methods.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;
using System.Media;
using System.Net.Sockets;
using static System.Collections.Specialized.BitVector32;
using Microsoft.Samples.SerialTest;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stores the on/off flag of checkBox_REG_HAB_81O at the byte found through
        /// registro_atributo_5A[212], then enables or disables that function's controls. Some
        /// controls (checkBox28 through checkBox227, maskedTextBox_reg111, the two frequency combo
        /// boxes and the two band boxes) are shared with the function behind checkBox_REG_HAB_81U.
        /// They are disabled only when that box is unchecked too, but they are always enabled when
        /// this one is checked.
        /// </summary>
        private void checkBox_reg32_CheckedChanged(object sender, EventArgs e)
        {
            // The handlers here share this field and each one sets it before indexing, so a value
            // left by an earlier handler never reaches the lookup below.
            indice_do_atributo = 210;
            // The state read is that of checkBox_REG_HAB_81O, not of a box named after this
            // handler. An Indeterminate state is not Unchecked, so it falls into the else branch
            // and is stored as 1.
            if (checkBox_REG_HAB_81O.CheckState == CheckState.Unchecked)
            {
                // With base 210 the lookup is registro_atributo_5A[212]. Writing 0 there marks the
                // function as off in the buffer before any control is touched.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                checkBox27.Enabled = false;
                checkBox48.Enabled = false;
                checkBox81.Enabled = false;
                checkBox114.Enabled = false;
                checkBox162.Enabled = false;
                checkBox195.Enabled = false;
                checkBox228.Enabled = false;
                checkBox252.Enabled = false;
                checkBox251.Enabled = false;
                checkBox248.Enabled = false;
                checkBox221.Enabled = false;
                checkBox219.Enabled = false;
                checkBox218.Enabled = false;
                checkBox801.Enabled = false;
                checkBox800.Enabled = false;
                checkBox797.Enabled = false;
                checkBox754.Enabled = false;
                checkBox269.Enabled = false;
                checkBox268.Enabled = false;
                checkBox823.Enabled = false;
                checkBox822.Enabled = false;
                checkBox821.Enabled = false;
                checkBox820.Enabled = false;
                checkBox804.Enabled = false;
                checkBox803.Enabled = false;

                // These setting boxes belong to this function alone and are disabled without
                // further checks. maskedTextBox_BLV_dF is one of them, while in the enabling
                // branch it is turned back on last.
                maskedTextBox_F_F_SOBRE.Enabled = false;
                maskedTextBox_F_T_SOBRE.Enabled = false;
                maskedTextBox_F_DF_DT_SOBRE.Enabled = false;
                maskedTextBox17.Enabled = false;
                maskedTextBox16.Enabled = false;
                maskedTextBox24.Enabled = false;
                maskedTextBox31.Enabled = false;
                maskedTextBox36.Enabled = false;
                maskedTextBox8.Enabled = false;
                maskedTextBox35.Enabled = false;
                maskedTextBox_BLV_dF.Enabled = false;
                // The shared controls stay usable while the function behind checkBox_REG_HAB_81U
                // is still on. They are grayed out only when both boxes are unchecked.
                if (checkBox_REG_HAB_81U.CheckState == CheckState.Unchecked)
                {
                    checkBox28.Enabled = false;
                    checkBox47.Enabled = false;
                    checkBox80.Enabled = false;
                    checkBox113.Enabled = false;
                    checkBox161.Enabled = false;
                    checkBox194.Enabled = false;
                    checkBox227.Enabled = false;

                    maskedTextBox_reg111.Enabled = false;
                    comboBox_Fnomimal.Enabled = false;
                    comboBox_F_filtro.Enabled = false;
                    maskedTextBox_Banda_freq_bf.Enabled = false;
                    maskedTextBox_Banda_freq_t.Enabled = false;
                    // checkBox_TripOscH_S81x and checkBox_PartOscH_S81x are touched only when
                    // checkBox_HabOsc is checked. Otherwise they keep whatever Enabled state they
                    // already had.
                    if (checkBox_HabOsc.Checked)
                        checkBox_TripOscH_S81x.Enabled = false;
                    if (checkBox_HabOsc.Checked)
                        checkBox_PartOscH_S81x.Enabled = false;
                }
            }
            else
            {
                // Any state other than Unchecked writes 1 to the same byte.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                checkBox27.Enabled = true;
                checkBox48.Enabled = true;
                checkBox81.Enabled = true;
                checkBox114.Enabled = true;
                checkBox162.Enabled = true;
                checkBox195.Enabled = true;
                checkBox228.Enabled = true;
                checkBox252.Enabled = true;
                checkBox251.Enabled = true;
                checkBox248.Enabled = true;
                checkBox221.Enabled = true;
                checkBox219.Enabled = true;
                checkBox218.Enabled = true;
                checkBox801.Enabled = true;
                checkBox800.Enabled = true;
                checkBox797.Enabled = true;
                checkBox754.Enabled = true;
                checkBox269.Enabled = true;
                checkBox268.Enabled = true;
                checkBox823.Enabled = true;
                checkBox822.Enabled = true;
                checkBox821.Enabled = true;
                checkBox820.Enabled = true;
                checkBox804.Enabled = true;
                checkBox803.Enabled = true;

                maskedTextBox_F_F_SOBRE.Enabled = true;
                maskedTextBox_F_T_SOBRE.Enabled = true;
                maskedTextBox_F_DF_DT_SOBRE.Enabled = true;
                maskedTextBox17.Enabled = true;
                maskedTextBox16.Enabled = true;
                maskedTextBox24.Enabled = true;
                maskedTextBox31.Enabled = true;
                maskedTextBox36.Enabled = true;
                maskedTextBox8.Enabled = true;
                maskedTextBox35.Enabled = true;
                // Enabling does not look at checkBox_REG_HAB_81U: with this function on, the
                // shared controls are turned on whatever that box holds.
                checkBox28.Enabled = true;
                checkBox47.Enabled = true;
                checkBox80.Enabled = true;
                checkBox113.Enabled = true;
                checkBox161.Enabled = true;
                checkBox194.Enabled = true;
                checkBox227.Enabled = true;

                maskedTextBox_reg111.Enabled = true;
                comboBox_Fnomimal.Enabled = true;
                comboBox_F_filtro.Enabled = true;
                maskedTextBox_Banda_freq_bf.Enabled = true;
                maskedTextBox_Banda_freq_t.Enabled = true;
                // As in the disabling branch, the two oscillography boxes follow this flag only
                // while checkBox_HabOsc is checked.
                if (checkBox_HabOsc.Checked)
                    checkBox_TripOscH_S81x.Enabled = true;
                if (checkBox_HabOsc.Checked)
                    checkBox_PartOscH_S81x.Enabled = true;
                maskedTextBox_BLV_dF.Enabled = true;
            }
        }

        /// <summary>
        /// Stores the combo box's selected position in the byte at registro_atributo_5A[217] and
        /// clears the byte after it, so the pair holds just the index. With C#'s default unchecked
        /// conversion, a SelectedIndex of -1 (nothing selected) is written as 255.
        /// </summary>
        private void comboBox_Tipo_27_0_SelectedIndexChanged(object sender, EventArgs e)
        {
            //27_0
            indice_do_atributo = 215;
            // Example: selecting the third entry gives SelectedIndex 2, which is stored as 2 at
            // the looked-up byte.
            config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = (byte)comboBox_Tipo_27_0.SelectedIndex;
            // The second byte is set to 0 on every change, so an index of up to 255 lives entirely
            // in the first byte.
            config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = 0;
        }

        //-------- protecao 32 - 1305 -------
        private void checkBox_reg34_CheckedChanged(object sender, EventArgs e)
        {
            // Index 220 is assigned in both branches before the write, so the lookup uses
            // registro_atributo_5A[222] either way.
            if (checkBox_reg34.CheckState == CheckState.Unchecked)
            {
                indice_do_atributo = 220;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                // maskedTextBox_T_BA is the only control that follows this flag.
                maskedTextBox_T_BA.Enabled = false;
            }
            else
            {
                indice_do_atributo = 220;
                // Any state other than Unchecked, including Indeterminate, stores 1 and re-enables
                // the time box.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                maskedTextBox_T_BA.Enabled = true;
            }
        }

        //-------- protecao 78 - 1306 -------
        private void checkBox_reg35_CheckedChanged(object sender, EventArgs e)
        {
            // Reads checkBox_REG_HAB_78 rather than a box named after this handler and stores its
            // flag through registro_atributo_5A[227]. Seven check-boxes and three masked boxes
            // follow it, and so does checkBox_TripOscH_S78x when oscillography is on.
            indice_do_atributo = 225;

            // As in the other enable handlers, Indeterminate counts as on.
            if (checkBox_REG_HAB_78.CheckState == CheckState.Unchecked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                checkBox106.Enabled = false;
                checkBox74.Enabled = false;
                checkBox73.Enabled = false;
                checkBox41.Enabled = false;
                checkBox40.Enabled = false;

                checkBox35.Enabled = false;
                checkBox34.Enabled = false;

                maskedTextBox_reg117.Enabled = false;
                maskedTextBox_VST_78.Enabled = false;
                maskedTextBox_BLV_78.Enabled = false;
                // When checkBox_HabOsc is unchecked, checkBox_TripOscH_S78x is left as it was in
                // both branches.
                if (checkBox_HabOsc.Checked)
                    checkBox_TripOscH_S78x.Enabled = false;

            }
            else
            {
                // 1 at registro_atributo_5A[227] marks the function as on before its controls are
                // enabled.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                checkBox106.Enabled = true;
                checkBox74.Enabled = true;
                checkBox73.Enabled = true;
                checkBox41.Enabled = true;
                checkBox40.Enabled = true;

                checkBox35.Enabled = true;
                checkBox34.Enabled = true;

                maskedTextBox_reg117.Enabled = true;
                maskedTextBox_VST_78.Enabled = true;
                maskedTextBox_BLV_78.Enabled = true;
                if (checkBox_HabOsc.Checked)
                    checkBox_TripOscH_S78x.Enabled = true;
            }
        }

        //-------- Bloqueio Manual 69M - 1311
        private void checkBox_check_BM_CheckedChanged(object sender, EventArgs e)
        {
            // Index 230 maps to registro_atributo_5A[232].
            indice_do_atributo = 230;

            if (checkBox_check_BM.CheckState == CheckState.Unchecked)
            {
                // Unchecking only clears the flag and leaves checkBox_REG_HAB_25 alone.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                // Checking this box forces checkBox_REG_HAB_25 off, so the two cannot both be on
                // through this path. Clearing a checked box raises its CheckedChanged event, and
                // that handler runs after the flag above has been written, so any change it makes
                // to indice_do_atributo cannot affect this write.
                checkBox_REG_HAB_25.Checked = false;
            }
        }

        //--- 27_0
        private void radioButton13_CheckedChanged(object sender, EventArgs e)
        {
            // In this group each radio button stores its option number in the byte after
            // registro_atributo_5A[237] and zeroes the byte at that position, so the pair holds a
            // single number.
            indice_do_atributo = 235;
            // Checking one radio button of a group unchecks the previous one, and both raise
            // CheckedChanged. This guard lets only the newly checked button write, so the button
            // being cleared cannot overwrite the new value.
            if (radioButton13.Checked)
            {
                // radioButton13 is option 0. Both bytes end up 0.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = 0;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }
        private void radioButton15_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 235;
            if (radioButton15.Checked)
            {
                // radioButton15 is option 1: the byte after the position gets 1 and the byte at
                // the position is cleared.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = 1;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }
        private void radioButton16_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 235;
            if (radioButton16.Checked)
            {
                // Example: choosing radioButton16 leaves 0 at the looked-up byte and 2 in the byte
                // after it.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = 2;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }
        private void radioButton17_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 235;
            if (radioButton17.Checked)
            {
                // radioButton17 stores 3.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = 3;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }
        /// <summary>
        /// The stored values follow this code, not the numbers in the control names. radioButton14
        /// stores 4, the highest option of this group.
        /// </summary>
        private void radioButton14_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 235;
            if (radioButton14.Checked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = 4;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }

        //--- 27_1
        private void radioButton18_CheckedChanged(object sender, EventArgs e)
        {
            // Same scheme for the 27_1 group at registro_atributo_5A[242], with four options:
            // radioButton18, 19 and 20 store 0 to 2 and radioButton22 stores 3.
            indice_do_atributo = 240;
            if (radioButton18.Checked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = 0;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }
        private void radioButton19_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 240;
            if (radioButton19.Checked)
            {
                // Option 1 of the 27_1 group.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = 1;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }
        private void radioButton20_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 240;
            if (radioButton20.Checked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = 2;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }
        private void radioButton22_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 240;
            if (radioButton22.Checked)
            {
                // radioButton22 stores 3, the last option of this group.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = 3;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }

        //--- 81_0
        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            // Same scheme for the 81_0 group at registro_atributo_5A[247]: radioButton10, 11 and
            // 12 store 0 to 2 and radioButton21 stores 3.
            indice_do_atributo = 245;
            if (radioButton10.Checked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = 0;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }
        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 245;
            if (radioButton11.Checked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = 1;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }
        private void radioButton12_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 245;
            if (radioButton12.Checked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = 2;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }
        private void radioButton21_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 245;
            if (radioButton21.Checked)
            {
                // radioButton21 stores 3, the last option of the 81_0 group.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = 3;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }

        private void checkBox_REG50_CheckedChanged(object sender, EventArgs e)
        {

            // Index 250 maps to registro_atributo_5A[252].
            indice_do_atributo = 250;

            // The flag is written before the point-list calls, so those calls run with the buffer
            // already holding the new value.
            if (checkBox_REG50.CheckState == CheckState.Unchecked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                // When unchecked, both the digital and the analog DNP point lists go through the
                // view_ methods.
                view_pontos_DNP_digitais();
                view_pontos_DNP_analogicos();
            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                // Any other state reassigns both lists through the realocar_ methods. The mask
                // handlers below repeat only the analog half of this choice.
                realocar_pontos_DNP_digitais();
                realocar_pontos_DNP_analogicos();
            }

        }

        private void checkBox1297_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing is written while config_geral1_view_run is true, so check-box changes made
            // during that run leave the buffer and the point list untouched.
            if (config_geral1_view_run == false)
            {
                // Index 255 maps to registro_atributo_5A[257]. The sixteen check-boxes below fill
                // that byte and the next as one set of bits.
                indice_do_atributo = 255;
                // All sixteen boxes are read each time, not only the one that changed, so both
                // bytes always match the full set of boxes. A checked box sets its bit with |=,
                // and an unchecked one ANDs with a mask that has only that bit at 0 (0xFE clears
                // 0x01, 0xFD clears 0x02, and so on).
                if (checkBox1297.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;

                if (checkBox1298.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;

                if (checkBox1299.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;

                if (checkBox1300.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;

                if (checkBox1301.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;

                // checkBox1303 supplies 0x20 and checkBox1302 supplies 0x40, so here the bit order
                // does not follow the control numbers.
                if (checkBox1303.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;

                if (checkBox1302.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x40;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xBF;

                // checkBox1296 supplies the top bit 0x80 of the second byte.
                if (checkBox1296.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0x7F;

                // The byte at the looked-up position gets checkBox1295 as 0x01 down to
                // checkBox1288 as 0x80. Example: with only checkBox1298 and checkBox1294 checked,
                // both bytes hold 0x02. With all sixteen checked, both hold 0xFF.
                if (checkBox1295.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFE;

                if (checkBox1294.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFD;

                if (checkBox1293.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFB;

                if (checkBox1292.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xF7;

                if (checkBox1291.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xEF;

                if (checkBox1290.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xDF;

                if (checkBox1289.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x40;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xBF;

                if (checkBox1288.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x80;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0x7F;

                // Only the analog point list is refreshed. view_ or realocar_ is chosen by
                // checkBox_REG50, in the same way as checkBox_REG50_CheckedChanged.
                if (checkBox_REG50.CheckState == CheckState.Unchecked)
                    view_pontos_DNP_analogicos();
                else
                    realocar_pontos_DNP_analogicos();

            }

        }

        private void checkBox1281_CheckedChanged(object sender, EventArgs e)
        {

            // Same config_geral1_view_run guard as the handler above.
            if (config_geral1_view_run == false)
            {
                // Index 260 maps to registro_atributo_5A[262]. checkBox1281 through checkBox1280
                // build the byte after that position (0x01 to 0x80), and checkBox1279 through
                // checkBox1272 build the byte at it.
                indice_do_atributo = 260;

                if (checkBox1281.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;

                if (checkBox1282.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;

                if (checkBox1283.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;

                if (checkBox1284.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;

                if (checkBox1285.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;

                // checkBox1287 supplies 0x20 and checkBox1286 supplies 0x40, the same crossed
                // order as in the group at index 255.
                if (checkBox1287.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;

                if (checkBox1286.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x40;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xBF;

                if (checkBox1280.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0x7F;

                // Example: with only checkBox1279 and checkBox1275 checked among this byte's
                // boxes, the byte holds 0x01 | 0x10 = 0x11.
                if (checkBox1279.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFE;

                if (checkBox1278.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFD;

                if (checkBox1277.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFB;

                if (checkBox1276.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xF7;

                if (checkBox1275.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xEF;

                if (checkBox1274.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xDF;

                if (checkBox1273.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x40;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xBF;

                if (checkBox1272.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x80;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0x7F;

                // Refreshes the analog point list in the same way as the other mask handlers.
                if (checkBox_REG50.CheckState == CheckState.Unchecked)
                    view_pontos_DNP_analogicos();
                else
                    realocar_pontos_DNP_analogicos();
            }
        }

        private void checkBox1265_CheckedChanged(object sender, EventArgs e)
        {

            // Third copy of the two-byte mask pattern, under the same config_geral1_view_run
            // guard.
            if (config_geral1_view_run == false)
            {
                // Index 265 maps to registro_atributo_5A[267]. checkBox1265 through checkBox1264
                // build the byte after that position, and checkBox1263 through checkBox1256 build
                // the byte at it.
                indice_do_atributo = 265;

                if (checkBox1265.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFE;

                if (checkBox1266.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFD;

                if (checkBox1267.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xFB;

                if (checkBox1268.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xF7;

                if (checkBox1269.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xEF;

                // checkBox1271 supplies 0x20 and checkBox1270 supplies 0x40.
                if (checkBox1271.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xDF;

                if (checkBox1270.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x40;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0xBF;

                // checkBox1264 supplies the top bit 0x80, although its number is below the rest of
                // this byte's boxes.
                if (checkBox1264.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 0x7F;

                if (checkBox1263.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFE;

                if (checkBox1262.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFD;

                if (checkBox1261.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xFB;

                if (checkBox1260.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xF7;

                if (checkBox1259.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xEF;

                if (checkBox1258.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xDF;

                if (checkBox1257.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x40;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0xBF;

                // Example: with checkBox1263 to checkBox1256 all checked this byte is 0xFF. With
                // only checkBox1256 checked it is 0x80.
                if (checkBox1256.CheckState == CheckState.Checked) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x80;
                else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 0x7F;

                // As in the other two mask handlers, only the analog DNP points are rebuilt, along
                // the path checkBox_REG50 selects.
                if (checkBox_REG50.CheckState == CheckState.Unchecked)
                    view_pontos_DNP_analogicos();
                else
                    realocar_pontos_DNP_analogicos();
            }
        }
    }
}
