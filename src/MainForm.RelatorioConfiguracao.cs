/*
 * Builds a semicolon-separated text report of the form's current settings and leaves it in the
 * shared field work_txt, replacing whatever that field held before. The one method reads check
 * boxes, masked text boxes, combo boxes, radio buttons and labels in a fixed order. It writes them
 * as bracketed sections, one setting per CRLF-ended row: a free-text header, [CONFIG], [RTP-RTC],
 * four [SET n] blocks, timing and frequency sections, outputs, inputs, serial ports and the two
 * DNP lists. Which rows appear, and under which label text, depends on exact string comparisons of
 * SelecaoProduto and ImagemTermica. While it builds the set blocks it moves
 * comboBox_SetVisualizado through indexes 0 to 3 and then back to 0, so a call changes visible
 * control state and must run on the thread that owns the form's controls.
 */
using System.Windows.Forms;
using System.IO.Ports;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Produces the whole report by appending to work_txt, in document order, and returns
        /// nothing; the caller reads work_txt afterwards. Rows follow a column layout: a section
        /// tag in column 0, a group name in column 1, a label in column 3 and the value in column
        /// 4, with an optional unit further right. The first assignment uses = rather than +=, so
        /// calling the method twice gives the same text for the same control state instead of
        /// doubling it. The only control written to is comboBox_SetVisualizado, which the set loop
        /// changes and then restores to index 0.
        /// </summary>
        private void add_config_txt_void()
        {
            // The header rows use a two-cell layout, label then value, instead of the column-3
            // layout used later. For example, if maskedTextBox_OS holds 123, the row becomes
            // "OS:;123" followed by CRLF. The first label keeps a space before its semicolon, so
            // its cell reads "Rele: " with the trailing space. A MaskedTextBox returns its Text as
            // the control formats it, so any mask literals it includes are copied unchanged.
            work_txt  = "Rele: ;" + maskedTextBox_Rele.Text + "\r\n";
            work_txt += "Local:;" + maskedTextBox_Local.Text + "\r\n";
            work_txt += "OA:;" + maskedTextBox_OA.Text + "\r\n";
            work_txt += "OS:;" + maskedTextBox_OS.Text + "\r\n";
            work_txt += "DATA:;" + maskedTextBox_DATA.Text + "\r\n";
            work_txt += "Equipamento:;" + maskedTextBox_Equipamento.Text + "\r\n";
            work_txt += "Responsavel:;" + maskedTextBox_Responsavel.Text + "\r\n";
            // An extra CRLF leaves one empty row between the free-text header and the [CONFIG]
            // section, so a spreadsheet shows the header as a separate block.
            work_txt += "\r\n";



            // Section tags are appended without a line break, so the tag shares a row with the
            // first entry that follows. Here, with the Hab-Amp box checked, the first row reads
            // "[CONFIG];Display;;Hab-Amp;ON": the tag is in column 0, Display in column 1, column
            // 2 is empty, the label is in column 3 and the value is in column 4.
            work_txt += "[CONFIG]";

            // The group name starts with one semicolon so it lands in column 1 next to the tag.
            // The label that follows adds two more semicolons to reach column 3.
            work_txt += ";Display";

            work_txt += ";;Hab-Amp";
            // Every on/off setting in this section uses the same pattern: the label, then ";ON"
            // when the box is checked or ";OFF" when it is not, then CRLF. A row always gets one
            // of the two words, so an unchecked box still produces a row.
            if (this.checkBox_REG_HAB_AMP.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";

            // Rows after the first one in a section start with three empty cells so their labels
            // line up in column 3 under Hab-Amp. For example, an unchecked Hab-Volt box gives
            // ";;;Hab-Volt;OFF".
            work_txt += ";;;Hab-Volt";
            if (this.checkBox_REG_HAB_VOLT.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";

            work_txt += ";;;Hab-Freq";
            if (this.checkBox_REG_HAB_HZ.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";

            work_txt += ";;;Hab-Watt";
            if (this.checkBox_REG_HAB_VA.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";

            work_txt += ";;;Hab-cos";
            if (this.checkBox_REG_HAB_COS.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";

            // The order of these rows is the order in the file. A reader that finds settings by
            // row position rather than by label relies on this sequence staying the same.
            work_txt += ";;;HabV27-0";
            if (this.checkBox_REG_HAB_V_27_0.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";

            work_txt += ";;;Hab-(delta)25";
            if (this.checkBox_REG_HAB_DELTA_25.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";

            work_txt += ";;;Hab-(graus)C";
            if (this.checkBox_REG_HAB_GRAUS_C.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";

            // The comparison is an exact, case-sensitive string match, so only the value "IT" adds
            // these two rows; "it" or "IT " does not. If ImagemTermica is null, == returns false
            // without throwing, and the rows are left out.
            if (this.ImagemTermica == "IT")
            {
                // Hab-IMG reads checkBox_REG_HAB_DISP_I49 and Hab-T66 reads
                // checkBox_REG_HAB_DSP_66. The labels and control names differ, so keep each pair
                // as written when editing.
                work_txt += ";;;Hab-IMG";
                if (this.checkBox_REG_HAB_DISP_I49.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";

                work_txt += ";;;Hab-T66";
                if (this.checkBox_REG_HAB_DSP_66.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
            }

            // The ";PROT" group cell opens a new row and is joined by whatever row comes next. For
            // the 6000 strings that is ";;Hab-50", giving ";PROT;;Hab-50;ON". For any other value
            // it is ";;Hab-50Q", so the PROT group always shares a row with the first protection
            // label written.
            work_txt += ";PROT";
            // The product checks compare SelecaoProduto with literal strings in pairs, a "-1" and
            // a "-5" variant of each model. A value that matches none of the listed strings keeps
            // only the rows outside these conditions, so the section still appears but shorter.
            if (this.SelecaoProduto == "6000-1" || this.SelecaoProduto == "6000-5")

            {
                work_txt += ";;Hab-50";
                if (this.checkBox_REG_HAB_67t1_50_1.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";    
            }

            // Hab-50Q is unconditional and appears for every SelecaoProduto value.
            work_txt += ";;Hab-50Q";
            if (this.checkBox_REG_HAB_50Q.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";



            // checkBox_REG_HAB_67_2 is reported under two different labels: Hab-51 for the 6000
            // strings here, and Hab-67_2 for the 6100 strings in the next block. SelecaoProduto
            // cannot equal strings from both pairs, so at most one of the two rows is written, and
            // for 5500 or any other value neither is written.
            if (this.SelecaoProduto == "6000-1" || this.SelecaoProduto == "6000-5")
            {
                work_txt += ";;;Hab-51";
                if (this.checkBox_REG_HAB_67_2.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
            }

            if (this.SelecaoProduto == "6100-1" || this.SelecaoProduto == "6100-5")
            {
                work_txt += ";;;Hab-67_2";
                if (this.checkBox_REG_HAB_67_2.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
            }


            // Hab-51Q and Hab-51v are written for every product, placed between the
            // product-specific 51 and 50N rows.
            work_txt += ";;;Hab-51Q";
            if (this.checkBox_REG_HAB_51Q.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";

            work_txt += ";;;Hab-51v";
            if (this.checkBox_REG_HAB_51V.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";



            // checkBox_REG_HAB_67Nt1_50_1 is reported only as Hab-50N and only for the 6000
            // strings. There is no 6100 row for this box.
            if (this.SelecaoProduto == "6000-1" || this.SelecaoProduto == "6000-5")
            {
                work_txt += ";;;Hab-50N";
                if (this.checkBox_REG_HAB_67Nt1_50_1.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
            }



            // checkBox_REG_HAB_67N_2 follows the same pattern as 67_2 above: it is written as
            // Hab-51N for 6000 and as Hab-67N_2 for 6100. At most one of the two rows appears.
            if (this.SelecaoProduto == "6000-1" || this.SelecaoProduto == "6000-5")
            {
                work_txt += ";;;Hab-51N";
                if (this.checkBox_REG_HAB_67N_2.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
            }

            if (this.SelecaoProduto == "6100-1" || this.SelecaoProduto == "6100-5")
            {
                work_txt += ";;;Hab-67N_2";
                if (this.checkBox_REG_HAB_67N_2.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
            }

            // Hab-51GS is unconditional and is written after the neutral rows for every product.
            work_txt += ";;;Hab-51GS";
            if (this.checkBox_REG_HAB_51GS.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";




            // Hab-37 is written only for the 6000 strings. The matching "S 37" output row in
            // [Saida] is unconditional, so the two sections do not always line up.
            if (this.SelecaoProduto == "6000-1" || this.SelecaoProduto == "6000-5")
            {
                work_txt += ";;;Hab-37";
                if (this.checkBox_REG_HAB_37.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
            }

            // The 5500 strings add two rows. Check-BM reads checkBox_check_BM, which has no
            // counterpart for the other products.
            if (this.SelecaoProduto == "5500-1" || this.SelecaoProduto == "5500-5")
            {
                work_txt += ";;;Hab-79";
                if (this.checkBox_REG_HAB_79I.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
                work_txt += ";;;Check-BM";
                if (this.checkBox_check_BM.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
            }


            // These four rows (27, 59, 59N, 47) are written for every product and every
            // ImagemTermica value.
            work_txt += ";;;Hab-27";
            if (this.checkBox_REG_HAB_27.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";
            work_txt += ";;;Hab-59";
            if (this.checkBox_REG_HAB_59.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";
            work_txt += ";;;Hab-59N";
            if (this.checkBox_REG_HAB_59N.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";
            work_txt += ";;;Hab-47";
            if (this.checkBox_REG_HAB_47.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";
            // Under ImagemTermica "IT", Hab-49 and Hab-46 are on/off rows, but Hab-66 and Hab-48
            // copy the Text of a combo box. A blank combo Text gives an empty value cell, such as
            // ";;;Hab-66;".
            if (this.ImagemTermica == "IT")
            {
                work_txt += ";;;Hab-49";
                if (this.checkBox_REG_HAB_49IF.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
                work_txt += ";;;Hab-46";
                if (this.checkBox_REG_HAB_46.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";

                work_txt += ";;;Hab-66";
                work_txt += ";";
                work_txt += this.comboBox_REG_HAB_66.Text;
                work_txt += "\r\n";

                work_txt += ";;;Hab-48";
                work_txt += ";";
                work_txt += this.comboBox_48_select.Text;
                work_txt += "\r\n";
            }
            // Hab-32 follows the IT-only block unconditionally, so its position in the file moves
            // by four rows depending on ImagemTermica.
            work_txt += ";;;Hab-32";
            if (this.checkBox_REG_HAB_32P.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";


            // checkBox_REG_HAB_67_1 and checkBox_REG_HAB_67N_1 are written as Hab-67 and Hab-67N
            // for 6000, and as Hab-67_1 and Hab-67N_1 for the 6100 strings below. This uses the
            // same two-label scheme as the 67_2 rows.
            if (this.SelecaoProduto == "6000-1" || this.SelecaoProduto == "6000-5")
            {
                work_txt += ";;;Hab-67";
                if (this.checkBox_REG_HAB_67_1.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
                work_txt += ";;;Hab-67N";
                if (this.checkBox_REG_HAB_67N_1.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
            }

            if (this.SelecaoProduto == "6100-1" || this.SelecaoProduto == "6100-5")
            {
                work_txt += ";;;Hab-67_1";
                if (this.checkBox_REG_HAB_67_1.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
                work_txt += ";;;Hab-67N_1";
                if (this.checkBox_REG_HAB_67N_1.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
            }

            // The 81U, 81O, 25 and 27-0 enable rows are unconditional.
            work_txt += ";;;Hab-81U";
            if (this.checkBox_REG_HAB_81U.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";
            work_txt += ";;;Hab-81O";
            if (this.checkBox_REG_HAB_81O.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";
            work_txt += ";;;Hab-25";
            if (this.checkBox_REG_HAB_25.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";
            work_txt += ";;;Hab-27-0";
            if (this.checkBox_REG_HAB_27_0.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";


            // The value cell depends on the combo's index, not its text: index 0 writes CA and any
            // other index writes CC. That includes -1, the index when nothing is selected, which
            // gives ";;;Tipo27-0;CC".
            work_txt += ";;;Tipo27-0";
            if (this.comboBox_Tipo_27_0.SelectedIndex == 0) work_txt += ";CA"; else work_txt += ";CC";
            work_txt += "\r\n";

            // This condition is the opposite of the IT checks, so Hab-B.A. is written exactly when
            // the IT-only display and protection rows are not. A null ImagemTermica counts as "not
            // IT" and includes it.
            if (this.ImagemTermica != "IT")
            {
                work_txt += ";;;Hab-B.A.";
                if (this.checkBox_reg34.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
            }
            // Hab-2H and Hab-78 are unconditional and close the common part of the protection
            // list.
            work_txt += ";;;Hab-2H";
            if (this.checkBox_REG_2H.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";
            work_txt += ";;;Hab-78";
            if (this.checkBox_REG_HAB_78.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";

            // This block is written only for the four model strings listed here. Any other value
            // of SelecaoProduto, including one not named anywhere, skips it.
            if (this.SelecaoProduto == "6000-1" || this.SelecaoProduto == "6100-1" || this.SelecaoProduto == "6100-5" || this.SelecaoProduto == "6000-5")
            {
                work_txt += ";;;Hab-INV";
                if (this.checkBox_REG_HAB_INV_SEQ.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
                work_txt += ";;;Hab-BQ27";
                if (this.checkBox_REG_HAB_BLQ_27.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
            }

            // An empty row ends [CONFIG]. The next tag, [RTP-RTC], then starts its own row instead
            // of following on from a blank cell.
            work_txt += "\r\n";

            // The [RTP-RTC] rows copy the three masked texts as they are, with no unit cell. For
            // example, maskedTextBox_RTC_FN holding 200 gives "[RTP-RTC];;;RTC FN;200". The tag
            // takes column 0 and the next two cells are empty.
            work_txt += "[RTP-RTC]";
            work_txt += ";;;RTC FN;";
            work_txt += maskedTextBox_RTC_FN.Text;
            work_txt += "\r\n";
            work_txt += ";;;RTC D;";
            work_txt += maskedTextBox_RTC_GS.Text;
            work_txt += "\r\n";
            work_txt += ";;;RTP;";
            work_txt += maskedTextBox_RTP.Text;
            work_txt += "\r\n";


            // This uses the same model condition as the Hab-INV block above. The phase-shift and
            // adjustment rows are written only for those four strings.
            if (this.SelecaoProduto == "6000-1" || this.SelecaoProduto == "6100-1" || this.SelecaoProduto == "6100-5" || this.SelecaoProduto == "6000-5")
            {
                // Each radio button gets its own row with ON when checked, so these rows report
                // button states one by one rather than a single chosen value. The button numbers
                // do not follow the row order: -60 reads radioButton8 and +60 reads radioButton7.
                // Keep each row tied to its control as written.
                work_txt += ";;;DefasVF -60";
                if (this.radioButton8.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
                work_txt += ";;;DefasVF -30";
                if (this.radioButton6.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
                work_txt += ";;;DefasVF   0";
                if (this.radioButton5.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
                work_txt += ";;;DefasVF +30";
                if (this.radioButton4.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
                work_txt += ";;;DefasVF +60";
                if (this.radioButton7.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
                work_txt += ";;;AjustVF 1.000";
                if (this.radioButton10.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
                work_txt += ";;;DefasVF 1.732";
                if (this.radioButton11.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
                work_txt += ";;;DefasVF 0.577";
                if (this.radioButton12.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";

                // The VAs group uses radioButton13 to radioButton20 in its own order: -60 is 13,
                // -30 is 15, 0 is 16, +30 is 17, +60 is 14, then 18, 19 and 20 for the three
                // adjustment rows.
                work_txt += ";;;DefasVAs -60";
                if (this.radioButton13.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
                work_txt += ";;;DefasVAs -30";
                if (this.radioButton15.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
                work_txt += ";;;DefasVAs   0";
                if (this.radioButton16.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
                work_txt += ";;;DefasVAs +30";
                if (this.radioButton17.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
                work_txt += ";;;DefasVAs +60";
                if (this.radioButton14.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
                work_txt += ";;;AjustVAs 1.000";
                if (this.radioButton18.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
                work_txt += ";;;AjustVAs 1.732";
                if (this.radioButton19.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
                work_txt += ";;;AjustVAs 0.577";
                if (this.radioButton20.Checked) work_txt += ";ON"; else work_txt += ";OFF";
                work_txt += "\r\n";
            }

            // This blank row, together with the two CRLFs added at the start of each loop pass,
            // leaves three empty rows before [SET 1] and two before each later set tag.
            work_txt += "\r\n";




            // The loop runs four times, for cr equal to 0, 1, 2 and 3, and writes one [SET n]
            // block per pass. Every pass reads the same controls, so the four blocks can differ
            // only through whatever the SelectedIndex assignment below changes on the form.
            for (int cr = 0; cr <= 3; cr++)
                {
                // Setting SelectedIndex raises the combo's SelectedIndexChanged event when the
                // index changes, and the controls are read after that. If the combo holds fewer
                // than four items, the assignment for the missing index throws
                // ArgumentOutOfRangeException and the method stops with work_txt partly built.
                this.comboBox_SetVisualizado.SelectedIndex = cr;
                // The two CRLFs give one empty row between the previous block's last row and the
                // new set tag. The previous block already ended its last row with CRLF.
                work_txt += "\r\n";
                work_txt += "\r\n";
                // cr only takes the values 0 to 3, so exactly one case runs on each pass and the
                // tag number is cr + 1. The tag is again left without a line break so the first
                // setting of the block shares its row.
                switch (cr)
                {
                    case 0:
                        work_txt += "[SET 1]";
                        break;
                    case 1:
                        work_txt += "[SET 2]";
                        break;
                    case 2:
                        work_txt += "[SET 3]";
                        break;
                    case 3:
                        work_txt += "[SET 4]";
                        break;

                }

                // For the 6000 strings, the first row of each set block is the tag followed by the
                // I> group, the I>F subgroup and the pickup. For example, with maskedTextBox_IF51
                // holding 5.0 the row is "[SET 1];I>;I>F;I>F ip;5.0;A", so the unit A sits in
                // column 5.
                if (this.SelecaoProduto == "6000-5" || this.SelecaoProduto == "6000-1")
                {
                    work_txt += ";I>";
                    work_txt += ";I>F";
                    work_txt += ";I>F ip;";
                    work_txt += this.maskedTextBox_IF51.Text;
                    work_txt += ";A\r\n";

                    work_txt += ";;;I>F curva;";
                    // SelectedItem is an object. Concatenating it with a string uses the item's
                    // ToString(), and a null SelectedItem, meaning nothing is selected, adds
                    // nothing. So an unselected curve gives ";;;I>F curva;" with an empty value.
                    work_txt += this.comboBox_reg151.SelectedItem;
                    work_txt += "\r\n";
                    work_txt += ";;;I>F(alfa);";        
                    work_txt += this.maskedTextBox_reg152.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>F(beta);";
                    work_txt += this.maskedTextBox_reg153.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>F(delta);";
                    work_txt += this.maskedTextBox_reg154.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>F K;";
                    work_txt += this.maskedTextBox_reg155.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>F dt;";
                    work_txt += this.maskedTextBox_reg156.Text;
                    work_txt += "\r\n";

                    // maskedTextBox_reg157 is written here as I>F VR for 6000. The 6100 block
                    // writes the same control as I>F1 VR, so both products report one shared value
                    // under different names.
                    work_txt += ";;;I>F VR;";
                    work_txt += this.maskedTextBox_reg157.Text;
                    work_txt += "\r\n";


                    // The subgroup I>N starts with two semicolons so it lands in column 2, and its
                    // pickup label follows in column 3 on the same row, matching the I>F layout
                    // above it.
                    work_txt += ";;I>N";
                    work_txt += ";I>N ip;";
                    work_txt += this.maskedTextBox_reg158.Text;
                    work_txt += ";A\r\n";

                    work_txt += ";;;I>N curva;";
                    work_txt += this.comboBox_reg159.SelectedItem;
                    work_txt += "\r\n";
                    work_txt += ";;;I>N(alfa);";             
                    work_txt += this.maskedTextBox_reg160.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>N(beta);";
                    work_txt += this.maskedTextBox_reg161.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>N(delta);";
                    work_txt += this.maskedTextBox_reg162.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>N K;";
                    work_txt += this.maskedTextBox_reg163.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>N dt;";
                    work_txt += this.maskedTextBox_reg164.Text;
                    work_txt += "\r\n";
                }

                // For the 6100 strings the phase block has two stages. I>F1 reads
                // maskedTextBox_reg204 to reg210 and comboBox_reg205, the controls the 6000
                // directional block writes as I>Fd. I>F2 reads maskedTextBox_IF51, comboBox_reg151
                // and reg152 to reg156, the controls 6000 writes as I>F. Changing a control here
                // therefore changes rows for both products.
                if (this.SelecaoProduto == "6100-5" || this.SelecaoProduto == "6100-1")
                {
                    work_txt += ";I>";
                    work_txt += ";I>F1";
                    work_txt += ";I>F1 ip;";
                    work_txt += this.maskedTextBox_reg204.Text;
                    work_txt += ";A\r\n";

                    work_txt += ";;;I>F1 curva;";
                    work_txt += this.comboBox_reg205.SelectedItem;
                    work_txt += "\r\n";
                    work_txt += ";;;I>F1(alfa);";
                    work_txt += this.maskedTextBox_reg206.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>F1(beta);";
                    work_txt += this.maskedTextBox_reg207.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>F1(delta);";
                    work_txt += this.maskedTextBox_reg208.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>F1 K;";
                    work_txt += this.maskedTextBox_reg209.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>F1 dt;";
                    work_txt += this.maskedTextBox_reg210.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>F1 VR;";
                    work_txt += this.maskedTextBox_reg157.Text;
                    work_txt += "\r\n";


                    work_txt += ";;I>F2";
                    work_txt += ";I>F2 ip;";
                    work_txt += this.maskedTextBox_IF51.Text;
                    work_txt += ";A\r\n";

                    // The label "I>F2curva" has no space before curva, unlike the other curve
                    // labels. A reader matching labels must use the exact text.
                    work_txt += ";;;I>F2curva;";
                    work_txt += this.comboBox_reg151.SelectedItem;
                    work_txt += "\r\n";
                    work_txt += ";;;I>F2(alfa);";
                    work_txt += this.maskedTextBox_reg152.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>F2(beta);";
                    work_txt += this.maskedTextBox_reg153.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>F2(delta);";
                    work_txt += this.maskedTextBox_reg154.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>F2 K;";
                    work_txt += this.maskedTextBox_reg155.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>F2 dt;";
                    work_txt += this.maskedTextBox_reg156.Text;
                    work_txt += "\r\n";
                }


                // The 6000 I>> rows take reg165 to reg168 in pairs: a pickup followed by a time
                // for phase (F) and then for neutral (N). Each value is followed by a unit cell.
                if (this.SelecaoProduto == "6000-5" || this.SelecaoProduto == "6000-1")
                {
                  
                    work_txt += ";I>>";

                    work_txt += ";I>>F";
                    work_txt += ";I>>F ip;";
                    work_txt += this.maskedTextBox_reg165.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;;I>>F t;";            
                    work_txt += this.maskedTextBox_reg166.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;I>>N";
                    work_txt += ";I>>N ip;";
                    work_txt += this.maskedTextBox_reg167.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;;I>>N t;";
                    work_txt += this.maskedTextBox_reg168.Text;
                    work_txt += ";s\r\n";
                }

                // The 6100 I>> rows put both stages under a single ;I>>;I>>F heading. Stage 1
                // reads maskedTextBox_reg211 and reg212, which 6000 reports as I>>>Fd ip and t.
                // Stage 2 reads reg165 and reg166, which 6000 reports as I>>F ip and t.
                if (this.SelecaoProduto == "6100-5" || this.SelecaoProduto == "6100-1")
                {

                    work_txt += ";I>>";

                    work_txt += ";I>>F";
                    work_txt += ";I>>F1 ip;";
                    work_txt += this.maskedTextBox_reg211.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;;I>>F1 t;";
                    work_txt += this.maskedTextBox_reg212.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;;I>>F2 ip;";
                    work_txt += this.maskedTextBox_reg165.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;;I>>F2 t;";
                    work_txt += this.maskedTextBox_reg166.Text;
                    work_txt += ";s\r\n";
                }



                // The I>>> rows with reg169 to reg172 exist only for the 6000 strings. The 6100
                // and 5500 blocks have no rows reading these controls.
                if (this.SelecaoProduto == "6000-1" || this.SelecaoProduto == "6000-5")
                {
                    work_txt += ";I>>>";

                    work_txt += ";I>>>F";
                    work_txt += ";I>>>F ip;";
                    work_txt += this.maskedTextBox_reg169.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;;I>>>F t;";
                 
                    work_txt += this.maskedTextBox_reg170.Text;
                    work_txt += ";s\r\n";

                    work_txt += ";;I>>>N";
                    work_txt += ";I>>>N ip;";
                    work_txt += this.maskedTextBox_reg171.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;;I>>>N t;";
                    work_txt += this.maskedTextBox_reg172.Text;
                    work_txt += ";s\r\n";
                }

                    // From here the rows are written for every product. For a 5500 or unrecognised
                    // SelecaoProduto, none of the blocks above ran, so this is the first content
                    // after the tag: "[SET n];I>>GS;;I>>GS ip;value;A". The group is in column 1
                    // and the label is in column 3.
                    work_txt += ";I>>GS";
                    work_txt += ";;I>>GS ip;";
                    work_txt += this.maskedTextBox_reg173.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;;I>>GS t;";       
                    work_txt += this.maskedTextBox_reg174.Text;
                    work_txt += ";s\r\n";

                    // The negative-sequence I>Q rows follow the same curve layout as I>F: pickup
                    // with an A unit, the selected curve, then alfa, beta, delta, K and dt without
                    // units. comboBox_reg176 supplies the curve through SelectedItem.
                    work_txt += ";I>Q";
                    work_txt += ";;I>Q ip;";        
                    work_txt += this.maskedTextBox_reg175.Text;
                    work_txt += ";A\r\n";

                    work_txt += ";;;I>Qcurva;";
                    work_txt += this.comboBox_reg176.SelectedItem;
                    work_txt += "\r\n";
                    work_txt += ";;;I>Q(alfa);";
                    work_txt += this.maskedTextBox_reg177.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>Q(beta);";
                    work_txt += this.maskedTextBox_reg178.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>Q(delta);";
                    work_txt += this.maskedTextBox_reg179.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>Q K;";
                    work_txt += this.maskedTextBox_reg180.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>Q dt;";
                    work_txt += this.maskedTextBox_reg181.Text;
                    work_txt += "\r\n";

                    // I>>>Q and I<<F are two-row groups, a pickup with A and a time with s, read
                    // from reg182 to reg185.
                    work_txt += ";I>>>Q";
                    work_txt += ";;I>>>Q ip;";
                    work_txt += this.maskedTextBox_reg182.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;;I>>>Q t;";
                    work_txt += this.maskedTextBox_reg183.Text;
                    work_txt += ";s\r\n";

                    work_txt += ";I<<F";
                    work_txt += ";;I<<F ip;";
                    work_txt += this.maskedTextBox_reg184.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;;I<<F t;";
                    work_txt += this.maskedTextBox_reg185.Text;
                    work_txt += ";s\r\n";

                // Only the 5500 strings add the IB RA rows. The third row reads maskedTextBox5,
                // which does not follow the reg naming of its two neighbours.
                if (this.SelecaoProduto == "5500-1" || this.SelecaoProduto == "5500-5")
                {
                    work_txt += ";IB RA";
                    work_txt += ";;IBF RA;";
                    work_txt += this.maskedTextBox_reg186.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;;IBN RA;";
                    work_txt += this.maskedTextBox_reg187.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;;IBGS RA;";                                    
                    work_txt += this.maskedTextBox5.Text;
                    work_txt += ";A\r\n";
                }
                 
                
                    // The voltage rows, from V>>F to V>>N, are written for every product. No unit
                    // cell follows their values, so each row ends right after the value.
                    work_txt += ";V>>F";
                    work_txt += ";;V>>F vp;";
                    work_txt += this.maskedTextBox_reg188.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;V>>F t;";
                    work_txt += this.maskedTextBox_reg189.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;V>>>F vp;";
                    work_txt += this.maskedTextBox_reg190.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;V>>>F t;";
                    work_txt += this.maskedTextBox_reg191.Text;
                    work_txt += "\r\n";

                    work_txt += ";V<<F";
                    work_txt += ";;V<<F vp;";
                    work_txt += this.maskedTextBox_reg192.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;V<<F t;";
                    work_txt += this.maskedTextBox_reg193.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;V<<<F vp;";
                    work_txt += this.maskedTextBox_reg194.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;V<<<F t;";
                    work_txt += this.maskedTextBox_reg195.Text;
                    work_txt += "\r\n";

                    // The third V<< stage, F3, reads maskedTextBox75 and maskedTextBox76 and is
                    // written under the V<<F group with no group cell of its own.
                    work_txt += ";;;V<<F3 vp;";
                    work_txt += this.maskedTextBox75.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;V<<F3 t;";
                    work_txt += this.maskedTextBox76.Text;
                    work_txt += "\r\n";

                    // V>>N closes the common voltage rows with a pickup from reg196 and a time
                    // from reg197.
                    work_txt += ";V>>N";
                    work_txt += ";;V>>N vp;";
                    work_txt += this.maskedTextBox_reg196.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;V>>N t;";
                    work_txt += this.maskedTextBox_reg197.Text;
                    work_txt += "\r\n";



                // The Pr>>F value is followed by ";V" and the time by ";s". The dP con label
                // already ends with a semicolon, so the check word is appended without one. With
                // checkBox808 checked the row is ";;;dP con;ON", and its value still lands in
                // column 4.
                if (this.SelecaoProduto == "6000-5" || this.SelecaoProduto == "6000-1")
                {
                    work_txt += ";Pr>>F";
                    work_txt += ";;Pr>>F Pp;";
                    work_txt += this.maskedTextBox_reg200.Text;
                    work_txt += ";V\r\n";
                    work_txt += ";;;Pr>>F t;";
                    work_txt += this.maskedTextBox_reg201.Text;
                    work_txt += ";s\r\n";
                    work_txt += ";;;dP con;";
                    if (this.checkBox808.Checked) work_txt += "ON"; else work_txt += "OFF";
                    work_txt += "\r\n";

                }




                // The Qr>>F rows read maskedTextBox47, maskedTextBox48 and checkBox952. The 6100
                // block below reads the same three controls and labels them P2.
                if (this.SelecaoProduto == "6000-5" || this.SelecaoProduto == "6000-1")
                {
                    work_txt += ";Qr>>F";
                    work_txt += ";;Qr>>F Qp;";
                    work_txt += this.maskedTextBox47.Text;
                    work_txt += ";V\r\n";
                    work_txt += ";;;Qr>>F t;";
                    work_txt += this.maskedTextBox48.Text;
                    work_txt += ";s\r\n";
                    work_txt += ";;;dQ con;";
                    if (this.checkBox952.Checked) work_txt += "ON"; else work_txt += "OFF";
                    work_txt += "\r\n";
                }

                // For 6100 the group cell stays ";Pr>>F", but the labels become P1 and read the
                // same reg200, reg201 and checkBox808 as the 6000 Pr>>F rows. Only the label text
                // differs between products.
                if (this.SelecaoProduto == "6100-5" || this.SelecaoProduto == "6100-1")
                {
                    work_txt += ";Pr>>F";
                    work_txt += ";;P1>>F Pp;";
                    work_txt += this.maskedTextBox_reg200.Text;
                    work_txt += ";V\r\n";
                    work_txt += ";;;P1>>F t;";
                    work_txt += this.maskedTextBox_reg201.Text;
                    work_txt += ";s\r\n";
                    work_txt += ";;;dP1 con;";
                    if (this.checkBox808.Checked) work_txt += "ON"; else work_txt += "OFF";
                    work_txt += "\r\n";

                }


                if (this.SelecaoProduto == "6100-5" || this.SelecaoProduto == "6100-1")
                {
                    work_txt += ";Qr>>F";
                    work_txt += ";;P2>>F Qp;";
                    work_txt += this.maskedTextBox47.Text;
                    work_txt += ";V\r\n";
                    work_txt += ";;;P2>>F t;";
                    work_txt += this.maskedTextBox48.Text;
                    work_txt += ";s\r\n";
                    work_txt += ";;;dP2 con;";
                    if (this.checkBox952.Checked) work_txt += "ON"; else work_txt += "OFF";
                    work_txt += "\r\n";
                }




                // The 6000 directional block has a phase part (DirF) and a neutral part (DirN).
                // The group cells carry a trailing space, ";DirF " and ";DirN ", and that space
                // becomes part of the cell text.
                if (this.SelecaoProduto == "6000-5" || this.SelecaoProduto == "6000-1")
                {
                    work_txt += ";DirF ";

                    work_txt += ";;AMTDF;";
                    work_txt += this.maskedTextBox_reg202.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;MEMDF;";
                    work_txt += this.maskedTextBox_reg203.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;dF con;";
                    if (this.checkBox_set1_DF1_inv.Checked) work_txt += "ON"; else work_txt += "OFF";
                    work_txt += "\r\n";

                    // The I>Fd rows read reg204 to reg210 and comboBox_reg205, the same controls
                    // the 6100 block writes as I>F1.
                    work_txt += ";;;I>Fd ip;";
                    work_txt += this.maskedTextBox_reg204.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;;I>Fd cuv;";
                    work_txt += this.comboBox_reg205.SelectedItem;
                    work_txt += "\r\n";
                    work_txt += ";;;I>Fd(alfa);";
                    work_txt += this.maskedTextBox_reg206.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>Fd(beta);";
                    work_txt += this.maskedTextBox_reg207.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>Fd(delta);";
                    work_txt += this.maskedTextBox_reg208.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>Fd K;";
                    work_txt += this.maskedTextBox_reg209.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>Fd dt;";
                    work_txt += this.maskedTextBox_reg210.Text;
                    work_txt += "\r\n";

                    // I>>>Fdip and I>>>Fd t read reg211 and reg212 without a unit cell. The same
                    // controls appear in the 6100 I>> rows with units.
                    work_txt += ";;;I>>>Fdip;";
                    work_txt += this.maskedTextBox_reg211.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>>>Fd t;";
                    work_txt += this.maskedTextBox_reg212.Text;
                    work_txt += "\r\n";

                    // The DirN rows first write four settings (Tipo N, ID N/GS, VpolDN, AMTDN) as
                    // masked text, then the dN exp check box as ON or OFF with no separating
                    // semicolon.
                    work_txt += ";DirN ";
                    work_txt += ";;Tipo N;";
                    work_txt += this.maskedTextBox_reg213.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;ID N/GS;";
                    work_txt += this.maskedTextBox_reg214.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;VpolDN;";
                    work_txt += this.maskedTextBox_reg215.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;AMTDN;";
                    work_txt += this.maskedTextBox_reg216.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;dN exp;";
                    if (this.checkBox_set1_DN1_inv.Checked) work_txt += "ON"; else work_txt += "OFF";
                    work_txt += "\r\n";

                    work_txt += ";;;I>Nd ip;";
                    work_txt += this.maskedTextBox_reg217.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;;I>Nd cuv;";
                    work_txt += this.comboBox_reg218.SelectedItem;
                    work_txt += "\r\n";
                    work_txt += ";;;I>Nd(alfa);";
                    work_txt += this.maskedTextBox_reg219.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>Nd(beta);";
                    work_txt += this.maskedTextBox_reg220.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>Nd(delta);";
                    work_txt += this.maskedTextBox_reg221.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>Nd K;";
                    work_txt += this.maskedTextBox_reg222.Text;
                    // Each of these four rows appends a lone semicolon after the value, which adds
                    // an empty trailing cell. For example, reg222 holding 1.5 gives ";;;I>Nd
                    // K;1.5;".
                    work_txt += ";"; work_txt += "\r\n";
                    work_txt += ";;;I>Nd dt;";
                    work_txt += this.maskedTextBox_reg223.Text;
                    work_txt += ";"; work_txt += "\r\n";
                    work_txt += ";;;I>>Nd ip;";
                    work_txt += this.maskedTextBox_reg224.Text;
                    work_txt += ";"; work_txt += "\r\n";
                    work_txt += ";;;I>>Nd t;";
                    work_txt += this.maskedTextBox_reg225.Text;
                    work_txt += ";"; work_txt += "\r\n";
                }


                // The 6100 direction block opens with the ";I>" group cell again rather than a
                // DirF cell. It then writes AMTDF and MEMDF, which 6000 writes under DirF.
                if (this.SelecaoProduto == "6100-5" || this.SelecaoProduto == "6100-1")
                {


                    work_txt += ";I>";

                    work_txt += ";;AMTDF;";
                    work_txt += this.maskedTextBox_reg202.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;MEMDF;";
                    work_txt += this.maskedTextBox_reg203.Text;
                    work_txt += "\r\n";

                    // I>N1 reads reg217 to reg223 and comboBox_reg218, the controls 6000 reports
                    // as I>Nd. Its K and dt rows keep the same trailing empty cell as the 6000
                    // rows.
                    work_txt += ";;I>N1";
                    work_txt += ";I>N1 ip;";
                    work_txt += this.maskedTextBox_reg217.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;;I>N1 cuv;";
                    work_txt += this.comboBox_reg218.SelectedItem;
                    work_txt += "\r\n";
                    work_txt += ";;;I>N1(alfa);";
                    work_txt += this.maskedTextBox_reg219.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>N1(beta);";
                    work_txt += this.maskedTextBox_reg220.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>N1(delta);";
                    work_txt += this.maskedTextBox_reg221.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>N1 K;";
                    work_txt += this.maskedTextBox_reg222.Text;
                    work_txt += ";"; work_txt += "\r\n";
                    work_txt += ";;;I>N1 dt;";
                    work_txt += this.maskedTextBox_reg223.Text;
                    work_txt += ";"; work_txt += "\r\n";
                    work_txt += ";;;Tipo N;";
                    work_txt += this.maskedTextBox_reg213.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;ID N/GS;";
                    work_txt += this.maskedTextBox_reg214.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;VpolDN;";
                    work_txt += this.maskedTextBox_reg215.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;AMTDN;";
                    work_txt += this.maskedTextBox_reg216.Text;
                    work_txt += "\r\n";

                    // I>N2 reads reg158 to reg164 and comboBox_reg159, which 6000 writes as I>N at
                    // the top of the set block.
                    work_txt += ";;I>N2";
                    work_txt += ";I>N2 ip;";
                    work_txt += this.maskedTextBox_reg158.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;;I>N2 cuv;";
                    work_txt += this.comboBox_reg159.SelectedItem;
                    work_txt += "\r\n";
                    work_txt += ";;;I>N2(alfa);";
                    work_txt += this.maskedTextBox_reg160.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>N2(beta);";
                    work_txt += this.maskedTextBox_reg161.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>N2(delta);";
                    work_txt += this.maskedTextBox_reg162.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>N2 K;";
                    work_txt += this.maskedTextBox_reg163.Text;
                    work_txt += "\r\n";
                    work_txt += ";;;I>N2 dt;";
                    work_txt += this.maskedTextBox_reg164.Text;
                    work_txt += "\r\n";


                    // Stage 1 of I>>N reads reg224 and reg225 (6000's I>>Nd). Stage 2 reads reg167
                    // and reg168 (6000's I>>N).
                    work_txt += ";I>>";
                    work_txt += ";I>>N";
                    work_txt += ";I>>N1 ip;";
                    work_txt += this.maskedTextBox_reg224.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;;I>>N1 t;";
                    work_txt += this.maskedTextBox_reg225.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;;I>>N2 ip;";
                    work_txt += this.maskedTextBox_reg167.Text;
                    work_txt += ";A\r\n";
                    work_txt += ";;;I>>N2 t;";
                    work_txt += this.maskedTextBox_reg168.Text;
                    work_txt += ";s\r\n";

                    // For 6100 the direction flags are written as eight rows, nd and con for F1
                    // and F2, then nd and exp for N1 and N2. 6000 writes only dF con and dN exp.
                    // checkBox_set1_DF1_inv and checkBox_set1_DN1_inv feed rows for both products.
                    work_txt += ";;;dF1 nd;";
                    if (this.checkBox_set1_DF1_nd.Checked) work_txt += "ON"; else work_txt += "OFF";
                    work_txt += "\r\n";
                    work_txt += ";;;dF1 con;";
                    if (this.checkBox_set1_DF1_inv.Checked) work_txt += "ON"; else work_txt += "OFF";
                    work_txt += "\r\n";
                    work_txt += ";;;dF2 nd;";
                    if (this.checkBox_set1_DF2_nd.Checked) work_txt += "ON"; else work_txt += "OFF";
                    work_txt += "\r\n";
                    work_txt += ";;;dF2 con;";
                    if (this.checkBox_set1_DF2_inv.Checked) work_txt += "ON"; else work_txt += "OFF";
                    work_txt += "\r\n";

                    work_txt += ";;;dN1 nd;";
                    if (this.checkBox_set1_DN1_nd.Checked) work_txt += "ON"; else work_txt += "OFF";
                    work_txt += "\r\n";
                    work_txt += ";;;dN1 exp;";
                    if (this.checkBox_set1_DN1_inv.Checked) work_txt += "ON"; else work_txt += "OFF";
                    work_txt += "\r\n";
                    work_txt += ";;;dN2 nd;";
                    if (this.checkBox_set1_DN2_nd.Checked) work_txt += "ON"; else work_txt += "OFF";
                    work_txt += "\r\n";
                    work_txt += ";;;dN2 exp;";
                    if (this.checkBox_set1_DN2_inv.Checked) work_txt += "ON"; else work_txt += "OFF";
                    work_txt += "\r\n";

                }



            }














            // Setting the index back to 0 after the loop leaves the combo on the first set. If the
            // index was 3 it changes, which raises SelectedIndexChanged again.
            this.comboBox_SetVisualizado.SelectedIndex = 0;





            // One blank row separates the last set block from the single-value sections that
            // follow.
            work_txt += "\r\n";














            // The single-value sections put the unit five cells after the value. For example,
            // maskedTextBox_Tdisco holding 0.10 gives "[Tdisco];;;Tdisco;0.10;;;;;s", with the
            // value in column 4 and s in column 9.
            work_txt += "[Tdisco]";

            work_txt += ";;;Tdisco;";
            work_txt += maskedTextBox_Tdisco.Text;
            work_txt += ";;;;;s\r\n";

            // [T62-BF], [IN] and [H.L.T.] follow the same tag-plus-row pattern. Each starts a new
            // row because the previous row ended with CRLF.
            work_txt += "[T62-BF]";
            work_txt += ";;;T62-BF;";
            work_txt += maskedTextBox_T_62BF.Text;
            work_txt += ";;;;;s\r\n";

            work_txt += "[IN]";
            work_txt += ";;;IN N/D;";
            work_txt += maskedTextBox_IN_N_D.Text;
            work_txt += ";;;;;s\r\n";

            // The three H.L.T. rows read one time box each for F, N and GS. Only the first row
            // carries the tag cell.
            work_txt += "[H.L.T.]";
            work_txt += ";;;HLT F t;";
            work_txt += maskedTextBox_HLT_F_t.Text;
            work_txt += ";;;;;s\r\n";
            work_txt += ";;;HLT N t;";
            work_txt += maskedTextBox_HLT_N_t.Text;
            work_txt += ";;;;;s\r\n";
            work_txt += ";;;HLT GS t;";
            work_txt += maskedTextBox_HLT_GS_t.Text;
            work_txt += ";;;;;s\r\n";

            // The [R.A.] section is written only for the 5500 strings. It alternates a time from a
            // masked box with a set selection taken from a combo's SelectedItem, where a null
            // selection gives an empty cell.
            if (this.SelecaoProduto == "5500-1" || this.SelecaoProduto == "5500-5")
            {

                work_txt += "[R.A.]";
                work_txt += ";;;N. R.A.;";
                work_txt += this.comboBox_N_RA.SelectedItem;
                work_txt += "\r\n";
                work_txt += ";;;Tmorto 1;";
                work_txt += maskedTextBox_Tmorto_1.Text;
                work_txt += ";;;;;s\r\n";
                work_txt += ";;;Set ra 1;";
                work_txt += this.comboBox_Set_ra_1.SelectedItem;
                work_txt += "\r\n";
                work_txt += ";;;Tmorto 2;";
                work_txt += maskedTextBox_Tmorto_2.Text;
                work_txt += ";;;;;s\r\n";
                work_txt += ";;;Set ra 2;";
                work_txt += this.comboBox_Set_ra_2.SelectedItem;
                work_txt += "\r\n";
                work_txt += ";;;Tmorto 3;";
                work_txt += maskedTextBox_Tmorto_3.Text;
                work_txt += ";;;;;s\r\n";
                work_txt += ";;;Set ra 3;";
                work_txt += this.comboBox_Set_ra_3.SelectedItem;
                work_txt += "\r\n";
                work_txt += ";;;Tmorto 4;";
                work_txt += maskedTextBox_Tmorto_4.Text;
                work_txt += ";;;;;s\r\n";
                work_txt += ";;;Set ra 4;";
                work_txt += this.comboBox_Set_ra_4.SelectedItem;
                work_txt += "\r\n";
                // Treset, TpulsoRA and Tsinc RA carry the s unit in column 9. Num Open has no
                // unit.
                work_txt += ";;;Treset;";
                work_txt += maskedTextBox_tempo_reset.Text;
                work_txt += ";;;;;s\r\n";
                work_txt += ";;;TpulsoRA;";
                work_txt += this.maskedTextBox_TpulsoRA.Text;
                work_txt += ";;;;;s\r\n";

                // Num Open reads maskedTextBox_set_open, the same control that [52] writes as Set
                // Open. For 5500 the value therefore appears in the file twice.
                work_txt += ";;;Num Open;";
                work_txt += maskedTextBox_set_open.Text;
                work_txt += "\r\n";
                work_txt += ";;;Tsinc RA;";
                work_txt += maskedTextBox_TsincRA.Text;
                work_txt += ";;;;;s\r\n";

            }



            // [52] is written for every product. Tmp I2t is the only row here with a unit. The
            // three PreI2t rows read index_67, index_68 and index_69 in order.
            work_txt += "[52]";

            work_txt += ";;;Set Open;";
            work_txt += maskedTextBox_set_open.Text;
            work_txt += "\r\n";
            work_txt += ";;;Tmp I2t;";       
            work_txt += maskedTextBox_index_86.Text;
            work_txt += ";;;;;s\r\n";
            work_txt += ";;;Alm I2t;";
            work_txt += maskedTextBox_index_87.Text;
            work_txt += "\r\n";
            work_txt += ";;;PreI2tA;";
            work_txt += maskedTextBox_index_67.Text;
            work_txt += "\r\n";
            work_txt += ";;;PreI2tB;";
            work_txt += maskedTextBox_index_68.Text;
            work_txt += "\r\n";
            work_txt += ";;;PreI2tC;";
            work_txt += maskedTextBox_index_69.Text;
            work_txt += "\r\n";

            // [B.A.] is written even when Hab-B.A. was left out of [CONFIG] for ImagemTermica
            // "IT".
            work_txt += "[B.A.]";
            work_txt += ";;;T B.A.;";
            work_txt += maskedTextBox_T_BA.Text;
            work_txt += ";;;;;s\r\n";

            // In [78], VST 78 has no unit and BLV 78 is followed by V in column 9.
            work_txt += "[78]";
            work_txt += ";;;VST 78;";
            work_txt += maskedTextBox_VST_78.Text;
            work_txt += "\r\n";
            work_txt += ";;;BLV 78;";
            work_txt += maskedTextBox_BLV_78.Text;
            work_txt += ";;;;;V\r\n";
           

            // The [FREQ.] tag shares its row with the group cell FNom., giving for example
            // "[FREQ.];FNom.;;FNominal;60;;;;;Hz" when the selected item's ToString() is 60.
            work_txt += "[FREQ.]";
           
            work_txt += ";FNom.";
            work_txt += ";;FNominal;";        
            work_txt += this.comboBox_Fnomimal.SelectedItem;
            work_txt += ";;;;;Hz\r\n";
            // F filtro comes from SelectedItem with no unit. A null selection leaves the cell
            // empty.
            work_txt += ";;;F filtro;";
            work_txt += this.comboBox_F_filtro.SelectedItem;
            work_txt += "\r\n";

            // Each frequency stage writes five rows: pickup in Hz, time in s, rate in Hz/s, then a
            // delta-frequency pickup and time. The last two read plainly numbered boxes,
            // maskedTextBox34 and maskedTextBox40 for stage <<1.
            work_txt += ";F<<1";
            work_txt += ";;F<<1 fp;";
            work_txt += this.maskedTextBox_F_F_SUB_1.Text;
            work_txt += ";;;;;Hz\r\n";
            work_txt += ";;;F<<1 t;";
            work_txt += this.maskedTextBox_F_T_SUB_1.Text;
            work_txt += ";;;;;s\r\n";
            work_txt += ";;;<<1dF/dt;";
            work_txt += this.maskedTextBox_F_DF_DT_SUB_1.Text;
            work_txt += ";;;;;Hz/s\r\n";
            work_txt += ";;;<<1dF P;";
            work_txt += this.maskedTextBox34.Text;
            work_txt += ";;;;;Hz\r\n";
            work_txt += ";;;<<1dF t;";
            work_txt += this.maskedTextBox40.Text;
            work_txt += ";;;;;s\r\n";

            // Stage <<2 reads the SUB_2 boxes for its first three rows and maskedTextBox33 and
            // maskedTextBox39 for the last two.
            work_txt += ";F<<2";
            work_txt += ";;F<<2 fp;";
            work_txt += this.maskedTextBox_F_F_SUB_2.Text;
            work_txt += ";;;;;Hz\r\n";
            work_txt += ";;;F<<2 t;";
            work_txt += this.maskedTextBox_F_T_SUB_2.Text;
            work_txt += ";;;;;s\r\n";
            work_txt += ";;;<<2dF/dt;";
            work_txt += this.maskedTextBox_F_DF_DT_SUB_2.Text;
            work_txt += ";;;;;Hz/s\r\n";
            work_txt += ";;;<<2dF P;";
            work_txt += this.maskedTextBox33.Text;
            work_txt += ";;;;;Hz\r\n";
            work_txt += ";;;<<2dF t;";
            work_txt += this.maskedTextBox39.Text;
            work_txt += ";;;;;s\r\n";

            // Stage >>1 reads the SOBRE boxes and then maskedTextBox31 and maskedTextBox36. Its
            // rate label ">>1 dF/dt" includes a space that the << labels do not.
            work_txt += ";F>>1";
            work_txt += ";;F>>1 fp;";
            work_txt += this.maskedTextBox_F_F_SOBRE.Text;
            work_txt += ";;;;;Hz\r\n";
            work_txt += ";;;F>>1 t;";
            work_txt += this.maskedTextBox_F_T_SOBRE.Text;
            work_txt += ";;;;;s\r\n";
            work_txt += ";;;>>1 dF/dt;";
            work_txt += this.maskedTextBox_F_DF_DT_SOBRE.Text;
            work_txt += ";;;;;Hz/s\r\n";
            work_txt += ";;;>>1dF P;";        
            work_txt += this.maskedTextBox31.Text;
            work_txt += ";;;;;Hz\r\n";
            work_txt += ";;;>>1dF t;";   
            work_txt += this.maskedTextBox36.Text;
            work_txt += ";;;;;s\r\n";

            // Stage >>2 reads only numbered boxes: maskedTextBox17, 16, 24, 8 and 35, in that row
            // order.
            work_txt += ";F>>2";
            work_txt += ";;F>>2 fp;";
            work_txt += this.maskedTextBox17.Text;
            work_txt += ";;;;;Hz\r\n";
            work_txt += ";;;F>>2 t;";
            work_txt += this.maskedTextBox16.Text;
            work_txt += ";;;;;s\r\n";
            work_txt += ";;;>>2 dF/dt;";      
            work_txt += this.maskedTextBox24.Text;
            work_txt += ";;;;;Hz/s\r\n";
            work_txt += ";;;>>2dF P;";
            work_txt += this.maskedTextBox8.Text;
            work_txt += ";;;;;Hz\r\n";
            work_txt += ";;;>>2dF t;";
            work_txt += this.maskedTextBox35.Text;
            work_txt += ";;;;;s\r\n";

            // The band group ]F[ has two rows, Bf in Hz and t in s.
            work_txt += ";]F[";
            work_txt += ";;]F[  Bf;";
            work_txt += this.maskedTextBox_Banda_freq_bf.Text;
            work_txt += ";;;;;Hz\r\n";
            work_txt += ";;;]F[  t;";
            work_txt += this.maskedTextBox_Banda_freq_t.Text;
            work_txt += ";;;;;s\r\n";



            // The [25] rows give Hz, V and graus units. The [2H] row has none, and the [27-0] row
            // carries V.
            work_txt += "[25]";
            work_txt += ";;;25deltaF;";
            work_txt += maskedTextBox_reg83.Text;
            work_txt += ";;;;;Hz\r\n";
            work_txt += ";;;25deltaV;";
            work_txt += maskedTextBox_reg84.Text;
            work_txt += ";;;;;V\r\n";
            work_txt += ";;;25deltaANG;";
            work_txt += maskedTextBox_reg85.Text;
            work_txt += ";;;;;graus\r\n";
            work_txt += "[2H]";
            work_txt += ";;;Ih2/I;";
            work_txt += this.maskedTextBox_reg86.Text;
            work_txt += "\r\n";
            work_txt += "[27-0]";
            work_txt += ";;;V<<<27-0;";
            work_txt += this.maskedTextBox_reg87.Text;
            work_txt += ";;;;;V\r\n";

            // The [Motor] section appears only when ImagemTermica is exactly "IT". Its seventeen
            // rows read numbered masked boxes with no unit cells, so the section shape is fixed
            // but no value is checked here.
            if (this.ImagemTermica == "IT")
            {
                work_txt += "[Motor]";

                work_txt += ";;;Init 49i;";
                work_txt += this.maskedTextBox14.Text;
                work_txt += "\r\n";

                work_txt += ";;;In Motor;";
                work_txt += this.maskedTextBox13.Text;
                work_txt += "\r\n";

                work_txt += ";;;F.S.Mot;";
                work_txt += this.maskedTextBox15.Text;
                work_txt += "\r\n";

                work_txt += ";;;F.Q.Mot;";
                work_txt += this.maskedTextBox18.Text;
                work_txt += "\r\n";

                work_txt += ";;;Drop49i;";
                work_txt += this.maskedTextBox20.Text;
                work_txt += "\r\n";
                work_txt += ";;;NumPartQ;";
                work_txt += this.maskedTextBox19.Text;
                work_txt += "\r\n";
                work_txt += ";;;NumPartF;";
                work_txt += this.maskedTextBox23.Text;
                work_txt += "\r\n";
                work_txt += ";;;TRBQ;";
                work_txt += this.maskedTextBox21.Text;
                work_txt += "\r\n";
                work_txt += ";;;TRBF;";
                work_txt += this.maskedTextBox25.Text;
                work_txt += "\r\n";
                work_txt += ";;;MRBQ;";
                work_txt += this.maskedTextBox4.Text;
                work_txt += "\r\n";
                work_txt += ";;;MRBF;";
                work_txt += this.maskedTextBox6.Text;
                work_txt += "\r\n";
                work_txt += ";;;TAL A;";
                work_txt += this.maskedTextBox30.Text;
                work_txt += "\r\n";
                work_txt += ";;;TAL H;";
                work_txt += this.maskedTextBox29.Text;
                work_txt += "\r\n";
                work_txt += ";;;TAL P;";
                work_txt += this.maskedTextBox28.Text;
                work_txt += "\r\n";
                work_txt += ";;;ImT A/H;";
                work_txt += this.maskedTextBox27.Text;
                work_txt += "\r\n";
                work_txt += ";;;ALM 49;";
                work_txt += this.maskedTextBox26.Text;
                work_txt += "\r\n";
                work_txt += ";;;dI>>F ip;";
                work_txt += this.maskedTextBox38.Text;
                work_txt += "\r\n";
                work_txt += ";;;dI>>F t;";      
                work_txt += this.maskedTextBox37.Text;
                work_txt += "\r\n";
            }

            // The [Saida] rows copy one masked box per output name. The first four (S INV, S 86, S
            // TIME, TSTIME) are unconditional.
            work_txt += "[Saida]";
            work_txt += ";;;S INV;";       
            work_txt += this.maskedTextBox_reg88.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 86;";
            work_txt += this.maskedTextBox_reg89.Text;
            work_txt += "\r\n";
            work_txt += ";;;S TIME;";
            work_txt += this.maskedTextBox_S_TIME.Text;
            work_txt += "\r\n";
            work_txt += ";;;TSTIME;";
            work_txt += this.maskedTextBox_T_S_TIME.Text;
            work_txt += "\r\n";

            // S 50 and S 50N are the only product-specific outputs before the 79 rows, and they
            // are written for the 6000 strings only.
            if (this.SelecaoProduto == "6000-1" || this.SelecaoProduto == "6000-5")
            {
                work_txt += ";;;S 50;";
                work_txt += this.maskedTextBox_reg91.Text;
                work_txt += "\r\n";
                work_txt += ";;;S 50N;";      
                work_txt += this.maskedTextBox_reg92.Text;
                work_txt += "\r\n";
            }

            // The rows from S 50Q to S 81-OK are written for every product. They include S 67, S
            // 67N and S 37, whose enable rows in [CONFIG] depend on the product.
            work_txt += ";;;S 50Q;";   
            work_txt += this.maskedTextBox_reg93.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 51;";
            work_txt += this.maskedTextBox_reg94.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 51N;";
            work_txt += this.maskedTextBox_reg95.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 51Q;";
            work_txt += this.maskedTextBox_reg96.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 51GS;";      
            work_txt += this.maskedTextBox_reg97.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 67;";
            work_txt += this.maskedTextBox_reg98.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 67N;";
            work_txt += this.maskedTextBox_reg99.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 37;";
            work_txt += this.maskedTextBox_reg100.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 32;";
            work_txt += this.maskedTextBox_reg101.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 59;";
            work_txt += this.maskedTextBox_reg102.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 59N;";
            work_txt += this.maskedTextBox_reg103.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 27;";
            work_txt += this.maskedTextBox_reg104.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 27-0;";
            work_txt += this.maskedTextBox_reg105.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 62-BF;";
            work_txt += this.maskedTextBox_reg116.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 47;";
            work_txt += this.maskedTextBox_reg107.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 81U.1;";
            work_txt += this.maskedTextBox_reg108.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 81U.2;";
            work_txt += this.maskedTextBox_reg109.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 81O;";
            work_txt += this.maskedTextBox_reg110.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 81-OK;";
            work_txt += this.maskedTextBox_reg111.Text;
            work_txt += "\r\n";

            // The three 79 outputs appear only for the 5500 strings, between S 81-OK and S 25.
            if (this.SelecaoProduto == "5500-1" || this.SelecaoProduto == "5500-5")
            {
                work_txt += ";;;S 79;";
                work_txt += this.maskedTextBox_reg113.Text;
                work_txt += "\r\n";
                work_txt += ";;;S 79-BLQ;";
                work_txt += this.maskedTextBox_reg114.Text;
                work_txt += "\r\n";
                work_txt += ";;;S 79-RANS;";
                work_txt += this.maskedTextBox_reg115.Text;
                work_txt += "\r\n";
            }


            // S 25, S 78, S I2t, S LOCAL, S TRIP and S CLOSE are unconditional. The last two read
            // maskedTextBox22 and maskedTextBox32.
            work_txt += ";;;S 25;";
            work_txt += this.maskedTextBox_reg112.Text;
            work_txt += "\r\n";
            work_txt += ";;;S 78;";      
            work_txt += this.maskedTextBox_reg117.Text;
            work_txt += "\r\n";
            work_txt += ";;;S I2t;";
            work_txt += this.maskedTextBox_index_145.Text;
            work_txt += "\r\n";
            work_txt += ";;;S LOCAL;";
            work_txt += this.maskedTextBox_index_128.Text;
            work_txt += "\r\n";
            work_txt += ";;;S TRIP;";
            work_txt += this.maskedTextBox22.Text;
            work_txt += "\r\n";
            work_txt += ";;;S CLOSE;";    
            work_txt += this.maskedTextBox32.Text;
            work_txt += "\r\n";

            // Five output rows exist only for ImagemTermica "IT": S 46, S 66, S 48, S Alm49 and S
            // 49.
            if (this.ImagemTermica == "IT")
            {
                work_txt += ";;;S 46;";        
                work_txt += this.maskedTextBox7.Text;
                work_txt += "\r\n";
                work_txt += ";;;S 66;";
                work_txt += this.maskedTextBox11.Text;
                work_txt += "\r\n";
                work_txt += ";;;S 48;";
                work_txt += this.maskedTextBox9.Text;
                work_txt += "\r\n";
                work_txt += ";;;S Alm49;";
                work_txt += this.maskedTextBox12.Text;
                work_txt += "\r\n";
                work_txt += ";;;S 49;";
                work_txt += this.maskedTextBox10.Text;
                work_txt += "\r\n";
            }


            // S 25CBM is the last output row for every product and reads maskedTextBox3.
            work_txt += ";;;S 25CBM;";
            work_txt += this.maskedTextBox3.Text;
            work_txt += "\r\n";

            // [Entrada] opens with an on/off row. Its label has no trailing semicolon, so the
            // ";ON" or ";OFF" supplies the separator, as in [CONFIG].
            work_txt += "[Entrada]";

            work_txt += ";;;XB2xXB3";
            if (this.checkBox_XB23_NGS.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";


            work_txt += ";;;E BI-EST;";
            work_txt += this.maskedTextBox_E_BI_EST.Text;
            work_txt += "\r\n";
            work_txt += ";;;EHINV;";
            work_txt += this.maskedTextBox_EHINV.Text;
            work_txt += "\r\n";
            work_txt += ";;;ELINV;";
            work_txt += this.maskedTextBox_ELINV.Text;
            work_txt += "\r\n";
            work_txt += ";;;EHTIME;";
            work_txt += this.maskedTextBox_EHTIME.Text;
            work_txt += "\r\n";
            work_txt += ";;;ELTIME;";
            work_txt += this.maskedTextBox_ELTIME.Text;
            work_txt += "\r\n";
            work_txt += ";;;TETIME;";
            work_txt += this.maskedTextBox_T_E_TIME.Text;
            work_txt += "\r\n";
            work_txt += ";;;EH 52;";
            work_txt += this.maskedTextBox_EH_52.Text;
            work_txt += "\r\n";
            work_txt += ";;;EL 52;";
            work_txt += this.maskedTextBox_EL_52.Text;
            work_txt += "\r\n";


            // The 79 block inputs, EHBLQ 79 and ELBLQ 79, appear only for the 5500 strings.
            if (this.SelecaoProduto == "5500-1" || this.SelecaoProduto == "5500-5")
            {
                work_txt += ";;;EHBLQ 79;";
                work_txt += this.maskedTextBox_EHBLQ_79.Text;
                work_txt += "\r\n";
                work_txt += ";;;ELBLQ 79;";
                work_txt += this.maskedTextBox_ELBLQ_79.Text;
                work_txt += "\r\n";
            }




            // The block inputs come in EH and EL pairs, one masked box each, for N, GS, 67N, 59N,
            // 50, 51, 32, 67, 27, 59, 81, 47, 37 and 78. All of them are written for every
            // product.
            work_txt += ";;;EHBLQ N;";
            work_txt += this.maskedTextBox_EHBLQ_N.Text;
            work_txt += "\r\n";
            work_txt += ";;;ELBLQ N;";
            work_txt += this.maskedTextBox_ELBLQ_N.Text;
            work_txt += "\r\n";
            work_txt += ";;;EHBLQ GS;";
            work_txt += this.maskedTextBox_EHBLQ_GS.Text;
            work_txt += "\r\n";
            work_txt += ";;;ELBLQ GS;";
            work_txt += this.maskedTextBox_ELBLQ_GS.Text;
            work_txt += "\r\n";
            work_txt += ";;;EHBLQ67N;";
            work_txt += this.maskedTextBox_EHBLQ67N.Text;
            work_txt += "\r\n";
            work_txt += ";;;ELBLQ67N;";
            work_txt += this.maskedTextBox_ELBLQ67N.Text;
            work_txt += "\r\n";

            work_txt += ";;;EHBLQ59N;";
            work_txt += this.maskedTextBox_EHBLQ59N.Text;
            work_txt += "\r\n";
            work_txt += ";;;ELBLQ59N;";
            work_txt += this.maskedTextBox_ELBLQ59N.Text;
            work_txt += "\r\n";
            work_txt += ";;;EHBLQ 50;";
            work_txt += this.maskedTextBox_EHBLQ_50.Text;
            work_txt += "\r\n";
            work_txt += ";;;ELBLQ 50;";
            work_txt += this.maskedTextBox_ELBLQ_50.Text;
            work_txt += "\r\n";
            work_txt += ";;;EHBLQ 51;";
            work_txt += this.maskedTextBox_EHBLQ_51.Text;
            work_txt += "\r\n";
            work_txt += ";;;ELBLQ 51;";
            work_txt += this.maskedTextBox_ELBLQ_51.Text;
            work_txt += "\r\n";
            work_txt += ";;;EHBLQ 32;";
            work_txt += this.maskedTextBox_EHBLQ_32.Text;
            work_txt += "\r\n";
            work_txt += ";;;ELBLQ 32;";
            work_txt += this.maskedTextBox_ELBLQ_32.Text;
            work_txt += "\r\n";
            work_txt += ";;;EHBLQ 67;";
            work_txt += this.maskedTextBox_EHBLQ_67.Text;
            work_txt += "\r\n";
            work_txt += ";;;ELBLQ 67;";
            work_txt += this.maskedTextBox_ELBLQ_67.Text;
            work_txt += "\r\n";
            work_txt += ";;;EHBLQ 27;";
            work_txt += this.maskedTextBox_EHBLQ_27.Text;
            work_txt += "\r\n";
            work_txt += ";;;ELBLQ 27;";
            work_txt += this.maskedTextBox_ELBLQ_27.Text;
            work_txt += "\r\n";
            work_txt += ";;;EHBLQ 59;";
            work_txt += this.maskedTextBox_EHBLQ_59.Text;
            work_txt += "\r\n";
            work_txt += ";;;ELBLQ 59;";
            work_txt += this.maskedTextBox_ELBLQ_59.Text;
            work_txt += "\r\n";
            work_txt += ";;;EHBLQ 81;";
            work_txt += this.maskedTextBox_EHBLQ_81.Text;
            work_txt += "\r\n";
            work_txt += ";;;ELBLQ 81;";
            work_txt += this.maskedTextBox_ELBLQ_81.Text;
            work_txt += "\r\n";
            work_txt += ";;;EHBLQ 47;";
            work_txt += this.maskedTextBox_EHBLQ_47.Text;
            work_txt += "\r\n";
            work_txt += ";;;ELBLQ 47;";
            work_txt += this.maskedTextBox_ELBLQ_47.Text;
            work_txt += "\r\n";
            work_txt += ";;;EHBLQ 37;";
            work_txt += this.maskedTextBox_EHBLQ_37.Text;
            work_txt += "\r\n";
            work_txt += ";;;ELBLQ 37;";
            work_txt += this.maskedTextBox_ELBLQ_37.Text;
            work_txt += "\r\n";
            work_txt += ";;;EHBLQ 78;";
            work_txt += this.maskedTextBox_EHBLQ_78.Text;
            work_txt += "\r\n";
            work_txt += ";;;ELBLQ 78;";
            work_txt += this.maskedTextBox_ELBLQ_78.Text;
            work_txt += "\r\n";
            work_txt += ";;;E LOCAL;";
            work_txt += this.maskedTextBox_E_LOCAL.Text;
            work_txt += "\r\n";
            work_txt += ";;;E BA OK;";
            work_txt += this.maskedTextBox_E_BA_OK.Text;
            work_txt += "\r\n";
            work_txt += ";;;E HLT;";
            work_txt += this.maskedTextBox_E_HLT.Text;
            work_txt += "\r\n";
            // E R86E is written here and again a few rows below, both times from
            // maskedTextBox_E_R86E, so the file holds the same value twice under one label.
            work_txt += ";;;E R86E;";
            work_txt += this.maskedTextBox_E_R86E.Text;
            work_txt += "\r\n";
            work_txt += ";;;E XBSETA;";
            work_txt += this.maskedTextBox_E_XBSETA.Text;
            work_txt += "\r\n";
            // SETA XB and SETB XB take SelectedItem from their combos. An empty selection leaves
            // an empty cell, as with the other combo rows.
            work_txt += ";;;SETA XB;";
            work_txt += this.comboBox_SETA_XB.SelectedItem;
            work_txt += "\r\n";
            work_txt += ";;;E XBSETB;";
            work_txt += this.maskedTextBox_E_XBSETB.Text;
            work_txt += "\r\n";
            work_txt += ";;;SETB XB;";    
            work_txt += this.comboBox_SETB_XB.SelectedItem;
            work_txt += "\r\n";

            work_txt += ";;;E XB RL1;";
            work_txt += this.maskedTextBox_E_XB_RL1.Text;
            work_txt += "\r\n";
            work_txt += ";;;E XB RL2;";
            work_txt += this.maskedTextBox_E_XB_RL2.Text;
            work_txt += "\r\n";
            work_txt += ";;;E XB RL3;";
            work_txt += this.maskedTextBox_E_XB_RL3.Text;
            work_txt += "\r\n";
            work_txt += ";;;E XB RL4;";
            work_txt += this.maskedTextBox_E_XB_RL4.Text;
            work_txt += "\r\n";
            // E XB RL5 is left out for ImagemTermica "IT". The IT block below adds four different
            // inputs instead.
            if (this.ImagemTermica != "IT")
            {
                work_txt += ";;;E XB RL5;";
                work_txt += this.maskedTextBox_E_XB_RL5.Text;
                work_txt += "\r\n";
            }
            work_txt += ";;;E R86E;";
            work_txt += this.maskedTextBox_E_R86E.Text;
            work_txt += "\r\n";
            work_txt += ";;;E BCLOSE;";
            work_txt += this.maskedTextBox_EBCLOSE.Text;
            work_txt += "\r\n";
            if (this.ImagemTermica == "IT")
            {
                work_txt += ";;;E BLQ 46;";
                work_txt += this.maskedTextBox_E_BLQ_46.Text;
                work_txt += "\r\n";
                work_txt += ";;;E BLQ 49;";
                work_txt += this.maskedTextBox_E_BLQ_49.Text;
                work_txt += "\r\n";
                work_txt += ";;;E R49;";
                work_txt += this.maskedTextBox_E_R49.Text;
                work_txt += "\r\n";
                work_txt += ";;;E R66;";
                work_txt += this.maskedTextBox_E_R66.Text;
                work_txt += "\r\n";
            }

            // [Serial1] mixes masked boxes (protocol, address, timeout) with combo selections
            // (baud, stop bit, parity). Only TimeOut1 carries a unit.
            work_txt += "[Serial1]";

            work_txt += ";;;Prot. 1;";
            work_txt += this.maskedTextBox_reg470.Text;
            work_txt += "\r\n";

            work_txt += ";;;End. 1;";   
            work_txt += this.maskedTextBox_reg471.Text;
            work_txt += "\r\n";

            // This value comes from comboBox_BPS_1, the selected Serial 1 baud rate.
            work_txt += ";;;B.P.S. 1;";     
            work_txt += this.comboBox_BPS_1.SelectedItem;
            work_txt += "\r\n";

            work_txt += ";;;StopBit1;";
            work_txt += this.comboBox_StopBit_1.SelectedItem;
            work_txt += "\r\n";

            work_txt += ";;;Parid. 1;";
            work_txt += this.comboBox_Parid_1.SelectedItem;
            work_txt += "\r\n";

            work_txt += ";;;TimeOut1;";
            work_txt += this.maskedTextBox_reg475.Text;
            work_txt += ";;;;;s\r\n";


            // The three Serial1 flags use the ON/OFF pattern with the semicolon in front of the
            // word.
            work_txt += ";;;HabAckLk";
            if (this.checkBox_HabAckLk.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";

            work_txt += ";;;HabAckRn";
            if (this.checkBox_HabAckRn.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";

            work_txt += ";;;HabShocK";
            if (this.checkBox_HabShock.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";




            // [Serial2] has no protocol or parity rows, and its stop bit comes from
            // maskedTextBox_reg480 rather than a combo as in Serial1.
            work_txt += "[Serial2]";

            work_txt += ";;;End. 2;";
            work_txt += maskedTextBox_reg478.Text;
            work_txt += "\r\n";
            work_txt += ";;;B.P.S. 2;";
            work_txt += this.comboBox_BPS_2.SelectedItem;
            work_txt += "\r\n";
            work_txt += ";;;StopBit2;";
            work_txt += maskedTextBox_reg480.Text;
            work_txt += "\r\n";
            work_txt += ";;;TimeOut2;";
            work_txt += maskedTextBox_reg482.Text;
            work_txt += ";;;;;s\r\n";

            // [P.carga] has one flag and one time with the unit minutos in column 9.
            work_txt += "[P.carga]";

            work_txt += ";;;Hab Carg";
            if (this.checkBox_HabCarga.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";
            work_txt += ";;;TempCarg;";
            work_txt += maskedTextBox_reg500.Text;
            work_txt += ";;;;;minutos\r\n";

            // [Oscilo] writes the flag, then the four trip and start values and PreFalta with no
            // units.
            work_txt += "[Oscilo]";

            work_txt += ";;;Hab Osc";
            if (this.checkBox_HabOsc.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";
            work_txt += ";;;TripOscH;";
            work_txt += this.maskedTextBox_TripOscH.Text;
            work_txt += "\r\n";
            work_txt += ";;;TripOscL;";
            work_txt += this.maskedTextBox_TripOscL.Text;
            work_txt += "\r\n";
            work_txt += ";;;PartOscH;";
            work_txt += this.maskedTextBox_PartOscH.Text;
            work_txt += "\r\n";
            work_txt += ";;;PartOscL;";
            work_txt += this.maskedTextBox_PartOscL.Text;
            work_txt += "\r\n";
            work_txt += ";;;PreFalta;";
            work_txt += this.maskedTextBox_PreFalta.Text; 
            work_txt += "\r\n";


            // In [R.N.S.], the three current bands carry A and the two voltage bands carry V, each
            // in column 9.
            work_txt += "[R.N.S.]";

            work_txt += ";;;Hab RNS";
            if (this.checkBox_Hab_RNS.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";
            work_txt += ";;;BandaIF;";
            work_txt += this.maskedTextBox_BandaIF.Text;
            work_txt += ";;;;;A\r\n";
            work_txt += ";;;BandaIN;";
            work_txt += this.maskedTextBox_BandaIN.Text;
            work_txt += ";;;;;A\r\n";
            work_txt += ";;;BandaIGS;";
            work_txt += this.maskedTextBox_BandaIGS.Text;
            work_txt += ";;;;;A\r\n";
            work_txt += ";;;BandaVF;";
            work_txt += this.maskedTextBox_BandaVF.Text;
            work_txt += ";;;;;V\r\n";
            work_txt += ";;;BandaVN;";
            work_txt += this.maskedTextBox_BandaVN.Text;
            work_txt += ";;;;;V\r\n";


            // In the DNP lists a row is written only when its check box is checked, and the value
            // is a label's Text rather than an input. The tag has no line break, so it joins the
            // first checked row. If no box in this list is checked, the next tag follows on the
            // same row, giving "[DNP-DIGITAIS][DNP-ANALOGICAS]".
            work_txt += "[DNP-DIGITAIS]";
            if (this.checkBox1080.Checked)
            {
                work_txt += ";;;BLQN;";
                work_txt += this.label878.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1081.Checked)
            {
                work_txt += ";;;BLQGS;";
                work_txt += this.label879.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1082.Checked)
            {
                work_txt += ";;;BLQ67N;";
                work_txt += this.label880.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1083.Checked)
            {
                work_txt += ";;;BLQ59N;";
                work_txt += this.label881.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1084.Checked)
            {
                work_txt += ";;;BLQ50;";
                work_txt += this.label882.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1085.Checked)
            {
                work_txt += ";;;BLQ51;";
                work_txt += this.label883.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1086.Checked)
            {
                work_txt += ";;;E52;";
                work_txt += this.label884.Text;
                work_txt += "\r\n";
            }
            // checkBox1087 and label885 produce one row whose label depends on ImagemTermica: BLQ
            // 49 for "IT", and BLQ79 otherwise, including null.
            if (this.ImagemTermica == "IT")
            {
                if (this.checkBox1087.Checked)
                {
                    work_txt += ";;;BLQ 49;";
                    work_txt += this.label885.Text;
                    work_txt += "\r\n";
                }
            }
            else
            {
                if (this.checkBox1087.Checked)
                {
                    work_txt += ";;;BLQ79;";
                    work_txt += this.label885.Text;
                    work_txt += "\r\n";
                }
            }
            // Each check box is paired with one label by hand. The numbers do not rise together
            // (checkBox1111 goes with label912 and checkBox1110 with label913), so keep each pair
            // as it stands.
            if (this.checkBox1088.Checked)
            {
                work_txt += ";;;BLQ32;";
                work_txt += this.label886.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1089.Checked)
            {
                work_txt += ";;;BLQ67;";
                work_txt += this.label887.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1090.Checked)
            {
                work_txt += ";;;BLQ27;";
                work_txt += this.label888.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1091.Checked)
            {
                work_txt += ";;;BLQ59;";
                work_txt += this.label889.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1092.Checked)
            {
                work_txt += ";;;BLQ81;";
                work_txt += this.label890.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1093.Checked)
            {
                work_txt += ";;;]F[;";
                work_txt += this.label891.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1094.Checked)
            {
                work_txt += ";;;BLQ37;";
                work_txt += this.label892.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1095.Checked)
            {
                work_txt += ";;;HLT;";
                work_txt += this.label893.Text;
                work_txt += "\r\n";
            }
            // checkBox1105 and label907 produce BLQ 46 for "IT" and BQ79HS otherwise.
            if (this.ImagemTermica == "IT")
            {
                if (this.checkBox1105.Checked)
                {
                    work_txt += ";;;BLQ 46;";
                    work_txt += this.label907.Text;
                    work_txt += "\r\n";
                }
            }
            else
            {
                if (this.checkBox1105.Checked)
                {
                    work_txt += ";;;BQ79HS;";
                    work_txt += this.label907.Text;
                    work_txt += "\r\n";
                }
            }
            // The trip rows from T62BF to T F<<2 follow in code order, while their check box
            // numbers count down from checkBox1111 to checkBox1096.
            if (this.checkBox1106.Checked)
            {
                work_txt += ";;;T62BF;";
                work_txt += this.label908.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1107.Checked)
            {
                work_txt += ";;;T I>A;";
                work_txt += this.label909.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1108.Checked)
            {
                work_txt += ";;;T I>B;";
                work_txt += this.label910.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1109.Checked)
            {
                work_txt += ";;;T I>C;";
                work_txt += this.label911.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1111.Checked)
            {
                work_txt += ";;;T I>N;";
                work_txt += this.label912.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1110.Checked)
            {
                work_txt += ";;;T I>>A;";
                work_txt += this.label913.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1104.Checked)
            {
                work_txt += ";;;T I>>B;";
                work_txt += this.label914.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1103.Checked)
            {
                work_txt += ";;;T I>>C;";
                work_txt += this.label915.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1102.Checked)
            {
                work_txt += ";;;T I>>N;";
                work_txt += this.label916.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1101.Checked)
            {
                work_txt += ";;;T I>>>A;";
                work_txt += this.label917.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1100.Checked)
            {
                work_txt += ";;;T I>>>B;";
                work_txt += this.label918.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1099.Checked)
            {
                work_txt += ";;;T I>>>C;";
                work_txt += this.label919.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1098.Checked)
            {
                work_txt += ";;;T I>>>N;";
                work_txt += this.label920.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1097.Checked)
            {
                work_txt += ";;;T F<<1;";
                work_txt += this.label921.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1096.Checked)
            {
                work_txt += ";;;T F<<2;";
                work_txt += this.label922.Text;
                work_txt += "\r\n";
            }


            // The block from T F>> to T I>Nd uses checkBox1121 to checkBox1112 with label939 to
            // label954. RES40 sits among them as a plain row.
            if (this.checkBox1121.Checked)
            {
                work_txt += ";;;T F>>;";
                work_txt += this.label939.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1122.Checked)
            {
                work_txt += ";;;TV>>A;";
                work_txt += this.label940.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1123.Checked)
            {
                work_txt += ";;;TV>>B;";
                work_txt += this.label941.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1124.Checked)
            {
                work_txt += ";;;TV>>C;";
                work_txt += this.label942.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1125.Checked)
            {
                work_txt += ";;;TV>>>A;";
                work_txt += this.label943.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1127.Checked)
            {
                work_txt += ";;;TV>>>B;";
                work_txt += this.label944.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1126.Checked)
            {
                work_txt += ";;;TV>>>C;";
                work_txt += this.label945.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1120.Checked)
            {
                work_txt += ";;;TV>>N;";
                work_txt += this.label946.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1119.Checked)
            {
                work_txt += ";;;RES40;";
                work_txt += this.label947.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1118.Checked)
            {
                work_txt += ";;;TV<<A;";
                work_txt += this.label948.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1117.Checked)
            {
                work_txt += ";;;TV<<B;";
                work_txt += this.label949.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1116.Checked)
            {
                work_txt += ";;;TV<<C;";
                work_txt += this.label950.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1115.Checked)
            {
                work_txt += ";;;TV<<<A;";
                work_txt += this.label951.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1114.Checked)
            {
                work_txt += ";;;TV<<<B;";
                work_txt += this.label952.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1113.Checked)
            {
                work_txt += ";;;TV<<<C;";
                work_txt += this.label953.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1112.Checked)
            {
                work_txt += ";;;T I>Nd;";
                work_txt += this.label954.Text;
                work_txt += "\r\n";
            }

            // Rows from T I>>Nd to T I<<B read checkBox1137 to checkBox1128 with label971 to
            // label986, again out of numeric order for some pairs.
            if (this.checkBox1137.Checked)
            {
                work_txt += ";;;T I>>Nd;";
                work_txt += this.label971.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1138.Checked)
            {
                work_txt += ";;;T 47;";
                work_txt += this.label972.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1139.Checked)
            {
                work_txt += ";;;TWr>>A;";
                work_txt += this.label973.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1140.Checked)
            {
                work_txt += ";;;TWr>>B;";
                work_txt += this.label974.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1141.Checked)
            {
                work_txt += ";;;TWr>>C;";
                work_txt += this.label975.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1143.Checked)
            {
                work_txt += ";;;T I>Ad;";
                work_txt += this.label976.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1142.Checked)
            {
                work_txt += ";;;T I>Bd;";
                work_txt += this.label977.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1136.Checked)
            {
                work_txt += ";;;T I>Cd;";
                work_txt += this.label978.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1135.Checked)
            {
                work_txt += ";;;T I>>>Ad;";
                work_txt += this.label979.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1134.Checked)
            {
                work_txt += ";;;T I>>>Bd;";
                work_txt += this.label980.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1133.Checked)
            {
                work_txt += ";;;T I>>>Cd;";
                work_txt += this.label981.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1132.Checked)
            {
                work_txt += ";;;T I>>GS;";
                work_txt += this.label982.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1131.Checked)
            {
                work_txt += ";;;T I>Q;";
                work_txt += this.label983.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1130.Checked)
            {
                work_txt += ";;;T I>>>Q;";
                work_txt += this.label984.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1129.Checked)
            {
                work_txt += ";;;T I<<A;";
                work_txt += this.label985.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1128.Checked)
            {
                work_txt += ";;;T I<<B;";
                work_txt += this.label986.Text;
                work_txt += "\r\n";
            }


            // Rows from T I<<C onward read checkBox1153 and up with label1003 and up. SET b0 and
            // SET b1 are ordinary rows that report label text like the rest.
            if (this.checkBox1153.Checked)
            {
                work_txt += ";;;T I<<C;";
                work_txt += this.label1003.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1154.Checked)
            {
                work_txt += ";;;T 78;";
                work_txt += this.label1004.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1155.Checked)
            {
                work_txt += ";;;CLOSE;";
                work_txt += this.label1005.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1156.Checked)
            {
                work_txt += ";;;P I>>F;";
                work_txt += this.label1006.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1157.Checked)
            {
                work_txt += ";;;SET b0;";
                work_txt += this.label1007.Text;
                work_txt += "\r\n";

            }
            if (this.checkBox1159.Checked)
            {
                work_txt += ";;;SET b1;";
                work_txt += this.label1008.Text;
                work_txt += "\r\n";
            }
            // The P I> pickup rows run from checkBox1158 downward to checkBox1144, paired with
            // label1009 to label1018 in rising order.
            if (this.checkBox1158.Checked)
            {
                work_txt += ";;;P I>A;";
                work_txt += this.label1009.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1152.Checked)
            {
                work_txt += ";;;P I>B;";
                work_txt += this.label1010.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1151.Checked)
            {
                work_txt += ";;;P I>C;";
                work_txt += this.label1011.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1150.Checked)
            {
                work_txt += ";;;P I>N;";
                work_txt += this.label1012.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1149.Checked)
            {
                work_txt += ";;;P I>>A;";
                work_txt += this.label1013.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1148.Checked)
            {
                work_txt += ";;;P I>>B;";
                work_txt += this.label1014.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1147.Checked)
            {
                work_txt += ";;;P I>>C;";
                work_txt += this.label1015.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1146.Checked)
            {
                work_txt += ";;;P I>>N;";
                work_txt += this.label1016.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1145.Checked)
            {
                work_txt += ";;;P V<<A;";
                work_txt += this.label1017.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1144.Checked)
            {
                work_txt += ";;;P V<<B;";
                work_txt += this.label1018.Text;
                work_txt += "\r\n";
            }


            // The next run pairs checkBox1169 to checkBox1160 with label1035 to label1050. T 25
            // and T 2H sit between the P Wr>>F and P I>>> rows.
            if (this.checkBox1169.Checked)
            {
                work_txt += ";;;P V<<C;";
                work_txt += this.label1035.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1170.Checked)
            {
                work_txt += ";;;P V>>A;";
                work_txt += this.label1036.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1171.Checked)
            {
                work_txt += ";;;P V>>B;";
                work_txt += this.label1037.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1172.Checked)
            {
                work_txt += ";;;P V>>C;";
                work_txt += this.label1038.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1173.Checked)
            {
                work_txt += ";;;P V>>N;";
                work_txt += this.label1039.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1175.Checked)
            {
                work_txt += ";;;P V<<<A;";
                work_txt += this.label1040.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1174.Checked)
            {
                work_txt += ";;;P V<<<B;";
                work_txt += this.label1041.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1168.Checked)
            {
                work_txt += ";;;P V<<<C;";
                work_txt += this.label1042.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1167.Checked)
            {
                work_txt += ";;;P V>>>A;";
                work_txt += this.label1043.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1166.Checked)
            {
                work_txt += ";;;P V>>>B;";
                work_txt += this.label1044.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1165.Checked)
            {
                work_txt += ";;;P V>>>C;";
                work_txt += this.label1045.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1164.Checked)
            {
                work_txt += ";;;P Wr>>F;";
                work_txt += this.label1046.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1163.Checked)
            {
                work_txt += ";;;T 25;";
                work_txt += this.label1047.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1162.Checked)
            {
                work_txt += ";;;T 2H;";
                work_txt += this.label1048.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1161.Checked)
            {
                work_txt += ";;;P I>>>A;";
                work_txt += this.label1049.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1160.Checked)
            {
                work_txt += ";;;P I>>>B;";
                work_txt += this.label1050.Text;
                work_txt += "\r\n";
            }

            // This run uses checkBox1185 to checkBox1176 with label1067 to label1082. 79 OK and 79
            // TM sit among pickup rows and are not limited to 5500.
            if (this.checkBox1185.Checked)
            {
                work_txt += ";;;P I>>>C;";
                work_txt += this.label1067.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1186.Checked)
            {
                work_txt += ";;;P I>>>N;";
                work_txt += this.label1068.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1187.Checked)
            {
                work_txt += ";;;P I>Nd;";
                work_txt += this.label1069.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1188.Checked)
            {
                work_txt += ";;;P I>>Nd;";
                work_txt += this.label1070.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1189.Checked)
            {
                work_txt += ";;;P I>>GS;";
                work_txt += this.label1071.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1191.Checked)
            {
                work_txt += ";;;P I>>Ad;";
                work_txt += this.label1072.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1190.Checked)
            {
                work_txt += ";;;P I>>Bd;";
                work_txt += this.label1073.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1184.Checked)
            {
                work_txt += ";;;P I>>Cd;";
                work_txt += this.label1074.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1183.Checked)
            {
                work_txt += ";;;79 OK;";
                work_txt += this.label1075.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1182.Checked)
            {
                work_txt += ";;;P I>>>Ad;";
                work_txt += this.label1076.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1181.Checked)
            {
                work_txt += ";;;P I>>>Bd;";
                work_txt += this.label1077.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1180.Checked)
            {
                work_txt += ";;;P I>>>Cd;";
                work_txt += this.label1078.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1179.Checked)
            {
                work_txt += ";;;79 TM;";
                work_txt += this.label1079.Text;
                work_txt += "\r\n";
            }

            if (this.checkBox1178.Checked)
            {
                work_txt += ";;;P F<<;";
                work_txt += this.label1080.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1177.Checked)
            {
                work_txt += ";;;P F>>;";
                work_txt += this.label1081.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1176.Checked)
            {
                work_txt += ";;;P Q;";
                work_txt += this.label1082.Text;
                work_txt += "\r\n";
            }


            // The rows from P ]F[ to P 47 use checkBox1201 to checkBox1207. [SET1] and [SET2] here
            // are row labels inside this section, not section tags.
            if (this.checkBox1201.Checked)
            {
                work_txt += ";;;P ]F[;";
                work_txt += this.label1099.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1202.Checked)
            {
                work_txt += ";;;P 27-0;";
                work_txt += this.label1100.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1203.Checked)
            {
                work_txt += ";;;BA Open;";
                work_txt += this.label1101.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1204.Checked)
            {
                work_txt += ";;;L/R;";
                work_txt += this.label1102.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1205.Checked)
            {
                work_txt += ";;;[SET1];";
                work_txt += this.label1103.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1207.Checked)
            {
                work_txt += ";;;[SET2];";
                work_txt += this.label1104.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1206.Checked)
            {
                work_txt += ";;;P 47;";
                work_txt += this.label1105.Text;
                work_txt += "\r\n";
            }

            // checkBox1200 and checkBox1199 get R 49 and R 66 for "IT", and 79 AB and 79RANS
            // otherwise. Each pair reads the same label in both branches.
            if (this.ImagemTermica == "IT")
            {
                if (this.checkBox1200.Checked)
                {
                    work_txt += ";;;R 49;";
                    work_txt += this.label1106.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1199.Checked)
                {
                    work_txt += ";;;R 66;";
                    work_txt += this.label1107.Text;
                    work_txt += "\r\n";
                }
            }
            else
            {
                if (this.checkBox1200.Checked)
                {
                    work_txt += ";;;79 AB;";
                    work_txt += this.label1106.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1199.Checked)
                {
                    work_txt += ";;;79RANS;";
                    work_txt += this.label1107.Text;
                    work_txt += "\r\n";
                }
            }



            // P OSC to [SET4] are unconditional and use checkBox1198 down to checkBox1192.
            if (this.checkBox1198.Checked)
            {
                work_txt += ";;;P OSC;";
                work_txt += this.label1108.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1197.Checked)
            {
                work_txt += ";;;Erro Rel;";
                work_txt += this.label1109.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1196.Checked)
            {
                work_txt += ";;;BLQ Ev;";
                work_txt += this.label1110.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1195.Checked)
            {
                work_txt += ";;;Alm I2t;";
                work_txt += this.label1111.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1194.Checked)
            {
                work_txt += ";;;RES125;";
                work_txt += this.label1112.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1193.Checked)
            {
                work_txt += ";;;[SET3];";
                work_txt += this.label1113.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1192.Checked)
            {
                work_txt += ";;;[SET4];";
                work_txt += this.label1114.Text;
                work_txt += "\r\n";
            }
            // The BM rows cover IA, IB, IC, IGS, IN, then VA, VB, VC and 3V0, followed by ONLINE.
            if (this.checkBox1329.Checked)
            {
                work_txt += ";;;BM IA;";
                work_txt += this.label1355.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1330.Checked)
            {
                work_txt += ";;;BM IB;";
                work_txt += this.label1356.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1331.Checked)
            {
                work_txt += ";;;BM IC;";
                work_txt += this.label1357.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1332.Checked)
            {
                work_txt += ";;;BM IGS;";
                work_txt += this.label1358.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1333.Checked)
            {
                work_txt += ";;;BM IN;";
                work_txt += this.label1359.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1335.Checked)
            {
                work_txt += ";;;BM VA;";
                work_txt += this.label1360.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1334.Checked)
            {
                work_txt += ";;;BM VB;";
                work_txt += this.label1361.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1328.Checked)
            {
                work_txt += ";;;BM VC;";
                work_txt += this.label1362.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1327.Checked)
            {
                work_txt += ";;;BM 3V0;";
                work_txt += this.label1363.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1326.Checked)
            {
                work_txt += ";;;ONLINE;";
                work_txt += this.label1364.Text;
                work_txt += "\r\n";
            }
            // Eight check boxes change meaning with ImagemTermica. For "IT" they are S 48, S 66, S
            // 49, S 46, E BLQ49, E BLQ46, RES144 and RES145. Otherwise they are 79 TM1 to TM4 and
            // 79[1] to 79[4]. Both branches read the same labels in the same order.
            if (this.ImagemTermica == "IT")
            {
                if (this.checkBox1325.Checked)
                {
                    work_txt += ";;;S 48;";
                    work_txt += this.label1365.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1324.Checked)
                {
                    work_txt += ";;;S 66;";
                    work_txt += this.label1366.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1323.Checked)
                {
                    work_txt += ";;;S 49;";
                    work_txt += this.label1367.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1322.Checked)
                {
                    work_txt += ";;;S 46;";
                    work_txt += this.label1368.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1321.Checked)
                {
                    work_txt += ";;;E BLQ49;";
                    work_txt += this.label1369.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1320.Checked)
                {
                    work_txt += ";;;E BLQ46;";
                    work_txt += this.label1370.Text;
                    work_txt += "\r\n";

                }
                if (this.checkBox1313.Checked)
                {
                    work_txt += ";;;RES144;";
                    work_txt += this.label1323.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1314.Checked)
                {
                    work_txt += ";;;RES145;";
                    work_txt += this.label1324.Text;
                    work_txt += "\r\n";
                }
            }
            else
            {
                if (this.checkBox1325.Checked)
                {
                    work_txt += ";;;79 TM1;";
                    work_txt += this.label1365.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1324.Checked)
                {
                    work_txt += ";;;79 TM2;";
                    work_txt += this.label1366.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1323.Checked)
                {
                    work_txt += ";;;79 TM3;";
                    work_txt += this.label1367.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1322.Checked)
                {
                    work_txt += ";;;79 TM4;";
                    work_txt += this.label1368.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1321.Checked)
                {
                    work_txt += ";;;79[1];";
                    work_txt += this.label1369.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1320.Checked)
                {
                    work_txt += ";;;79[2];";
                    work_txt += this.label1370.Text;
                    work_txt += "\r\n";

                }
                if (this.checkBox1313.Checked)
                {
                    work_txt += ";;;79[3];";
                    work_txt += this.label1323.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1314.Checked)
                {
                    work_txt += ";;;79[4];";
                    work_txt += this.label1324.Text;
                    work_txt += "\r\n";
                }


            }
            // RL1 to RL4 are unconditional. RL1 to RL3 use checkBox1315 to 1317, but RL4 uses
            // checkBox1319.
            if (this.checkBox1315.Checked)
            {
                work_txt += ";;;RL1;";
                work_txt += this.label1325.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1316.Checked)
            {
                work_txt += ";;;RL2;";
                work_txt += this.label1326.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1317.Checked)
            {
                work_txt += ";;;RL3;";
                work_txt += this.label1327.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1319.Checked)
            {
                work_txt += ";;;RL4;";
                work_txt += this.label1328.Text;
                work_txt += "\r\n";
            }
            // checkBox1318 with label1329 is written as RES150 for "IT" and as RL5 otherwise,
            // matching the E XB RL5 input that only non-IT writes.
            if (this.ImagemTermica == "IT")
            {
                if (this.checkBox1318.Checked)
                {
                    work_txt += ";;;RES150;";
                    work_txt += this.label1329.Text;
                    work_txt += "\r\n";
                }
            }
            else
            {
                if (this.checkBox1318.Checked)
                {
                    work_txt += ";;;RL5;";
                    work_txt += this.label1329.Text;
                    work_txt += "\r\n";
                }
            }
            if (this.checkBox1312.Checked)
            {
                work_txt += ";;;Er Senha;";
                work_txt += this.label1330.Text;
                work_txt += "\r\n";
            }
            // checkBox1311 gives S Alm49I for "IT" and RES152 otherwise. RES153 below is
            // unconditional.
            if (this.ImagemTermica == "IT")
            {
                if (this.checkBox1311.Checked)
                {
                    work_txt += ";;;S Alm49I;";
                    work_txt += this.label1331.Text;
                    work_txt += "\r\n";
                }

            }
            else
            {
                if (this.checkBox1311.Checked)
                {
                    work_txt += ";;;RES152;";
                    work_txt += this.label1331.Text;
                    work_txt += "\r\n";
                }
            }
            if (this.checkBox1310.Checked)
            {
                work_txt += ";;;RES153;";
                work_txt += this.label1332.Text;
                work_txt += "\r\n";
            }
            // XB1 to XB3 are unconditional. XB4 to XB6 appear only for values other than "IT", and
            // become RES157 to RES159 for "IT".
            if (this.checkBox1309.Checked)
            {
                work_txt += ";;;XB1;";
                work_txt += this.label1333.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1308.Checked)
            {
                work_txt += ";;;XB2;";
                work_txt += this.label1334.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1307.Checked)
            {
                work_txt += ";;;XB3;";
                work_txt += this.label1335.Text;
                work_txt += "\r\n";
            }
            if (this.ImagemTermica == "IT")
            {
                if (this.checkBox1306.Checked)
                {
                    work_txt += ";;;RES157;";
                    work_txt += this.label1336.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1305.Checked)
                {
                    work_txt += ";;;RES158;";
                    work_txt += this.label1337.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1304.Checked)
                {
                    work_txt += ";;;RES159;";
                    work_txt += this.label1338.Text;
                    work_txt += "\r\n";
                }
            }
            else
            {
                if (this.checkBox1306.Checked)
                {
                    work_txt += ";;;XB4;";
                    work_txt += this.label1336.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1305.Checked)
                {
                    work_txt += ";;;XB5;";
                    work_txt += this.label1337.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1304.Checked)
                {
                    work_txt += ";;;XB6;";
                    work_txt += this.label1338.Text;
                    work_txt += "\r\n";
                }
            }



            // The analog list follows the same rules as the digital one: it is written only for
            // checked boxes and takes values from labels. Its tag also lacks a line break, so it
            // shares a row with the first checked entry, or with HabValPri if none is checked.
            work_txt += "[DNP-ANALOGICAS]";
            if (this.checkBox1297.Checked)
            {
                work_txt += ";;;TIPO;";
                work_txt += this.label1291.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1298.Checked)
            {
                work_txt += ";;;VERSAO;";
                work_txt += this.label1292.Text;
                work_txt += "\r\n";
            }
            // The current rows IA, IB, IC, ID and IN are followed by the voltage rows. ID reads
            // checkBox1303 and IN reads checkBox1302.
            if (this.checkBox1299.Checked)
            {
                work_txt += ";;;IA;";
                work_txt += this.label1293.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1300.Checked)
            {
                work_txt += ";;;IB;";
                work_txt += this.label1294.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1301.Checked)
            {
                work_txt += ";;;IC;";
                work_txt += this.label1295.Text;
                work_txt += "\r\n";
            }

            if (this.checkBox1303.Checked)
            {
                work_txt += ";;;ID;";
                work_txt += this.label1296.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1302.Checked)
            {
                work_txt += ";;;IN;";
                work_txt += this.label1297.Text;
                work_txt += "\r\n";
            }



            if (this.checkBox1296.Checked)
            {
                work_txt += ";;;VA;";
                work_txt += this.label1298.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1295.Checked)
            {
                work_txt += ";;;VB;";
                work_txt += this.label1299.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1294.Checked)
            {
                work_txt += ";;;VC;";
                work_txt += this.label1300.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1293.Checked)
            {
                work_txt += ";;;V3v0;";
                work_txt += this.label1301.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1292.Checked)
            {
                work_txt += ";;;IQ;";
                work_txt += this.label1302.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1291.Checked)
            {
                work_txt += ";;;VAs;";
                work_txt += this.label1303.Text;
                work_txt += "\r\n";
            }

            if (this.checkBox1290.Checked)
            {
                work_txt += ";;;F Linha;";
                work_txt += this.label1304.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1289.Checked)
            {
                work_txt += ";;;F Barra;";
                work_txt += this.label1305.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1288.Checked)
            {
                work_txt += ";;;Cos(A);";
                work_txt += this.label1306.Text;
                work_txt += "\r\n";
            }

            // The label numbering jumps from label1306 to label1259 here, while the row order
            // stays as written. Each check box is still tied only to its own label.
            if (this.checkBox1281.Checked)
            {
                work_txt += ";;;Cos(B);";
                work_txt += this.label1259.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1282.Checked)
            {
                work_txt += ";;;Cos(C);";
                work_txt += this.label1260.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1283.Checked)
            {
                work_txt += ";;;V AA;";
                work_txt += this.label1261.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1284.Checked)
            {
                work_txt += ";;;P.A. A;";
                work_txt += this.label1262.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1285.Checked)
            {
                work_txt += ";;;P.A. B;";
                work_txt += this.label1263.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1287.Checked)
            {
                work_txt += ";;;P.A. C;";
                work_txt += this.label1264.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1286.Checked)
            {
                work_txt += ";;;P.A.;";
                work_txt += this.label1265.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1280.Checked)
            {
                work_txt += ";;;P.R.;";
                work_txt += this.label1266.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1279.Checked)
            {
                work_txt += ";;;COS(P);";
                work_txt += this.label1267.Text;
                work_txt += "\r\n";
            }

            // The Max current rows read checkBox1278 down to checkBox1273 with label1268 up to
            // label1273.
            if (this.checkBox1278.Checked)
            {
                work_txt += ";;;Max IA;";
                work_txt += this.label1268.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1277.Checked)
            {
                work_txt += ";;;Max IB;";
                work_txt += this.label1269.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1276.Checked)
            {
                work_txt += ";;;Max IC;";
                work_txt += this.label1270.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1275.Checked)
            {
                work_txt += ";;;Max GS;";
                work_txt += this.label1271.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1274.Checked)
            {
                work_txt += ";;;Max IN;";
                work_txt += this.label1272.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1273.Checked)
            {
                work_txt += ";;;Max IQ;";
                work_txt += this.label1273.Text;
                work_txt += "\r\n";
            }


            // The Min and Max voltage and frequency rows alternate. Min VA reads checkBox1272 but
            // Max VA reads checkBox1265, after which the pairs go up together to checkBox1271 and
            // checkBox1270.
            if (this.checkBox1272.Checked)
            {
                work_txt += ";;;Min VA;";
                work_txt += this.label1274.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1265.Checked)
            {
                work_txt += ";;;Max VA;";
                work_txt += this.label1227.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1266.Checked)
            {
                work_txt += ";;;Min VB;";
                work_txt += this.label1228.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1267.Checked)
            {
                work_txt += ";;;Max VB;";
                work_txt += this.label1229.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1268.Checked)
            {
                work_txt += ";;;Min VC;";
                work_txt += this.label1230.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1269.Checked)
            {
                work_txt += ";;;Max VC;";
                work_txt += this.label1231.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1271.Checked)
            {
                work_txt += ";;;Min 3v0;";
                work_txt += this.label1232.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1270.Checked)
            {
                work_txt += ";;;Max 3v0;";
                work_txt += this.label1233.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1264.Checked)
            {
                work_txt += ";;;Min VAs;";
                work_txt += this.label1234.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1263.Checked)
            {
                work_txt += ";;;Max VAs;";
                work_txt += this.label1235.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1262.Checked)
            {
                work_txt += ";;;Min FL;";
                work_txt += this.label1236.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1261.Checked)
            {
                work_txt += ";;;Max FL;";
                work_txt += this.label1237.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1260.Checked)
            {
                work_txt += ";;;Min FB;";
                work_txt += this.label1238.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1259.Checked)
            {
                work_txt += ";;;Max FB;";
                work_txt += this.label1239.Text;
                work_txt += "\r\n";
            }

            // The fault-value rows ("falta") cover currents, voltages and VAs. They are followed
            // by deltaF, deltaAng, deltaV and GrausC from checkBox1247 to checkBox1244.
            if (this.checkBox1258.Checked)
            {
                work_txt += ";;;IA falta;";
                work_txt += this.label1240.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1257.Checked)
            {
                work_txt += ";;;IB falta;";
                work_txt += this.label1241.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1256.Checked)
            {
                work_txt += ";;;IC falta;";
                work_txt += this.label1242.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1249.Checked)
            {
                work_txt += ";;;ID falta;";
                work_txt += this.label1195.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1250.Checked)
            {
                work_txt += ";;;IN falta;";
                work_txt += this.label1196.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1251.Checked)
            {
                work_txt += ";;;IQ falta;";
                work_txt += this.label1197.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1252.Checked)
            {
                work_txt += ";;;VA falta;";
                work_txt += this.label1198.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1253.Checked)
            {
                work_txt += ";;;VB falta;";
                work_txt += this.label1199.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1255.Checked)
            {
                work_txt += ";;;VC falta;";
                work_txt += this.label1200.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1254.Checked)
            {
                work_txt += ";;;3v0 falta;";
                work_txt += this.label1201.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1248.Checked)
            {
                work_txt += ";;;VAs falta;";
                work_txt += this.label1202.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1247.Checked)
            {
                work_txt += ";;;deltaF;";
                work_txt += this.label1203.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1246.Checked)
            {
                work_txt += ";;;deltaAng;";
                work_txt += this.label1204.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1245.Checked)
            {
                work_txt += ";;;deltaV;";
                work_txt += this.label1205.Text;
                work_txt += "\r\n";
            }

            if (this.checkBox1244.Checked)
            {
                work_txt += ";;;GrausC;";
                work_txt += this.label1206.Text;
                work_txt += "\r\n";
            }

            // Two rows carry the label PmaxDA, read from label1207 and label1208, and the same is
            // true for PmaxDB, PmaxDC, PmaxRA, PmaxRB and PmaxRC. A reader of the file must tell
            // them apart by position and not by label.
            if (this.checkBox1243.Checked)
            {
                work_txt += ";;;PmaxDA;";
                work_txt += this.label1207.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1242.Checked)
            {
                work_txt += ";;;PmaxDA;";
                work_txt += this.label1208.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1241.Checked)
            {
                work_txt += ";;;PmaxDB;";
                work_txt += this.label1209.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1240.Checked)
            {
                work_txt += ";;;PmaxDB;";
                work_txt += this.label1210.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1233.Checked)
            {
                work_txt += ";;;PmaxDC;";
                work_txt += this.label1163.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1234.Checked)
            {
                work_txt += ";;;PmaxDC;";
                work_txt += this.label1164.Text;
                work_txt += "\r\n";
            }





            if (this.checkBox1235.Checked)
            {
                work_txt += ";;;PmaxRA;";
                work_txt += this.label1165.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1236.Checked)
            {
                work_txt += ";;;PmaxRA;";
                work_txt += this.label1166.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1237.Checked)
            {
                work_txt += ";;;PmaxRB;";
                work_txt += this.label1167.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1239.Checked)
            {
                work_txt += ";;;PmaxRB;";
                work_txt += this.label1168.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1238.Checked)
            {
                work_txt += ";;;PmaxRC;";
                work_txt += this.label1169.Text;
                work_txt += "\r\n";
            }

            if (this.checkBox1232.Checked)
            {
                work_txt += ";;;PmaxRC;";
                work_txt += this.label1170.Text;
                work_txt += "\r\n";
            }
            // Three rows are all labelled Binarias, taking label1171, label1172 and label1173, so
            // again only their order separates them.
            if (this.checkBox1231.Checked)
            {
                work_txt += ";;;Binarias;";
                work_txt += this.label1171.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1230.Checked)
            {
                work_txt += ";;;Binarias;";
                work_txt += this.label1172.Text;
                work_txt += "\r\n";
            }
            if (this.checkBox1229.Checked)
            {
                work_txt += ";;;Binarias;";
                work_txt += this.label1173.Text;
                work_txt += "\r\n";
            }
            // Five check boxes, checkBox1228 to checkBox1224, are written as Im49 A, B, C, M and
            // TBPS for "IT", and as RES75 to RES79 otherwise. Both branches read the same labels.
            if (this.ImagemTermica == "IT")
            {
                if (this.checkBox1228.Checked)
                {
                    work_txt += ";;;Im49 A;";
                    work_txt += this.label1174.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1227.Checked)
                {
                    work_txt += ";;;Im49 B;";
                    work_txt += this.label1175.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1226.Checked)
                {
                    work_txt += ";;;Im49 C;";
                    work_txt += this.label1176.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1225.Checked)
                {
                    work_txt += ";;;Im49 M;";
                    work_txt += this.label1177.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1224.Checked)
                {
                    work_txt += ";;;TBPS;";
                    work_txt += this.label1178.Text;
                    work_txt += "\r\n";
                }
            }
            else
            {
                if (this.checkBox1228.Checked)
                {
                    work_txt += ";;;RES75;";
                    work_txt += this.label1174.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1227.Checked)
                {
                    work_txt += ";;;RES76;";
                    work_txt += this.label1175.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1226.Checked)
                {
                    work_txt += ";;;RES77;";
                    work_txt += this.label1176.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1225.Checked)
                {
                    work_txt += ";;;RES78;";
                    work_txt += this.label1177.Text;
                    work_txt += "\r\n";
                }
                if (this.checkBox1224.Checked)
                {
                    work_txt += ";;;RES79;";
                    work_txt += this.label1178.Text;
                    work_txt += "\r\n";
                }
            }



            // The last two rows are unconditional on/off rows that follow the analog entries
            // without a tag of their own. They start with two semicolons, so their labels sit in
            // column 2 rather than 3: for example ";;HabValPri;ON". Their CRLF endings leave
            // work_txt ending in a line break.
            work_txt += ";;HabValPri";
            if (this.checkBox1037.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";
            work_txt += ";;EliminaTimeVar";
            if (this.checkBox1038.Checked) work_txt += ";ON"; else work_txt += ";OFF";
            work_txt += "\r\n";





        }
    }
}
