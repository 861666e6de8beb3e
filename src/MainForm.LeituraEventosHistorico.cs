/*
 * Reads the relay's event memory and its programming-change history over Modbus, draws the events
 * as a chart and saves the history as a semicolon-separated text file. An event read is armed in
 * button_ler_eventos_Click, then ler_eventos_Click sets the start address; each request_eventos
 * and response_eventos round moves one 64-byte point into eventos_buffer. When the last page is
 * done, localiza_ultimo_evento marks the point with the largest 48-bit tick. Firmware above 9.42,
 * except exactly 9.99, uses this paged path, while older firmware uses response_eventos_v2 and
 * localiza_ultimo_evento_v2. History reads follow the same request/response pattern into
 * log_prog_buffer, and add_log_txt_void then formats it. The rounds share numero_da_leitura,
 * modbus.address, the page counter and the lendo_* flags.
 */
namespace Microsoft.Samples.SerialTest
{
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel.Design;
using System.Resources;
using Microsoft.Win32;

    public partial class MainForm : System.Windows.Forms.Form
        {
        private System.Windows.Forms.TabPage tabPage_memoria;
        private System.Windows.Forms.Label label_hora;
        private System.Windows.Forms.Label label_dia;
        private System.Windows.Forms.Label label_coordenada_x;
        private System.Windows.Forms.PictureBox pictureBox_UltimoRegistro;
        private System.Windows.Forms.HScrollBar hScrollBar_window_evento_perfil;
        public const int INICIO_REGISTROS_GERAL2 = 600;
        /// <summary>
        /// Modbus register that reset_registro_alteracao_prog writes with zero;
        /// reset_registro_alteracao_prog_Click must first put it in modbus.address.
        /// </summary>
        public const int REGISTRO_LOG_PROG_INDEX = 797;
        /// <summary>
        /// Set by add_log_txt_void for each history entry from bytes 12-13, 14-15 and 16-17, as
        /// little-endian 16-bit values; each entry overwrites the previous values.
        /// </summary>
        float rtc_FN_float = 0;
        float rtc_GS_float = 0;
        float rtp_float = 0;
        //constantes dos bins de log
        public const long QTY_REGISTROS_PONTO_PC = (16L);
        /// <summary>
        /// Number of 18-byte history entries, so log_prog_buffer holds 3000 x 18 = 54000 bytes;
        /// reads go three entries (54 bytes) at a time, giving 1000 requests.
        /// </summary>
        public const long QTY_PONTOS_LOG = 3000L;
        /// <summary>
        /// One event point is 64 bytes, which is 32 Modbus registers, the register count sent by
        /// request_eventos.
        /// </summary>
        public const long QTY_BYTES_PONTO_EVENTOS = 64L;
        /// <summary>
        /// Size of one page slice copied to work_buffer for drawing; it equals 2 x 12 x 1024, the
        /// stride response_eventos uses to select a page, and holds 24576 / 64 = 384 points.
        /// </summary>
        public const long QTY_BYTES_EVENTOS_FINAL = (24576L);
        public const long QTY_PONTOS_EVENTOS_v3 = 2048;
        public const long QTY_BYTES_EVENTOS_v3 = QTY_PONTOS_EVENTOS_v3 * QTY_BYTES_PONTO_EVENTOS;
        public const string COLUNA = ";";
        public const string LINHA = "\r\n";
        //-------------------------------------------
        public int oscilo_evento_perfil_read;     //variavel de controle de quantos blocos de 128 foram lidos no oscilo
        public int evento_perfil_pagina_view;     //variavel de controle de quantos blocos de 128 o grafico do oscilo eventos esta mostrando e para localizacao na window_hscroll
        public int qty_paginas_eventos = 0;      //variavel de controle de quantos blocos de 128 devem ser lidos no oscilo
        public int qty_paginas_perfil = 0;
        public int perfil_clock_read = 0;
        /// <summary>
        /// Module gains are filled by response_ganhos_oscilo from oscilo_ganhos; the matching _ang
        /// fields are fixed constants set in the same method.
        /// </summary>
        private float ganho_cal_ia_x1_mod;
        private float ganho_cal_ib_x1_mod;
        private float ganho_cal_ic_x1_mod;
        private float ganho_cal_id_x1_mod;
        private float ganho_cal_va_mod  ;
        private float ganho_cal_vb_mod  ;
        private float ganho_cal_vc_mod  ; 
        private float ganho_cal_vas_mod;
        private float ganho_cal_ia_x1_ang ;
        private float ganho_cal_ib_x1_ang ;
        private float ganho_cal_ic_x1_ang;
        private float ganho_cal_id_x1_ang;
        private float ganho_cal_va_ang;
        private float ganho_cal_vb_ang;
        private float ganho_cal_vc_ang;
        private float ganho_cal_vas_ang;
        /// <summary>
        /// revisao_arquivo takes characters 6, 7 and 8 of Arquivo_Versao_text as three decimal
        /// digits, subtracting 48 (the code of '0') from each, so the digits '1','2','3' give 123.
        /// </summary>
        private void response_ganhos_oscilo()
        {
            //atualiza os ganhos de calibração para módulo e angulo
            revisao_arquivo = ((Arquivo_Versao_text[6] - 48) * 100) + ((Arquivo_Versao_text[7] - 48) * 10) + (Arquivo_Versao_text[8] - 48);
            // Each module gain is an integer byte plus a fraction byte over 256; bytes 1 and 128
            // give 1 + 128/256 = 1.5. Channels use consecutive byte pairs starting at index 3.
            ganho_cal_ia_x1_mod = oscilo_ganhos[3] + (oscilo_ganhos[4]/256.0f);
            ganho_cal_ib_x1_mod = oscilo_ganhos[5] + (oscilo_ganhos[6] / 256.0f);
            ganho_cal_ic_x1_mod = oscilo_ganhos[7] + (oscilo_ganhos[8] / 256.0f);
            ganho_cal_id_x1_mod = oscilo_ganhos[9] + (oscilo_ganhos[10] / 256.0f);
            ganho_cal_va_mod = oscilo_ganhos[11]   + (oscilo_ganhos[12] / 256.0f);
            ganho_cal_vb_mod = oscilo_ganhos[13]   + (oscilo_ganhos[14] / 256.0f);
            ganho_cal_vc_mod = oscilo_ganhos[15] + (oscilo_ganhos[16] / 256.0f);
            ganho_cal_vas_mod = oscilo_ganhos[17] + (oscilo_ganhos[18] / 256.0f);

            // Angle corrections do not depend on the received data; the same values are set on
            // every call.
            ganho_cal_ia_x1_ang = 3.30f;
            ganho_cal_ib_x1_ang = 3.70f;
            ganho_cal_ic_x1_ang = 4.40f;
            ganho_cal_id_x1_ang = 2.80f;
            ganho_cal_va_ang = 0.00f;
            ganho_cal_vb_ang = 0.70f;
            ganho_cal_vc_ang = 1.30f;
            ganho_cal_vas_ang = 2.60f; 
            
        }
        /***********************************************************************/
        /****************************Botão de Leitura de Eventos*****************/
        /***********************************************************************/
        private System.Windows.Forms.Button button_ler_eventos;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TabPage tabPage_config;
        private System.Windows.Forms.Button button_ler_reg_prog;
        /// <summary>
        /// Half-page window that holds the newest event, computed by localiza_ultimo_evento;
        /// response_eventos copies it into evento_perfil_pagina_view and the scroll bar.
        /// </summary>
        public int ponto_recente_eventos_view;
        /// <summary>
        /// File that response_log_prog deletes if it exists and then recreates with work_txt.
        /// </summary>
        private String path_log = "";


        // Descrições dos parâmetros do histórico de programação, pelo número do registro (0 a 789,
        // add_log_txt_void); só a 699 vem do código, as outras ficam vazias.
        public string[] texto_programacao_com_79 = criar_texto_programacao();
        public string[] texto_programacao_sem_79 = criar_texto_programacao();
        public string[] texto_eventos = new string[192];
        public string[] texto_eventos_6402 = new string[192];

        /// <summary>
        /// Type code compared with registro_atributo_5A[index + 3] in add_log_txt_void; on a match
        /// the previous and new values are printed as raw [high,low] bytes.
        /// </summary>
        public const double INT_16_HL = 13;
        /// <summary>
        /// While true, button_ler_eventos_Click acts as cancel instead of starting a new event
        /// read.
        /// </summary>
        public bool lendo_perfil_oscilo_eventos = false;
        public bool lendo_oscilo = false;
        public bool lendo_perfil = false;
        public bool lendo_data_time_oscilo_eventos = false;
        public bool lendo_eventos = false;
        public bool RMS_pre_leitura_config = false;
        public bool oscilo_pre_leitura_config = false;
        public bool fixou_cursor_1 = false;
        public bool fixou_cursor_2 = false;
        /// <summary>
        /// 3000 entries of 18 bytes; ler_log_prog_Click and reset_registro_alteracao_prog_Click
        /// clear all 54000 bytes.
        /// </summary>
        public byte[] log_prog_buffer = new byte[QTY_PONTOS_LOG * 18];
        /// <summary>
        /// Six pages of QTY_PONTOS_EVENTOS points of 64 bytes each; localiza_ultimo_evento scans
        /// all six pages.
        /// </summary>
        public byte[] eventos_buffer = new byte[QTY_PONTOS_EVENTOS * QTY_BYTES_PONTO_EVENTOS * 6];
        public byte[] oscilo_buffer = new byte[30720];
        public byte[] rms_buffer = new byte[30 * 1024];
        public int endereco_rms_buffer = 0;
        public bool ultimo_bloco_pagina_medicao = false;
        public const long QTY_PONTOS_RMS_5min = 300;
        public const long QTY_PONTOS_RMS_1min = 60;
        public int ponto_recente;
        public byte[] rms1min_relogio = new byte[6];
        // Multiplicadores "a" do COMTRADE (valor bruto da oscilografia -> unidade secundaria). O de 1 A e o de 5 A
        // dividido por 5, como os produtos de 1 A fazem em toda parte; o de tensao cobre o pico de 400 V (566 V).
        public const float CONFIG_a_I_1A = 0.0350456f;
        public const float CONFIG_a_V = 0.01752281f;
        public const string string_CONFIG_a_I_5A = "0.1752281";
        public const string string_CONFIG_a_I_1A = "0.0350456";
        public const string string_CONFIG_a_ID_5As = "0.0350456";
        public const string string_CONFIG_a_V = "0.01752281";
        public float coeficiente_corrente;
        public float coeficiente_tensao;
        public float[] ganhos = new float[8];
        public const double FRAC_2_RTC_RTP = 16;
        float versao_float_eventos;
        float versao_float_oscilo;
        public bool eventos_em_tela = false;
        public bool rms_em_tela = false;
        public String evento_em_tela_tipo = "A";

        /// <summary>
        /// Works as a toggle. When idle, it arms an events-only read and asks for the relay
        /// identification first. During a read, it stops and shows whatever has arrived, picking
        /// the locator that matches the firmware version.
        /// </summary>
        private void button_ler_eventos_Click(object sender, System.EventArgs e)
        {
            if (!lendo_perfil_oscilo_eventos)
            {
                hScrollBar_window_evento_perfil.Enabled = false;
                hScrollBar_window_evento_perfil.Value = 0;
                pictureBox_UltimoRegistro.Visible = false;
                // Pages are counted from 256, so every offset in response_eventos uses
                // oscilo_evento_perfil_read - 256 as the page number.
                oscilo_evento_perfil_read = 256;
                lendo_data_time_oscilo_eventos = true;
                // Points not yet received read as tick 0, so data from an earlier read cannot be
                // chosen as the newest event.
                Array.Clear(eventos_buffer, 0, ((int)QTY_PONTOS_EVENTOS) * ((int)(QTY_BYTES_PONTO_EVENTOS)) * 6);
                lendo_perfil_oscilo_eventos = true;
                lendo_eventos = true;
                eventos_pre_leitura_config = true;
                oscilo_pre_leitura_config = false;
                perfil_pre_leitura_config = false;
                RMS_pre_leitura_config = false;
                lendo_oscilo = false;
                ler_tipo_versao_click();        //apos a leitura de identificação do relé, chama ler_eventos_Click()
            }
            else
            {
                hScrollBar_window_evento_perfil.Enabled = true;
                // True for any version above 9.42 except exactly 9.99: 9.50 takes the paged
                // locator, while 9.99 and 9.40 take localiza_ultimo_evento_v2.
                if (((versao_float > 9.42f) && (versao_float < 9.99f)) || (versao_float > 9.99f))
                {
                    localiza_ultimo_evento();
                }
                else
                    localiza_ultimo_evento_v2();
                evento_perfil_pagina_view = 0;
                // The view is reset to page 0 and its 24576 bytes are copied to work_buffer; the
                // chart below is then drawn from eventos_buffer.
                Array.Copy(eventos_buffer, work_buffer, QTY_BYTES_EVENTOS_FINAL);
                // evento_em_tela_tipo selects the channel set passed to grafico_eventos; any value
                // other than "A" to "E" draws nothing.
                switch (evento_em_tela_tipo)
                {
                    case "A":
                        grafico_eventos(eventos_buffer, QTY_PONTOS_EVENTOS, 'A');
                        break;
                    case "B":
                        grafico_eventos(eventos_buffer, QTY_PONTOS_EVENTOS, 'B');
                        break;
                    case "C":
                        grafico_eventos(eventos_buffer, QTY_PONTOS_EVENTOS, 'C');
                        break;
                    case "D":
                        grafico_eventos(eventos_buffer, QTY_PONTOS_EVENTOS, 'D');
                        break;
                    case "E":
                        grafico_eventos(eventos_buffer, QTY_PONTOS_EVENTOS, 'E');
                        break;
                }
                // On cancel, communication ends, the cursor lock flags are cleared, the timer
                // stops, the connection closes and modbus.TimedOut is reset.
                finalizar_comunicacao();
                fixou_cursor_2 = false;
                fixou_cursor_1 = false;
                timerMain.Enabled = false;            
                CloseConnection();
                modbus.TimedOut = false;
            }
        }
        
        /// <summary>
        /// Runs after the relay identification. It sets the read function and start address, resets
        /// the point counter and sets the page limit and progress range from the firmware version.
        /// </summary>
        private void ler_eventos_Click()
        {
            timerMain.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            modbus.crc_ok = false;
            modbus.function_code = 3;   //read data
            modbus.address = 48000;
            numero_da_leitura = 0;
            button_ler_eventos.Text = "Cancelar";
            if (((versao_float > 9.42f) && (versao_float < 9.99f)) || (versao_float > 9.99f))
            {
                // The limit is 262; response_eventos stops once the page counter reaches 262 - 1 =
                // 261, so it reads pages 256 to 261, six pages, which matches the 384 x 6 progress
                // range.
                qty_paginas_eventos = 267-5;
                progressBar1.Maximum = 384 * 6;
            }
            else
            {
                // The limit is 257, so the stop test on the page counter (>= 256) already holds on
                // the first page and a single page is read.
                qty_paginas_eventos = 262-5;
                progressBar1.Maximum = 384 * 1;
            }
        }
        /// <summary>
        /// Builds a read of 32 registers starting at 48000 + 32 x point. For point 5 the address is
        /// 48160, sent as hi 188 and lo 32 (188 x 256 + 32). The page is not part of the address;
        /// on each page change response_eventos calls prepara_write_bloco_leitura.
        /// </summary>
        private void request_eventos()
        {
            int address;
            byte add_hi=0;
            byte add_lo=0;
            byte funct = 3;
            byte[] sendBuffer = new byte[6];
            
            address = (numero_da_leitura * 32) + 48000;
            add_hi = (byte) (address / 256);
            add_lo = (byte) (address % 256);
            sendBuffer[0] = rele_address;
            sendBuffer[1] = funct;
            sendBuffer[2] = add_hi;
            sendBuffer[3] = add_lo;
            sendBuffer[4] = 0;
            sendBuffer[5] = 32 ;
            modbus.SendReturnData(funct, 6, sendBuffer);            
        }
        
        /// <summary>
        /// Stores one point per response, skipping the 3-byte header (address, function, byte
        /// count). The point goes to byte ((page - 256) x QTY_PONTOS_EVENTOS + point) x 64. The
        /// method then either finishes the read or advances the counters and redraws the page being
        /// filled.
        /// </summary>
        private void response_eventos()
        {
            //				    0   1	    2	3	4	5	6	7	8	9	10	11	12	13	14	15
            //copy do protocolo  IA     IB     IC    ID  VA    VB   VC  VAS   IA    IB   IC-   ID  VA   VB    VC  VAS
            Array.Copy(modbus.receiveBuffer, 3, eventos_buffer, ((int)((oscilo_evento_perfil_read - 256) * QTY_PONTOS_EVENTOS) + numero_da_leitura) * ((int)(QTY_BYTES_PONTO_EVENTOS)), ((int)(QTY_BYTES_PONTO_EVENTOS)));
            // The read ends on the last page once the point counter reaches a third of
            // QTY_PONTOS_EVENTOS minus one, not a full page.
            if ((oscilo_evento_perfil_read >= ( qty_paginas_eventos - 1)) && (numero_da_leitura >= ((QTY_PONTOS_EVENTOS) / 3) - 1))
            {
                eventos_em_tela = true;
                finalizar_comunicacao();
                localiza_ultimo_evento();
                // Scrolls the chart to the window holding the newest tick found by
                // localiza_ultimo_evento.
                evento_perfil_pagina_view = ponto_recente_eventos_view;             //atualiza o valor global evento_perfil_read
                hScrollBar_window_evento_perfil.Value = evento_perfil_pagina_view;
                hScrollBar_window_evento_void();
                button_ler_eventos.Text = "Ler eventos";
                fixou_cursor_2 = false;
                fixou_cursor_1 = false;
                pictureBox3.Location = new System.Drawing.Point(200, 0);
                pictureBox4.Location = new System.Drawing.Point(200, 0);
            }
            else
            {
                // After the last point of a page the counter wraps to 0 and the next page begins.
                if (++numero_da_leitura >= (QTY_PONTOS_EVENTOS))
                {        
                    numero_da_leitura = 0;
                    oscilo_evento_perfil_read++;
                    // Each page is two half-page windows in localiza_ultimo_evento's indexing, so
                    // the scroll bar moves by 2 for each page.
                    hScrollBar_window_evento_perfil.Value += 2;
                    prepara_write_bloco_leitura();
                }
                modbus.crc_ok = false;
                // Versions above 9.42 (except 9.99) count progress across all pages; others count
                // only the point within the page.
                if ((versao_float > 9.42f) && (versao_float < 9.99f))
                    progressBar1.Value = ((int)((oscilo_evento_perfil_read - 256) * QTY_PONTOS_EVENTOS) + numero_da_leitura);
                else if (versao_float > 9.99f)
                    progressBar1.Value = ((int)((oscilo_evento_perfil_read - 256) * QTY_PONTOS_EVENTOS) + numero_da_leitura);
                else
                    progressBar1.Value = numero_da_leitura;
                label_coordenada_x.Text = Convert.ToString((int)((oscilo_evento_perfil_read - 256) * QTY_PONTOS_EVENTOS) + numero_da_leitura);
                // Leaving the memory tab ends communication during the read.
                if (tabControl1.SelectedTab != tabPage_memoria)
                    finalizar_comunicacao();
                // Copies the slice of the page being filled; on page 258 the offset is (258 - 256)
                // x 24576 = 49152.
                Array.Copy(eventos_buffer, (long)((int)((oscilo_evento_perfil_read - 256) * 2 * 12 * 1024)), work_buffer, 0, QTY_BYTES_EVENTOS_FINAL);
                switch (evento_em_tela_tipo)
                {
                    case "A":
                        grafico_eventos(work_buffer, QTY_PONTOS_EVENTOS, 'A');
                        break;
                    case "B":
                        grafico_eventos(work_buffer, QTY_PONTOS_EVENTOS, 'B');
                        break;
                    case "C":
                        grafico_eventos(work_buffer, QTY_PONTOS_EVENTOS, 'C');
                        break;
                    case "D":
                        grafico_eventos(work_buffer, QTY_PONTOS_EVENTOS, 'D');
                        break;
                    case "E":
                        grafico_eventos(work_buffer, QTY_PONTOS_EVENTOS, 'E');
                        break;
                }
            }
        }

        /// <summary>
        /// Scans all six pages for the largest tick and converts its point index into a half-page
        /// window (index / (QTY_PONTOS_EVENTOS / 2)) and a position within its page (index mod
        /// QTY_PONTOS_EVENTOS). The marker is shown only when that window is the viewed one or the
        /// one just to its right, at 2 pixels per point after a 100-pixel margin.
        /// </summary>
        private void localiza_ultimo_evento()
        {
            int i;
            int localiza_ponto = 0;
            int localiza_ponto_view = 0;
            long ponto_recente_cont = 0;
            for (i = 0; i < (QTY_PONTOS_EVENTOS * 6); i++)
            {
                // The first 6 bytes of a point form a little-endian 48-bit tick: byte 5 is
                // multiplied by 2^40, down to byte 0 by 1, all summed in a long.
                long tic_local = (eventos_buffer[i * QTY_BYTES_PONTO_EVENTOS + 5] * 1099511627776L)
                    + (eventos_buffer[i * QTY_BYTES_PONTO_EVENTOS + 4] * 4294967296L)
                    + (eventos_buffer[i * QTY_BYTES_PONTO_EVENTOS + 3] * 16777216L)
                    + (eventos_buffer[i * QTY_BYTES_PONTO_EVENTOS + 2] * 65536L)
                    + (eventos_buffer[i * QTY_BYTES_PONTO_EVENTOS + 1] * 256)
                    + eventos_buffer[i * QTY_BYTES_PONTO_EVENTOS];
                // The comparison is strict, so among equal ticks the first point wins. A tick of 0
                // is never chosen, so an all-zero buffer leaves point 0.
                if (tic_local > ponto_recente_cont)
                {
                    localiza_ponto = i;
                    ponto_recente_cont = tic_local;
                }
            }
            ponto_recente_eventos_view = (int)(localiza_ponto / (QTY_PONTOS_EVENTOS / 2L));
            localiza_ponto_view = (int)(localiza_ponto % QTY_PONTOS_EVENTOS);
            if (ponto_recente_eventos_view == evento_perfil_pagina_view)                        //desenha a pagina atual
            {
                pictureBox_UltimoRegistro.Visible = true;
                // For the viewed window, x = 100 + 2 x (position within the half page), whichever
                // half of the page the point lies in.
                if (localiza_ponto_view < (QTY_PONTOS_EVENTOS / 2))
                {
                    pictureBox_UltimoRegistro.Location = new System.Drawing.Point(100 + (localiza_ponto_view * 2), 0);
                }
                else
                {
                    pictureBox_UltimoRegistro.Location = new System.Drawing.Point(100 + ((localiza_ponto_view - (int)(QTY_PONTOS_EVENTOS / 2)) * 2), 0);
                }
            }
            else if (ponto_recente_eventos_view == (evento_perfil_pagina_view + 1))                          //desenha a proxima janela a direita
            {
                pictureBox_UltimoRegistro.Visible = true;
                // For the next window the marker goes into the right half of the two-window view:
                // a position p below half becomes 100 + 2 x (p + half), and any other position
                // stays at 100 + 2 x p.
                if (localiza_ponto_view < (QTY_PONTOS_EVENTOS / 2))
                {
                    pictureBox_UltimoRegistro.Location = new System.Drawing.Point(100 + ((localiza_ponto_view+ (int)(QTY_PONTOS_EVENTOS / 2)) * 2), 0);
                }
                else
                {
                    pictureBox_UltimoRegistro.Location = new System.Drawing.Point(100 + (localiza_ponto_view  * 2), 0);
                }
            }
            else
            {
                pictureBox_UltimoRegistro.Visible = false;  //oculta registro
            }
        }

        /// <summary>
        /// Single-page read for older firmware. Each response stores one 64-byte point at point x
        /// 64 and redraws the whole buffer, and the read ends after point QTY_PONTOS_EVENTOS - 1.
        /// </summary>
        private void response_eventos_v2()
        {
            //            0   1       2   3   4   5   6   7   8   9   10  11  12  13  14  15
            //copy do protocolo  IA     IB     IC    ID  VA    VB   VC  VAS   IA    IB   IC-   ID  VA   VB    VC  VAS
            Array.Copy(modbus.receiveBuffer, 3, eventos_buffer, numero_da_leitura * ((int)(QTY_BYTES_PONTO_EVENTOS)), ((int)(QTY_BYTES_PONTO_EVENTOS)));
            progressBar1.Maximum = 384;
            // Unlike response_eventos, this path reads the full page before locating the newest
            // event and drawing.
            if (numero_da_leitura >= ((QTY_PONTOS_EVENTOS) - 1))
            {
                eventos_em_tela = true;
                finalizar_comunicacao();
                localiza_ultimo_evento_v2();
                switch (evento_em_tela_tipo)
                {
                    case "A":
                        grafico_eventos(eventos_buffer, QTY_PONTOS_EVENTOS, 'A');
                        break;
                    case "B":
                        grafico_eventos(eventos_buffer, QTY_PONTOS_EVENTOS, 'B');
                        break;
                    case "C":
                        grafico_eventos(eventos_buffer, QTY_PONTOS_EVENTOS, 'C');
                        break;
                    case "D":
                        grafico_eventos(eventos_buffer, QTY_PONTOS_EVENTOS, 'D');
                        break;
                    case "E":
                        grafico_eventos(eventos_buffer, QTY_PONTOS_EVENTOS, 'E');
                        break;
                }
                button_ler_eventos.Text = "Ler eventos";
                fixou_cursor_2 = false;
                fixou_cursor_1 = false;
                pictureBox3.Location = new System.Drawing.Point(200, 0);
                pictureBox4.Location = new System.Drawing.Point(200, 0);
            }
            else
            {
                numero_da_leitura++;
                switch (evento_em_tela_tipo)
                {
                    case "A":
                        grafico_eventos(eventos_buffer, QTY_PONTOS_EVENTOS, 'A');
                        break;
                    case "B":
                        grafico_eventos(eventos_buffer, QTY_PONTOS_EVENTOS, 'B');
                        break;
                    case "C":
                        grafico_eventos(eventos_buffer, QTY_PONTOS_EVENTOS, 'C');
                        break;
                    case "D":
                        grafico_eventos(eventos_buffer, QTY_PONTOS_EVENTOS, 'D');
                        break;
                    case "E":
                        grafico_eventos(eventos_buffer, QTY_PONTOS_EVENTOS, 'E');
                        break;
                }
                modbus.crc_ok = false;
                progressBar1.Value = numero_da_leitura;
                label_coordenada_x.Text = Convert.ToString(numero_da_leitura );
                // Leaving the memory tab ends communication during the read.
                if (tabControl1.SelectedTab != tabPage_memoria)
                    finalizar_comunicacao();
            }
        }

        //fazer a leitura do buffer de eventos e localizar o tic mais recente
        private void localiza_ultimo_evento_v2()
        {
            int i;
            int localizador = 0;
            long tic_recente_cont = 0;
            // Scans page 0 only. A tick counts when tick / 1000 lies strictly between the two
            // bounds and the tick is nonzero, and the largest such tick wins.
            for (i = 0; i < QTY_PONTOS_EVENTOS; i++)
            {
                long tic_local = (eventos_buffer[i * QTY_BYTES_PONTO_EVENTOS + 5] * 1099511627776L)
                    + (eventos_buffer[i * QTY_BYTES_PONTO_EVENTOS + 4] * 4294967296L)
                    + (eventos_buffer[i * QTY_BYTES_PONTO_EVENTOS + 3] * 16777216L)
                    + (eventos_buffer[i * QTY_BYTES_PONTO_EVENTOS + 2] * 65536L)
                    + (eventos_buffer[i * QTY_BYTES_PONTO_EVENTOS + 1] * 256)
                    + eventos_buffer[i * QTY_BYTES_PONTO_EVENTOS];
                if (((tic_local / 1000) > 946684800) && ((tic_local / 1000) < 3124224000)  && (tic_local != 0))
                {
                    if (tic_local > tic_recente_cont)
                    {
                        localizador = i;
                        tic_recente_cont = tic_local;
                    }
                }
            }
            hScrollBar_window_evento_perfil.Value = 0;
            // x = 100 + 2 x (index + 1), so index 9 gives 120; if no tick passes the test the
            // index stays 0 and the marker sits at 102.
            pictureBox_UltimoRegistro.Location = new System.Drawing.Point(200 -100 + ((localizador + 1) * 2), 0);
            pictureBox_UltimoRegistro.Visible = true;
            // Page 0 goes to work_buffer as the slice to draw.
            Array.Copy(eventos_buffer, 0, work_buffer, 0, QTY_BYTES_EVENTOS_FINAL);
        }
        /***********************************************************************/
        /***************************Clique do Botão de Leitura de registro 
        /*********************************Programação no Pickup*****************/
        /***********************************************************************/
        private void button_ler_reg_prog_Click(object sender, System.EventArgs e)
        {
            // Works as a toggle: starts a history read through the identification step, or cancels
            // the read in progress.
            if (!lendo_historico_prog)
            {
                lendo_historico_prog = true;
                ler_tipo_versao_click();    //verificar se a versão do firmware suporta histórico de programação. Senão, retorna caixa de mensagem e volta com o lendo_historico_prog = false. 
            }
            else
            {
                // Cancel restores the button text, stops the timer, closes the connection and
                // re-enables the buttons.
                button_ler_reg_prog.Text = "Gerar histórico de alterações de programação.";
                timerMain.Enabled = false;
                CloseConnection();
                modbus.TimedOut = false;
                lendo_historico_prog = false;
                EnableButton();
            }
        }
        /***********************************************************************/
        /******************Reset do registro de programação*********************/
        /**********************alterada para habilitar leitura******************/
        /***********************************************************************/
        private void reset_registro_alteracao_prog_Click()
        {
            // Prepares a single-register write (function 6) to REGISTRO_LOG_PROG_INDEX and clears
            // the history buffer; reset_registro_alteracao_prog then sends the frame.
            timerMain.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            modbus.crc_ok = false;
            modbus.function_code = 6;   //escrita 
            modbus.address = REGISTRO_LOG_PROG_INDEX;
            Array.Clear(log_prog_buffer, 0, 54000);
        }
        /***********************************************************************/
        /******************Reset do registro de programação*********************/
        /***********************************************************************/
        private void reset_registro_alteracao_prog()
        {
            // Frame: relay address, function 6, register hi/lo taken from modbus.address, and
            // value 0 as hi 0 and lo 0.
            byte funct_loc = 6;
            byte[] sendBuffer_loc = new byte[6];
            byte add_hi_loc = 0;
            byte add_lo_loc = 0;

            add_hi_loc = (byte)(modbus.address / 256);
            add_lo_loc = (byte)(modbus.address % 256);
            sendBuffer_loc[0] = rele_address;
            sendBuffer_loc[1] = funct_loc;
            sendBuffer_loc[2] = add_hi_loc;
            sendBuffer_loc[3] = add_lo_loc;
            sendBuffer_loc[4] = 0;
            sendBuffer_loc[5] = 0;
            modbus.SendReturnData(funct_loc, 6, sendBuffer_loc);
        }
        /***********************************************************************/
        /***************************Leitura do registro*************************/
        /***********************Programação no Pickup***************************/
        /***********************************************************************/
        private void ler_log_prog_Click()
        {
            // Prepares a history read from register 18900 with the block counter at 0 and an empty
            // 54000-byte buffer.
            timerMain.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            modbus.crc_ok = false;
            modbus.function_code = 3;   //read data
            modbus.address = 18900;
            numero_da_leitura = 0;
            Array.Clear( log_prog_buffer,0,54000);
        }
        /***********************************************************************/
        /**********************Request do registro******************************/
        /***********************Programação no Pickup***************************/
        /***********************************************************************/
        private void request_log_prog()
        {
            // Reads 27 registers (54 bytes, three entries) starting at modbus.address; the
            // response is stored by numero_da_leitura.
            byte add_hi= 0 ;
            byte add_lo =0;
            byte funct = 3;
            byte[] sendBuffer = new byte[6];

            add_hi = (byte)(modbus.address / 256);
            add_lo = (byte)(modbus.address % 256);
            sendBuffer[0] = rele_address;
            sendBuffer[1] = funct;
            sendBuffer[2] = add_hi;
            sendBuffer[3] = add_lo;
            sendBuffer[4] = 0;
            sendBuffer[5] = 27;                         //54 bytes = 27 registros 
            modbus.SendReturnData(funct, 6, sendBuffer);
        }
        /***********************************************************************/
        /************************Response do registro***************************/
        /***********************Programação no Pickup***************************/
        /***********************************************************************/
        private void response_log_prog()
        {
            // Copies 54 data bytes after the 3-byte header to offset counter x 54; counter 10
            // writes bytes 540 to 593, which are entries 30 to 32. The read ends at counter 999
            // (3000 / 3 - 1), after 1000 blocks.
            Array.Copy(modbus.receiveBuffer, 3, log_prog_buffer, numero_da_leitura * 54, 54);
            progressBar1.Maximum = 600;
            if ((numero_da_leitura >= ((QTY_PONTOS_LOG / 3) - 1)))
            {
                finalizar_comunicacao();
                // Any existing file is removed before add_log_txt_void fills work_txt and a new
                // file is written with it.
                if (File.Exists(path_log))
                {
                    File.Delete(path_log);
                }
                add_log_txt_void(); //converte os registros lidos em texto

                //faz a gravacao do arquivo
                StreamWriter sw = File.CreateText(path_log);
                sw.Write(work_txt);
                sw.Close();
                button_ler_reg_prog.Text = "Gerar histórico de alterações de programação.";
                EnableButton();
                button_ler_reg_prog.Enabled = true;
            }
            else
            {
                numero_da_leitura++;

                //atualiza a variavel de leitura
                modbus.crc_ok = false;
                // Entries read so far are counter x 3, so counter 100 shows "300/3000".
                tmp_string = Convert.ToString(numero_da_leitura*3);
                button_ler_reg_prog.Text = "Lendo registro   " + tmp_string + "/3000  <CANCELAR?>";
                // Leaving the configuration tab ends communication during the read.
                if (tabControl1.SelectedTab != tabPage_config)
                    finalizar_comunicacao();
                // The text changes when the next response will be the last block.
                if (numero_da_leitura >= ((QTY_PONTOS_LOG / 3) - 1)) button_ler_reg_prog.Text = "Gravando arquivo...";
            }
        } 
        /***********************************************************************/
        //raw data event registers
        //converter para string e salvar como txt.
        private void add_log_txt_void()
        {
            // Writes a header and then one row per entry for all 3000 entries. In each 18-byte
            // entry, bytes 0-5 hold the tick, 6-7 the parameter index, 8-9 the previous value
            // (high byte at 9), 10-11 the new value, and 12-17 three ratios; every multi-byte
            // field is little-endian.
            float dado_con = 0;
            int j;
            work_txt = "REGISTRO ;DATA/HORA               ;PARAMETRO           ;VALOR ANTERIOR ;VALOR ATUAL    ;RTC FN;RTC D;RTP   \r\n";
            for (j = 0; j < (QTY_PONTOS_LOG); j++)
            {
                time_tic_dnp = (log_prog_buffer[j * 18 + 5] * 1099511627776L)
                    + (log_prog_buffer[j * 18 + 4] * 4294967296L)
                    + (log_prog_buffer[j * 18 + 3] * 16777216L)
                    + (log_prog_buffer[j * 18 + 2] * 65536L)
                    + (log_prog_buffer[j * 18 + 1] * 256)
                    + log_prog_buffer[j * 18];
                // A tick outside the bounds zeroes buffer_rel[0] to [6], so the date prints as
                // 00/00/2000 and the time as 00:00:00.
                if ((time_tic_dnp / 1000 > 946684800) && (time_tic_dnp / 1000 < 3124224000))
                {
                    time_tic_dnp_new = time_tic_dnp;
                    TIME_DNP_PARA_BCD();
                }
                else
                {
                    for (int k = 0; k < 7; k++) buffer_rel[k] = 0;
                }
                // The date prints as [2]/[1]/(2000 + [0]) with the first two fields padded to two
                // digits; values 5, 3 and 24 give 05/03/2024.
                if (buffer_rel[1] > 9)
                    space_string1 = "";
                else
                    space_string1 = "0";
                if (buffer_rel[2] > 9)
                    space_string2 = "";
                else
                    space_string2 = "0";
                label_dia.Text = space_string2 + Convert.ToString(buffer_rel[2]) + "/" + space_string1 + Convert.ToString(buffer_rel[1]) + "/" + Convert.ToString(buffer_rel[0] + 2000);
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
                // The time prints as [3]:[4]:[5] padded to two digits, then a dot and [6], [7] and
                // [8] joined without padding.
                label_hora.Text = space_string0 + Convert.ToString(buffer_rel[3]) + ":" + space_string1 + Convert.ToString(buffer_rel[4]) + ":" + space_string2 + Convert.ToString(buffer_rel[5]) + "." + Convert.ToString(buffer_rel[6]) + Convert.ToString(buffer_rel[7]) + Convert.ToString(buffer_rel[8]);

                //added FN, GS, RTP
                work_txt = work_txt + Convert.ToString(j + 1) + " ;" + label_dia.Text + " " + label_hora.Text + " ;";
                // Each ratio is high byte x 256 + low byte; bytes 0x01 and 0xF4 give 500.
                rtc_FN_float = log_prog_buffer[j * 18 + 13] * 256 + log_prog_buffer[j * 18 + 12];
                rtc_GS_float = log_prog_buffer[j * 18 + 15] * 256 + log_prog_buffer[j * 18 + 14];
                rtp_float = log_prog_buffer[j * 18 + 17] * 256 + log_prog_buffer[j * 18 + 16];
                //seleciona produto da versao 

                //converte de volta para float
                dado_con = (float)(log_prog_buffer[j * 18 + 7] * 256 + log_prog_buffer[j * 18 + 6]);
                // Indices of 790 and above become 700, which keeps the lookup inside the 790-entry
                // text arrays; 1000 becomes 700.
                if (dado_con >= 790)
                    dado_con = 700;       //se está indexando registros de 1000.
                // The attribute table has 5 values per parameter. Offset +3 below holds the type
                // code that is compared with INT_16_HL. This index is taken before the zero-tick
                // override, so empty entries still use the real index.
                indice_do_atributo = (int)dado_con*5;
                if (time_tic_dnp == 0) dado_con = 699;      //texto_programacao_5a[699]= 'sem descrição.'
                // The 5500 family takes the texts with 79, the 6000/6100 family those without.
                if (SelecaoProduto == "5500-1" || SelecaoProduto == "5500-5")
                    tmp_string = texto_programacao_com_79[(int)dado_con];
                // For any other SelecaoProduto neither branch assigns, and the row gets whatever
                // tmp_string already holds.
                if (SelecaoProduto == "6000-1" || SelecaoProduto == "6000-5" || SelecaoProduto == "6100-1" || SelecaoProduto == "6100-5")
                    tmp_string = texto_programacao_sem_79[(int)dado_con];
                work_txt = work_txt + tmp_string + ";";
                // In the non-INT_16_HL branches the previous value is printed from tmp_string as
                // left by ajusta_multiplicador_geral.
                temp_high = log_prog_buffer[j * 18 + 9];
                temp_low = log_prog_buffer[j * 18 + 8];
                ajusta_multiplicador_geral();
                // Indices below 671 check the attribute type; 671 and above, including 699 for a
                // zero tick, always print tmp_string.
                if (dado_con < 671.0)
                {
                    // INT_16_HL values print as raw bytes: high 2 and low 7 give "[2,7];".
                    if (registro_atributo_5A[(indice_do_atributo + 3)] == INT_16_HL)
                    {
                        tmp_string = Convert.ToString(temp_high); 
                        work_txt = work_txt + "[" + tmp_string + ",";
                        tmp_string = Convert.ToString(temp_low);
                        work_txt = work_txt + tmp_string + "];";
                    }
                    else //parametros do tipo ABCD
                    {
                        // Index 633 always prints "****" instead of a value.
                        if (dado_con == 633.0)  //parametros do tipo USCENTRAL são nao modificaveis
                            work_txt = work_txt + "****;";
                        else
                            work_txt = work_txt + tmp_string + ";";
                    }
                }
                else
                {
                    work_txt = work_txt + tmp_string + ";";
                }
                // Same formatting for the new value, taken from bytes 10 (low) and 11 (high).
                temp_high = log_prog_buffer[j * 18 + 11];
                temp_low = log_prog_buffer[j * 18 + 10];
                ajusta_multiplicador_geral();

                if (dado_con < 671.0)
                {
                    if (registro_atributo_5A[(indice_do_atributo + 3)] == INT_16_HL)
                    {
                        tmp_string = Convert.ToString(temp_high);
                        work_txt = work_txt + "[" + tmp_string + ",";
                        tmp_string = Convert.ToString(temp_low);
                        work_txt = work_txt + tmp_string + "];";
                    }
                    else //parametros do tipo ABCD
                    {
                        if (dado_con == 633.0)  //parametros do tipo USCENTRAL são nao modificaveis
                            work_txt = work_txt + "****;";
                        else
                            work_txt = work_txt + tmp_string + ";";
                    }
                }
                else
                {
                    work_txt = work_txt + tmp_string + ";";
                }

                // Each ratio is turned into text by convert_data_to_string and appended in FN, GS,
                // RTP order.
                convert_data_to_string(rtc_FN_float);
                work_txt = work_txt + tmp_string + ";";

                convert_data_to_string(rtc_GS_float);
                work_txt = work_txt + tmp_string + ";";

                convert_data_to_string(rtp_float);
                work_txt = work_txt + tmp_string + ";";

                work_txt = work_txt + "\n\r";
            }
         }

        /// <summary>
        /// Returns a new 790-entry array (indices 0 to 789, the range kept by the cap at 700); each
        /// field initializer calls it, so the two text tables are separate arrays.
        /// </summary>
        static string[] criar_texto_programacao()
        {
            string[] texto = new string[790];
            texto[699] = "sem descrição.";
            return texto;
        }

        /// <summary>
        /// Both configuration-file buttons run the same loader.
        /// </summary>
        private void button_ler_arquivo__config_icone_Click(object sender, EventArgs e)
        {
             ler_arquivo_config_void();
        }
  
        private void button_ler_arquivo_config_Click(object sender, EventArgs e)
        {
             ler_arquivo_config_void();
        }
    }        
}
