/*
 * Turns edits in check boxes, one combo box and masked text boxes into bytes in two configuration
 * buffers, config_set4 and config_es. Each handler first stores its own attribute index in the
 * shared field indice_do_atributo. It then reads that entry of registro_atributo_5A, where slot i
 * is the minimum, i+1 the maximum and i+2 the byte offset into the target buffer. Numeric handlers
 * parse the box text and reject unparsable or out-of-range input through the box's own _erro
 * method. Otherwise they write a big-endian two-byte value and refresh the config_es view while
 * config_es_view_run is held true. The shared fields temp_double and indice_do_atributo are
 * overwritten by every handler, so they only describe the most recent edit.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TextBox;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ListView;
namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region EVENTOS


        ////SET 4 - CCR_CCV - COMPENSACAO ATIVA E REATIVA W E VA
        private void checkBox826_CheckedChanged(object sender, System.EventArgs e)
        {
            // Entry 2920 supplies, through slot 2922, the offset of this flag in config_set4; a
            // check box has only two states, so the minimum and maximum slots are not read.
            indice_do_atributo = 2920;
            // Checked stores 0x01 and unchecked stores 0x00 in one byte; the byte after it is left
            // as it was, unlike the two-byte fields written further down.
            if (checkBox826.Checked == true) config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x01;
            else config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x00;
        }

        //comboboox modo de compensação
        private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Entry 2925 gives, at slot 2927, the offset of a two-byte field in config_set4 that
            // holds the selected compensation mode.
            indice_do_atributo = 2925;
            // The high byte is always cleared here, so the field carries only the one-byte number
            // written on the next line.
            config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            // SelectedIndex is zero-based, so the stored number is one-based. For example, the
            // third item (index 2) gives the bytes 0x00 and 0x03. With no selection SelectedIndex
            // is -1, and the low byte becomes 0.
            config_set4[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)(comboBox2.SelectedIndex+1);
        }

        //producao cor em kg/h  
        private void maskedTextBox46_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // Entry 2930 holds the accepted range for this value in slots 2930 and 2931.
            indice_do_atributo = 2930;

            try
            {
                temp_double = Convert.ToDouble(maskedTextBox46.Text);

                // ajusta_divisor_modelo runs after parsing and before the range test, so any
                // change it makes to shared state is already in place when the limits are
                // compared.
                ajusta_divisor_modelo();

                // The limits are inclusive: a value equal to the minimum or the maximum passes.
                // Anything outside goes to maskedTextBox46_erro without reaching the next step.
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox46_erro();
                else
                {
                    // Nothing is written to a buffer directly here. normaliza_set4_reg takes no
                    // arguments and runs while indice_do_atributo is 2930 and temp_double holds
                    // the parsed value.
                    normaliza_set4_reg();
                }


            }
            catch (System.FormatException)
            {

                // A parse failure ends in the same error call as an out-of-range value, so both
                // kinds of rejection look alike to the caller.
                maskedTextBox46_erro();
            }


        }



        //SET ES -- recursos gerais 1
        private void checkBox_REG_HAB_DISP_I49_CheckedChanged(object sender, System.EventArgs e)
        {
            // Entry 740 points, through slot 742, at the config_es byte for this enable flag.
            indice_do_atributo = 740;
            // Only 0x01 or 0x00 is written. No config_es_view refresh follows, unlike the numeric
            // config_es fields below.
            if (checkBox_REG_HAB_DISP_I49.Checked == true) config_es[registro_atributo_5A[indice_do_atributo + 2]] = 0x01;
            else config_es[registro_atributo_5A[indice_do_atributo + 2]] = 0x00;
        }



        //INICIO DOS REGISTRADORES

        private void maskedTextBox_reg88_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Every numeric config_es handler from here on follows one pattern keyed by its index.
            // Entry 550 yields the minimum (slot 550), the maximum (551) and the buffer offset
            // (552). Indices are five apart, and only the first three slots of each entry are read
            // in this file.
            indice_do_atributo = 550;
            //REG_ADDR_CLIENTE

            try
            {
                // The event arguments are ignored and Text is reparsed; empty or non-numeric text
                // throws FormatException, which the catch turns into an error call.
                temp_double = Convert.ToDouble(maskedTextBox_reg88.Text);
                // An out-of-range value leaves config_es untouched and is passed to
                // maskedTextBox_reg88_erro, so the buffer keeps whatever it held before.
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg88_erro();
                else
                {
                    // The value is stored big-endian, with its low part at offset+1. Casting a
                    // double to byte truncates toward zero, so 12.7 is stored as 12; a fraction
                    // never reaches the buffer.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    // The high byte at offset is the value divided by 256, truncated. For example,
                    // 1000 gives 3.906 and stores 3, while any value below 256 (such as 200,
                    // giving 0.78) stores 0.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    // config_es_view_run is true only while config_es_view runs and is cleared
                    // right after it, so any code that checks the flag during the refresh sees it
                    // set.
                    config_es_view_run = true; config_es_view();  config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                // Nothing is written on this path; the box's error method is the only effect.
                maskedTextBox_reg88_erro();
            }
        }

        private void maskedTextBox_reg89_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 555: the limits sit in slots 555 and 556 and the config_es offset in slot 557;
            // the write and refresh match the handler above.
            indice_do_atributo = 555;
            //REG_MODELO_MEDIDOR

            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg89.Text);
                // The comparison is done on the double before any truncation, so with limits 2 and
                // 3 an input of 2.5 passes and is then stored as 2.
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg89_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg89_erro();
            }
        }

        private void maskedTextBox7_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 560 drives this box; once in range, its value occupies the config_es byte at
            // the offset from slot 562 and the byte after it.
            indice_do_atributo = 560;
            //REG_TIPO_MEDIDOR

            try
            {
                temp_double = Convert.ToDouble(maskedTextBox7.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox7_erro();
                else
                {
                    // Both writes depend only on temp_double and the offset, and nothing reads
                    // config_es between them.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox7_erro();
            }
        }

        private void maskedTextBox_reg91_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 565. The error method maskedTextBox_reg91_erro handles both the out-of-range
            // case and the parse failure.
            indice_do_atributo = 565;
            //REG_PRODUTO

            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg91.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg91_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view();  config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg91_erro();
            }
        }

        private void maskedTextBox_reg92_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 570. After this runs, temp_double and indice_do_atributo describe this box
            // until another handler overwrites them.
            indice_do_atributo = 570;

            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg92.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg92_erro();
                else
                {
                    // A value of exactly 255 fills the low byte and leaves the high byte at 0,
                    // since 255 / 256 truncates to 0.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view();  config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg92_erro();
            }
        }

        private void maskedTextBox_reg93_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 575: slot 576 is the maximum and slot 577 is the offset into config_es.
            indice_do_atributo = 575;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg93.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg93_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view();  config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg93_erro();
            }
        }

        private void maskedTextBox_reg94_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 580. The offset in slot 582 and the position after it must both lie inside
            // config_es; otherwise the writes throw IndexOutOfRangeException, which the
            // FormatException catch does not handle.
            indice_do_atributo = 580;
            //REG_SALDO_VALOR
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg94.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg94_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg94_erro();
            }
        }

        private void maskedTextBox_reg95_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 585; an accepted value replaces both bytes at the offset given by slot 587.
            indice_do_atributo = 585;
            //REG_BANDEIRA
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg95.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg95_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg95_erro();
            }
        }

        private void maskedTextBox_reg96_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 590. When the range test fails, the earlier bytes at the offset stay in
            // config_es, so the buffer keeps the last accepted value.
            indice_do_atributo = 590;
            //REG_TARIFA_ATIVA
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg96.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg96_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    // The view is refreshed only after both bytes are written, so config_es_view
                    // sees the complete new value.
                    config_es_view_run = true; config_es_view();  config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg96_erro();
            }
        }

        private void maskedTextBox_reg97_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 595; limits come from slots 595 and 596.
            indice_do_atributo = 595;
            //REG_BLOCO_INICIO

            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg97.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg97_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view();  config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg97_erro();
            }
        }

        private void maskedTextBox_reg98_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 600. A value is accepted only if it lies between slots 600 and 601, inclusive.
            indice_do_atributo = 600;

            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg98.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg98_erro();
                else
                {
                    // A value of 256 gives a high byte of 1, since 256 / 256 is exactly 1.
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view();  config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg98_erro();
            }
        }


        private void maskedTextBox_reg99_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 605; the offset comes from slot 607.
            indice_do_atributo = 605;

            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg99.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg99_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view();  config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg99_erro();
            }
        }

        private void maskedTextBox_reg100_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 610; the minimum is slot 610 and the maximum is slot 611.
            indice_do_atributo = 610;

            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg100.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg100_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view();  config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg100_erro();
            }
        }

        private void maskedTextBox_reg101_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 615. Like the others, this handler sets indice_do_atributo before parsing, so
            // the field is updated even when parsing fails.
            indice_do_atributo = 615;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg101.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg101_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view();  config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg101_erro();
            }
        }


        private void maskedTextBox_reg102_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {

            // Index 620; the offset into config_es comes from slot 622.
            indice_do_atributo = 620;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg102.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg102_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view();  config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg102_erro();
            }
        }

        private void maskedTextBox_reg103_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 625.
            indice_do_atributo = 625;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg103.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg103_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view();  config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg103_erro();
            }
        }

        private void maskedTextBox_reg104_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 630; the limits are in slots 630 and 631.
            indice_do_atributo = 630;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg104.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg104_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view();  config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg104_erro();
            }
        }

        private void maskedTextBox_reg105_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 635; the offset is in slot 637.
            indice_do_atributo = 635;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg105.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg105_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg105_erro();
            }
        }

        private void maskedTextBox_reg106_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 640; the limits are in slots 640 and 641 and the offset in slot 642.
            indice_do_atributo = 640;

            try
            {
                // The number is read from maskedTextBox_index_128, while rejections are reported
                // through maskedTextBox_reg106_erro.
                temp_double = Convert.ToDouble(maskedTextBox_index_128.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg106_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg106_erro();
            }
        }

        private void maskedTextBox_reg107_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 645.
            indice_do_atributo = 645;

            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg107.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg107_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view();  config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg107_erro();
            }
        }

        private void maskedTextBox_reg108_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 650; the config_es offset comes from slot 652.
            indice_do_atributo = 650;

            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg108.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg108_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg108_erro();
            }
        }

        private void maskedTextBox_reg109_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 655.
            indice_do_atributo = 655;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg109.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg109_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg109_erro();
            }
        }

        private void maskedTextBox_reg110_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 660; the limits are in slots 660 and 661.
            indice_do_atributo = 660;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg110.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg110_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg110_erro();
            }
        }

        private void maskedTextBox_reg111_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 665.
            indice_do_atributo = 665;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg111.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg111_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg111_erro();
            }
        }

        private void maskedTextBox_reg112_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 670; the offset comes from slot 672.
            indice_do_atributo = 670;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg112.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg112_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg112_erro();
            }
        }

        private void maskedTextBox_reg113_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 675, the last entry before the sequence skips ahead.
            indice_do_atributo = 675;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg113.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg113_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg113_erro();
            }
        }

        private void maskedTextBox_reg114_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // The index steps from 675 to 690, so no handler in this file uses entries 680 or 685.
            indice_do_atributo = 690;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg114.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg114_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg114_erro();
            }
        }

        private void maskedTextBox_reg115_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 695; the offset comes from slot 697.
            indice_do_atributo = 695;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg115.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg115_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg115_erro();
            }
        }

        /// <summary>
        /// The next handler continues at 705, one entry after this one.
        /// </summary>
        private void maskedTextBox_reg116_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {

            indice_do_atributo = 700;
            try
            {
                // Entry 700 supplies the limits in slots 700 and 701 and the offset in slot 702.
                temp_double = Convert.ToDouble(maskedTextBox_reg116.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg116_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg116_erro();
            }
        }

        private void maskedTextBox_reg117_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 705.
            indice_do_atributo = 705;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_reg117.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_reg117_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg117_erro();
            }
        }

        private void maskedTextBox22_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 710; the limits are in slots 710 and 711.
            indice_do_atributo = 710;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox22.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox22_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox22_erro();
            }
        }

        private void maskedTextBox32_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 715.
            indice_do_atributo = 715;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox32.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox32_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox32_erro();
            }
        }

        private void maskedTextBox_S_TIME_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 720; the offset into config_es comes from slot 722.
            indice_do_atributo = 720;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_S_TIME.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_S_TIME_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_S_TIME_erro();
            }
        }


        private void maskedTextBox_index_145_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 725.
            indice_do_atributo = 725;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_index_145.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox_index_145_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_index_145_erro();
            }
        }



        private void maskedTextBox60_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
        {
            // Index 730 continues the five-step sequence; the enable-flag check box above uses
            // entry 740.
            indice_do_atributo = 730;
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox60.Text);
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1]) maskedTextBox60_erro();
                else
                {
                    config_es[registro_atributo_5A[indice_do_atributo + 2]+1] = (byte)temp_double;
                    config_es[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(temp_double / 256);
                    // Like every numeric config_es handler here, the refresh runs only after a
                    // value passes the range test, never on rejected input.
                    config_es_view_run = true; config_es_view(); config_es_view_run = false;
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox60_erro();
            }
        }



        #endregion
    }
}
