/*
 * Reads curve parameters from the form's text boxes and draws them as two line series on chart1.
 * It also paints a circle with 30-degree spokes on panel_fasores3 and maps one checkbox to a
 * config_es entry. The integer tables and sine-style tables are static and fixed at load.
 * GerarGrafico fills series 0 from one register group and series 1 from another, and shares the
 * reg156 and reg173/reg174 boxes between them. The checkbox handler writes through
 * indice_do_atributo, registro_atributo_5A and config_es, which are fields shared with the rest of
 * MainForm.
 */
using System.Drawing;
using System.Windows.Forms;
using System;

namespace Microsoft.Samples.SerialTest
{
    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Scale factor for the last chart point: when a threshold is 1000 or more, the final
        /// horizontal segment is drawn out to ten times that threshold.
        /// </summary>
        public const double FRAC_7 = 10;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg171;
        private System.Windows.Forms.Panel panel_fasores3;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.CheckBox checkBox_REG_HAB_PV0;


        /// <summary>
        /// Ends with 65535, 65535, the same end marker used by every table below.
        /// </summary>
        private static int[] SEGUNDOS_POR_ANO ={
17280,
14445,
51328,
14927,
64512,
15408,
12160,
15890,
25344,
16371,
59392,
16853,
7040,
17335,
20224,
17816,
33408,
18297,
1920,
18780,
15104,
19261,
28288,
19742,
41472,
20223,
9984,
20706,
23168,
21187,
36352,
21668,
49536,
22149,
18048,
22632,
31232,
23113,
44416,
23594,
57600,
24075,
26112,
24558,
39296,
25039,
52480,
25520,
128,
26002,
34176,
26484,
47360,
26965,
60544,
27446,
8192,
27928,
42240,
28410,
55424,
28891,
3200,
29373,
16256,
29854,
50304,
30336,
63488,
30817,
11136,
31299,
24320,
31780,
58368,
32262,
6016,
32744,
19200,
33225,
32384,
33706,
896,
34189,
14080,
34670,
27264,
35151,
40448,
35632,
8960,
36115,
22144,
36596,
35328,
37077,
48512,
37558,
17024,
38041,
30208,
38522,
43392,
39003,
56576,
39484,
25088,
39967,
38272,
40448,
51456,
40929,
64640,
41410,
33152,
41893,
46336,
42374,
59520,
42855,
7168,
43337,
41216,
43819,
54400,
44300,
2048,
44782,
15232,
45263,
49280,
45745,
62464,
46226,
10112,
46708,
23296,
47189,
57344,
47671,
65535,
65535
            };

        /// <summary>
        /// SEG_NO_ANO and SEG_NO_ANO_BIS both start with a 0,0 pair and share the first numbered
        /// pair (56960,40). They differ from pair 2 onward.
        /// </summary>
        private static int[] SEG_NO_ANO =
{
0,
0,
56960,40,// 1
51328,77,// 2
42752,118,// 3
13312,158,// 4
4736,199,// 5
40832,238,// 6
32256,279,// 7
23680,320,// 8
59776,359,// 9
51200,400,// 10
21760,440,// 11
65535,65535
                                };

        private static int[] SEG_NO_ANO_BIS =
{
0,
0,
56960,40,//   1
6656,79,//     2
63616,119,//   3
34176,159,//   4
25600,200,//   5
61696,239,//   6
53120,280,//   7
44544,321,//   8
15104,361,//   9
6528,402,//    10
42624,441,//  11
65535,65535
                                        };



        private static int[] SEG_NO_DIA =
{
0,
                    0,
20864,              1,
41728,              2,
62592,              3,
17920,              5,
38784,              6,
59648,              7,
14976,              9,
35840,              10,
56704,              11,
12032,              13,
32896,              14,
53760,              15,
9088,               17,
29952,              18,
50816,              19,
6144,               21,
27008,              22,
47872,              23,
3200,               25,
24064,              26,
44928,              27,
256,                29,
21120,              30,
41984,              31,
62848,              32,
18176,              34,
39040,              35,
59904,              36,
15232,              38,
36096,              39,
65535,65535
                                                        };

        /// <summary>
        /// Each row's first value rises by 3600 while the second stays 0 until it would pass 65535.
        /// Then it wraps and the second becomes 1: 64800,0 is followed by 2864,1, and 2864 + 65536
        /// = 68400 = 64800 + 3600.
        /// </summary>
        private static int[] SEG_NA_HORA =
{
0, 0,
3600, 0,
7200, 0,
10800, 0,
14400, 0,
18000, 0,
21600, 0,
25200, 0,
28800, 0,
32400, 0,
36000, 0,
39600, 0,
43200, 0,
46800, 0,
50400, 0,
54000, 0,
57600, 0,
61200, 0,
64800, 0,
2864, 1,
6464, 1,
10064, 1,
13664, 1,
17264, 1,
65535,65535
                                };


        private void GerarGrafico()
        {
            double tens, p, I, Vn, tap;
            var S = Convert.ToDouble(maskedTextBox_reg155.Text); // Potencia a vazio         reg 0x8B22 - 155
            Vn = Convert.ToDouble(maskedTextBox_reg152.Text); // Tensao a vazio            reg 0x8B20 - 152
            tap = Convert.ToDouble(maskedTextBox_reg153.Text); // Valor TAP                 reg 0x8B21 - 153
            var Pmax = Convert.ToDouble(maskedTextBox_reg173.Text); // Potencia máxima           reg 0x8B2D - 173

            var InomT = Convert.ToDouble(maskedTextBox_IF51.Text); // Potencia nominal do equipamento em limiar geracao onsumo
            // Raises the nominal value by 2% before it is used as the base: 100 becomes 102.
            InomT = InomT * 1.02;

            tens = 1.0;
            I = 1.0;
            p = 1.0;
            chart1.Series[0].Points.Clear();
            chart1.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            for (tens = 1.05; InomT > 0 && I <= Pmax; tens = tens + 0.1)
            {
                var txn = Convert.ToDouble(maskedTextBox_reg156.Text);  // Fator de transação            reg 0x8B23 - 156
                // The same S, Vn, tap and txn apply to every step; only tens changes. Vn acts as
                // the exponent on tens, and tap is subtracted from that power.
                p = (S * txn) / (Math.Pow(tens, Vn) - tap);

                I = tens * InomT;

                chart1.Series[0].Points.AddXY(I, p);
            }

            // After the curve, the series closes with a step outline. It goes to (reg173, reg174),
            // across to (threshold, reg174), down to (threshold, 0.015), then right along 0.015.
            I = Convert.ToDouble(maskedTextBox_reg173.Text);       // Limite máximo para transacao Consumo   reg 0x8B2D - 173
            p = Convert.ToDouble(maskedTextBox_reg174.Text);      // Limite máximo para transacao Consumo   reg 0x8B2E - 174
            chart1.Series[0].Points.AddXY(I, p);
            I = Convert.ToDouble(maskedTextBox_reg169.Text);            // Limiar de consumo
            chart1.Series[0].Points.AddXY(I, p);
            p = 0.015;
            chart1.Series[0].Points.AddXY(I, p);
            // The final x is 1000 when the threshold is below 1000, otherwise threshold × FRAC_7.
            // For example, threshold 500 ends at x = 1000 and threshold 2000 ends at x = 20000.
            if (I < 1000)
            {
                I = 1000;
                chart1.Series[0].Points.AddXY(I, p);
            }
            else
            {
                I = I * FRAC_7;
                chart1.Series[0].Points.AddXY(I, p);
            }
            //***************************************************************2nd quadrant **************************************
            S = Convert.ToDouble(maskedTextBox_reg163.Text);    // Potencia a vazio         reg 0x8B26 - 163
            Vn = Convert.ToDouble(maskedTextBox_reg160.Text);    // Tensao a vazio            reg 0x8B24 - 160
            tap = Convert.ToDouble(maskedTextBox_reg161.Text);    // Valor TAP                 reg 0x8B25 - 161
            Pmax = Convert.ToDouble(maskedTextBox_reg173.Text);    // Potencia máxima           reg 0x8B2D - 173

            InomT = Convert.ToDouble(maskedTextBox_reg158.Text);    // Potencia nominal do equipamento em limiar injecao
            InomT = InomT * 1.02;

            tens = 1.0;
            I = 1.0;
            p = 1.0;
            // Series 1 repeats the series 0 steps with the reg158/160/161/163 group and threshold
            // reg171. It still uses reg156 for txn and reg173/reg174 for the outline.
            chart1.Series[1].Points.Clear();
            chart1.Series[1].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            for (tens = 1.05; InomT > 0 && I <= Pmax; tens = tens + 0.1)
            {
                var txn = Convert.ToDouble(maskedTextBox_reg156.Text);  // Fator de transação            reg 0x8B23 - 156
                p = (S * txn) / (Math.Pow(tens, Vn) - tap);

                I = tens * InomT;

                chart1.Series[1].Points.AddXY(I, p);
            }

            I = Convert.ToDouble(maskedTextBox_reg173.Text);    // Limite máximo para transacao Consumo   reg 0x8B2D - 173
            p = Convert.ToDouble(maskedTextBox_reg174.Text);       // Limite máximo para transacao Consumo   reg 0x8B2E - 174
            chart1.Series[1].Points.AddXY(I, p);
            I = Convert.ToDouble(maskedTextBox_reg171.Text);          // Limiar de injecao
            chart1.Series[1].Points.AddXY(I, p);
            p = 0.015;
            chart1.Series[1].Points.AddXY(I, p);
            if (I < 1000)
            {
                I = 1000;
                chart1.Series[1].Points.AddXY(I, p);
            }
            else
            {
                I = I * FRAC_7;
                chart1.Series[1].Points.AddXY(I, p);
            }
        }
        private void panel_fasores3_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // Uses the panel's size at paint time, so the drawing follows resizing whenever the
            // panel repaints.
            int width = panel_fasores3.Width;
            int height = panel_fasores3.Height;
            DesenharCircunferenciaComAngulos(g, width, height);
        }

        private void DesenharCircunferenciaComAngulos(Graphics g, int width, int height)
        {
            Pen pen = new Pen(Color.Black, 2);

            // Calcula o diâmetro (usamos o menor lado da área disponível)
            int diameter = Math.Min(width, height) - 10; // Subtraímos 10 para dar margem
            int radius = diameter / 2;

            // Calcula as coordenadas para centralizar a circunferência no painel
            int centerX = width / 2;
            int centerY = height / 2;
            int x = centerX - radius;
            int y = centerY - radius;

            g.DrawEllipse(pen, x, y, diameter, diameter);

            // 0 and 360 give the same endpoint, so the spoke at 0 degrees is drawn twice. The list
            // yields 12 distinct spokes.
            int[] angles = { 0, 30, 60, 90, 120, 150, 180, 210, 240, 270, 300, 330, 360 };
            Pen linePen = new Pen(Color.Black, 1);
            linePen.DashPattern = new float[] { 5, 3 }; // Cria um padrão tracejado


            foreach (int angle in angles)
            {
                // Converte ângulo de graus para radianos
                double angleInRadians = angle * Math.PI / 180;

                // Calcula as coordenadas do ponto na circunferência
                int endX = centerX + (int)(radius * Math.Cos(angleInRadians));
                int endY = centerY - (int)(radius * Math.Sin(angleInRadians)); // Subtrai porque Y aumenta para baixo no Windows Forms

                // Desenha uma linha do centro até o ponto na circunferência
                g.DrawLine(linePen, centerX, centerY, endX, endY);

            }
        }
        private void checkBox_REG_HAB_PV0_CheckedChanged(object sender, EventArgs e)
        {
            // Fixes the shared attribute index at 750. The config_es slot written is the one whose
            // number is stored at registro_atributo_5A[752].
            indice_do_atributo = 750;
            if (checkBox_REG_HAB_PV0.CheckState == CheckState.Checked)
            {
                config_es[registro_atributo_5A[indice_do_atributo + 2]] = 1;
            }
            else
            {
                // Any state other than Checked, including Indeterminate, stores 0.
                config_es[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
        }

        /// <summary>
        /// seno and coseno hold 16 entries each, with magnitude at most 256. coseno[i] equals
        /// seno[(i + 12) % 16]; for example, coseno[0] = seno[12] = 236.
        /// </summary>
        private static short[] seno = new short[]
        {-98, -181, -236, -256, -236, -181, -98, 0, 98, 181, 236, 256, 236, 181, 98, 0};

        private static short[] coseno = new short[]
       { 236, 181, 98, 0, -98, -181, -236, -256, -236, -181, -98, 0, 98, 181, 236, 256 };
    }
}
