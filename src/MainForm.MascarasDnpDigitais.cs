/*
 * Turns six banks of sixteen check boxes into bit masks in the shared config_geral1 array and then
 * refreshes the digital DNP point display. Each handler stores a fixed value in the field
 * indice_do_atributo and reads registro_atributo_5A two places further on to get a base offset:
 * eight boxes go into the config_geral1 element after that offset and eight into the element at
 * it. Every bit is rebuilt from the current box states, not from the sender, so the result is the
 * same whichever box fired. Nothing is written while config_geral1_view_run is true, and
 * checkBox_REG50 then picks view_pontos_DNP_digitais or realocar_pontos_DNP_digitais.
 */
using System;
using System.IO.Ports;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {


        /// <summary>
        /// Handles the first bank, boxes checkBox1096 to checkBox1111. Sender and event arguments
        /// are not used; all sixteen boxes are read on each call, so after any one box changes the
        /// two target elements hold the full current state of the bank. For a bank starting at box
        /// S, bits 0 to 4 of the element after the base come from S+9 to S+13, bit 5 from S+15, bit
        /// 6 from S+14 and bit 7 from S+8, while bits 0 to 7 of the base element come from S+7 down
        /// to S. The other five handlers use the same layout with S raised by 16 each time.
        /// </summary>
        private void checkBox1105_CheckedChanged(object sender, EventArgs e)
        {
            // While config_geral1_view_run is true the whole handler is skipped, so box changes
            // made during that time leave config_geral1, indice_do_atributo and the point display
            // untouched.
            if (config_geral1_view_run == false)
            {
                // indice_do_atributo is a class field, not a local, so the value 55 stays set
                // after the handler returns. Every write below looks up registro_atributo_5A[57],
                // so that array needs at least 58 entries, and the value found there plus 1 must
                // be a valid index into config_geral1 or the first write throws
                // IndexOutOfRangeException.
                indice_do_atributo = 55;
                // Bit 0 of the element after the base. Checked sets it with OR; Unchecked and
                // Indeterminate both fall to the else branch and clear it, because 254 is 0xFE,
                // every bit but bit 0. For example, an element holding 0x0F becomes 0x0E when this
                // box is clear and stays 0x0F when it is checked.
                if (checkBox1105.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;

                // Bit 1, cleared with 253 (0xFD). Each set value and clearing mask in this method
                // is a single bit and its complement within 0xFF, so no step changes any bit other
                // than its own.
                if (checkBox1106.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;


                // Bit 2; the clearing mask 251 is 0xFB. The base offset is looked up again in
                // every statement, and all sixteen steps land on the same two elements because
                // nothing in the handler changes registro_atributo_5A or indice_do_atributo after
                // the assignment above.
                if (checkBox1107.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;

                if (checkBox1108.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;


                // Bit 4 from checkBox1109, mask 239 (0xEF). Bits 0 to 4 of this element follow box
                // numbers 1105 to 1109 in order; the last three bits do not.
                if (checkBox1109.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;

                // Bit 5 (0x20) is taken from checkBox1111, not checkBox1110; the next step takes
                // bit 6 from checkBox1110. Keep this pairing when rewiring boxes, since swapping
                // them would exchange the meaning of the two bits.
                if (checkBox1111.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 223;


                if (checkBox1110.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x40;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 191;

                // Bit 7 of the element after the base comes from checkBox1104, the lowest-numbered
                // box of this group. With all eight boxes of the group checked the element ends at
                // 0xFF; with only this one checked it ends at 0x80.
                if (checkBox1104.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 127;



                // From here the base element itself is written, and box numbers run downward:
                // checkBox1103 gives bit 0 and each lower-numbered box the next bit, down to
                // checkBox1096 for bit 7.
                if (checkBox1103.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 254;
                if (checkBox1102.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 253;

                if (checkBox1101.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 251;
                if (checkBox1100.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 247;


                // Bit 4 of the base element. Example: if checkBox1103, checkBox1101 and
                // checkBox1099 are checked and the other five of this group are not, the base
                // element ends at 0x01 + 0x04 + 0x10 = 0x15, whatever it held before.
                if (checkBox1099.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 239;
                if (checkBox1098.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 223;

                if (checkBox1097.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x40;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 191;
                // Last bit of the bank. The display is refreshed only after all sixteen bits are
                // written, so the refresh below sees a complete pair of elements.
                if (checkBox1096.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x80;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 127;
                // The test is against Unchecked, so an Indeterminate checkBox_REG50 takes the
                // realocar_pontos_DNP_digitais path, the same as Checked. Exactly one of the two
                // refresh methods runs per call, and neither runs when the guard above skips the
                // handler.
                if (checkBox_REG50.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    view_pontos_DNP_digitais();
                else
                    realocar_pontos_DNP_digitais();

            }
        }
        /// <summary>
        /// Second bank, boxes checkBox1112 to checkBox1127, with the same bit layout as the first
        /// bank shifted by 16 box numbers. The two config_geral1 elements it writes are located by
        /// registro_atributo_5A[62], so whether they sit next to those of the first bank depends
        /// only on that array's contents.
        /// </summary>
        private void checkBox1121_CheckedChanged(object sender, EventArgs e)
        {

            // Same guard as the other handlers; with the flag true even indice_do_atributo keeps
            // whatever value it had before.
            if (config_geral1_view_run == false)
            {
                // 60 plus 2 selects registro_atributo_5A[62]. The handlers step this field by 5
                // (55, 60, 65, 70, 75, 80), so the entries they read are 57, 62, 67, 72, 77 and
                // 82.
                indice_do_atributo = 60;
                // checkBox1121, at position S+9 of a bank that starts at checkBox1112, drives bit
                // 0 of the element after the base.
                if (checkBox1121.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;

                if (checkBox1122.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;


                if (checkBox1123.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;

                if (checkBox1124.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;


                if (checkBox1125.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;

                // As in the first bank, bit 5 comes from the highest box, checkBox1127, and bit 6
                // from checkBox1126 in the next step.
                if (checkBox1127.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 223;


                if (checkBox1126.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x40;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 191;

                // checkBox1120 gives bit 7. Example: checkBox1121, checkBox1122 and checkBox1120
                // checked with the rest of this group clear leave the element after the base at
                // 0x01 + 0x02 + 0x80 = 0x83.
                if (checkBox1120.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 127;



                // Base element of the second bank, filled from checkBox1119 for bit 0 down to
                // checkBox1112 for bit 7.
                if (checkBox1119.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 254;
                if (checkBox1118.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 253;

                if (checkBox1117.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 251;
                if (checkBox1116.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 247;


                if (checkBox1115.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 239;
                if (checkBox1114.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 223;

                if (checkBox1113.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x40;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 191;
                // Clearing mask 127 (0x7F) removes only bit 7, so an element at 0xFF becomes 0x7F
                // when checkBox1112 is clear.
                if (checkBox1112.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x80;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 127;
                // Refresh choice as in the first bank; because it sits inside the guarded block, a
                // skipped call leaves the display as it was.
                if (checkBox_REG50.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    view_pontos_DNP_digitais();
                else
                    realocar_pontos_DNP_digitais();

            }
        }
        /// <summary>
        /// Third bank, boxes checkBox1128 to checkBox1143, writing the pair of elements located by
        /// registro_atributo_5A[67]. Apart from the box names and the index 65 it is the same
        /// sequence of sixteen set-or-clear steps.
        /// </summary>
        private void checkBox1137_CheckedChanged(object sender, EventArgs e)
        {
            if (config_geral1_view_run == false)
            {
                // 65 + 2 = 67 is the entry of registro_atributo_5A read by every write in this
                // handler.
                indice_do_atributo = 65;
                // Bit 0 of the element after the base from checkBox1137; bits 1 to 4 follow from
                // checkBox1138 to checkBox1141.
                if (checkBox1137.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;

                if (checkBox1138.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;


                if (checkBox1139.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;

                if (checkBox1140.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;

                if (checkBox1141.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;


                // Bit 5 from checkBox1143 and, in the next step, bit 6 from checkBox1142, the same
                // crossed order as in the other banks.
                if (checkBox1143.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 223;

                if (checkBox1142.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x40;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 191;

                // Bit 7 from checkBox1136, completing the element after the base before the base
                // element is touched.
                if (checkBox1136.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 127;



                // Base element from checkBox1135 (bit 0) down to checkBox1128 (bit 7). With only
                // checkBox1135 and checkBox1128 checked the element ends at 0x01 + 0x80 = 0x81.
                if (checkBox1135.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 254;

                if (checkBox1134.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 253;


                if (checkBox1133.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 251;

                if (checkBox1132.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 247;

                if (checkBox1131.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 239;


                if (checkBox1130.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 223;

                if (checkBox1129.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x40;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 191;

                if (checkBox1128.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x80;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 127;


                // The refresh runs once, after all sixteen writes, whichever single box raised the
                // event.
                if (checkBox_REG50.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    view_pontos_DNP_digitais();
                else
                    realocar_pontos_DNP_digitais();

            }
        }

        /// <summary>
        /// Fourth bank, boxes checkBox1144 to checkBox1159, stored through
        /// registro_atributo_5A[72]. If two banks' entries in registro_atributo_5A held the same
        /// value, whichever handler ran last would decide all sixteen bits, since each handler
        /// rewrites every bit of both elements.
        /// </summary>
        private void checkBox1153_CheckedChanged(object sender, EventArgs e)
        {

            if (config_geral1_view_run == false)
            {
                // Sets the shared index to 70 before any write; 72 is the entry read below.
                indice_do_atributo = 70;
                // checkBox1153 gives bit 0 of the element after the base, matching the S+9
                // position of this bank, which starts at checkBox1144.
                if (checkBox1153.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;

                if (checkBox1154.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;


                if (checkBox1155.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;

                if (checkBox1156.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;

                if (checkBox1157.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;


                // Bit 5 from checkBox1159 and bit 6 from checkBox1158 in the next step.
                if (checkBox1159.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 223;

                if (checkBox1158.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x40;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 191;

                // Bit 7 from checkBox1152. If only checkBox1159 and checkBox1152 are checked in
                // this group, the element after the base ends at 0x20 + 0x80 = 0xA0.
                if (checkBox1152.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 127;



                // Base element, checkBox1151 for bit 0 down to checkBox1144 for bit 7.
                if (checkBox1151.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 254;

                if (checkBox1150.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 253;


                if (checkBox1149.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 251;

                if (checkBox1148.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 247;

                if (checkBox1147.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 239;


                if (checkBox1146.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 223;

                if (checkBox1145.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x40;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 191;

                if (checkBox1144.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x80;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 127;


                // Refresh after the fourth bank, chosen as in the others by whether checkBox_REG50
                // is Unchecked.
                if (checkBox_REG50.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    view_pontos_DNP_digitais();
                else
                    realocar_pontos_DNP_digitais();

            }
        }


        /// <summary>
        /// Fifth bank, boxes checkBox1160 to checkBox1175, stored through registro_atributo_5A[77].
        /// </summary>
        private void checkBox1169_CheckedChanged(object sender, EventArgs e)
        {

            if (config_geral1_view_run == false)
            {
                // 75 selects entry 77; the field keeps 75 after the handler returns until another
                // handler assigns it.
                indice_do_atributo = 75;
                // Bit 0 of the element after the base from checkBox1169; an Indeterminate state
                // clears it just as Unchecked does.
                if (checkBox1169.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;

                if (checkBox1170.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;


                if (checkBox1171.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;

                if (checkBox1172.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;

                if (checkBox1173.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;


                // Bit 5 from checkBox1175, bit 6 from checkBox1174 in the next step.
                if (checkBox1175.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 223;

                if (checkBox1174.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x40;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 191;

                // Bit 7 from checkBox1168, the S+8 box of this bank.
                if (checkBox1168.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 127;



                // Base element from checkBox1167 (bit 0) to checkBox1160 (bit 7). Example: all
                // eight of these boxes checked except checkBox1163 gives 0xFF with bit 4 cleared,
                // 0xEF.
                if (checkBox1167.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 254;

                if (checkBox1166.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 253;


                if (checkBox1165.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 251;

                if (checkBox1164.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 247;

                if (checkBox1163.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 239;


                if (checkBox1162.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 223;

                if (checkBox1161.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x40;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 191;

                if (checkBox1160.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x80;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 127;


                // Same refresh choice, made only after both elements of the fifth bank are
                // complete.
                if (checkBox_REG50.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    view_pontos_DNP_digitais();
                else
                    realocar_pontos_DNP_digitais();

            }
        }

        /// <summary>
        /// Sixth bank, boxes checkBox1176 to checkBox1191, stored through registro_atributo_5A[82];
        /// that array must have at least 83 entries for this handler to run without an exception.
        /// </summary>
        private void checkBox1185_CheckedChanged(object sender, EventArgs e)
        {
            if (config_geral1_view_run == false)
            {
                // 80 plus 2 selects entry 82, the highest entry of registro_atributo_5A read in
                // this file.
                indice_do_atributo = 80;
                // checkBox1185 gives bit 0 of the element after the base, and checkBox1186 to
                // checkBox1189 give bits 1 to 4.
                if (checkBox1185.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;

                if (checkBox1186.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;


                if (checkBox1187.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;

                if (checkBox1188.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;

                if (checkBox1189.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;


                // Bit 5 from checkBox1191 and bit 6 from checkBox1190, keeping the crossed order
                // of the other banks.
                if (checkBox1191.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 223;

                if (checkBox1190.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x40;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 191;

                // Bit 7 from checkBox1184.
                if (checkBox1184.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 127;



                // Base element, checkBox1183 for bit 0 down to checkBox1176 for bit 7.
                if (checkBox1183.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 254;

                if (checkBox1182.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 253;


                if (checkBox1181.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 251;

                if (checkBox1180.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 247;

                if (checkBox1179.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 239;


                if (checkBox1178.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 223;

                if (checkBox1177.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x40;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 191;

                // Final bit. Trace: with only checkBox1176 and checkBox1177 checked in this group,
                // the base element ends at 0x80 + 0x40 = 0xC0, whatever it held before.
                if (checkBox1176.CheckState == System.Windows.Forms.CheckState.Checked)
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 0x80;
                else
                    config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 127;


                // Last refresh; as in every handler, Unchecked calls view_pontos_DNP_digitais and
                // any other state calls realocar_pontos_DNP_digitais.
                if (checkBox_REG50.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    view_pontos_DNP_digitais();
                else
                    realocar_pontos_DNP_digitais();
            }
        }
    }
}
