/*
 * Refreshes the on-screen readout for the chart point under the cursor. It picks one of five
 * display modes from the *_em_tela flags and moves the cursor marker. It then decodes that point's
 * 48-bit timestamp and channel values from work_buffer at a stride set by the mode, scales them by
 * the transformer ratios and writes them as text into the masked text boxes. In the oscillography
 * modes it also derives 16-sample RMS values, phase angles against a chosen reference and
 * symmetrical sequence components, then draws a phasor diagram into one of two panels depending on
 * which cursors are fixed. Every text value passes through the shared tmp_string field, and
 * rtp_float is doubled for some versao_float values and restored in a finally block. The timestamp
 * is range-checked before anything is shown; a bad time blanks the value boxes and the date
 * labels.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32.SafeHandles;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Expects mouse_x to hold the cursor column already. It reads mouse_x, the *_em_tela mode
        /// flags, both fixou_cursor flags, work_buffer and the ratio and calibration fields. It
        /// writes text boxes, labels, panel and marker positions, time_tic_dnp and tmp_string.
        /// Nothing is returned; every result is a side effect on the form. When more than one mode
        /// flag is set, each matching branch runs in turn and the last one to write a box wins.
        /// </summary>
        private void panelFunctionDiagram_Atualiza_Medidas()
        {

            // Value about to be shown in the current channel's box. It is reset to zero between
            // channels, so a channel the active mode has no branch for shows 0 rather than the
            // previous channel's value.
            float deltatemp = 0;

            // Decoded sample per channel. In oscillography modes the same variable holds the
            // instantaneous value first and is then reused as scratch inside the RMS and angle
            // loops, so what it holds depends on which loop ran last.
            float temp_ia_float = 0;
            float temp_ib_float = 0;
            float temp_ic_float = 0;
            float temp_id_float = 0;
            float temp_in_float = 0;

            float temp_va_float = 0;
            float temp_vb_float = 0;
            float temp_vc_float = 0;
            float temp_vn_float = 0;
            float temp_vas_float = 0;

            float temp_i2_float = 0;
            float temp_f_float = 0;
            float temp_deltaf_float = 0;
            float temp_deltav_float = 0;
            float temp_deltaang_float = 0;

            float temp_i1_float = 0;
            float temp_i0_float = 0;
            float temp_v2_float = 0;
            float temp_v1_float = 0;
            float temp_v0_float = 0;

            // Scaled 16-sample RMS per channel, filled only in oscillography modes. They outlive
            // their channel's block because the reference-angle choice, the sequence sums and the
            // phasor scaling all read them later; in other modes they stay 0.
            float temp_rms_ia = 0;
            float temp_rms_ib = 0;
            float temp_rms_ic = 0;
            float temp_rms_id = 0;
            float temp_rms_in = 0;

            float temp_rms_va = 0;
            float temp_rms_vb = 0;
            float temp_rms_vc = 0;
            float temp_rms_vn = 0;

            // Absolute angle in degrees of each channel over the sample window, taken from Atan2.
            // These are turned into angles relative to the reference further down.
            float va_ang_calc = 0;
            float vb_ang_calc = 0;
            float vc_ang_calc = 0;
            float vas_ang_calc = 0;

            float ia_ang_calc = 0;
            float ib_ang_calc = 0;
            float ic_ang_calc = 0;
            float id_ang_calc = 0;

            // Angles of the derived sequence phasors, kept for the vector drawing. Outside
            // oscillography modes they keep their initial 0.
            float temp_i0_ang_calc = 0;
            float temp_i1_ang_calc = 0;
            float temp_i2_ang_calc = 0;

            float temp_v0_ang_calc = 0;
            float temp_v1_ang_calc = 0;
            float temp_v2_ang_calc = 0;

            // Channel angles relative to the reference phasor after calibration offsets, folded
            // into -180..180. The sequence sums and the vector drawing use these rather than the
            // absolute *_ang_calc values, so they must be filled before either runs.
            float diferenca_ia_vs_va_ang = 0;
            float diferenca_ib_vs_va_ang = 0;
            float diferenca_ic_vs_va_ang = 0;
            float diferenca_id_vs_va_ang = 0;
            float diferenca_in_vs_va_ang = 0;

            float diferenca_va_vs_va_ang = 0;
            float diferenca_vb_vs_va_ang = 0;
            float diferenca_vc_vs_va_ang = 0;
            float diferenca_vas_vs_va_ang = 0;

            // temp_angulo is scratch for each folded angle. temp_angulo_base is the absolute angle
            // every displayed angle is measured from; it stays 0 when no channel is strong enough
            // to be the reference.
            float temp_angulo = 0;
            float temp_angulo_base = 0;

            // Set once the first channel above its threshold has been taken as the reference, so
            // later candidates in the priority list are skipped.
            bool indicador_angulo_base = false;

            // For versao_float above 9.42, except exactly 9.99, rtp_float is doubled for the rest
            // of the method: 9.5 or 10.0 double it, while 9.42 and 9.99 do not. Perfil, RMS and
            // event voltages use the doubled ratio as it is. The oscillography voltages divide by
            // 2 under the same test, which cancels it. The finally block undoes the doubling under
            // the identical condition, so all these tests must change together.
            if (((versao_float > 9.42f) && (versao_float < 9.99f)) || (versao_float > 9.99f))
            {
                // temp_float is a form field, not a local. It holds the original ratio until the
                // finally block copies it back, so any write to temp_float before then would
                // change the restored rtp_float.
                temp_float = rtp_float;
                rtp_float = rtp_float * 2;
            }

            // Only NullReferenceException is caught and ignored. That abandons the update part-way
            // and leaves whatever boxes were already written on screen. Any other exception, such
            // as a bad index into work_buffer, still passes through the finally block and
            // propagates to the caller.
            try
            {
                // mouse_x is a field, so this clamp persists after the call: a cursor past the
                // oscillography record is pulled to column 767 for this update and later ones.
                if ((oscilo_em_tela) && (mouse_x >= QTY_PONTOS_OSCI))
                {
                    mouse_x = 767;
                }

                // Same lasting clamp for the events view, to column 383. With the two-pixel event
                // spacing below, 383 puts the marker at x = 866, next to the 867 that column 767
                // gives in oscillography.
                if ((eventos_em_tela) && (mouse_x >= QTY_PONTOS_EVENTOS))
                {
                    mouse_x = 383;
                }

                // Only the active mode's point count bounds the cursor. The two oscillography
                // modes also refuse negative columns; the other modes do not test for them. If no
                // mode matches, the form is left as it was apart from the clamps above.
                if ((perfil_em_tela && mouse_x < QTY_PONTOS_PC) ||
                    (rms_em_tela && mouse_x < QTY_PONTOS_RMS_5min) ||
                    (eventos_em_tela && mouse_x < QTY_PONTOS_EVENTOS) ||
                    (oscilo_em_tela && mouse_x < QTY_PONTOS_OSCI && mouse_x >= 0) ||
                    (oscilo_binarias_em_tela && mouse_x < QTY_PONTOS_OSCI && mouse_x >= 0))
                {
                    // The readout and time labels update while at least one cursor is still free.
                    // Once both fixou_cursor flags are set, the shown values freeze. The phasor
                    // block after this one sits outside this test, but it draws nothing when both
                    // cursors are fixed.
                    if ((!fixou_cursor_1) || (!fixou_cursor_2))
                    {
                        //Descobre se está muito próximo do lado direito, para evitar o overflow do grafico.
                        if ((oscilo_em_tela) && (mouse_x >= 580))
                        {
                            // From column 580 rightwards both phasor panels move to x = 100 so
                            // they do not cover the cursor; the two panels stack at y = 0 and y =
                            // 180.
                            panel_fasores1.Location = new System.Drawing.Point(100, 0);
                            panel_fasores2.Location = new System.Drawing.Point(100, 180);
                        }

                        if ((oscilo_em_tela) && (mouse_x <= 188))
                        {
                            // At column 188 and below they move to x = 688 instead. Between 189
                            // and 579 the panels stay wherever the last move left them.
                            panel_fasores1.Location = new System.Drawing.Point(688, 0);
                            panel_fasores2.Location = new System.Drawing.Point(688, 180);
                        }


                        //Atualiza ponto selecionado
                        if (perfil_em_tela)
                        {
                            // Perfil and RMS charts draw one pixel per point with no left margin,
                            // so the marker's x equals mouse_x.
                            pictureBox3.Location = new System.Drawing.Point(mouse_x, 0);
                            // Shows a 1-based index across pages of 480 points: page 2 with
                            // mouse_x 9 gives 2 * 480 + 10 = 970.
                            tmp_string = System.Convert.ToString((evento_perfil_pagina_view * 480) + (mouse_x + 1));
                        }


                        if (rms_em_tela)
                        {
                            // The RMS view has no paging here, so the label is simply mouse_x + 1.
                            pictureBox3.Location = new System.Drawing.Point(mouse_x, 0);
                            tmp_string = System.Convert.ToString(mouse_x + 1);
                        }


                        if (oscilo_em_tela)
                        {
                            // Oscillography charts start 100 pixels in, so the marker is shifted
                            // by that margin; the index shown stays 1-based.
                            pictureBox3.Location = new System.Drawing.Point(mouse_x + 100, 0);
                            tmp_string = System.Convert.ToString(mouse_x + 1);
                        }

                        if (oscilo_binarias_em_tela)
                        {
                            pictureBox3.Location = new System.Drawing.Point(mouse_x + 100, 0);
                            tmp_string = System.Convert.ToString(mouse_x + 1);
                        }


                        if (eventos_em_tela)
                        {
                            // Event points sit two pixels apart after the same 100-pixel margin,
                            // and pages hold 192 points. For example, mouse_x 5 on page 1 puts the
                            // marker at 110 and shows 198.
                            pictureBox3.Location = new System.Drawing.Point((mouse_x * 2) + 100, 0);
                            tmp_string = System.Convert.ToString((evento_perfil_pagina_view * 192) + (mouse_x + 1));
                        }

                        // tmp_string is shared by every formatter call below, so it must be copied
                        // to the label here before anything overwrites it.
                        label_coordenada_x.Text = tmp_string;


                        //time_tic_dnp

                        if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                        {
                            // Each oscillography point is 40 bytes and starts with a 48-bit
                            // little-endian timestamp in bytes 0-5: bytes 10 27 00 00 00 00 give
                            // 0x2710 = 10000. Each byte is cast to long before it is shifted; an
                            // int shift by 32 or 40 would wrap the shift count and scramble the
                            // value.
                            time_tic_dnp = ((long)work_buffer[(mouse_x * 40) + 5] << 40) +
                                        ((long)work_buffer[(mouse_x * 40) + 4] << 32) +
                                        ((long)work_buffer[(mouse_x * 40) + 3] << 24) +
                                        ((long)work_buffer[(mouse_x * 40) + 2] << 16) +
                                        ((long)work_buffer[(mouse_x * 40) + 1] << 8) +
                                        ((long)work_buffer[(mouse_x * 40) + 0]);
                        }


                        if (perfil_em_tela)
                        {
                            // Perfil points are 32 bytes, with the timestamp in the same first six
                            // bytes.
                            time_tic_dnp = ((long)work_buffer[(mouse_x * 32) + 5] << 40) +
                                        ((long)work_buffer[(mouse_x * 32) + 4] << 32) +
                                        ((long)work_buffer[(mouse_x * 32) + 3] << 24) +
                                        ((long)work_buffer[(mouse_x * 32) + 2] << 16) +
                                        ((long)work_buffer[(mouse_x * 32) + 1] << 8) +
                                        ((long)work_buffer[(mouse_x * 32) + 0]);
                        }

                        if ((rms_em_tela) && (mouse_x < QTY_PONTOS_RMS_5min))
                        {
                            // RMS mode has one clock for the whole 60-point ring. It is read
                            // little-endian from the fixed bytes 5424-5429 of work_buffer rather
                            // than from the point itself, and each point's time is derived from it
                            // below.
                            time_tic_dnp = ((long)work_buffer[5429] << 40) +
                                        ((long)work_buffer[5428] << 32) +
                                        ((long)work_buffer[5427] << 24) +
                                        ((long)work_buffer[5426] << 16) +
                                        ((long)work_buffer[5425] << 8) +
                                        ((long)work_buffer[5424]);


                            if (time_tic_dnp == 0)
                            {
                                // When that clock reads zero, rms1min_relogio supplies it in a
                                // different byte order: the pair at indices 4-5 is most
                                // significant, then 2-3, then 0-1, each pair taken high byte
                                // first.
                                time_tic_dnp = ((long)rms1min_relogio[4] << 40) +
                                            ((long)rms1min_relogio[5] << 32) +
                                            ((long)rms1min_relogio[2] << 24) +
                                            ((long)rms1min_relogio[3] << 16) +
                                            ((long)rms1min_relogio[0] << 8) +
                                            ((long)rms1min_relogio[1]);

                                // With the fallback clock only the first 60 columns get a time.
                                // For mouse_x 60 or more it is zeroed, and after the offset below
                                // it still fails the range test, so the readout is blanked.
                                if (mouse_x >= 60)
                                    time_tic_dnp = 0;
                            }

                            // Points are 1000 ms apart. ordenar_rms has already turned the
                            // 60-slot ring so that the oldest point is first and the newest
                            // (ponto_recente) is last, at mouse_x = 59, 1 s before the clock; so
                            // mouse_x = 0 is 60 s back.
                            time_tic_dnp = time_tic_dnp - ((60 - mouse_x) * 1000);
                        }


                        if (eventos_em_tela)
                        {
                            time_tic_dnp = ((long)work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 5] << 40) +
                                        ((long)work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 4] << 32) +
                                        ((long)work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 3] << 24) +
                                        ((long)work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 2] << 16) +
                                        ((long)work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 1] << 8) +
                                        ((long)work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 0]);
                        }


                        // Values are shown only when the timestamp in whole seconds (time_tic_dnp
                        // / 1000, integer division) lies strictly between these two bounds. A zero
                        // or garbage timestamp sends control to the else branch that blanks the
                        // boxes. The same test is repeated before the date labels.
                        if ((time_tic_dnp / 1000) > 946684800 && (time_tic_dnp / 1000) < 3124224000 && (time_tic_dnp != 0))
                        {
                            // Calcula corrente a e grava em maskedTextBox_IA
                            if (perfil_em_tela)
                            {
                                // Perfil and event values are unsigned 8.8 fixed point, with the
                                // integer part in the higher byte. Bytes 0x80 then 5 give 5 +
                                // 128/256 = 5.5, which is then multiplied by rtc_FN_float.
                                temp_ia_float = (float)(work_buffer[(mouse_x * 32) + 7] + work_buffer[(mouse_x * 32) + 6] / 256f);
                                deltatemp = temp_ia_float * rtc_FN_float;
                                // For these two SelecaoProduto values the scaled current is
                                // divided by 5: 5.5 with a ratio of 40 becomes 220, then 44. The
                                // same division recurs for most perfil and event currents in this
                                // method, but never in the RMS or oscillography branches.
                                if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) deltatemp /= 5;
                            }

                            if (rms_em_tela)
                            {
                                // RMS points are 18 bytes: nine two-byte fields for the three
                                // currents, the three voltages, then delta F, delta V and delta
                                // angle. The currents here use the same unsigned 8.8 form with the
                                // fraction byte first.
                                temp_ia_float = (float)(work_buffer[(mouse_x * 18) + 1] + work_buffer[(mouse_x * 18)] / 256f);
                                deltatemp = temp_ia_float * rtc_FN_float;
                            }

                            if (eventos_em_tela)
                            {
                                // Event points share the perfil offsets for IA to ID at a stride
                                // of QTY_BYTES_PONTO_EVENTOS. The fields for IN, VN, frequency, I2
                                // and the three deltas sit further on, at offsets 46-59.
                                temp_ia_float = (float)(work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 7] + work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 6] / 256f);
                                deltatemp = temp_ia_float * rtc_FN_float;
                                if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) deltatemp /= 5;
                            }

                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                // Sum of squared scaled samples over the window. It is declared
                                // inside each channel's block so every RMS starts from zero.
                                float temp_rms = 0;

                                // Instantaneous mode shows the single sample at the cursor. The
                                // RMS below is still computed because later parts of the method
                                // need temp_rms_ia in both modes.
                                if (radioButton_Instantaneo.Checked)
                                {
                                    // Oscillography samples are raw 16-bit counts with the high
                                    // byte at the odd offset: byte 7 = 0x01 and byte 6 = 0x2C give
                                    // 256 + 44 = 300.
                                    temp_ia_float = work_buffer[(mouse_x * 40) + 7] * 256f + work_buffer[(mouse_x * 40) + 6];
                                    // Two's-complement sign fix: 65535 becomes -1 and 40000
                                    // becomes -25536. The test is strict, so 32768 itself stays
                                    // +32768.
                                    if (temp_ia_float > 32768f) temp_ia_float = -(65536 - temp_ia_float);
                                    // Counts become input units through coeficiente_corrente and
                                    // the per-channel calibration gain, then primary units through
                                    // rtc_FN_float.
                                    temp_ia_float = temp_ia_float * coeficiente_corrente * ganho_cal_ia_x1_mod;
                                    deltatemp = temp_ia_float * rtc_FN_float;
                                }

                                // The window is the cursor sample plus the
                                // 15 samples before it. Near the start
                                // of the record, samples before index 0 count as zero instead of
                                // being read, which keeps the index from going negative. The early
                                // RMS values therefore come out low.
                                for (int j = 15; j >= 0; j--)
                                {
                                    if (mouse_x >= j)
                                    {   
                                        temp_ia_float = work_buffer[((mouse_x - j) * 40) + 7] * 256f + work_buffer[((mouse_x - j) * 40) + 6];
                                        if (temp_ia_float > 32768f) temp_ia_float = -(65536 - temp_ia_float);
                                        temp_ia_float = temp_ia_float * coeficiente_corrente * ganho_cal_ia_x1_mod;
                                    }
                                    else
                                    {
                                        temp_ia_float = 0;
                                    }
                                    temp_rms = temp_rms + temp_ia_float * temp_ia_float;
                                }

                                // The RMS is the square root of the squared sum divided by
                                // FRAC_2_RTC_RTP, taken in input units and then multiplied by the
                                // ratio. For a positive ratio this equals scaling every sample
                                // first.
                                temp_ia_float = (float)(Math.Sqrt(temp_rms / FRAC_2_RTC_RTP));
                                temp_ia_float = temp_ia_float * rtc_FN_float;
                                // Kept beyond this block for the reference-angle choice, the
                                // sequence sums and the phasor scaling.
                                temp_rms_ia = temp_ia_float;

                                // If neither radio button is checked, deltatemp stays 0 and the
                                // box shows 0.
                                if (radioButton_RMS.Checked) deltatemp = temp_ia_float;
                            }

                            // The box gets whatever tmp_string holds after convert_data_to_string
                            // returns, so the call must come right before the read with nothing
                            // touching tmp_string in between. The same pairing repeats for every
                            // box below.
                            convert_data_to_string(deltatemp);
                            maskedTextBox_IA.Text = tmp_string;

                            // Reset so that, if the active mode has no IB branch, the box shows 0
                            // instead of IA's value.
                            deltatemp = 0;

                            // Calcula corrente b e grava em maskedTextBox_IB
                            if (perfil_em_tela)
                            {
                                // In every layout IB sits two bytes after IA, and IC and ID follow
                                // at the next two-byte steps where the layout has them.
                                temp_ib_float = (float)(work_buffer[(mouse_x * 32) + 9] + work_buffer[(mouse_x * 32) + 8] / 256f);
                                deltatemp = temp_ib_float * rtc_FN_float;

                                if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) deltatemp /= 5;
                            }

                            if (rms_em_tela)
                            {
                                // In RMS points IB is at offsets 2-3.
                                temp_ib_float = (float)(work_buffer[(mouse_x * 18) + 3] + work_buffer[(mouse_x * 18) + 2] / 256f);
                                deltatemp = temp_ib_float * rtc_FN_float;
                            }

                            if (eventos_em_tela)
                            {
                                temp_ib_float = (float)(work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 9] + work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 8] / 256f);
                                deltatemp = temp_ib_float * rtc_FN_float;

                                if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) deltatemp /= 5;
                            }


                            // Same instantaneous value, 16-sample RMS and radio-button choice as
                            // for IA, using ganho_cal_ib_x1_mod.
                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                float temp_rms = 0;

                                if (radioButton_Instantaneo.Checked)
                                {
                                    temp_ib_float = work_buffer[(mouse_x * 40) + 9] * 256f + work_buffer[(mouse_x * 40) + 8];
                                    if (temp_ib_float > 32768f) temp_ib_float = -(65536 - temp_ib_float);
                                    temp_ib_float = temp_ib_float * coeficiente_corrente * ganho_cal_ib_x1_mod;
                                    deltatemp = temp_ib_float * rtc_FN_float;
                                }

                                for (int j = 15; j >= 0; j--)
                                {
                                    if (mouse_x >= j)
                                    {
                                        temp_ib_float = work_buffer[((mouse_x - j) * 40) + 9] * 256f + work_buffer[((mouse_x - j) * 40) + 8];
                                        if (temp_ib_float > 32768f) temp_ib_float = -(65536 - temp_ib_float);
                                        temp_ib_float = temp_ib_float * coeficiente_corrente * ganho_cal_ib_x1_mod;
                                    }
                                    else
                                    {
                                        temp_ib_float = 0;
                                    }
                                    temp_rms = temp_rms + temp_ib_float * temp_ib_float;
                                }

                                temp_ib_float = (float)(Math.Sqrt(temp_rms / FRAC_2_RTC_RTP));
                                temp_ib_float = temp_ib_float * rtc_FN_float;
                                temp_rms_ib = temp_ib_float;

                                if (radioButton_RMS.Checked) deltatemp = temp_ib_float;
                            }

                            convert_data_to_string(deltatemp);
                            maskedTextBox_IB.Text = tmp_string;

                            deltatemp = 0;

                            // Calcula corrente c e grava em maskedTextBox_IC
                            if (perfil_em_tela)
                            {
                                // IC follows the IA pattern at offsets 10-11, or 4-5 in RMS
                                // points.
                                temp_ic_float = (float)(work_buffer[(mouse_x * 32) + 11] + work_buffer[(mouse_x * 32) + 10] / 256f);
                                deltatemp = temp_ic_float * rtc_FN_float;
                                if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) deltatemp /= 5;
                            }

                            if (rms_em_tela)
                            {
                                temp_ic_float = (float)(work_buffer[(mouse_x * 18) + 5] + work_buffer[(mouse_x * 18) + 4] / 256f);
                                deltatemp = temp_ic_float * rtc_FN_float;
                            }

                            if (eventos_em_tela)
                            {
                                temp_ic_float = (float)(work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 11] + work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 10] / 256f);
                                deltatemp = temp_ic_float * rtc_FN_float;
                                if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) deltatemp /= 5;
                            }

                            // IC oscillography mirrors IA with its own gain. temp_rms_ic later
                            // decides whether IC can serve as the reference, and it helps set the
                            // current scale of the phasors.
                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                float temp_rms = 0;

                                if (radioButton_Instantaneo.Checked)
                                {
                                    temp_ic_float = work_buffer[(mouse_x * 40) + 11] * 256f + work_buffer[(mouse_x * 40) + 10];
                                    if (temp_ic_float > 32768f) temp_ic_float = -(65536 - temp_ic_float);
                                    temp_ic_float = temp_ic_float * coeficiente_corrente * ganho_cal_ic_x1_mod;
                                    deltatemp = temp_ic_float * rtc_FN_float;
                                }

                                for (int j = 15; j >= 0; j--)
                                {
                                    if (mouse_x >= j)
                                    {
                                        temp_ic_float = work_buffer[((mouse_x - j) * 40) + 11] * 256f + work_buffer[((mouse_x - j) * 40) + 10];
                                        if (temp_ic_float > 32768f) temp_ic_float = -(65536 - temp_ic_float);
                                        temp_ic_float = temp_ic_float * coeficiente_corrente * ganho_cal_ic_x1_mod;
                                    }
                                    else
                                    {
                                        temp_ic_float = 0;
                                    }
                                    temp_rms = temp_rms + temp_ic_float * temp_ic_float;
                                }

                                temp_ic_float = (float)(Math.Sqrt(temp_rms / FRAC_2_RTC_RTP));
                                temp_ic_float = temp_ic_float * rtc_FN_float;
                                temp_rms_ic = temp_ic_float;

                                if (radioButton_RMS.Checked) deltatemp = temp_ic_float;
                            }

                            convert_data_to_string(deltatemp);
                            maskedTextBox_IC.Text = tmp_string;

                            deltatemp = 0;

                            // Calcula corrente d e grava em maskedTextBox_ID
                            if (perfil_em_tela)
                            {
                                // ID is scaled by rtc_GS_float instead of rtc_FN_float. It has no
                                // RMS-view branch, so in that view its box shows 0.
                                temp_id_float = (float)(work_buffer[(mouse_x * 32) + 13] + work_buffer[(mouse_x * 32) + 12] / 256f);
                                deltatemp = temp_id_float * rtc_GS_float;
                                if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) deltatemp /= 5;
                                // The NaoSensivel test adds a further division by four; the event,
                                // instantaneous and RMS ID paths apply it the same way.
                                if (NaoSensivel == "") deltatemp /= 4;
                            }

                            if (eventos_em_tela)
                            {
                                temp_id_float = (float)(work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 13] + work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 12] / 256f);
                                deltatemp = temp_id_float * rtc_GS_float;
                                if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) deltatemp /= 5;
                                if (NaoSensivel == "") deltatemp /= 4;
                            }

                            // ID's RMS goes into temp_rms_id, which affects only the current full
                            // scale and the ID vector. ID is never a reference candidate and is
                            // left out of the sequence sums.
                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                float temp_rms = 0;

                                if (radioButton_Instantaneo.Checked)
                                {
                                    temp_id_float = work_buffer[(mouse_x * 40) + 13] * 256f + work_buffer[(mouse_x * 40) + 12];
                                    if (temp_id_float > 32768f) temp_id_float = -(65536 - temp_id_float);
                                    temp_id_float = temp_id_float * coeficiente_corrente * ganho_cal_id_x1_mod;
                                    deltatemp = temp_id_float * rtc_GS_float;
                                    if (NaoSensivel == "") deltatemp /= 4;
                                }

                                for (int j = 15; j >= 0; j--)
                                {
                                    if (mouse_x >= j)
                                    {
                                        temp_id_float = work_buffer[((mouse_x - j) * 40) + 13] * 256f + work_buffer[((mouse_x - j) * 40) + 12];
                                        if (temp_id_float > 32768f) temp_id_float = -(65536 - temp_id_float);
                                        temp_id_float = temp_id_float * coeficiente_corrente * ganho_cal_id_x1_mod;
                                    }
                                    else
                                    {
                                        temp_id_float = 0;
                                    }
                                    temp_rms = temp_rms + temp_id_float * temp_id_float;
                                }

                                temp_id_float = (float)(Math.Sqrt(temp_rms / FRAC_2_RTC_RTP));
                                temp_id_float = temp_id_float * rtc_GS_float;
                                if (NaoSensivel == "") temp_id_float /= 4;
                                temp_rms_id = temp_id_float;

                                if (radioButton_RMS.Checked) deltatemp = temp_id_float;
                            }

                            convert_data_to_string(deltatemp);
                            maskedTextBox_ID.Text = tmp_string;

                            // IN is read directly only in perfil and event modes. The RMS view has
                            // no IN branch, and in oscillography the box is filled later from the
                            // zero-sequence sum.
                            if (perfil_em_tela)
                            {
                                // Calcula corrente n e grava em maskedTextBox_IN
                                temp_in_float = (float)(work_buffer[(mouse_x * 32) + 15] + work_buffer[(mouse_x * 32) + 14] / 256f);
                                temp_in_float = temp_in_float * rtc_FN_float;
                                if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) temp_in_float /= 5;

                                convert_data_to_string(temp_in_float);
                                maskedTextBox_IN.Text = tmp_string;
                            }

                            if (eventos_em_tela)
                            {
                                // Event IN sits at offsets 46-47, past the channels shared with
                                // perfil.
                                temp_in_float = (float)(work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 47] + work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 46] / 256f);
                                temp_in_float = temp_in_float * rtc_FN_float;
                                if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) temp_in_float /= 5;

                                convert_data_to_string(temp_in_float);
                                maskedTextBox_IN.Text = tmp_string;
                            }

                            deltatemp = 0;

                            if (perfil_em_tela)
                            {
                                // Calcula tensao a e grava em maskedTextBox_VA
                                temp_va_float = (float)(work_buffer[(mouse_x * 32) + 17] + work_buffer[(mouse_x * 32) + 16] / 256f);
                                // Voltages use rtp_float, which for the versao_float range matched
                                // at the top holds the doubled ratio at this point.
                                deltatemp = temp_va_float * rtp_float;
                            }

                            if (rms_em_tela)
                            {
                                // In RMS points VA is at offsets 6-7, after the three currents.
                                temp_va_float = (float)(work_buffer[(mouse_x * 18) + 7] + work_buffer[(mouse_x * 18) + 6] / 256f);
                                deltatemp = temp_va_float * rtp_float;
                            }

                            if (eventos_em_tela)
                            {
                                temp_va_float = (float)(work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 15] + work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 14] / 256f);
                                deltatemp = temp_va_float * rtp_float;
                            }

                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                float temp_rms = 0;

                                if (radioButton_Instantaneo.Checked)
                                {
                                    temp_va_float = work_buffer[(mouse_x * 40) + 15] * 256f + work_buffer[(mouse_x * 40) + 14];
                                    if (temp_va_float > 32768f) temp_va_float = -(65536 - temp_va_float);
                                    temp_va_float = temp_va_float * coeficiente_tensao * ganho_cal_va_mod;

                                    // The division by 2 undoes the doubling made at the top for
                                    // the same versao_float range. With a ratio of 100 and version
                                    // 9.5, rtp_float is 200 here and the sample is multiplied by
                                    // 200 / 2 = 100.
                                    if ((versao_float > 9.42f && versao_float < 9.99f) || (versao_float > 9.99f)) deltatemp = (temp_va_float * rtp_float) / 2;
                                    else deltatemp = temp_va_float * rtp_float;
                                }

                                for (int j = 15; j >= 0; j--)
                                {
                                    if (mouse_x >= j)
                                    {
                                        temp_va_float = work_buffer[((mouse_x - j) * 40) + 15] * 256f + work_buffer[((mouse_x - j) * 40) + 14];
                                        if (temp_va_float > 32768f) temp_va_float = -(65536 - temp_va_float);
                                        temp_va_float = temp_va_float * coeficiente_tensao * ganho_cal_va_mod;
                                    }
                                    else
                                    {
                                        temp_va_float = 0;
                                    }
                                    temp_rms = temp_rms + temp_va_float * temp_va_float;
                                }

                                // Voltage RMS uses coeficiente_tensao and the per-channel gain,
                                // with the same zero-filled window as the currents.
                                temp_va_float = (float)(Math.Sqrt(temp_rms / FRAC_2_RTC_RTP));

                                // The same halving applies to the RMS, so temp_rms_va is in the
                                // undoubled scale that the reference threshold of 10 below is
                                // compared against.
                                if ((versao_float > 9.42f && versao_float < 9.99f) || (versao_float > 9.99f)) temp_va_float = (temp_va_float * rtp_float) / 2;
                                else temp_va_float = temp_va_float * rtp_float;

                                temp_rms_va = temp_va_float;

                                if (radioButton_RMS.Checked) deltatemp = temp_va_float;
                            }

                            convert_data_to_string(deltatemp);
                            maskedTextBox_VA.Text = tmp_string;

                            deltatemp = 0;

                            // VB and VC follow at the next two-byte offsets in every layout that
                            // carries them.
                            if (perfil_em_tela)
                            {
                                // Calcula tensao b e grava em maskedTextBox_VB
                                temp_vb_float = (float)(work_buffer[(mouse_x * 32) + 19] + work_buffer[(mouse_x * 32) + 18] / 256f);
                                deltatemp = temp_vb_float * rtp_float;
                            }

                            if (rms_em_tela)
                            {
                                temp_vb_float = (float)(work_buffer[(mouse_x * 18) + 9] + work_buffer[(mouse_x * 18) + 8] / 256f);
                                deltatemp = temp_vb_float * rtp_float;
                            }

                            if (eventos_em_tela)
                            {
                                temp_vb_float = (float)(work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 17] + work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 16] / 256f);
                                deltatemp = temp_vb_float * rtp_float;
                            }
 
                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                float temp_rms = 0;

                                if (radioButton_Instantaneo.Checked)
                                {
                                    temp_vb_float = work_buffer[(mouse_x * 40) + 17] * 256f + work_buffer[(mouse_x * 40) + 16];
                                    if (temp_vb_float > 32768f) temp_vb_float = -(65536 - temp_vb_float);
                                    temp_vb_float = temp_vb_float * coeficiente_tensao * ganho_cal_vb_mod;

                                    if ((versao_float > 9.42f && versao_float < 9.99f) || (versao_float > 9.99f)) deltatemp = (temp_vb_float * rtp_float) / 2;
                                    else deltatemp = temp_vb_float * rtp_float;
                                }

                                for (int j = 15; j >= 0; j--)
                                {
                                    if (mouse_x >= j)
                                    {
                                        temp_vb_float = work_buffer[((mouse_x - j) * 40) + 17] * 256f + work_buffer[((mouse_x - j) * 40) + 16];
                                        if (temp_vb_float > 32768f) temp_vb_float = -(65536 - temp_vb_float);
                                        temp_vb_float = temp_vb_float * coeficiente_tensao * ganho_cal_vb_mod;
                                    }
                                    else
                                    {
                                        temp_vb_float = 0;
                                    }
                                    temp_rms = temp_rms + temp_vb_float * temp_vb_float;
                                }

                                temp_vb_float = (float)(Math.Sqrt(temp_rms / FRAC_2_RTC_RTP));

                                if ((versao_float > 9.42f && versao_float < 9.99f) || (versao_float > 9.99f)) temp_vb_float = (temp_vb_float * rtp_float) / 2;
                                else temp_vb_float = temp_vb_float * rtp_float;

                                temp_rms_vb = temp_vb_float;

                                if (radioButton_RMS.Checked) deltatemp = temp_vb_float;
                            }

                            convert_data_to_string(deltatemp);
                            maskedTextBox_VB.Text = tmp_string;

                            deltatemp = 0;

                            if (perfil_em_tela)
                            {
                                // Calcula tensao c e grava em maskedTextBox_VC
                                temp_vc_float = (float)(work_buffer[(mouse_x * 32) + 21] + work_buffer[(mouse_x * 32) + 20] / 256f);
                                deltatemp = temp_vc_float * rtp_float;
                            }

                            if (rms_em_tela)
                            {
                                temp_vc_float = (float)(work_buffer[(mouse_x * 18) + 11] + work_buffer[(mouse_x * 18) + 10] / 256f);
                                deltatemp = temp_vc_float * rtp_float;
                            }

                            if (eventos_em_tela)
                            {
                                temp_vc_float = (float)(work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 19] + work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 18] / 256f);
                                deltatemp = temp_vc_float * rtp_float;
                            }
 
                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                float temp_rms = 0;

                                if (radioButton_Instantaneo.Checked)
                                {
                                    temp_vc_float = work_buffer[(mouse_x * 40) + 19] * 256f + work_buffer[(mouse_x * 40) + 18];
                                    if (temp_vc_float > 32768f) temp_vc_float = -(65536 - temp_vc_float);
                                    temp_vc_float = temp_vc_float * coeficiente_tensao * ganho_cal_vc_mod;

                                    if ((versao_float > 9.42f) && (versao_float < 9.99f) || (versao_float > 9.99f)) deltatemp = (temp_vc_float * rtp_float) / 2;
                                    else deltatemp = temp_vc_float * rtp_float;
                                }

                                for (int j = 15; j >= 0; j--)
                                {
                                    if (mouse_x >= j)
                                    {
                                        temp_vc_float = work_buffer[((mouse_x - j) * 40) + 19] * 256f + work_buffer[((mouse_x - j) * 40) + 18];
                                        if (temp_vc_float > 32768f) temp_vc_float = -(65536 - temp_vc_float);
                                        temp_vc_float = temp_vc_float * coeficiente_tensao * ganho_cal_vc_mod;
                                    }
                                    else
                                    {
                                        temp_vc_float = 0;
                                    }
                                    temp_rms = temp_rms + temp_vc_float * temp_vc_float;
                                }

                                temp_vc_float = (float)(Math.Sqrt(temp_rms / FRAC_2_RTC_RTP));

                                if ((versao_float > 9.42f) && (versao_float < 9.99f) || (versao_float > 9.99f)) temp_vc_float = (temp_vc_float * rtp_float) / 2;
                                else temp_vc_float = temp_vc_float * rtp_float;

                                temp_rms_vc = temp_vc_float;

                                if (radioButton_RMS.Checked) deltatemp = temp_vc_float;
                            }

                            convert_data_to_string(deltatemp);
                            maskedTextBox_VC.Text = tmp_string;

                            deltatemp = 0;

                            // The fourth voltage is shown only in event and oscillography modes,
                            // so in perfil and RMS views this box shows 0. It goes through
                            // temp_vn_float, while its angle and vector carry the VAs name.
                            if (eventos_em_tela)
                            {
                                // Calcula tensao as e grava em maskedTextBox_VAs
                                temp_vn_float = (float)(work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 21] + work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 20] / 256f);
                                deltatemp = temp_vn_float * rtp_float;
                            }

                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                float temp_rms = 0;

                                if (radioButton_Instantaneo.Checked)
                                {
                                    temp_vn_float = work_buffer[(mouse_x * 40) + 21] * 256f + work_buffer[(mouse_x * 40) + 20];
                                    if (temp_vn_float > 32768f) temp_vn_float = -(65536 - temp_vn_float);
                                    // Calibrated with ganho_cal_vas_mod. The RMS lands in
                                    // temp_rms_vn, which the reference choice and the VAs vector
                                    // read.
                                    temp_vn_float = temp_vn_float * coeficiente_tensao * ganho_cal_vas_mod;

                                    if ((versao_float > 9.42f && versao_float < 9.99f) || (versao_float > 9.99f)) deltatemp = (temp_vn_float * rtp_float) / 2;
                                    else deltatemp = temp_vn_float * rtp_float;
                                }

                                for (int j = 15; j >= 0; j--)
                                {
                                    if (mouse_x >= j)
                                    {
                                        temp_vn_float = work_buffer[((mouse_x - j) * 40) + 21] * 256f + work_buffer[((mouse_x - j) * 40) + 20];
                                        if (temp_vn_float > 32768f) temp_vn_float = -(65536 - temp_vn_float);
                                        temp_vn_float = temp_vn_float * coeficiente_tensao * ganho_cal_vas_mod;
                                    }
                                    else
                                    {
                                        temp_vn_float = 0;
                                    }
                                    temp_rms = temp_rms + temp_vn_float * temp_vn_float;
                                }

                                temp_vn_float = (float)(Math.Sqrt(temp_rms / FRAC_2_RTC_RTP));

                                if ((versao_float > 9.42f && versao_float < 9.99f) || (versao_float > 9.99f)) temp_vn_float = (temp_vn_float * rtp_float) / 2;
                                else temp_vn_float = temp_vn_float * rtp_float;

                                temp_rms_vn = temp_vn_float;

                                if (radioButton_RMS.Checked) deltatemp = temp_vn_float;
                            }
                            convert_data_to_string(deltatemp);
                            maskedTextBox_VAs.Text = tmp_string;

                            // Angles are computed only in oscillography modes, one window per
                            // channel, ending at the cursor sample just like the RMS.
                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                // Calcula angulo VA
                                float temp_n1 = 0;
                                float temp_n2 = 0;

                                // Each sample is weighted by the seno and coseno tables at its
                                // window position j, with the oldest sample at j = 15. Samples
                                // before index 0 count as zero, so near the start of the record
                                // the angle rests on fewer real samples.
                                for (int j = 15; j >= 0; j--)
                                {
                                    if (mouse_x >= j)
                                    {
                                        temp_va_float = work_buffer[((mouse_x - j) * 40) + 15] * 256f + work_buffer[((mouse_x - j) * 40) + 14];
                                        if (temp_va_float > 32768f) temp_va_float = -(65536 - temp_va_float);
                                    }
                                    else
                                    {
                                        temp_va_float = 0;
                                    }
                                    // Both products are divided by 256 alike. The raw counts are
                                    // not converted to units, because multiplying both sums by the
                                    // same positive factor leaves Atan2 unchanged.
                                    temp_n1 = temp_n1 + (seno[j] * temp_va_float) / 256f;
                                    temp_n2 = temp_n2 + (coseno[j] * temp_va_float) / 256f;
                                }

                                // Atan2 takes the coseno sum as y and the seno sum as x, and
                                // 57.295765 converts radians to degrees, giving roughly -180 to
                                // 180.
                                va_ang_calc = (float)(Math.Atan2(temp_n2, temp_n1) * 57.295765f);
                            }


                            // VB angle, computed the same way over offsets 16-17; VC and VAs
                            // follow at 18-19 and 20-21.
                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                // Calcula angulo VB
                                float temp_n1 = 0;
                                float temp_n2 = 0;

                                for (int j = 15; j >= 0; j--)
                                {
                                    if (mouse_x >= j)
                                    {
                                        temp_vb_float = work_buffer[((mouse_x - j) * 40) + 17] * 256f + work_buffer[((mouse_x - j) * 40) + 16];
                                        if (temp_vb_float > 32768f) temp_vb_float = -(65536 - temp_vb_float);
                                    }
                                    else
                                    {
                                        temp_vb_float = 0;
                                    }
                                    temp_n1 = temp_n1 + (seno[j] * temp_vb_float) / 256f;
                                    temp_n2 = temp_n2 + (coseno[j] * temp_vb_float) / 256f;
                                }

                                vb_ang_calc = (float)(Math.Atan2(temp_n2, temp_n1) * 57.295765f);
                            }


                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                // Calcula angulo VC
                                float temp_n1 = 0;
                                float temp_n2 = 0;

                                for (int j = 15; j >= 0; j--)
                                {
                                    if (mouse_x >= j)
                                    {
                                        temp_vc_float = work_buffer[((mouse_x - j) * 40) + 19] * 256f + work_buffer[((mouse_x - j) * 40) + 18];
                                        if (temp_vc_float > 32768f) temp_vc_float = -(65536 - temp_vc_float);
                                    }
                                    else
                                    {
                                        temp_vc_float = 0;
                                    }
                                    temp_n1 = temp_n1 + (seno[j] * temp_vc_float) / 256f;
                                    temp_n2 = temp_n2 + (coseno[j] * temp_vc_float) / 256f;
                                }

                                vc_ang_calc = (float)(Math.Atan2(temp_n2, temp_n1) * 57.295765f);
                            }


                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                // Calcula angulo VAs
                                float temp_n1 = 0;
                                float temp_n2 = 0;

                                for (int j = 15; j >= 0; j--)
                                {
                                    if (mouse_x >= j)
                                    {
                                        temp_vas_float = work_buffer[((mouse_x - j) * 40) + 21] * 256f + work_buffer[((mouse_x - j) * 40) + 20];
                                        if (temp_vas_float > 32768f) temp_vas_float = -(65536 - temp_vas_float);
                                    }
                                    else
                                    {
                                        temp_vas_float = 0;
                                    }
                                    temp_n1 = temp_n1 + (seno[j] * temp_vas_float) / 256f;
                                    temp_n2 = temp_n2 + (coseno[j] * temp_vas_float) / 256f;
                                }

                                vas_ang_calc = (float)(Math.Atan2(temp_n2, temp_n1) * 57.295765f);
                            }


                            // Current angles use the same windowed sums over the IA to ID raw
                            // samples; their calibration angle offsets are applied later, not
                            // here.
                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                // Calcula angulo IA
                                float temp_n1 = 0;
                                float temp_n2 = 0;

                                for (int j = 15; j >= 0; j--)
                                {
                                    if (mouse_x >= j)
                                    {
                                        temp_ia_float = work_buffer[((mouse_x - j) * 40) + 7] * 256f + work_buffer[((mouse_x - j) * 40) + 6];
                                        if (temp_ia_float > 32768f) temp_ia_float = -(65536 - temp_ia_float);
                                    }
                                    else
                                    {
                                        temp_ia_float = 0;
                                    }
                                    temp_n1 = temp_n1 + (seno[j] * temp_ia_float) / 256f;
                                    temp_n2 = temp_n2 + (coseno[j] * temp_ia_float) / 256f;
                                }

                                ia_ang_calc = (float)(Math.Atan2(temp_n2, temp_n1) * 57.295765f);
                            }

                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                // Calcula angulo IB
                                float temp_n1 = 0;
                                float temp_n2 = 0;

                                for (int j = 15; j >= 0; j--)
                                {
                                    if (mouse_x >= j)
                                    {
                                        temp_ib_float = work_buffer[((mouse_x - j) * 40) + 9] * 256f + work_buffer[((mouse_x - j) * 40) + 8];
                                        if (temp_ib_float > 32768f) temp_ib_float = -(65536 - temp_ib_float);
                                    }
                                    else
                                    {
                                        temp_ib_float = 0;
                                    }
                                    temp_n1 = temp_n1 + (seno[j] * temp_ib_float) / 256f;
                                    temp_n2 = temp_n2 + (coseno[j] * temp_ib_float) / 256f;
                                }

                                ib_ang_calc = (float)(Math.Atan2(temp_n2, temp_n1) * 57.295765f);
                            }

                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                // Calcula angulo IC
                                float temp_n1 = 0;
                                float temp_n2 = 0;

                                for (int j = 15; j >= 0; j--)
                                {
                                    if (mouse_x >= j)
                                    {
                                        temp_ic_float = work_buffer[((mouse_x - j) * 40) + 11] * 256f + work_buffer[((mouse_x - j) * 40) + 10];
                                        if (temp_ic_float > 32768f) temp_ic_float = -(65536 - temp_ic_float);
                                    }
                                    else
                                    {
                                        temp_ic_float = 0;
                                    }
                                    temp_n1 = temp_n1 + (seno[j] * temp_ic_float) / 256f;
                                    temp_n2 = temp_n2 + (coseno[j] * temp_ic_float) / 256f;
                                }

                                ic_ang_calc = (float)(Math.Atan2(temp_n2, temp_n1) * 57.295765f);
                            }

                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                // Calcula angulo ID
                                float temp_n1 = 0;
                                float temp_n2 = 0;

                                for (int j = 15; j >= 0; j--)
                                {
                                    if (mouse_x >= j)
                                    {
                                        temp_id_float = work_buffer[((mouse_x - j) * 40) + 13] * 256f + work_buffer[((mouse_x - j) * 40) + 12];
                                        if (temp_id_float > 32768f) temp_id_float = -(65536 - temp_id_float);
                                    }
                                    else
                                    {
                                        temp_id_float = 0;
                                    }
                                    temp_n1 = temp_n1 + (seno[j] * temp_id_float) / 256f;
                                    temp_n2 = temp_n2 + (coseno[j] * temp_id_float) / 256f;
                                }

                                id_ang_calc = (float)(Math.Atan2(temp_n2, temp_n1) * 57.295765f);
                            }



                            // Chooses the reference in the fixed priority VA, VB, VC, VAs, then
                            // IA, IB, IC. The first voltage whose scaled RMS exceeds 10, or
                            // current whose RMS exceeds 0.1, wins. With VA at 5 and VB at 120, VB
                            // becomes the reference and every angle is read from it. If none
                            // qualify, the base stays 0 and the angles shown are absolute.
                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                if ((indicador_angulo_base == false) && (temp_rms_va > 10))
                                {
                                    temp_angulo_base = va_ang_calc;
                                    indicador_angulo_base = true;
                                }

                                if ((indicador_angulo_base == false) && (temp_rms_vb > 10))
                                {
                                    temp_angulo_base = vb_ang_calc;
                                    indicador_angulo_base = true;
                                }

                                if ((indicador_angulo_base == false) && (temp_rms_vc > 10))
                                {
                                    temp_angulo_base = vc_ang_calc;
                                    indicador_angulo_base = true;
                                }

                                if ((indicador_angulo_base == false) && (temp_rms_vn > 10))
                                {
                                    temp_angulo_base = vas_ang_calc;
                                    indicador_angulo_base = true;
                                }

                                if ((indicador_angulo_base == false) && (temp_rms_ia > 0.1))
                                {
                                    temp_angulo_base = ia_ang_calc;
                                    indicador_angulo_base = true;
                                }
                                if ((indicador_angulo_base == false) && (temp_rms_ib > 0.1))
                                {
                                    temp_angulo_base = ib_ang_calc;
                                    indicador_angulo_base = true;
                                }
                                if ((indicador_angulo_base == false) && (temp_rms_ic > 0.1))
                                {
                                    temp_angulo_base = ic_ang_calc;
                                    indicador_angulo_base = true;
                                }


                                // Relative angle minus the channel's calibration offset, folded
                                // once into -180..180: an absolute 170 against a base of -100
                                // gives 270, shown as -90.
                                temp_angulo = va_ang_calc - temp_angulo_base - ganho_cal_va_ang;
                                if (temp_angulo > 180f) temp_angulo = temp_angulo - 360f;
                                if (temp_angulo < -180f) temp_angulo = temp_angulo + 360f;
                                diferenca_va_vs_va_ang = temp_angulo;
                                // Every angle box goes through convert_data_to_string0 and is read
                                // back from tmp_string in the same way.
                                convert_data_to_string0(temp_angulo);
                                maskedTextBox_VA_ANG.Text = tmp_string;


                                temp_angulo = vb_ang_calc - temp_angulo_base - ganho_cal_vb_ang;
                                if (temp_angulo > 180f) temp_angulo = temp_angulo - 360f;
                                if (temp_angulo < -180f) temp_angulo = temp_angulo + 360f;
                                diferenca_vb_vs_va_ang = temp_angulo;
                                convert_data_to_string0(temp_angulo);
                                maskedTextBox_VB_ANG.Text = tmp_string;


                                temp_angulo = vc_ang_calc - temp_angulo_base - ganho_cal_vc_ang;
                                if (temp_angulo > 180f) temp_angulo = temp_angulo - 360f;
                                if (temp_angulo < -180f) temp_angulo = temp_angulo + 360f;
                                diferenca_vc_vs_va_ang = temp_angulo;
                                convert_data_to_string0(temp_angulo);
                                maskedTextBox_VC_ANG.Text = tmp_string;


                                temp_angulo = vas_ang_calc - temp_angulo_base - ganho_cal_vas_ang;
                                if (temp_angulo > 180f) temp_angulo = temp_angulo - 360f;
                                if (temp_angulo < -180f) temp_angulo = temp_angulo + 360f;
                                diferenca_vas_vs_va_ang = temp_angulo;
                                convert_data_to_string0(temp_angulo);
                                maskedTextBox_VAs_ANG.Text = tmp_string;


                                // Current channels subtract twice their calibration angle, while
                                // the voltages subtract it once.
                                temp_angulo = ia_ang_calc - temp_angulo_base - ganho_cal_ia_x1_ang * 2f;
                                if (temp_angulo > 180f) temp_angulo = temp_angulo - 360f;
                                if (temp_angulo < -180f) temp_angulo = temp_angulo + 360f;
                                diferenca_ia_vs_va_ang = temp_angulo;
                                convert_data_to_string0(temp_angulo);
                                maskedTextBox_IA_ANG.Text = tmp_string;


                                temp_angulo = ib_ang_calc - temp_angulo_base - ganho_cal_ib_x1_ang * 2f;
                                if (temp_angulo > 180f) temp_angulo = temp_angulo - 360f;
                                if (temp_angulo < -180f) temp_angulo = temp_angulo + 360f;
                                diferenca_ib_vs_va_ang = temp_angulo;
                                convert_data_to_string0(temp_angulo);
                                maskedTextBox_IB_ANG.Text = tmp_string;


                                temp_angulo = ic_ang_calc - temp_angulo_base - ganho_cal_ic_x1_ang * 2f;
                                if (temp_angulo > 180f) temp_angulo = temp_angulo - 360f;
                                if (temp_angulo < -180f) temp_angulo = temp_angulo + 360f;
                                diferenca_ic_vs_va_ang = temp_angulo;
                                convert_data_to_string0(temp_angulo);
                                maskedTextBox_IC_ANG.Text = tmp_string;


                                temp_angulo = id_ang_calc - temp_angulo_base - ganho_cal_id_x1_ang * 2f;
                                if (temp_angulo > 180f) temp_angulo = temp_angulo - 360f;
                                if (temp_angulo < -180f) temp_angulo = temp_angulo + 360f;
                                diferenca_id_vs_va_ang = temp_angulo;
                                convert_data_to_string0(temp_angulo);
                                maskedTextBox_ID_ANG.Text = tmp_string;
                            }


                            // VN is a perfil and event field only, at offsets 22-23 and 48-49.
                            // Oscillography puts I1 into this same box further down.
                            if (perfil_em_tela)
                            {
                                // Calcula tensao n e grava em maskedTextBox_VN
                                temp_vn_float = (float)(work_buffer[(mouse_x * 32) + 23] + work_buffer[(mouse_x * 32) + 22] / 256f);
                                temp_vn_float = temp_vn_float * rtp_float;
                                convert_data_to_string(temp_vn_float);
                                maskedTextBox_VN.Text = tmp_string;
                            }

                            if (eventos_em_tela)
                            {
                                // Calcula tensao n e grava em maskedTextBox_VN
                                temp_vn_float = (float)(work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 49] + work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 48] / 256f);
                                temp_vn_float = temp_vn_float * rtp_float;
                                convert_data_to_string(temp_vn_float);
                                maskedTextBox_VN.Text = tmp_string;
                            }

                            // Positive sequence current from the relative angles and RMS values.
                            // IB is rotated by +120 degrees and IC by +240 before the three
                            // phasors are summed, and the magnitude is divided by 3.
                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                // Calcula corrente I1 e grava em maskedTextBox_VN
                                float temp_angle0 = diferenca_ia_vs_va_ang;
                                // Each rotated angle is folded back once into -180..180; one step
                                // is enough because the inputs are already in that range.
                                float temp_angle1 = diferenca_ib_vs_va_ang + 120.0f;
                                if (temp_angle1 > 180) temp_angle1 -= 360;
                                if (temp_angle1 < -180) temp_angle1 += 360;
                                float temp_angle2 = diferenca_ic_vs_va_ang + 240.0f;
                                if (temp_angle2 > 180) temp_angle2 -= 360;
                                if (temp_angle2 < -180) temp_angle2 += 360;


                                // x and y add up the Cartesian components of the three phasors,
                                // with 57.295765 converting degrees to radians.
                                float temp_x = (float)(Math.Cos(temp_angle0 / 57.295765f) * temp_rms_ia + Math.Cos(temp_angle1 / 57.295765f) * temp_rms_ib + Math.Cos(temp_angle2 / 57.295765f) * temp_rms_ic);
                                float temp_y = (float)(Math.Sin(temp_angle0 / 57.295765f) * temp_rms_ia + Math.Sin(temp_angle1 / 57.295765f) * temp_rms_ib + Math.Sin(temp_angle2 / 57.295765f) * temp_rms_ic);

                                // Balanced example: IA 10 at 0, IB 10 at -120 and IC 10 at 120
                                // rotate to 0, 0 and 360. All three point the same way, so the sum
                                // is 30 and I1 is 10. The same set gives 0 for I2 and I0 below.
                                temp_i1_float = (float)(Math.Sqrt(temp_x * temp_x + temp_y * temp_y) / 3f);
                                convert_data_to_string(temp_i1_float);
                                maskedTextBox_VN.Text = tmp_string;

                                // I1's angle is measured from the same reference; it is shown in
                                // maskedTextBox_I1_ANG and sets the direction of the I1 vector.
                                temp_i1_ang_calc = (float)(Math.Atan2(temp_y, temp_x) * 57.295765f);
                                if (temp_i1_ang_calc > 180f) temp_i1_ang_calc = temp_i1_ang_calc - 360f;
                                if (temp_i1_ang_calc < -180f) temp_i1_ang_calc = temp_i1_ang_calc + 360f;
                                convert_data_to_string0(temp_i1_ang_calc);
                                maskedTextBox_I1_ANG.Text = tmp_string;
                            }

                            if (perfil_em_tela)
                            {
                                // Calcula corrente I2 e grava em maskedTextBox_I2 
                                int temp_x3 = (int)(work_buffer[(mouse_x * 32) + 31] * 256f + work_buffer[(mouse_x * 32) + 30]);
                                // Perfil I2 is a signed 8.8 value with no ratio scaling: raw
                                // 0xFF80 is 65408, which becomes -128, and /256 gives -0.5.
                                if (temp_x3 > 32767) temp_x3 = -(65536 - temp_x3);
                                temp_i2_float = (float)(temp_x3 / 256f);
                                convert_data_to_string(temp_i2_float);
                                maskedTextBox_I2.Text = tmp_string;
                            }

                            if (eventos_em_tela)
                            {
                                // Calcula corrente I2 e grava em maskedTextBox_I2
                                temp_i2_float = (float)(work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 53] + work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 52] / 256f);
                                // Event I2 is unsigned 8.8 at offsets 52-53. Unlike the perfil
                                // value, it is multiplied by rtc_FN_float and takes the product
                                // division.
                                temp_i2_float = temp_i2_float * rtc_FN_float;
                                if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1")) temp_i2_float /= 5;

                                convert_data_to_string(temp_i2_float);
                                maskedTextBox_I2.Text = tmp_string;
                            }

                            // Negative sequence swaps the rotations, +240 on IB and +120 on IC.
                            // For the balanced set above the three terms land at 0, 120 and -120
                            // and cancel to 0.
                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                // Calcula corrente I2 e grava em maskedTextBox_I2 
                                float temp_angle0 = diferenca_ia_vs_va_ang;
                                float temp_angle1 = diferenca_ib_vs_va_ang + 240.0f;
                                if (temp_angle1 > 180) temp_angle1 -= 360;
                                if (temp_angle1 < -180) temp_angle1 += 360;
                                float temp_angle2 = diferenca_ic_vs_va_ang + 120.0f;
                                if (temp_angle2 > 180) temp_angle2 -= 360;
                                if (temp_angle2 < -180) temp_angle2 += 360;


                                float temp_x = (float)(Math.Cos(temp_angle0 / 57.295765f) * temp_rms_ia + Math.Cos(temp_angle1 / 57.295765f) * temp_rms_ib + Math.Cos(temp_angle2 / 57.295765f) * temp_rms_ic);
                                float temp_y = (float)(Math.Sin(temp_angle0 / 57.295765f) * temp_rms_ia + Math.Sin(temp_angle1 / 57.295765f) * temp_rms_ib + Math.Sin(temp_angle2 / 57.295765f) * temp_rms_ic);

                                // I2 magnitude and angle feed both the I2 boxes and the I2 vector
                                // drawn below.
                                temp_i2_float = (float)(Math.Sqrt(temp_x * temp_x + temp_y * temp_y) / 3f);
                                convert_data_to_string(temp_i2_float);
                                maskedTextBox_I2.Text = tmp_string;

                                temp_i2_ang_calc = (float)(Math.Atan2(temp_y, temp_x) * 57.295765f);
                                if (temp_i2_ang_calc > 180) temp_i2_ang_calc -= 360;
                                if (temp_i2_ang_calc < -180) temp_i2_ang_calc += 360;
                                convert_data_to_string0(temp_i2_ang_calc);
                                maskedTextBox_I2_ANG.Text = tmp_string;
                            }


                            if (eventos_em_tela)
                            {
                                // Calcula frequencia e grava em maskedTextBox_F
                                temp_f_float = (float)(work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 51] + work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 50] / 256f);
                                // Frequency is an unsigned 8.8 event field at offsets 50-51 with
                                // no scaling. Oscillography writes I0 into the same box next.
                                convert_data_to_string(temp_f_float);
                                maskedTextBox_F.Text = tmp_string;
                            }

                            // Zero sequence sums IA, IB and IC with no rotation. The full
                            // magnitude is the residual current; divided by 3 it is I0.
                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                // Calcula corrente I0 e grava em maskedTextBox_F
                                float temp_angle0 = diferenca_ia_vs_va_ang;
                                float temp_angle1 = diferenca_ib_vs_va_ang;
                                float temp_angle2 = diferenca_ic_vs_va_ang;



                                float temp_x = (float)(Math.Cos(temp_angle0 / 57.295765f) * temp_rms_ia + Math.Cos(temp_angle1 / 57.295765f) * temp_rms_ib + Math.Cos(temp_angle2 / 57.295765f) * temp_rms_ic);
                                float temp_y = (float)(Math.Sin(temp_angle0 / 57.295765f) * temp_rms_ia + Math.Sin(temp_angle1 / 57.295765f) * temp_rms_ib + Math.Sin(temp_angle2 / 57.295765f) * temp_rms_ic);

                                // Kept as temp_rms_in, which sets the length of the IN vector.
                                temp_rms_in = (float)Math.Sqrt(temp_x * temp_x + temp_y * temp_y);

                                temp_i0_float = temp_rms_in / 3f;
                                convert_data_to_string(temp_i0_float);
                                maskedTextBox_F.Text = tmp_string;

                                // IN is shown as I0 * 3, which is the unrotated sum itself, so in
                                // oscillography IN comes from the phase currents rather than from
                                // a channel.
                                convert_data_to_string(temp_i0_float * 3);
                                maskedTextBox_IN.Text = tmp_string;

                                // The I0 angle is also stored as IN's relative angle, so the IN
                                // vector points along the same sum.
                                diferenca_in_vs_va_ang = temp_i0_ang_calc = (float)(Math.Atan2(temp_y, temp_x) * 57.295765f);
                                if (temp_i0_ang_calc > 180) temp_i0_ang_calc = temp_i0_ang_calc - 360;
                                if (temp_i0_ang_calc < -180) temp_i0_ang_calc = temp_i0_ang_calc + 360;
                                convert_data_to_string0(temp_i0_ang_calc);
                                maskedTextBox_I0_ANG.Text = tmp_string;
                                maskedTextBox_IN_ANG.Text = tmp_string;


                            }


                            if (perfil_em_tela)
                            {
                                // Calcula Delta F e grava em maskedTextBox_deltaF
                                if (ImagemTermica == "IT")
                                {
                                    // When ImagemTermica equals "IT" the perfil field is read as
                                    // unsigned 8.8; otherwise it is read as signed in the else
                                    // branch.
                                    temp_deltaf_float = (float)(work_buffer[(mouse_x * 32) + 25] + work_buffer[(mouse_x * 32) + 24] / 256f);
                                    convert_data_to_string(temp_deltaf_float);
                                    maskedTextBox_deltaF.Text = tmp_string;
                                }
                                else
                                {
                                    // Signed 8.8: raw 0xFF00 is 65280, which becomes -256 and then
                                    // -1.0.
                                    temp_deltaf_float = (float)(work_buffer[(mouse_x * 32) + 25] * 256f + work_buffer[(mouse_x * 32) + 24]);
                                    if (temp_deltaf_float > 32767) temp_deltaf_float = -(65536 - temp_deltaf_float);
                                    temp_deltaf_float = temp_deltaf_float / 256f;
                                    convert_data_to_string(temp_deltaf_float);
                                    maskedTextBox_deltaF.Text = tmp_string;
                                }
                            }

                            if (rms_em_tela)
                            {
                                // Calcula Delta F e grava em maskedTextBox_deltaF
                                temp_deltaf_float = (float)(work_buffer[(mouse_x * 18) + 13] * 256f + work_buffer[(mouse_x * 18) + 12]);
                                if (temp_deltaf_float > 32767) temp_deltaf_float = -(65536 - temp_deltaf_float);
                                temp_deltaf_float = temp_deltaf_float / 256f;
                                // RMS-view deltas are signed 8.8 and clamped to -1..1: raw 0x0180
                                // is 384, giving 1.5, shown as 1.
                                if (temp_deltaf_float > 1) temp_deltaf_float = 1;
                                if (temp_deltaf_float < -1) temp_deltaf_float = -1;
                                convert_data_to_string(temp_deltaf_float);
                                maskedTextBox_deltaF.Text = tmp_string;
                            }


                            if (eventos_em_tela)
                            {
                                // Calcula Delta F e grava em maskedTextBox_deltaF
                                temp_deltaf_float = (float)(work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 55] + work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 54] / 256f);
                                // Event delta F is unsigned 8.8 at offsets 54-55.
                                convert_data_to_string(temp_deltaf_float);
                                maskedTextBox_deltaF.Text = tmp_string;
                            }

                            // In oscillography the delta F box shows the positive sequence voltage
                            // instead. It is computed like I1, from the relative voltage angles
                            // and temp_rms_va, temp_rms_vb and temp_rms_vc.
                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {

                                float temp_angle0 = 0f;
                                float temp_angle1 = 0f;
                                float temp_angle2 = 0f;


                                temp_angle0 = diferenca_va_vs_va_ang;
                                temp_angle1 = diferenca_vb_vs_va_ang + 120;
                                if (temp_angle1 > 180) temp_angle1 -= 360;
                                if (temp_angle1 < -180) temp_angle1 += 360;
                                temp_angle2 = diferenca_vc_vs_va_ang + 240;
                                if (temp_angle2 > 180) temp_angle2 -= 360;
                                if (temp_angle2 < -180) temp_angle2 += 360;

                                float temp_x = (float)(Math.Cos(temp_angle0 / 57.295765f) * temp_rms_va + Math.Cos(temp_angle1 / 57.295765f) * temp_rms_vb + Math.Cos(temp_angle2 / 57.295765f) * temp_rms_vc);
                                float temp_y = (float)(Math.Sin(temp_angle0 / 57.295765f) * temp_rms_va + Math.Sin(temp_angle1 / 57.295765f) * temp_rms_vb + Math.Sin(temp_angle2 / 57.295765f) * temp_rms_vc);

                                // Divided by 3, so for a balanced set it equals each phase
                                // voltage.
                                temp_v1_float = (float)(Math.Sqrt(temp_x * temp_x + temp_y * temp_y) / 3f);
                                convert_data_to_string(temp_v1_float);
                                maskedTextBox_deltaF.Text = tmp_string;

                                temp_v1_ang_calc = (float)(Math.Atan2(temp_y, temp_x) * 57.295765f);
                                if (temp_v1_ang_calc > 180) temp_v1_ang_calc = temp_v1_ang_calc - 360;
                                if (temp_v1_ang_calc < -180) temp_v1_ang_calc = temp_v1_ang_calc + 360;
                                convert_data_to_string0(temp_v1_ang_calc);
                                maskedTextBox_V1_ANG.Text = tmp_string;
                            }

                            // Delta V follows delta F's rules at the next two offsets: 26-27 in
                            // perfil, 14-15 in RMS points and 56-57 in events.
                            if (perfil_em_tela)
                            {
                                // Calcula Delta V e grava em maskedTextBox_deltaV
                                if (ImagemTermica == "IT")
                                {
                                    temp_deltav_float = (float)(work_buffer[(mouse_x * 32) + 27] + work_buffer[(mouse_x * 32) + 26] / 256f);
                                    convert_data_to_string(temp_deltav_float);
                                    maskedTextBox_deltaV.Text = tmp_string;
                                }
                                else
                                {
                                    temp_deltav_float = (float)(work_buffer[(mouse_x * 32) + 27] * 256f + work_buffer[(mouse_x * 32) + 26]);
                                    if (temp_deltav_float > 32767) temp_deltav_float = -(65536 - temp_deltav_float);
                                    temp_deltav_float = temp_deltav_float / 256f;
                                    convert_data_to_string(temp_deltav_float);
                                    maskedTextBox_deltaV.Text = tmp_string;
                                }
                            }

                            if (rms_em_tela)
                            {
                                // Calcula Delta V e grava em maskedTextBox_deltaV
                                temp_deltav_float = (float)(work_buffer[(mouse_x * 18) + 15] * 256f + work_buffer[(mouse_x * 18) + 14]);
                                if (temp_deltav_float > 32767) temp_deltav_float = -(65536 - temp_deltav_float);
                                temp_deltav_float = temp_deltav_float / 256f;
                                if (temp_deltav_float > 1) temp_deltav_float = 1;
                                if (temp_deltav_float < -1) temp_deltav_float = -1;
                                convert_data_to_string(temp_deltav_float);
                                maskedTextBox_deltaV.Text = tmp_string;
                            }


                            if (eventos_em_tela)
                            {
                                // Calcula Delta V e grava em maskedTextBox_deltaV
                                temp_deltav_float = (float)(work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 57] + work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 56] / 256f);
                                convert_data_to_string(temp_deltav_float);
                                maskedTextBox_deltaV.Text = tmp_string;
                            }

                            // Here the delta V box receives the negative sequence voltage, with VB
                            // rotated by +240 and VC by +120.
                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {

                                float temp_angle0 = 0f;
                                float temp_angle1 = 0f;
                                float temp_angle2 = 0f;


                                temp_angle0 = diferenca_va_vs_va_ang;
                                temp_angle1 = diferenca_vb_vs_va_ang + 240;
                                if (temp_angle1 > 180) temp_angle1 -= 360;
                                if (temp_angle1 < -180) temp_angle1 += 360;
                                temp_angle2 = diferenca_vc_vs_va_ang + 120;
                                if (temp_angle2 > 180) temp_angle2 -= 360;
                                if (temp_angle2 < -180) temp_angle2 += 360;

                                float temp_x = (float)(Math.Cos(temp_angle0 / 57.295765f) * temp_rms_va + Math.Cos(temp_angle1 / 57.295765f) * temp_rms_vb + Math.Cos(temp_angle2 / 57.295765f) * temp_rms_vc);
                                float temp_y = (float)(Math.Sin(temp_angle0 / 57.295765f) * temp_rms_va + Math.Sin(temp_angle1 / 57.295765f) * temp_rms_vb + Math.Sin(temp_angle2 / 57.295765f) * temp_rms_vc);

                                temp_v2_float = (float)(Math.Sqrt(temp_x * temp_x + temp_y * temp_y) / 3f);
                                convert_data_to_string(temp_v2_float);
                                maskedTextBox_deltaV.Text = tmp_string;

                                temp_v2_ang_calc = (float)(Math.Atan2(temp_y, temp_x) * 57.295765f);
                                if (temp_v2_ang_calc > 180) temp_v2_ang_calc = temp_v2_ang_calc - 360;
                                if (temp_v2_ang_calc < -180) temp_v2_ang_calc = temp_v2_ang_calc + 360;
                                convert_data_to_string0(temp_v2_ang_calc);
                                maskedTextBox_V2_ANG.Text = tmp_string;
                            }

                            // Delta angle uses the same formats at offsets 28-29 in perfil, 16-17
                            // in RMS points and 58-59 in events.
                            if (perfil_em_tela)
                            {
                                // Calcula Delta ANG e grava em maskedTextBox_deltaANG
                                if (ImagemTermica == "IT")
                                {
                                    temp_deltaang_float = (float)(work_buffer[(mouse_x * 32) + 29] + work_buffer[(mouse_x * 32) + 28] / 256f);
                                    convert_data_to_string(temp_deltaang_float);
                                    maskedTextBox_deltaANG.Text = tmp_string;
                                }
                                else
                                {
                                    temp_deltaang_float = (float)(work_buffer[(mouse_x * 32) + 29] * 256f + work_buffer[(mouse_x * 32) + 28]);
                                    if (temp_deltaang_float > 32767) temp_deltaang_float = -(65536 - temp_deltaang_float);
                                    temp_deltaang_float = temp_deltaang_float / 256f;
                                    convert_data_to_string(temp_deltaang_float);
                                    maskedTextBox_deltaANG.Text = tmp_string;
                                }
                            }

                            if (rms_em_tela)
                            {
                                // Calcula Delta ANG e grava em maskedTextBox_deltaANG
                                temp_deltaang_float = (float)(work_buffer[(mouse_x * 18) + 17] * 256f + work_buffer[(mouse_x * 18) + 16]);
                                if (temp_deltaang_float > 32767) temp_deltaang_float = -(65536 - temp_deltaang_float);
                                temp_deltaang_float = temp_deltaang_float / 256f;
                                if (temp_deltaang_float > 1) temp_deltaang_float = 1;
                                if (temp_deltaang_float < -1) temp_deltaang_float = -1;
                                convert_data_to_string(temp_deltaang_float);
                                maskedTextBox_deltaANG.Text = tmp_string;
                            }

                            if (eventos_em_tela)
                            {
                                // Calcula Delta ANG e grava em maskedTextBox_deltaANG
                                temp_deltaang_float = (float)(work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 59] + work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 58] / 256f);
                                convert_data_to_string(temp_deltaang_float);
                                maskedTextBox_deltaANG.Text = tmp_string;
                            }



                            // In oscillography the delta angle box receives the zero sequence
                            // voltage: the unrotated sum of VA, VB and VC divided by 3. VAs is not
                            // part of it.
                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {

                                float temp_angle0 = diferenca_va_vs_va_ang;
                                float temp_angle1 = diferenca_vb_vs_va_ang;
                                float temp_angle2 = diferenca_vc_vs_va_ang;



                                float temp_x = (float)(Math.Cos(temp_angle0 / 57.295765f) * temp_rms_va + Math.Cos(temp_angle1 / 57.295765f) * temp_rms_vb + Math.Cos(temp_angle2 / 57.295765f) * temp_rms_vc);
                                float temp_y = (float)(Math.Sin(temp_angle0 / 57.295765f) * temp_rms_va + Math.Sin(temp_angle1 / 57.295765f) * temp_rms_vb + Math.Sin(temp_angle2 / 57.295765f) * temp_rms_vc);

                                temp_v0_float = (float)(Math.Sqrt(temp_x * temp_x + temp_y * temp_y) / 3f);
                                convert_data_to_string(temp_v0_float);
                                maskedTextBox_deltaANG.Text = tmp_string;

                                temp_v0_ang_calc = (float)(Math.Atan2(temp_y, temp_x) * 57.295765f);
                                if (temp_v0_ang_calc > 180) temp_v0_ang_calc = temp_v0_ang_calc - 360;
                                if (temp_v0_ang_calc < -180) temp_v0_ang_calc = temp_v0_ang_calc + 360;
                                convert_data_to_string0(temp_v0_ang_calc);
                                maskedTextBox_V0_ANG.Text = tmp_string;
                            }


                            // maskedTextBox_SetAtivo starts from the last delta-angle value.
                            // Oscillography and event modes overwrite it with a field from byte 30
                            // of the point.
                            deltatemp = temp_deltaang_float;

                            if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                            {
                                // Bits 4-5 of byte 30 give 0..3, and the +1 maps them to 1..4:
                                // byte 0x20 gives (0x20 & 0x30) >> 4 = 2, shown as 3.
                                deltatemp = (((work_buffer[(mouse_x * 40) + 30] & 0x30) >> 4) + 1);
                            }

                            if (eventos_em_tela)
                            {
                                deltatemp = (((work_buffer[(mouse_x * QTY_BYTES_PONTO_EVENTOS) + 30] & 0x30) >> 4) + 1);
                            }

                            convert_data_to_string(deltatemp);
                            maskedTextBox_SetAtivo.Text = tmp_string;

                        }
                        else
                        {
                            // A bad timestamp clears only these fifteen value boxes. The angle
                            // boxes, the sequence angle boxes and maskedTextBox_SetAtivo keep
                            // their previous text.
                            maskedTextBox_IA.Text = "";
                            maskedTextBox_IB.Text = "";
                            maskedTextBox_IC.Text = "";
                            maskedTextBox_ID.Text = "";
                            maskedTextBox_IN.Text = "";

                            maskedTextBox_VA.Text = "";
                            maskedTextBox_VB.Text = "";
                            maskedTextBox_VC.Text = "";
                            maskedTextBox_VN.Text = "";
                            maskedTextBox_VAs.Text = "";

                            maskedTextBox_I2.Text = "";
                            maskedTextBox_F.Text = "";
                            maskedTextBox_deltaF.Text = "";
                            maskedTextBox_deltaV.Text = "";
                            maskedTextBox_deltaANG.Text = "";

                        }


                        /////////////////////////// DIAGRAMA DE FUNçÕES //////////////////////////////

                        // panelFunctionDiagram
                        if (time_tic_dnp / 1000 > 946684800 && time_tic_dnp / 1000 < 3124224000 && time_tic_dnp != 0)
                        {
                            // The date labels use the same timestamp test. time_tic_dnp_new must
                            // be set before TIME_DNP_PARA_BCD runs, because this code then reads
                            // its results from buffer_rel: [0] as years after 2000, [1] month, [2]
                            // day, [3]-[5] hour, minute and second, and [6]-[8] the millisecond
                            // digits.
                            time_tic_dnp_new = time_tic_dnp;
                            TIME_DNP_PARA_BCD();

                            // A month outside 1-12 matches no case, so tmp_string keeps its
                            // previous text, which then appears inside label_dia.
                            switch (buffer_rel[1])
                            {
                                case 1:
                                    tmp_string = " de Janeiro de ";
                                    break;
                                case 2:
                                    tmp_string = " de Fevereiro de ";
                                    break;
                                case 3:
                                    tmp_string = " de Março de ";
                                    break;
                                case 4:
                                    tmp_string = " de Abril de ";
                                    break;
                                case 5:
                                    tmp_string = " de Maio de ";
                                    break;
                                case 6:
                                    tmp_string = " de Junho de ";
                                    break;
                                case 7:
                                    tmp_string = " de Julho de ";
                                    break;
                                case 8:
                                    tmp_string = " de Agosto de ";
                                    break;
                                case 9:
                                    tmp_string = " de Setembro de ";
                                    break;
                                case 10:
                                    tmp_string = " de Outubro de ";
                                    break;
                                case 11:
                                    tmp_string = " de Novembro de ";
                                    break;
                                case 12:
                                    tmp_string = " de Dezembro de ";
                                    break;
                            }

                            // Zero-pads the numeric date: day 5, month 3 and year byte 24 make
                            // data_txt "05/03/2024".
                            if (buffer_rel[2] > 9) space_string0 = ""; else space_string0 = "0";
                            if (buffer_rel[1] > 9) space_string1 = ""; else space_string1 = "0";

                            data_txt = space_string0 + System.Convert.ToString(buffer_rel[2]) + "/" + space_string1 + System.Convert.ToString(buffer_rel[1]) + "/" + System.Convert.ToString(buffer_rel[0] + 2000);

                            if (buffer_rel[3] > 9) space_string0 = ""; else space_string0 = "0";
                            if (buffer_rel[4] > 9) space_string1 = ""; else space_string1 = "0";
                            if (buffer_rel[5] > 9) space_string2 = ""; else space_string2 = "0";

                            // label_dia uses the unpadded day and the month name, e.g. "5 de Março
                            // de 2024".
                            label_dia.Text = System.Convert.ToString(buffer_rel[2]) + tmp_string + System.Convert.ToString(buffer_rel[0] + 2000);

                            // Hours, minutes and seconds are padded to two digits. The three
                            // millisecond entries are appended as they stand, each adding its full
                            // decimal text.
                            label_hora.Text = space_string0 + System.Convert.ToString(buffer_rel[3]) + ":" +
                                              space_string1 + System.Convert.ToString(buffer_rel[4]) + ":" +
                                              space_string2 + System.Convert.ToString(buffer_rel[5]) + "." +
                                              System.Convert.ToString(buffer_rel[6]) + System.Convert.ToString(buffer_rel[7]) + System.Convert.ToString(buffer_rel[8]);

                            // Difference in milliseconds from time_tic_dnp_old, which is the
                            // reference time for the delta label.
                            time_tic_dnp_delta = time_tic_dnp_new - time_tic_dnp_old;

                            // The parts are zeroed first because each one is assigned only when
                            // its threshold is passed.
                            time_tic_dnp_mili_segundos = 0;
                            time_tic_dnp_segundos = 0;
                            time_tic_dnp_minutos = 0;
                            time_tic_dnp_horas = 0;



                            // Split by strict comparisons: 3,723,456 ms gives 1 h with 123,456
                            // left, then 2 m with 3,456 left, then 3 s and 456 ms. Exact multiples
                            // are not carried, so 3,600,000 shows as 0h60m0s0mS and 1000 as
                            // 0s1000mS. A negative difference leaves every part at 0.
                            if (time_tic_dnp_delta > 3600000)
                            {
                                time_tic_dnp_horas = time_tic_dnp_delta / 3600000;
                                time_tic_dnp_delta = time_tic_dnp_delta - (time_tic_dnp_horas * 3600000);
                            }

                            if (time_tic_dnp_delta > 60000)
                            {
                                time_tic_dnp_minutos = time_tic_dnp_delta / 60000;
                                time_tic_dnp_delta = time_tic_dnp_delta - (time_tic_dnp_minutos * 60000);
                            }

                            if (time_tic_dnp_delta > 1000)
                            {
                                time_tic_dnp_segundos = time_tic_dnp_delta / 1000;
                                time_tic_dnp_delta = time_tic_dnp_delta - (time_tic_dnp_segundos * 1000);
                            }

                            if (time_tic_dnp_delta > 0) time_tic_dnp_mili_segundos = time_tic_dnp_delta;


                            // The delta label appears only after cursor 1 is fixed, and only while
                            // the hour count stays under 999.
                            if ((fixou_cursor_1) && (time_tic_dnp_horas < 999))
                            {
                                label_delta_time.Text = System.Convert.ToString(time_tic_dnp_horas) + "h" +
                                                        System.Convert.ToString(time_tic_dnp_minutos) + "m" +
                                                        System.Convert.ToString(time_tic_dnp_segundos) + "s" +
                                                        System.Convert.ToString(time_tic_dnp_mili_segundos) + "mS";

                            }
                            else label_delta_time.Text = "";


                        }
                        else
                        {
                            // An invalid timestamp clears the date, time and delta labels.
                            label_dia.Text = "";
                            label_hora.Text = "";
                            label_delta_time.Text = "";
                        }


                    }


                    //Vetores
                    //FASORES

                    if ((oscilo_em_tela) || (oscilo_binarias_em_tela))
                    {
                        // The phasor diagram is drawn only in oscillography modes with its
                        // checkbox on. This block runs even when both cursors are fixed, but then
                        // neither drawing branch below matches.
                        if (checkBox_Enable_Vetores.Checked == true)
                        {
                            //Desenha os vetores:
                            float temp_x_ia = 0;
                            // Vectors whose checkbox is off keep these zero components and are
                            // passed to VectorDiagram with zero length.
                            float temp_y_ia = 0;
                            float temp_x_ib = 0;
                            float temp_y_ib = 0;
                            float temp_x_ic = 0;
                            float temp_y_ic = 0;
                            float temp_x_id = 0;
                            float temp_y_id = 0;
                            float temp_x_in = 0;
                            float temp_y_in = 0;
                            float temp_x_va = 0;
                            float temp_y_va = 0;
                            float temp_x_vb = 0;
                            float temp_y_vb = 0;
                            float temp_x_vc = 0;
                            float temp_y_vc = 0;
                            float temp_x_vas = 0;
                            float temp_y_vas = 0;
                            float temp_x_i2 = 0;
                            float temp_y_i2 = 0;
                            float temp_x_i1 = 0;
                            float temp_y_i1 = 0;
                            float temp_x_i0 = 0;
                            float temp_y_i0 = 0;
                            float temp_x_v2 = 0;
                            float temp_y_v2 = 0;
                            float temp_x_v1 = 0;
                            float temp_y_v1 = 0;
                            float temp_x_v0 = 0;

                            float temp_y_v0 = 0;

                            // Pixel positions for each vector's label. Unchecked vectors leave
                            // them at 0, which places that label at point (0, 0) of its container.
                            float temp_x_ia_1 = 0;
                            float temp_y_ia_1 = 0;
                            float temp_x_ib_1 = 0;
                            float temp_y_ib_1 = 0;
                            float temp_x_ic_1 = 0;
                            float temp_y_ic_1 = 0;
                            float temp_x_id_1 = 0;
                            float temp_y_id_1 = 0;
                            float temp_x_in_1 = 0;
                            float temp_y_in_1 = 0;
                            float temp_x_va_1 = 0;
                            float temp_y_va_1 = 0;
                            float temp_x_vb_1 = 0;
                            float temp_y_vb_1 = 0;
                            float temp_x_vc_1 = 0;
                            float temp_y_vc_1 = 0;
                            float temp_x_vas_1 = 0;
                            float temp_y_vas_1 = 0;
                            float temp_x_i2_1 = 0;
                            float temp_y_i2_1 = 0;
                            float temp_x_i1_1 = 0;
                            float temp_y_i1_1 = 0;
                            float temp_x_i0_1 = 0;
                            float temp_y_i0_1 = 0;
                            float temp_x_v2_1 = 0;
                            float temp_y_v2_1 = 0;
                            float temp_x_v1_1 = 0;
                            float temp_y_v1_1 = 0;
                            float temp_x_v0_1 = 0;

                            float temp_y_v0_1 = 0;




                            // Largest current and voltage RMS, used as the full scale for their
                            // vectors.
                            float maximo_i = 0;
                            float maximo_v = 0;


                            // ID counts toward the current scale; IN and the sequence magnitudes
                            // are not included.
                            if (temp_rms_ia > maximo_i) maximo_i = temp_rms_ia;
                            if (temp_rms_ib > maximo_i) maximo_i = temp_rms_ib;
                            if (temp_rms_ic > maximo_i) maximo_i = temp_rms_ic;
                            if (temp_rms_id > maximo_i) maximo_i = temp_rms_id;


                            if (temp_rms_va > maximo_v) maximo_v = temp_rms_va;
                            if (temp_rms_vb > maximo_v) maximo_v = temp_rms_vb;
                            if (temp_rms_vc > maximo_v) maximo_v = temp_rms_vc;
                            // The fourth voltage counts toward the voltage scale through
                            // temp_rms_vn.
                            if (temp_rms_vn > maximo_v) maximo_v = temp_rms_vn;

                            // Dividing by 0.9 makes the largest phasor reach 90% of full scale: a
                            // top current of 9 gives maximo_i = 10.
                            maximo_v = maximo_v / 0.9f;
                            maximo_i = maximo_i / 0.9f;



                            // When the largest current, divided back by rtc_FN_float, is below
                            // 0.1, the scale jumps to 999999. Tiny currents then draw as near-zero
                            // vectors instead of being stretched to full size.
                            if (((maximo_i) / rtc_FN_float) < 0.1) maximo_i = 999999;
                            // Same floor for voltages at 1, divided by rtp_float. At this point
                            // rtp_float still carries the doubling for the matched versao_float
                            // range.
                            if (((maximo_v) / rtp_float) < 1) maximo_v = 999999;



                            // Each vector's components are its RMS times the cosine and sine of
                            // its relative angle, with 57.2957 converting degrees to radians.
                            if (checkBox_View_vetor_IA.Checked == true)
                            {

                                temp_x_ia = (float)Math.Cos((double)((diferenca_ia_vs_va_ang) / 57.2957f)) * temp_rms_ia;
                                temp_y_ia = (float)Math.Sin((double)((diferenca_ia_vs_va_ang) / 57.2957f)) * temp_rms_ia;

                                // The label position maps each component to pixels, 90 per full
                                // scale, with y flipped for screen coordinates. IA at 0 degrees
                                // with the largest current gives x = 0.9 * 90 + 90 = 171 and y =
                                // 90. IA's label uses base 90/90; the other currents and the
                                // sequence vectors use 85/95, the voltages 80/95 and VAs 75/95.
                                temp_x_ia_1 = ((temp_x_ia / maximo_i) * 90) + 90;
                                temp_y_ia_1 = 90 - ((temp_y_ia / maximo_i) * 90);


                            }

                            if (checkBox_View_vetor_IB.Checked == true)
                            {

                                temp_x_ib = (float)Math.Cos((double)((diferenca_ib_vs_va_ang) / 57.2957f)) * temp_rms_ib;
                                temp_y_ib = (float)Math.Sin((double)((diferenca_ib_vs_va_ang) / 57.2957f)) * temp_rms_ib;

                                temp_x_ib_1 = ((temp_x_ib / maximo_i) * 90) + 85;
                                temp_y_ib_1 = 95 - ((temp_y_ib / maximo_i) * 90);

                            }

                            if (checkBox_View_vetor_IC.Checked == true)
                            {
                                temp_x_ic = (float)Math.Cos((double)((diferenca_ic_vs_va_ang) / 57.2957f)) * temp_rms_ic;
                                temp_y_ic = (float)Math.Sin((double)((diferenca_ic_vs_va_ang) / 57.2957f)) * temp_rms_ic;

                                temp_x_ic_1 = ((temp_x_ic / maximo_i) * 90) + 85;
                                temp_y_ic_1 = 95 - ((temp_y_ic / maximo_i) * 90);
                            }

                            if (checkBox_View_vetor_ID.Checked == true)
                            {
                                temp_x_id = (float)Math.Cos((double)((diferenca_id_vs_va_ang) / 57.2957f)) * temp_rms_id;
                                temp_y_id = (float)Math.Sin((double)((diferenca_id_vs_va_ang) / 57.2957f)) * temp_rms_id;

                                temp_x_id_1 = ((temp_x_id / maximo_i) * 90) + 85;
                                temp_y_id_1 = 95 - ((temp_y_id / maximo_i) * 90);
                            }

                            if (checkBox_View_vetor_IN.Checked == true)
                            {
                                temp_x_in = (float)Math.Cos((double)((diferenca_in_vs_va_ang) / 57.2957f)) * temp_rms_in;
                                temp_y_in = (float)Math.Sin((double)((diferenca_in_vs_va_ang) / 57.2957f)) * temp_rms_in;

                                temp_x_in_1 = ((temp_x_in / maximo_i) * 90) + 85;
                                temp_y_in_1 = 95 - ((temp_y_in / maximo_i) * 90);
                            }

                            if (checkBox_View_vetor_I2.Checked == true)
                            {
                                // Sequence vectors use the magnitudes and angles from the sums
                                // above, and each shares the full scale of its kind.
                                temp_x_i2 = (float)Math.Cos((double)((temp_i2_ang_calc) / 57.2957f)) * temp_i2_float;
                                temp_y_i2 = (float)Math.Sin((double)((temp_i2_ang_calc) / 57.2957f)) * temp_i2_float;

                                temp_x_i2_1 = ((temp_x_i2 / maximo_i) * 90) + 85;
                                temp_y_i2_1 = 95 - ((temp_y_i2 / maximo_i) * 90);
                            }

                            if (checkBox_View_vetor_I1.Checked == true)
                            {
                                temp_x_i1 = (float)Math.Cos((double)((temp_i1_ang_calc) / 57.2957f)) * temp_i1_float;
                                temp_y_i1 = (float)Math.Sin((double)((temp_i1_ang_calc) / 57.2957f)) * temp_i1_float;

                                temp_x_i1_1 = ((temp_x_i1 / maximo_i) * 90) + 85;
                                temp_y_i1_1 = 95 - ((temp_y_i1 / maximo_i) * 90);

                            }

                            if (checkBox_View_vetor_I0.Checked == true)
                            {
                                temp_x_i0 = (float)Math.Cos((double)((temp_i0_ang_calc) / 57.2957f)) * temp_i0_float;
                                temp_y_i0 = (float)Math.Sin((double)((temp_i0_ang_calc) / 57.2957f)) * temp_i0_float;

                                temp_x_i0_1 = ((temp_x_i0 / maximo_i) * 90) + 85;
                                temp_y_i0_1 = 95 - ((temp_y_i0 / maximo_i) * 90);

                            }


                            if (checkBox_View_vetor_VA.Checked == true)
                            {
                                temp_x_va = (float)Math.Cos((double)((diferenca_va_vs_va_ang) / 57.2957f)) * temp_rms_va;
                                temp_y_va = (float)Math.Sin((double)((diferenca_va_vs_va_ang) / 57.2957f)) * temp_rms_va;

                                temp_x_va_1 = ((temp_x_va / maximo_v) * 90) + 80;
                                temp_y_va_1 = 95 - ((temp_y_va / maximo_v) * 90);


                            }

                            if (checkBox_View_vetor_VB.Checked == true)
                            {
                                temp_x_vb = (float)Math.Cos((double)((diferenca_vb_vs_va_ang) / 57.2957f)) * temp_rms_vb;
                                temp_y_vb = (float)Math.Sin((double)((diferenca_vb_vs_va_ang) / 57.2957f)) * temp_rms_vb;

                                temp_x_vb_1 = ((temp_x_vb / maximo_v) * 90) + 80;
                                temp_y_vb_1 = 95 - ((temp_y_vb / maximo_v) * 90);

                            }

                            if (checkBox_View_vetor_VC.Checked == true)
                            {
                                temp_x_vc = (float)Math.Cos((double)((diferenca_vc_vs_va_ang) / 57.2957f)) * temp_rms_vc;
                                temp_y_vc = (float)Math.Sin((double)((diferenca_vc_vs_va_ang) / 57.2957f)) * temp_rms_vc;

                                temp_x_vc_1 = ((temp_x_vc / maximo_v) * 90) + 80;
                                temp_y_vc_1 = 95 - ((temp_y_vc / maximo_v) * 90);
                            }

                            if (checkBox_View_vetor_VAs.Checked == true)
                            {
                                // The VAs vector takes its length from temp_rms_vn.
                                temp_x_vas = (float)Math.Cos((double)((diferenca_vas_vs_va_ang) / 57.2957f)) * temp_rms_vn;
                                temp_y_vas = (float)Math.Sin((double)((diferenca_vas_vs_va_ang) / 57.2957f)) * temp_rms_vn;

                                temp_x_vas_1 = ((temp_x_vas / maximo_v) * 90) + 75;
                                temp_y_vas_1 = 95 - ((temp_y_vas / maximo_v) * 90);
                            }

                            if (checkBox_View_vetor_V2.Checked == true)
                            {
                                temp_x_v2 = (float)Math.Cos((double)((temp_v2_ang_calc) / 57.2957f)) * temp_v2_float;
                                temp_y_v2 = (float)Math.Sin((double)((temp_v2_ang_calc) / 57.2957f)) * temp_v2_float;

                                temp_x_v2_1 = ((temp_x_v2 / maximo_v) * 90) + 85;
                                temp_y_v2_1 = 95 - ((temp_y_v2 / maximo_v) * 90);
                            }

                            if (checkBox_View_vetor_V1.Checked == true)
                            {
                                temp_x_v1 = (float)Math.Cos((double)((temp_v1_ang_calc) / 57.2957f)) * temp_v1_float;
                                temp_y_v1 = (float)Math.Sin((double)((temp_v1_ang_calc) / 57.2957f)) * temp_v1_float;

                                temp_x_v1_1 = ((temp_x_v1 / maximo_v) * 90) + 85;
                                temp_y_v1_1 = 95 - ((temp_y_v1 / maximo_v) * 90);
                            }

                            if (checkBox_View_vetor_V0.Checked == true)
                            {
                                temp_x_v0 = (float)Math.Cos((double)((temp_v0_ang_calc) / 57.2957f)) * temp_v0_float;
                                temp_y_v0 = (float)Math.Sin((double)((temp_v0_ang_calc) / 57.2957f)) * temp_v0_float;

                                temp_x_v0_1 = ((temp_x_v0 / maximo_v) * 90) + 85;
                                temp_y_v0_1 = 95 - ((temp_y_v0 / maximo_v) * 90);
                            }

                            // While cursor 1 is free, the diagram goes to panel_fasores1 and the
                            // second panel is hidden. Once cursor 1 is fixed, panel_fasores1 keeps
                            // its last image and further moves draw into panel_fasores2, so the
                            // two panels show the two cursor positions side by side.
                            if (fixou_cursor_1 == false)
                            {

                                // A new VectorDiagram is built on every call for the panel's size,
                                // from the x and y components of every vector plus both full
                                // scales. Its ChartBitmap then becomes the panel background.
                                VectorDiagram theVectorDiagram = new VectorDiagram(panel_fasores1.Width,
                                                                                   panel_fasores1.Height,
                                                                                   temp_x_ia,
                                                                                   temp_x_ib,
                                                                                   temp_x_ic,
                                                                                   temp_x_id,
                                                                                   temp_x_in,
                                                                                   temp_y_ia,
                                                                                   temp_y_ib,
                                                                                   temp_y_ic,
                                                                                   temp_y_id,
                                                                                   temp_y_in,
                                                                                   temp_x_va,
                                                                                   temp_x_vb,
                                                                                   temp_x_vc,
                                                                                   temp_x_vas,
                                                                                   temp_y_va,
                                                                                   temp_y_vb,
                                                                                   temp_y_vc,
                                                                                   temp_y_vas,
                                                                                   temp_x_i2,
                                                                                   temp_y_i2,
                                                                                   temp_x_i1,
                                                                                   temp_y_i1,
                                                                                   temp_x_i0,
                                                                                   temp_y_i0,
                                                                                   temp_x_v2,
                                                                                   temp_y_v2,
                                                                                   temp_x_v1,
                                                                                   temp_y_v1,
                                                                                   temp_x_v0,
                                                                                   temp_y_v0,
                                                                                   maximo_v,
                                                                                   maximo_i);

                                panel_fasores1.BackgroundImage = theVectorDiagram.ChartBitmap;

                                panel_fasores2.Visible = false;




                                // The _1 labels move with the first panel's drawing, and the _2
                                // labels with the second.
                                label_IA_Vetor_1.Location = new System.Drawing.Point((int)temp_x_ia_1, (int)temp_y_ia_1);
                                label_IB_Vetor_1.Location = new System.Drawing.Point((int)temp_x_ib_1, (int)temp_y_ib_1);
                                label_IC_Vetor_1.Location = new System.Drawing.Point((int)temp_x_ic_1, (int)temp_y_ic_1);
                                label_ID_Vetor_1.Location = new System.Drawing.Point((int)temp_x_id_1, (int)temp_y_id_1);
                                label_IN_Vetor_1.Location = new System.Drawing.Point((int)temp_x_in_1, (int)temp_y_in_1);

                                label_VA_Vetor_1.Location = new System.Drawing.Point((int)temp_x_va_1, (int)temp_y_va_1);
                                label_VB_Vetor_1.Location = new System.Drawing.Point((int)temp_x_vb_1, (int)temp_y_vb_1);
                                label_VC_Vetor_1.Location = new System.Drawing.Point((int)temp_x_vc_1, (int)temp_y_vc_1);
                                label_VAs_Vetor_1.Location = new System.Drawing.Point((int)temp_x_vas_1, (int)temp_y_vas_1);

                                label_I2_Vetor_1.Location = new System.Drawing.Point((int)temp_x_i2_1, (int)temp_y_i2_1);
                                label_I1_Vetor_1.Location = new System.Drawing.Point((int)temp_x_i1_1, (int)temp_y_i1_1);
                                label_I0_Vetor_1.Location = new System.Drawing.Point((int)temp_x_i0_1, (int)temp_y_i0_1);

                                label_V2_Vetor_1.Location = new System.Drawing.Point((int)temp_x_v2_1, (int)temp_y_v2_1);
                                label_V1_Vetor_1.Location = new System.Drawing.Point((int)temp_x_v1_1, (int)temp_y_v1_1);
                                label_V0_Vetor_1.Location = new System.Drawing.Point((int)temp_x_v0_1, (int)temp_y_v0_1);




                            }

                            // The second panel is drawn and shown only while cursor 1 is fixed and
                            // cursor 2 is still free.
                            if ((fixou_cursor_1 == true) && (fixou_cursor_2 == false))
                            {
                                VectorDiagram theVectorDiagram = new VectorDiagram(panel_fasores2.Width,
                                                                                   panel_fasores2.Height,
                                                                                   temp_x_ia,
                                                                                   temp_x_ib,
                                                                                   temp_x_ic,
                                                                                   temp_x_id,
                                                                                   temp_x_in,
                                                                                   temp_y_ia,
                                                                                   temp_y_ib,
                                                                                   temp_y_ic,
                                                                                   temp_y_id,
                                                                                   temp_y_in,
                                                                                   temp_x_va,
                                                                                   temp_x_vb,
                                                                                   temp_x_vc,
                                                                                   temp_x_vas,
                                                                                   temp_y_va,
                                                                                   temp_y_vb,
                                                                                   temp_y_vc,
                                                                                   temp_y_vas,
                                                                                   temp_x_i2,
                                                                                   temp_y_i2,
                                                                                   temp_x_i1,
                                                                                   temp_y_i1,
                                                                                   temp_x_i0,
                                                                                   temp_y_i0,
                                                                                   temp_x_v2,
                                                                                   temp_y_v2,
                                                                                   temp_x_v1,
                                                                                   temp_y_v1,
                                                                                   temp_x_v0,
                                                                                   temp_y_v0,
                                                                                   maximo_v,
                                                                                   maximo_i);

                                panel_fasores2.BackgroundImage = theVectorDiagram.ChartBitmap;

                                panel_fasores2.Visible = true;



                                label_IA_Vetor_2.Location = new System.Drawing.Point((int)temp_x_ia_1, (int)temp_y_ia_1);
                                label_IB_Vetor_2.Location = new System.Drawing.Point((int)temp_x_ib_1, (int)temp_y_ib_1);
                                label_IC_Vetor_2.Location = new System.Drawing.Point((int)temp_x_ic_1, (int)temp_y_ic_1);
                                label_IN_Vetor_2.Location = new System.Drawing.Point((int)temp_x_in_1, (int)temp_y_in_1);
                                label_ID_Vetor_2.Location = new System.Drawing.Point((int)temp_x_id_1, (int)temp_y_id_1);

                                label_VA_Vetor_2.Location = new System.Drawing.Point((int)temp_x_va_1, (int)temp_y_va_1);
                                label_VB_Vetor_2.Location = new System.Drawing.Point((int)temp_x_vb_1, (int)temp_y_vb_1);
                                label_VC_Vetor_2.Location = new System.Drawing.Point((int)temp_x_vc_1, (int)temp_y_vc_1);
                                label_VAs_Vetor_2.Location = new System.Drawing.Point((int)temp_x_vas_1, (int)temp_y_vas_1);

                                label_I2_Vetor_2.Location = new System.Drawing.Point((int)temp_x_i2_1, (int)temp_y_i2_1);
                                label_I1_Vetor_2.Location = new System.Drawing.Point((int)temp_x_i1_1, (int)temp_y_i1_1);
                                label_I0_Vetor_2.Location = new System.Drawing.Point((int)temp_x_i0_1, (int)temp_y_i0_1);

                                label_V2_Vetor_2.Location = new System.Drawing.Point((int)temp_x_v2_1, (int)temp_y_v2_1);
                                label_V1_Vetor_2.Location = new System.Drawing.Point((int)temp_x_v1_1, (int)temp_y_v1_1);
                                label_V0_Vetor_2.Location = new System.Drawing.Point((int)temp_x_v0_1, (int)temp_y_v0_1);






                            }
                        }


                    }
                }
            }
            catch (System.NullReferenceException)
            {
                //do nothing
            }
            finally
            {
                // Restores the ratio saved at the top, under the same versao_float test. This runs
                // whether the method ended normally, through the swallowed NullReferenceException,
                // or through any other exception.
                if (((versao_float > 9.42f) && (versao_float < 9.99f)) || (versao_float > 9.99f))
                    rtp_float = temp_float;
            }
        }

    }
}
