/*
 * Turns raw measurement bytes into display text and mirrors input-configuration checkboxes into
 * bit fields of a configuration byte array. ajusta_multiplicador_medida_2 reads one entry of the
 * attribute table at the shared index indice_do_atributo. The entry picks a ratio multiplier, a
 * decoding format and a byte offset into medidas_reg_2, and the method leaves the formatted text
 * in the shared tmp_string. Each CheckedChanged handler sets indice_do_atributo to a fixed value,
 * looks up a two-byte slot in config_es through registro_atributo_5A, and sets or clears one bit
 * per checkbox. It then shows the resulting byte values through convert_data_to_string and
 * tmp_string. Both paths share temp_float, tmp_string and indice_do_atributo, so a value is read
 * back from tmp_string straight after each conversion call and before any other conversion can
 * overwrite it.
 */
#region Using Directives

using System;
using Microsoft.Samples;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;



#endregion

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form 
    {
        //--------------------------------------- Atributo 2 -------------------------------------------- 
        private void ajusta_multiplicador_medida_2()
        {
            // Holds the raw 16-bit reading for formats 16 and 17 so that the sign can be adjusted
            // before scaling.
            float conv;
            // Unit suffix for the auto-scaled formats 9 and 16; the other formats never append it.
            string tmp_un = "  ";

            // The attribute entry is read at fixed offsets from indice_do_atributo: +4 selects the
            // ratio multiplier, +3 the decoding format and +2 the start offset of the value inside
            // medidas_reg_2. These are separate if statements rather than else-if, so a non-zero
            // selector that matches none of RTC_F, RTP_F or RTC_GS leaves temp_float at whatever
            // it held when the method was entered.
            if (medidas_atributo_2[indice_do_atributo + 4] == RTC_F)
            {
                // For the two listed product selections the ratio is divided by 5, so rtc_FN_float
                // = 100 gives a multiplier of 20.
                if (SelecaoProduto=="5500-1" || SelecaoProduto =="6000-1") temp_float = rtc_FN_float/5f;
                else temp_float = rtc_FN_float;
            }

            if (medidas_atributo_2[indice_do_atributo + 4] == RTP_F)
            {
                // The ratio is doubled for versions above 9.42 other than exactly 9.99. For
                // example, 9.50 turns rtp_float = 10 into a multiplier of 20, while 9.42 and 9.99
                // both keep 10.
                if( (versao_float>9.42f && versao_float<9.99f) || (versao_float > 9.99f)) temp_float = rtp_float * 2f;
                else temp_float = rtp_float;
            }

            if (medidas_atributo_2[indice_do_atributo + 4] == RTC_GS)
            {
                // Three tiers apply. The listed products divide by 20, so 200 becomes 10.
                // Otherwise an empty NaoSensivel divides by 4, so 200 becomes 50. In all other
                // cases the ratio is used unchanged.
                if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1") temp_float = rtc_GS_float / 20f;
                else if (NaoSensivel == "") temp_float = rtc_GS_float/ 4f;
                else temp_float = rtc_GS_float;
            }

            //  De zero
            if (medidas_atributo_2[indice_do_atributo + 4] == 0) temp_float = 1f;

            // Formats not listed below make no conversion call, so tmp_string keeps the text from
            // its previous use.
            switch ((int)medidas_atributo_2[indice_do_atributo + 3])
            {
                // Convert.ToChar(65) caracter mapeado, medida 2 bytes
                case 4:
                    // The first byte is the integer part and the next byte is a fraction in 1/256
                    // steps. Bytes 3 and 128 give 3.5, which is then multiplied by the ratio
                    // chosen above.
                    temp_float = temp_float * ((float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2]] +
                        ((float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2] + 1] / 256f));
                    convert_data_to_string(temp_float);
                    break;
                // Convert.ToChar(65) caracter mapeado, medida 2 bytes
                case 12:
                    // Same decoding as format 4, but the result is formatted by
                    // convert_data_to_string1 instead of convert_data_to_string.
                    temp_float = temp_float * ((float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2]] +
                        ((float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2] + 1] / 256f));
                    convert_data_to_string1(temp_float);
                    break;

                //  Ponto Flutuante /128
                case 10:
                    // Reads a big-endian unsigned 16-bit value with no sign handling. Bytes 0x01,
                    // 0x00 give 256, times the multiplier, then divided by 128: with a multiplier
                    // of 1 that is 2.
                    temp_float = temp_float * (((float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2]] * 256) +
                            (float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2] + 1]);
                    // Division comes after the multiplier, which is the same as scaling the raw
                    // count by 1/128 first.
                    temp_float = temp_float / 128f;
                    convert_data_to_string(temp_float);
                    break;

                //  Ponto Flutuante /64
                case 11:
                    // Same big-endian 16-bit read as format 10 but with 1/64 resolution. Bytes
                    // 0x00, 0x80 give 128 and, with a multiplier of 1, 2.
                    temp_float = temp_float * (((float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2]] * 256) +
                                            (float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2] + 1]);
                    temp_float = temp_float / 64f;
                    convert_data_to_string(temp_float);
                    break;

                //  Frequência em ponto flutuante /4 e K, M ou G
                case 16:
                    // The two bytes are combined big-endian. Bytes 0x9C, 0x40 give 40000.
                    conv = (float)(medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2]] * 256) +
                           (float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2] + 1];
                    // Values above 32767 are folded into the negative range by subtracting 65535.
                    // The 40000 above becomes -25535, and 65535 becomes 0.
                    if (conv > 32767f) conv = -(65535f - conv);
                    // The count is in quarter steps and is scaled by both the chosen multiplier
                    // and rtp_float again. A count of 8 with multiplier 2 and rtp_float 3 gives 2
                    // × 2 × 3 = 12.
                    temp_float = temp_float * (conv / 4f) * rtp_float;
                    // Auto-scales by magnitude, with matching tests for the negative side so the
                    // sign is kept. 2,500,000 becomes 2.5 with " M", -1500 becomes -1.5 with " K",
                    // and values under 1000 in magnitude keep the two-space default.
                    if (temp_float >= 1000000000f || temp_float <= -1000000000f)
                    {
                        temp_float /= 1000000000f;
                        tmp_un = " G";
                    }
                    else if (temp_float >= 1000000f || temp_float <= -1000000f)
                    {
                        temp_float /= 1000000f;
                        tmp_un = " M";
                    }
                    else if (temp_float >= 1000f || temp_float <= -1000f)
                    {
                        temp_float /= 1000f;
                        tmp_un = " K";
                    }
                    convert_data_to_string(temp_float);
                    // The suffix is appended after formatting, so it relies on
                    // convert_data_to_string having just written tmp_string.
                    tmp_string += tmp_un;
                    break;
                //  Frequência  em 2 bytes Inteiros
                case 17:
                    // Unsigned big-endian 16-bit integer, multiplied by both the chosen multiplier
                    // and rtp_float, with no sign fold and no fixed-point division.
                    conv = (float)(medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2]] * 256) +
                           (float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2] + 1];
                    temp_float = temp_float * conv * rtp_float;
                    convert_data_to_string(temp_float);
                    break;

                //  Inteiros 2 bytes 
                case 2:
                case 13:
                    // Formats 2 and 13 overwrite temp_float with the raw big-endian count,
                    // discarding the multiplier chosen above. Bytes 1 and 44 give 300.
                    temp_float = (float)(medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2]] * 256) +
                        (float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2] + 1];
                    convert_data_to_string(temp_float);
                    break;

                //  Frequência em ponto flutuante /256 e K, M ou G
                case 9:
                    // Combines four bytes big-endian into a 32-bit unsigned count. A float carries
                    // about 24 bits of precision, so counts above 16,777,216 lose their lowest
                    // bits.
                    temp_float = temp_float *
                    ((float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2]] * 16777216f +
                    ((float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2] + 1] * 65536f) +
                    ((float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2] + 2] * 256) +
                    (float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2] + 3]);
                    
                    // The count is in 1/256 steps and is then scaled by rtp_float. Bytes 0, 0, 1,
                    // 0 give 256, which becomes 1 × multiplier × rtp_float.
                    temp_float = (temp_float / 256) * (float)rtp_float;
                    // Same G/M/K scaling as format 16, applied to the 32-bit result.
                    if (temp_float >= 1000000000f || temp_float <= -1000000000f)
                    {
                        temp_float /= 1000000000f;
                        tmp_un = " G";
                    }
                    else if (temp_float >= 1000000f || temp_float <= -1000000f)
                    {
                        temp_float /= 1000000f;
                        tmp_un = " M";
                    }
                    else if (temp_float >= 1000f || temp_float <= -1000f)
                    {
                        temp_float /= 1000f;
                        tmp_un = " K";
                    }
                    convert_data_to_string(temp_float);
                    tmp_string += tmp_un;
                    break;

                //  Frequência em ponto flutuante /256 e sem unidades
                case 15:
                    // Format 15 also discards the chosen multiplier and rebuilds temp_float from
                    // the four bytes alone.
                    temp_float =
                        (float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2]] * 16777216f +
                        ((float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2] + 1] * 65536f) +
                        ((float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2] + 2] * 256) +
                        (float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2] + 3];
                    // The 1/256-step count is multiplied by rtc_FN_float twice, that is by its
                    // square. A count of 512 with rtc_FN_float 10 gives 2 × 100 = 200.
                    temp_float = (temp_float / 256) * (float)rtc_FN_float * (float)rtc_FN_float;
                    convert_data_to_string(temp_float);
                    break;
                
                //mg/L
                case 19:
                    // The multiplier is applied before the sign test below, so that test looks at
                    // the scaled value and not the raw count.
                    temp_float = temp_float * (((float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2]] * 256) +
                        (float)medidas_reg_2[(int)medidas_atributo_2[indice_do_atributo + 2] + 1]);

                    // Unlike format 16, this fold subtracts 65536. With a multiplier of 1, the raw
                    // value 65472 becomes -64.
                    if (temp_float > 32767f) temp_float = -(65536f - temp_float); //negativo
                    // Resolution is 1/64, so the -64 above is shown as -1.
                    temp_float /= 64f;
                    convert_data_to_string(temp_float);
                    break;
            }
        }

        //////////////////////// Entrada Digital Configuração view ////////////////////////////


        //
        //  BITMAP 1050
        //
        private void checkBox1050_CheckedChanged(object sender, System.EventArgs e)
        {
            // While config_es_view_run is true the handler does nothing, so code that fills the
            // checkboxes from config_es can set this flag and the events it raises will not write
            // the bytes back.
            if (!config_es_view_run)
            {
                // Overwrites the shared indice_do_atributo. registro_atributo_5A at index 802
                // gives the offset of the first byte of this input's slot in config_es, and every
                // bit below goes into the byte after it. Each clear uses unchecked because ~0x01
                // is the int -2, which a constant cast to byte would otherwise reject at compile
                // time.
                indice_do_atributo = 800;
                //// Enable
                if (checkBox1050.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x01);

                ////  ActiveState State_0
                if (checkBox1035.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x02);

                ////  Action Mode 
                if (checkBox1055.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x04);

                //// Master/Slave Mode 
                if (checkBox1056.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x08);

                //// Blocking  
                if (checkBox1054.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x10);

                //// Debounce Mode  
                if (checkBox1053.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x20);

                // Combines the untouched first byte with the edited second byte, high byte first.
                // A first byte of 0 with the Enable and Action Mode bits set (0x05) shows 5.
                temp_float = (float)(config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256) +
                    (float)config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                // tmp_string is read straight after the conversion, before anything else can
                // overwrite it.
                convert_data_to_string(temp_float);
                maskedTextBox_E_BI_EST.Text = tmp_string;
            }
        }



        //
        //  BIT 36
        //

        private void checkBox36_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same guard as the other handlers: nothing is written while config_es_view_run is
            // set.
            if (!config_es_view_run)
            {
                // Slot at index 805 of the attribute table. The second byte gets bits 0x01 to 0x20
                // and 0x80 from seven boxes, and bit 0x40 of that byte is never touched here, so
                // it keeps its stored value. The two boxes listed under the same "Vol1 + Invert"
                // label further down drive different bits, 0x02 and 0x04.
                indice_do_atributo = 805;
                ///
                //  Sinal 6 byte muda
                //
                ////    Enable 
                if (checkBox36.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x01);

                //// ActiveState Directly
                if (checkBox39.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x02);

                //// ActiveState Inverted
                if (checkBox38.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x04);

                //// ActiveState primary
                if (checkBox37.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x08);

                //// Assert Primary
                if (checkBox71.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x10);

                ////  Reset Former
                if (checkBox72.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x20);

                ////  Alt. MASTER/SLAVE function   
                if (checkBox842.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x80);

                // Unlike the 1050 handler, each byte is shown on its own. It is safe to show the
                // second byte here because the remaining steps change only the first byte. With
                // just Enable and the 0x80 box checked, and 0x40 clear, it shows 129.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELINV.Text = tmp_string;

                ////    Event Level High etc. 
                if (checkBox107.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x01);

                ////  Vol1 + Invert 
                if (checkBox844.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x02);

                ////  Vol1 + Invert 
                if (checkBox845.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x04);

                //// Internal e Remote 
                if (checkBox843.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x08);

                //// Mask Rem 
                if (checkBox814.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x10);

                //// Mask Int  
                if (checkBox813.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x20);

                //// Cal Enable 
                if (checkBox812.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x040;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x40);

                // The first byte gets bits 0x01 to 0x40 above, and bit 0x80 keeps its stored
                // value. With only the 0x01 and 0x40 boxes checked and 0x80 clear, this shows 65.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHINV.Text = tmp_string;
            }
        }


        //
        //  BIT 383
        //

        private void checkBox383_CheckedChanged(object sender, System.EventArgs e)
        {
            // No-op while config_es_view_run is set, as in the handlers above.
            if (!config_es_view_run)
            {
                // Slot at index 930, with the same bit layout as the checkBox36 handler: the
                // second byte gets bits 0x01 to 0x20 and 0x80, the first byte gets bits 0x01 to
                // 0x40, and the bits not listed keep their stored values.
                indice_do_atributo = 930;
                ///
                //  3 byte ok
                //
                ////    Enable 
                if (checkBox383.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x01);

                //// ActiveState Directly
                if (checkBox364.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x02);

                //// ActiveState Inverted
                if (checkBox345.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x04);

                //// ActiveState primary
                if (checkBox326.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x08);

                //// Assert Primary
                if (checkBox307.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x10);

                ////  Reset Former
                if (checkBox288.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x20);

                ////  Alt. MASTER/SLAVE function   
                if (checkBox841.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x80);

                // The second byte is final at this point because the steps below edit only the
                // first byte.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELTIME.Text = tmp_string;

                ////    Event Level High etc. 
                if (checkBox853.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x01);

                ////  Vol1 + Invert 
                if (checkBox858.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x02);

                ////  Vol1 + Invert 
                if (checkBox859.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x04);

                //// Internal e Remote 
                if (checkBox857.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x08);

                //// Mask Rem 
                if (checkBox856.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x10);

                //// Mask Int  
                if (checkBox855.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x20);

                //// Cal Enable 
                if (checkBox854.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x040;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x40);

                // Shows the first byte as a plain 0 to 255 number, separately from the second byte
                // shown above.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHTIME.Text = tmp_string;
            }
        }

        //
        //  BIT 382
        //

        private void checkBox382_CheckedChanged(object sender, System.EventArgs e)
        {
            // No-op while config_es_view_run is set.
            if (!config_es_view_run)
            {
                // Slot at index 810, with the same two-byte layout: bit 0x40 of the second byte
                // and bit 0x80 of the first byte are left as stored.
                indice_do_atributo = 810;
                //  Sinal 7 byte OK
                //
                ////    Enable 
                if (checkBox382.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x01);

                //// ActiveState Directly
                if (checkBox363.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x02);

                //// ActiveState Inverted
                if (checkBox344.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x04);

                //// ActiveState primary
                if (checkBox325.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x08);

                //// Assert Primary
                if (checkBox306.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x10);

                ////  Reset Former
                if (checkBox287.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x20);

                ////  Alt. MASTER/SLAVE function   
                if (checkBox840.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x80);

                // The second byte is shown before the first byte is edited; the later steps never
                // touch it.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_EL_52.Text = tmp_string;

                ////    Event Level High etc. 
                if (checkBox846.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x01);

                ////  Vol1 + Invert 
                if (checkBox851.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x02);

                ////  Vol1 + Invert 
                if (checkBox852.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x04);

                //// Internal e Remote 
                if (checkBox850.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x08);

                //// Mask Rem 
                if (checkBox849.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x10);

                //// Mask Int  
                if (checkBox848.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x20);

                //// Cal Enable 
                if (checkBox847.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x040;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x40);

                // First byte, after its seven bits have been applied.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EH_52.Text = tmp_string;
            }
        }

        //
        //  BIT 381
        //

        private void checkBox381_CheckedChanged(object sender, System.EventArgs e)
        {
            // No-op while config_es_view_run is set.
            if (!config_es_view_run)
            {
                // Slot at index 815, with the same bit layout as the handlers above; each box sets
                // its bit when checked and clears it otherwise, so the result does not depend on
                // the previous value of that bit.
                indice_do_atributo = 815;
                //  Sinal 8 byte
                //
                ////    Enable 
                if (checkBox381.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x01);

                //// ActiveState Directly
                if (checkBox362.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x02);

                //// ActiveState Inverted
                if (checkBox343.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x04);

                //// ActiveState primary
                if (checkBox324.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x08);

                //// Assert Primary
                if (checkBox305.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x10);

                ////  Reset Former
                if (checkBox286.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x20);

                ////  Alt. MASTER/SLAVE function   
                if (checkBox839.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x80);

                // Second byte value, shown before the first byte is edited.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ_79.Text = tmp_string;

                ////    Event Level High etc. 
                if (checkBox860.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x01);

                ////  Vol1 + Invert 
                if (checkBox865.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x02);

                ////  Vol1 + Invert 
                if (checkBox866.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x04);

                //// Internal e Remote 
                if (checkBox864.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x08);

                //// Mask Rem 
                if (checkBox863.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x10);

                //// Mask Int  
                if (checkBox862.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x20);

                //// Cal Enable 
                if (checkBox861.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x040;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x40);

                // First byte value; bit 0x80, which no box here controls, still counts toward the
                // number shown.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ_79.Text = tmp_string;
            }
        }

        //
        //  BIT 380
        //

        private void checkBox380_CheckedChanged(object sender, System.EventArgs e)
        {
            // No-op while config_es_view_run is set.
            if (!config_es_view_run)
            {
                // Slot at index 825, using the same two-byte bit layout as the other single-input
                // handlers.
                indice_do_atributo = 825;
                //  Sinal 9 byte
                //
                ////    Enable 
                if (checkBox380.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x01;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x01);

                //// ActiveState Directly
                if (checkBox361.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x02;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x02);

                //// ActiveState Inverted
                if (checkBox342.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x04;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x04);

                //// ActiveState primary
                if (checkBox323.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x08;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x08);

                //// Assert Primary
                if (checkBox304.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x10;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x10);

                ////  Reset Former
                if (checkBox285.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x20;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x20);

                ////  Alt. MASTER/SLAVE 
                if (checkBox838.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 0x80;
                else config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] &= unchecked((byte)~0x80);

                // Second byte, including its untouched 0x40 bit in the displayed value.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
                convert_data_to_string(temp_float);
                maskedTextBox_ELBLQ_N.Text = tmp_string;

                ////    Event Level High etc. 
                if (checkBox867.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x01;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x01);

                ////  Vol1 + Invert 
                if (checkBox872.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x02;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x02);

                ////  Vol1 + Invert 
                if (checkBox873.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x04;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x04);

                //// Internal e Remote 
                if (checkBox871.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x08;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x08);

                //// Mask Rem 
                if (checkBox870.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x10;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x10);

                //// Mask Int  
                if (checkBox869.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x20;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x20);

                //// Cal Enable 
                if (checkBox868.CheckState == CheckState.Checked) config_es[registro_atributo_5A[indice_do_atributo + 2]] |= 0x040;
                else config_es[registro_atributo_5A[indice_do_atributo + 2]] &= unchecked((byte)~0x40);

                // First byte, including its untouched 0x80 bit; a stored 0x80 with no boxes
                // checked still shows 128.
                temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
                convert_data_to_string(temp_float);
                maskedTextBox_EHBLQ_N.Text = tmp_string;
            }
        }
    }
}
