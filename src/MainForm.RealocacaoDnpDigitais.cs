/*
 * Gives each point in a fixed series a sequential tag such as "p0", "p1" or "p2" when its check
 * box is ticked, and blanks the point's label when it is not. One method does the work: it walks
 * 160 check box and label pairs in a hard-coded order, and all of them share the counter
 * ponto_realocado. The counter is reset first, so each call renumbers from scratch. Unticked pairs
 * take no number, so the tags have no gaps. The order of the steps is itself the numbering rule:
 * moving, adding or removing a pair shifts the tag of every later ticked pair.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Reflection.Emit;
using System.Media;
using System.Drawing.Drawing2D;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Rebuilds every tag in one pass. Its only input is the Checked state of the boxes, and it
        /// returns nothing; its results are the label texts and the final counter value. Because
        /// ponto_realocado is a field and not a local, the count it ends with stays readable by the
        /// rest of the form. That count is 0 when no box is ticked and 160 when all are. Calling it
        /// twice with the same check states gives identical texts, since each call starts again
        /// from zero.
        /// </summary>
        void realocar_pontos_DNP_digitais()
        {
            // The reset is what makes the tags start at p0 on every call. Without it, a second
            // call would continue from the previous total: with three boxes ticked, the next run
            // would hand out p3, p4 and p5 instead of p0, p1 and p2. It also makes the value left
            // in the counter a count for this call alone.
            ponto_realocado = 0;

            //
            // label878
            //
            if(checkBox1080.Checked == true)
            {
                // The tag is the letter p followed by the counter in plain decimal with no
                // padding, so 0 gives "p0" and 12 gives "p12". The counter is read before it is
                // incremented, which is why the first ticked pair in the whole series gets p0 and
                // not p1. WinForms also reports Checked as true for a three-state box in the
                // Indeterminate state, so such a box is numbered as if ticked.
                label878.Text = "p" + Convert.ToString(ponto_realocado);
                // The increment happens only in the ticked branch, which keeps the numbering
                // dense. With checkBox1080 and checkBox1082 ticked and checkBox1081 not, label878
                // shows p0, label879 is blank and label880 shows p1. Moving this line outside the
                // if would make the tags mirror slot positions instead of counting ticked boxes.
                ponto_realocado++;
            }
            else
            {
                // Clearing matters as much as setting. A label numbered by an earlier call would
                // otherwise keep its old tag after its box is unticked. That stale tag could then
                // duplicate one handed to a later pair in this call.
                label878.Text = "";
            }            
            //
            // label879
            //
            if (checkBox1081.Checked == true)
            {
                // Each pair repeats the same two-branch step; only the check box read and the
                // label written change. The tag a label receives depends on how many ticked boxes
                // come before it in this sequence, so toggling one box can change the text of
                // every label after it. Running the whole method again recomputes them together.
                label879.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label879.Text = "";
            }
            //
            // label880
            //
            if (checkBox1082.Checked == true)
            {
                // If only checkBox1082 is ticked in the entire series, no increment has happened
                // yet when this step runs. label880 therefore gets p0 even though it is the third
                // label of the run.
                label880.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label880.Text = "";
            }
            //
            // label881
            //
            if (checkBox1083.Checked == true)
            {
                label881.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                // An unticked box leaves the counter untouched. The next ticked pair, whichever it
                // is, reuses the number this pair would have taken.
                label881.Text = "";
            }
            //
            // label882
            //
            if (checkBox1084.Checked == true)
            {
                label882.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label882.Text = "";
            }
            //
            // label883
            //
            if (checkBox1085.Checked == true)
            {
                // The first run, label878 to label893, reads checkBox1080 to checkBox1095 in
                // ascending order. Here label order and check box order agree, which is not true
                // of the runs further down.
                label883.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label883.Text = "";
            }
            //
            // label884
            //
            if (checkBox1086.Checked == true)
            {
                label884.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label884.Text = "";
            }
            //
            // label885
            //
            if (checkBox1087.Checked == true)
            {
                label885.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label885.Text = "";
            }
            //
            // label886
            //
            if (checkBox1088.Checked == true)
            {
                label886.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                // Blanking uses the empty string, so the label stays on the form with no text
                // instead of showing an old tag.
                label886.Text = "";
            }
            //
            // label887
            //
            if (checkBox1089.Checked == true)
            {
                label887.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label887.Text = "";
            }
            //
            // label888
            //
            if (checkBox1090.Checked == true)
            {
                // With every earlier pair in this run ticked, label888 gets p10, because ten pairs
                // precede it here: label878 to label887 take p0 to p9.
                label888.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label888.Text = "";
            }
            //
            // label889
            //
            if (checkBox1091.Checked == true)
            {
                label889.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label889.Text = "";
            }
            //
            // label890
            //
            if (checkBox1092.Checked == true)
            {
                label890.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label890.Text = "";
            }
            //
            // label891
            //
            if (checkBox1093.Checked == true)
            {
                label891.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label891.Text = "";
            }
            //
            // label892
            //
            if (checkBox1094.Checked == true)
            {
                label892.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label892.Text = "";
            }
            //
            // label893
            //
            if (checkBox1095.Checked == true)
            {
                // label893 closes the first run of sixteen pairs. If all sixteen are ticked it
                // shows p15, and the counter enters the next run at 16. Fewer ticked boxes lower
                // that entry value one for one.
                label893.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                // Nothing resets the counter between runs; the value reached here carries straight
                // into label907. The section comments below only group the code and do not restart
                // the numbering.
                label893.Text = "";
            }

            ///////////////// - POINT 907 TO POINT 922 - ///////////////////////
            //
            // label907
            //
            if (checkBox1105.Checked == true)
            {
                // The second run, label907 to label922, does not read its check boxes in ascending
                // order. label907 to label911 read checkBox1105 to checkBox1109, label912 reads
                // checkBox1111, and label913 reads checkBox1110. label914 to label922 then read
                // checkBox1104 down to checkBox1096. Tags follow this label order, not the check
                // box numbers.
                label907.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label907.Text = "";
            }
            //
            // label908
            //
            if (checkBox1106.Checked == true)
            {
                label908.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label908.Text = "";
            }
            //
            // label909
            //
            if (checkBox1107.Checked == true)
            {
                label909.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label909.Text = "";
            }
            //
            // label910
            //
            if (checkBox1108.Checked == true)
            {
                // Continuing a fully ticked series, label910 receives p19: sixteen tags from the
                // first run plus label907, label908 and label909 before it.
                label910.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label910.Text = "";
            }
            //
            // label911
            //
            if (checkBox1109.Checked == true)
            {
                label911.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label911.Text = "";
            }
            //
            // label912
            //
            if (checkBox1111.Checked == true)
            {
                // Here label order and check box numbers cross. label912 is driven by
                // checkBox1111, and the next step, label913, by checkBox1110. If only these two
                // boxes were ticked in the whole series, label912 would show p0 and label913 p1.
                // The box with the higher number gets the lower tag.
                label912.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label912.Text = "";
            }
            //
            // label913
            //
            if (checkBox1110.Checked == true)
            {
                // Swapping this step with the previous one would also swap which of checkBox1110
                // and checkBox1111 gets the lower tag. Any code that matches tags to boxes has to
                // follow this same pairing.
                label913.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label913.Text = "";
            }
            //
            // label914
            //
            if (checkBox1104.Checked == true)
            {
                // From label914 onward, the check box numbers fall as the label numbers rise:
                // checkBox1104 feeds label914, down to checkBox1096 for label922. With everything
                // before it ticked, label914 receives p23.
                label914.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label914.Text = "";
            }
            //
            // label915
            //
            if (checkBox1103.Checked == true)
            {
                label915.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label915.Text = "";
            }
            //
            // label916
            //
            if (checkBox1102.Checked == true)
            {
                label916.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label916.Text = "";
            }
            //
            // label917
            //
            if (checkBox1101.Checked == true)
            {
                label917.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label917.Text = "";
            }
            //
            // label918
            //
            if (checkBox1100.Checked == true)
            {
                // If only checkBox1100 and checkBox1096 are ticked in the whole series, label918
                // shows p0 and label922 shows p1. All the unticked pairs between them are blanked
                // and take no numbers.
                label918.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label918.Text = "";
            }
            //
            // label919
            //
            if (checkBox1099.Checked == true)
            {
                label919.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label919.Text = "";
            }
            //
            // label920
            //
            if (checkBox1098.Checked == true)
            {
                label920.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label920.Text = "";
            }
            //
            // label921
            //
            if (checkBox1097.Checked == true)
            {
                label921.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label921.Text = "";
            }
            //
            // label922
            //
            if (checkBox1096.Checked == true)
            {
                // With every pair up to here ticked, label922 receives p31, the 32nd tag, because
                // each of the first two runs contributes sixteen numbers.
                label922.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                // As in every pair, the else branch is the only thing that removes an earlier tag
                // from label922. Dropping it would leave outdated numbers visible after a box is
                // unticked.
                label922.Text = "";
            }
            // - point 939 to 954 and 971 to 986 - 
            //
            // label939
            //
            if (checkBox1121.Checked == true)
            {
                // The third run, label939 to label954, uses the same crossing layout as the
                // previous one. checkBox1121 to checkBox1125 feed label939 to label943.
                // checkBox1127 and then checkBox1126 feed label944 and label945. checkBox1120 down
                // to checkBox1112 feed label946 to label954.
                label939.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label939.Text = "";
            }
            //
            // label940
            //
            if (checkBox1122.Checked == true)
            {
                label940.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label940.Text = "";
            }
            //
            // label941
            //
            if (checkBox1123.Checked == true)
            {
                label941.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label941.Text = "";
            }
            //
            // label942
            //
            if (checkBox1124.Checked == true)
            {
                label942.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label942.Text = "";
            }
            //
            // label943
            //
            if (checkBox1125.Checked == true)
            {
                label943.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label943.Text = "";
            }
            //
            // label944
            //
            if (checkBox1127.Checked == true)
            {
                // The swap falls at the sixth and seventh pairs of the run, as it did for label912
                // and label913: label944 reads checkBox1127 and label945 reads checkBox1126.
                label944.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label944.Text = "";
            }
            //
            // label945
            //
            if (checkBox1126.Checked == true)
            {
                label945.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label945.Text = "";
            }
            //
            // label946
            //
            if (checkBox1120.Checked == true)
            {
                label946.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label946.Text = "";
            }
            //
            // label947
            //
            if (checkBox1119.Checked == true)
            {
                // The tag here is simply the count of ticked boxes before checkBox1119 in this
                // sequence. With everything before it ticked, label947 gets p40: 32 from the first
                // two runs plus seven earlier pairs in this run.
                label947.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label947.Text = "";
            }
            //
            // label948
            //
            if (checkBox1118.Checked == true)
            {
                label948.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label948.Text = "";
            }
            //
            // label949
            //
            if (checkBox1117.Checked == true)
            {
                label949.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label949.Text = "";
            }
            //
            // label950
            //
            if (checkBox1116.Checked == true)
            {
                label950.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label950.Text = "";
            }
            //
            // label951
            //
            if (checkBox1115.Checked == true)
            {
                label951.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label951.Text = "";
            }
            //
            // label952
            //
            if (checkBox1114.Checked == true)
            {
                label952.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label952.Text = "";
            }
            //
            // label953
            //
            if (checkBox1113.Checked == true)
            {
                label953.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label953.Text = "";
            }
            //
            // label954
            //
            if (checkBox1112.Checked == true)
            {
                // When everything before it is ticked, label954 ends the third run with p47, and
                // the counter enters label971 at 48.
                label954.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label954.Text = "";
            }
            //
            // label971
            //
            if (checkBox1137.Checked == true)
            {
                // label971 to label986 follow directly, so the first ticked box here gets the next
                // number in sequence, not p0. The layout repeats: checkBox1137 to checkBox1141,
                // then checkBox1143 and checkBox1142 swapped for label976 and label977, then
                // checkBox1136 down to checkBox1128.
                label971.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label971.Text = "";
            }
            //
            // label972
            //
            if (checkBox1138.Checked == true)
            {
                label972.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label972.Text = "";
            }
            //
            // label973
            //
            if (checkBox1139.Checked == true)
            {
                label973.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label973.Text = "";
            }
            //
            // label974
            //
            if (checkBox1140.Checked == true)
            {
                label974.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label974.Text = "";
            }
            //
            // label975
            //
            if (checkBox1141.Checked == true)
            {
                label975.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label975.Text = "";
            }
            //
            // label976
            //
            if (checkBox1143.Checked == true)
            {
                // The sixth pair of this run reads checkBox1143 and the seventh reads
                // checkBox1142. This keeps the same crossing as the runs above, so the
                // higher-numbered box gets the lower tag.
                label976.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label976.Text = "";
            }
            //
            // label977
            //
            if (checkBox1142.Checked == true)
            {
                label977.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label977.Text = "";
            }
            //
            // label978
            //
            if (checkBox1136.Checked == true)
            {
                label978.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label978.Text = "";
            }
            //
            // label979
            //
            if (checkBox1135.Checked == true)
            {
                label979.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label979.Text = "";
            }
            //
            // label980
            //
            if (checkBox1134.Checked == true)
            {
                label980.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label980.Text = "";
            }
            //
            // label981
            //
            if (checkBox1133.Checked == true)
            {
                // Suppose only checkBox1080 and checkBox1133 are ticked in the whole series.
                // label878 shows p0 and label981 shows p1, because every unticked pair in between
                // is skipped by the counter.
                label981.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label981.Text = "";
            }
            //
            // label982
            //
            if (checkBox1132.Checked == true)
            {
                label982.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label982.Text = "";
            }
            //
            // label983
            //
            if (checkBox1131.Checked == true)
            {
                label983.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label983.Text = "";
            }
            //
            // label984
            //
            if (checkBox1130.Checked == true)
            {
                label984.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label984.Text = "";
            }
            //
            // label985
            //
            if (checkBox1129.Checked == true)
            {
                label985.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label985.Text = "";
            }
            //
            // label986
            //
            if (checkBox1128.Checked == true)
            {
                // With all earlier pairs ticked, label986 receives p63, ending the fourth run of
                // sixteen with the counter at 64.
                label986.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label986.Text = "";
            }

            //
            // label1003
            //
            if (checkBox1153.Checked == true)
            {
                // The fifth run, label1003 to label1018, reads checkBox1153 to checkBox1157, then
                // the swapped pair checkBox1159 and checkBox1158 for label1008 and label1009, then
                // checkBox1152 down to checkBox1144.
                label1003.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1003.Text = "";
            }
            //
            // label1004
            //
            if (checkBox1154.Checked == true)
            {
                label1004.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1004.Text = "";
            }
            //
            // label1005
            //
            if (checkBox1155.Checked == true)
            {
                label1005.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1005.Text = "";
            }
            //
            // label1006
            //
            if (checkBox1156.Checked == true)
            {
                label1006.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1006.Text = "";
            }
            //
            // label1007
            //
            if (checkBox1157.Checked == true)
            {
                label1007.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1007.Text = "";
            }
            //
            // label1008
            //
            if (checkBox1159.Checked == true)
            {
                // label1008 is tied to checkBox1159, not checkBox1158. Toggling checkBox1158
                // therefore changes label1009's text and, through the counter, the tag of every
                // later ticked pair, but never label1008's tag.
                label1008.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1008.Text = "";
            }
            //
            // label1009
            //
            if (checkBox1158.Checked == true)
            {
                label1009.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1009.Text = "";
            }
            //
            // label1010
            //
            if (checkBox1152.Checked == true)
            {
                label1010.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1010.Text = "";
            }
            //
            // label1011
            //
            if (checkBox1151.Checked == true)
            {
                label1011.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1011.Text = "";
            }
            //
            // label1012
            //
            if (checkBox1150.Checked == true)
            {
                label1012.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1012.Text = "";
            }
            //
            // label1013
            //
            if (checkBox1149.Checked == true)
            {
                label1013.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1013.Text = "";
            }
            //
            // label1014
            //
            if (checkBox1148.Checked == true)
            {
                label1014.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1014.Text = "";
            }
            //
            // label1015
            //
            if (checkBox1147.Checked == true)
            {
                label1015.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1015.Text = "";
            }
            //
            // label1016
            //
            if (checkBox1146.Checked == true)
            {
                label1016.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1016.Text = "";
            }
            //
            // label1017
            //
            if (checkBox1145.Checked == true)
            {
                label1017.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1017.Text = "";
            }
            //
            // label1018
            //
            if (checkBox1144.Checked == true)
            {
                // With all earlier pairs ticked, label1018 receives p79 and the counter leaves the
                // fifth run at 80.
                label1018.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1018.Text = "";
            }
            //
            // label1035
            //
            if (checkBox1169.Checked == true)
            {
                // The sixth run, label1035 to label1050, follows the same shape. checkBox1169 to
                // checkBox1173 feed label1035 to label1039, checkBox1175 and checkBox1174 feed
                // label1040 and label1041, and checkBox1168 down to checkBox1160 feed label1042 to
                // label1050.
                label1035.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1035.Text = "";
            }
            //
            // label1036
            //
            if (checkBox1170.Checked == true)
            {
                label1036.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1036.Text = "";
            }
            //
            // label1037
            //
            if (checkBox1171.Checked == true)
            {
                label1037.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1037.Text = "";
            }
            //
            // label1038
            //
            if (checkBox1172.Checked == true)
            {
                label1038.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1038.Text = "";
            }
            //
            // label1039
            //
            if (checkBox1173.Checked == true)
            {
                label1039.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1039.Text = "";
            }
            //
            // label1040
            //
            if (checkBox1175.Checked == true)
            {
                // The swapped pair again falls sixth and seventh in its run: label1040 reads
                // checkBox1175, and label1041 reads checkBox1174.
                label1040.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1040.Text = "";
            }
            //
            // label1041
            //
            if (checkBox1174.Checked == true)
            {
                label1041.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1041.Text = "";
            }
            //
            // label1042
            //
            if (checkBox1168.Checked == true)
            {
                label1042.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1042.Text = "";
            }
            //
            // label1043
            //
            if (checkBox1167.Checked == true)
            {
                label1043.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1043.Text = "";
            }
            //
            // label1044
            //
            if (checkBox1166.Checked == true)
            {
                label1044.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1044.Text = "";
            }
            //
            // label1045
            //
            if (checkBox1165.Checked == true)
            {
                label1045.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1045.Text = "";
            }
            //
            // label1046
            //
            if (checkBox1164.Checked == true)
            {
                label1046.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1046.Text = "";
            }
            //
            // label1047
            //
            if (checkBox1163.Checked == true)
            {
                label1047.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1047.Text = "";
            }
            //
            // label1048
            //
            if (checkBox1162.Checked == true)
            {
                label1048.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1048.Text = "";
            }
            //
            // label1049
            //
            if (checkBox1161.Checked == true)
            {
                label1049.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1049.Text = "";
            }
            //
            // label1050
            //
            if (checkBox1160.Checked == true)
            {
                // With every earlier pair ticked, label1050 receives p95, so the counter enters
                // the seventh run at 96.
                label1050.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1050.Text = "";
            }
            //
            // label1067
            //
            if (checkBox1185.Checked == true)
            {
                // The seventh run, label1067 to label1082, reads checkBox1185 to checkBox1189. It
                // then reads checkBox1191 and checkBox1190 for label1072 and label1073, and
                // checkBox1184 down to checkBox1176 for label1074 to label1082.
                label1067.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1067.Text = "";
            }
            //
            // label1068
            //
            if (checkBox1186.Checked == true)
            {
                label1068.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1068.Text = "";
            }
            //
            // label1069
            //
            if (checkBox1187.Checked == true)
            {
                label1069.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1069.Text = "";
            }
            //
            // label1070
            //
            if (checkBox1188.Checked == true)
            {
                label1070.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1070.Text = "";
            }
            //
            // label1071
            //
            if (checkBox1189.Checked == true)
            {
                label1071.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1071.Text = "";
            }
            //
            // label1072
            //
            if (checkBox1191.Checked == true)
            {
                // As in each run, the sixth label, label1072, takes the higher-numbered box of the
                // swapped pair, checkBox1191.
                label1072.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1072.Text = "";
            }
            //
            // label1073
            //
            if (checkBox1190.Checked == true)
            {
                label1073.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1073.Text = "";
            }
            //
            // label1074
            //
            if (checkBox1184.Checked == true)
            {
                label1074.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1074.Text = "";
            }
            //
            // label1075
            //
            if (checkBox1183.Checked == true)
            {
                label1075.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1075.Text = "";
            }
            //
            // label1076
            //
            if (checkBox1182.Checked == true)
            {
                label1076.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1076.Text = "";
            }
            //
            // label1077
            //
            if (checkBox1181.Checked == true)
            {
                label1077.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1077.Text = "";
            }
            //
            // label1078
            //
            if (checkBox1180.Checked == true)
            {
                label1078.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1078.Text = "";
            }
            //
            // label1079
            //
            if (checkBox1179.Checked == true)
            {
                label1079.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1079.Text = "";
            }
            //
            // label1080
            //
            if (checkBox1178.Checked == true)
            {
                label1080.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1080.Text = "";
            }
            //
            // label1081
            //
            if (checkBox1177.Checked == true)
            {
                label1081.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1081.Text = "";
            }
            //
            // label1082
            //
            if (checkBox1176.Checked == true)
            {
                // If every pair up to here is ticked, label1082 shows p111, which closes the
                // seventh run with the counter at 112.
                label1082.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1082.Text = "";
            }
            //            
            // label1099
            //
            if (checkBox1201.Checked == true)
            {
                // The eighth run, label1099 to label1114, reads checkBox1201 to checkBox1205, then
                // checkBox1207 and checkBox1206 swapped for label1104 and label1105, then
                // checkBox1200 down to checkBox1192.
                label1099.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1099.Text = "";
            }
            //
            // label1100
            //
            if (checkBox1202.Checked == true)
            {
                label1100.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1100.Text = "";
            }
            //
            // label1101
            //
            if (checkBox1203.Checked == true)
            {
                label1101.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1101.Text = "";
            }
            //
            // label1102
            //
            if (checkBox1204.Checked == true)
            {
                label1102.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1102.Text = "";
            }
            //
            // label1103
            //
            if (checkBox1205.Checked == true)
            {
                label1103.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1103.Text = "";
            }
            //
            // label1104
            //
            if (checkBox1207.Checked == true)
            {
                // label1104 reads checkBox1207, which is not the box that follows checkBox1205
                // numerically. The seventh step covers checkBox1206.
                label1104.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1104.Text = "";
            }
            //
            // label1105
            //
            if (checkBox1206.Checked == true)
            {
                label1105.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1105.Text = "";
            }
            //
            // label1106
            //
            if (checkBox1200.Checked == true)
            {
                label1106.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1106.Text = "";
            }
            //
            // label1107
            //
            if (checkBox1199.Checked == true)
            {
                label1107.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1107.Text = "";
            }
            //
            // label1108
            //
            if (checkBox1198.Checked == true)
            {
                label1108.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1108.Text = "";
            }
            //
            // label1109
            //
            if (checkBox1197.Checked == true)
            {
                label1109.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1109.Text = "";
            }
            //
            // label1110
            //
            if (checkBox1196.Checked == true)
            {
                label1110.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1110.Text = "";
            }
            //
            // label1111
            //
            if (checkBox1195.Checked == true)
            {
                label1111.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1111.Text = "";
            }
            //
            // label1112
            //
            if (checkBox1194.Checked == true)
            {
                label1112.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1112.Text = "";
            }
            //
            // label1113
            //
            if (checkBox1193.Checked == true)
            {
                label1113.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1113.Text = "";
            }
            //
            // label1114
            //
            if (checkBox1192.Checked == true)
            {
                // With all earlier pairs ticked, label1114 receives p127, and the counter enters
                // the next run at 128.
                label1114.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1114.Text = "";
            }
            //
            // label1355
            //
            if (checkBox1329.Checked == true)
            {
                // The ninth run, label1355 to label1370, comes before the label1323 to label1338
                // run even though its labels carry higher numbers. With only checkBox1329 and
                // checkBox1313 ticked, label1355 shows p0 and label1323 shows p1. The boxes read
                // are checkBox1329 to checkBox1333, then checkBox1335 and checkBox1334 swapped,
                // then checkBox1328 down to checkBox1320.
                label1355.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1355.Text = "";
            }
            //
            // label1356
            //
            if (checkBox1330.Checked == true)
            {
                label1356.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1356.Text = "";
            }
            //
            // label1357
            //
            if (checkBox1331.Checked == true)
            {
                label1357.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1357.Text = "";
            }
            //
            // label1358
            //
            if (checkBox1332.Checked == true)
            {
                label1358.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1358.Text = "";
            }
            //
            // label1359
            //
            if (checkBox1333.Checked == true)
            {
                label1359.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1359.Text = "";
            }
            //
            // label1360
            //
            if (checkBox1335.Checked == true)
            {
                // label1360 reads checkBox1335 and label1361 reads checkBox1334, the same swap as
                // in every run since the second.
                label1360.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1360.Text = "";
            }
            //
            // label1361
            //
            if (checkBox1334.Checked == true)
            {
                label1361.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1361.Text = "";
            }
            //
            // label1362
            //
            if (checkBox1328.Checked == true)
            {
                label1362.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1362.Text = "";
            }
            //
            // label1363
            //
            if (checkBox1327.Checked == true)
            {
                label1363.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1363.Text = "";
            }
            //
            // label1364
            //
            if (checkBox1326.Checked == true)
            {
                label1364.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1364.Text = "";
            }
            //
            // label1365
            //
            if (checkBox1325.Checked == true)
            {
                label1365.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1365.Text = "";
            }
            //
            // label1366
            //
            if (checkBox1324.Checked == true)
            {
                label1366.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1366.Text = "";
            }
            //
            // label1367
            //
            if (checkBox1323.Checked == true)
            {
                label1367.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1367.Text = "";
            }
            //
            // label1368
            //
            if (checkBox1322.Checked == true)
            {
                label1368.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1368.Text = "";
            }
            //
            // label1369
            //
            if (checkBox1321.Checked == true)
            {
                label1369.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1369.Text = "";
            }
            //
            // label1370
            //
            if (checkBox1320.Checked == true)
            {
                // With everything before it ticked, label1370 receives p143, so the final run
                // starts at 144.
                label1370.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1370.Text = "";
            }
            //
            // label1323
            // 
            if (checkBox1313.Checked == true)
            {
                // The tenth run, label1323 to label1338, reads checkBox1313 to checkBox1317, then
                // checkBox1319 and checkBox1318 swapped for label1328 and label1329, then
                // checkBox1312 down to checkBox1304. Because it comes last, any ticked pair here
                // gets a higher tag than every ticked pair above.
                label1323.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1323.Text = "";
            }
            //
            // label1324
            //
            if (checkBox1314.Checked == true)
            {
                label1324.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1324.Text = "";
            }
            //
            // label1325
            //
            if (checkBox1315.Checked == true)
            {
                label1325.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1325.Text = "";
            }
            //
            // label1326
            //
            if (checkBox1316.Checked == true)
            {
                label1326.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1326.Text = "";
            }
            //
            // label1327
            //
            if (checkBox1317.Checked == true)
            {
                label1327.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1327.Text = "";
            }
            //
            // label1328
            //
            if (checkBox1319.Checked == true)
            {
                // label1328 is tied to checkBox1319, and the next label, label1329, to
                // checkBox1318.
                label1328.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1328.Text = "";
            }
            //
            // label1329
            //
            if (checkBox1318.Checked == true)
            {
                label1329.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1329.Text = "";
            }
            //
            // label1330
            //
            if (checkBox1312.Checked == true)
            {
                label1330.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1330.Text = "";
            }
            //
            // label1331
            //
            if (checkBox1311.Checked == true)
            {
                label1331.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1331.Text = "";
            }
            //
            // label1332
            //
            if (checkBox1310.Checked == true)
            {
                label1332.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1332.Text = "";
            }
            //
            // label1333
            //
            if (checkBox1309.Checked == true)
            {
                label1333.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1333.Text = "";
            }
            //
            // label1334
            //
            if (checkBox1308.Checked == true)
            {
                label1334.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1334.Text = "";
            }
            //
            // label1335
            //
            if (checkBox1307.Checked == true)
            {
                label1335.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1335.Text = "";
            }
            //
            // label1336
            //
            if (checkBox1306.Checked == true)
            {
                label1336.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1336.Text = "";
            }
            //
            // label1337
            //
            if (checkBox1305.Checked == true)
            {
                label1337.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1337.Text = "";
            }
            //
            // label1338
            //
            if (checkBox1304.Checked == true)
            {
                // This is the last pair in the series. With every box ticked, label1338 shows
                // p159, the highest tag this method can produce.
                label1338.Text = "p" + Convert.ToString(ponto_realocado);
                // After this final increment, ponto_realocado holds the number of ticked boxes in
                // the series. It is 160 when all are ticked and 0 when none is, which matches the
                // number of labels left showing a tag.
                ponto_realocado++;
            }
            else
            {
                // An unticked last box leaves the counter at the count reached by the earlier
                // pairs. The method then ends with no further steps.
                label1338.Text = "";
            }
        }
    }
}
