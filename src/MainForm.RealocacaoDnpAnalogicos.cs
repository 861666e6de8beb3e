/*
 * Numbers two fixed sets of labels on the form with consecutive "p" tags. The form field
 * ponto_realocado serves as a running counter, and each method resets it to zero before starting.
 * realocar_pontos_DNP_analogicos walks eighty checkbox/label pairs in a hard-coded order. It gives
 * the next tag only to labels whose checkbox is checked and blanks the rest, so checked entries
 * are numbered without gaps. view_pontos_DNP_digitais has no condition and tags 160 labels p0
 * through p159 in listing order. Both methods write the same counter, so afterwards it holds the
 * result of whichever ran last.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.IO.Compression;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Security.Authentication;

 

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Gives each checked box's paired label the next free tag and clears the label of each
        /// unchecked box. The order of the blocks below, not the numbers in the control names,
        /// decides which label gets which tag. Example: with only checkBox1297, checkBox1299 and
        /// checkBox1281 checked, label1291 shows "p0", label1293 shows "p1" and label1259 shows
        /// "p2". Every other label in the list is empty, and ponto_realocado ends at 3. It sets
        /// Control.Text, so like any such WinForms code it belongs on the thread that owns the
        /// form.
        /// </summary>
        private void realocar_pontos_DNP_analogicos()
        {
            // Restarting at zero means a second call with unchanged boxes produces the same
            // labels. Without it, tags would keep climbing from the previous run, or from 160 if
            // view_pontos_DNP_digitais ran last, since that method uses the same field.
            ponto_realocado = 0;

            // First group of sixteen pairs covers label1291 through label1306 in rising order,
            // each tied to one checkbox from checkBox1288 to checkBox1303. The checkbox numbers
            // mostly fall while the label numbers rise, so the pairing has to be read block by
            // block rather than inferred from the names.
            if (checkBox1297.Checked == true)
            {
                // The tag is "p" plus the counter before it is incremented, so the first checked
                // box anywhere in the list gets "p0", not "p1".
                label1291.Text = "p" + Convert.ToString(ponto_realocado);
                // Incrementing only in the checked branch is what closes the gaps: an unchecked
                // box consumes no number, so later checked labels move down to fill its place.
                ponto_realocado++;
            }
            else
            {
                // Writing an empty string, rather than leaving the text alone, matters on repeat
                // calls. Otherwise a label that got a tag in an earlier run would keep that stale
                // number after its box is unchecked.
                label1291.Text = "";

            }

            // Each block repeats the same pattern: test one checkbox, then write either the
            // current tag or an empty string to one label. To add a point, insert a block at the
            // position where its tag should fall; every checked label after it then shifts up by
            // one.
            if (checkBox1298.Checked == true)
            {
                label1292.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1292.Text = "";

            }

            if (checkBox1299.Checked == true)
            {
                label1293.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1293.Text = "";

            }

            if (checkBox1300.Checked == true)
            {
                label1294.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1294.Text = "";

            }

            if (checkBox1301.Checked == true)
            {
                label1295.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1295.Text = "";

            }

            // checkBox1303 is tested here, before checkBox1302, so it drives label1296, and the
            // next block pairs checkBox1302 with label1297. The same order of the sixth and
            // seventh boxes appears in every group of sixteen in this method. Swapping these
            // blocks would change which of the two labels gets the lower tag.
            if (checkBox1303.Checked == true)
            {
                label1296.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1296.Text = "";

            }

            if (checkBox1302.Checked == true)
            {
                label1297.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1297.Text = "";

            }

            // From here to the end of the group the checkbox numbers run downward, checkBox1296 to
            // checkBox1288, while the labels keep rising, label1298 to label1306.
            if (checkBox1296.Checked == true)
            {
                label1298.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1298.Text = "";

            }

            // Worked case: if checkBox1297 and checkBox1295 are the only boxes checked among the
            // blocks so far, label1291 holds "p0" and this block gives label1299 "p1". All the
            // labels between them are blank.
            if (checkBox1295.Checked == true)
            {
                label1299.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1299.Text = "";

            }

            if (checkBox1294.Checked == true)
            {
                label1300.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1300.Text = "";

            }

            if (checkBox1293.Checked == true)
            {
                label1301.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1301.Text = "";

            }

            if (checkBox1292.Checked == true)
            {
                label1302.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1302.Text = "";

            }

            if (checkBox1291.Checked == true)
            {
                label1303.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1303.Text = "";

            }

            if (checkBox1290.Checked == true)
            {
                label1304.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1304.Text = "";

            }

            if (checkBox1289.Checked == true)
            {
                label1305.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1305.Text = "";

            }

            if (checkBox1288.Checked == true)
            {
                label1306.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1306.Text = "";

            }

            // Second group of sixteen covers label1259 through label1274. The counter carries over
            // from the first group, so label1259 gets "p16" when all boxes are checked. If none of
            // the first sixteen boxes is checked, it gets "p0" instead.
            if (checkBox1281.Checked == true)
            {
                label1259.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1259.Text = "";

            }

            if (checkBox1282.Checked == true)
            {
                label1260.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1260.Text = "";

            }

            if (checkBox1283.Checked == true)
            {
                label1261.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1261.Text = "";

            }

            if (checkBox1284.Checked == true)
            {
                label1262.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1262.Text = "";

            }

            if (checkBox1285.Checked == true)
            {
                label1263.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1263.Text = "";

            }

            // checkBox1287 is tested ahead of checkBox1286, matching the order of the sixth and
            // seventh positions in the first group; it drives label1264.
            if (checkBox1287.Checked == true)
            {
                label1264.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1264.Text = "";

            }

            if (checkBox1286.Checked == true)
            {
                label1265.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1265.Text = "";

            }

            // Downward run for the second group: checkBox1280 through checkBox1272 set label1266
            // through label1274, one block each.
            if (checkBox1280.Checked == true)
            {
                label1266.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1266.Text = "";

            }

            if (checkBox1279.Checked == true)
            {
                label1267.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1267.Text = "";

            }

            if (checkBox1278.Checked == true)
            {
                label1268.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1268.Text = "";

            }

            if (checkBox1277.Checked == true)
            {
                label1269.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1269.Text = "";

            }

            if (checkBox1276.Checked == true)
            {
                label1270.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1270.Text = "";

            }

            if (checkBox1275.Checked == true)
            {
                label1271.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1271.Text = "";

            }

            if (checkBox1274.Checked == true)
            {
                label1272.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1272.Text = "";

            }

            if (checkBox1273.Checked == true)
            {
                label1273.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1273.Text = "";

            }

            if (checkBox1272.Checked == true)
            {
                label1274.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1274.Text = "";

            }

            // Third group covers label1227 through label1242, driven by checkBox1256 to
            // checkBox1271. With every box checked, these labels receive p32 through p47.
            if (checkBox1265.Checked == true)
            {
                label1227.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1227.Text = "";

            }

            if (checkBox1266.Checked == true)
            {
                label1228.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1228.Text = "";

            }

            if (checkBox1267.Checked == true)
            {
                label1229.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1229.Text = "";

            }

            if (checkBox1268.Checked == true)
            {
                label1230.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1230.Text = "";

            }

            if (checkBox1269.Checked == true)
            {
                label1231.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1231.Text = "";

            }

            // checkBox1271 comes before checkBox1270 here, so it sets label1232 while checkBox1270
            // sets label1233, the same order seen in the other groups.
            if (checkBox1271.Checked == true)
            {
                label1232.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1232.Text = "";

            }

            if (checkBox1270.Checked == true)
            {
                label1233.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1233.Text = "";

            }

            // Downward run for the third group: checkBox1264 through checkBox1256 set label1234
            // through label1242.
            if (checkBox1264.Checked == true)
            {
                label1234.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1234.Text = "";

            }

            if (checkBox1263.Checked == true)
            {
                label1235.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1235.Text = "";

            }

            if (checkBox1262.Checked == true)
            {
                label1236.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1236.Text = "";

            }

            if (checkBox1261.Checked == true)
            {
                label1237.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1237.Text = "";

            }

            if (checkBox1260.Checked == true)
            {
                label1238.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1238.Text = "";

            }

            if (checkBox1259.Checked == true)
            {
                label1239.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1239.Text = "";

            }

            if (checkBox1258.Checked == true)
            {
                label1240.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1240.Text = "";

            }

            if (checkBox1257.Checked == true)
            {
                label1241.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1241.Text = "";

            }

            if (checkBox1256.Checked == true)
            {
                label1242.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1242.Text = "";

            }

            // Fourth group covers label1195 through label1210. With all boxes checked their tags
            // are p48 through p63. In general the first checked label here gets a tag equal to the
            // number of checked boxes among the previous forty-eight.
            if (checkBox1249.Checked == true)
            {
                label1195.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1195.Text = "";

            }

            if (checkBox1250.Checked == true)
            {
                label1196.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1196.Text = "";

            }

            if (checkBox1251.Checked == true)
            {
                label1197.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1197.Text = "";

            }

            if (checkBox1252.Checked == true)
            {
                label1198.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1198.Text = "";

            }

            if (checkBox1253.Checked == true)
            {
                label1199.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1199.Text = "";

            }

            // checkBox1255 is tested before checkBox1254, so it sets label1200 and checkBox1254
            // sets label1201.
            if (checkBox1255.Checked == true)
            {
                label1200.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1200.Text = "";

            }

            if (checkBox1254.Checked == true)
            {
                label1201.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1201.Text = "";

            }

            // Downward run for the fourth group: checkBox1248 through checkBox1240 set label1202
            // through label1210.
            if (checkBox1248.Checked == true)
            {
                label1202.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1202.Text = "";

            }

            if (checkBox1247.Checked == true)
            {
                label1203.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1203.Text = "";

            }

            if (checkBox1246.Checked == true)
            {
                label1204.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1204.Text = "";

            }

            if (checkBox1245.Checked == true)
            {
                label1205.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1205.Text = "";

            }

            if (checkBox1244.Checked == true)
            {
                label1206.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1206.Text = "";

            }

            if (checkBox1243.Checked == true)
            {
                label1207.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1207.Text = "";

            }

            if (checkBox1242.Checked == true)
            {
                label1208.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1208.Text = "";

            }

            if (checkBox1241.Checked == true)
            {
                label1209.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1209.Text = "";

            }

            if (checkBox1240.Checked == true)
            {
                label1210.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1210.Text = "";

            }

            // Fifth and last group covers label1163 through label1178, driven by checkBox1224 to
            // checkBox1239. With every box checked, label1178 receives "p79", the highest tag this
            // method can produce.
            if (checkBox1233.Checked == true)
            {
                label1163.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1163.Text = "";

            }

            if (checkBox1234.Checked == true)
            {
                label1164.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1164.Text = "";

            }

            if (checkBox1235.Checked == true)
            {
                label1165.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1165.Text = "";

            }

            if (checkBox1236.Checked == true)
            {
                label1166.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1166.Text = "";

            }

            if (checkBox1237.Checked == true)
            {
                label1167.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1167.Text = "";

            }

            // checkBox1239 is tested before checkBox1238, so it sets label1168 and checkBox1238
            // sets label1169.
            if (checkBox1239.Checked == true)
            {
                label1168.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1168.Text = "";

            }

            if (checkBox1238.Checked == true)
            {
                label1169.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1169.Text = "";

            }

            // Downward run for the last group: checkBox1232 through checkBox1224 set label1170
            // through label1178.
            if (checkBox1232.Checked == true)
            {
                label1170.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1170.Text = "";

            }

            if (checkBox1231.Checked == true)
            {
                label1171.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1171.Text = "";

            }

            if (checkBox1230.Checked == true)
            {
                label1172.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1172.Text = "";

            }

            if (checkBox1229.Checked == true)
            {
                label1173.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1173.Text = "";

            }

            if (checkBox1228.Checked == true)
            {
                label1174.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1174.Text = "";

            }

            if (checkBox1227.Checked == true)
            {
                label1175.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1175.Text = "";

            }

            if (checkBox1226.Checked == true)
            {
                label1176.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1176.Text = "";

            }

            if (checkBox1225.Checked == true)
            {
                label1177.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1177.Text = "";

            }

            // Last pair in the list. After it, the counter equals the number of checked boxes
            // among the eighty, between 0 and 80, and that value stays in the field after the
            // method returns.
            if (checkBox1224.Checked == true)
            {
                label1178.Text = "p" + Convert.ToString(ponto_realocado);
                ponto_realocado++;
            }
            else
            {
                label1178.Text = "";

            }
        }

        /// <summary>
        /// Tags every label in its list without looking at any checkbox, so the result depends only
        /// on listing order. It covers 160 labels in ten runs of sixteen, numbered p0 through p159.
        /// It shares ponto_realocado with the method above, so calling it leaves the field at 160
        /// regardless of what that method computed.
        /// </summary>
        private void view_pontos_DNP_digitais()
        {
            // Resetting makes the first label p0 on every call; without it, a second call would
            // start at 160 or wherever the analog method left the counter.
            ponto_realocado = 0;

            // First run: label878 through label893 receive p0 through p15.
            label878.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label879.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label880.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label881.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label882.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label883.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label884.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label885.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label886.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label887.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label888.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label889.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label890.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label891.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label892.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label893.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;


            // Label numbers jump from 893 to 907 but the counter does not, so label907 gets "p16"
            // straight after label893's "p15". The second run ends at label922 with "p31".
            label907.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label908.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label909.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label910.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label911.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label912.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label913.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label914.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label915.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label916.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label917.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label918.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label919.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label920.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label921.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label922.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;


            // Third run: label939 through label954 receive p32 to p47.
            label939.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label940.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label941.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label942.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label943.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label944.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label945.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label946.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label947.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label948.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label949.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label950.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label951.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label952.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label953.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label954.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;


            // Fourth run: label971 through label986 receive p48 to p63.
            label971.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label972.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label973.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label974.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label975.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label976.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label977.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label978.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label979.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label980.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label981.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label982.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label983.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label984.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label985.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label986.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;


            // Fifth run: label1003 through label1018 receive p64 to p79.
            label1003.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1004.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1005.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1006.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1007.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1008.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1009.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1010.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1011.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1012.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1013.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1014.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1015.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1016.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1017.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1018.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;


            // Sixth run: label1035 through label1050 receive p80 to p95.
            label1035.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1036.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1037.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1038.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1039.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1040.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1041.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1042.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1043.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1044.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1045.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1046.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1047.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1048.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1049.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1050.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;


            // Seventh run: label1067 through label1082 receive p96 to p111.
            label1067.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1068.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1069.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1070.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1071.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1072.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1073.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1074.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1075.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1076.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1077.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1078.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1079.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1080.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1081.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1082.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;


            // Eighth run: label1099 through label1114 receive p112 to p127.
            label1099.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1100.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1101.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1102.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1103.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1104.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1105.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1106.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1107.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1108.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1109.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1110.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1111.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1112.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1113.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1114.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            // Ninth run jumps ahead in label numbers: label1355 through label1370 take p128 to
            // p143. They come before the lower-numbered label1323 run because only listing order
            // sets the tags.
            label1355.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1356.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1357.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1358.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1359.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1360.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1361.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1362.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1363.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1364.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1365.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1366.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1367.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1368.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1369.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1370.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            // Tenth run: label1323 through label1338 receive p144 to p159, even though their
            // numbers are lower than the previous run's.
            label1323.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1324.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1325.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1326.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1327.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1328.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1329.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1330.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1331.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1332.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1333.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1334.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1335.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1336.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            label1337.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

            // Last assignment gives label1338 "p159", and the increment that follows leaves the
            // counter at 160.
            label1338.Text = "p" + Convert.ToString(ponto_realocado);
            ponto_realocado++;

        }
    } //fim da classe MainForm
} //fim do SerialTest
