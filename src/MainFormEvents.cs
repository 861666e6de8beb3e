/*
 * Keeps the settings form consistent with its enable checkboxes. Each handler reads one checkbox's
 * CheckState and writes 0 or 1 into a slot of config_geral1, then enables or disables the controls
 * tied to that setting. Before the write it stores a fixed base in the shared field
 * indice_do_atributo and reads registro_atributo_5A at base + 2 to get the config_geral1 index.
 * Several handlers also test sibling checkboxes and the SelecaoProduto code, and some controls are
 * switched by more than one handler, so their Enabled state follows the handler that ran last. The
 * TripOsc and PartOsc boxes are often switched only while checkBox_HabOsc is checked.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Reacts to checkBox_REG_HAB_67Nt1_50_1, which it reads directly rather than through
        /// sender. Any state other than Unchecked, including Indeterminate, takes the else branch
        /// and writes 1. All work sits inside SelecaoProduto tests. For a code other than 6100-1,
        /// 6100-5, 6000-1 or 6000-5 neither branch runs, so neither config_geral1 nor any control
        /// changes.
        /// </summary>
        private void checkBox_reg14_CheckedChanged(object sender, EventArgs e)
        {
            // This is a field, not a local, so the base stays set after the handler returns.
            // Worked example: 120 + 2 makes registro_atributo_5A[122] the entry that names the
            // config_geral1 slot written below.
            indice_do_atributo = 120;
            if (checkBox_REG_HAB_67Nt1_50_1.CheckState == CheckState.Unchecked)
            {
                if (SelecaoProduto == "6100-1" || SelecaoProduto == "6100-5")
                {
                    // config_geral1 is indexed by the value held in registro_atributo_5A[122], not
                    // by 122 itself. Here 0 is written because the box is unchecked.
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                    // reg213, reg215 and reg216 are also switched by checkBox8_CheckedChanged and
                    // checkBox_reg15_CheckedChanged. They go off only when this box and the three
                    // boxes tested here are all unchecked. For example, with
                    // checkBox_REG_HAB_67N_2 still checked, unchecking this box leaves all three
                    // fields enabled.
                    if ((int)checkBox_REG_HAB_67N_1.CheckState == (int)CheckState.Unchecked && (int)checkBox_REG_HAB_67Nt2_50N_2.CheckState == (int)CheckState.Unchecked && checkBox_REG_HAB_67N_2.CheckState == CheckState.Unchecked)
                    {
                        maskedTextBox_reg213.Enabled = false;
                        maskedTextBox_reg215.Enabled = false;
                        maskedTextBox_reg216.Enabled = false;
                    }
                    // This group, reg99 and the S67N_1 TripOsc/PartOsc boxes are turned off only
                    // if checkBox_REG_HAB_67N_1 is also unchecked. The checked branch below turns
                    // them on without that test.
                    if (checkBox_REG_HAB_67N_1.CheckState == CheckState.Unchecked)
                    {
                        checkBox16.Enabled = false;
                        checkBox59.Enabled = false;
                        checkBox92.Enabled = false;
                        checkBox125.Enabled = false;
                        checkBox173.Enabled = false;
                        checkBox206.Enabled = false;
                        checkBox239.Enabled = false;
                        // These two boxes are disabled only while checkBox_HabOsc is checked.
                        // Otherwise they keep whatever Enabled value they already had.
                        if (checkBox_HabOsc.Checked) checkBox_TripOscL_S67N_1.Enabled = false;
                        if (checkBox_HabOsc.Checked) checkBox_PartOscL_S67N_1.Enabled = false;
                        maskedTextBox_reg99.Enabled = false;

                    }
                    // groupBox159, reg224 and reg225 depend on this box alone. They are disabled
                    // in every 6100-code case, whatever the sibling boxes show.
                    groupBox159.Enabled = false;
                    maskedTextBox_reg224.Enabled = false;
                    maskedTextBox_reg225.Enabled = false;
                }
                // The 6000 codes use a different control set, disabled here with no sibling test.
                // checkBox9 and maskedTextBox_reg171 are also switched by
                // checkBox_reg20_CheckedChanged, so whichever of the two handlers ran last decides
                // their state.
                if (SelecaoProduto == "6000-1" || SelecaoProduto == "6000-5")
                {
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                    maskedTextBox_reg171.Enabled = false;
                    maskedTextBox_reg172.Enabled = false;
                    checkBox9.Enabled = false;
                    checkBox2001.Enabled = false;
                    checkBox66.Enabled = false;
                    checkBox99.Enabled = false;
                    checkBox132.Enabled = false;

                    checkBox180.Enabled = false;
                    checkBox213.Enabled = false;
                    checkBox246.Enabled = false;

                    checkBox107.Enabled = false;
                    checkBox853.Enabled = false;
                    checkBox846.Enabled = false;
                    checkBox860.Enabled = false;
                    checkBox867.Enabled = false;
                    checkBox874.Enabled = false;
                    checkBox881.Enabled = false;
                    checkBox888.Enabled = false;
                    checkBox895.Enabled = false;
                    checkBox902.Enabled = false;
                    checkBox909.Enabled = false;
                    checkBox916.Enabled = false;
                    checkBox923.Enabled = false;
                    checkBox930.Enabled = false;
                    checkBox937.Enabled = false;
                    checkBox944.Enabled = false;
                    checkBox958.Enabled = false;
                    checkBox965.Enabled = false;
                    checkBox951.Enabled = false;
                    checkBox956.Enabled = false;
                    checkBox957.Enabled = false;
                    checkBox972.Enabled = false;
                    checkBox973.Enabled = false;
                    checkBox_TripOscL_S50N.Enabled = false;
                    checkBox_PartOscL_S50N.Enabled = false;

                }
            }
            else
            {
                // For a 6100 code the config slot gets 1 and every control the unchecked branch
                // can turn off is turned back on. That includes the shared reg213/reg215/reg216
                // and the S67N_1 TripOsc/PartOsc boxes, which are enabled here without the
                // checkBox_HabOsc test.
                if (SelecaoProduto == "6100-1" || SelecaoProduto == "6100-5")
                {
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                    checkBox16.Enabled = true;
                    checkBox59.Enabled = true;
                    checkBox92.Enabled = true;
                    checkBox125.Enabled = true;
                    checkBox173.Enabled = true;
                    checkBox206.Enabled = true;
                    checkBox239.Enabled = true;
                    checkBox_TripOscL_S67N_1.Enabled = true;
                    checkBox_PartOscL_S67N_1.Enabled = true;
                    maskedTextBox_reg99.Enabled = true;
                    groupBox159.Enabled = true;
                    maskedTextBox_reg224.Enabled = true;
                    maskedTextBox_reg225.Enabled = true;
                    maskedTextBox_reg213.Enabled = true;
                    maskedTextBox_reg215.Enabled = true;
                    maskedTextBox_reg216.Enabled = true;
                }
                // For a 6000 code the config slot gets 1 and the same controls disabled in the
                // unchecked 6000 branch are re-enabled, including checkBox9 and reg171, which
                // checkBox_reg20_CheckedChanged also switches.
                if (SelecaoProduto == "6000-1" || SelecaoProduto == "6000-5")
                {
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                    maskedTextBox_reg171.Enabled = true;
                    maskedTextBox_reg172.Enabled = true;
                    checkBox9.Enabled = true;
                    checkBox2001.Enabled = true;
                    checkBox66.Enabled = true;
                    checkBox99.Enabled = true;
                    checkBox132.Enabled = true;
                    checkBox180.Enabled = true;
                    checkBox213.Enabled = true;
                    checkBox246.Enabled = true;
                    checkBox107.Enabled = true;
                    checkBox853.Enabled = true;
                    checkBox846.Enabled = true;
                    if (SelecaoProduto == "5500-1" || SelecaoProduto == "5500-5") checkBox860.Enabled = true;
                    checkBox867.Enabled = true;
                    checkBox874.Enabled = true;
                    checkBox881.Enabled = true;
                    checkBox888.Enabled = true;
                    checkBox895.Enabled = true;
                    checkBox902.Enabled = true;
                    checkBox909.Enabled = true;
                    checkBox916.Enabled = true;
                    checkBox923.Enabled = true;
                    checkBox930.Enabled = true;
                    checkBox937.Enabled = true;
                    checkBox944.Enabled = true;
                    checkBox958.Enabled = true;
                    checkBox965.Enabled = true;
                    checkBox951.Enabled = true;
                    checkBox956.Enabled = true;
                    checkBox957.Enabled = true;
                    checkBox972.Enabled = true;
                    checkBox973.Enabled = true;
                    checkBox_TripOscL_S50N.Enabled = true;
                    checkBox_PartOscL_S50N.Enabled = true;
                }
            }
        } //private void checkBox_reg14_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// Reacts to checkBox_REG_HAB_67Nt2_50N_2. With base 350 its config slot index comes from
        /// registro_atributo_5A[352]. There is no SelecaoProduto test, so the same controls are
        /// switched for every product code.
        /// </summary>
        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 350;
            if (checkBox_REG_HAB_67Nt2_50N_2.CheckState == CheckState.Unchecked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                // This is the same four-box test as in checkBox_reg14_CheckedChanged, seen from
                // this box's side. The shared reg213/reg215/reg216 go off only when no box among
                // checkBox_REG_HAB_67N_1, checkBox_REG_HAB_67Nt1_50_1 and checkBox_REG_HAB_67N_2
                // is still checked.
                if ((int)checkBox_REG_HAB_67N_1.CheckState == (int)CheckState.Unchecked && (int)checkBox_REG_HAB_67Nt1_50_1.CheckState == (int)CheckState.Unchecked && checkBox_REG_HAB_67N_2.CheckState == CheckState.Unchecked)
                {
                    maskedTextBox_reg213.Enabled = false;
                    maskedTextBox_reg215.Enabled = false;
                    maskedTextBox_reg216.Enabled = false;
                }
                // The checkBox12 group, reg95 and the S67N_2 TripOsc/PartOsc boxes are also
                // switched by checkBox_reg15_CheckedChanged. Here they stay on while
                // checkBox_REG_HAB_67N_2 is checked. In this branch the TripOsc/PartOsc boxes are
                // disabled with no checkBox_HabOsc test.
                if (checkBox_REG_HAB_67N_2.CheckState == CheckState.Unchecked)
                {
                    checkBox12.Enabled = false;
                    checkBox63.Enabled = false;
                    checkBox96.Enabled = false;
                    checkBox129.Enabled = false;
                    checkBox177.Enabled = false;
                    checkBox210.Enabled = false;
                    checkBox243.Enabled = false;

                    maskedTextBox_reg95.Enabled = false;
                    checkBox_TripOscL_S67N_2.Enabled = false;
                    checkBox_PartOscL_S67N_2.Enabled = false;

                }
                // groupBox160 is disabled whenever this box is unchecked. reg167 and reg168 are
                // also switched by the 6000 branch of checkBox_reg15_CheckedChanged, so the later
                // handler wins.
                groupBox160.Enabled = false;
                maskedTextBox_reg167.Enabled = false;
                maskedTextBox_reg168.Enabled = false;
            }
            else
            {
                // Everything is turned back on without any sibling test, including the shared
                // reg213/reg215/reg216. The one exception is the S67N_2 TripOsc/PartOsc pair,
                // which is enabled only while checkBox_HabOsc is checked.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                groupBox160.Enabled = true;
                maskedTextBox_reg167.Enabled = true;
                maskedTextBox_reg168.Enabled = true;
                maskedTextBox_reg213.Enabled = true;
                maskedTextBox_reg215.Enabled = true;
                maskedTextBox_reg216.Enabled = true;
                checkBox12.Enabled = true;
                checkBox63.Enabled = true;
                checkBox96.Enabled = true;
                checkBox129.Enabled = true;
                checkBox177.Enabled = true;
                checkBox210.Enabled = true;
                checkBox243.Enabled = true;

                maskedTextBox_reg95.Enabled = true;
                if (checkBox_HabOsc.Checked) checkBox_TripOscL_S67N_2.Enabled = true;
                if (checkBox_HabOsc.Checked) checkBox_PartOscL_S67N_2.Enabled = true;
            }
        }// private void checkBox8_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// Reacts to checkBox_REG_HAB_67N_2. Base 125 selects registro_atributo_5A[127]. In the
        /// unchecked branch the config write and the checkBox844 to checkBox970 block are handled
        /// for any product code before the product tests. In the checked branch that block is
        /// re-enabled only inside the 6100 and 6000 branches.
        /// </summary>
        private void checkBox_reg15_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 125;
            if (checkBox_REG_HAB_67N_2.CheckState == CheckState.Unchecked)
            {
                // Writes 0, then disables the block of checkBox844 to checkBox970 regardless of
                // SelecaoProduto.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                checkBox844.Enabled = false;
                checkBox858.Enabled = false;
                checkBox851.Enabled = false;
                checkBox865.Enabled = false;
                checkBox872.Enabled = false;
                checkBox879.Enabled = false;
                checkBox886.Enabled = false;
                checkBox893.Enabled = false;
                checkBox900.Enabled = false;
                checkBox907.Enabled = false;
                checkBox914.Enabled = false;
                checkBox921.Enabled = false;
                checkBox928.Enabled = false;
                checkBox935.Enabled = false;
                checkBox942.Enabled = false;
                checkBox949.Enabled = false;
                checkBox963.Enabled = false;
                checkBox970.Enabled = false;
                if (SelecaoProduto == "6100-1" || SelecaoProduto == "6100-5")
                {
                    // The same shared-field rule as in the other handlers: reg213, reg215 and
                    // reg216 go off only when this box and all three siblings tested here are
                    // unchecked. This rule applies only for 6100 codes.
                    if ((int)checkBox_REG_HAB_67N_1.CheckState == (int)CheckState.Unchecked && (int)checkBox_REG_HAB_67Nt1_50_1.CheckState == (int)CheckState.Unchecked && checkBox_REG_HAB_67Nt2_50N_2.CheckState == CheckState.Unchecked)
                    {
                        maskedTextBox_reg213.Enabled = false;
                        maskedTextBox_reg215.Enabled = false;
                        maskedTextBox_reg216.Enabled = false;
                    }
                    // groupBox4 is switched only in the 6100 branches of this handler, so for
                    // other codes it keeps its state.
                    groupBox4.Enabled = false;
                    // In the 6100 layout the checkBox12 group, reg95 and the S67N_2
                    // TripOsc/PartOsc boxes are shared with checkBox8_CheckedChanged. They are
                    // left on while checkBox_REG_HAB_67Nt2_50N_2 is still checked.
                    if (checkBox_REG_HAB_67Nt2_50N_2.CheckState == CheckState.Unchecked)
                    {
                        checkBox12.Enabled = false;
                        checkBox63.Enabled = false;
                        checkBox96.Enabled = false;
                        checkBox129.Enabled = false;
                        checkBox177.Enabled = false;
                        checkBox210.Enabled = false;
                        checkBox243.Enabled = false;
                        maskedTextBox_reg95.Enabled = false;
                        checkBox_TripOscL_S67N_2.Enabled = false;
                        checkBox_PartOscL_S67N_2.Enabled = false;
                    }

                }
                // In the 6000 layout, reg158 to reg168, comboBox_reg159, the checkBox12 group and
                // the S51N TripOsc/PartOsc boxes are all disabled. No sibling or checkBox_HabOsc
                // test is made.
                if (SelecaoProduto == "6000-1" || SelecaoProduto == "6000-5")
                {
                    maskedTextBox_reg158.Enabled = false;
                    comboBox_reg159.Enabled = false;
                    maskedTextBox_reg160.Enabled = false;
                    maskedTextBox_reg161.Enabled = false;
                    maskedTextBox_reg162.Enabled = false;
                    maskedTextBox_reg163.Enabled = false;
                    maskedTextBox_reg164.Enabled = false;
                    maskedTextBox_reg167.Enabled = false;
                    maskedTextBox_reg168.Enabled = false;
                    checkBox12.Enabled = false;
                    checkBox63.Enabled = false;
                    checkBox96.Enabled = false;
                    checkBox129.Enabled = false;
                    checkBox177.Enabled = false;
                    checkBox210.Enabled = false;
                    checkBox243.Enabled = false;
                    checkBox_TripOscL_S51N.Enabled = false;
                    checkBox_PartOscL_S51N.Enabled = false;
                }
            }
            else
            {
                // Writes 1, then enables the controls common to both layouts for any product code.
                // Product-specific controls follow.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                maskedTextBox_reg158.Enabled = true;
                comboBox_reg159.Enabled = true;
                // reg160 to reg163 are enabled only when comboBox_reg159.Text equals "USER"
                // exactly, as an ordinal, case-sensitive comparison. With any other text they keep
                // their current state. For a 6000 code that has just gone through the unchecked
                // branch, that state is disabled.
                if (comboBox_reg159.Text == "USER")
                {
                    maskedTextBox_reg160.Enabled = true;
                    maskedTextBox_reg161.Enabled = true;
                    maskedTextBox_reg162.Enabled = true;
                    maskedTextBox_reg163.Enabled = true;
                }
                maskedTextBox_reg164.Enabled = true;
                // The checkBox12 group is re-enabled here for every product code, even while
                // checkBox_REG_HAB_67Nt2_50N_2 is unchecked.
                checkBox12.Enabled = true;
                checkBox63.Enabled = true;
                checkBox96.Enabled = true;
                checkBox129.Enabled = true;
                checkBox177.Enabled = true;
                checkBox210.Enabled = true;
                checkBox243.Enabled = true;
                // In the 6100 layout the shared reg213/reg215/reg216, groupBox4, reg95 and the
                // checkBox844 block come back on. The S67N_2 TripOsc/PartOsc boxes return only
                // while checkBox_HabOsc is checked.
                if (SelecaoProduto == "6100-1" || SelecaoProduto == "6100-5")
                {
                    maskedTextBox_reg213.Enabled = true;
                    maskedTextBox_reg215.Enabled = true;
                    maskedTextBox_reg216.Enabled = true;
                    groupBox4.Enabled = true;
                    maskedTextBox_reg95.Enabled = true;
                    if (checkBox_HabOsc.Checked) checkBox_TripOscL_S67N_2.Enabled = true;
                    if (checkBox_HabOsc.Checked) checkBox_PartOscL_S67N_2.Enabled = true;
                    checkBox844.Enabled = true;
                    checkBox858.Enabled = true;
                    checkBox851.Enabled = true;
                    if (SelecaoProduto == "5500-1" || SelecaoProduto == "5500-5") checkBox865.Enabled = true;
                    checkBox872.Enabled = true;
                    checkBox879.Enabled = true;
                    checkBox886.Enabled = true;
                    checkBox893.Enabled = true;
                    checkBox900.Enabled = true;
                    checkBox907.Enabled = true;
                    checkBox914.Enabled = true;
                    checkBox921.Enabled = true;
                    checkBox928.Enabled = true;
                    checkBox935.Enabled = true;
                    checkBox942.Enabled = true;
                    checkBox949.Enabled = true;
                    checkBox963.Enabled = true;
                    checkBox970.Enabled = true;
                }
                // In the 6000 layout, reg167 and reg168 (also switched by
                // checkBox8_CheckedChanged) come back on, along with the checkBox844 block. The
                // S51N TripOsc/PartOsc boxes return only while checkBox_HabOsc is checked.
                if (SelecaoProduto == "6000-1" || SelecaoProduto == "6000-5")
                {
                    maskedTextBox_reg167.Enabled = true;
                    maskedTextBox_reg168.Enabled = true;
                    checkBox844.Enabled = true;
                    checkBox858.Enabled = true;
                    checkBox851.Enabled = true;
                    if (SelecaoProduto == "5500-1" || SelecaoProduto == "5500-5") checkBox865.Enabled = true;
                    checkBox872.Enabled = true;
                    checkBox879.Enabled = true;
                    checkBox886.Enabled = true;
                    checkBox893.Enabled = true;
                    checkBox900.Enabled = true;
                    checkBox907.Enabled = true;
                    checkBox914.Enabled = true;
                    checkBox921.Enabled = true;
                    checkBox928.Enabled = true;
                    checkBox935.Enabled = true;
                    checkBox942.Enabled = true;
                    checkBox949.Enabled = true;
                    checkBox963.Enabled = true;
                    checkBox970.Enabled = true;
                    if (checkBox_HabOsc.Checked) checkBox_TripOscL_S51N.Enabled = true;
                    if (checkBox_HabOsc.Checked) checkBox_PartOscL_S51N.Enabled = true;
                }
            }
        }// private void checkBox_reg15_CheckedChanged(object sender, System.EventArgs e)

        private void checkBox_reg16_CheckedChanged(object sender, EventArgs e)
        {

        } // private void checkBox_reg16_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// Reacts to checkBox_REG_HAB_67t2_50_2. Base 135 selects registro_atributo_5A[137]. This
        /// handler has the same shape as checkBox8_CheckedChanged, with a different set of controls
        /// and no product test.
        /// </summary>
        private void checkBox_reg17_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 135;
            if (checkBox_REG_HAB_67t2_50_2.CheckState == CheckState.Unchecked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                groupBox103.Enabled = false;
                // reg202 and reg203 are turned off only when this box, checkBox_REG_HAB_67t1_50_1,
                // checkBox_REG_HAB_67_1 and checkBox_REG_HAB_67_2 are all unchecked. For example,
                // with checkBox_REG_HAB_67_1 checked both fields stay enabled.
                if ((int)checkBox_REG_HAB_67t1_50_1.CheckState == (int)CheckState.Unchecked && (int)checkBox_REG_HAB_67_1.CheckState == (int)CheckState.Unchecked && checkBox_REG_HAB_67_2.CheckState == CheckState.Unchecked)
                {
                    maskedTextBox_reg202.Enabled = false;
                    maskedTextBox_reg203.Enabled = false;
                }
                // The checkBox11 group, reg94 and the S67_2 TripOsc/PartOsc boxes stay on while
                // checkBox_REG_HAB_67_2 is checked. When they do go off, the TripOsc/PartOsc boxes
                // are disabled with no checkBox_HabOsc test.
                if (checkBox_REG_HAB_67_2.CheckState == CheckState.Unchecked)
                {
                    checkBox11.Enabled = false;
                    checkBox64.Enabled = false;
                    checkBox97.Enabled = false;
                    checkBox130.Enabled = false;
                    checkBox178.Enabled = false;
                    checkBox211.Enabled = false;
                    checkBox244.Enabled = false;
                    checkBox_PartOscL_S67_2.Enabled = false;
                    checkBox_TripOscL_S67_2.Enabled = false;
                    maskedTextBox_reg94.Enabled = false;
                }
            }
            else
            {
                // The checked branch also enables reg165 and reg166, which the unchecked branch
                // leaves alone. It re-enables reg202, reg203 and the checkBox11 group whatever the
                // sibling boxes show.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                groupBox103.Enabled = true;
                maskedTextBox_reg165.Enabled = true;
                maskedTextBox_reg166.Enabled = true;
                maskedTextBox_reg203.Enabled = true;
                maskedTextBox_reg202.Enabled = true;
                checkBox11.Enabled = true;
                checkBox64.Enabled = true;
                checkBox97.Enabled = true;
                checkBox130.Enabled = true;
                checkBox178.Enabled = true;
                checkBox211.Enabled = true;
                checkBox244.Enabled = true;
                if (checkBox_HabOsc.Checked) checkBox_PartOscL_S67_2.Enabled = true;
                if (checkBox_HabOsc.Checked) checkBox_TripOscL_S67_2.Enabled = true;
                maskedTextBox_reg94.Enabled = true;
            }
        }// private void checkBox_reg17_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// Reacts to checkBox_REG_HAB_79I. Base 140 selects registro_atributo_5A[142]. There is no
        /// product or sibling test, so each branch switches a fixed list of controls.
        /// </summary>
        private void checkBox_reg18_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 140;
            if (checkBox_REG_HAB_79I.CheckState == CheckState.Unchecked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                checkBox_check_BM.Enabled = false;
                maskedTextBox_reg186.Enabled = false;
                maskedTextBox_reg187.Enabled = false;
                checkBox31.Enabled = false;
                checkBox44.Enabled = false;
                checkBox77.Enabled = false;
                checkBox110.Enabled = false;
                checkBox158.Enabled = false;
                checkBox191.Enabled = false;
                checkBox224.Enabled = false;
                checkBox32.Enabled = false;
                checkBox43.Enabled = false;
                checkBox76.Enabled = false;
                checkBox109.Enabled = false;
                checkBox157.Enabled = false;
                checkBox190.Enabled = false;
                checkBox223.Enabled = false;
                checkBox33.Enabled = false;
                checkBox42.Enabled = false;
                checkBox75.Enabled = false;
                checkBox108.Enabled = false;
                checkBox156.Enabled = false;
                checkBox189.Enabled = false;
                checkBox222.Enabled = false;
                // The comboBox_N_RA control and the four maskedTextBox_Tmorto_n /
                // comboBox_Set_ra_n pairs are all disabled directly in this branch.
                comboBox_N_RA.Enabled = false;
                maskedTextBox_Tmorto_1.Enabled = false;
                comboBox_Set_ra_1.Enabled = false;
                maskedTextBox_Tmorto_2.Enabled = false;
                comboBox_Set_ra_2.Enabled = false;
                maskedTextBox_Tmorto_3.Enabled = false;
                comboBox_Set_ra_3.Enabled = false;
                maskedTextBox_Tmorto_4.Enabled = false;
                comboBox_Set_ra_4.Enabled = false;
                maskedTextBox_tempo_reset.Enabled = false;
                maskedTextBox_TpulsoRA.Enabled = false;
                maskedTextBox5.Enabled = false;
                maskedTextBox_TsincRA.Enabled = false;
                // checkBox_TripOscH_S79x is switched only while checkBox_HabOsc is checked, in
                // both branches. Otherwise it keeps its current state.
                if (checkBox_HabOsc.Checked) checkBox_TripOscH_S79x.Enabled = false;
            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                checkBox_check_BM.Enabled = true;
                maskedTextBox_reg186.Enabled = true;
                maskedTextBox_reg187.Enabled = true;

                checkBox31.Enabled = true;
                checkBox44.Enabled = true;
                checkBox77.Enabled = true;
                checkBox110.Enabled = true;
                checkBox158.Enabled = true;
                checkBox191.Enabled = true;
                checkBox224.Enabled = true;
                checkBox32.Enabled = true;
                checkBox43.Enabled = true;
                checkBox76.Enabled = true;
                checkBox109.Enabled = true;
                checkBox157.Enabled = true;
                checkBox190.Enabled = true;
                checkBox223.Enabled = true;
                checkBox33.Enabled = true;
                checkBox42.Enabled = true;
                checkBox75.Enabled = true;
                checkBox108.Enabled = true;
                checkBox156.Enabled = true;
                checkBox189.Enabled = true;
                checkBox222.Enabled = true;
                // comboBox_N_RA is enabled before check_NRA() is called. The Tmorto/Set_ra pairs
                // disabled in the other branch are not enabled in this method, so only check_NRA()
                // may change them here.
                comboBox_N_RA.Enabled = true;
                check_NRA();

                maskedTextBox_tempo_reset.Enabled = true;
                maskedTextBox_TpulsoRA.Enabled = true;
                maskedTextBox5.Enabled = true;
                maskedTextBox_TsincRA.Enabled = true;
                if (checkBox_HabOsc.Checked) checkBox_TripOscH_S79x.Enabled = true;
            }

        } // private void checkBox_reg18_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// Reacts to checkBox_REG_2H. Base 145 selects registro_atributo_5A[147]. It toggles reg86
        /// and the checkBox815 to checkBox842 block with no sibling test.
        /// </summary>
        private void checkBox_reg19_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 145;
            if (checkBox_REG_2H.CheckState == CheckState.Unchecked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                maskedTextBox_reg86.Enabled = false;
                checkBox842.Enabled = false;
                checkBox841.Enabled = false;
                checkBox840.Enabled = false;
                checkBox839.Enabled = false;
                checkBox838.Enabled = false;
                checkBox837.Enabled = false;
                checkBox836.Enabled = false;
                checkBox835.Enabled = false;
                checkBox834.Enabled = false;
                checkBox833.Enabled = false;
                checkBox832.Enabled = false;
                checkBox831.Enabled = false;
                checkBox830.Enabled = false;
                checkBox829.Enabled = false;
                checkBox828.Enabled = false;
                checkBox827.Enabled = false;
                checkBox825.Enabled = false;
                checkBox824.Enabled = false;
                checkBox819.Enabled = false;
                checkBox818.Enabled = false;
                checkBox817.Enabled = false;
                checkBox816.Enabled = false;
                checkBox815.Enabled = false;
                checkBox819.Enabled = false;
                checkBox818.Enabled = false;
                checkBox817.Enabled = false;
                checkBox816.Enabled = false;
                checkBox815.Enabled = false;
            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                maskedTextBox_reg86.Enabled = true;
                checkBox842.Enabled = true;
                checkBox841.Enabled = true;
                checkBox840.Enabled = true;
                // checkBox839 is enabled only for the 5500-1 and 5500-5 product codes. For other
                // codes it keeps its state, which is disabled after this box has been unchecked.
                if (SelecaoProduto == "5500-1" || SelecaoProduto == "5500-5") checkBox839.Enabled = true;
                checkBox838.Enabled = true;
                checkBox837.Enabled = true;
                checkBox836.Enabled = true;
                checkBox835.Enabled = true;
                checkBox834.Enabled = true;
                checkBox833.Enabled = true;
                checkBox832.Enabled = true;
                checkBox831.Enabled = true;
                checkBox830.Enabled = true;
                checkBox829.Enabled = true;
                checkBox828.Enabled = true;
                checkBox827.Enabled = true;
                checkBox825.Enabled = true;
                checkBox824.Enabled = true;
                checkBox819.Enabled = true;
                checkBox818.Enabled = true;
                checkBox817.Enabled = true;
                checkBox816.Enabled = true;
                checkBox815.Enabled = true;
                checkBox819.Enabled = true;
                checkBox818.Enabled = true;
                checkBox817.Enabled = true;
                checkBox816.Enabled = true;
                checkBox815.Enabled = true;
            }
        }// private void checkBox_reg19_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// Reacts to checkBox_REG_HAB_51V. Base 150 selects registro_atributo_5A[152].
        /// </summary>
        private void checkBox_reg20_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 150;
            if (checkBox_REG_HAB_51V.CheckState == CheckState.Unchecked)
            {
                // checkBox9 and maskedTextBox_reg171 are also switched by the 6000 branch of
                // checkBox_reg14_CheckedChanged, so their Enabled state follows whichever handler
                // ran last.
                checkBox9.Enabled = false;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                maskedTextBox_reg157.Enabled = false;
                maskedTextBox_reg171.Enabled = false;
            }
            else
            {
                checkBox9.Enabled = true;
                // Checking this box also sets checkBox_REG_HAB_67_2.Checked. When the value
                // changes, that box raises CheckedChanged synchronously, so any handler attached
                // to it runs before the config write below. Unchecking this box does not clear
                // checkBox_REG_HAB_67_2.
                checkBox_REG_HAB_67_2.Checked = true;
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                maskedTextBox_reg157.Enabled = true;
                maskedTextBox_reg171.Enabled = true;
            }
        }// private void checkBox_reg20_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// Reacts to checkBox_REG_HAB_27. Base 155 selects registro_atributo_5A[157]. Besides its
        /// fields it also makes checkBox_REG_HAB_BLQ_27 usable or not.
        /// </summary>
        private void checkBox_reg21_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 155;
            if (checkBox_REG_HAB_27.CheckState == CheckState.Unchecked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                maskedTextBox_reg192.Enabled = false;
                maskedTextBox_reg193.Enabled = false;
                maskedTextBox_reg194.Enabled = false;
                maskedTextBox_reg195.Enabled = false;
                maskedTextBox75.Enabled = false;
                maskedTextBox76.Enabled = false;
                checkBox21.Enabled = false;
                checkBox54.Enabled = false;
                checkBox87.Enabled = false;
                checkBox120.Enabled = false;
                checkBox168.Enabled = false;
                checkBox201.Enabled = false;
                checkBox234.Enabled = false;
                checkBox814.Enabled = false;
                checkBox856.Enabled = false;
                checkBox849.Enabled = false;
                checkBox863.Enabled = false;
                checkBox870.Enabled = false;
                checkBox877.Enabled = false;
                checkBox884.Enabled = false;
                checkBox891.Enabled = false;
                checkBox898.Enabled = false;
                checkBox905.Enabled = false;
                checkBox912.Enabled = false;
                checkBox919.Enabled = false;
                checkBox926.Enabled = false;
                checkBox933.Enabled = false;
                checkBox940.Enabled = false;
                checkBox947.Enabled = false;
                checkBox961.Enabled = false;
                checkBox968.Enabled = false;
                maskedTextBox_reg104.Enabled = false;
                // In the unchecked branch the S27x TripOsc/PartOsc boxes are disabled
                // unconditionally. The checked branch re-enables them only while checkBox_HabOsc
                // is checked.
                checkBox_TripOscH_S27x.Enabled = false;
                checkBox_PartOscH_S27x.Enabled = false;
                checkBox_REG_HAB_BLQ_27.Enabled = false;
            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                maskedTextBox_reg192.Enabled = true;
                maskedTextBox_reg193.Enabled = true;
                maskedTextBox_reg194.Enabled = true;
                maskedTextBox_reg195.Enabled = true;
                maskedTextBox75.Enabled = true;
                maskedTextBox76.Enabled = true;
                checkBox21.Enabled = true;
                checkBox54.Enabled = true;
                checkBox87.Enabled = true;
                checkBox120.Enabled = true;
                checkBox168.Enabled = true;
                checkBox201.Enabled = true;
                checkBox234.Enabled = true;
                checkBox814.Enabled = true;
                checkBox856.Enabled = true;
                checkBox849.Enabled = true;
                // checkBox863 is enabled only for the 5500-1 and 5500-5 codes. For other codes it
                // stays as the unchecked branch left it.
                if (SelecaoProduto == "5500-1" || SelecaoProduto == "5500-5") checkBox863.Enabled = true;
                checkBox870.Enabled = true;
                checkBox877.Enabled = true;
                checkBox884.Enabled = true;
                checkBox891.Enabled = true;
                checkBox898.Enabled = true;
                checkBox905.Enabled = true;
                checkBox912.Enabled = true;
                checkBox919.Enabled = true;
                checkBox926.Enabled = true;
                checkBox933.Enabled = true;
                checkBox940.Enabled = true;
                checkBox947.Enabled = true;
                checkBox961.Enabled = true;
                checkBox968.Enabled = true;
                maskedTextBox_reg104.Enabled = true;
                if (checkBox_HabOsc.Checked) checkBox_TripOscH_S27x.Enabled = true;
                if (checkBox_HabOsc.Checked) checkBox_PartOscH_S27x.Enabled = true;
                // checkBox_REG_HAB_BLQ_27 only has its Enabled state changed. Its Checked value is
                // left as it is in both branches.
                checkBox_REG_HAB_BLQ_27.Enabled = true;
            }
        }// private void checkBox_reg21_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// Reacts to checkBox_REG_HAB_59. Base 160 selects registro_atributo_5A[162]. It has the
        /// same shape as the previous handler, without a dependent checkbox.
        /// </summary>
        private void checkBox_reg22_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 160;
            if (checkBox_REG_HAB_59.CheckState == CheckState.Unchecked)
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                maskedTextBox_reg188.Enabled = false;
                maskedTextBox_reg189.Enabled = false;
                maskedTextBox_reg190.Enabled = false;
                maskedTextBox_reg191.Enabled = false;
                checkBox19.Enabled = false;
                checkBox56.Enabled = false;
                checkBox89.Enabled = false;
                checkBox122.Enabled = false;
                checkBox170.Enabled = false;
                checkBox203.Enabled = false;
                checkBox236.Enabled = false;
                checkBox813.Enabled = false;
                checkBox855.Enabled = false;
                checkBox848.Enabled = false;
                checkBox862.Enabled = false;
                checkBox869.Enabled = false;
                checkBox876.Enabled = false;
                checkBox883.Enabled = false;
                checkBox890.Enabled = false;
                checkBox897.Enabled = false;
                checkBox904.Enabled = false;
                checkBox911.Enabled = false;
                checkBox918.Enabled = false;
                checkBox925.Enabled = false;
                checkBox932.Enabled = false;
                checkBox939.Enabled = false;
                checkBox946.Enabled = false;
                checkBox960.Enabled = false;
                checkBox967.Enabled = false;
                maskedTextBox_reg102.Enabled = false;
                checkBox_TripOscH_S59x.Enabled = false;
                checkBox_PartOscH_S59x.Enabled = false;
            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                maskedTextBox_reg188.Enabled = true;
                maskedTextBox_reg189.Enabled = true;
                maskedTextBox_reg190.Enabled = true;
                maskedTextBox_reg191.Enabled = true;
                checkBox19.Enabled = true;
                checkBox56.Enabled = true;
                checkBox89.Enabled = true;
                checkBox122.Enabled = true;
                checkBox170.Enabled = true;
                checkBox203.Enabled = true;
                checkBox236.Enabled = true;
                checkBox813.Enabled = true;
                checkBox855.Enabled = true;
                checkBox848.Enabled = true;
                // checkBox862 is enabled only for the 5500-1 and 5500-5 codes. For other codes it
                // keeps its current state.
                if (SelecaoProduto == "5500-1" || SelecaoProduto == "5500-5") checkBox862.Enabled = true;
                checkBox869.Enabled = true;
                checkBox876.Enabled = true;
                checkBox883.Enabled = true;
                checkBox890.Enabled = true;
                checkBox897.Enabled = true;
                checkBox904.Enabled = true;
                checkBox911.Enabled = true;
                checkBox918.Enabled = true;
                checkBox925.Enabled = true;
                checkBox932.Enabled = true;
                checkBox939.Enabled = true;
                checkBox946.Enabled = true;
                checkBox960.Enabled = true;
                checkBox967.Enabled = true;
                maskedTextBox_reg102.Enabled = true;
                // The S59x TripOsc/PartOsc boxes are re-enabled only while checkBox_HabOsc is
                // checked, although the unchecked branch disables them without that test.
                if (checkBox_HabOsc.Checked) checkBox_TripOscH_S59x.Enabled = true;
                if (checkBox_HabOsc.Checked) checkBox_PartOscH_S59x.Enabled = true;
            }
        } // private void checkBox_reg22_CheckedChanged(object sender, System.EventArgs e)
    } // public partial class MainForm : Form
} // namespace Microsoft.Samples.SerialTest
