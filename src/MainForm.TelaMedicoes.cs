/*
 * Fills the measurement screen of MainForm from byte arrays already held in memory. config_geral1
 * supplies three unsigned 16-bit values that are kept in float fields, and medidas_reg_1 supplies
 * the readings shown in text boxes and as coloured squares. medidas_atributo_1 maps each slot
 * number to a byte offset in medidas_reg_1. Most readings pass through
 * ajusta_multiplicador_medida_1 or ajusta_multiplicador_medida_2, which take the slot from
 * indice_do_atributo and hand back tmp_string and temp_float. Other readings are decoded inline:
 * signed 8.8 fixed point, a six-byte counter for relogio_view, and flag words split bit by bit.
 * Because every step shares these fields, each slot must be set just before its call, and each
 * result must be copied before the next call.
 */
namespace Microsoft.Samples.SerialTest
{
    using System.Drawing.Imaging;
    using System.Windows.Forms;

    public partial class MainForm : Form

    {
        /// <summary>
        /// Refreshes the measurement tab from the register images already held in medidas_reg_1 and
        /// config_geral1; it sends nothing over the serial link. Most steps rely on shared fields:
        /// the code sets indice_do_atributo, calls a helper, and then reads the result the helper
        /// leaves in tmp_string and temp_float.
        /// </summary>
        void medidas_view()
        {
            // temp_point is a shared field, not a local. Each of the three reads below sets it
            // first and then advances it twice, so this block ends with temp_point at 127, since
            // the last read starts at 125.
            temp_point = 123;

            // Joins two bytes of config_geral1 into an unsigned 16-bit value, high byte first. C#
            // evaluates operands left to right, so the first temp_point++ reads 123 as the high
            // byte and the second reads 124 as the low byte. Example: 0x01, 0xF4 gives 500.
            temp_float = (float)(config_geral1[temp_point++] * (float)(256) + config_geral1[temp_point++]);

            // The raw word goes into rtc_FN_float with no scaling and no sign handling, so it
            // ranges from 0 to 65535. A float holds every whole number in that range exactly, so
            // nothing is lost in the cast.
            rtc_FN_float = temp_float;

            // Each of these reads resets temp_point first, so reading 127 before 125 does not
            // depend on the order of the steps.
            temp_point = 127;

            // This reads bytes 127 and 128, high byte first, and leaves temp_point at 129.
            temp_float = (float)(config_geral1[temp_point++] * (float)(256) + config_geral1[temp_point++]);

            // rtp_float receives the unsigned, unscaled word from bytes 127 and 128, in the same 0
            // to 65535 range as rtc_FN_float.
            rtp_float = temp_float;


            temp_point = 125;

            // Bytes 125 and 126 lie between the other two pairs in the array, yet they are read
            // last.
            temp_float = (float)(config_geral1[temp_point++] * (float)(256) + config_geral1[temp_point++]);

            // Once this copy is made, temp_float is free to be overwritten. Every helper call that
            // follows replaces it.
            rtc_GS_float = temp_float;

            // Slot 0 starts the magnitude pass. Slots 0 to 35 and slot 45 are used again in the
            // angle pass at the end of the method, this time with the second helper.
            indice_do_atributo = (0);

            ajusta_multiplicador_medida_1();

            // The box reads tmp_string only after the helper has run for the slot just set. If
            // this line moved above the call, the box would show the text left by an earlier step.
            textBox_reg600.Text = tmp_string;

            // Copy temp_float straight after the helper call, because the next call overwrites it.
            // The modulo_ values are kept together with the angulo_ values captured further down.
            modulo_IA = temp_float;

            indice_do_atributo = (5);

            ajusta_multiplicador_medida_1();

            textBox_reg601.Text = tmp_string;

            // modulo_IB keeps the number from slot 5. Without this copy the value would be lost as
            // soon as slot 10 is processed.
            modulo_IB = temp_float;

            indice_do_atributo = (10);

            ajusta_multiplicador_medida_1();

            textBox_reg602.Text = tmp_string;

            // Slot 10 follows the same order as the slots before it: set the slot, call the
            // helper, show tmp_string, then copy temp_float.
            modulo_IC = temp_float;

            indice_do_atributo = 15;

            ajusta_multiplicador_medida_1();

            textBox_reg603.Text = tmp_string;

            // modulo_ID comes from slot 15. The missing parentheses around that number make no
            // difference to the value.
            modulo_ID = temp_float;

            indice_do_atributo = (20);

            ajusta_multiplicador_medida_1();

            textBox_reg604.Text = tmp_string;

            // modulo_IN is copied from slot 20 before slot 25 replaces temp_float.
            modulo_IN = temp_float;

            indice_do_atributo = (25);

            ajusta_multiplicador_medida_1();

            textBox_reg606.Text = tmp_string;

            // Slots 25, 30 and 35 repeat the same pattern and fill modulo_VA, modulo_VB and
            // modulo_VC.
            modulo_VA = temp_float;

            indice_do_atributo = (30);

            ajusta_multiplicador_medida_1();

            textBox_reg607.Text = tmp_string;

            modulo_VB = temp_float;

            indice_do_atributo = (35);

            ajusta_multiplicador_medida_1();

            textBox_reg608.Text = tmp_string;

            modulo_VC = temp_float;

            indice_do_atributo = (40);

            ajusta_multiplicador_medida_1();

            textBox_reg609.Text = tmp_string;

            // Slots 40 and 45 are only shown, not kept in a modulo_ field. Slot 45 fills
            // textBox_reg605 even though it comes after textBox_reg609.
            indice_do_atributo = (45);

            ajusta_multiplicador_medida_1();

            // textBox_reg605 gets its text from slot 45 here, and the number left in temp_float is
            // replaced by slot 50 on the next call.
            textBox_reg605.Text = tmp_string;

            indice_do_atributo = (50);

            ajusta_multiplicador_medida_1();

            textBox_reg610.Text = tmp_string;

            // modulo_VAs is the only modulo_ field in this pass that is set from a slot above 35.
            modulo_VAs = temp_float;

            indice_do_atributo = (55);

            ajusta_multiplicador_medida_1();

            // Slots 55 and 60 are only displayed here. They are read again near the end through
            // the second helper, into textBox28 and textBox27.
            textBox_reg611.Text = tmp_string;

            indice_do_atributo = (60);

            ajusta_multiplicador_medida_1();

            textBox_reg612.Text = tmp_string;

            // The slot number set here lasts for one line only. The next step replaces
            // indice_do_atributo with the byte offset looked up from it.
            indice_do_atributo = (65);

            // Each measurement has a five-entry slot in medidas_atributo_1, and the entry at
            // slot+2 holds the byte offset of its value in medidas_reg_1. Slot numbers therefore
            // go up in steps of 5.
            indice_do_atributo = medidas_atributo_1[indice_do_atributo + 2];

            // The two bytes at the looked-up offset are joined high byte first. This gives an
            // unsigned value from 0 to 65535 before the sign step. Example: bytes 0x12 and 0x34
            // give 4660.
            temp_float = (float)(medidas_reg_1[indice_do_atributo] * 256 + medidas_reg_1[indice_do_atributo + 1]);

            // Treats the 16-bit word as two's complement: raw values above 32767 become negative,
            // so 65535 gives -1.
            if (temp_float > 32767) temp_float = -1 * (65536 - temp_float);

            // The signed word has eight fractional bits. Example: raw 0xFF80 is 65408, which
            // becomes -128 and then -0.5; raw 0x0180 gives 1.5.
            temp_float /= 256;

            // The decoded number is passed in directly. The next line reads tmp_string right after
            // this call, just as it does after the scaling helpers.
            convert_data_to_string(temp_float);

            textBox_reg613.Text = tmp_string;

            // Slot 70 repeats the inline decode used for slot 65. The result ranges from -128 to
            // just under 128, in steps of 1/256.
            indice_do_atributo = (70);

            indice_do_atributo = medidas_atributo_1[indice_do_atributo + 2];

            temp_float = (float)(medidas_reg_1[indice_do_atributo] * 256 + medidas_reg_1[indice_do_atributo + 1]);

            if (temp_float > 32767) temp_float = -1 * (65536 - temp_float);

            temp_float /= 256;

            convert_data_to_string(temp_float);

            textBox_reg614.Text = tmp_string;




            // Slot 75 uses the same inline decode. Example: raw 0x0040 is 64, which is not above
            // 32767 and so stays positive, and 64 / 256 gives 0.25.
            indice_do_atributo = (75);

            indice_do_atributo = medidas_atributo_1[indice_do_atributo + 2];

            temp_float = (float)(medidas_reg_1[indice_do_atributo] * 256 + medidas_reg_1[indice_do_atributo + 1]);


            if (temp_float > 32767) temp_float = -1 * (65536 - temp_float);

            temp_float /= 256;

            convert_data_to_string(temp_float);

            textBox_reg615.Text = tmp_string;



            // Slot 80 goes back to the helper instead of the fixed 8.8 decode used for the three
            // slots before it.
            indice_do_atributo = (80);

            ajusta_multiplicador_medida_1();

            textBox_reg616.Text = tmp_string;

            // The radio buttons choose which slots fill textBox_reg620, 622 and 624. The blocks
            // are independent ifs: if more than one button were checked, the last block to run
            // would win. If none is checked, the three boxes keep their previous text.
            if (radioButton3.Checked == true)
            {

                // With radioButton3 the slots go up by 10 (85, 95, 105). Slots 90, 100 and 110 are
                // read nowhere in this method.
                indice_do_atributo = (85);

                ajusta_multiplicador_medida_1();

                textBox_reg620.Text = tmp_string;

                indice_do_atributo = (95);

                ajusta_multiplicador_medida_1();

                textBox_reg622.Text = tmp_string;

                indice_do_atributo = (105);

                ajusta_multiplicador_medida_1();

                textBox_reg624.Text = tmp_string;

            };

            if ((radioButton1.Checked == true))
            {

                // radioButton1 selects slots 500, 510 and 520, also ten apart, for the same three
                // boxes.
                indice_do_atributo = 500;

                ajusta_multiplicador_medida_1();

                textBox_reg620.Text = tmp_string;

                indice_do_atributo = (510);

                ajusta_multiplicador_medida_1();

                textBox_reg622.Text = tmp_string;

                indice_do_atributo = (520);

                ajusta_multiplicador_medida_1();

                textBox_reg624.Text = tmp_string;

            };

            if (radioButton2.Checked == true)
            {

                // radioButton2 selects slots 530, 540 and 550, again in steps of 10.
                indice_do_atributo = (530);

                ajusta_multiplicador_medida_1();

                textBox_reg620.Text = tmp_string;

                indice_do_atributo = (540);

                ajusta_multiplicador_medida_1();

                textBox_reg622.Text = tmp_string;

                indice_do_atributo = (550);

                ajusta_multiplicador_medida_1();

                textBox_reg624.Text = tmp_string;

            };


            if (radioButton9.Checked == true)
            {


                // radioButton9 uses slots five apart instead of ten: 575 and 580 go through the
                // helper, and 585 is decoded inline.
                indice_do_atributo = (575);

                ajusta_multiplicador_medida_1();

                textBox_reg620.Text = tmp_string;

                indice_do_atributo = (580);

                ajusta_multiplicador_medida_1();

                textBox_reg622.Text = tmp_string;

                // The value 585 serves only as the lookup key on the next line.
                indice_do_atributo = (585);

                // This slot is decoded inline as signed 8.8 fixed point instead of going through
                // ajusta_multiplicador_medida_1, in the same way as slots 65, 70 and 75.
                indice_do_atributo = medidas_atributo_1[indice_do_atributo + 2];

                temp_float = (float)(medidas_reg_1[indice_do_atributo] * 256 + medidas_reg_1[indice_do_atributo + 1]);

                if (temp_float > 32767) temp_float = -1 * (65536 - temp_float);

                temp_float /= 256;

                convert_data_to_string(temp_float);

                // Under radioButton9, textBox_reg624 takes the inline fixed-point result. The
                // three boxes are then filled by two different decoding paths.
                textBox_reg624.Text = tmp_string;

            };



            // From slot 115 to slot 180, each slot goes up by 5 and each box by one, from
            // textBox_reg630 to textBox_reg643. That makes fourteen readings in all.
            indice_do_atributo = (115);

            ajusta_multiplicador_medida_1();

            textBox_reg630.Text = tmp_string;

            indice_do_atributo = (120);

            ajusta_multiplicador_medida_1();

            textBox_reg631.Text = tmp_string;

            indice_do_atributo = (125);

            ajusta_multiplicador_medida_1();

            textBox_reg632.Text = tmp_string;

            indice_do_atributo = (130);

            ajusta_multiplicador_medida_1();

            textBox_reg633.Text = tmp_string;

            indice_do_atributo = (135);

            ajusta_multiplicador_medida_1();

            textBox_reg634.Text = tmp_string;

            indice_do_atributo = (140);

            ajusta_multiplicador_medida_1();

            textBox_reg635.Text = tmp_string;

            indice_do_atributo = (145);

            ajusta_multiplicador_medida_1();

            textBox_reg636.Text = tmp_string;

            indice_do_atributo = (150);

            ajusta_multiplicador_medida_1();

            textBox_reg637.Text = tmp_string;

            indice_do_atributo = (155);

            ajusta_multiplicador_medida_1();

            textBox_reg638.Text = tmp_string;

            indice_do_atributo = (160);

            ajusta_multiplicador_medida_1();

            textBox_reg639.Text = tmp_string;

            indice_do_atributo = (165);

            ajusta_multiplicador_medida_1();

            textBox_reg640.Text = tmp_string;

            indice_do_atributo = (170);

            ajusta_multiplicador_medida_1();

            textBox_reg641.Text = tmp_string;

            indice_do_atributo = (175);

            ajusta_multiplicador_medida_1();

            textBox_reg642.Text = tmp_string;

            indice_do_atributo = (180);

            ajusta_multiplicador_medida_1();

            textBox_reg643.Text = tmp_string;



            // Slots 185 and 190 are skipped. Slots 195 to 210 fill textBox_reg650 to
            // textBox_reg653 in order.
            indice_do_atributo = (195);

            ajusta_multiplicador_medida_1();

            textBox_reg650.Text = tmp_string;

            indice_do_atributo = 200;

            ajusta_multiplicador_medida_1();

            textBox_reg651.Text = tmp_string;

            indice_do_atributo = (205);

            ajusta_multiplicador_medida_1();

            textBox_reg652.Text = tmp_string;

            indice_do_atributo = (210);

            ajusta_multiplicador_medida_1();

            textBox_reg653.Text = tmp_string;

            // Slots 215 to 260 fill ten boxes that are not numbered in slot order: textBox16, 17,
            // 19, 20, 18, 15, 14, 13, 12 and 11. Read the mapping pair by pair before moving a
            // reading.
            indice_do_atributo = (215);

            ajusta_multiplicador_medida_1();

            textBox16.Text = tmp_string;

            indice_do_atributo = (220);
            ajusta_multiplicador_medida_1();

            textBox17.Text = tmp_string;

            indice_do_atributo = (225);
            ajusta_multiplicador_medida_1();

            textBox19.Text = tmp_string;

            indice_do_atributo = (230);
            ajusta_multiplicador_medida_1();

            textBox20.Text = tmp_string;

            indice_do_atributo = (235);

            ajusta_multiplicador_medida_1();

            textBox18.Text = tmp_string;

            indice_do_atributo = (240);

            ajusta_multiplicador_medida_1();

            textBox15.Text = tmp_string;

            indice_do_atributo = (245);

            ajusta_multiplicador_medida_1();

            textBox14.Text = tmp_string;

            indice_do_atributo = (250);

            ajusta_multiplicador_medida_1();

            textBox13.Text = tmp_string;

            indice_do_atributo = (255);

            ajusta_multiplicador_medida_1();

            textBox12.Text = tmp_string;

            indice_do_atributo = (260);

            ajusta_multiplicador_medida_1();

            textBox11.Text = tmp_string;


            // Slot 270 never goes to a helper. The expression below looks its offset up in
            // medidas_atributo_1 six times, once per byte. The result fits in 48 bits, so the long
            // can never be negative.
            indice_do_atributo = (270);

            // Builds a 48-bit tick count from six bytes in little-endian order: the byte at the
            // base offset is least significant and base+5 is most significant. Each byte is cast
            // to long before shifting, because an int shift by 32 or 40 would use only the low
            // five bits of the count and wrap into the wrong position. Example: bytes
            // 0x10,0x27,0,0,0,0 give 10000.
            time_tic_dnp = (((long)medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 5] << 40) + ((long)medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 4] << 32) + ((long)medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 3] << 24) + ((long)medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 2] << 16) + ((long)medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] << 8) + (long)medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])]);

            // Runs only after time_tic_dnp has been assembled above, since the clock view is fed
            // from that field.
            relogio_view();

            // The remaining slots are each set afresh. Nothing below depends on the value
            // indice_do_atributo held before relogio_view ran.
            indice_do_atributo = (285);
            ajusta_multiplicador_medida_1();

            textBox_delta_F.Text = tmp_string;

            // Slots 285, 290 and 295 continue in steps of 5 and fill textBox_delta_F,
            // textBox_delta_ang and textBox_delta_v in that order.
            indice_do_atributo = (290);
            ajusta_multiplicador_medida_1();

            textBox_delta_ang.Text = tmp_string;

            indice_do_atributo = (295);
            ajusta_multiplicador_medida_1();

            textBox_delta_v.Text = tmp_string;


            // Temperature is scaled by the same helper as the other measurements.
            indice_do_atributo = 300;
            ajusta_multiplicador_medida_1();

            // The temperature box takes its text after the helper call, like the other
            // measurements. Its numeric value is not kept in a field.
            textBox_temperatura.Text = tmp_string;


            // Slot 365 is used only for its offset. Just one bit of the word is read, so the other
            // fifteen bits have no effect on this screen.
            indice_do_atributo = (365);

            // Bit 0 of the low byte (offset+1) selects the breaker image. When it is set, the
            // closed square turns red and the open square turns white. When it is clear, the open
            // square turns green.
            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 1) == 1)

            {

                // Each branch assigns both squares, so whichever branch runs replaces the images
                // left from the previous refresh.
                button_disjuntor_aberto_medições.Image = SerialURP.Properties.Resources.quadrado_branco;

                button_disjuntor_fechado_medições.Image = SerialURP.Properties.Resources.quadrado_vermelho;


            }

            else
            {

                // With bit 0 clear, the closed square turns white. Exactly one square is coloured
                // at a time: red when the bit is set, green when it is clear.
                button_disjuntor_aberto_medições.Image = SerialURP.Properties.Resources.quadrado_verde;

                button_disjuntor_fechado_medições.Image = SerialURP.Properties.Resources.quadrado_branco;

            }



            // Slot 390 skips the two's-complement step, so the word stays unsigned, from 0 to
            // 65535, before the increment below.
            indice_do_atributo = (390);

            temp_float = (float)(medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] * 256 + medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1]);

            // The register counts settings groups from zero, and the box shows them from one.
            // Example: raw 0 is shown as 1.
            temp_float++;

            // After the increment the value shown ranges from 1 to 65536. Example: raw 3 is shown
            // as 4.
            convert_data_to_string(temp_float);

            textBox_set_ativo_medicoes.Text = tmp_string;



            // Each of the eleven tests below looks up the slot 395 offset again instead of keeping
            // it in a local. All of them read the same two bytes.
            indice_do_atributo = (395);

            // In this word the low byte at offset+1 holds the first group of flags (bits 0 to 5
            // here), and the high byte at the base offset holds the output relay bits. A set bit
            // shows red and a clear bit shows white.
            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 1) == 1)

                button_coil_56.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil_56.Image = SerialURP.Properties.Resources.quadrado_branco;



            // Mask 2 is bit 1 of the low byte. The mask doubles for each following button, up to
            // 32 for bit 5.
            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 2) == 2)

                button_coil_57.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil_57.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 4) == 4)

                button_coil_58.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil_58.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 8) == 8)

                button_coil_59.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil_59.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 16) == 16)

                button_coil_60.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil_60.Image = SerialURP.Properties.Resources.quadrado_branco;



            // Bits 6 and 7 of this low byte are never read.
            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 32) == 32)

                button_coil_61.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil_61.Image = SerialURP.Properties.Resources.quadrado_branco;


            // When an output is off, its checkbox is cleared as well. When it is on, the checkbox
            // is left as the user set it.
            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 1) == 1)

                button_saida_RL1.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

            {

                // The RL blocks need braces because their else branch has two statements. Without
                // the braces, only the image assignment would belong to the else, and the checkbox
                // would be cleared every time.
                button_saida_RL1.Image = SerialURP.Properties.Resources.quadrado_branco;

                checkBox_RL1.Checked = false;

            };




            // Mask 2 of the base byte drives RL2, and so on up to mask 16 for RL5. Bits 5 to 7 of
            // the base byte are not read for this slot.
            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 2) == 2)

                button_saida_RL2.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else
            {

                button_saida_RL2.Image = SerialURP.Properties.Resources.quadrado_branco;

                checkBox_RL2.Checked = false;

            };




            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 4) == 4)

                button_saida_RL3.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else
            {

                button_saida_RL3.Image = SerialURP.Properties.Resources.quadrado_branco;

                checkBox_RL3.Checked = false;

            }



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 8) == 8)

                button_saida_RL4.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else
            {

                button_saida_RL4.Image = SerialURP.Properties.Resources.quadrado_branco;

                checkBox_RL4.Checked = false;

            };




            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 16) == 16)

                button_saida_RL5.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else
            {

                button_saida_RL5.Image = SerialURP.Properties.Resources.quadrado_branco;

                checkBox_RL5.Checked = false;

            }




            // The same byte split applies here: bits 0 to 7 of offset+1 drive button_coil0 to 6
            // and button_falha_de_B_A, and bits 0 to 6 of the base byte drive button_coil8 to 14.
            indice_do_atributo = 400;

            // For slot 400, the masks run from 1 to 128 across the low byte at offset+1, starting
            // with button_coil0.
            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 1) == 1)

                button_coil0.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil0.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 2) == 2)

                button_coil1.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil1.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 4) == 4)

                button_coil2.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil2.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 8) == 8)

                button_coil3.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil3.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 16) == 16)

                button_coil4.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil4.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 32) == 32)

                button_coil5.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil5.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 64) == 64)

                button_coil6.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil6.Image = SerialURP.Properties.Resources.quadrado_branco;



            // Bit 7 of the low byte is the only flag in this byte that drives a button with its
            // own name instead of a coil number.
            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 128) == 128)

                button_falha_de_B_A.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_falha_de_B_A.Image = SerialURP.Properties.Resources.quadrado_branco;



            // Here the base byte begins, with mask 1 driving button_coil8. Bit 7 of this base byte
            // is not read.
            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 1) == 1)

                button_coil8.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil8.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 2) == 2)

                button_coil9.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil9.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 4) == 4)

                button_coil10.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil10.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 8) == 8)

                button_coil11.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil11.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 16) == 16)

                button_coil12.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil12.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 32) == 32)

                button_coil13.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil13.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 64) == 64)

                button_coil14.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil14.Image = SerialURP.Properties.Resources.quadrado_branco;


            // Same layout again: bits 0 to 6 of offset+1 drive button_coil16 to 22, and all eight
            // bits of the base byte drive button_coil24 to 30 and button_bandeirola_27_0.
            indice_do_atributo = (405);

            // For slot 405, bits 0 to 6 of the low byte are read and bit 7 is not.
            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 1) == 1)

                button_coil16.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil16.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 2) == 2)

                button_coil17.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil17.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 4) == 4)

                button_coil18.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil18.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 8) == 8)

                button_coil19.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil19.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 16) == 16)

                button_coil20.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil20.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 32) == 32)

                button_coil21.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil21.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 64) == 64)

                button_coil22.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil22.Image = SerialURP.Properties.Resources.quadrado_branco;



            // The base byte of slot 405 starts here with mask 1 for button_coil24.
            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 1) == 1)

                button_coil24.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil24.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 2) == 2)

                button_coil25.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil25.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 4) == 4)

                button_coil26.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil26.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 8) == 8)

                button_coil27.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil27.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 16) == 16)

                button_coil28.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil28.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 32) == 32)

                button_coil29.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil29.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 64) == 64)

                button_coil30.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil30.Image = SerialURP.Properties.Resources.quadrado_branco;


            // Bit 7 of the base byte drives button_bandeirola_27_0, so this word uses fifteen of
            // its sixteen bits.
            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 128) == 128)

                button_bandeirola_27_0.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_bandeirola_27_0.Image = SerialURP.Properties.Resources.quadrado_branco;


            // Same layout: the low byte drives button_coil32 to 38 and button_sincronizado. Only
            // bits 6 and 7 of the base byte are read here.
            indice_do_atributo = (410);

            // For slot 410, the low byte is tested in full, from mask 1 to mask 128.
            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 1) == 1)

                button_coil32.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil32.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 2) == 2)

                button_coil33.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil33.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 4) == 4)

                button_coil34.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil34.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 8) == 8)

                button_coil35.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil35.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 16) == 16)

                button_coil36.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil36.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 32) == 32)

                button_coil37.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil37.Image = SerialURP.Properties.Resources.quadrado_branco;



            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 64) == 64)

                button_coil38.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_coil38.Image = SerialURP.Properties.Resources.quadrado_branco;



            // Bit 7 of the low byte drives button_sincronizado.
            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + 1] & 128) == 128)

                button_sincronizado.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_sincronizado.Image = SerialURP.Properties.Resources.quadrado_branco;



            // Mask 64 is bit 6 of the base byte. Bits 0 to 5 of that byte have no button in this
            // method.
            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 64) == 64)

                button_HLT.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_HLT.Image = SerialURP.Properties.Resources.quadrado_branco;



            // Mask 128 is bit 7 of the base byte and is the last flag tested for slot 410.
            if ((medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2])] & 128) == 128)

                button_auto_check.Image = SerialURP.Properties.Resources.quadrado_vermelho;

            else

                button_auto_check.Image = SerialURP.Properties.Resources.quadrado_branco;



            // Slots 590 to 605 fill textBox26 down to textBox23, so the box numbers fall as the
            // slot numbers rise.
            indice_do_atributo = (590);

            ajusta_multiplicador_medida_1();

            textBox26.Text = tmp_string;



            indice_do_atributo = (595);

            ajusta_multiplicador_medida_1();

            textBox25.Text = tmp_string;



            indice_do_atributo = 600;

            ajusta_multiplicador_medida_1();

            textBox24.Text = tmp_string;



            indice_do_atributo = (605);

            ajusta_multiplicador_medida_1();

            textBox23.Text = tmp_string;



            // Slots 50 to 70 are read a second time through ajusta_multiplicador_medida_2, which
            // fills a separate set of boxes from the same slots used above.
            indice_do_atributo = (50);

            // textBox29 shows the slot 50 reading through the second helper, next to the magnitude
            // already shown in textBox_reg610.
            ajusta_multiplicador_medida_2();

            textBox29.Text = tmp_string;



            indice_do_atributo = (55);

            ajusta_multiplicador_medida_2();

            textBox28.Text = tmp_string;



            indice_do_atributo = (60);

            ajusta_multiplicador_medida_2();

            textBox27.Text = tmp_string;



            indice_do_atributo = (65);

            // Here slot 65 goes through ajusta_multiplicador_medida_2, while earlier the same slot
            // was decoded inline. textBox31 and textBox_reg613 are therefore filled by different
            // code paths from the same register.
            ajusta_multiplicador_medida_2();

            textBox31.Text = tmp_string;



            indice_do_atributo = (70);

            // Slot 70 ends the second reading of slots 50 to 70 and fills textBox30.
            ajusta_multiplicador_medida_2();

            textBox30.Text = tmp_string;


            //IA

            indice_do_atributo = (0);

            // The angle pass reuses the magnitude slots (0, 5, 10, ...) with the _2 helper. Each
            // angulo_ field must be copied right after its call, before the next call overwrites
            // temp_float.
            ajusta_multiplicador_medida_2();

            // textBox_AnguloIA is filled from tmp_string before temp_float is copied. Both come
            // from the same call.
            textBox_AnguloIA.Text = tmp_string;

            // angulo_IA pairs with modulo_IA from the first pass. Both come from slot 0, but
            // through different helpers.
            angulo_IA = temp_float;


            //IB

            indice_do_atributo = (5);

            ajusta_multiplicador_medida_2();

            textBox_AnguloIB.Text = tmp_string;

            // angulo_IB is copied from slot 5 before slot 10 replaces temp_float.
            angulo_IB = temp_float;


            //IC

            indice_do_atributo = (10);

            ajusta_multiplicador_medida_2();

            textBox_AnguloIC.Text = tmp_string;

            angulo_IC = temp_float;


            //ID

            indice_do_atributo = 15;

            ajusta_multiplicador_medida_2();

            textBox_AnguloID.Text = tmp_string;

            // angulo_ID comes from slot 15, matching modulo_ID.
            angulo_ID = temp_float;


            //IN

            indice_do_atributo = (20);

            ajusta_multiplicador_medida_2();

            textBox_AnguloIN.Text = tmp_string;

            angulo_IN = temp_float;


            //VA

            indice_do_atributo = (25);

            ajusta_multiplicador_medida_2();

            textBox_AnguloVA.Text = tmp_string;

            // The voltage angles come from slots 25, 30 and 35, the same slots that filled
            // modulo_VA, modulo_VB and modulo_VC.
            angulo_VA = temp_float;


            //VB

            indice_do_atributo = (30);

            ajusta_multiplicador_medida_2();

            textBox_AnguloVB.Text = tmp_string;

            angulo_VB = temp_float;


            //VC

            indice_do_atributo = (35);

            ajusta_multiplicador_medida_2();

            textBox_AnguloVC.Text = tmp_string;

            angulo_VC = temp_float;


            //VAs

            indice_do_atributo = (45);

            // The angle for slot 45 is stored in angulo_VAs but not shown in any box.
            ajusta_multiplicador_medida_2();

            // angulo_VAs is filled from slot 45, while modulo_VAs came from slot 50, so this pair
            // is the only one that does not share a slot.
            angulo_VAs = temp_float;
        }
    }
}
