/*
 * Copies a shared buffer, identifica_xb_rl, into eleven masked text boxes of the main form as
 * twenty-character strings. The five Rele boxes take elements 0 to 99 and the six XB boxes take
 * elements 100 to 219, in consecutive slices that do not overlap. add_IdentificaIO_txt_void does
 * the whole copy and then moves input focus through every box in turn. It only reads
 * identifica_xb_rl and never writes it, so whatever fills that buffer must finish before the
 * method runs. The file also holds the constant INICIO_REGISTROS_CONFIG_ES and a click handler
 * that passes the button press straight to ler_arquivo_pc_void.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using Microsoft.Samples.SerialTest;

#endregion

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Declarações

        /// <summary>
        /// Public compile-time constant of the form with the value 110. Because it is const and not
        /// a readonly field, every place that reads it gets the literal 110 built in at compile
        /// time. Changing it therefore only takes effect in code that is rebuilt against the new
        /// value.
        /// </summary>
        public const int INICIO_REGISTROS_CONFIG_ES = 110;         //110




        #endregion
        #region Dados específicos 

        /// <summary>
        /// Receives slice 0 of identifica_xb_rl, elements 0 through 19, from
        /// add_IdentificaIO_txt_void. It is also the first box in that method's focus sequence.
        /// </summary>
        private MaskedTextBox maskedTextBox_IdentificaRele1;
        /// <summary>
        /// Receives slice 4, elements 80 through 99, which is the last slice of the Rele group. The
        /// next index, 100, is where the XB group begins.
        /// </summary>
        private MaskedTextBox maskedTextBox_IdentificaRele5;
        /// <summary>
        /// Receives slice 3, elements 60 through 79: start 20 × 3 = 60, end 60 + 19 = 79.
        /// </summary>
        private MaskedTextBox maskedTextBox_IdentificaRele4;
        /// <summary>
        /// Receives slice 2, elements 40 through 59: start 20 × 2 = 40, end 40 + 19 = 59.
        /// </summary>
        private MaskedTextBox maskedTextBox_IdentificaRele3;
        /// <summary>
        /// Receives slice 1, elements 20 through 39, directly after the slice that goes to
        /// maskedTextBox_IdentificaRele1.
        /// </summary>
        private MaskedTextBox maskedTextBox_IdentificaRele2;
        /// <summary>
        /// Receives slice 7 of identifica_xb_rl, counting XB1 as slice 5: start 20 × 7 = 140, end
        /// 159.
        /// </summary>
        private MaskedTextBox maskedTextBox_Identifica_XB3;
        /// <summary>
        /// Receives slice 6 of identifica_xb_rl, elements 120 through 139: start 20 × 6 = 120. This
        /// is the slice directly after the one XB1 takes, elements 100 to 119.
        /// </summary>
        private MaskedTextBox maskedTextBox_Identifica_XB2;

        #endregion


        #region Métodos

        /// <summary>
        /// Fills all eleven identification boxes from identifica_xb_rl in a fixed layout. Box n,
        /// counting Rele1 as 0 through XB6 as 10, gets the elements from 20 × n to 20 × n + 19, and
        /// every element is cast to char and concatenated. The buffer must hold at least 220
        /// elements. If it is null or shorter, the first bad access throws, and boxes assigned
        /// before that point keep their new text because nothing is rolled back. The method writes
        /// control properties, so from a thread other than the one that created the form it has to
        /// be reached through Invoke or BeginInvoke.
        /// </summary>
        void add_IdentificaIO_txt_void()
        {
            // Slice 0: start 20 × 0 = 0, end 19. Each element's numeric value becomes one UTF-16
            // character, for example 65 becomes 'A'. Each ToString yields exactly one character,
            // so the string assigned is always 20 characters long. An element of 0 gives an
            // embedded '\0' character instead of shortening the text. Padding or trailing zeros in
            // the buffer therefore end up inside the box's text as characters.
            this.maskedTextBox_IdentificaRele1.Text = ((char)identifica_xb_rl[00]).ToString() +
                                                                     ((char)identifica_xb_rl[01]).ToString() +
                                                                     ((char)identifica_xb_rl[02]).ToString() +
                                                                     ((char)identifica_xb_rl[03]).ToString() +
                                                                     ((char)identifica_xb_rl[04]).ToString() +
                                                                     ((char)identifica_xb_rl[05]).ToString() +
                                                                     ((char)identifica_xb_rl[06]).ToString() +
                                                                     ((char)identifica_xb_rl[07]).ToString() +
                                                                     ((char)identifica_xb_rl[08]).ToString() +
                                                                     ((char)identifica_xb_rl[09]).ToString() +
                                                                     ((char)identifica_xb_rl[10]).ToString() +
                                                                     ((char)identifica_xb_rl[11]).ToString() +
                                                                     ((char)identifica_xb_rl[12]).ToString() +
                                                                     ((char)identifica_xb_rl[13]).ToString() +
                                                                     ((char)identifica_xb_rl[14]).ToString() +
                                                                     ((char)identifica_xb_rl[15]).ToString() +
                                                                     ((char)identifica_xb_rl[16]).ToString() +
                                                                     ((char)identifica_xb_rl[17]).ToString() +
                                                                     ((char)identifica_xb_rl[18]).ToString() +
                                                                     ((char)identifica_xb_rl[19]).ToString();  //IDENTIFICAÇÃO RELÉ

            // Slice 1: start 20 × 1 = 20, end 39. The slices meet exactly, because the previous
            // box stopped at 19. Changing one index here without shifting its neighbours would
            // make a character appear twice or be skipped.
            this.maskedTextBox_IdentificaRele2.Text = ((char)identifica_xb_rl[20]).ToString() +
                                                                     ((char)identifica_xb_rl[21]).ToString() +
                                                                     ((char)identifica_xb_rl[22]).ToString() +
                                                                     ((char)identifica_xb_rl[23]).ToString() +
                                                                     ((char)identifica_xb_rl[24]).ToString() +
                                                                     ((char)identifica_xb_rl[25]).ToString() +
                                                                     ((char)identifica_xb_rl[26]).ToString() +
                                                                     ((char)identifica_xb_rl[27]).ToString() +
                                                                     ((char)identifica_xb_rl[28]).ToString() +
                                                                     ((char)identifica_xb_rl[29]).ToString() +
                                                                     ((char)identifica_xb_rl[30]).ToString() +
                                                                     ((char)identifica_xb_rl[31]).ToString() +
                                                                     ((char)identifica_xb_rl[32]).ToString() +
                                                                     ((char)identifica_xb_rl[33]).ToString() +
                                                                     ((char)identifica_xb_rl[34]).ToString() +
                                                                     ((char)identifica_xb_rl[35]).ToString() +
                                                                     ((char)identifica_xb_rl[36]).ToString() +
                                                                     ((char)identifica_xb_rl[37]).ToString() +
                                                                     ((char)identifica_xb_rl[38]).ToString() +
                                                                     ((char)identifica_xb_rl[39]).ToString();  //IDENTIFICAÇÃO RELÉ

            // Slice 2: start 20 × 2 = 40, end 59. As in every slice, the characters keep buffer
            // order, so element 40 is the first character of the text and element 59 the last.
            this.maskedTextBox_IdentificaRele3.Text = ((char)identifica_xb_rl[40]).ToString() +
                                                                     ((char)identifica_xb_rl[41]).ToString() +
                                                                     ((char)identifica_xb_rl[42]).ToString() +
                                                                     ((char)identifica_xb_rl[43]).ToString() +
                                                                     ((char)identifica_xb_rl[44]).ToString() +
                                                                     ((char)identifica_xb_rl[45]).ToString() +
                                                                     ((char)identifica_xb_rl[46]).ToString() +
                                                                     ((char)identifica_xb_rl[47]).ToString() +
                                                                     ((char)identifica_xb_rl[48]).ToString() +
                                                                     ((char)identifica_xb_rl[49]).ToString() +
                                                                     ((char)identifica_xb_rl[50]).ToString() +
                                                                     ((char)identifica_xb_rl[51]).ToString() +
                                                                     ((char)identifica_xb_rl[52]).ToString() +
                                                                     ((char)identifica_xb_rl[53]).ToString() +
                                                                     ((char)identifica_xb_rl[54]).ToString() +
                                                                     ((char)identifica_xb_rl[55]).ToString() +
                                                                     ((char)identifica_xb_rl[56]).ToString() +
                                                                     ((char)identifica_xb_rl[57]).ToString() +
                                                                     ((char)identifica_xb_rl[58]).ToString() +
                                                                     ((char)identifica_xb_rl[59]).ToString();  //IDENTIFICAÇÃO RELÉ

            // Slice 3: start 20 × 3 = 60, end 79. After this assignment, 80 of the 220 elements
            // have been copied.
            this.maskedTextBox_IdentificaRele4.Text = ((char)identifica_xb_rl[60]).ToString() +
                                                                     ((char)identifica_xb_rl[61]).ToString() +
                                                                     ((char)identifica_xb_rl[62]).ToString() +
                                                                     ((char)identifica_xb_rl[63]).ToString() +
                                                                     ((char)identifica_xb_rl[64]).ToString() +
                                                                     ((char)identifica_xb_rl[65]).ToString() +
                                                                     ((char)identifica_xb_rl[66]).ToString() +
                                                                     ((char)identifica_xb_rl[67]).ToString() +
                                                                     ((char)identifica_xb_rl[68]).ToString() +
                                                                     ((char)identifica_xb_rl[69]).ToString() +
                                                                     ((char)identifica_xb_rl[70]).ToString() +
                                                                     ((char)identifica_xb_rl[71]).ToString() +
                                                                     ((char)identifica_xb_rl[72]).ToString() +
                                                                     ((char)identifica_xb_rl[73]).ToString() +
                                                                     ((char)identifica_xb_rl[74]).ToString() +
                                                                     ((char)identifica_xb_rl[75]).ToString() +
                                                                     ((char)identifica_xb_rl[76]).ToString() +
                                                                     ((char)identifica_xb_rl[77]).ToString() +
                                                                     ((char)identifica_xb_rl[78]).ToString() +
                                                                     ((char)identifica_xb_rl[79]).ToString();  //IDENTIFICAÇÃO RELÉ

            // Slice 4: start 20 × 4 = 80, end 99. This finishes the Rele group; the XB1 assignment
            // right after it starts at element 100, with slice number 5 counting across both
            // groups.
            this.maskedTextBox_IdentificaRele5.Text = ((char)identifica_xb_rl[80]).ToString() +
                                                                     ((char)identifica_xb_rl[81]).ToString() +
                                                                     ((char)identifica_xb_rl[82]).ToString() +
                                                                     ((char)identifica_xb_rl[83]).ToString() +
                                                                     ((char)identifica_xb_rl[84]).ToString() +
                                                                     ((char)identifica_xb_rl[85]).ToString() +
                                                                     ((char)identifica_xb_rl[86]).ToString() +
                                                                     ((char)identifica_xb_rl[87]).ToString() +
                                                                     ((char)identifica_xb_rl[88]).ToString() +
                                                                     ((char)identifica_xb_rl[89]).ToString() +
                                                                     ((char)identifica_xb_rl[90]).ToString() +
                                                                     ((char)identifica_xb_rl[91]).ToString() +
                                                                     ((char)identifica_xb_rl[92]).ToString() +
                                                                     ((char)identifica_xb_rl[93]).ToString() +
                                                                     ((char)identifica_xb_rl[94]).ToString() +
                                                                     ((char)identifica_xb_rl[95]).ToString() +
                                                                     ((char)identifica_xb_rl[96]).ToString() +
                                                                     ((char)identifica_xb_rl[97]).ToString() +
                                                                     ((char)identifica_xb_rl[98]).ToString() +
                                                                     ((char)identifica_xb_rl[99]).ToString();  //IDENTIFICAÇÃO RELÉ
     /////////////////////////////////////////////////////////////////////////////

            this.maskedTextBox_Identifica_XB1.Text = ((char)identifica_xb_rl[100]).ToString() +
                                                                     ((char)identifica_xb_rl[101]).ToString() +
                                                                     ((char)identifica_xb_rl[102]).ToString() +
                                                                     ((char)identifica_xb_rl[103]).ToString() +
                                                                     ((char)identifica_xb_rl[104]).ToString() +
                                                                     ((char)identifica_xb_rl[105]).ToString() +
                                                                     ((char)identifica_xb_rl[106]).ToString() +
                                                                     ((char)identifica_xb_rl[107]).ToString() +
                                                                     ((char)identifica_xb_rl[108]).ToString() +
                                                                     ((char)identifica_xb_rl[109]).ToString() +
                                                                     ((char)identifica_xb_rl[110]).ToString() +
                                                                     ((char)identifica_xb_rl[111]).ToString() +
                                                                     ((char)identifica_xb_rl[112]).ToString() +
                                                                     ((char)identifica_xb_rl[113]).ToString() +
                                                                     ((char)identifica_xb_rl[114]).ToString() +
                                                                     ((char)identifica_xb_rl[115]).ToString() +
                                                                     ((char)identifica_xb_rl[116]).ToString() +
                                                                     ((char)identifica_xb_rl[117]).ToString() +
                                                                     ((char)identifica_xb_rl[118]).ToString() +
                                                                     ((char)identifica_xb_rl[119]).ToString();  //IDENTIFICAÇÃO XB

            // Slice 6: start 20 × 6 = 120, end 139. XB2 comes after XB1, which took 100 to 119,
            // and before XB3, which starts at 140.
            this.maskedTextBox_Identifica_XB2.Text = ((char)identifica_xb_rl[120]).ToString() +
                                                                     ((char)identifica_xb_rl[121]).ToString() +
                                                                     ((char)identifica_xb_rl[122]).ToString() +
                                                                     ((char)identifica_xb_rl[123]).ToString() +
                                                                     ((char)identifica_xb_rl[124]).ToString() +
                                                                     ((char)identifica_xb_rl[125]).ToString() +
                                                                     ((char)identifica_xb_rl[126]).ToString() +
                                                                     ((char)identifica_xb_rl[127]).ToString() +
                                                                     ((char)identifica_xb_rl[128]).ToString() +
                                                                     ((char)identifica_xb_rl[129]).ToString() +
                                                                     ((char)identifica_xb_rl[130]).ToString() +
                                                                     ((char)identifica_xb_rl[131]).ToString() +
                                                                     ((char)identifica_xb_rl[132]).ToString() +
                                                                     ((char)identifica_xb_rl[133]).ToString() +
                                                                     ((char)identifica_xb_rl[134]).ToString() +
                                                                     ((char)identifica_xb_rl[135]).ToString() +
                                                                     ((char)identifica_xb_rl[136]).ToString() +
                                                                     ((char)identifica_xb_rl[137]).ToString() +
                                                                     ((char)identifica_xb_rl[138]).ToString() +
                                                                     ((char)identifica_xb_rl[139]).ToString();  //IDENTIFICAÇÃO XB

            // Slice 7: start 20 × 7 = 140, end 159. A box wider than 20 characters would still
            // only get these 20, because the slice width is fixed by the indices written out here.
            this.maskedTextBox_Identifica_XB3.Text = ((char)identifica_xb_rl[140]).ToString() +
                                                                     ((char)identifica_xb_rl[141]).ToString() +
                                                                     ((char)identifica_xb_rl[142]).ToString() +
                                                                     ((char)identifica_xb_rl[143]).ToString() +
                                                                     ((char)identifica_xb_rl[144]).ToString() +
                                                                     ((char)identifica_xb_rl[145]).ToString() +
                                                                     ((char)identifica_xb_rl[146]).ToString() +
                                                                     ((char)identifica_xb_rl[147]).ToString() +
                                                                     ((char)identifica_xb_rl[148]).ToString() +
                                                                     ((char)identifica_xb_rl[149]).ToString() +
                                                                     ((char)identifica_xb_rl[150]).ToString() +
                                                                     ((char)identifica_xb_rl[151]).ToString() +
                                                                     ((char)identifica_xb_rl[152]).ToString() +
                                                                     ((char)identifica_xb_rl[153]).ToString() +
                                                                     ((char)identifica_xb_rl[154]).ToString() +
                                                                     ((char)identifica_xb_rl[155]).ToString() +
                                                                     ((char)identifica_xb_rl[156]).ToString() +
                                                                     ((char)identifica_xb_rl[157]).ToString() +
                                                                     ((char)identifica_xb_rl[158]).ToString() +
                                                                     ((char)identifica_xb_rl[159]).ToString();  //IDENTIFICAÇÃO XB

            // Slice 8: start 20 × 8 = 160, end 179.
            this.maskedTextBox_Identifica_XB4.Text = ((char)identifica_xb_rl[160]).ToString() +
                                                                     ((char)identifica_xb_rl[161]).ToString() +
                                                                     ((char)identifica_xb_rl[162]).ToString() +
                                                                     ((char)identifica_xb_rl[163]).ToString() +
                                                                     ((char)identifica_xb_rl[164]).ToString() +
                                                                     ((char)identifica_xb_rl[165]).ToString() +
                                                                     ((char)identifica_xb_rl[166]).ToString() +
                                                                     ((char)identifica_xb_rl[167]).ToString() +
                                                                     ((char)identifica_xb_rl[168]).ToString() +
                                                                     ((char)identifica_xb_rl[169]).ToString() +
                                                                     ((char)identifica_xb_rl[170]).ToString() +
                                                                     ((char)identifica_xb_rl[171]).ToString() +
                                                                     ((char)identifica_xb_rl[172]).ToString() +
                                                                     ((char)identifica_xb_rl[173]).ToString() +
                                                                     ((char)identifica_xb_rl[174]).ToString() +
                                                                     ((char)identifica_xb_rl[175]).ToString() +
                                                                     ((char)identifica_xb_rl[176]).ToString() +
                                                                     ((char)identifica_xb_rl[177]).ToString() +
                                                                     ((char)identifica_xb_rl[178]).ToString() +
                                                                     ((char)identifica_xb_rl[179]).ToString();  //IDENTIFICAÇÃO XB

            // Slice 9: start 20 × 9 = 180, end 199.
            this.maskedTextBox_Identifica_XB5.Text = ((char)identifica_xb_rl[180]).ToString() +
                                                                     ((char)identifica_xb_rl[181]).ToString() +
                                                                     ((char)identifica_xb_rl[182]).ToString() +
                                                                     ((char)identifica_xb_rl[183]).ToString() +
                                                                     ((char)identifica_xb_rl[184]).ToString() +
                                                                     ((char)identifica_xb_rl[185]).ToString() +
                                                                     ((char)identifica_xb_rl[186]).ToString() +
                                                                     ((char)identifica_xb_rl[187]).ToString() +
                                                                     ((char)identifica_xb_rl[188]).ToString() +
                                                                     ((char)identifica_xb_rl[189]).ToString() +
                                                                     ((char)identifica_xb_rl[190]).ToString() +
                                                                     ((char)identifica_xb_rl[191]).ToString() +
                                                                     ((char)identifica_xb_rl[192]).ToString() +
                                                                     ((char)identifica_xb_rl[193]).ToString() +
                                                                     ((char)identifica_xb_rl[194]).ToString() +
                                                                     ((char)identifica_xb_rl[195]).ToString() +
                                                                     ((char)identifica_xb_rl[196]).ToString() +
                                                                     ((char)identifica_xb_rl[197]).ToString() +
                                                                     ((char)identifica_xb_rl[198]).ToString() +
                                                                     ((char)identifica_xb_rl[199]).ToString();  //IDENTIFICAÇÃO XB

            // Slice 10: start 20 × 10 = 200, end 219. Index 219 is the highest one read anywhere
            // in the method, which is why identifica_xb_rl needs at least 220 elements. A shorter
            // buffer fails here or earlier, after some boxes have already been updated.
            this.maskedTextBox_Identifica_XB6.Text = ((char)identifica_xb_rl[200]).ToString() +
                                                                     ((char)identifica_xb_rl[201]).ToString() +
                                                                     ((char)identifica_xb_rl[202]).ToString() +
                                                                     ((char)identifica_xb_rl[203]).ToString() +
                                                                     ((char)identifica_xb_rl[204]).ToString() +
                                                                     ((char)identifica_xb_rl[205]).ToString() +
                                                                     ((char)identifica_xb_rl[206]).ToString() +
                                                                     ((char)identifica_xb_rl[207]).ToString() +
                                                                     ((char)identifica_xb_rl[208]).ToString() +
                                                                     ((char)identifica_xb_rl[209]).ToString() +
                                                                     ((char)identifica_xb_rl[210]).ToString() +
                                                                     ((char)identifica_xb_rl[211]).ToString() +
                                                                     ((char)identifica_xb_rl[212]).ToString() +
                                                                     ((char)identifica_xb_rl[213]).ToString() +
                                                                     ((char)identifica_xb_rl[214]).ToString() +
                                                                     ((char)identifica_xb_rl[215]).ToString() +
                                                                     ((char)identifica_xb_rl[216]).ToString() +
                                                                     ((char)identifica_xb_rl[217]).ToString() +
                                                                     ((char)identifica_xb_rl[218]).ToString() +
                                                                     ((char)identifica_xb_rl[219]).ToString();  //IDENTIFICAÇÃO XB

            // Each Focus call moves input focus to the named box if that box can take it. The
            // boxes therefore gain and lose focus one after another, in the same order as the
            // assignments above. Enter and Leave events, along with any validation handlers
            // attached to these boxes, fire in that order.
            maskedTextBox_IdentificaRele1.Focus();
            maskedTextBox_IdentificaRele2.Focus();
            maskedTextBox_IdentificaRele3.Focus();
            maskedTextBox_IdentificaRele4.Focus();
            maskedTextBox_IdentificaRele5.Focus();
            // The XB group follows the Rele group here, matching the slice order used for the
            // text. As a result the focus pass runs from the first slice to the last.
            maskedTextBox_Identifica_XB1.Focus();
            maskedTextBox_Identifica_XB2.Focus();
            maskedTextBox_Identifica_XB3.Focus();
            maskedTextBox_Identifica_XB4.Focus();
            maskedTextBox_Identifica_XB5.Focus();
            // This is the last call, so when focus can be taken this box keeps it after the method
            // returns. Focus returns false when the control cannot take focus, for example when it
            // is hidden or disabled or its handle is not yet created. Any such result from these
            // calls is discarded, and the method goes on without error.
            maskedTextBox_Identifica_XB6.Focus();

        }

        #endregion

        /// <summary>
        /// Click handler that ignores sender and e and runs ler_arquivo_pc_void on the UI thread as
        /// part of the click. The form stays unresponsive until that call returns, and any
        /// exception it throws comes out of this event handler.
        /// </summary>
        void button_ler_arquivo_pc_Click(object sender, System.EventArgs e) => ler_arquivo_pc_void();
    }
}
