/*
 * Keeps a set of function-enable checkboxes in step with the configuration buffer config_geral1
 * and with the form controls that depend on each function. Each CheckedChanged handler reads one
 * fixed enable box, sets the shared field indice_do_atributo to its own base (165 to 205 in steps
 * of 5), and stores 1 or 0 at config_geral1[registro_atributo_5A[base + 2]]. It then enables or
 * disables that function's dependent inputs, timer boxes and TripOsc/PartOsc boxes. Some inputs
 * are shared between functions, so a handler checks sibling enable boxes before disabling them.
 * The SelecaoProduto string and checkBox_HabOsc act as extra gates on what may be enabled.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;
using System.Resources;


using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;


namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Reads checkBox_REG_HAB_59N directly rather than the sender, so it gives the same result
        /// whichever control raised the event. Any CheckState other than Unchecked, including
        /// Indeterminate, takes the enable branch.
        /// </summary>
        private void checkBox_reg23_CheckedChanged(object sender, System.EventArgs e)
        {
            // indice_do_atributo is a form-level field shared by all these handlers, and it keeps
            // this base after the handler returns. The flag slot sits at offset 2: base 165 reads
            // registro_atributo_5A[167], and that value is the index written in config_geral1.
            indice_do_atributo = 165;
            if (checkBox_REG_HAB_59N.CheckState == CheckState.Unchecked)
            {
                // Stores 0 before any dependent control is touched. If registro_atributo_5A[167]
                // is not a valid position in config_geral1, the indexer throws and none of the
                // controls below change.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;

                maskedTextBox_reg196.Enabled = false;
                maskedTextBox_reg197.Enabled = false;
                checkBox20.Enabled = false;
                checkBox55.Enabled = false;
                checkBox88.Enabled = false;
                checkBox121.Enabled = false;
                checkBox169.Enabled = false;
                checkBox202.Enabled = false;
                checkBox235.Enabled = false;

                // Second block of dependent boxes. Unlike the enable branch, checkBox864 is
                // disabled here without looking at SelecaoProduto.
                checkBox843.Enabled = false;
                checkBox857.Enabled = false;
                checkBox850.Enabled = false;
                checkBox864.Enabled = false;
                checkBox871.Enabled = false;
                checkBox878.Enabled = false;
                checkBox885.Enabled = false;
                checkBox892.Enabled = false;
                checkBox899.Enabled = false;
                checkBox906.Enabled = false;
                checkBox913.Enabled = false;
                checkBox920.Enabled = false;
                checkBox927.Enabled = false;
                checkBox934.Enabled = false;
                checkBox941.Enabled = false;
                checkBox948.Enabled = false;
                checkBox962.Enabled = false;
                checkBox969.Enabled = false;

                maskedTextBox_reg103.Enabled = false;
                // The TripOsc/PartOsc pair is turned off unconditionally. The else branch turns it
                // back on only while checkBox_HabOsc is checked, so that global box acts as a
                // second gate.
                checkBox_TripOscH_S59N.Enabled = false;
                checkBox_PartOscH_S59N.Enabled = false;
                comboBox4.Enabled = false;
            }
            else
            {
                // Same slot as the disable branch (registro_atributo_5A[167]), now set to 1 before
                // the dependents are re-enabled.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;

                maskedTextBox_reg196.Enabled = true;
                maskedTextBox_reg197.Enabled = true;
                checkBox20.Enabled = true;
                checkBox55.Enabled = true;
                checkBox88.Enabled = true;
                checkBox121.Enabled = true;
                checkBox169.Enabled = true;
                checkBox202.Enabled = true;
                checkBox235.Enabled = true;
                checkBox843.Enabled = true;
                checkBox857.Enabled = true;
                checkBox850.Enabled = true;
                // checkBox864 is enabled only for the two selections tested here. For any other
                // SelecaoProduto it keeps its current Enabled value, which stays false after a
                // disable pass.
                if (SelecaoProduto == "5500-1" || SelecaoProduto == "5500-5")
                    checkBox864.Enabled = true;
                checkBox871.Enabled = true;
                checkBox878.Enabled = true;
                checkBox885.Enabled = true;
                checkBox892.Enabled = true;
                checkBox899.Enabled = true;
                checkBox906.Enabled = true;
                checkBox913.Enabled = true;
                checkBox920.Enabled = true;
                checkBox927.Enabled = true;
                checkBox934.Enabled = true;
                checkBox941.Enabled = true;
                checkBox948.Enabled = true;
                checkBox962.Enabled = true;
                checkBox969.Enabled = true;
                maskedTextBox_reg103.Enabled = true;
                // Both boxes are tested separately against checkBox_HabOsc. If it is unchecked,
                // they stay as the disable branch or the designer left them.
                if (checkBox_HabOsc.Checked)
                    checkBox_TripOscH_S59N.Enabled = true;
                if (checkBox_HabOsc.Checked)
                    checkBox_PartOscH_S59N.Enabled = true;
                comboBox4.Enabled = true;
            }


        }

        /// <summary>
        /// Driven by checkBox_REG_HAB_47. Base 170 makes the flag slot registro_atributo_5A[172].
        /// In each branch the same controls are switched together, with no product or sibling
        /// checks.
        /// </summary>
        private void checkBox_reg24_CheckedChanged(object sender, System.EventArgs e)
        {
            indice_do_atributo = 170;
            if (checkBox_REG_HAB_47.CheckState == CheckState.Unchecked)
            {
                maskedTextBox59.Enabled = false;
                // Writing the flag after maskedTextBox59 has no effect on the result, because
                // nothing between the two lines reads config_geral1.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                checkBox24.Enabled = false;
                checkBox51.Enabled = false;
                checkBox84.Enabled = false;
                checkBox117.Enabled = false;
                checkBox165.Enabled = false;
                checkBox198.Enabled = false;
                checkBox231.Enabled = false;
                maskedTextBox_reg107.Enabled = false;
                checkBox1005.Enabled = false;
            }
            else
            {
                maskedTextBox59.Enabled = true;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                checkBox24.Enabled = true;
                checkBox51.Enabled = true;
                checkBox84.Enabled = true;
                checkBox117.Enabled = true;
                checkBox165.Enabled = true;
                checkBox198.Enabled = true;
                checkBox231.Enabled = true;
                maskedTextBox_reg107.Enabled = true;
                checkBox1005.Enabled = true;
            }

        }

        /// <summary>
        /// Driven by checkBox_REG_HAB_46 with base 175, so the slot is registro_atributo_5A[177].
        /// This handler changes no Enabled state itself; that is left to the call at its end.
        /// </summary>
        private void checkBox_reg25_CheckedChanged(object sender, System.EventArgs e)
        {
            indice_do_atributo = 175;
            if (checkBox_REG_HAB_46.CheckState == CheckState.Unchecked)
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            else
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
            // Runs only after the flag write, so config_geral1 already holds this box's new state
            // when the call starts. The call takes no arguments, so anything it needs must come
            // from form fields.
            checkBox_REG_HAB_49_46_66_48_CheckedChanged();
        }

        /// <summary>
        /// Driven by checkBox_REG_HAB_27_0. Base 180 makes the slot registro_atributo_5A[182]. The
        /// branches are exact mirrors: seven timer or output boxes plus reg105 and reg87.
        /// </summary>
        private void checkBox_reg26_CheckedChanged(object sender, System.EventArgs e)
        {
            indice_do_atributo = 180;
            if (checkBox_REG_HAB_27_0.CheckState == CheckState.Unchecked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                checkBox22.Enabled = false;
                checkBox53.Enabled = false;
                checkBox86.Enabled = false;
                checkBox119.Enabled = false;
                checkBox167.Enabled = false;
                checkBox200.Enabled = false;
                checkBox233.Enabled = false;
                maskedTextBox_reg105.Enabled = false;
                maskedTextBox_reg87.Enabled = false;
            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                checkBox22.Enabled = true;
                checkBox53.Enabled = true;
                checkBox86.Enabled = true;
                checkBox119.Enabled = true;
                checkBox167.Enabled = true;
                checkBox200.Enabled = true;
                checkBox233.Enabled = true;
                maskedTextBox_reg105.Enabled = true;
                maskedTextBox_reg87.Enabled = true;
            }

        }

        /// <summary>
        /// Driven by checkBox_REG_HAB_25 with base 185, so the slot is registro_atributo_5A[187].
        /// Besides its own inputs it also switches the radioButton13 to radioButton22 group.
        /// </summary>
        private void checkBox_reg27_CheckedChanged(object sender, System.EventArgs e)
        {
            indice_do_atributo = 185;
            if (checkBox_REG_HAB_25.CheckState == CheckState.Unchecked)
            {

                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                checkBox30.Enabled = false;
                checkBox45.Enabled = false;
                checkBox78.Enabled = false;
                checkBox111.Enabled = false;
                checkBox159.Enabled = false;
                checkBox192.Enabled = false;
                checkBox225.Enabled = false;
                maskedTextBox_reg83.Enabled = false;
                maskedTextBox_reg84.Enabled = false;
                maskedTextBox_reg85.Enabled = false;

                checkBox812.Enabled = false;
                checkBox854.Enabled = false;
                checkBox847.Enabled = false;
                checkBox861.Enabled = false;
                checkBox868.Enabled = false;
                checkBox875.Enabled = false;
                checkBox882.Enabled = false;
                checkBox889.Enabled = false;
                checkBox896.Enabled = false;
                checkBox903.Enabled = false;
                checkBox910.Enabled = false;
                checkBox917.Enabled = false;
                checkBox924.Enabled = false;
                checkBox931.Enabled = false;
                checkBox938.Enabled = false;
                checkBox945.Enabled = false;
                checkBox959.Enabled = false;
                checkBox966.Enabled = false;




                // In this branch the TripOscH_S25x box is only touched while checkBox_HabOsc is
                // checked. Otherwise it keeps whatever state it had.
                if (checkBox_HabOsc.Checked)
                    checkBox_TripOscH_S25x.Enabled = false;
                radioButton13.Enabled = false;
                radioButton15.Enabled = false;
                radioButton16.Enabled = false;
                radioButton17.Enabled = false;
                radioButton14.Enabled = false;
                radioButton18.Enabled = false;
                radioButton19.Enabled = false;
                radioButton20.Enabled = false;
                radioButton22.Enabled = false;

            }
            else
            {
                // Enabling this function also clears checkBox_check_BM and a second flag, so the
                // two flags are not both left at 1. First the base 185 slot
                // registro_atributo_5A[187] gets 1, then slot registro_atributo_5A[232] gets 0.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                // Setting Checked to a new value raises that checkbox's CheckedChanged event
                // synchronously, so any handler wired to it runs before the next line.
                checkBox_check_BM.Checked = false;
                // The reassignment comes after the uncheck and right before the write. The 0
                // therefore lands in slot registro_atributo_5A[232] whatever the field held after
                // the line above. The field is left at 230, not 185, when this handler returns.
                indice_do_atributo = 230;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                checkBox30.Enabled = true;
                checkBox45.Enabled = true;
                checkBox78.Enabled = true;
                checkBox111.Enabled = true;
                checkBox159.Enabled = true;
                checkBox192.Enabled = true;
                checkBox225.Enabled = true;
                maskedTextBox_reg83.Enabled = true;
                maskedTextBox_reg84.Enabled = true;
                maskedTextBox_reg85.Enabled = true;

                checkBox812.Enabled = true;
                checkBox854.Enabled = true;
                checkBox847.Enabled = true;
                // checkBox861 follows the same two-selection rule as checkBox864 in the first
                // handler. Its disable is unconditional, its enable is selection-gated.
                if (SelecaoProduto == "5500-1" || SelecaoProduto == "5500-5")
                    checkBox861.Enabled = true;
                checkBox868.Enabled = true;
                checkBox875.Enabled = true;
                checkBox882.Enabled = true;
                checkBox889.Enabled = true;
                checkBox896.Enabled = true;
                checkBox903.Enabled = true;
                checkBox910.Enabled = true;
                checkBox917.Enabled = true;
                checkBox924.Enabled = true;
                checkBox931.Enabled = true;
                checkBox938.Enabled = true;
                checkBox945.Enabled = true;
                checkBox959.Enabled = true;
                checkBox966.Enabled = true;

                if (checkBox_HabOsc.Checked)
                    checkBox_TripOscH_S25x.Enabled = true;
                radioButton13.Enabled = true;
                radioButton15.Enabled = true;
                radioButton16.Enabled = true;
                radioButton17.Enabled = true;
                radioButton14.Enabled = true;
                radioButton18.Enabled = true;
                radioButton19.Enabled = true;
                radioButton20.Enabled = true;
                radioButton22.Enabled = true;
            }

        }

        /// <summary>
        /// Base 190 gives slot registro_atributo_5A[192]. Work is done only for the three
        /// selections tested below. For any other SelecaoProduto the flag is not written and no
        /// control changes.
        /// </summary>
        private void checkBox_reg28_CheckedChanged(object sender, System.EventArgs e)
        {
            indice_do_atributo = 190;

            // For this selection, checkBox_REG_HAB_32P alone decides the flag and all dependents.
            // The only exception is groupBox64.
            if (SelecaoProduto == "6100-5")
            {
                if (checkBox_REG_HAB_32P.CheckState == CheckState.Unchecked)
                {
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                    checkBox808.Enabled = false;
                    maskedTextBox_reg200.Enabled = false;
                    maskedTextBox_reg201.Enabled = false;
                    // groupBox64 is shared with the 32Q function, so it is disabled only when both
                    // boxes are unchecked. In WinForms a disabled container also makes every child
                    // control unusable.
                    if (checkBox_REG_HAB_32Q.CheckState == CheckState.Unchecked)
                    {
                        groupBox64.Enabled = false;
                    }
                    checkBox_PartOscL_S32x.Enabled = false;
                    checkBox_TripOscL_S32x.Enabled = false;
                    checkBox18.Enabled = false;
                    checkBox57.Enabled = false;
                    checkBox90.Enabled = false;
                    checkBox123.Enabled = false;
                    checkBox171.Enabled = false;
                    maskedTextBox_reg101.Enabled = false;
                }
                else
                {
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                    checkBox808.Enabled = true;
                    maskedTextBox_reg200.Enabled = true;
                    maskedTextBox_reg201.Enabled = true;

                    groupBox64.Enabled = true;

                    // On enable the TripOsc/PartOsc pair returns only while checkBox_HabOsc is
                    // checked. The disable branch above clears it regardless.
                    if (checkBox_HabOsc.Checked && (checkBox_REG_HAB_32P.Checked))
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

            }

            // For these two selections, the TripOsc/PartOsc pair, checkBox18 to checkBox171 and
            // reg101 are shared by 32P and 32Q. The flag, checkBox808, reg200, reg201 and
            // groupBox64 are handled afterwards from the 32P state.
            if (SelecaoProduto == "6000-1" || SelecaoProduto == "6000-5")
            {
                // The shared controls go off only when both function boxes are Unchecked. One box
                // still on keeps them available.
                if ((checkBox_REG_HAB_32P.CheckState == CheckState.Unchecked) && (checkBox_REG_HAB_32Q.CheckState == CheckState.Unchecked))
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
                else
                if ((checkBox_REG_HAB_32P.CheckState == CheckState.Checked) || (checkBox_REG_HAB_32Q.CheckState == CheckState.Checked))
                {
                    // The enclosing test needs one box to be exactly Checked. With one
                    // Indeterminate and the other Unchecked, neither block runs and the shared
                    // controls keep their state. The pair follows (HabOsc and 32P) or 32Q: for
                    // example, 32Q checked with HabOsc unchecked still enables them.
                    if ((checkBox_HabOsc.Checked && (checkBox_REG_HAB_32P.Checked)) || checkBox_REG_HAB_32Q.Checked)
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

                // The part owned by 32P alone: its flag in slot registro_atributo_5A[192] and its
                // own three controls. groupBox64 goes off only if 32Q is also unchecked, matching
                // the first selection branch.
                if (checkBox_REG_HAB_32P.CheckState == CheckState.Unchecked)
                {
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;

                    checkBox808.Enabled = false;
                    maskedTextBox_reg200.Enabled = false;
                    maskedTextBox_reg201.Enabled = false;
                    if (checkBox_REG_HAB_32Q.CheckState == CheckState.Unchecked)
                    {
                        groupBox64.Enabled = false;
                    }
                }
                else
                {
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                    checkBox808.Enabled = true;
                    maskedTextBox_reg200.Enabled = true;
                    maskedTextBox_reg201.Enabled = true;
                    groupBox64.Enabled = true;
                }
            }




        }

        /// <summary>
        /// Driven by checkBox_REG_HAB_67_1 with base 195, so the slot is registro_atributo_5A[197].
        /// Disabling works through groupBox43 and a named list. Enabling sets groupBox43 and each
        /// inner input one by one.
        /// </summary>
        private void checkBox_reg29_CheckedChanged(object sender, System.EventArgs e)
        {
            indice_do_atributo = 195;
            if (checkBox_REG_HAB_67_1.CheckState == CheckState.Unchecked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                // The disable branch never sets reg204 to reg212 individually. Only groupBox43 is
                // switched here, so those inputs keep their own Enabled values for the next enable
                // pass.
                groupBox43.Enabled = false;
                checkBox15.Enabled = false;
                checkBox60.Enabled = false;
                checkBox93.Enabled = false;
                checkBox126.Enabled = false;
                checkBox174.Enabled = false;
                checkBox207.Enabled = false;
                checkBox240.Enabled = false;
                maskedTextBox_reg98.Enabled = false;
                checkBox_TripOscL_S67x.Enabled = false;
                checkBox_PartOscL_S67x.Enabled = false;
                // For the 6100 selections, the same timer boxes, reg98 and TripOsc/PartOsc pair
                // are set again. The condition is that checkBox_REG_HAB_67t1_50_1 is unchecked,
                // and the values written match the unconditional lines above.
                if (SelecaoProduto == "6100-1" || SelecaoProduto == "6100-5")
                    if (checkBox_REG_HAB_67t1_50_1.CheckState == CheckState.Unchecked)
                    {
                        checkBox15.Enabled = false;
                        checkBox60.Enabled = false;
                        checkBox93.Enabled = false;
                        checkBox126.Enabled = false;
                        checkBox174.Enabled = false;
                        checkBox207.Enabled = false;
                        checkBox240.Enabled = false;
                        maskedTextBox_reg98.Enabled = false;
                        checkBox_TripOscL_S67x.Enabled = false;
                        checkBox_PartOscL_S67x.Enabled = false;
                    }
                // reg203 and reg202 are shared by four stage boxes. Since 67_1 is already
                // unchecked in this branch, they go off only when 67t1_50_1, 67_2 and 67t2_50_2
                // are all Unchecked too.
                if ((checkBox_REG_HAB_67t1_50_1.CheckState == CheckState.Unchecked) && (checkBox_REG_HAB_67_2.CheckState == CheckState.Unchecked) && (checkBox_REG_HAB_67t2_50_2.CheckState == CheckState.Unchecked))
                {
                    maskedTextBox_reg203.Enabled = false;
                    maskedTextBox_reg202.Enabled = false;
                }
            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                groupBox43.Enabled = true;
                maskedTextBox_reg204.Enabled = true;
                comboBox_reg205.Enabled = true;
                // The string == is an ordinal, case-sensitive comparison. reg206 to reg209 are
                // enabled only when the combo text is exactly "USER". Any other text leaves them
                // as they were, so a disabled set stays disabled.
                if (comboBox_reg205.Text == "USER")
                {
                    maskedTextBox_reg206.Enabled = true;
                    maskedTextBox_reg207.Enabled = true;
                    maskedTextBox_reg208.Enabled = true;
                    maskedTextBox_reg209.Enabled = true;
                }

                maskedTextBox_reg210.Enabled = true;

                maskedTextBox_reg203.Enabled = true;
                maskedTextBox_reg202.Enabled = true;

                // On enable these boxes and the TripOsc/PartOsc pair return unconditionally. There
                // is no product check and no checkBox_HabOsc check, unlike most other handlers in
                // this class.
                checkBox15.Enabled = true;
                checkBox60.Enabled = true;
                checkBox93.Enabled = true;
                checkBox126.Enabled = true;
                checkBox174.Enabled = true;
                checkBox207.Enabled = true;
                checkBox240.Enabled = true;
                maskedTextBox_reg98.Enabled = true;
                checkBox_TripOscL_S67x.Enabled = true;
                checkBox_PartOscL_S67x.Enabled = true;

                // reg211 and reg212 are enabled only for the two 6000 selections. No branch of
                // this handler disables them.
                if (SelecaoProduto == "6000-1" || SelecaoProduto == "6000-5")
                {
                    maskedTextBox_reg211.Enabled = true;
                    maskedTextBox_reg212.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Handles the enable flag for the first stage of 67N.
        /// </summary>
        private void checkBox_reg30_CheckedChanged(object sender, System.EventArgs e)
        {
            // Base 200 gives slot registro_atributo_5A[202]. The structure mirrors the 67_1
            // handler: group box, shared inputs guarded by sibling stages, and product-dependent
            // timer boxes.
            indice_do_atributo = 200;
            if (checkBox_REG_HAB_67N_1.CheckState == CheckState.Unchecked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                groupBox44.Enabled = false;
                // reg213, reg215 and reg216 are shared with three other 67N stages. They go off
                // only when all three of those boxes are Unchecked as well as this one.
                if ((checkBox_REG_HAB_67Nt1_50_1.CheckState == CheckState.Unchecked) && (checkBox_REG_HAB_67Nt2_50N_2.CheckState == CheckState.Unchecked) && (checkBox_REG_HAB_67N_2.CheckState == CheckState.Unchecked))
                {
                    maskedTextBox_reg213.Enabled = false;
                    maskedTextBox_reg215.Enabled = false;
                    maskedTextBox_reg216.Enabled = false;
                }
                if (SelecaoProduto == "6100-1" || SelecaoProduto == "6100-5")
                {
                    // For the 6100 selections the checkBox16 group and reg99 also depend on
                    // checkBox_REG_HAB_67Nt1_50_1. They are disabled here only if that box is off.
                    // In the enable branch they are switched on only if it is Checked.
                    if (checkBox_REG_HAB_67Nt1_50_1.CheckState == CheckState.Unchecked)
                    {
                        checkBox16.Enabled = false;
                        checkBox59.Enabled = false;
                        checkBox92.Enabled = false;
                        checkBox125.Enabled = false;
                        checkBox173.Enabled = false;
                        checkBox206.Enabled = false;
                        checkBox239.Enabled = false;
                        checkBox_TripOscL_S67N_1.Enabled = false;
                        checkBox_PartOscL_S67N_1.Enabled = false;
                        maskedTextBox_reg99.Enabled = false;
                    }
                }

                // These output boxes are disabled whatever the selection. In the enable branch
                // checkBox866 alone comes back only for the two 5500 selections.
                checkBox845.Enabled = false;
                checkBox859.Enabled = false;
                checkBox852.Enabled = false;
                checkBox866.Enabled = false;
                checkBox873.Enabled = false;
                checkBox880.Enabled = false;
                checkBox887.Enabled = false;
                checkBox894.Enabled = false;
                checkBox901.Enabled = false;
                checkBox908.Enabled = false;
                checkBox915.Enabled = false;
                checkBox922.Enabled = false;
                checkBox929.Enabled = false;
                checkBox936.Enabled = false;
                checkBox943.Enabled = false;
                checkBox950.Enabled = false;
                checkBox964.Enabled = false;
                checkBox971.Enabled = false;

                maskedTextBox_reg224.Enabled = false;
                maskedTextBox_reg225.Enabled = false;

                // For the 6000 selections the checkBox16 group and reg99 follow this box alone,
                // with no sibling test.
                if (SelecaoProduto == "6000-1" || SelecaoProduto == "6000-5")
                {
                    checkBox16.Enabled = false;
                    checkBox59.Enabled = false;
                    checkBox92.Enabled = false;
                    checkBox125.Enabled = false;
                    checkBox173.Enabled = false;
                    checkBox206.Enabled = false;
                    checkBox239.Enabled = false;
                    checkBox_TripOscL_S67N_1.Enabled = false;
                    checkBox_PartOscL_S67N_1.Enabled = false;
                    maskedTextBox_reg99.Enabled = false;
                }
                // These two lines run after every selection block. The TripOsc/PartOsc pair
                // therefore always ends disabled in this branch, even for 6100 with 67Nt1_50_1
                // still checked.
                checkBox_TripOscL_S67N_1.Enabled = false;
                checkBox_PartOscL_S67N_1.Enabled = false;

            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                groupBox44.Enabled = true;
                maskedTextBox_reg217.Enabled = true;
                comboBox_reg218.Enabled = true;
                // Same "USER" rule as comboBox_reg205: reg219 to reg222 are enabled only when the
                // text matches exactly.
                if (comboBox_reg218.Text == "USER")
                {
                    maskedTextBox_reg219.Enabled = true;
                    maskedTextBox_reg220.Enabled = true;
                    maskedTextBox_reg221.Enabled = true;
                    maskedTextBox_reg222.Enabled = true;
                }

                maskedTextBox_reg213.Enabled = true;
                maskedTextBox_reg215.Enabled = true;
                maskedTextBox_reg216.Enabled = true;
                maskedTextBox_reg223.Enabled = true;

                // Enable is tied to CheckState.Checked of the 67Nt1_50_1 box. An Indeterminate
                // state there leaves the group as it was.
                if (SelecaoProduto == "6100-1" || SelecaoProduto == "6100-5")
                {
                    if (checkBox_REG_HAB_67Nt1_50_1.CheckState == CheckState.Checked)
                    {
                        checkBox16.Enabled = true;
                        checkBox59.Enabled = true;
                        checkBox92.Enabled = true;
                        checkBox125.Enabled = true;
                        checkBox173.Enabled = true;
                        checkBox206.Enabled = true;
                        checkBox239.Enabled = true;
                        maskedTextBox_reg99.Enabled = true;
                    }
                }

                if (SelecaoProduto == "6000-1" || SelecaoProduto == "6000-5")
                {
                    checkBox16.Enabled = true;
                    checkBox59.Enabled = true;
                    checkBox92.Enabled = true;
                    checkBox125.Enabled = true;
                    checkBox173.Enabled = true;
                    checkBox206.Enabled = true;
                    checkBox239.Enabled = true;
                    maskedTextBox_reg99.Enabled = true;
                }

                // The pair returns only while checkBox_HabOsc is checked. Each test stands alone,
                // so both boxes always end in the same state.
                if (checkBox_HabOsc.Checked)
                    checkBox_TripOscL_S67N_1.Enabled = true;
                if (checkBox_HabOsc.Checked)
                    checkBox_PartOscL_S67N_1.Enabled = true;

                checkBox845.Enabled = true;
                checkBox859.Enabled = true;
                checkBox852.Enabled = true;
                if (SelecaoProduto == "5500-1" || SelecaoProduto == "5500-5")
                    checkBox866.Enabled = true;
                checkBox873.Enabled = true;
                checkBox880.Enabled = true;
                checkBox887.Enabled = true;
                checkBox894.Enabled = true;
                checkBox901.Enabled = true;
                checkBox908.Enabled = true;
                checkBox915.Enabled = true;
                checkBox922.Enabled = true;
                checkBox929.Enabled = true;
                checkBox936.Enabled = true;
                checkBox943.Enabled = true;
                checkBox950.Enabled = true;
                checkBox964.Enabled = true;
                checkBox971.Enabled = true;

                maskedTextBox_reg224.Enabled = true;
                maskedTextBox_reg225.Enabled = true;
            }
        }

        /// <summary>
        /// Driven by checkBox_REG_HAB_81U with base 205, so the slot is registro_atributo_5A[207].
        /// Its controls split into ones owned by 81U alone and ones shared with the 81O function.
        /// </summary>
        private void checkBox_reg31_CheckedChanged(object sender, System.EventArgs e)
        {
            indice_do_atributo = 205;
            if (checkBox_REG_HAB_81U.CheckState == CheckState.Unchecked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;

                checkBox25.Enabled = false;
                checkBox50.Enabled = false;
                checkBox83.Enabled = false;
                checkBox116.Enabled = false;
                checkBox164.Enabled = false;
                checkBox197.Enabled = false;
                checkBox230.Enabled = false;
                checkBox26.Enabled = false;
                checkBox49.Enabled = false;
                checkBox82.Enabled = false;
                checkBox115.Enabled = false;
                checkBox163.Enabled = false;
                checkBox196.Enabled = false;
                checkBox229.Enabled = false;
                checkBox259.Enabled = false;
                checkBox258.Enabled = false;
                checkBox257.Enabled = false;
                checkBox256.Enabled = false;
                checkBox255.Enabled = false;
                checkBox254.Enabled = false;

                checkBox266.Enabled = false;
                checkBox265.Enabled = false;
                checkBox264.Enabled = false;
                checkBox263.Enabled = false;
                checkBox262.Enabled = false;
                checkBox261.Enabled = false;

                // These sub-stage frequency, time and rate inputs are owned by this function
                // alone, so they are disabled with no sibling check.
                maskedTextBox_F_F_SUB_1.Enabled = false;
                maskedTextBox_F_T_SUB_1.Enabled = false;
                maskedTextBox_F_DF_DT_SUB_1.Enabled = false;
                maskedTextBox_F_F_SUB_2.Enabled = false;
                maskedTextBox_F_T_SUB_2.Enabled = false;
                maskedTextBox_F_F_SUB_3.Enabled = false;
                maskedTextBox_F_T_SUB_3.Enabled = false;
                maskedTextBox_F_DF_DT_SUB_2.Enabled = false;

                maskedTextBox34.Enabled = false;
                maskedTextBox40.Enabled = false;
                maskedTextBox33.Enabled = false;
                maskedTextBox39.Enabled = false;
                // maskedTextBox_BLV_dF is disabled with 81U alone. The enable branch switches it
                // back on last, after the shared block.
                maskedTextBox_BLV_dF.Enabled = false;


                // The checkBox28 group, reg111, the nominal-frequency and filter combos, the band
                // inputs and the TripOsc/PartOsc pair are shared with 81O. They go off only when
                // checkBox_REG_HAB_81O is also Unchecked.
                if (checkBox_REG_HAB_81O.CheckState == CheckState.Unchecked)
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

                    // Inside the shared block, the pair is touched only while checkBox_HabOsc is
                    // checked. With it unchecked they keep their current state.
                    if (checkBox_HabOsc.Checked)
                        checkBox_TripOscH_S81x.Enabled = false;
                    if (checkBox_HabOsc.Checked)
                        checkBox_PartOscH_S81x.Enabled = false;
                }
            }
            else
            {
                // Stores 1 in slot registro_atributo_5A[207], then enables both the 81U-only and
                // the shared controls. 81O is not consulted, since either function being on makes
                // the shared inputs usable.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                checkBox25.Enabled = true;
                checkBox50.Enabled = true;
                checkBox83.Enabled = true;
                checkBox116.Enabled = true;
                checkBox164.Enabled = true;
                checkBox197.Enabled = true;
                checkBox230.Enabled = true;
                checkBox26.Enabled = true;
                checkBox49.Enabled = true;
                checkBox82.Enabled = true;
                checkBox115.Enabled = true;
                checkBox163.Enabled = true;
                checkBox196.Enabled = true;
                checkBox229.Enabled = true;
                checkBox259.Enabled = true;
                checkBox258.Enabled = true;
                checkBox257.Enabled = true;
                checkBox256.Enabled = true;
                checkBox255.Enabled = true;
                checkBox254.Enabled = true;

                checkBox266.Enabled = true;
                checkBox265.Enabled = true;
                checkBox264.Enabled = true;
                checkBox263.Enabled = true;
                checkBox262.Enabled = true;
                checkBox261.Enabled = true;

                maskedTextBox_F_F_SUB_1.Enabled = true;
                maskedTextBox_F_T_SUB_1.Enabled = true;
                maskedTextBox_F_DF_DT_SUB_1.Enabled = true;
                maskedTextBox_F_F_SUB_2.Enabled = true;
                maskedTextBox_F_T_SUB_2.Enabled = true;
                maskedTextBox_F_F_SUB_3.Enabled = true;
                maskedTextBox_F_T_SUB_3.Enabled = true;
                maskedTextBox_F_DF_DT_SUB_2.Enabled = true;

                maskedTextBox34.Enabled = true;
                maskedTextBox40.Enabled = true;
                maskedTextBox33.Enabled = true;
                maskedTextBox39.Enabled = true;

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
                // As in the other handlers, the TripOsc/PartOsc boxes are re-enabled only while
                // checkBox_HabOsc is checked. Each test is separate, so both end in the same
                // state.
                if (checkBox_HabOsc.Checked)
                    checkBox_TripOscH_S81x.Enabled = true;
                if (checkBox_HabOsc.Checked)
                    checkBox_PartOscH_S81x.Enabled = true;
                maskedTextBox_BLV_dF.Enabled = true;

            }

        }
    }

}
