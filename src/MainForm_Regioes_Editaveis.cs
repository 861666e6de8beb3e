/*
 * Checks numbers typed into a group of masked text boxes against lower and upper limits stored per
 * register in registro_atributo_5A. Each TypeValidationCompleted handler works out an array index
 * from a fixed register number and the set chosen in comboBox_SetVisualizado. It then parses the
 * box's Text into the shared field temp_double, calls ajusta_divisor_modelo and compares the value
 * with the two limits. An unparseable or out-of-range value goes to that box's own _erro method,
 * and an in-range value goes to normaliza_set1_reg. indice_do_atributo and temp_double are class
 * fields, not locals, so the last handler's values stay in them after it returns.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;
using System.Media;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : Form
    {
        #region Variáveis da classe

        //Variaveis que representam os MaskedTextBox usados na criação do Set 1, 2, 3 e 4 de registro
        private MaskedTextBox maskedTextBox37;
        /// <summary>
        /// The handler for maskedTextBox38 checks register 248 and the one for maskedTextBox37
        /// checks register 249, so in register order 38 comes before 37.
        /// </summary>
        private MaskedTextBox maskedTextBox38;
        /// <summary>
        /// Each maskedTextBox_regNNN box is checked by its handler against register NNN plus 50, so
        /// maskedTextBox_reg203 uses register 253 and maskedTextBox_reg180 uses register 230.
        /// </summary>
        private MaskedTextBox maskedTextBox_reg203;
        private MaskedTextBox maskedTextBox_reg202;
        private MaskedTextBox maskedTextBox_reg204;
        private MaskedTextBox maskedTextBox_reg201;
        private MaskedTextBox maskedTextBox_reg200;
        private MaskedTextBox maskedTextBox_reg196;
        private MaskedTextBox maskedTextBox_reg197;
        private MaskedTextBox maskedTextBox_reg194;
        private MaskedTextBox maskedTextBox_reg195;
        private MaskedTextBox maskedTextBox_reg191;
        private MaskedTextBox maskedTextBox_reg190;
        private MaskedTextBox maskedTextBox_reg186;
        private MaskedTextBox maskedTextBox_reg187;
        private MaskedTextBox maskedTextBox_reg183;
        private MaskedTextBox maskedTextBox_reg182;
        private MaskedTextBox maskedTextBox_reg180;
        private MaskedTextBox maskedTextBox_reg181;
        private MaskedTextBox maskedTextBox_reg192;
        private MaskedTextBox maskedTextBox_reg193;
        private MaskedTextBox maskedTextBox_reg189;
        private MaskedTextBox maskedTextBox_reg188;

        //Variavel que guarda o registro que está sendo definido com o valor do limte inferior e superior

        //Variavel que recebe o valor que é digitado em cada um dos campos dos registros editaveis

        //Array que recebe os limites dos registros 

        #endregion


        #region Eventos

        private void maskedTextBox_reg180_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {

            // Each register takes five consecutive array slots and each set is 100 registers
            // further on, so the index is (register + set*100)*5. With set index 0 this gives
            // (230+0)*5 = 1150; with set index 1 it gives (230+100)*5 = 1650. The lower limit is
            // read at that index and the upper limit at the next slot.
            indice_do_atributo = (230 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;


            try
            {

                // The handler parses Text itself with the current culture instead of using the
                // value carried by the event arguments, so the decimal separator the user types
                // must match that culture.
                temp_double = Convert.ToDouble(this.maskedTextBox_reg180.Text);  //convert to double

                // ajusta_divisor_modelo runs only after the parse succeeds and before the limits
                // are read, so a FormatException skips it entirely.
                ajusta_divisor_modelo();

                // Both limits are inclusive: with limits 0 and 100 at slots 1150 and 1151, typing
                // 100 passes and 100.5 is rejected.
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    // The catch below calls this same method, so the error path is not told
                    // whether the text failed to parse or was out of range.
                    maskedTextBox_reg180_erro();
                }
                else
                {
                    // No arguments are passed; this handler leaves the parsed value in temp_double
                    // and the index of its lower limit in indice_do_atributo.
                    normaliza_set1_reg();
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg180_erro();
            }
        }

        /// <summary>
        /// Validates maskedTextBox_reg181 against register 231, in the same order as the reg180
        /// handler: index, parse, ajusta_divisor_modelo, range check.
        /// </summary>
        private void maskedTextBox_reg181_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {

            // With set index 1 this gives (231+100)*5 = 1655, so the limits are read at slots 1655
            // and 1656.
            indice_do_atributo = (231 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg181.Text);  //convert to double

                ajusta_divisor_modelo();

                // Only the first two of the register's five slots are read here, idx as lower and
                // idx+1 as upper.
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg181_erro();
                }
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg181_erro();
            }
        }

        /// <summary>
        /// Validates maskedTextBox_reg182 against register 232 of the selected set.
        /// </summary>
        private void maskedTextBox_reg182_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // With set index 2: (232+200)*5 = 2160, so the limits are slots 2160 and 2161.
            indice_do_atributo = (232 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg182.Text);  //convert to double

                ajusta_divisor_modelo();

                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg182_erro();
                }
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg182_erro();
            }
        }

        /// <summary>
        /// Validates maskedTextBox_reg183 against register 233; set index 3 gives (233+300)*5 =
        /// 2665.
        /// </summary>
        private void maskedTextBox_reg183_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (233 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg183.Text);  //convert to double

                ajusta_divisor_modelo();

                // A value equal to the lower limit at the computed index is accepted, because the
                // test uses strict less-than and greater-than.
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg183_erro();
                }
                else
                {
                    normaliza_set1_reg();

                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg183_erro();
            }
        }

        /// <summary>
        /// Validates maskedTextBox_reg184 against register 234; set index 0 gives slots 1170 and
        /// 1171.
        /// </summary>
        private void maskedTextBox_reg184_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {

            indice_do_atributo = (234 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg184.Text);  //convert to double

                // Called before the comparison on every successful parse, whatever the outcome of
                // the range check.
                ajusta_divisor_modelo();

                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg184_erro();
                }
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg184_erro();
            }
        }

        /// <summary>
        /// Validates maskedTextBox_reg185 against register 235; set index 0 gives (235)*5 = 1175.
        /// </summary>
        private void maskedTextBox_reg185_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (235 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;



            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg185.Text);  //convert to double
                ajusta_divisor_modelo();

                // Out of range means below slot idx or above slot idx+1; anything between them,
                // the ends included, goes to normaliza_set1_reg.
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg185_erro();
                }
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg185_erro();
            }
        }

        /// <summary>
        /// Validates maskedTextBox_reg186 against register 236; set index 1 gives (236+100)*5 =
        /// 1680.
        /// </summary>
        private void maskedTextBox_reg186_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {

            indice_do_atributo = (236 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                // An empty box fails this conversion and lands in the catch, so clearing a field
                // is reported as an error, not treated as zero.
                temp_double = Convert.ToDouble(this.maskedTextBox_reg186.Text);  //convert to double

                ajusta_divisor_modelo();

                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg186_erro();
                }
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg186_erro();
            }

        }

        /// <summary>
        /// Validates maskedTextBox_reg187 against register 237; set index 2 gives (237+200)*5 =
        /// 2185.
        /// </summary>
        private void maskedTextBox_reg187_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (237 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg187.Text);  //convert to double

                // The parsed value is already in temp_double here, so this call runs with the new
                // value stored.
                ajusta_divisor_modelo();

                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg187_erro();
                }
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg187_erro();
            }

        }

        /// <summary>
        /// Validates maskedTextBox_reg188 against register 238; set index 0 gives slots 1190 and
        /// 1191.
        /// </summary>
        private void maskedTextBox_reg188_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (238 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg188.Text);  //convert to double

                ajusta_divisor_modelo();

                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg188_erro();
                }
                else
                {
                    normaliza_set1_reg();

                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg188_erro();
            }
        }

        /// <summary>
        /// Validates maskedTextBox_reg189 against register 239; set index 3 gives (239+300)*5 =
        /// 2695.
        /// </summary>
        private void maskedTextBox_reg189_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (239 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg189.Text);  //convert to double

                ajusta_divisor_modelo();

                // If the lower limit in the array is greater than the upper one, every number
                // fails this test and goes to the error method.
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg189_erro();
                }
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg189_erro();
            }

        }

        /// <summary>
        /// Validates maskedTextBox_reg190 against register 240; set index 0 gives (240)*5 = 1200.
        /// </summary>
        private void maskedTextBox_reg190_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (240 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg190.Text);  //convert to double

                // The same call with the same ordering as in every other handler in this group.
                ajusta_divisor_modelo();

                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg190_erro();
                }
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg190_erro();
            }

        }

        /// <summary>
        /// Validates maskedTextBox_reg191 against register 241; set index 1 gives (241+100)*5 =
        /// 1705.
        /// </summary>
        private void maskedTextBox_reg191_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (241 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg191.Text);  //convert to double

                ajusta_divisor_modelo();

                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg191_erro();
                }
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg191_erro();
            }
        }

        /// <summary>
        /// Validates maskedTextBox_reg192 against register 242; set index 2 gives (242+200)*5 =
        /// 2210.
        /// </summary>
        private void maskedTextBox_reg192_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (242 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                // The value stays in temp_double even when it is then rejected, because the field
                // is written before the range check.
                temp_double = Convert.ToDouble(this.maskedTextBox_reg192.Text);  //convert to double

                ajusta_divisor_modelo();

                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg192_erro();
                }
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg192_erro();
            }

        }

        /// <summary>
        /// Validates maskedTextBox_reg193 against register 243; set index 0 gives slots 1215 and
        /// 1216.
        /// </summary>
        private void maskedTextBox_reg193_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (243 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg193.Text);  //convert to double

                ajusta_divisor_modelo();

                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg193_erro();
                }
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg193_erro();
            }
        }

        /// <summary>
        /// Validates maskedTextBox_reg194 against register 244; set index 3 gives (244+300)*5 =
        /// 2720.
        /// </summary>
        private void maskedTextBox_reg194_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (244 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg194.Text);  //convert to double

                ajusta_divisor_modelo();

                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    // Reached only for a number that parsed but fell outside the two limits.
                    maskedTextBox_reg194_erro();
                }
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg194_erro();
            }

        }

        /// <summary>
        /// Validates maskedTextBox_reg195 against register 245; set index 0 gives (245)*5 = 1225.
        /// </summary>
        private void maskedTextBox_reg195_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (245 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg195.Text);  //convert to double

                ajusta_divisor_modelo();

                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg195_erro();
                }
                else
                {
                    normaliza_set1_reg();

                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg195_erro();
            }
        }

        /// <summary>
        /// Validates maskedTextBox_reg196 against register 246; set index 1 gives (246+100)*5 =
        /// 1730.
        /// </summary>
        private void maskedTextBox_reg196_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (246 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg196.Text);  //convert to double

                ajusta_divisor_modelo();

                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg196_erro();
                }
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg196_erro();
            }

        }
        /// <summary>
        /// Validates maskedTextBox_reg197 against register 247; set index 2 gives (247+200)*5 =
        /// 2235.
        /// </summary>
        private void maskedTextBox_reg197_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (247 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg197.Text);  //convert to double

                ajusta_divisor_modelo();

                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg197_erro();
                }
                else
                {
                    normaliza_set1_reg();

                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg197_erro();
            }
        }

        /// <summary>
        /// Validates maskedTextBox38 against register 248; set index 0 gives slots 1240 and 1241.
        /// It pairs with maskedTextBox38_erro, not a regNNN method.
        /// </summary>
        private void maskedTextBox38_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // Register 248 lies between the 247 used by maskedTextBox_reg197 and the 249 used by
            // maskedTextBox37.
            indice_do_atributo = (248 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox38.Text);  //convert to double

                ajusta_divisor_modelo();

                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox38_erro();
                }
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox38_erro();
            }
        }

        /// <summary>
        /// Validates maskedTextBox37 against register 249; set index 1 gives (249+100)*5 = 1745.
        /// </summary>
        private void maskedTextBox37_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (249 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox37.Text);  //convert to double

                ajusta_divisor_modelo();

                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    // maskedTextBox37_erro is this box's own error method, kept separate from the
                    // one for maskedTextBox38.
                    maskedTextBox37_erro();
                }
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox37_erro();
            }
        }

        /// <summary>
        /// Validates maskedTextBox_reg200 against register 250; set index 0 gives (250)*5 = 1250,
        /// and set index 3 gives 2750.
        /// </summary>
        private void maskedTextBox_reg200_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (250 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg200.Text);  //convert to double

                ajusta_divisor_modelo();

                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    // This error call gets no argument, so it cannot learn the limits that were
                    // broken except through the shared fields.
                    maskedTextBox_reg200_erro();
                }
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg200_erro();
            }
        }

        /// <summary>
        /// Validates maskedTextBox_reg201 against register 251; set index 2 gives (251+200)*5 =
        /// 2255.
        /// </summary>
        private void maskedTextBox_reg201_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (251 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg201.Text);  //convert to double

                ajusta_divisor_modelo();

                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg201_erro();
                }
                else
                {
                    normaliza_set1_reg();   
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg201_erro();
            }
        }

        /// <summary>
        /// Validates maskedTextBox_reg202 against register 252; set index 0 gives slots 1260 and
        /// 1261.
        /// </summary>
        private void maskedTextBox_reg202_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (252 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg202.Text);  //convert to double

                ajusta_divisor_modelo();

                // The comparison reads the array at the index computed at the top of this handler,
                // so changing the set combo box between events changes which limits apply.
                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg202_erro();
                }
                else
                {
                    normaliza_set1_reg();
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg202_erro();
            }
        }

        /// <summary>
        /// Validates maskedTextBox_reg203 against register 253; set index 1 gives (253+100)*5 =
        /// 1765.
        /// </summary>
        private void maskedTextBox_reg203_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (253 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg203.Text);  //convert to double

                ajusta_divisor_modelo();

                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg203_erro();
                }
                else
                {
                    normaliza_set1_reg();

                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg203_erro();
            }
        }

        /// <summary>
        /// Validates maskedTextBox_reg204 against register 254, the highest in this group; set
        /// index 0 gives slots 1270 and 1271, and set index 3 gives 2770 and 2771.
        /// </summary>
        private void maskedTextBox_reg204_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (254 + (this.comboBox_SetVisualizado.SelectedIndex) * 100) * 5;

            try
            {

                temp_double = Convert.ToDouble(this.maskedTextBox_reg204.Text);  //convert to double

                ajusta_divisor_modelo();

                if ((temp_double < registro_atributo_5A[indice_do_atributo]) || (temp_double > registro_atributo_5A[indice_do_atributo + 1]))
                {
                    maskedTextBox_reg204_erro();
                }
                else
                {
                    // An in-range value goes to the same normaliza_set1_reg as all the other
                    // handlers here, whichever set is selected in the combo box.
                    normaliza_set1_reg();
                }
            }
            catch (FormatException)
            {
                //message box, to avoid reading incorrect reg. prop value
                maskedTextBox_reg204_erro();
            }

        }

        #endregion
    }
}
