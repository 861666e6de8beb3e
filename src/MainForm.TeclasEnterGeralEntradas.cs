/*
 * Makes Enter in the MainForm's data-entry fields move the cursor to a fixed next field, giving
 * each group of fields a set keyboard order. Each KeyPress handler checks for the carriage-return
 * character, gives focus to one hard-coded target control and selects all of its text. The
 * handlers link up into linear chains and closed rings, so the visiting order exists only as these
 * source-to-target pairs. Three steps branch on form state that the handlers only read:
 * ImagemTermica decides whether maskedTextBox57 is visited, and SelecaoProduto decides which extra
 * fields appear in the long E chain. Apart from comboBox_SETA_XB, no handler acts on any key other
 * than Enter.
 */
namespace Microsoft.Samples.SerialTest
{
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts a linear chain: F_DF_DT_SOBRE → 34 → 40 → 33 → 39 → 31 → 36 → 17 → 16 → 24 → 8 →
        /// 35 → maskedTextBox_F_F_SUB_1. A handler only knows its own successor. To insert a field,
        /// point the predecessor's handler at the new field, then give the new field a handler that
        /// targets the old successor.
        /// </summary>
        private void maskedTextBox_F_DF_DT_SOBRE_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 0xd is the carriage-return character that KeyPress reports for the Enter key. Any
            // other character skips the block, and e.Handled is never set, so the key also goes
            // through the control's normal processing.
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox34.Focus();
                // Selecting after focusing means the next keystroke replaces the field's whole old
                // value instead of being inserted among the mask characters.
                maskedTextBox34.SelectAll();
            }
        }
        /// <summary>
        /// Every handler in this file repeats this same test. If a control is renamed, both the
        /// Focus call and the SelectAll call in its predecessor's handler must be changed, or the
        /// build breaks.
        /// </summary>
        private void maskedTextBox34_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox40.Focus();
                maskedTextBox40.SelectAll();
            }
        }
        #region MOVER_ENTER
        /// <summary>
        /// The MOVER_ENTER region opens here and closes after the class's closing brace, so it
        /// spans every remaining handler in the file.
        /// </summary>
        private void maskedTextBox40_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox33.Focus();
                maskedTextBox33.SelectAll();
            }
        }
        private void maskedTextBox33_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox39.Focus();
                maskedTextBox39.SelectAll();
            }
        }
        private void maskedTextBox39_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox31.Focus();
                maskedTextBox31.SelectAll();
            }
        }
        private void maskedTextBox31_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox36.Focus();
                maskedTextBox36.SelectAll();
            }
        }
        private void maskedTextBox36_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox17.Focus();
                maskedTextBox17.SelectAll();
            }
        }
        private void maskedTextBox17_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox16.Focus();
                maskedTextBox16.SelectAll();
            }
        }
        private void maskedTextBox16_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox24.Focus();
                maskedTextBox24.SelectAll();
            }
        }
        private void maskedTextBox24_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox8.Focus();
                maskedTextBox8.SelectAll();
            }
        }
        /// <summary>
        /// Example of tracing the chain: four Enter presses starting in maskedTextBox17 pass
        /// through 16, 24 and 8 and leave the cursor in maskedTextBox35 with its text selected.
        /// </summary>
        private void maskedTextBox8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox35.Focus();
                maskedTextBox35.SelectAll();
            }
        }
        /// <summary>
        /// Last link of the first chain. No handler in this file continues from
        /// maskedTextBox_F_F_SUB_1, so Enter presses stop advancing there.
        /// </summary>
        private void maskedTextBox35_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_F_F_SUB_1.Focus();
                maskedTextBox_F_F_SUB_1.SelectAll();
            }
        }
        /// <summary>
        /// maskedTextBox_TempLD shares its target with maskedTextBox4_KeyPress,
        /// comboBox_set_programado and maskedTextBox_index_88. All four send focus to
        /// maskedTextBox_RTC_FN, and no handler here moves on from RTC_FN.
        /// </summary>
        private void maskedTextBox_TempLD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_RTC_FN.Focus();
                maskedTextBox_RTC_FN.SelectAll();
            }
        }
        /// <summary>
        /// Starts a closed loop of twelve steps: comboBox_N_RA → Tmorto_1 → Set_ra_1 → Tmorto_2 →
        /// Set_ra_2 → Tmorto_3 → Set_ra_3 → Tmorto_4 → Set_ra_4 → tempo_reset → TpulsoRA → TsincRA
        /// → back to comboBox_N_RA. Once the cursor is inside, Enter never leaves this group.
        /// </summary>
        private void comboBox_N_RA_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_Tmorto_1.Focus();
                maskedTextBox_Tmorto_1.SelectAll();
            }
        }
        private void maskedTextBox_Tmorto_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.comboBox_Set_ra_1.Focus();
                // On a combo box, SelectAll selects the text in its editable portion, so typing
                // replaces the text shown rather than appending to it.
                comboBox_Set_ra_1.SelectAll();
            }
        }
        private void comboBox_Set_ra_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_Tmorto_2.Focus();
                maskedTextBox_Tmorto_2.SelectAll();
            }
        }
        private void maskedTextBox_Tmorto_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.comboBox_Set_ra_2.Focus();
                comboBox_Set_ra_2.SelectAll();
            }
        }
        private void comboBox_Set_ra_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_Tmorto_3.Focus();
                maskedTextBox_Tmorto_3.SelectAll();
            }
        }
        private void maskedTextBox_Tmorto_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.comboBox_Set_ra_3.Focus();
                comboBox_Set_ra_3.SelectAll();
            }
        }
        private void comboBox_Set_ra_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_Tmorto_4.Focus();
                maskedTextBox_Tmorto_4.SelectAll();
            }
        }
        private void maskedTextBox_Tmorto_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.comboBox_Set_ra_4.Focus();
                comboBox_Set_ra_4.SelectAll();
            }
        }
        /// <summary>
        /// After the four alternating Tmorto/Set_ra pairs, the loop passes through three timing
        /// fields before returning to its start.
        /// </summary>
        private void comboBox_Set_ra_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_tempo_reset.Focus();
                maskedTextBox_tempo_reset.SelectAll();
            }
        }
        private void maskedTextBox_tempo_reset_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_TpulsoRA.Focus();
                maskedTextBox_TpulsoRA.SelectAll();
            }
        }
        private void maskedTextBox_TpulsoRA_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_TsincRA.Focus();
                maskedTextBox_TsincRA.SelectAll();
            }
        }
        /// <summary>
        /// Closes the loop by returning to comboBox_N_RA. Example: twelve Enter presses starting in
        /// comboBox_N_RA land back on it.
        /// </summary>
        private void maskedTextBox_TsincRA_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.comboBox_N_RA.Focus();
                comboBox_N_RA.SelectAll();
            }
        }
        /// <summary>
        /// Date and time ring: Ano → Mes → Dia → Hora → Minuto → Segundo → Ano. Example: six Enter
        /// presses starting in maskedTextBox_Ano visit the other five fields and return to Ano with
        /// its text selected.
        /// </summary>
        private void maskedTextBox_Ano_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_Mes.Focus();
                maskedTextBox_Mes.SelectAll();
            }
        }
        private void maskedTextBox_Mes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_Dia.Focus();
                maskedTextBox_Dia.SelectAll();
            }
        }
        private void maskedTextBox_Dia_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_Hora.Focus();
                maskedTextBox_Hora.SelectAll();
            }
        }
        private void maskedTextBox_Hora_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_Minuto.Focus();
                maskedTextBox_Minuto.SelectAll();
            }
        }
        private void maskedTextBox_Minuto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_Segundo.Focus();
                maskedTextBox_Segundo.SelectAll();
            }
        }
        /// <summary>
        /// Wraps from the seconds field back to the year field instead of leaving the group, which
        /// keeps all six date and time fields in one cycle.
        /// </summary>
        private void maskedTextBox_Segundo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_Ano.Focus();
                maskedTextBox_Ano.SelectAll();
            }
        }
        /// <summary>
        /// A second handler, maskedTextBox4_KeyPress_1, sends Enter from maskedTextBox4 to
        /// maskedTextBox6 instead of RTC_FN. Which of the two takes effect depends on how the
        /// control's KeyPress event is wired.
        /// </summary>
        private void maskedTextBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_RTC_FN.Focus();
                maskedTextBox_RTC_FN.SelectAll();
            }
        }
        /// <summary>
        /// The combo box sends Enter straight to maskedTextBox_RTC_FN, like the other handlers that
        /// target that field.
        /// </summary>
        private void comboBox_set_programado_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_RTC_FN.Focus();
                maskedTextBox_RTC_FN.SelectAll();
            }
        }
        /// <summary>
        /// Ring of six fields: set_open → index_86 → index_87 → index_67 → index_68 → index_69 →
        /// set_open. The order jumps from 87 down to 67, so the numeric suffixes do not give the
        /// visiting order.
        /// </summary>
        private void maskedTextBox_set_open_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_index_86.Focus();
                maskedTextBox_index_86.SelectAll();
            }
        }
        private void maskedTextBox_index_86_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_index_87.Focus();
                maskedTextBox_index_87.SelectAll();
            }
        }
        private void maskedTextBox_index_87_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_index_67.Focus();
                maskedTextBox_index_67.SelectAll();
            }
        }
        /// <summary>
        /// index_88 is outside the set_open ring. It sends Enter to maskedTextBox_RTC_FN instead of
        /// to another index field.
        /// </summary>
        private void maskedTextBox_index_88_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_RTC_FN.Focus();
                maskedTextBox_RTC_FN.SelectAll();
            }
        }
        /// <summary>
        /// Continues the ring from index_87. After index_69, the ring returns to set_open.
        /// </summary>
        private void maskedTextBox_index_67_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_index_68.Focus();
                maskedTextBox_index_68.SelectAll();
            }
        }
        private void maskedTextBox_index_68_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_index_69.Focus();
                maskedTextBox_index_69.SelectAll();
            }
        }
        private void maskedTextBox_index_69_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_set_open.Focus();
                maskedTextBox_set_open.SelectAll();
            }
        }
        /// <summary>
        /// maskedTextBox_serie leads into a two-field ring through Tag. After that, Enter
        /// alternates between Tag and PrgSenha and never comes back to serie.
        /// </summary>
        private void maskedTextBox_serie_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_Tag.Focus();
                maskedTextBox_Tag.SelectAll();
            }
        }
        private void maskedTextBox_PrgSenha_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_Tag.Focus();
                maskedTextBox_Tag.SelectAll();
            }
        }
        /// <summary>
        /// Sends focus to PrgSenha, and PrgSenha's handler sends it back here. This pair is what
        /// closes the two-field ring.
        /// </summary>
        private void maskedTextBox_Tag_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_PrgSenha.Focus();
                maskedTextBox_PrgSenha.SelectAll();
            }
        }
        private void maskedTextBox14_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void maskedTextBox15_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Starts a chain: 18 → 20 → 19 → 23 → 21 → 25 → 4. Through maskedTextBox4_KeyPress_1 it
        /// continues → 6 → 30 → 29 → 28 → 27 → 26, branches at 26, and ends with 38 → 37 → 14.
        /// </summary>
        private void maskedTextBox18_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox20.Focus();
                maskedTextBox20.SelectAll();
            }
        }
        private void maskedTextBox20_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox19.Focus();
                maskedTextBox19.SelectAll();
            }
        }
        private void maskedTextBox19_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox23.Focus();
                maskedTextBox23.SelectAll();
            }
        }
        private void maskedTextBox23_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox21.Focus();
                maskedTextBox21.SelectAll();
            }
        }
        private void maskedTextBox21_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox25.Focus();
                maskedTextBox25.SelectAll();
            }
        }
        /// <summary>
        /// Hands off to maskedTextBox4. From there, the path continues to 6 only if
        /// maskedTextBox4_KeyPress_1 is the handler attached to that field.
        /// </summary>
        private void maskedTextBox25_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox4.Focus();
                maskedTextBox4.SelectAll();
            }
        }
        /// <summary>
        /// This handler carries the 18-to-37 chain onward to maskedTextBox6, whereas
        /// maskedTextBox4_KeyPress sends the same field to RTC_FN.
        /// </summary>
        private void maskedTextBox4_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox6.Focus();
                maskedTextBox6.SelectAll();
            }
        }
        private void maskedTextBox6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox30.Focus();
                maskedTextBox30.SelectAll();
            }
        }
        /// <summary>
        /// The chain runs through 30, 29, 28, 27 and 26 in descending order.
        /// </summary>
        private void maskedTextBox30_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox29.Focus();
                maskedTextBox29.SelectAll();
            }
        }
        private void maskedTextBox29_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox28.Focus();
                maskedTextBox28.SelectAll();
            }
        }
        private void maskedTextBox28_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox27.Focus();
                maskedTextBox27.SelectAll();
            }
        }
        private void maskedTextBox27_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox26.Focus();
                maskedTextBox26.SelectAll();
            }
        }
        /// <summary>
        /// The only branch in this chain. If ImagemTermica equals "IT", Enter stops at
        /// maskedTextBox57 first. For any other value, null included, it skips straight to
        /// maskedTextBox38. Example: with "IT" the path is 26 → 57 → 38; otherwise it is 26 → 38.
        /// </summary>
        private void maskedTextBox26_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                if (ImagemTermica == "IT")
                {
                    this.maskedTextBox57.Focus();
                    maskedTextBox57.SelectAll();
                }
                else
                {
                    this.maskedTextBox38.Focus();
                    maskedTextBox38.SelectAll();
                }
            }
        }
        /// <summary>
        /// Reached only through the ImagemTermica branch. It rejoins the common path at
        /// maskedTextBox38, so both routes continue the same way from there.
        /// </summary>
        private void maskedTextBox57_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox38.Focus();
                maskedTextBox38.SelectAll();
            }
        }
        private void maskedTextBox38_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox37.Focus();
                maskedTextBox37.SelectAll();
            }
        }
        /// <summary>
        /// Final link of this chain, moving the cursor to maskedTextBox14.
        /// </summary>
        private void maskedTextBox37_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox14.Focus();
                maskedTextBox14.SelectAll();
            }
        }
        /// <summary>
        /// Longest chain in the file: E_BI_EST → ELINV → EHINV → T_E_TIME → ELTIME → EHTIME → EL_52
        /// → EH_52. It then runs through the ELBLQ/EHBLQ pairs, E_LOCAL, E_BA_OK and E_HLT, the two
        /// XB combo/text pairs, XB_RL1 to XB_RL5 and E_R86E, and ends at EBCLOSE.
        /// </summary>
        private void maskedTextBox_E_BI_EST_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_ELINV.Focus();
                maskedTextBox_ELINV.SelectAll();
            }
        }
        private void maskedTextBox_ELINV_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EHINV.Focus();
                maskedTextBox_EHINV.SelectAll();
            }
        }
        private void maskedTextBox_EHINV_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_T_E_TIME.Focus();
                maskedTextBox_T_E_TIME.SelectAll();
            }
        }
        private void maskedTextBox_T_E_TIME_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_ELTIME.Focus();
                maskedTextBox_ELTIME.SelectAll();
            }
        }
        private void maskedTextBox_ELTIME_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EHTIME.Focus();
                maskedTextBox_EHTIME.SelectAll();
            }
        }
        /// <summary>
        /// Moves from the time fields to the EL_52/EH_52 pair, the last step before the
        /// product-dependent branch.
        /// </summary>
        private void maskedTextBox_EHTIME_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EL_52.Focus();
                maskedTextBox_EL_52.SelectAll();
            }
        }
        private void maskedTextBox_EL_52_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EH_52.Focus();
                maskedTextBox_EH_52.SelectAll();
            }
        }
        /// <summary>
        /// Product-dependent step. If SelecaoProduto equals "5500-1" or "5500-5", Enter visits the
        /// ELBLQ_79/EHBLQ_79 pair before ELBLQ67N. Any other value, null included, skips that pair.
        /// Example: with "5500-5" the path is EH_52 → ELBLQ_79 → EHBLQ_79 → ELBLQ67N; otherwise it
        /// is EH_52 → ELBLQ67N.
        /// </summary>
        private void maskedTextBox_EH_52_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                if (SelecaoProduto == "5500-1" || SelecaoProduto == "5500-5")
                {
                    this.maskedTextBox_ELBLQ_79.Focus();
                    maskedTextBox_ELBLQ_79.SelectAll();
                }
                else
                {
                    this.maskedTextBox_ELBLQ67N.Focus();
                    maskedTextBox_ELBLQ67N.SelectAll();
                }
            }
        }
        private void maskedTextBox_ELBLQ_79_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EHBLQ_79.Focus();
                maskedTextBox_EHBLQ_79.SelectAll();
            }
        }
        /// <summary>
        /// Rejoins the common path at ELBLQ67N, the same field the else branch in
        /// maskedTextBox_EH_52_KeyPress targets.
        /// </summary>
        private void maskedTextBox_EHBLQ_79_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_ELBLQ67N.Focus();
                maskedTextBox_ELBLQ67N.SelectAll();
            }
        }
        /// <summary>
        /// From here the fields come in low/high pairs in this order: 67N, GS, N, 59N, 32, 67, 50,
        /// 51, 27, 59, 81, 47, 37, 78. Each ELBLQ field passes to its matching EHBLQ field, and
        /// each EHBLQ field passes to the next pair's ELBLQ field. To move a pair, change the EHBLQ
        /// handler just before it and its own EHBLQ handler's target.
        /// </summary>
        private void maskedTextBox_ELBLQ67N_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EHBLQ67N.Focus();
                maskedTextBox_EHBLQ67N.SelectAll();
            }
        }
        private void maskedTextBox_EHBLQ67N_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_ELBLQ_GS.Focus();
                maskedTextBox_ELBLQ_GS.SelectAll();
            }
        }
        private void maskedTextBox_ELBLQ_GS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EHBLQ_GS.Focus();
                maskedTextBox_EHBLQ_GS.SelectAll();
            }
        }
        private void maskedTextBox_EHBLQ_GS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_ELBLQ_N.Focus();
                maskedTextBox_ELBLQ_N.SelectAll();
            }
        }
        private void maskedTextBox_ELBLQ_N_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EHBLQ_N.Focus();
                maskedTextBox_EHBLQ_N.SelectAll();
            }
        }
        private void maskedTextBox_EHBLQ_N_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_ELBLQ59N.Focus();
                maskedTextBox_ELBLQ59N.SelectAll();
            }
        }
        private void maskedTextBox_ELBLQ59N_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EHBLQ59N.Focus();
                maskedTextBox_EHBLQ59N.SelectAll();
            }
        }
        private void maskedTextBox_EHBLQ59N_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_ELBLQ_32.Focus();
                maskedTextBox_ELBLQ_32.SelectAll();
            }
        }
        private void maskedTextBox_ELBLQ_32_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EHBLQ_32.Focus();
                maskedTextBox_EHBLQ_32.SelectAll();
            }
        }
        /// <summary>
        /// In this chain, the 32 pair leads into the 67 pair. ELBLQ_67 and ELBLQ67N are separate
        /// fields at different points in the chain.
        /// </summary>
        private void maskedTextBox_EHBLQ_32_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_ELBLQ_67.Focus();
                maskedTextBox_ELBLQ_67.SelectAll();
            }
        }
        private void maskedTextBox_ELBLQ_67_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EHBLQ_67.Focus();
                maskedTextBox_EHBLQ_67.SelectAll();
            }
        }
        private void maskedTextBox_EHBLQ_67_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_ELBLQ_50.Focus();
                maskedTextBox_ELBLQ_50.SelectAll();
            }
        }
        private void maskedTextBox_ELBLQ_50_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EHBLQ_50.Focus();
                maskedTextBox_EHBLQ_50.SelectAll();
            }
        }
        private void maskedTextBox_EHBLQ_50_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_ELBLQ_51.Focus();
                maskedTextBox_ELBLQ_51.SelectAll();
            }
        }
        private void maskedTextBox_ELBLQ_51_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EHBLQ_51.Focus();
                maskedTextBox_EHBLQ_51.SelectAll();
            }
        }
        private void maskedTextBox_EHBLQ_51_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_ELBLQ_27.Focus();
                maskedTextBox_ELBLQ_27.SelectAll();
            }
        }
        private void maskedTextBox_ELBLQ_27_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EHBLQ_27.Focus();
                maskedTextBox_EHBLQ_27.SelectAll();
            }
        }
        private void maskedTextBox_EHBLQ_27_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_ELBLQ_59.Focus();
                maskedTextBox_ELBLQ_59.SelectAll();
            }
        }
        /// <summary>
        /// The 59 pair comes after the 27 pair and is separate from the 59N pair visited earlier.
        /// </summary>
        private void maskedTextBox_ELBLQ_59_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EHBLQ_59.Focus();
                maskedTextBox_EHBLQ_59.SelectAll();
            }
        }
        private void maskedTextBox_EHBLQ_59_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_ELBLQ_81.Focus();
                maskedTextBox_ELBLQ_81.SelectAll();
            }
        }
        private void maskedTextBox_ELBLQ_81_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EHBLQ_81.Focus();
                maskedTextBox_EHBLQ_81.SelectAll();
            }
        }
        private void maskedTextBox_EHBLQ_81_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_ELBLQ_47.Focus();
                maskedTextBox_ELBLQ_47.SelectAll();
            }
        }
        private void maskedTextBox_ELBLQ_47_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EHBLQ_47.Focus();
                maskedTextBox_EHBLQ_47.SelectAll();
            }
        }
        private void maskedTextBox_EHBLQ_47_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_ELBLQ_37.Focus();
                maskedTextBox_ELBLQ_37.SelectAll();
            }
        }
        private void maskedTextBox_ELBLQ_37_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EHBLQ_37.Focus();
                maskedTextBox_EHBLQ_37.SelectAll();
            }
        }
        private void maskedTextBox_EHBLQ_37_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_ELBLQ_78.Focus();
                maskedTextBox_ELBLQ_78.SelectAll();
            }
        }
        private void maskedTextBox_ELBLQ_78_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EHBLQ_78.Focus();
                maskedTextBox_EHBLQ_78.SelectAll();
            }
        }
        /// <summary>
        /// The last low/high pair hands off to the E_LOCAL → E_BA_OK → E_HLT sequence, which leads
        /// into the XB combo boxes.
        /// </summary>
        private void maskedTextBox_EHBLQ_78_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_E_LOCAL.Focus();
                maskedTextBox_E_LOCAL.SelectAll();
            }
        }
        private void maskedTextBox_E_LOCAL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_E_BA_OK.Focus();
                maskedTextBox_E_BA_OK.SelectAll();
            }
        }
        private void maskedTextBox_E_BA_OK_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_E_HLT.Focus();
                maskedTextBox_E_HLT.SelectAll();
            }
        }
        private void maskedTextBox_E_HLT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.comboBox_SETA_XB.Focus();
                comboBox_SETA_XB.SelectAll();
            }
        }
        /// <summary>
        /// Any key other than Enter pressed in this combo box empties maskedTextBox_E_XBSETA.
        /// Typing a new choice therefore discards the value entered beside it. Enter keeps that
        /// value and moves the cursor to it with its text selected.
        /// </summary>
        private void comboBox_SETA_XB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_E_XBSETA.Focus();
                maskedTextBox_E_XBSETA.SelectAll();
            }
            else maskedTextBox_E_XBSETA.Text = "";
        }
        private void maskedTextBox_E_XBSETA_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.comboBox_SETB_XB.Focus();
                comboBox_SETB_XB.SelectAll();
            }
        }
        /// <summary>
        /// Unlike comboBox_SETA_XB's handler, this one ignores every key except Enter. Other keys
        /// leave maskedTextBox_E_XBSETB unchanged.
        /// </summary>
        private void comboBox_SETB_XB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_E_XBSETB.Focus();
                maskedTextBox_E_XBSETB.SelectAll();
            }
        }
        private void maskedTextBox_E_XBSETB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_E_XB_RL1.Focus();
                maskedTextBox_E_XB_RL1.SelectAll();
            }
        }
        /// <summary>
        /// The fields XB_RL1 to XB_RL5 are visited in ascending order, then the chain moves to
        /// maskedTextBox_E_R86E.
        /// </summary>
        private void maskedTextBox_E_XB_RL1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_E_XB_RL2.Focus();
                maskedTextBox_E_XB_RL2.SelectAll();
            }
        }
        private void maskedTextBox_E_XB_RL2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_E_XB_RL3.Focus();
                maskedTextBox_E_XB_RL3.SelectAll();
            }
        }
        private void maskedTextBox_E_XB_RL3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_E_XB_RL4.Focus();
                maskedTextBox_E_XB_RL4.SelectAll();
            }
        }
        private void maskedTextBox_E_XB_RL4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_E_XB_RL5.Focus();
                maskedTextBox_E_XB_RL5.SelectAll();
            }
        }
        private void maskedTextBox_E_XB_RL5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_E_R86E.Focus();
                maskedTextBox_E_R86E.SelectAll();
            }
        }
        /// <summary>
        /// Second product test, using the same two values as maskedTextBox_EH_52_KeyPress. For
        /// "5500-1" or "5500-5", Enter goes straight to EBCLOSE. Otherwise it visits
        /// maskedTextBox71 and maskedTextBox72 first. So those two products gain the
        /// ELBLQ_79/EHBLQ_79 pair and skip 71 and 72, and every other product does the reverse.
        /// </summary>
        private void maskedTextBox_E_R86E_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                if (SelecaoProduto == "5500-1" || SelecaoProduto == "5500-5")
                {
                    this.maskedTextBox_EBCLOSE.Focus();
                    maskedTextBox_EBCLOSE.SelectAll();
                }
                else
                {
                    this.maskedTextBox71.Focus();
                    maskedTextBox71.SelectAll();
                }
            }
        }
        /// <summary>
        /// Reached only when SelecaoProduto is neither "5500-1" nor "5500-5". Example: with any
        /// other product, the path is R86E → 71 → 72 → EBCLOSE.
        /// </summary>
        private void maskedTextBox71_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox72.Focus();
                maskedTextBox72.SelectAll();
            }
        }
        /// <summary>
        /// Rejoins at maskedTextBox_EBCLOSE, where both product branches of the chain end.
        /// </summary>
        private void maskedTextBox72_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xd)
            {
                //Important
                this.maskedTextBox_EBCLOSE.Focus();
                maskedTextBox_EBCLOSE.SelectAll();
            }
        }
    }
    #endregion MOVER_ENTER
}
