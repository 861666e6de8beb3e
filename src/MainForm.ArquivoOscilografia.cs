/*
 * Moves the device's stored records between memory buffers, disk files and the screen. For the
 * profile buffer (32 bytes per point) it finds the largest current and voltage and builds a
 * semicolon-separated text table in work_txt. For the oscillography buffer (40 bytes per sample)
 * it finds peak magnitudes and builds comma-separated sample lines. Loading reads a .ros binary
 * into the shared configuration arrays, text boxes and oscilo_buffer, then refreshes the views and
 * draws the graph. Saving writes the same fields back in the same order and adds .dat, .cfg and
 * .hdr files beside it. The methods pass data through form fields rather than return values, so
 * results such as work_txt, maior_corrente_float and maior_tensao_float are read by whatever runs
 * next.
 */
#region Using directives
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


#endregion
namespace Microsoft.Samples.SerialTest
{
    /// <summary>
    /// Main application form.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        //DATA CURVES
        //
        private void ler_maior_corrente_tensao_perfil_v2()
        {
            // Finds the largest current and voltage over QTY_PONTOS_PC points of perfil_buffer and
            // leaves them in maior_corrente_float and maior_tensao_float. Both start at 0, so they
            // stay 0 if every value is skipped, and they can never go negative because each value
            // is built from unsigned bytes.
            maior_corrente_float = 0;
            maior_tensao_float = 0;

            float localfloat;

            // Point n starts at byte n*32. Bytes 6 to 15 hold five current values and bytes 16 to
            // 23 hold four voltage values. Each value is a byte pair: the whole part is in the odd
            // byte and the 1/256 steps are in the even byte just below it.
            for (int registro_perfil = 0; registro_perfil < QTY_PONTOS_PC; registro_perfil++)
            {
                //Regiao de Correntes das Medidas
                //
                localfloat = perfil_buffer[registro_perfil * 32 + 7] +
                             perfil_buffer[registro_perfil * 32 + 6] / 256f;
                // Example: byte 6 = 128 and byte 7 = 3 give 3 + 128/256 = 3.5. A pair of two 255
                // bytes gives 255 + 255/256, which equals the float 255.9961f, so that exact pair
                // never counts toward the maximum.
                if (localfloat > maior_corrente_float && localfloat != 255.9961f)
                    maior_corrente_float = localfloat;

                localfloat = perfil_buffer[registro_perfil * 32 + 9] +
                             perfil_buffer[registro_perfil * 32 + 8] / 256f;
                if (localfloat > maior_corrente_float && localfloat != 255.9961f)
                    maior_corrente_float = localfloat;

                localfloat = perfil_buffer[registro_perfil * 32 + 11] +
                             perfil_buffer[registro_perfil * 32 + 10] / 256f;
                if (localfloat > maior_corrente_float && localfloat != 255.9961f)
                    maior_corrente_float = localfloat;

                localfloat = perfil_buffer[registro_perfil * 32 + 13] +
                             perfil_buffer[registro_perfil * 32 + 12] / 256f;
                if (localfloat > maior_corrente_float && localfloat != 255.9961f)
                    maior_corrente_float = localfloat;

                localfloat = perfil_buffer[registro_perfil * 32 + 15] +
                             perfil_buffer[registro_perfil * 32 + 14] / 256f;
                if (localfloat > maior_corrente_float && localfloat != 255.9961f)
                    maior_corrente_float = localfloat;

                //Regiao de Tensões das Medidas
                //
                localfloat = perfil_buffer[registro_perfil * 32 + 17] +
                             perfil_buffer[registro_perfil * 32 + 16] / 256f;
                // Voltages use the same layout and the same excluded value as the currents, but
                // feed their own maximum.
                if (localfloat > maior_tensao_float && localfloat != 255.9961f)
                    maior_tensao_float = localfloat;

                localfloat = perfil_buffer[registro_perfil * 32 + 19] +
                             perfil_buffer[registro_perfil * 32 + 18] / 256f;
                if (localfloat > maior_tensao_float && localfloat != 255.9961f)
                    maior_tensao_float = localfloat;

                localfloat = perfil_buffer[registro_perfil * 32 + 21] +
                             perfil_buffer[registro_perfil * 32 + 20] / 256f;
                if (localfloat > maior_tensao_float && localfloat != 255.9961f)
                    maior_tensao_float = localfloat;

                localfloat = perfil_buffer[registro_perfil * 32 + 23] +
                             perfil_buffer[registro_perfil * 32 + 22] / 256f;
                if (localfloat > maior_tensao_float && localfloat != 255.9961f)
                    maior_tensao_float = localfloat;
            }
        }

        private void add_perfil_txt_void()
        {
            // Rebuilds work_txt as a table with a header row and then one row per profile point.
            // Each row has 15 columns: number, date and time, five currents, four voltages, three
            // cos values and temperature. Every value is followed by a semicolon.
            float localfloat = 0;
            int registro_perfil = 0;

            // Assigning the header discards whatever work_txt held before; the rows are then
            // appended to it.
            work_txt = "REGISTRO ;DATA/HORA               ;IA         ;IB         ;IC         ;IGS        ;IN         ;VA         ;VB         ;VC         ;VN         ;cos(a)     ;cos(b)     ;cos(c)     ;Temperatura\r\n";

            // Point n starts at byte n*32 of perfil_buffer, and each column below reads a fixed
            // offset within those 32 bytes.
            for (registro_perfil = 0; registro_perfil < QTY_PONTOS_PC; registro_perfil++)
            {
                // Bytes 0 to 5 of the point form a 48-bit little-endian count, with byte 0 lowest.
                // Each byte is cast to long before shifting so the shifts by 32 and 40 are not
                // done in int.
                time_tic_dnp = ((long)perfil_buffer[registro_perfil * 32 + 5] << 40) +
                               ((long)perfil_buffer[registro_perfil * 32 + 4] << 32) +
                               ((long)perfil_buffer[registro_perfil * 32 + 3] << 24) +
                               ((long)perfil_buffer[registro_perfil * 32 + 2] << 16) +
                               ((long)perfil_buffer[registro_perfil * 32 + 1] << 8) +
                               perfil_buffer[registro_perfil * 32];

                // The count is divided by 1000 before the range test, so it is handled as
                // milliseconds. When the count is out of range, TIME_DNP_PARA_BCD is not called,
                // and the date and time below come from whatever buffer_rel already holds.
                if (time_tic_dnp / 1000L > 946684800L && time_tic_dnp / 1000L < 3124224000L) //01/Janeiro/2000 a 01/Janeiro/2069
                {
                    time_tic_dnp_new = time_tic_dnp;
                    TIME_DNP_PARA_BCD();
                }

                // buffer_rel[2] is printed as the day, [1] as the month and [0] plus 2000 as the
                // year. Values under 10 get a leading zero, so 7 prints as 07.
                if (buffer_rel[1] > 9)
                    space_string1 = "";
                else
                    space_string1 = "0";
                if (buffer_rel[2] > 9)
                    space_string2 = "";
                else
                    space_string2 = "0";
                // label_dia and label_hora are written for every point and then read back into the
                // row, so after the loop they show the date and time of the last point.
                label_dia.Text = space_string2 + Convert.ToString(buffer_rel[2]) + "/" +
                                 space_string1 + Convert.ToString(buffer_rel[1]) + "/" +
                                 Convert.ToString(buffer_rel[0] + 2000);

                if (buffer_rel[3] > 9)
                    space_string0 = "";
                else
                    space_string0 = "0";
                if (buffer_rel[4] > 9)
                    space_string1 = "";
                else
                    space_string1 = "0";
                if (buffer_rel[5] > 9)
                    space_string2 = "";
                else
                    space_string2 = "0";
                // Hours, minutes and seconds are padded to two digits. buffer_rel[6] to [8] are
                // joined after the dot without any padding.
                label_hora.Text = space_string0 + Convert.ToString(buffer_rel[3]) + ":" +
                                  space_string1 + Convert.ToString(buffer_rel[4]) + ":" +
                                  space_string2 + Convert.ToString(buffer_rel[5]) + "." +
                                  Convert.ToString(buffer_rel[6]) + Convert.ToString(buffer_rel[7]) +
                                  Convert.ToString(buffer_rel[8]);


                // Rows are numbered from 1, not 0.
                work_txt = work_txt + Convert.ToString(registro_perfil + 1) + " ;" + label_dia.Text + " " +
                           label_hora.Text + " ;";

                // Each current is scaled by rtc_FN_float, and for products 5500-1 and 6000-1 the
                // result is also divided by 5. Example: bytes 0 and 2 with rtc_FN_float 100 give
                // 200, or 40 for those two products.
                localfloat = perfil_buffer[registro_perfil * 32 + 7] + perfil_buffer[registro_perfil * 32 + 6] / 256f;
                localfloat *= rtc_FN_float;
                if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
                    localfloat /= 5;
                // The text appended next is taken from tmp_string after this call.
                convert_data_to_string(localfloat);
                work_txt = work_txt + tmp_string + ";";

                localfloat = perfil_buffer[registro_perfil * 32 + 9] + perfil_buffer[registro_perfil * 32 + 8] / 256f;
                localfloat *= rtc_FN_float;
                if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
                    localfloat /= 5;
                convert_data_to_string(localfloat);
                work_txt = work_txt + tmp_string + ";";

                localfloat = perfil_buffer[registro_perfil * 32 + 11] + perfil_buffer[registro_perfil * 32 + 10] / 256f;
                localfloat *= rtc_FN_float;
                if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
                    localfloat /= 5;
                convert_data_to_string(localfloat);
                work_txt = work_txt + tmp_string + ";";

                // The IGS column uses rtc_GS_float instead of rtc_FN_float. It is divided by a
                // further 4 when NaoSensivel is empty, in addition to the division by 5 for the
                // two products.
                localfloat = perfil_buffer[registro_perfil * 32 + 13] + perfil_buffer[registro_perfil * 32 + 12] / 256f;
                localfloat *= rtc_GS_float;
                if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
                    localfloat /= 5;
                if (NaoSensivel == "")
                    localfloat /= 4;
                convert_data_to_string(localfloat);
                work_txt = work_txt + tmp_string + ";";

                localfloat = perfil_buffer[registro_perfil * 32 + 15] + perfil_buffer[registro_perfil * 32 + 14] / 256f;
                localfloat *= rtc_FN_float;
                if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
                    localfloat /= 5;
                convert_data_to_string(localfloat);
                work_txt = work_txt + tmp_string + ";";

                // Each voltage is scaled by rtp_float, and doubled when versao_float lies strictly
                // between 4.99 and 6.99 or strictly between 7.99 and 9.99. For example, version
                // 5.0 is doubled, while 7.0 and 10.0 are not.
                localfloat = perfil_buffer[registro_perfil * 32 + 17] + perfil_buffer[registro_perfil * 32 + 16] / 256f;
                if ((versao_float > 4.99f && versao_float < 6.99f) ||
                    (versao_float > 7.99f && versao_float < 9.99f))
                    localfloat = localfloat * rtp_float * 2;
                else
                    localfloat *= rtp_float;
                convert_data_to_string(localfloat);
                work_txt = work_txt + tmp_string + ";";

                localfloat = perfil_buffer[registro_perfil * 32 + 19] + perfil_buffer[registro_perfil * 32 + 18] / 256f;
                if ((versao_float > 4.99f && versao_float < 6.99f) ||
                    (versao_float > 7.99f && versao_float < 9.99f))
                    localfloat = localfloat * rtp_float * 2;
                else
                    localfloat *= rtp_float;
                convert_data_to_string(localfloat);
                work_txt = work_txt + tmp_string + ";";

                localfloat = perfil_buffer[registro_perfil * 32 + 21] + perfil_buffer[registro_perfil * 32 + 20] / 256f;
                if ((versao_float > 4.99f && versao_float < 6.99f) ||
                    (versao_float > 7.99f && versao_float < 9.99f))
                    localfloat = localfloat * rtp_float * 2;
                else
                    localfloat *= rtp_float;
                convert_data_to_string(localfloat);
                work_txt = work_txt + tmp_string + ";";

                localfloat = perfil_buffer[registro_perfil * 32 + 23] + perfil_buffer[registro_perfil * 32 + 22] / 256f;
                if ((versao_float > 4.99f && versao_float < 6.99f) ||
                    (versao_float > 7.99f && versao_float < 9.99f))
                    localfloat = localfloat * rtp_float * 2;
                else
                    localfloat *= rtp_float;
                convert_data_to_string(localfloat);
                work_txt = work_txt + tmp_string + ";";

                // The three cos columns are signed 16-bit values in 1/256 steps, low byte first.
                // Example: byte 24 = 0 and byte 25 = 255 give 65280; that is above 32767, so it
                // becomes 65280 - 65536 = -256, and -256/256 = -1.0.
                localfloat = perfil_buffer[registro_perfil * 32 + 25] * 256f + perfil_buffer[registro_perfil * 32 + 24];
                if (localfloat > 32767)
                    localfloat = -(65536f - localfloat);
                localfloat = localfloat / 256f;
                convert_data_to_string(localfloat);
                work_txt = work_txt + tmp_string + ";";

                localfloat = perfil_buffer[registro_perfil * 32 + 27] * 256f + perfil_buffer[registro_perfil * 32 + 26];
                if (localfloat > 32767)
                    localfloat = -(65536f - localfloat);
                localfloat = localfloat / 256f;
                convert_data_to_string(localfloat);
                work_txt = work_txt + tmp_string + ";";

                localfloat = perfil_buffer[registro_perfil * 32 + 29] * 256f + perfil_buffer[registro_perfil * 32 + 28];
                if (localfloat > 32767)
                    localfloat = -(65536f - localfloat);
                localfloat = localfloat / 256f;
                convert_data_to_string(localfloat);
                work_txt = work_txt + tmp_string + ";";

                // Temperature uses the same unsigned whole-plus-fraction layout as the currents
                // and gets no scaling.
                localfloat = perfil_buffer[registro_perfil * 32 + 31] + perfil_buffer[registro_perfil * 32 + 30] / 256f;
                convert_data_to_string(localfloat);
                work_txt = work_txt + tmp_string + ";";
                work_txt = work_txt + "\n\r";
            }
        }

        /// <summary>
        /// Button handler that only delegates to ler_arquivo_oscilo_void.
        /// </summary>
        private void button_ler_arquivo_oscilo_Click(object sender, EventArgs e)
        {
            ler_arquivo_oscilo_void();
        }

        private void ler_arquivo_oscilo_void()
        {
            // Loads a .ros record file chosen by the user. Nothing is read unless the dialog
            // returns OK.
            OpenFileDialog open_file = new OpenFileDialog();
            string fileName;


            //Mostra caixa de diálogo p/ usuario
            //
            open_file.InitialDirectory = path;
            open_file.ShowReadOnly = true;
            open_file.Filter = "Arquivos de registro (*.ros)|*.ros";
            open_file.Title = "Ler arquivos de registro";
            if (open_file.ShowDialog() == DialogResult.OK)
            {
                // Armazena o nome do arquivo de texto
                //
                fileName = open_file.FileName;
                // The file is opened for reading only and shares access with other programs. The
                // stream is closed by hand on both branches, and an exception while reading would
                // leave it open.
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // Every field is read with BinaryReader.ReadByte, which throws
                // EndOfStreamException if the file ends before the layout below is complete.
                BinaryReader br = new BinaryReader(fs);

                // The first four bytes go to tipo_versao[3], [4], [5] and [6], in the same order
                // the writer stores them.
                indice_do_atributo = 3;
                tipo_versao[indice_do_atributo] = br.ReadByte();
                tipo_versao[indice_do_atributo + 1] = br.ReadByte();

                indice_do_atributo = 5;
                tipo_versao[indice_do_atributo] = br.ReadByte();
                tipo_versao[indice_do_atributo + 1] = br.ReadByte();

                // The type check and versao_float_oscilo below use tipo_float and versao_float as
                // they stand once this call returns.
                atualiza_box_tipo_versao();

                versao_float_oscilo = versao_float;
                // Only these sixteen type codes are accepted. Any other code takes the else
                // branch, which closes the file without reading past the header.
                if ((tipo_float == 271) ||
                    (tipo_float == 285) ||
                    (tipo_float == 278) ||
                    (tipo_float == 286) ||
                    (tipo_float == 279) ||
                    (tipo_float == 287) ||
                    (tipo_float == 280) ||
                    (tipo_float == 337) ||
                    (tipo_float == 335) ||
                    (tipo_float == 289) ||
                    (tipo_float == 301) ||
                    (tipo_float == 302) ||
                    (tipo_float == 305) ||
                    (tipo_float == 306) ||
                    (tipo_float == 311) ||
                    (tipo_float == 310)
                   )
                {
                    // Nine bytes of version text are read here; digits 6 to 8 later decide whether
                    // the calibration blocks are present.
                    Arquivo_Versao_text[0] = br.ReadByte();
                    Arquivo_Versao_text[1] = br.ReadByte();
                    Arquivo_Versao_text[2] = br.ReadByte();
                    Arquivo_Versao_text[3] = br.ReadByte();
                    Arquivo_Versao_text[4] = br.ReadByte();
                    Arquivo_Versao_text[5] = br.ReadByte();
                    Arquivo_Versao_text[6] = br.ReadByte();
                    Arquivo_Versao_text[7] = br.ReadByte();
                    Arquivo_Versao_text[8] = br.ReadByte();

                    // The 40 measurement bytes are stored in medidas_reg_1 starting at the offset
                    // held in medidas_atributo_1[297], which is 295 plus 2.
                    indice_do_atributo = 295;
                    for (int i = 0; i < 40; i++)
                        medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2] + i] = br.ReadByte();

                    // The configuration blocks follow in fixed order and size: 223, 183, four
                    // blocks of 203, then 145, then 19 gain bytes. gravar_arquivo_oscilo_void
                    // writes them in the same order, so a change to any size or position here must
                    // be matched there, or every later field is read from the wrong offset.
                    for (int i = 0; i < 223; i++) 
                        config_geral1[i] = br.ReadByte();

                    for (int i = 0; i < 183; i++)
                        config_es[i] = br.ReadByte();

                    for (int i = 0; i < 203; i++)
                        config_set1[i] = br.ReadByte();

                    for (int i = 0; i < 203; i++)
                        config_set2[i] = br.ReadByte();

                    for (int i = 0; i < 203; i++)
                        config_set3[i] = br.ReadByte();

                    for (int i = 0; i < 203; i++)
                        config_set4[i] = br.ReadByte();

                    for (int i = 0; i < 145; i++) 
                        config_geral2[i] = br.ReadByte();

                    for (int i = 0; i < 19; i++)
                        oscilo_ganhos[i] = br.ReadByte();

                    // Five text fields follow, with lengths 16, 16, 10, 11 and 30 bytes.
                    Arquivo_OA_text[0] = br.ReadByte();
                    Arquivo_OA_text[1] = br.ReadByte();
                    Arquivo_OA_text[2] = br.ReadByte();
                    Arquivo_OA_text[3] = br.ReadByte();
                    Arquivo_OA_text[4] = br.ReadByte();
                    Arquivo_OA_text[5] = br.ReadByte();
                    Arquivo_OA_text[6] = br.ReadByte();
                    Arquivo_OA_text[7] = br.ReadByte();
                    Arquivo_OA_text[8] = br.ReadByte();
                    Arquivo_OA_text[9] = br.ReadByte();
                    Arquivo_OA_text[10] = br.ReadByte();
                    Arquivo_OA_text[11] = br.ReadByte();
                    Arquivo_OA_text[12] = br.ReadByte();
                    Arquivo_OA_text[13] = br.ReadByte();
                    Arquivo_OA_text[14] = br.ReadByte();
                    Arquivo_OA_text[15] = br.ReadByte();

                    // Each byte becomes the char with the same code, so the space padding added by
                    // the writer shows up in the text box.
                    maskedTextBox_OA.Text = Convert.ToString((char)(Arquivo_OA_text[0])) + (char)(Arquivo_OA_text[1]) +
                                            (char)(Arquivo_OA_text[2]) + (char)(Arquivo_OA_text[3]) + (char)(Arquivo_OA_text[4]) +
                                            (char)(Arquivo_OA_text[5]) + (char)(Arquivo_OA_text[6]) + (char)(Arquivo_OA_text[7]) +
                                            (char)(Arquivo_OA_text[8]) + (char)(Arquivo_OA_text[9]) + (char)(Arquivo_OA_text[10]) +
                                            (char)(Arquivo_OA_text[11]) + (char)(Arquivo_OA_text[12]) + (char)(Arquivo_OA_text[13]) +
                                            (char)(Arquivo_OA_text[14]) + (char)(Arquivo_OA_text[15]);

                    Arquivo_OS_text[0] = br.ReadByte();
                    Arquivo_OS_text[1] = br.ReadByte();
                    Arquivo_OS_text[2] = br.ReadByte();
                    Arquivo_OS_text[3] = br.ReadByte();
                    Arquivo_OS_text[4] = br.ReadByte();
                    Arquivo_OS_text[5] = br.ReadByte();
                    Arquivo_OS_text[6] = br.ReadByte();
                    Arquivo_OS_text[7] = br.ReadByte();
                    Arquivo_OS_text[8] = br.ReadByte();
                    Arquivo_OS_text[9] = br.ReadByte();
                    Arquivo_OS_text[10] = br.ReadByte();
                    Arquivo_OS_text[11] = br.ReadByte();
                    Arquivo_OS_text[12] = br.ReadByte();
                    Arquivo_OS_text[13] = br.ReadByte();
                    Arquivo_OS_text[14] = br.ReadByte();
                    Arquivo_OS_text[15] = br.ReadByte();

                    maskedTextBox_OS.Text = Convert.ToString((char)(Arquivo_OS_text[0])) + (char)(Arquivo_OS_text[1]) +
                                            (char)(Arquivo_OS_text[2]) + (char)(Arquivo_OS_text[3]) + (char)(Arquivo_OS_text[4]) +
                                            (char)(Arquivo_OS_text[5]) + (char)(Arquivo_OS_text[6]) + (char)(Arquivo_OS_text[7]) +
                                            (char)(Arquivo_OS_text[8]) + (char)(Arquivo_OS_text[9]) + (char)(Arquivo_OS_text[10]) +
                                            (char)(Arquivo_OS_text[11]) + (char)(Arquivo_OS_text[12]) + (char)(Arquivo_OS_text[13]) +
                                            (char)(Arquivo_OS_text[14]) + (char)(Arquivo_OS_text[15]);

                    Arquivo_DATA_text[0] = br.ReadByte();
                    Arquivo_DATA_text[1] = br.ReadByte();
                    Arquivo_DATA_text[2] = br.ReadByte();
                    Arquivo_DATA_text[3] = br.ReadByte();
                    Arquivo_DATA_text[4] = br.ReadByte();
                    Arquivo_DATA_text[5] = br.ReadByte();
                    Arquivo_DATA_text[6] = br.ReadByte();
                    Arquivo_DATA_text[7] = br.ReadByte();
                    Arquivo_DATA_text[8] = br.ReadByte();
                    Arquivo_DATA_text[9] = br.ReadByte();

                    maskedTextBox_DATA.Text = Convert.ToString((char)(Arquivo_DATA_text[0])) + (char)(Arquivo_DATA_text[1]) +
                                              (char)(Arquivo_DATA_text[2]) + (char)(Arquivo_DATA_text[3]) + (char)(Arquivo_DATA_text[4]) +
                                              (char)(Arquivo_DATA_text[5]) + (char)(Arquivo_DATA_text[6]) + (char)(Arquivo_DATA_text[7]) +
                                              (char)(Arquivo_DATA_text[8]) + (char)(Arquivo_DATA_text[9]);

                    Arquivo_Equipamento_text[0] = br.ReadByte();
                    Arquivo_Equipamento_text[1] = br.ReadByte();
                    Arquivo_Equipamento_text[2] = br.ReadByte();
                    Arquivo_Equipamento_text[3] = br.ReadByte();
                    Arquivo_Equipamento_text[4] = br.ReadByte();
                    Arquivo_Equipamento_text[5] = br.ReadByte();
                    Arquivo_Equipamento_text[6] = br.ReadByte();
                    Arquivo_Equipamento_text[7] = br.ReadByte();
                    Arquivo_Equipamento_text[8] = br.ReadByte();
                    Arquivo_Equipamento_text[9] = br.ReadByte();
                    Arquivo_Equipamento_text[10] = br.ReadByte();

                    maskedTextBox_Equipamento.Text = Convert.ToString((char)(Arquivo_Equipamento_text[0])) + 
                                                (char)(Arquivo_Equipamento_text[1]) +
                                                (char)(Arquivo_Equipamento_text[2]) + 
                                                (char)(Arquivo_Equipamento_text[3]) + 
                                                (char)(Arquivo_Equipamento_text[4]) +
                                                (char)(Arquivo_Equipamento_text[5]) + 
                                                (char)(Arquivo_Equipamento_text[6]) + 
                                                (char)(Arquivo_Equipamento_text[7]) +
                                                (char)(Arquivo_Equipamento_text[8]) + 
                                                (char)(Arquivo_Equipamento_text[9]) + 
                                                (char)(Arquivo_Equipamento_text[10]);

                    Arquivo_Responsavel_text[0] = br.ReadByte();
                    Arquivo_Responsavel_text[1] = br.ReadByte();
                    Arquivo_Responsavel_text[2] = br.ReadByte();
                    Arquivo_Responsavel_text[3] = br.ReadByte();
                    Arquivo_Responsavel_text[4] = br.ReadByte();
                    Arquivo_Responsavel_text[5] = br.ReadByte();
                    Arquivo_Responsavel_text[6] = br.ReadByte();
                    Arquivo_Responsavel_text[7] = br.ReadByte();
                    Arquivo_Responsavel_text[8] = br.ReadByte();
                    Arquivo_Responsavel_text[9] = br.ReadByte();
                    Arquivo_Responsavel_text[10] = br.ReadByte();
                    Arquivo_Responsavel_text[11] = br.ReadByte();
                    Arquivo_Responsavel_text[12] = br.ReadByte();
                    Arquivo_Responsavel_text[13] = br.ReadByte();
                    Arquivo_Responsavel_text[14] = br.ReadByte();
                    Arquivo_Responsavel_text[15] = br.ReadByte();
                    Arquivo_Responsavel_text[16] = br.ReadByte();
                    Arquivo_Responsavel_text[17] = br.ReadByte();
                    Arquivo_Responsavel_text[18] = br.ReadByte();
                    Arquivo_Responsavel_text[19] = br.ReadByte();
                    Arquivo_Responsavel_text[20] = br.ReadByte();
                    Arquivo_Responsavel_text[21] = br.ReadByte();
                    Arquivo_Responsavel_text[22] = br.ReadByte();
                    Arquivo_Responsavel_text[23] = br.ReadByte();
                    Arquivo_Responsavel_text[24] = br.ReadByte();
                    Arquivo_Responsavel_text[25] = br.ReadByte();
                    Arquivo_Responsavel_text[26] = br.ReadByte();
                    Arquivo_Responsavel_text[27] = br.ReadByte();
                    Arquivo_Responsavel_text[28] = br.ReadByte();
                    Arquivo_Responsavel_text[29] = br.ReadByte();

                    maskedTextBox_Responsavel.Text = Convert.ToString((char)(Arquivo_Responsavel_text[0])) + 
                                                (char)(Arquivo_Responsavel_text[1]) + (char)(Arquivo_Responsavel_text[2]) +
                                                (char)(Arquivo_Responsavel_text[3]) + (char)(Arquivo_Responsavel_text[4]) + 
                                                (char)(Arquivo_Responsavel_text[5]) + (char)(Arquivo_Responsavel_text[6]) +
                                                (char)(Arquivo_Responsavel_text[7]) + (char)(Arquivo_Responsavel_text[8]) + 
                                                (char)(Arquivo_Responsavel_text[9]) + (char)(Arquivo_Responsavel_text[10]) +
                                                (char)(Arquivo_Responsavel_text[11]) + (char)(Arquivo_Responsavel_text[12]) + 
                                                (char)(Arquivo_Responsavel_text[13]) + (char)(Arquivo_Responsavel_text[14]) +
                                                (char)(Arquivo_Responsavel_text[15]) + (char)(Arquivo_Responsavel_text[16]) + 
                                                (char)(Arquivo_Responsavel_text[17]) + (char)(Arquivo_Responsavel_text[18]) +
                                                (char)(Arquivo_Responsavel_text[19]) + (char)(Arquivo_Responsavel_text[20]) + 
                                                (char)(Arquivo_Responsavel_text[21]) + (char)(Arquivo_Responsavel_text[22]) +
                                                (char)(Arquivo_Responsavel_text[23]) + (char)(Arquivo_Responsavel_text[24]) + 
                                                (char)(Arquivo_Responsavel_text[25]) + (char)(Arquivo_Responsavel_text[26]) +
                                                (char)(Arquivo_Responsavel_text[27]) + (char)(Arquivo_Responsavel_text[28]) +
                                                (char)(Arquivo_Responsavel_text[29]);

                    // The revision is built from three ASCII digits, where 48 is the code of the
                    // digit zero. Example: the digits 0, 2, 8 give 0*100 + 2*10 + 8 = 28, the
                    // lowest revision that carries the next two blocks.
                    revisao_arquivo = (Arquivo_Versao_text[6] - 48) * 100 + (Arquivo_Versao_text[7] - 48) * 10 + (Arquivo_Versao_text[8] - 48);
                    // Below revision 28 the reader goes straight to the samples. In that case
                    // calibracao and identifica_xb_rl keep their earlier contents and the memory
                    // tab is not selected.
                    if (revisao_arquivo >= 28)
                    {
                        for (int i = 0; i < 53; i++)
                            calibracao[i] = br.ReadByte();

                        for (int i = 0; i < 220; i++) 
                            identifica_xb_rl[i] = br.ReadByte();

                        // add_IdentificaIO_txt_void runs only after identifica_xb_rl has been
                        // refilled from the file.
                        add_IdentificaIO_txt_void();
                        tabControl1.SelectedTab = tabPage_memoria;
                    }

                    // The sample block is 30720 bytes, which is 768 samples of 40 bytes and
                    // matches the 768 passed to grafico_oscilo below. Adding up the fixed fields,
                    // a revision 28 file is read through byte 32511 and an older file through byte
                    // 32238.
                    for (long i = 0; i < 30720; i++)
                    {
                        oscilo_buffer[i] = br.ReadByte();
                    }
                                        
                    br.Close();
                    fs.Close();
                    // The message is shown in yellow; gravar_arquivo_oscilo_void sets the colour
                    // back to SystemColors.Window.
                    textBox_mensagens.Text = "Programação em tela = Arquivo (" + fileName + ")";
                    textBox_mensagens.BackColor = Color.Yellow;

                    // The two configuration buttons take the dark grey or the system colour that
                    // matches the selected theme.
                    if (radioButton_Tema_Escuro.Checked)
                    {
                        button_ler_config_icone.BackColor = Color.FromArgb(64, 64, 64);
                        button_ler_arquivo_config.BackColor = Color.FromArgb(64, 64, 64);
                    }
                    else
                    {
                        button_ler_config_icone.BackColor = SystemColors.Control;
                        button_ler_arquivo_config.BackColor = SystemColors.Control;
                    }
                    pictureBox_Comunicacao.BackgroundImage = SerialURP.Properties.Resources.Comunicação_Icone_URP_60xx;
                    toolTip1.SetToolTip(pictureBox_Comunicacao, "Configurações do Relé ou Arquivo carregado");

                    // The companion text has the same name with its last four characters replaced,
                    // so a.ros becomes a.hdr. It is read as UTF-8, the encoding File.CreateText
                    // uses when saving it. When it is absent, oscilo_text_default fills the box
                    // instead.
                    fileName = fileName.Substring(0, fileName.Length - 4) + ".hdr";
                    if (File.Exists(fileName)) //Check if file is there
                        richTextBox_oscilo.Text = File.ReadAllText(fileName, System.Text.Encoding.UTF8);
                    else
                        oscilo_text_default();

                    // Each view flag is true only while its view method runs and is cleared
                    // straight after.
                    config_geral1_view_run = true;
                    geral1_view();
                    config_geral1_view_run = false;

                    config_es_view_run = true;
                    config_es_view();
                    config_es_view_run = false;

                    setX_view();

                    config_geral2_view_run = true;
                    geral2_view();
                    config_geral2_view_run = false;

                    EnableButton();
                    EnableConfig();

                    // Of the on-screen flags, only oscilo_em_tela is left true.
                    arquivo_lido = true;
                    eventos_em_tela = false;
                    perfil_em_tela = false;
                    rms_em_tela = false;
                    oscilo_em_tela = true;
                    oscilo_binarias_em_tela = false;

                    // The peaks must be computed before grafico_oscilo, which takes them as its
                    // current and voltage scale arguments.
                    ler_maior_corrente_tensao_oscilo();
                    grafico_oscilo(oscilo_buffer, 768, maior_corrente_float, maior_tensao_float);
                    response_ganhos_oscilo();
                    // The current coefficient depends on the product: CONFIG_a_I_1A for 5500-1 and
                    // 6000-1, otherwise 0.1752281f. The voltage coefficient is always CONFIG_a_V.
                    if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
                        coeficiente_corrente = CONFIG_a_I_1A;
                    else
                        coeficiente_corrente = 0.1752281f;
                    coeficiente_tensao = CONFIG_a_V;
                    panelFunctionDiagram_Atualiza_Medidas();
                }
                else
                {
                    // In the rejected case the reader and stream are closed, the measurements tab
                    // is shown, and the message names Produto_text.
                    br.Close();
                    fs.Close();

                    tabControl1.SelectedTab = tabPage_medicoes;

                    textBox_mensagens.Text = "Identificador de arquivo não compatível com o " + Produto_text;
                }
            }
        }
        /// <summary>
        /// Button handler that only delegates to gravar_arquivo_oscilo_void.
        /// </summary>
        private void button_gravar_arquivo_oscilo_Click(object sender, EventArgs e)
        {
            gravar_arquivo_oscilo_void();
        }
        private void gravar_arquivo_oscilo_void()
        {
            // Writes the .ros binary in the layout ler_arquivo_oscilo_void reads, then .dat, .cfg
            // and .hdr files with the same base name.
            int localint = 0;
            int RegistroNumero = 0;

            SaveFileDialog save_file = new SaveFileDialog();
            save_file.InitialDirectory = path;
            save_file.Filter = "Arquivos de registro e COMTRADE (*.ros *.hdr *.cfg *.dat)|*.ros;*.hdr;*.cfg;*.dat;";
            save_file.Title = "Gravar arquivos de registro";

            // The dialog result is not checked; the file name test below is what decides whether
            // anything is written.
            save_file.ShowDialog();

            if (save_file.FileName != "")
            {
                // The last four characters are replaced whatever extension was chosen, so
                // registro.cfg becomes registro.ros and all four outputs share one base name.
                save_file.FileName = save_file.FileName.Substring(0, save_file.FileName.Length - 4) + ".ros";
                if (File.Exists(save_file.FileName)) //Check if file is there
                {
                    // The existing file is deleted first because FileMode.CreateNew throws
                    // IOException when the file already exists.
                    File.Delete(save_file.FileName);
                }

                FileStream fs = new FileStream(save_file.FileName, FileMode.CreateNew);
                BinaryWriter bw = new BinaryWriter(fs);

                indice_do_atributo = 3;
                bw.Write(tipo_versao[indice_do_atributo]);
                bw.Write(tipo_versao[indice_do_atributo + 1]);

                indice_do_atributo = 5;
                bw.Write(tipo_versao[indice_do_atributo]);
                bw.Write(tipo_versao[indice_do_atributo + 1]);

                // The version bytes written come from Versao_text, one byte per char, not from the
                // Arquivo_Versao_text read in from a loaded file.
                bw.Write((byte)Versao_text[0]);
                bw.Write((byte)Versao_text[1]);
                bw.Write((byte)Versao_text[2]);
                bw.Write((byte)Versao_text[3]);
                bw.Write((byte)Versao_text[4]);
                bw.Write((byte)Versao_text[5]);
                bw.Write((byte)Versao_text[6]);
                bw.Write((byte)Versao_text[7]);
                bw.Write((byte)Versao_text[8]);

                // Same offset rule as the reader: 40 bytes taken from medidas_reg_1 starting at
                // medidas_atributo_1[297].
                indice_do_atributo = 295;
                for (int i = 0; i < 40; i++) 
                    bw.Write(medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2] + i]);

                for (int i = 0; i < 223; i++) 
                    bw.Write(config_geral1[i]);
                
                for (int i = 0; i < 183; i++)
                    bw.Write(config_es[i]);

                for (int i = 0; i < 203; i++)
                    bw.Write(config_set1[i]);

                for (int i = 0; i < 203; i++)
                    bw.Write(config_set2[i]);

                for (int i = 0; i < 203; i++)
                    bw.Write(config_set3[i]);

                for (int i = 0; i < 203; i++)
                    bw.Write(config_set4[i]);

                for (int i = 0; i < 145; i++) 
                    bw.Write(config_geral2[i]);

                for (int i = 0; i < 19; i++)
                    bw.Write(oscilo_ganhos[i]);

                // Each text field is written at a fixed width of 16 bytes: its chars first, then
                // spaces (byte 32) to fill the width. Example: ABC gives localint 2, so 3 chars
                // and 13 spaces are written; an empty box gives localint -1 and 16 spaces; 20
                // chars are cut to the first 16. The (byte) cast keeps only the low 8 bits of each
                // char.
                if (!(maskedTextBox_OA.TextLength > 16))
                    localint = maskedTextBox_OA.TextLength - 1;
                else
                    localint = 15;
                RegistroNumero = 0;
                for (; RegistroNumero <= localint; RegistroNumero++)
                    bw.Write((byte)maskedTextBox_OA.Text[RegistroNumero]);
                for (; RegistroNumero < 16; RegistroNumero++)
                    bw.Write((byte)32);

                // OS also uses 16 bytes, DATA 10, Equipamento 11 and Responsavel 30, which are the
                // same widths the reader expects.
                if (!(maskedTextBox_OS.TextLength > 16))
                    localint = maskedTextBox_OS.TextLength - 1;
                else
                    localint = 15;
                RegistroNumero = 0;
                for (; RegistroNumero <= localint; RegistroNumero++)
                    bw.Write((byte)maskedTextBox_OS.Text[RegistroNumero]);
                for (; RegistroNumero < 16; RegistroNumero++)
                    bw.Write((byte)32);

                if (!(maskedTextBox_DATA.TextLength > 10))
                    localint = maskedTextBox_DATA.TextLength - 1;
                else
                    localint = 9;
                RegistroNumero = 0;
                for (; RegistroNumero <= localint; RegistroNumero++)
                    bw.Write((byte)maskedTextBox_DATA.Text[RegistroNumero]);
                for (; RegistroNumero < 10; RegistroNumero++)
                    bw.Write((byte)32);

                if (!(maskedTextBox_Equipamento.TextLength > 11))
                    localint = maskedTextBox_Equipamento.TextLength - 1;
                else
                    localint = 10;
                RegistroNumero = 0;
                for (; RegistroNumero <= localint; RegistroNumero++)
                    bw.Write((byte)maskedTextBox_Equipamento.Text[RegistroNumero]);
                for (; RegistroNumero < 11; RegistroNumero++)
                    bw.Write((byte)32);

                if (maskedTextBox_Responsavel.TextLength <= 30)
                    localint = maskedTextBox_Responsavel.TextLength - 1;
                else
                    localint = 29;
                RegistroNumero = 0;
                for (; RegistroNumero <= localint; RegistroNumero++)
                    bw.Write((byte)maskedTextBox_Responsavel.Text[RegistroNumero]);
                for (; RegistroNumero < 30; RegistroNumero++)
                    bw.Write((byte)32);

                // These 273 bytes are always written. The reader reads them only when the version
                // digits saved above give a revision of 28 or more.
                for (int i = 0; i < 53; i++) 
                    bw.Write(calibracao[i]);

                for (int i = 0; i < 220; i++)  
                    bw.Write(identifica_xb_rl[i]);

                // The 30720 sample bytes close the binary file.
                for (long i = 0; i < 30720; i++)
                {
                    bw.Write(oscilo_buffer[i]);
                }
                bw.Close();
                fs.Close();


                // For the .dat file, make_oscilo_dat_void replaces work_txt with the sample lines,
                // and those lines are written under the same base name.
                save_file.FileName = save_file.FileName.Substring(0, save_file.FileName.Length - 4) + ".dat";

                make_oscilo_dat_void();

                if (File.Exists(save_file.FileName)) //Check if file is there
                {
                    File.Delete(save_file.FileName);
                }
                StreamWriter sw = File.CreateText(save_file.FileName);
                sw.Write(work_txt);
                sw.Close();

                // The .cfg file receives work_txt as make_oscilo_cfg_void leaves it, so this call
                // must come after the .dat text has been written out.
                save_file.FileName = save_file.FileName.Substring(0, save_file.FileName.Length - 4) + ".cfg";
                make_oscilo_cfg_void();

                if (File.Exists(save_file.FileName)) //Check if file is there
                {
                    File.Delete(save_file.FileName);
                }
                StreamWriter sw2 = File.CreateText(save_file.FileName);
                sw2.Write(work_txt);
                sw2.Close();

                // The .hdr file holds the rich text box contents, which ler_arquivo_oscilo_void
                // loads back from the file of the same name.
                save_file.FileName = save_file.FileName.Substring(0, save_file.FileName.Length - 4) + ".hdr";

                if (File.Exists(save_file.FileName)) //Check if file is there
                {
                    File.Delete(save_file.FileName);
                }
                StreamWriter sw3 = File.CreateText(save_file.FileName);
                sw3.Write(richTextBox_oscilo.Text);
                sw3.Close();
            }
            // This runs whether or not anything was written, clearing the yellow set when a file
            // was loaded.
            textBox_mensagens.BackColor = SystemColors.Window;
        }
        private void ler_maior_corrente_tensao_oscilo()
        {
            // Finds the largest current and voltage magnitude over QTY_PONTOS_OSCI samples of
            // oscilo_buffer, 40 bytes each. The results feed grafico_oscilo as its scales.
            maior_corrente_float = 0;
            maior_tensao_float = 0;

            float localfloat;

            int registro_oscilo = 0;

            // Bytes 6 to 13 of a sample give four currents and bytes 14 to 21 give four voltages.
            // In each pair the whole part is in the odd byte and the 1/256 steps in the even byte.
            for (registro_oscilo = 0; registro_oscilo < (QTY_PONTOS_OSCI); registro_oscilo++)
            {
                localfloat = oscilo_buffer[registro_oscilo * 40 + 7] + oscilo_buffer[registro_oscilo * 40 + 6] / 256f;
                // A value above 128 is folded to 256 minus itself to get a magnitude. Example:
                // bytes 128 and 255 give 255.5, which folds to 0.5; exactly 128 is kept as 128.
                if (localfloat > 128)
                    localfloat = 256 - localfloat;
                if (localfloat > maior_corrente_float)
                    maior_corrente_float = localfloat;

                localfloat = oscilo_buffer[registro_oscilo * 40 + 9] + oscilo_buffer[registro_oscilo * 40 + 8] / 256f;
                if (localfloat > 128)
                    localfloat = 256 - localfloat;
                if (localfloat > maior_corrente_float)
                    maior_corrente_float = localfloat;

                localfloat = oscilo_buffer[registro_oscilo * 40 + 11] + oscilo_buffer[registro_oscilo * 40 + 10] / 256f;
                if (localfloat > 128)
                    localfloat = 256 - localfloat;
                if (localfloat > maior_corrente_float)
                    maior_corrente_float = localfloat;

                localfloat = oscilo_buffer[registro_oscilo * 40 + 13] + oscilo_buffer[registro_oscilo * 40 + 12] / 256f;
                if (localfloat > 128)
                    localfloat = 256 - localfloat;
                if (localfloat > maior_corrente_float)
                    maior_corrente_float = localfloat;

                localfloat = oscilo_buffer[registro_oscilo * 40 + 15] + oscilo_buffer[registro_oscilo * 40 + 14] / 256f;
                if (localfloat > 128)
                    localfloat = 256 - localfloat;
                if (localfloat > maior_tensao_float)
                    maior_tensao_float = localfloat;

                localfloat = oscilo_buffer[registro_oscilo * 40 + 17] + oscilo_buffer[registro_oscilo * 40 + 16] / 256f;
                if (localfloat > 128)
                    localfloat = 256 - localfloat;
                if (localfloat > maior_tensao_float)
                    maior_tensao_float = localfloat;

                localfloat = oscilo_buffer[registro_oscilo * 40 + 19] + oscilo_buffer[registro_oscilo * 40 + 18] / 256f;
                if (localfloat > 128)
                    localfloat = 256 - localfloat;
                if (localfloat > maior_tensao_float)
                    maior_tensao_float = localfloat;

                localfloat = oscilo_buffer[registro_oscilo * 40 + 21] + oscilo_buffer[registro_oscilo * 40 + 20] / 256f;
                if (localfloat > 128)
                    localfloat = 256 - localfloat;
                if (localfloat > maior_tensao_float)
                    maior_tensao_float = localfloat;
            }
            // Near-zero maxima are replaced by 1, so a record with no signal still gets a nonzero
            // scale. The thresholds differ: 0.02 for voltage and 0.002 for current.
            if (maior_tensao_float < 0.02f)
                maior_tensao_float = 1;
            if (maior_corrente_float < 0.002f)
                maior_corrente_float = 1;
        }
        private void make_oscilo_dat_void()
        {
            // Fills work_txt with one line per sample: the sample number from 1, a time counter,
            // then eight scaled channel values, separated by commas and ending in CRLF. It
            // overwrites work_txt and the first eight entries of ganhos.
            float localfloat = 0;
            int channel = 0;
            int registro_oscilo = 0;

            int local_time = 0;

            work_txt = "";
            // ganhos[k] is the gain for the k-th channel pair, found below as (channel - 6) / 2,
            // so offset 6 uses ganhos[0] and offset 20 uses ganhos[7].
            ganhos[0] = (float)ganho_cal_ia_x1_mod;
            ganhos[1] = (float)ganho_cal_ib_x1_mod;
            ganhos[2] = (float)ganho_cal_ic_x1_mod;
            ganhos[3] = (float)ganho_cal_id_x1_mod;
            ganhos[4] = (float)ganho_cal_va_mod;
            ganhos[5] = (float)ganho_cal_vb_mod;
            ganhos[6] = (float)ganho_cal_vc_mod;
            ganhos[7] = (float)ganho_cal_vas_mod;

            for (registro_oscilo = 0; registro_oscilo < (QTY_PONTOS_OSCI); registro_oscilo++)
            {
                tmp_string = Convert.ToString(registro_oscilo + 1);
                work_txt = work_txt + tmp_string + ",";

                // The time column starts at 0 and grows by 1042 per sample, so the third sample
                // shows 2084.
                tmp_string = Convert.ToString(local_time);
                work_txt = work_txt + tmp_string + ",";

                channel = 6;
                while (channel < 22)
                {
                    // Each channel is a 16-bit value with the low byte first. Values above 32768
                    // are made negative by subtracting 65536, so 65535 gives -1.
                    localfloat = oscilo_buffer[registro_oscilo * 40 + (channel + 1)] * 256f + 
                                 oscilo_buffer[registro_oscilo * 40 + channel];
                    if (localfloat > 32768)
                        localfloat = -(65536 - localfloat);
                    localfloat *= ganhos[(channel - 6) / 2];
                    // The fraction is dropped and then 1 is added. Since % keeps the sign of the
                    // dividend, 12.7 becomes 13 and -3.4 becomes -2.
                    localfloat = localfloat - localfloat % 1 + 1;
                    
                    tmp_string = Convert.ToString(localfloat);
                    
                    work_txt = work_txt + tmp_string;
                    // No comma follows the last channel at offset 20, so each line has ten fields.
                    if (channel < 20)                    
                        work_txt = work_txt + ",";                    
                    
                    channel = channel + 2;
                }
                work_txt = work_txt + "\r\n";
                local_time = local_time + 1042;
            }
        }
    }
}
