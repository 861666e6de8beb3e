/*
 * Marks single input controls on the form as being in error: each parameterless method paints one
 * control's background yellow and replaces its text with "ERRO". Each method touches only its own
 * control and only these two properties, so the caller decides when a value counts as bad. Nothing
 * here clears the mark; the yellow stays until other code sets BackColor again. The methods share
 * no state and need no call order, but because they change WinForms controls they must run on the
 * thread that owns the form. Several method names differ from the control they mark, so the body,
 * not the name, says which box turns yellow.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Windows.Forms.DataVisualization.Charting;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Flags maskedTextBox_index_67 in two assignments. Both finish before control goes back to
        /// the message loop, so the user sees the color and the text change together rather than
        /// one after the other.
        /// </summary>
        private void maskedTextBox_index_67_erro()
        {
            maskedTextBox_index_67.BackColor = System.Drawing.Color.Yellow;
            // When maskedTextBox_index_67 has a Mask, MaskedTextBox runs "ERRO" through it, so how
            // much of the word appears depends on whether the mask's positions accept letters.
            maskedTextBox_index_67.Text = "ERRO";
        }
        /// <summary>
        /// Calling this again for maskedTextBox_index_68 writes the same two values, so flagging
        /// the same box repeatedly leaves it exactly as a single call would.
        /// </summary>
        private void maskedTextBox_index_68_erro()
        {
            maskedTextBox_index_68.BackColor = System.Drawing.Color.Yellow;
            // Writing Text discards whatever was typed into maskedTextBox_index_68; a caller that
            // still needs that value must read it before flagging the box.
            maskedTextBox_index_68.Text = "ERRO";
        }
        /// <summary>
        /// The index_69 box follows the same two steps. The method takes no input, so the message
        /// is always the fixed word "ERRO" and cannot say what was wrong with the value.
        /// </summary>
        private void maskedTextBox_index_69_erro()
        {
            maskedTextBox_index_69.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_index_69.Text = "ERRO";
        }
        /// <summary>
        /// maskedTextBox_S_TIME is marked by a method whose name matches the control, unlike
        /// several register-numbered methods further down.
        /// </summary>
        private void maskedTextBox_S_TIME_erro()
        {
            maskedTextBox_S_TIME.BackColor = System.Drawing.Color.Yellow;
            // Assigning Text raises TextChanged when the text actually differs. Any handler on
            // maskedTextBox_S_TIME therefore runs while the box already holds "ERRO" and is
            // already yellow, because BackColor was set on the line before.
            maskedTextBox_S_TIME.Text = "ERRO";
        }
        /// <summary>
        /// Same mark for maskedTextBox_index_145; in this method the number in the name equals the
        /// number in the control's name.
        /// </summary>
        private void maskedTextBox_index_145_erro()
        {
            maskedTextBox_index_145.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_index_145.Text = "ERRO";
        }
        /// <summary>
        /// From maskedTextBox12 onward, each numbered box gets its own method. The body shows only
        /// which box turns yellow, not what value that box holds.
        /// </summary>
        private void maskedTextBox12_erro()
        {
            maskedTextBox12.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox12.Text = "ERRO";
        }
        private void maskedTextBox10_erro()
        {
            // Changing BackColor only repaints maskedTextBox10; its contents are left alone until
            // the next line replaces them.
            maskedTextBox10.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox10.Text = "ERRO";
        }
        private void maskedTextBox14_erro()
        {
            maskedTextBox14.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox14.Text = "ERRO";
        }
        private void maskedTextBox13_erro()
        {
            maskedTextBox13.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox13.Text = "ERRO";
        }
        /// <summary>
        /// maskedTextBox15, maskedTextBox18 and maskedTextBox20 are each flagged by a method whose
        /// name matches its control one to one.
        /// </summary>
        private void maskedTextBox15_erro()
        {
            maskedTextBox15.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox15.Text = "ERRO";
        }
        private void maskedTextBox18_erro()
        {
            maskedTextBox18.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox18.Text = "ERRO";
        }
        private void maskedTextBox20_erro()
        {
            maskedTextBox20.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox20.Text = "ERRO";
        }
        /// <summary>
        /// Tmorto_1 through Tmorto_4 each have a name-matched method here. A second,
        /// register-numbered method below marks the same box.
        /// </summary>
        private void maskedTextBox_Tmorto_1_erro()
        {
            maskedTextBox_Tmorto_1.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_Tmorto_1.Text = "ERRO";
        }
        private void maskedTextBox_Tmorto_2_erro()
        {
            maskedTextBox_Tmorto_2.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_Tmorto_2.Text = "ERRO";
        }
        /// <summary>
        /// maskedTextBox_Tmorto_3 is also marked by maskedTextBox_reg55_erro, so a change to how
        /// one of these two methods flags the box has to be mirrored in the other.
        /// </summary>
        private void maskedTextBox_Tmorto_3_erro()
        {
            maskedTextBox_Tmorto_3.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_Tmorto_3.Text = "ERRO";
        }
        private void maskedTextBox_Tmorto_4_erro()
        {
            maskedTextBox_Tmorto_4.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_Tmorto_4.Text = "ERRO";
        }
        /// <summary>
        /// comboBox_reg50_erro marks comboBox_N_RA, not a control named after the register. The
        /// text a ComboBox shows after this assignment depends on its DropDownStyle and its Items;
        /// the BackColor assignment is made either way.
        /// </summary>
        private void comboBox_reg50_erro()
        {
            comboBox_N_RA.BackColor = System.Drawing.Color.Yellow;
            comboBox_N_RA.Text = "ERRO";
        }
        /// <summary>
        /// Marks maskedTextBox_Tmorto_1, the same box that maskedTextBox_Tmorto_1_erro marks, so
        /// the two methods have the same effect.
        /// </summary>
        private void maskedTextBox_reg51_erro()
        {
            maskedTextBox_Tmorto_1.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_Tmorto_1.Text = "ERRO";
        }
        /// <summary>
        /// From reg51 to reg58 the methods alternate. Odd numbers mark maskedTextBox_Tmorto_n with
        /// n = (reg − 49) / 2, and even numbers mark comboBox_Set_ra_n with n = (reg − 50) / 2.
        /// Here reg52 gives (52 − 50) / 2 = 1, so comboBox_Set_ra_1.
        /// </summary>
        private void comboBox_reg52_erro()
        {
            comboBox_Set_ra_1.BackColor = System.Drawing.Color.Yellow;
            comboBox_Set_ra_1.Text = "ERRO";
        }
        /// <summary>
        /// reg53 gives (53 − 49) / 2 = 2, so it marks maskedTextBox_Tmorto_2, the box that
        /// maskedTextBox_Tmorto_2_erro also marks.
        /// </summary>
        private void maskedTextBox_reg53_erro()
        {
            maskedTextBox_Tmorto_2.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_Tmorto_2.Text = "ERRO";
        }
        private void comboBox_reg54_erro()
        {
            comboBox_Set_ra_2.BackColor = System.Drawing.Color.Yellow;
            comboBox_Set_ra_2.Text = "ERRO";
        }

        /// <summary>
        /// reg55 gives (55 − 49) / 2 = 3, so it marks maskedTextBox_Tmorto_3.
        /// </summary>
        private void maskedTextBox_reg55_erro()
        {
            maskedTextBox_Tmorto_3.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_Tmorto_3.Text = "ERRO";
        }
        /// <summary>
        /// reg56 gives (56 − 50) / 2 = 3, so it marks comboBox_Set_ra_3. The Text assignment on
        /// this combo box follows the same DropDownStyle rule as comboBox_N_RA.
        /// </summary>
        private void comboBox_reg56_erro()
        {
            comboBox_Set_ra_3.BackColor = System.Drawing.Color.Yellow;
            comboBox_Set_ra_3.Text = "ERRO";
        }

        private void maskedTextBox_reg57_erro()
        {
            maskedTextBox_Tmorto_4.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_Tmorto_4.Text = "ERRO";
        }
        /// <summary>
        /// reg58 ends the alternating run with comboBox_Set_ra_4, the last of the four combo boxes
        /// in that sequence.
        /// </summary>
        private void comboBox_reg58_erro()
        {
            comboBox_Set_ra_4.BackColor = System.Drawing.Color.Yellow;
            comboBox_Set_ra_4.Text = "ERRO";
        }


        /// <summary>
        /// reg59 marks maskedTextBox_tempo_reset; after reg58 the register number no longer follows
        /// the Tmorto/Set_ra pattern.
        /// </summary>
        private void maskedTextBox_reg59_erro()
        {
            maskedTextBox_tempo_reset.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_tempo_reset.Text = "ERRO";
        }
        /// <summary>
        /// maskedTextBox_TpulsoRA and, below it, maskedTextBox_TsincRA are flagged by methods whose
        /// names match their controls.
        /// </summary>
        private void maskedTextBox_TpulsoRA_erro()
        {
            maskedTextBox_TpulsoRA.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_TpulsoRA.Text = "ERRO";
        }
        private void maskedTextBox_TsincRA_erro()
        {
            maskedTextBox_TsincRA.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_TsincRA.Text = "ERRO";
        }
        /// <summary>
        /// index_86 and index_87 mark boxes with the same index in their names. The index_88 method
        /// right after them does not follow this.
        /// </summary>
        private void maskedTextBox_index_86_erro()
        {
            maskedTextBox_index_86.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_index_86.Text = "ERRO";
        }
        private void maskedTextBox_index_87_erro()
        {
            maskedTextBox_index_87.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_index_87.Text = "ERRO";
        }
        /// <summary>
        /// maskedTextBox_index_88_erro marks maskedTextBox_IN_N_D, so this method changes no
        /// control named maskedTextBox_index_88.
        /// </summary>
        private void maskedTextBox_index_88_erro()
        {
            maskedTextBox_IN_N_D.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_IN_N_D.Text = "ERRO";
        }
        /// <summary>
        /// maskedTextBox_T_BA gets the mark under its own name.
        /// </summary>
        private void maskedTextBox_T_BA_erro()
        {
            maskedTextBox_T_BA.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_T_BA.Text = "ERRO";
        }
        /// <summary>
        /// VST_78, BLV_78 and BLV_dF are three separate boxes, each with its own method. Flagging
        /// one leaves the other two unchanged.
        /// </summary>
        private void maskedTextBox_VST_78_erro()
        {
            maskedTextBox_VST_78.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_VST_78.Text = "ERRO";
        }
        private void maskedTextBox_BLV_78_erro()
        {
            maskedTextBox_BLV_78.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_BLV_78.Text = "ERRO";
        }
        private void maskedTextBox_BLV_dF_erro()
        {
            maskedTextBox_BLV_dF.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_BLV_dF.Text = "ERRO";
        }
        /// <summary>
        /// maskedTextBox_set_open is the last name-matched box before the register-numbered combo
        /// boxes.
        /// </summary>
        private void maskedTextBox_set_open_erro()
        {
            maskedTextBox_set_open.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_set_open.Text = "ERRO";
        }
        /// <summary>
        /// reg70 marks comboBox_Fnomimal and reg71 marks comboBox_F_filtro. Both are combo boxes,
        /// so the DropDownStyle rule for the shown text applies to them.
        /// </summary>
        private void comboBox_reg70_erro()
        {
            comboBox_Fnomimal.BackColor = System.Drawing.Color.Yellow;
            comboBox_Fnomimal.Text = "ERRO";
        }
        private void comboBox_reg71_erro()
        {
            comboBox_F_filtro.BackColor = System.Drawing.Color.Yellow;
            comboBox_F_filtro.Text = "ERRO";
        }
        /// <summary>
        /// reg72 to reg80 mark nine masked boxes in three groups of three: F_F, F_T and F_DF_DT, in
        /// that order. The suffix is SUB_1 for 72–74, SUB_2 for 75–77 and SOBRE for 78–80. Here 72
        /// is group (72 − 72) / 3 = 0, position 0, so F_F_SUB_1.
        /// </summary>
        private void maskedTextBox_reg72_erro()
        {
            maskedTextBox_F_F_SUB_1.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_F_F_SUB_1.Text = "ERRO";
        }
        /// <summary>
        /// reg73 is position (73 − 72) mod 3 = 1 in group 0, so it marks maskedTextBox_F_T_SUB_1.
        /// </summary>
        private void maskedTextBox_reg73_erro()
        {
            maskedTextBox_F_T_SUB_1.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_F_T_SUB_1.Text = "ERRO";
        }
        private void maskedTextBox_reg74_erro()
        {
            maskedTextBox_F_DF_DT_SUB_1.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_F_DF_DT_SUB_1.Text = "ERRO";
        }
        /// <summary>
        /// reg75 starts the second group: (75 − 72) / 3 = 1 gives SUB_2, and position 0 gives F_F.
        /// </summary>
        private void maskedTextBox_reg75_erro()
        {
            maskedTextBox_F_F_SUB_2.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_F_F_SUB_2.Text = "ERRO";
        }
        private void maskedTextBox_reg76_erro()
        {
            maskedTextBox_F_T_SUB_2.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_F_T_SUB_2.Text = "ERRO";
        }
        /// <summary>
        /// reg77 is position (77 − 72) mod 3 = 2 in group 1, so it marks
        /// maskedTextBox_F_DF_DT_SUB_2.
        /// </summary>
        private void maskedTextBox_reg77_erro()
        {
            maskedTextBox_F_DF_DT_SUB_2.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_F_DF_DT_SUB_2.Text = "ERRO";
        }
        /// <summary>
        /// reg78 starts the SOBRE group; reg79 and reg80 continue it with F_T and F_DF_DT.
        /// </summary>
        private void maskedTextBox_reg78_erro()
        {
            maskedTextBox_F_F_SOBRE.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_F_F_SOBRE.Text = "ERRO";
        }
        private void maskedTextBox_reg79_erro()
        {
            maskedTextBox_F_T_SOBRE.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_F_T_SOBRE.Text = "ERRO";
        }
        private void maskedTextBox_reg80_erro()
        {
            maskedTextBox_F_DF_DT_SOBRE.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_F_DF_DT_SOBRE.Text = "ERRO";
        }
        /// <summary>
        /// The numbered boxes from here to maskedTextBox35 appear in the order 16, 17, 24, 34, 40,
        /// 33, 39, 31, 36, 8, 35, not in numeric order, so search for a box by its name.
        /// </summary>
        private void maskedTextBox16_erro()
        {
            maskedTextBox16.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox16.Text = "ERRO";
        }
        private void maskedTextBox17_erro()
        {
            maskedTextBox17.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox17.Text = "ERRO";
        }
        private void maskedTextBox24_erro()
        {
            maskedTextBox24.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox24.Text = "ERRO";
        }
        private void maskedTextBox34_erro()
        {
            maskedTextBox34.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox34.Text = "ERRO";
        }
        private void maskedTextBox40_erro()
        {
            maskedTextBox40.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox40.Text = "ERRO";
        }
        private void maskedTextBox33_erro()
        {
            maskedTextBox33.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox33.Text = "ERRO";
        }
        private void maskedTextBox39_erro()
        {
            maskedTextBox39.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox39.Text = "ERRO";
        }
        private void maskedTextBox31_erro()
        {
            maskedTextBox31.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox31.Text = "ERRO";
        }
        private void maskedTextBox36_erro()
        {
            maskedTextBox36.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox36.Text = "ERRO";
        }
        /// <summary>
        /// maskedTextBox8 sits among higher-numbered boxes. Its method is the same two assignments
        /// as its neighbours'.
        /// </summary>
        private void maskedTextBox8_erro()
        {
            maskedTextBox8.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox8.Text = "ERRO";
        }
        private void maskedTextBox35_erro()
        {
            maskedTextBox35.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox35.Text = "ERRO";
        }
        /// <summary>
        /// reg81 marks maskedTextBox_Banda_freq_bf and reg82 marks maskedTextBox_Banda_freq_t;
        /// neither control name carries the register number.
        /// </summary>
        private void maskedTextBox_reg81_erro()
        {
            maskedTextBox_Banda_freq_bf.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_Banda_freq_bf.Text = "ERRO";
        }
        private void maskedTextBox_reg82_erro()
        {
            maskedTextBox_Banda_freq_t.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_Banda_freq_t.Text = "ERRO";
        }
        /// <summary>
        /// From reg83 the method names match their control names again, up to reg105.
        /// </summary>
        private void maskedTextBox_reg83_erro()
        {
            maskedTextBox_reg83.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg83.Text = "ERRO";
        }
        private void maskedTextBox_reg84_erro()
        {
            maskedTextBox_reg84.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg84.Text = "ERRO";
        }
        private void maskedTextBox_reg85_erro()
        {
            maskedTextBox_reg85.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg85.Text = "ERRO";
        }
        private void maskedTextBox_reg86_erro()
        {
            maskedTextBox_reg86.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg86.Text = "ERRO";
        }
        private void maskedTextBox_reg87_erro()
        {
            maskedTextBox_reg87.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg87.Text = "ERRO";
        }
        /// <summary>
        /// maskedTextBox_TempLD is flagged by a name-matched method placed between the register
        /// methods and the numbered boxes.
        /// </summary>
        private void maskedTextBox_TempLD_erro()
        {
            maskedTextBox_TempLD.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_TempLD.Text = "ERRO";
        }
        /// <summary>
        /// maskedTextBox41 through maskedTextBox46 follow in order, then 58, 60 and 61; each box
        /// has its own method.
        /// </summary>
        private void maskedTextBox41_erro()
        {
            maskedTextBox41.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox41.Text = "ERRO";
        }
        private void maskedTextBox42_erro()
        {
            maskedTextBox42.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox42.Text = "ERRO";
        }
        private void maskedTextBox43_erro()
        {
            maskedTextBox43.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox43.Text = "ERRO";
        }
        private void maskedTextBox44_erro()
        {
            maskedTextBox44.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox44.Text = "ERRO";
        }
        private void maskedTextBox45_erro()
        {
            maskedTextBox45.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox45.Text = "ERRO";
        }
        private void maskedTextBox46_erro()
        {
            maskedTextBox46.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox46.Text = "ERRO";
        }
        private void maskedTextBox58_erro()
        {
            maskedTextBox58.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox58.Text = "ERRO";
        }
        private void maskedTextBox60_erro()
        {
            maskedTextBox60.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox60.Text = "ERRO";
        }
        private void maskedTextBox61_erro()
        {
            maskedTextBox61.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox61.Text = "ERRO";
        }
        /// <summary>
        /// reg88 and reg89 mark boxes named after the same register numbers.
        /// </summary>
        private void maskedTextBox_reg88_erro()
        {
            maskedTextBox_reg88.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg88.Text = "ERRO";
        }
        private void maskedTextBox_reg89_erro()
        {
            maskedTextBox_reg89.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg89.Text = "ERRO";
        }
        /// <summary>
        /// maskedTextBox7 is flagged between reg89 and reg91. Its method body has the same shape as
        /// those of the register methods around it.
        /// </summary>
        private void maskedTextBox7_erro()
        {
            maskedTextBox7.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox7.Text = "ERRO";
        }
        private void maskedTextBox_reg91_erro()
        {
            maskedTextBox_reg91.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg91.Text = "ERRO";
        }
        private void maskedTextBox_reg92_erro()
        {
            maskedTextBox_reg92.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg92.Text = "ERRO";
        }
        private void maskedTextBox_reg93_erro()
        {
            maskedTextBox_reg93.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg93.Text = "ERRO";
        }
        private void maskedTextBox_reg94_erro()
        {
            maskedTextBox_reg94.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg94.Text = "ERRO";
        }
        private void maskedTextBox_reg95_erro()
        {
            maskedTextBox_reg95.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg95.Text = "ERRO";
        }
        private void maskedTextBox_reg96_erro()
        {
            maskedTextBox_reg96.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg96.Text = "ERRO";
        }
        private void maskedTextBox_reg97_erro()
        {
            maskedTextBox_reg97.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg97.Text = "ERRO";
        }
        /// <summary>
        /// Assigning "ERRO" to maskedTextBox_reg98 replaces its contents entirely rather than
        /// appending to them, so the box shows no trace of the earlier value.
        /// </summary>
        private void maskedTextBox_reg98_erro()
        {
            maskedTextBox_reg98.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg98.Text = "ERRO";
        }
        private void maskedTextBox_reg99_erro()
        {
            maskedTextBox_reg99.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg99.Text = "ERRO";
        }
        private void maskedTextBox_reg100_erro()
        {
            maskedTextBox_reg100.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg100.Text = "ERRO";
        }
        private void maskedTextBox_reg101_erro()
        {
            maskedTextBox_reg101.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg101.Text = "ERRO";
        }
        private void maskedTextBox_reg102_erro()
        {
            maskedTextBox_reg102.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg102.Text = "ERRO";
        }
        private void maskedTextBox_reg103_erro()
        {
            maskedTextBox_reg103.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg103.Text = "ERRO";
        }
        private void maskedTextBox_reg104_erro()
        {
            maskedTextBox_reg104.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg104.Text = "ERRO";
        }
        private void maskedTextBox_reg105_erro()
        {
            maskedTextBox_reg105.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg105.Text = "ERRO";
        }
        /// <summary>
        /// reg106 marks maskedTextBox_index_128, so no control named maskedTextBox_reg106 is
        /// changed here.
        /// </summary>
        private void maskedTextBox_reg106_erro()
        {
            maskedTextBox_index_128.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_index_128.Text = "ERRO";
        }
        /// <summary>
        /// From reg107 to reg117 every method marks the box that carries its own register number.
        /// </summary>
        private void maskedTextBox_reg107_erro()
        {
            maskedTextBox_reg107.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg107.Text = "ERRO";
        }
        private void maskedTextBox_reg108_erro()
        {
            maskedTextBox_reg108.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg108.Text = "ERRO";
        }
        private void maskedTextBox_reg109_erro()
        {
            maskedTextBox_reg109.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg109.Text = "ERRO";
        }
        private void maskedTextBox_reg110_erro()
        {
            maskedTextBox_reg110.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg110.Text = "ERRO";
        }
        private void maskedTextBox_reg111_erro()
        {
            maskedTextBox_reg111.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg111.Text = "ERRO";
        }
        private void maskedTextBox_reg112_erro()
        {
            maskedTextBox_reg112.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg112.Text = "ERRO";
        }
        private void maskedTextBox_reg113_erro()
        {
            maskedTextBox_reg113.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg113.Text = "ERRO";
        }
        private void maskedTextBox_reg114_erro()
        {
            maskedTextBox_reg114.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg114.Text = "ERRO";
        }
        private void maskedTextBox_reg115_erro()
        {
            maskedTextBox_reg115.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg115.Text = "ERRO";
        }
        private void maskedTextBox_reg116_erro()
        {
            // maskedTextBox_reg116 turns yellow before its text changes, so a TextChanged handler
            // on it already sees the yellow background.
            maskedTextBox_reg116.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg116.Text = "ERRO";
        }
        private void maskedTextBox_reg117_erro()
        {
            maskedTextBox_reg117.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_reg117.Text = "ERRO";
        }
        /// <summary>
        /// maskedTextBox22, 32, 19, 23, 11, 21, 25 and 9 follow in that order, each flagged
        /// independently.
        /// </summary>
        private void maskedTextBox22_erro()
        {
            maskedTextBox22.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox22.Text = "ERRO";
        }
        private void maskedTextBox32_erro()
        {
            maskedTextBox32.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox32.Text = "ERRO";
        }
        private void maskedTextBox19_erro()
        {
            maskedTextBox19.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox19.Text = "ERRO";
        }
        private void maskedTextBox23_erro()
        {
            maskedTextBox23.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox23.Text = "ERRO";
        }
        private void maskedTextBox11_erro()
        {
            maskedTextBox11.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox11.Text = "ERRO";
        }
        private void maskedTextBox21_erro()
        {
            maskedTextBox21.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox21.Text = "ERRO";
        }
        private void maskedTextBox25_erro()
        {
            maskedTextBox25.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox25.Text = "ERRO";
        }
        private void maskedTextBox9_erro()
        {
            maskedTextBox9.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox9.Text = "ERRO";
        }
        /// <summary>
        /// maskedTextBox_E_BI_EST is marked under its own name. maskedTextBox72 and maskedTextBox71
        /// follow, with the higher number first.
        /// </summary>
        private void maskedTextBox_E_BI_EST_erro()
        {
            maskedTextBox_E_BI_EST.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_E_BI_EST.Text = "ERRO";
        }
        private void maskedTextBox72_erro()
        {
            maskedTextBox72.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox72.Text = "ERRO";
        }
        private void maskedTextBox71_erro()
        {
            maskedTextBox71.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox71.Text = "ERRO";
        }
        /// <summary>
        /// reg120 marks maskedTextBox_ELINV. Its EH counterpart below is flagged through
        /// maskedTextBox_EHINV_erro, so the two halves of the pair are reached through differently
        /// formed names.
        /// </summary>
        private void maskedTextBox_reg120_erro()
        {
            maskedTextBox_ELINV.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_ELINV.Text = "ERRO";
        }
        private void maskedTextBox_EHINV_erro()
        {
            maskedTextBox_EHINV.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EHINV.Text = "ERRO";
        }
        /// <summary>
        /// From here, most EL-named methods are followed by a matching EH-named one, such as ELTIME
        /// and EHTIME. Each method marks only its own half of the pair.
        /// </summary>
        private void maskedTextBox_ELTIME_erro()
        {
            maskedTextBox_ELTIME.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_ELTIME.Text = "ERRO";
        }
        private void maskedTextBox_EHTIME_erro()
        {
            maskedTextBox_EHTIME.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EHTIME.Text = "ERRO";
        }
        /// <summary>
        /// maskedTextBox_EL_52 and maskedTextBox_EH_52 form one such pair.
        /// </summary>
        private void maskedTextBox_EL_52_erro()
        {
            maskedTextBox_EL_52.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EL_52.Text = "ERRO";
        }
        private void maskedTextBox_EH_52_erro()
        {
            maskedTextBox_EH_52.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EH_52.Text = "ERRO";
        }
        /// <summary>
        /// ELBLQ_79 and EHBLQ_79 form another pair; flagging one leaves the other at its current
        /// color and text.
        /// </summary>
        private void maskedTextBox_ELBLQ_79_erro()
        {
            maskedTextBox_ELBLQ_79.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_ELBLQ_79.Text = "ERRO";
        }
        private void maskedTextBox_EHBLQ_79_erro()
        {
            maskedTextBox_EHBLQ_79.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EHBLQ_79.Text = "ERRO";
        }
        /// <summary>
        /// maskedTextBox_E_BLQ_46 has no EL/EH counterpart in this file and is flagged on its own.
        /// </summary>
        private void maskedTextBox_E_BLQ_46_erro()
        {
            maskedTextBox_E_BLQ_46.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_E_BLQ_46.Text = "ERRO";
        }
        /// <summary>
        /// ELBLQ_N/EHBLQ_N and ELBLQ_GS/EHBLQ_GS are two more pairs, each box with its own method.
        /// </summary>
        private void maskedTextBox_ELBLQ_N_erro()
        {
            maskedTextBox_ELBLQ_N.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_ELBLQ_N.Text = "ERRO";
        }
        private void maskedTextBox_EHBLQ_N_erro()
        {
            maskedTextBox_EHBLQ_N.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EHBLQ_N.Text = "ERRO";
        }
        private void maskedTextBox_ELBLQ_GS_erro()
        {
            maskedTextBox_ELBLQ_GS.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_ELBLQ_GS.Text = "ERRO";
        }
        private void maskedTextBox_EHBLQ_GS_erro()
        {
            maskedTextBox_EHBLQ_GS.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EHBLQ_GS.Text = "ERRO";
        }
        /// <summary>
        /// maskedTextBox_ELBLQ67N has no underscore before 67, and it is a different control from
        /// maskedTextBox_ELBLQ_67 further down.
        /// </summary>
        private void maskedTextBox_ELBLQ67N_erro()
        {
            maskedTextBox_ELBLQ67N.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_ELBLQ67N.Text = "ERRO";
        }
        private void maskedTextBox_EHBLQ67N_erro()
        {
            maskedTextBox_EHBLQ67N.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EHBLQ67N.Text = "ERRO";
        }
        /// <summary>
        /// ELBLQ59N and EHBLQ59N are also distinct from ELBLQ_59 and EHBLQ_59 below.
        /// </summary>
        private void maskedTextBox_ELBLQ59N_erro()
        {
            maskedTextBox_ELBLQ59N.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_ELBLQ59N.Text = "ERRO";
        }
        private void maskedTextBox_EHBLQ59N_erro()
        {
            maskedTextBox_EHBLQ59N.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EHBLQ59N.Text = "ERRO";
        }
        /// <summary>
        /// The underscore-numbered pairs from ELBLQ_50 to EHBLQ_47 each take one box per method.
        /// </summary>
        private void maskedTextBox_ELBLQ_50_erro()
        {
            maskedTextBox_ELBLQ_50.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_ELBLQ_50.Text = "ERRO";
        }
        private void maskedTextBox_EHBLQ_50_erro()
        {
            maskedTextBox_EHBLQ_50.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EHBLQ_50.Text = "ERRO";
        }
        private void maskedTextBox_ELBLQ_51_erro()
        {
            maskedTextBox_ELBLQ_51.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_ELBLQ_51.Text = "ERRO";
        }
        private void maskedTextBox_EHBLQ_51_erro()
        {
            maskedTextBox_EHBLQ_51.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EHBLQ_51.Text = "ERRO";
        }
        private void maskedTextBox_ELBLQ_32_erro()
        {
            maskedTextBox_ELBLQ_32.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_ELBLQ_32.Text = "ERRO";
        }
        private void maskedTextBox_EHBLQ_32_erro()
        {
            maskedTextBox_EHBLQ_32.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EHBLQ_32.Text = "ERRO";
        }
        /// <summary>
        /// maskedTextBox_ELBLQ_67 is separate from maskedTextBox_ELBLQ67N above; the underscore is
        /// the only difference in the names.
        /// </summary>
        private void maskedTextBox_ELBLQ_67_erro()
        {
            maskedTextBox_ELBLQ_67.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_ELBLQ_67.Text = "ERRO";
        }
        private void maskedTextBox_EHBLQ_67_erro()
        {
            maskedTextBox_EHBLQ_67.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EHBLQ_67.Text = "ERRO";
        }
        private void maskedTextBox_ELBLQ_27_erro()
        {
            maskedTextBox_ELBLQ_27.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_ELBLQ_27.Text = "ERRO";
        }
        private void maskedTextBox_EHBLQ_27_erro()
        {
            maskedTextBox_EHBLQ_27.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EHBLQ_27.Text = "ERRO";
        }
        private void maskedTextBox_ELBLQ_59_erro()
        {
            maskedTextBox_ELBLQ_59.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_ELBLQ_59.Text = "ERRO";
        }
        private void maskedTextBox_EHBLQ_59_erro()
        {
            maskedTextBox_EHBLQ_59.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EHBLQ_59.Text = "ERRO";
        }
        private void maskedTextBox_ELBLQ_81_erro()
        {
            maskedTextBox_ELBLQ_81.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_ELBLQ_81.Text = "ERRO";
        }
        private void maskedTextBox_EHBLQ_81_erro()
        {
            maskedTextBox_EHBLQ_81.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EHBLQ_81.Text = "ERRO";
        }
        private void maskedTextBox_ELBLQ_47_erro()
        {
            maskedTextBox_ELBLQ_47.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_ELBLQ_47.Text = "ERRO";
        }
        private void maskedTextBox_EHBLQ_47_erro()
        {
            maskedTextBox_EHBLQ_47.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EHBLQ_47.Text = "ERRO";
        }
        /// <summary>
        /// maskedTextBox_EBCLOSE is flagged alone, between the 47 pair and the 37 pair.
        /// </summary>
        private void maskedTextBox_EBCLOSE_erro()
        {
            maskedTextBox_EBCLOSE.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EBCLOSE.Text = "ERRO";
        }
        private void maskedTextBox_ELBLQ_37_erro()
        {
            maskedTextBox_ELBLQ_37.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_ELBLQ_37.Text = "ERRO";
        }
        private void maskedTextBox_EHBLQ_37_erro()
        {
            maskedTextBox_EHBLQ_37.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EHBLQ_37.Text = "ERRO";
        }
        /// <summary>
        /// ELBLQ_78 and EHBLQ_78 make up the last EL/EH pair in this file.
        /// </summary>
        private void maskedTextBox_ELBLQ_78_erro()
        {
            maskedTextBox_ELBLQ_78.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_ELBLQ_78.Text = "ERRO";
        }
        private void maskedTextBox_EHBLQ_78_erro()
        {
            maskedTextBox_EHBLQ_78.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_EHBLQ_78.Text = "ERRO";
        }
        /// <summary>
        /// E_R49, E_BLQ_49 and E_R66 are single boxes, each with its own name-matched method.
        /// </summary>
        private void maskedTextBox_E_R49_erro()
        {
            maskedTextBox_E_R49.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_E_R49.Text = "ERRO";
        }
        private void maskedTextBox_E_BLQ_49_erro()
        {
            maskedTextBox_E_BLQ_49.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_E_BLQ_49.Text = "ERRO";
        }
        private void maskedTextBox_E_R66_erro()
        {
            maskedTextBox_E_R66.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_E_R66.Text = "ERRO";
        }
        /// <summary>
        /// reg127 marks maskedTextBox_E_XB_RL3 and reg128 marks maskedTextBox_E_XB_RL4, so here too
        /// the register number does not appear in the control's name.
        /// </summary>
        private void maskedTextBox_reg127_erro()
        {
            maskedTextBox_E_XB_RL3.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox_E_XB_RL3.Text = "ERRO";
        }
        private void maskedTextBox_reg128_erro()
        {
            maskedTextBox_E_XB_RL4.BackColor = System.Drawing.Color.Yellow;
            // As in every method above, the box keeps "ERRO" and the yellow background until other
            // code writes to it again.
            maskedTextBox_E_XB_RL4.Text = "ERRO";
        }
    }
}
