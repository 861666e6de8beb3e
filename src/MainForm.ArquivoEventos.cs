/*
 * Saves the event record in eventos_buffer as a binary .rev file, along with the device version
 * data, configuration tables, calibration and the operator's form fields, then writes the same
 * events as a column-separated .txt report beside it. Report rows come from scanning consecutive
 * points of eventos_buffer for status bits that change. The v3 branch writes each piece straight
 * to the file, while the older branch has add_eventos_txt_void build the whole text in the shared
 * field work_txt first. Both paths share buffer_rel, label_dia and label_hora as scratch state.
 * The remaining handlers switch chart views, toggle the profile between two curve families, and
 * show and accept the remote-relay warning.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;


namespace Microsoft.Samples.SerialTest {
    public partial class MainForm : System.Windows.Forms.Form {
        /// <summary>
        /// Writes both files from one dialog result, in a fixed order: the binary .rev is closed
        /// before the .txt is created. The .rev layout is purely positional, so any reader must
        /// consume its blocks in exactly the order and counts written here.
        /// </summary>
        private void gravar_arquivo_eventos_void() {
            // salva o arquivo binario de registro (.rev) de eventos e um arquivo .txt para leitura e relatorio 
            int u, t;
            // The value returned by ShowDialog is not checked; a cancel is detected only by
            // FileName staying empty below.
            System.Windows.Forms.SaveFileDialog GETSTRING = new System.Windows.Forms.SaveFileDialog();
            GETSTRING.InitialDirectory = path;
            GETSTRING.Filter = "Arquivos de registro (*.rev *.txt)|*.rev;*.txt";
            GETSTRING.Title = "Gravar arquivos de registro";
            GETSTRING.ShowDialog();

            // An empty FileName means no file was chosen. In that case nothing is written and the
            // message box keeps its current text and colour.
            if (GETSTRING.FileName != "") {
                // The last four characters are cut off and ".rev" is appended, whichever extension
                // was picked, so "rele01.txt" becomes "rele01.rev". The cut assumes the name ends
                // in a four-character extension.
                GETSTRING.FileName = GETSTRING.FileName.Substring(0, GETSTRING.FileName.Length - 4) + ".rev";

                // FileMode.CreateNew throws an IOException when the file already exists, so an
                // earlier file with this name is removed first.
                if (System.IO.File.Exists(GETSTRING.FileName)) {
                    System.IO.File.Delete(GETSTRING.FileName);
                }

                // BinaryWriter.Write picks its overload from each argument's type, so the width of
                // every block below follows the element type of its source array.
                System.IO.FileStream DATASTREAM = new System.IO.FileStream(GETSTRING.FileName, System.IO.FileMode.CreateNew);
                System.IO.BinaryWriter WRITER = new System.IO.BinaryWriter(DATASTREAM);

                // indice_do_atributo is a class field, not a local, so setting it here is visible
                // elsewhere; this method leaves it at 295.
                indice_do_atributo = 3;

                // The header starts with tipo_versao entries 3 and 4, followed by entries 5 and 6.
                WRITER.Write(tipo_versao[indice_do_atributo + 0]);
                WRITER.Write(tipo_versao[indice_do_atributo + 1]);

                indice_do_atributo = 5;

                WRITER.Write(tipo_versao[indice_do_atributo + 0]);
                WRITER.Write(tipo_versao[indice_do_atributo + 1]);

                // Nine characters of Versao_text come next. Each is cast to Byte, which keeps only
                // the low 8 bits of the char, and the string must hold at least nine characters or
                // the indexer throws.
                WRITER.Write((Byte)Versao_text[0]);
                WRITER.Write((Byte)Versao_text[1]);
                WRITER.Write((Byte)Versao_text[2]);
                WRITER.Write((Byte)Versao_text[3]);
                WRITER.Write((Byte)Versao_text[4]);
                WRITER.Write((Byte)Versao_text[5]);
                WRITER.Write((Byte)Versao_text[6]);
                WRITER.Write((Byte)Versao_text[7]);
                WRITER.Write((Byte)Versao_text[8]);

                indice_do_atributo = 295;

                // Forty entries of medidas_reg_1 are written, starting at the offset stored in
                // medidas_atributo_1[297], because indice_do_atributo is 295 and 2 is added to it.
                for (u = 0; u < 40; u++)
                    WRITER.Write(medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2] + u]);

                // The configuration blocks follow with fixed counts: 223, 183, four blocks of 203,
                // then 145. Each source array must be at least that long.
                for (u = 0; u < 223; u++)
                    WRITER.Write(config_geral1[u]);

                for (u = 0; u < 183; u++)
                    WRITER.Write(config_es[u]);

                for (u = 0; u < 203; u++)
                    WRITER.Write(config_set1[u]);

                for (u = 0; u < 203; u++)
                    WRITER.Write(config_set2[u]);

                for (u = 0; u < 203; u++)
                    WRITER.Write(config_set3[u]);

                for (u = 0; u < 203; u++)
                    WRITER.Write(config_set4[u]);

                for (u = 0; u < 145; u++)
                    WRITER.Write(config_geral2[u]);

                // Each operator text field is written as a fixed-width run of single bytes. t is
                // the last index to copy, capped so at most 16 characters go out, and the second
                // loop pads with spaces. With 5 characters, t is 4, indices 0 to 4 are written, u
                // ends at 5 and 11 spaces follow, giving 16 in total. With 20 characters, t is 15
                // and no padding is added. An empty field gives t = -1 and sixteen spaces.
                if (maskedTextBox_OA.TextLength > 16)
                    t = 15;
                else t = maskedTextBox_OA.TextLength - 1;

                for (u = 0; u <= t; u++)
                    WRITER.Write((Byte)maskedTextBox_OA.Text[u]);

                for (; u < 16; u++)
                    WRITER.Write((Byte)' ');

                if (maskedTextBox_OS.TextLength > 16)
                    t = 15;
                else t = maskedTextBox_OS.TextLength - 1;

                for (u = 0; u <= t; u++)
                    WRITER.Write((Byte)maskedTextBox_OS.Text[u]);

                for (; u < 16; u++)
                    WRITER.Write((Byte)' ');

                // Same fixed-width scheme as above, 10 characters wide.
                if (maskedTextBox_DATA.TextLength > 10)
                    t = 9;
                else t = maskedTextBox_DATA.TextLength - 1;

                for (u = 0; u <= t; u++)
                    WRITER.Write((Byte)maskedTextBox_DATA.Text[u]);

                for (; u < 10; u++)
                    WRITER.Write((Byte)' ');

                // Same scheme, 11 characters wide.
                if (maskedTextBox_Equipamento.TextLength > 11)
                    t = 10;
                else t = maskedTextBox_Equipamento.TextLength - 1;

                for (u = 0; u <= t; u++)
                    WRITER.Write((Byte)maskedTextBox_Equipamento.Text[u]);

                for (; u < 11; u++)
                    WRITER.Write((Byte)' ');

                // Same scheme, 30 characters wide.
                if (maskedTextBox_Responsavel.TextLength > 30)
                    t = 29;
                else t = maskedTextBox_Responsavel.TextLength - 1;

                for (u = 0; u <= t; u++)
                    WRITER.Write((Byte)maskedTextBox_Responsavel.Text[u]);

                for (; u < 30; u++)
                    WRITER.Write((Byte)' ');

                // After the text fields come 53 calibration entries and then 220 identification
                // entries.
                for (u = 0; u < 53; u++)
                    WRITER.Write(calibracao[u]);

                for (u = 0; u < 220; u++)
                    WRITER.Write(identifica_xb_rl[u]);

                // The length of the event block depends on the event-format version. Above 2.99,
                // QTY_BYTES_EVENTOS_v3 entries are written; otherwise QTY_BYTES_EVENTOS_FINAL
                // entries are written.
                if (versao_float_eventos > 2.99f) {
                    for (u = 0; u < QTY_BYTES_EVENTOS_v3; u++)
                        WRITER.Write(eventos_buffer[u]);
                }
                else {
                    for (u = 0; u < QTY_BYTES_EVENTOS_FINAL; u++)
                        WRITER.Write(eventos_buffer[u]);
                }

                // The writer is closed before its stream, so the .rev file is complete on disk
                // before the text report is started.
                WRITER.Close();
                DATASTREAM.Close();

                //================================================================
                GETSTRING.FileName = GETSTRING.FileName.Substring(0, GETSTRING.FileName.Length - 4) + ".txt";

                // The name now ends in the ".rev" set above, so cutting four characters and adding
                // ".txt" gives a report with the same base name in the same folder.
                if (System.IO.File.Exists(GETSTRING.FileName)) {
                    System.IO.File.Delete(GETSTRING.FileName);
                }

                StreamWriter stream_writer = System.IO.File.CreateText(GETSTRING.FileName);

                // *****************************************************
                if (versao_float_eventos > 2.99f) {
                    float valor;
                    int registro, linha;
                    int k;
                    byte mask3, mask1, mask2;

                    // The column header, held in work_txt, depends on ImagemTermica. For "IT" the
                    // last columns are the thermal-image ones; otherwise they are I2(Q) and the
                    // three delta columns. In this branch the header reaches the file together
                    // with the first event row, because the first Write sends work_txt before it
                    // is cleared.
                    if (ImagemTermica == "IT") work_txt = "REGISTRO " + COLUNA + "DATA/HORA               " + COLUNA + "EVENTO                       " + COLUNA + "ESTADO " + COLUNA + "IA         " + COLUNA + "IB         " + COLUNA + "IC         " + COLUNA +
                            "IGS        " + COLUNA + "IN         " + COLUNA + "VA         " + COLUNA + "VB         " + COLUNA + "VC         " + COLUNA + "VAS        " + COLUNA +
                            "VN         " + COLUNA + "Im49I1     " + COLUNA + "F          " + COLUNA + "Im49A      " + COLUNA + "Im49B      " + COLUNA + "Im49C      " + LINHA;
                    else work_txt = "REGISTRO " + COLUNA + "DATA/HORA               " + COLUNA + "EVENTO                       " + COLUNA + "ESTADO " + COLUNA + "IA         " + COLUNA + "IB         " + COLUNA + "IC         " + COLUNA +
                            "IGS        " + COLUNA + "IN         " + COLUNA + "VA         " + COLUNA + "VB         " + COLUNA + "VC         " + COLUNA + "VAS        " + COLUNA +
                            "VN         " + COLUNA + "I2(Q)      " + COLUNA + "F          " + COLUNA + "deltaF     " + COLUNA + "deltaV     " + COLUNA + "deltaANG   " + LINHA;

                    // Status bytes 22 to 45 of each point (24 bytes, 192 bits) are scanned bit by
                    // bit. For each bit, the points are walked in order, and every change between
                    // point registro - 1 and point registro yields one row. Rows are therefore
                    // grouped by event bit first and by point second, not sorted by time.
                    for (linha = 22; linha < 46; linha++) {
                        for (mask3 = 0; mask3 < 8; mask3++) {
                            // Starting at 1 means point 0 only serves as the baseline for point 1;
                            // it can never produce a row itself.
                            for (registro = 1; registro < QTY_PONTOS_EVENTOS_v3; registro++) {
                                // mask2 isolates bit mask3 of the status byte in the previous
                                // point, and mask1 isolates the same bit in the current point.
                                // Each point occupies QTY_BYTES_PONTO_EVENTOS bytes, so point n
                                // starts at n * QTY_BYTES_PONTO_EVENTOS.
                                mask2 = (byte)(0x01 << mask3);
                                mask2 = (byte)((int)eventos_buffer[(registro - 1) * QTY_BYTES_PONTO_EVENTOS + linha] & (int)mask2);
                                mask1 = (byte)(0x01 << mask3);
                                mask1 = (byte)((int)eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + linha] & (int)mask1);
                                // Only a transition produces a row; a bit that stays set or stays
                                // clear across the two points is skipped.
                                if (mask1 != mask2) {
                                    // The timestamp is the first six bytes of the point, read
                                    // little-endian into a 48-bit value and stored in the field
                                    // time_tic_dnp. For example, bytes 0x10, 0x27 and four zeros
                                    // give 0x2710 = 10000.
                                    time_tic_dnp = ((System.Int64)eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 5] << 40)
                                        + ((System.Int64)eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 4] << 32)
                                        + ((System.Int64)eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 3] << 24)
                                        + ((System.Int64)eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 2] << 16)
                                        + ((System.Int64)eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 1] << 8)
                                        + eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS];

                                    // The timestamp divided by 1000 must lie strictly between the
                                    // two bounds. If it does not, this branch drops the whole row,
                                    // so a point with a blank or out-of-range clock produces no
                                    // output.
                                    if ((time_tic_dnp / 1000) > 946684800L && (time_tic_dnp / 1000) < 3124224000L) {
                                        time_tic_dnp_new = time_tic_dnp;
                                        // TIME_DNP_PARA_BCD takes its input from time_tic_dnp_new,
                                        // which is why the value is copied there first. The lines
                                        // below read its results from buffer_rel.
                                        TIME_DNP_PARA_BCD();
                                        // Values of 9 or less get a leading "0", so 7 prints as
                                        // "07". The date label is formed as buffer_rel[2] /
                                        // buffer_rel[1] / (buffer_rel[0] + 2000).
                                        if (buffer_rel[1] > 9) space_string1 = "";
                                        else space_string1 = "0";
                                        if (buffer_rel[2] > 9) space_string2 = "";
                                        else space_string2 = "0";
                                        label_dia.Text = space_string2 + System.Convert.ToString(buffer_rel[2]) + "/" + space_string1 + System.Convert.ToString(buffer_rel[1]) + "/" +
                                                         System.Convert.ToString(buffer_rel[0] + 2000);

                                        if (buffer_rel[3] > 9) space_string0 = "";
                                        else space_string0 = "0";
                                        if (buffer_rel[4] > 9) space_string1 = "";
                                        else space_string1 = "0";
                                        if (buffer_rel[5] > 9) space_string2 = "";
                                        else space_string2 = "0";
                                        // Hours, minutes and seconds are padded the same way. The
                                        // three digits after the dot are buffer_rel[6], [7] and
                                        // [8] joined with no padding, so 1, 2, 3 print as ".123".
                                        // label_dia and label_hora are on-form labels used as
                                        // scratch here, so their displayed text changes as a side
                                        // effect.
                                        label_hora.Text = space_string0 + System.Convert.ToString(buffer_rel[3]) + ":" + space_string1 + System.Convert.ToString(buffer_rel[4]) + ":" + space_string2 + System.Convert.ToString(buffer_rel[5]) +
                                                          "." + System.Convert.ToString(buffer_rel[6]) + System.Convert.ToString(buffer_rel[7]) + System.Convert.ToString(buffer_rel[8]);

                                        // Point numbers in the report are one above the loop
                                        // index: point registro is printed as registro + 1.
                                        work_txt = work_txt + System.Convert.ToString(registro + 1) + " ;" + label_dia.Text + " " + label_hora.Text + " ;";

                                        // k numbers the event bit across all status bytes. Byte
                                        // 23, bit 2 gives (23 - 22) * 8 + 2 = 10, which selects
                                        // the text from texto_eventos_6402 for "IT" and from
                                        // texto_eventos otherwise.
                                        k = (linha - 22) * 8 + mask3;
                                        if (ImagemTermica == "IT") work_txt = work_txt + texto_eventos_6402[k] + COLUNA;
                                        else work_txt = work_txt + texto_eventos[k] + COLUNA;

                                        // ON means the bit is set in the current point; OFF means
                                        // it was just cleared.
                                        if (mask1 != 0) work_txt += "ON" + COLUNA;
                                        else work_txt += "OFF" + COLUNA;
                                        stream_writer.Write(work_txt);
                                        work_txt = "";

                                        // Each analogue value is a two-byte fixed-point number:
                                        // the higher-offset byte is the integer part and the lower
                                        // one is the fraction in 256ths. With byte 7 = 5 and byte
                                        // 6 = 128 the value is 5.5; times an rtc_FN_float of 40
                                        // that gives 220. For products "5500-1" and "6000-1" it is
                                        // then divided by 5, giving 44. convert_data_to_string
                                        // leaves its text in tmp_string.
                                        valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 7] +
                                                      eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 6] / 256.0);
                                        valor = valor * (float)rtc_FN_float;
                                        if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
                                            valor = valor / 5.0f;
                                        convert_data_to_string(valor);
                                        work_txt = work_txt + tmp_string + COLUNA;
                                        stream_writer.Write(work_txt);
                                        work_txt = "";

                                        valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 9] +
                                                      eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 8] / 256.0);
                                        valor = valor * (float)rtc_FN_float;
                                        if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
                                            valor = valor / 5.0f;
                                        convert_data_to_string(valor);
                                        work_txt = work_txt + tmp_string + COLUNA;
                                        stream_writer.Write(work_txt);
                                        work_txt = "";

                                        valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 11] +
                                                      eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 10] / 256.0);
                                        valor = valor * (float)rtc_FN_float;
                                        if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
                                            valor = valor / 5.0f;
                                        convert_data_to_string(valor);
                                        work_txt = work_txt + tmp_string + COLUNA;
                                        stream_writer.Write(work_txt);
                                        work_txt = "";

                                        // This column is scaled by rtc_GS_float instead, with the
                                        // same product division. It is also divided by 4 when
                                        // NaoSensivel is an empty string.
                                        valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 13] +
                                                      eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 12] / 256.0);
                                        valor = valor * (float)rtc_GS_float;
                                        if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
                                            valor = valor / 5.0f;
                                        if (NaoSensivel == "")
                                            valor = valor / 4.0f;
                                        convert_data_to_string(valor);
                                        work_txt = work_txt + tmp_string + COLUNA;
                                        stream_writer.Write(work_txt);
                                        work_txt = "";

                                        // This column reads bytes 46 and 47, which lie later in
                                        // the point than the voltages, but it is written here to
                                        // keep the header's column order.
                                        valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 47] +
                                                      eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 46] / 256.0);
                                        valor = valor * (float)rtc_FN_float;
                                        if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
                                            valor = valor / 5.0f;
                                        convert_data_to_string(valor);
                                        work_txt = work_txt + tmp_string + COLUNA;
                                        stream_writer.Write(work_txt);
                                        work_txt = "";

                                        // Voltage columns are scaled by rtp_float, doubled when
                                        // versao_float is between 4.99 and 6.99 or between 7.99
                                        // and 9.99. Because && binds tighter than ||, the second
                                        // pair forms its own range: a version of 5.2 is doubled,
                                        // while 7.0 is not.
                                        valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 15] +
                                                      eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 14] / 256.0);
                                        if ((versao_float > 4.99f && versao_float < 6.99f) || versao_float > 7.99f && versao_float < 9.99f)
                                            valor = valor * rtp_float * 2.0f;
                                        else valor = valor * rtp_float;
                                        convert_data_to_string(valor);
                                        work_txt = work_txt + tmp_string + COLUNA;
                                        stream_writer.Write(work_txt);
                                        work_txt = "";

                                        valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 17] +
                                                      eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + QTY_REGISTROS_PONTO_PC] / 256.0);
                                        if ((versao_float > 4.99f && versao_float < 6.99f) || versao_float > 7.99f && versao_float < 9.99f)
                                            valor = valor * rtp_float * 2.0f;
                                        else valor = valor * rtp_float;
                                        convert_data_to_string(valor);
                                        work_txt = work_txt + tmp_string + COLUNA;
                                        stream_writer.Write(work_txt);
                                        work_txt = "";

                                        valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 19] +
                                                      eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 18] / 256.0);
                                        if ((versao_float > 4.99f && versao_float < 6.99f) || versao_float > 7.99f && versao_float < 9.99f)
                                            valor = valor * rtp_float * 2.0f;
                                        else valor = valor * rtp_float;
                                        convert_data_to_string(valor);
                                        work_txt = work_txt + tmp_string + COLUNA;
                                        stream_writer.Write(work_txt);
                                        work_txt = "";

                                        valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 21] +
                                                      eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 20] / 256.0);
                                        if ((versao_float > 4.99f && versao_float < 6.99f) || versao_float > 7.99f && versao_float < 9.99f)
                                            valor = valor * rtp_float * 2.0f;
                                        else valor = valor * rtp_float;
                                        convert_data_to_string(valor);
                                        work_txt = work_txt + tmp_string + COLUNA;
                                        stream_writer.Write(work_txt);
                                        work_txt = "";

                                        valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 49] +
                                                      eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 48] / 256.0);
                                        if ((versao_float > 4.99f && versao_float < 6.99f) || versao_float > 7.99f && versao_float < 9.99f)
                                            valor = valor * rtp_float * 2.0f;
                                        else valor = valor * rtp_float;
                                        convert_data_to_string(valor);
                                        work_txt = work_txt + tmp_string + COLUNA;
                                        stream_writer.Write(work_txt);
                                        work_txt = "";

                                        // Bytes 52 and 53 use the current ratio and product
                                        // division. The four columns after it, at bytes 50-51,
                                        // 54-55, 56-57 and 58-59, are written as decoded, with no
                                        // ratio applied.
                                        valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 53] +
                                                      eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 52] / 256.0);
                                        valor = valor * (float)rtc_FN_float;
                                        if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
                                            valor = valor / 5.0f;
                                        convert_data_to_string(valor);
                                        work_txt = work_txt + tmp_string + COLUNA;
                                        stream_writer.Write(work_txt);
                                        work_txt = "";

                                        valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 51] +
                                                      eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 50] / 256.0);
                                        convert_data_to_string(valor);
                                        work_txt = work_txt + tmp_string + COLUNA;
                                        stream_writer.Write(work_txt);
                                        work_txt = "";

                                        valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 55] +
                                                      eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 54] / 256.0);
                                        convert_data_to_string(valor);
                                        work_txt = work_txt + tmp_string + COLUNA;
                                        stream_writer.Write(work_txt);
                                        work_txt = "";

                                        valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 57] +
                                                      eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 56] / 256.0);
                                        convert_data_to_string(valor);
                                        work_txt = work_txt + tmp_string + COLUNA;
                                        stream_writer.Write(work_txt);
                                        work_txt = "";

                                        valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 59] +
                                                      eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 58] / 256.0);
                                        convert_data_to_string(valor);
                                        // The last column of each row ends the line with LINHA.
                                        work_txt = work_txt + tmp_string + COLUNA + LINHA;
                                        stream_writer.Write(work_txt);
                                        work_txt = "";
                                    }
                                }
                            }
                        }
                    }
                }
                else {
                    // For the older format, add_eventos_txt_void builds the whole report, header
                    // included, in work_txt, and it is written here in one call.
                    add_eventos_txt_void();
                    stream_writer.Write(work_txt);
                }

                // Closing the writer flushes the report to disk.
                stream_writer.Close();
                //====================================================================

                textBox_mensagens.Text = "";
                // After both files are written, the message box is cleared and its background
                // returns to the normal window colour.
                textBox_mensagens.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        //====================================================================
        private void add_eventos_txt_void() {
            // Builds the report for the older event format in the field work_txt and leaves it
            // there for the caller to write; nothing goes to a file here. The scan covers status
            // bytes 22 to 40 (19 bytes, 152 event bits) over QTY_PONTOS_EVENTOS points, and each
            // column is decoded as in the v3 branch of gravar_arquivo_eventos_void.
            float valor;
            int registro, linha;
            int k;
            byte mask3, mask1, mask2;

            // This header is always the non-"IT" one, and the event text below always comes from
            // texto_eventos.
            work_txt = "REGISTRO " + COLUNA + "DATA/HORA               " + COLUNA + "EVENTO                       " + COLUNA + "ESTADO " + COLUNA + "IA         " + COLUNA + "IB         " + COLUNA + "IC         " + COLUNA +
                            "IGS        " + COLUNA + "IN         " + COLUNA + "VA         " + COLUNA + "VB         " + COLUNA + "VC         " + COLUNA + "VAS        " + COLUNA +
                            "VN         " + COLUNA + "I2(Q)      " + COLUNA + "F          " + COLUNA + "deltaF     " + COLUNA + "deltaV     " + COLUNA + "deltaANG   " + LINHA;
            for (linha = 22; linha < 41; linha++) {
                for (mask3 = 0; mask3 < 8; mask3++) {
                    // As in the v3 path, point 0 is only the baseline, and rows are grouped by
                    // event bit before point order.
                    for (registro = 1; registro < QTY_PONTOS_EVENTOS; registro++) {
                        mask2 = (byte)(0x01 << mask3);
                        mask2 = (byte)((int)eventos_buffer[(registro - 1) * QTY_BYTES_PONTO_EVENTOS + linha] & (int)mask2);
                        mask1 = (byte)(0x01 << mask3);
                        mask1 = (byte)((int)eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + linha] & (int)mask1);
                        if (mask1 != mask2) {
                            time_tic_dnp = ((System.Int64)eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 5] << 40)
                                + ((System.Int64)eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 4] << 32)
                                + ((System.Int64)eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 3] << 24)
                                + ((System.Int64)eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 2] << 16)
                                + ((System.Int64)eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 1] << 8)
                                + eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS];

                            // Unlike the v3 path, a failed range check does not skip the row. The
                            // date and time are then formatted from the values buffer_rel already
                            // holds.
                            if ((time_tic_dnp / 1000) > 946684800L && (time_tic_dnp / 1000) < 3124224000L) {
                                time_tic_dnp_new = time_tic_dnp;
                                TIME_DNP_PARA_BCD();
                            }
                            if (buffer_rel[1] > 9) space_string1 = "";
                            else space_string1 = "0";
                            if (buffer_rel[2] > 9) space_string2 = "";
                            else space_string2 = "0";
                            label_dia.Text = space_string2 + System.Convert.ToString(buffer_rel[2]) + "/" + space_string1 + System.Convert.ToString(buffer_rel[1]) + "/" +
                                             System.Convert.ToString(buffer_rel[0] + 2000);

                            if (buffer_rel[3] > 9) space_string0 = "";
                            else space_string0 = "0";
                            if (buffer_rel[4] > 9) space_string1 = "";
                            else space_string1 = "0";
                            if (buffer_rel[5] > 9) space_string2 = "";
                            else space_string2 = "0";
                            label_hora.Text = space_string0 + System.Convert.ToString(buffer_rel[3]) + ":" + space_string1 + System.Convert.ToString(buffer_rel[4]) + ":" + space_string2 + System.Convert.ToString(buffer_rel[5]) +
                                              "." + System.Convert.ToString(buffer_rel[6]) + System.Convert.ToString(buffer_rel[7]) + System.Convert.ToString(buffer_rel[8]);

                            // Rows accumulate in work_txt by repeated concatenation, so the entire
                            // report sits in memory before the caller writes it.
                            work_txt = work_txt + System.Convert.ToString(registro + 1) + " ;" + label_dia.Text + " " + label_hora.Text + " ;";

                            // Same bit numbering as the v3 path: byte 24, bit 0 gives k = 16.
                            k = (linha - 22) * 8 + mask3;

                            work_txt = work_txt + texto_eventos[k] + COLUNA;

                            if (mask1 != 0) work_txt += "ON" + COLUNA;
                            else work_txt += "OFF" + COLUNA;

                            // Decoded as in the v3 path: the integer byte is at the higher offset
                            // and the fraction, in 256ths, at the lower one. Bytes 7 = 2 and 6 =
                            // 64 give 2.25 before scaling.
                            valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 7] +
                                          eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 6] / 256.0);
                            valor = valor * (float)rtc_FN_float;
                            if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
                                valor = valor / 5.0f;
                            convert_data_to_string(valor);
                            work_txt = work_txt + tmp_string + COLUNA;

                            valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 9] +
                                          eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 8] / 256.0);
                            valor = valor * (float)rtc_FN_float;
                            if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
                                valor = valor / 5.0f;
                            convert_data_to_string(valor);
                            work_txt = work_txt + tmp_string + COLUNA;

                            valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 11] +
                                          eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 10] / 256.0);
                            valor = valor * (float)rtc_FN_float;
                            if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
                                valor = valor / 5.0f;
                            convert_data_to_string(valor);
                            work_txt = work_txt + tmp_string + COLUNA;

                            valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 13] +
                                          eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 12] / 256.0);
                            valor = valor * (float)rtc_GS_float;
                            if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
                                valor = valor / 5.0f;
                            // The ground column gets the same extra division by 4 when NaoSensivel
                            // is empty.
                            if (NaoSensivel == "")
                                valor = valor / 4.0f;
                            convert_data_to_string(valor);
                            work_txt = work_txt + tmp_string + COLUNA;

                            valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 47] +
                                          eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 46] / 256.0);
                            valor = valor * (float)rtc_FN_float;
                            if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
                                valor = valor / 5.0f;
                            convert_data_to_string(valor);
                            work_txt = work_txt + tmp_string + COLUNA;

                            // Voltage scaling depends on versao_float exactly as in the v3 path:
                            // doubled inside either version range.
                            valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 15] +
                                          eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 14] / 256.0);
                            if ((versao_float > 4.99f && versao_float < 6.99f) || versao_float > 7.99f && versao_float < 9.99f)
                                valor = valor * rtp_float * 2.0f;
                            else valor = valor * rtp_float;
                            convert_data_to_string(valor);
                            work_txt = work_txt + tmp_string + COLUNA;

                            valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 17] +
                                          eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + QTY_REGISTROS_PONTO_PC] / 256.0);
                            if ((versao_float > 4.99f && versao_float < 6.99f) || versao_float > 7.99f && versao_float < 9.99f)
                                valor = valor * rtp_float * 2.0f;
                            else valor = valor * rtp_float;
                            convert_data_to_string(valor);
                            work_txt = work_txt + tmp_string + COLUNA;

                            valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 19] +
                                          eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 18] / 256.0);
                            if ((versao_float > 4.99f && versao_float < 6.99f) || versao_float > 7.99f && versao_float < 9.99f)
                                valor = valor * rtp_float * 2.0f;
                            else valor = valor * rtp_float;
                            convert_data_to_string(valor);
                            work_txt = work_txt + tmp_string + COLUNA;

                            valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 21] +
                                          eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 20] / 256.0);
                            if ((versao_float > 4.99f && versao_float < 6.99f) || versao_float > 7.99f && versao_float < 9.99f)
                                valor = valor * rtp_float * 2.0f;
                            else valor = valor * rtp_float;
                            convert_data_to_string(valor);
                            work_txt = work_txt + tmp_string + COLUNA;

                            valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 49] +
                                          eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 48] / 256.0);
                            if ((versao_float > 4.99f && versao_float < 6.99f) || versao_float > 7.99f && versao_float < 9.99f)
                                valor = valor * rtp_float * 2.0f;
                            else valor = valor * rtp_float;
                            convert_data_to_string(valor);
                            work_txt = work_txt + tmp_string + COLUNA;

                            valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 53] +
                                          eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 52] / 256.0);
                            valor = valor * (float)rtc_FN_float;
                            if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
                                valor = valor / 5.0f;
                            convert_data_to_string(valor);
                            work_txt = work_txt + tmp_string + COLUNA;

                            valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 51] +
                                          eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 50] / 256.0);
                            convert_data_to_string(valor);
                            work_txt = work_txt + tmp_string + COLUNA;

                            valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 55] +
                                          eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 54] / 256.0);
                            convert_data_to_string(valor);
                            work_txt = work_txt + tmp_string + COLUNA;

                            valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 57] +
                                          eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 56] / 256.0);
                            convert_data_to_string(valor);
                            work_txt = work_txt + tmp_string + COLUNA;

                            valor = (float)(eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 59] +
                                          eventos_buffer[(registro) * QTY_BYTES_PONTO_EVENTOS + 58] / 256.0);
                            convert_data_to_string(valor);
                            // Each row ends with LINHA, and nothing is written out between rows.
                            work_txt = work_txt + tmp_string + COLUNA + LINHA;
                        }
                    }
                }
            }
        } // fim add_eventos_txt_void

        //====================================================================
        private void button_view_perfil_Click(object sender, System.EventArgs e) {
            // The label text is set before the profile view is redrawn by
            // button_view_perfil_Click_QTY_PONTOS_PC.
            label616.Text = " = Próximo registro";

            button_view_perfil_Click_QTY_PONTOS_PC();
        }

        //====================================================================
        private void button_view_oscilo_Click(object sender, System.EventArgs e) {
            // ler_maior_corrente_tensao_oscilo runs first. grafico_oscilo then receives
            // oscilo_buffer, the constant 768, and the fields maior_corrente_float and
            // maior_tensao_float.
            ler_maior_corrente_tensao_oscilo();
            grafico_oscilo(oscilo_buffer, 768, maior_corrente_float, maior_tensao_float);
        }

        //====================================================================
        private void button_view_eventos_Click(object sender, System.EventArgs e) {
            // Event formats above 2.99 use a paged window. The scrollbar Maximum is set to 10
            // before Value is assigned, because assigning a Value outside Minimum..Maximum throws
            // ArgumentOutOfRangeException.
            if (versao_float_eventos > 2.99f) {
                hScrollBar_window_evento_perfil.Maximum = 10;
                localiza_ultimo_evento();
                // localiza_ultimo_evento runs before ponto_recente_eventos_view is read. The
                // result becomes both the page field and the scrollbar position, and then the
                // window is redrawn.
                evento_perfil_pagina_view = ponto_recente_eventos_view;
                hScrollBar_window_evento_perfil.Value = evento_perfil_pagina_view;
                hScrollBar_window_evento_void();
            }
            else {
                // Older formats draw directly from eventos_buffer with 384 and the letter in
                // evento_em_tela_tipo. Any value other than "A" to "E" draws nothing.
                localiza_ultimo_evento_v2();
                switch (evento_em_tela_tipo) {
                    case "A":
                        grafico_eventos(eventos_buffer, 384, 'A');
                        break;
                    case "B":
                        grafico_eventos(eventos_buffer, 384, 'B');
                        break;
                    case "C":
                        grafico_eventos(eventos_buffer, 384, 'C');
                        break;
                    case "D":
                        grafico_eventos(eventos_buffer, 384, 'D');
                        break;
                    case "E":
                        grafico_eventos(eventos_buffer, 384, 'E');
                        break;
                }
            }
        }

        //====================================================================
        private void button_perfil_coseno_fi_Click(object sender, System.EventArgs e) {
            perfil_coseno_fi_troca();
        }

        //====================================================================
        private void perfil_coseno_fi_troca() {
            // The column labels depend only on ImagemTermica, not on the current profile type, so
            // they are the same whichever way the toggle goes.
            if (ImagemTermica == "IT") {
                label_I2.Text = "Im49RT";
                label_deltaF.Text = "Im49A";
                label_deltaV.Text = " Im49B";
                label_deltaANG.Text = "  Im49C";
            }
            else {
                label_I2.Text = "Temperatura";
                label_deltaF.Text = "c.A";
                label_deltaV.Text = "c.B";
                label_deltaANG.Text = "c.C";
            }

            if (ImagemTermica == "IT") {
                // In "IT" mode the type flips between the U and T families. The case of the letter
                // is chosen by versao_float_perfil, upper-case below 3.3, so 'U' at version 3.5
                // becomes 't'.
                if ((perfil_tipo == 'U') || (perfil_tipo == 'u'))
                {
                    if (versao_float_perfil < 3.3f)
                        perfil_tipo = 'T';
                    else perfil_tipo = 't';

                    // Switching to T hides label_IGS and maskedTextBox_ID. Switching back to U
                    // resets the IA, IB and IC labels.
                    label_IGS.Visible = false;
                    maskedTextBox_ID.Visible = false;

                    // In both directions the window is refreshed, the latest profile is located,
                    // and then the measurement panel is updated, in that order.
                    hScrollBar_window_perfil_void();
                    localiza_ultimo_perfil();
                    panelFunctionDiagram_Atualiza_Medidas();
                }
                else {
                    if (versao_float_perfil < 3.3f)
                        perfil_tipo = 'U';
                    else perfil_tipo = 'u';

                    label_IA.Text = "IA";
                    label_IB.Text = "IB";
                    label_IC.Text = "IC";

                    hScrollBar_window_perfil_void();
                    localiza_ultimo_perfil();
                    panelFunctionDiagram_Atualiza_Medidas();
                }
            }
            else {
                // Outside "IT" the type alternates between 'I' and 'C'; any type other than 'I'
                // becomes 'I'.
                if (perfil_tipo == 'I') {
                    perfil_tipo = 'C';
                    label_IGS.Visible = false;
                    maskedTextBox_ID.Visible = false;

                    // Profile versions strictly between 9.42 and 9.99 use the scrolling window.
                    // Other versions locate the last profile, read the largest values, and call
                    // grafico_pc with perfil_buffer, 960 and the new type letter.
                    if (versao_float_perfil > 9.42f && versao_float_perfil < 9.99f) {
                        hScrollBar_window_perfil_void();
                        localiza_ultimo_perfil();
                    }
                    else {
                        localliza_ultimo_perfil_v2();
                        ler_maior_corrente_tensao_perfil_v2();
                        grafico_pc(perfil_buffer, 960, maior_corrente_float, maior_tensao_float, 'C', maior_imagem_float);
                    }

                    panelFunctionDiagram_Atualiza_Medidas();
                }
                else {
                    perfil_tipo = 'I';
                    label_IA.Text = "IA";
                    label_IB.Text = "IB";
                    label_IC.Text = "IC";
                    // Same version split as in the 'C' branch, with 'I' passed to grafico_pc.
                    if (versao_float_perfil > 9.42f && versao_float_perfil < 9.99f) {
                        hScrollBar_window_perfil_void();
                        localiza_ultimo_perfil();
                    }
                    else {
                        localliza_ultimo_perfil_v2();
                        ler_maior_corrente_tensao_perfil_v2();
                        grafico_pc(perfil_buffer, 960, maior_corrente_float, maior_tensao_float, 'I', maior_imagem_float);
                    }

                    panelFunctionDiagram_Atualiza_Medidas();
                }
            }
        }

        //====================== 
        private void button_chave_Click(object sender, System.EventArgs e) {
            // Places and shows the warning box and the confirm and cancel buttons, and hides
            // button_chave until the enable handler shows it again. The warning says that remote
            // operation of the output relays opens or closes the circuit breaker.
            richTextBox3.Location = new System.Drawing.Point(620, 380);
            richTextBox3.Name = "richTextBox3";
            richTextBox3.Size = new System.Drawing.Size(350, 80);
            richTextBox3.TabIndex = 408;
            richTextBox3.Text = "                     *** ATENÇÃO ***" + LINHA + "A ATUAÇÃO REMOTA DOS RELÉS DE SAÍDA" + LINHA + "PROVOCA A ABERTURA OU FECHAMENTO" + LINHA + "DO DISJUNTOR.";
            richTextBox3.Visible = true;

            button_cancelar_atuacao_remota.Visible = true;
            button_cancelar_atuacao_remota.Location = new System.Drawing.Point(823, 355);
            button_cancelar_atuacao_remota.Size = new System.Drawing.Size(80, 23);

            button_habilitar_atuacao_remota.Visible = true;
            button_habilitar_atuacao_remota.Location = new System.Drawing.Point(737, 355);
            button_habilitar_atuacao_remota.Size = new System.Drawing.Size(80, 23);

            button_chave.Visible = false;
        }

        //====================================================================
        private void button_habilitar_atuacao_remota_Click(object sender, System.EventArgs e) {
            // The cyclic checkbox is unchecked before any control is enabled.
            checkBox_ciclico.CheckState = CheckState.Unchecked;

            // Accepting the warning enables groupBox23, groupBox25, groupBox92 and the two reset
            // buttons, hides the warning box and both buttons, and shows button_chave again.
            groupBox23.Enabled = true;
            richTextBox3.Visible = false;
            button_cancelar_atuacao_remota.Visible = false;
            button_habilitar_atuacao_remota.Visible = false;
            groupBox25.Enabled = true;
            groupBox92.Enabled = true;
            button_chave.Visible = true;
            button_reset_49.Enabled = true;
            button_reset_66.Enabled = true;
        }
    }
    //====================================================================
    //====================================================================
    //====================================================================
}
//====================================================================
