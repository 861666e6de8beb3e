/*
 * Writes a device's clock, tag and serial number over Modbus, and also handles chart cursor
 * stepping, serial-port setting changes, a polling watchdog, tab switches and COM port discovery
 * for the main form. Each write runs in three steps. A button sets a request flag and calls
 * ler_tipo_versao_click. A gravar_* method then clears modbus.crc_ok, sets the shared modbus
 * object's function code and start register, and enables timerMain. Finally a write_* method reads
 * modbus.address back to build the frame and hands it to modbus.SendReturnData, so the gravar_*
 * step must come before its write_* step. The tag and serial validation handlers store their bytes
 * in config_geral2 at the offset held in registro_atributo_5A[index + 2], and the write methods
 * read that same slot.
 */
namespace Microsoft.Samples.SerialTest
{
using System;
using System.Drawing;
using System.Windows.Forms;

using System.IO.Ports;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;

public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// First holding register of the 32-byte tag; gravar_tag uses it as the Modbus start
        /// address and apelidos.TAG scales it into registro_atributo_5A.
        /// </summary>
        public const int INICIO_REGISTROS_TAG = 651;
        /// <summary>
        /// 16 is the standard Modbus "write multiple registers" function code, used by all three
        /// write_* frame builders.
        /// </summary>
        enum Funcoes : byte { FUNCTION_MODBUS_16 = 16 }
        // Indices em registro_atributo_5A do TAG (651 * 5) e do numero de serie (667 * 5).
        enum apelidos { TAG = INICIO_REGISTROS_TAG * REG_HAB_LENGTH, NUMERO_SERIE = INICIO_REGISTROS_NUMERO_SERIE * REG_HAB_LENGTH }
        /// <summary>
        /// First register of the six-byte serial number, used as the start address by
        /// gravar_numero_serie.
        /// </summary>
        public const int INICIO_REGISTROS_NUMERO_SERIE = 667;
        public const int INICIO_REGISTROS_BANDEIROLAS = 780;
        /// <summary>
        /// First of the six registers that hold the device clock, each field written in BCD by
        /// write_relogio.
        /// </summary>
        public const int INICIO_REGISTROS_RELOGIO_BCD = 790;
        

        System.Windows.Forms.MaskedTextBox maskedTextBox2;
        System.Windows.Forms.PictureBox pictureBox5;
        System.Windows.Forms.Label label616;

        System.Windows.Forms.Button button_reset_49;
        System.Windows.Forms.Button button_reset_66;
        System.Windows.Forms.RichTextBox richTextBox5;
        System.Windows.Forms.Button button_cancelar_SET1;
        System.Windows.Forms.Button button_continuar_SET1;

        System.Windows.Forms.TabPage tabPage_Graficos;







        System.Windows.Forms.ComboBox comboBox_seleciona_com;
        System.Windows.Forms.MaskedTextBox maskedTextBox_tempo_retransmissao;
        System.Windows.Forms.TextBox textBox_Identificador_MEDICOES;





        System.Windows.Forms.Button button_chave;

        System.Windows.Forms.Timer timer_watch_dog;

       System.Windows.Forms.MaskedTextBox maskedTextBox_Tag;
       System.Windows.Forms.MaskedTextBox maskedTextBox_serie;
       System.Windows.Forms.MaskedTextBox maskedTextBox_Local;

        /// <summary>
        /// Set by both clock buttons just before ler_tipo_versao_click, marking that the request is
        /// a clock write.
        /// </summary>
        public bool relogio_pre_leitura_tipo_versao;
         
        /// <summary>
        /// Selects the chart view; 'E' caps mouse_x at 767, while 'O' and 'P' cap it at 959.
        /// </summary>
        public char grafico_view;
        /// <summary>
        /// Filled by button_SearchCOM_Click with the text of the selected port entry.
        /// </summary>
        public string portname_string;
        


        #region button_cancelar_atuacao_remota_Click

        //----------------------------------------
        // DESABILITAR ATUAÇÃO REMOTA !!
        //----------------------------------------
        void button_cancelar_atuacao_remota_Click(object sender, System.EventArgs e)
        {
            // Locks the remote-actuation groups, hides both actuation buttons and shows
            // button_chave in their place, so the reset buttons stay disabled until some other
            // handler re-enables them.
            groupBox23.Enabled = false;
            richTextBox3.Visible = false;
            button_cancelar_atuacao_remota.Visible = false;
            button_habilitar_atuacao_remota.Visible = false;
            groupBox25.Enabled = false;
            groupBox92.Enabled = false;
            button_chave.Visible = true;
            button_reset_49.Enabled = false;
            button_reset_66.Enabled = false;
          

        }
        #endregion
        #region GRÁFICO MOUSE: button_right_Click e button_left_Click

        private void button_right_Click_1(object sender, EventArgs e)
        {
            

            // Steps the chart cursor one pixel right within the current view's limit and redraws
            // only when it moved; e.g. in view 'E' with mouse_x at 767 nothing happens, and any
            // grafico_view other than E, O or P never moves it.
            if (grafico_view == 'E')
            {
                if (mouse_x < 767) { mouse_x++; panelFunctionDiagram_Atualiza_Medidas(); }
            }

            if (grafico_view == 'O')
            {
                if (mouse_x < 959) { mouse_x++; panelFunctionDiagram_Atualiza_Medidas(); }
            }
            if (grafico_view == 'P')
            {
                if (mouse_x < 959) { mouse_x++; panelFunctionDiagram_Atualiza_Medidas(); }
            }
        }

        private void button_left_Click_1(object sender, EventArgs e)
        {

            // Lower bound is 0 in every view, so mouse_x never goes negative; the redraw is
            // skipped when the cursor is already at the edge.
            if (grafico_view == 'E')
            {
                if (mouse_x > 0) { mouse_x--; panelFunctionDiagram_Atualiza_Medidas(); }
            }
            if (grafico_view == 'O')
            {
                if (mouse_x > 0) { mouse_x--; panelFunctionDiagram_Atualiza_Medidas(); }
            }
            if (grafico_view == 'P')
            {
                if (mouse_x > 0) { mouse_x--; panelFunctionDiagram_Atualiza_Medidas(); }
            }
        }

        #endregion

        #region GRAVAR RELÓGIO: gravar_relogio()
        //--------------------------------------
        // GRAVAR RELÓGIO
        //--------------------------------------
        void gravar_relogio()
        {

          // Primes the shared modbus state for a function-16 write at register 790; write_relogio
          // later splits modbus.address into the frame's address bytes.
          modbus.crc_ok = false;
          modbus.function_code = 16;
          modbus.address = INICIO_REGISTROS_RELOGIO_BCD;
          modbus.TimedOut = false;

          // The write is sent on a later timerMain cycle, whose interval comes from timer_ciclico.
          timerMain.Enabled = true;
        }


        //--------------------------------------
        // RELÓGIO > WRITE
        //--------------------------------------
        void write_relogio()
        {
            // Builds a function-16 frame: slave address, function, start register (high, low),
            // register count (high, low), byte count, then the data.
            byte i = 0, address_l = 0, address_h = 0, function_code = (byte)Funcoes.FUNCTION_MODBUS_16;
            // 19 bytes = 7 header bytes + 6 registers × 2 bytes.
            byte[] outputData = new byte[19];
            byte[] relogio = new byte[6];


            // The six fields are year-since-2000, month, day, hour, minute and second, taken from
            // the PC clock or from the form's text boxes.
            if (gravar_relogio_sistema == true)
            {
                relogio[0] = (byte)(DateTime.Now.Year - 2000);
                relogio[1] = (byte)DateTime.Now.Month;
                relogio[2] = (byte)DateTime.Now.Day;
                relogio[3] = (byte)DateTime.Now.Hour;
                relogio[4] = (byte)DateTime.Now.Minute;
                relogio[5] = (byte)DateTime.Now.Second;

                // Echoes the PC-clock values into the boxes so the form shows what is being
                // written.
                maskedTextBox_Ano.Text = Convert.ToString(relogio[0]);
                maskedTextBox_Mes.Text = Convert.ToString(relogio[1]);
                maskedTextBox_Dia.Text = Convert.ToString(relogio[2]);
                maskedTextBox_Hora.Text = Convert.ToString(relogio[3]);
                maskedTextBox_Minuto.Text = Convert.ToString(relogio[4]);
                maskedTextBox_Segundo.Text = Convert.ToString(relogio[5]);
            }
            else
            {
                // If any box fails Convert.ToByte (empty, not a number, or above 255), the catch
                // overwrites all six fields with the PC time, including those already converted.
                try 
                {
                    relogio[0] = Convert.ToByte(maskedTextBox_Ano.Text);
                    relogio[1] = Convert.ToByte(maskedTextBox_Mes.Text);
                    relogio[2] = Convert.ToByte(maskedTextBox_Dia.Text);
                    relogio[3] = Convert.ToByte(maskedTextBox_Hora.Text);
                    relogio[4] = Convert.ToByte(maskedTextBox_Minuto.Text);
                    relogio[5] = Convert.ToByte(maskedTextBox_Segundo.Text); 
                }
                catch
                {
                    relogio[0] = (byte)(DateTime.Now.Year - 2000);
                    relogio[1] = (byte)DateTime.Now.Month;
                    relogio[2] = (byte)DateTime.Now.Day;
                    relogio[3] = (byte)DateTime.Now.Hour;
                    relogio[4] = (byte)DateTime.Now.Minute;
                    relogio[5] = (byte)DateTime.Now.Second;
                
                }

            }

            // Packs each value as two BCD digits, tens in the high nibble and units in the low
            // one; e.g. 45 → (4 << 4) | 5 = 0x45. Only values 0–99 give two valid BCD digits; 123
            // gives (12 << 4) | 3 = 0xC3.
            for (i = 0; i < 6; i++) { relogio[i] = (byte)(((relogio[i] / 10) << 4) | (relogio[i] % 10)); }
            // Big-endian split of the start register; 790 gives high 3 and low 22 (3 × 256 + 22).
            address_h = (byte)(modbus.address / 256);
            address_l = (byte)(modbus.address % 256);
            // Slave address of the target device.
            outputData[0] = rele_address;
            outputData[1] = function_code;
            outputData[2] = address_h;
            outputData[3] = address_l;
            // Register count 6 (high byte 0, low byte 6), followed by byte count 12.
            outputData[4] = 0;
            outputData[5] = 6;
            outputData[6] = 12;

            // Each BCD value goes in the high byte of its register with the low byte zero, so 0x45
            // is sent as register value 0x4500.
            outputData[7] = relogio[0];
            outputData[8] = 0x00;

            outputData[9] = relogio[1];
            outputData[10] = 0x00;

            outputData[11] = relogio[2];
            outputData[12] = 0x00;

            outputData[13] = relogio[3];
            outputData[14] = 0x00;


            outputData[15 ] = relogio[4];
            outputData[16] = 0x00;

            outputData[17] = relogio[5];
            outputData[18] = 0x00;

            // Passes the 19 used bytes to the shared modbus object.
            modbus.SendReturnData(function_code, 19, outputData);
        }
        #endregion

        #region ACERTAR RELÓGIO: Primeira Leitura, button_acertar_relogio_Click + button_acertar_relogio_sistema_Click

        /// <summary>
        /// Clock write from the text boxes: with gravar_relogio_sistema false, write_relogio parses
        /// the boxes instead of reading the PC clock.
        /// </summary>
        private void button_acertar_relogio_Click(object sender, EventArgs e)
        {
            gravar_relogio_sistema = false;
            relogio_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();

        }

        /// <summary>
        /// Clock write from the PC clock, which write_relogio also copies into the text boxes.
        /// </summary>
        private void button_acertar_relogio_sistema_Click(object sender, EventArgs e)
        {

            gravar_relogio_sistema = true;
            relogio_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
        }
        
        #endregion

        #region BPS sHCANGED, watch_dog: comboBox_seleciona_BPS_SelectedIndexChanged + timer_watch_dog_Tick

        void comboBox_seleciona_BPS_SelectedIndexChanged(object sender, System.EventArgs e)
        {
          
            // Baud-rate choices above index 3 use a 0,12 retransmission time and the rest use 1.
            // timer_ciclico is that time × 500, so 0,12 gives 60 ms and 1 gives 500 ms. Parsing
            // "0,12" as 0.12 needs a current culture whose decimal separator is a comma.
            if (comboBox_seleciona_BPS.SelectedIndex > 3)
            {
               maskedTextBox_tempo_retransmissao.Text = "0,12";           
               timer_ciclico = (int)(Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text) * 500);
               timerMain.Interval = timer_ciclico;
            }
            else if (comboBox_seleciona_BPS.SelectedIndex > 0)
            {
                maskedTextBox_tempo_retransmissao.Text = "1";
                timer_ciclico = (int)(Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text) * 500);
                timerMain.Interval = timer_ciclico;
            }
            else
            {
                maskedTextBox_tempo_retransmissao.Text = "1";
                timer_ciclico = (int)(Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text) * 500);
                timerMain.Interval = timer_ciclico;
            }

             // The port is closed after every baud-rate change, whichever branch ran.
             CloseConnection();        
        }


        private void timer_watch_dog_Tick(object sender, EventArgs e)
        {
         
            // Keeps the watchdog at twice the main cycle, e.g. 120 ms for a 60 ms cycle or 1000 ms
            // for 500 ms; the new interval is set on each tick.
            timer_watch_dog.Interval = timer_ciclico * 2;
        
            // Restarts polling only when cyclic reading is ticked and the measurements tab is
            // showing.
            if(true == checkBox_ciclico.Checked && tabPage_medicoes == tabControl1.SelectedTab)
            {

                // Restarts when there is no modbus object, its port is closed, or timerMain has
                // stopped.
                if (!((null != modbus) && modbus.IsOpen) || (false == timerMain.Enabled))
                    ler_tipo_versao_click();
            }

        }

        #endregion

        #region paridade, stopbit e tipo medo mudam: comboBox_stopbit_comp_SelectedIndexChanged, comboBox_paridade_comp_SelectedIndexChanged

        /// <summary>
        /// A stop-bit change only closes the connection.
        /// </summary>
        private void comboBox_stopbit_comp_SelectedIndexChanged(object sender, EventArgs e)
        {
            CloseConnection();  
        }

        /// <summary>
        /// A parity change likewise only closes the connection.
        /// </summary>
        private void comboBox_paridade_comp_SelectedIndexChanged(object sender, EventArgs e)
        {
            CloseConnection(); 
        }


    #endregion

        #region OSCILO: dispara_oscilo

        private void button_disparo_oscilo_Click(object sender, EventArgs e)
        {
            // Flags an oscillography trigger for coil 53, then starts the same type/version read
            // the other write requests use.
            coil_53_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();             
       }
        
  
	     /// <summary>
	     /// Prepares a Modbus function 5 (write single coil) request for coil 53 and enables
	     /// timerMain to send it.
	     /// </summary>
	     void dispara_oscilo()
        {
            // Restores the normal pointer before the request starts.
            Cursor = System.Windows.Forms.Cursors.Arrow;

            modbus.crc_ok = false;
            modbus.function_code = 5;
            modbus.address = 53;

        timerMain.Enabled = true;
        }

        #endregion

        #region MASKEDTEXTBOX: ROTINAS AUXILIARES
        #region maskedTextBox_Local_TypeValidationCompleted

        void maskedTextBox_Local_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = (int)apelidos.TAG;
            int k, last_char_position; 
            
            if (maskedTextBox_Tag.TextLength > 32) last_char_position = 31;
            else last_char_position = (maskedTextBox_Tag.TextLength - 1);
            for (k = 0; k <= last_char_position; k++) { config_geral2[registro_atributo_5A[indice_do_atributo + 2] + k] = (byte)maskedTextBox_Tag.Text[k]; }
            for (; k < 32; k++) { config_geral2[registro_atributo_5A[indice_do_atributo + 2] + k] = 32; }

            maskedTextBox_Tag.Text = ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2]]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 2]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 3]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 4]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 5]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 6]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 7]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 8]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 9]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 10]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 11]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 12]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 13]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 14]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 15]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 16]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 17]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 18]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 19]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 20]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 21]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 22]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 23]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 24]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 25]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 26]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 27]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 28]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 29]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 30]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 31]).ToString();

            maskedTextBox_Tag.Text = maskedTextBox_Local.Text;
        }
        #endregion

        #region maskedTextBox_Tag_TypeValidationCompleted

        void maskedTextBox_Tag_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // Stores the tag as exactly 32 bytes in config_geral2 at the offset held in
            // registro_atributo_5A[TAG + 2], which write_tag reads later.
            indice_do_atributo = (int)apelidos.TAG;

            int k, last_char_position;

            // Texts longer than 32 keep only their first 32 characters; an empty box gives −1, so
            // the first loop is skipped and all 32 bytes become spaces.
            if (maskedTextBox_Tag.TextLength > 32) last_char_position = 31;
            else last_char_position = (maskedTextBox_Tag.TextLength - 1);
            // The (byte) cast keeps only the low 8 bits of each UTF-16 character code.
            for (k = 0; k <= last_char_position; k++) { config_geral2[registro_atributo_5A[indice_do_atributo + 2] + k] = (byte)maskedTextBox_Tag.Text[k]; }
            // Pads the remainder of the 32 bytes with spaces (32).
            for (; k < 32; k++) { config_geral2[registro_atributo_5A[indice_do_atributo + 2] + k] = 32; }

            // Rebuilds the box text from the 32 stored bytes, so the box always shows the padded
            // or truncated value that will be written.
            maskedTextBox_Tag.Text = ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2]]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 2]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 3]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 4]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 5]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 6]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 7]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 8]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 9]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 10]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 11]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 12]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 13]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 14]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 15]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 16]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 17]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 18]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 19]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 20]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 21]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 22]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 23]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 24]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 25]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 26]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 27]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 28]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 29]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 30]).ToString() +
                                      ((char)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 31]).ToString();

            // Mirrors the normalized tag into maskedTextBox_Local.
            maskedTextBox_Local.Text = maskedTextBox_Tag.Text;
        }

        #endregion
        #endregion

        #region GRAVA TAG
        //--------------------------------------
        // TAG > GRAVAR
        //--------------------------------------
        void button_gravar_tag_Click(object sender, EventArgs e)
        {
            // Flags a tag write, then starts the type/version read that precedes every write
            // request.
            write_TAG = true;
            ler_tipo_versao_click();
        }

        /// <summary>
        /// Primes the shared modbus state for a function-16 write starting at register 651 and
        /// enables timerMain.
        /// </summary>
        void gravar_tag()
        {
            modbus.crc_ok = false;
            modbus.function_code = 16;
            modbus.address = INICIO_REGISTROS_TAG;

            timerMain.Enabled = true;
        }

        void write_tag()
        {
            int k;
            byte address_l = 0, address_h = 0, function_code = (byte)Funcoes.FUNCTION_MODBUS_16;
            // Buffer of 40 bytes, of which 39 are sent: 7 header bytes + 32 tag bytes.
            byte[] outputData = new byte[40];
            // The tag bytes sit in config_geral2 at the offset held in
            // registro_atributo_5A[TAG + 2]. The validation handlers fill the same slot.
            indice_do_atributo = (int)apelidos.TAG;
            // 651 splits into high 2 and low 139 (2 × 256 + 139).
            address_h = (byte)(modbus.address / 256);
            address_l = (byte)(modbus.address % 256);

            outputData[0] = rele_address;
            outputData[1] = function_code;
            outputData[2] = address_h;
            outputData[3] = address_l;
            outputData[4] = 0;
            // 16 registers carrying 32 bytes, two tag characters per register.
            outputData[5] = 16;
            outputData[6] = 32;

            // A zero first byte means the slot was never filled by a validation handler, so 32
            // spaces are sent instead; only the first byte is checked.
            if (config_geral2[registro_atributo_5A[indice_do_atributo + 2]] == 0)
            {
                for (k = 0; k < 32; k++)
                {
                    outputData[k + 7] = 32;
                }
            }
            else
            {
                for (k = 0; k < 32; k++)
                {
                    outputData[k + 7] = config_geral2[registro_atributo_5A[indice_do_atributo + 2] + k];
                }

            }
            // Sends header plus 32 data bytes, 39 in all.
            modbus.SendReturnData(function_code, 39, outputData);

        }

        #endregion

        #region GRAVA NUMERO DE SERIE
        //--------------------------------------
        // MASKEDEDTXBOX msescita - TYPEVALIDTAIONCOMPLETED - NUMERO DE SERIE
        //--------------------------------------
        void maskedTextBox_serie_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {

            // When the character at index 3 is the underscore prompt, "0" is prepended and a space
            // appended, shifting the first three characters to positions 1–3.
            if (maskedTextBox_serie.Text.Length > 3)
            {
                if (maskedTextBox_serie.Text.Substring(3, 1) == "_")
                {
                    maskedTextBox_serie.Text = maskedTextBox_serie.Text + (char)(32);
                    maskedTextBox_serie.Text = "0" + maskedTextBox_serie.Text;
                }

            }
            // Needs at least 13 characters. Digit pairs (0,1), (2,3), (5,6), (7,8), (9,10) and
            // (11,12) are packed as BCD into slot offsets 0, 1, 4, 2, 3 and 5; index 4 is skipped.
            // E.g. "0123X45678901" stores 0x01, 0x23, 0x67, 0x89, 0x45, 0x01 at offsets 0 to 5.
            if (maskedTextBox_serie.Text.Length >= 13)
            {
                try
                {

                    indice_do_atributo = (int)apelidos.NUMERO_SERIE;

                    // A non-digit character makes Convert.ToByte throw; the empty catch leaves any
                    // bytes already stored in place and the rest unchanged.
                    config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = (byte)(((Convert.ToByte(maskedTextBox_serie.Text.Substring(0, 1))) * 16) + (Convert.ToByte(maskedTextBox_serie.Text.Substring(1, 1))));
                    config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] = (byte)(((Convert.ToByte(maskedTextBox_serie.Text.Substring(2, 1))) * 16) + (Convert.ToByte(maskedTextBox_serie.Text.Substring(3, 1))));
                    config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 4] = (byte)(((Convert.ToByte(maskedTextBox_serie.Text.Substring(5, 1))) * 16) + (Convert.ToByte(maskedTextBox_serie.Text.Substring(6, 1))));
                    config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 2] = (byte)(((Convert.ToByte(maskedTextBox_serie.Text.Substring(7, 1))) * 16) + (Convert.ToByte(maskedTextBox_serie.Text.Substring(8, 1))));
                    config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 3] = (byte)(((Convert.ToByte(maskedTextBox_serie.Text.Substring(9, 1))) * 16) + (Convert.ToByte(maskedTextBox_serie.Text.Substring(10, 1))));
                    config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 5] = (byte)(((Convert.ToByte(maskedTextBox_serie.Text.Substring(11, 1))) * 16) + (Convert.ToByte(maskedTextBox_serie.Text.Substring(12, 1))));


                }
                catch { }
            }
        }

        //--------------------------------------
        // buton_gravar  - CLICK - NUMERO DE SERIE
        //--------------------------------------
        void button_gravar_numero_serie_Click(object sender, EventArgs e)
        {
            // Flags a serial-number write, then starts the type/version read that precedes every
            // write request.
            write_serie = true;
            ler_tipo_versao_click();
        }

        //--------------------------------------
        // GRAVAR SERIE
        //--------------------------------------
        void gravar_numero_serie()
        {
            // Primes the shared modbus state for a function-16 write starting at register 667 and
            // enables timerMain.
            modbus.crc_ok = false;
            modbus.function_code = 16;
            modbus.address = INICIO_REGISTROS_NUMERO_SERIE;

            timerMain.Enabled = true;
        }

        //--------------------------------------
        // SERIE > WRITE
        //--------------------------------------
        void write_numero_serie()
        {
            int k;
            byte address_l = 0, address_h = 0, function_code = (byte)Funcoes.FUNCTION_MODBUS_16;
            // 13 of the 40 bytes are sent: 7 header bytes + 6 data bytes.
            byte[] outputData = new byte[40];

            // 667 splits into high 2 and low 155 (2 × 256 + 155).
            address_h = (byte)(modbus.address / 256);
            address_l = (byte)(modbus.address % 256);

            outputData[0] = rele_address;
            outputData[1] = function_code;
            outputData[2] = address_h;
            outputData[3] = address_l;
            outputData[4] = 0;
            // Three registers carrying six bytes.
            outputData[5] = 3;
            outputData[6] = 6;

            // The bytes are read from the slot that maskedTextBox_serie_TypeValidationCompleted
            // fills.
            indice_do_atributo = (int)apelidos.NUMERO_SERIE;

            // Copies the six stored bytes in slot order, which already holds the reordering done
            // by the validation handler.
            for (k = 0; k < 6; k++) { outputData[k + 7] = config_geral2[registro_atributo_5A[indice_do_atributo + 2] + k]; }

            modbus.SendReturnData(function_code, (int)(13), outputData);

        }

        #endregion
        
       #region SET 1 COPIA: Outras mudan?as da tela_selecionada

        private void comboBox_COPIAR_1_SelectedIndexChanged(object sender, EventArgs e)
        {
               // Any change of the copy selection shows a yellow confirmation box with Continue
               // and Cancel buttons at fixed positions on the form.
               richTextBox5.Location = new System.Drawing.Point(780, 458);
               richTextBox5.Size = new System.Drawing.Size(200, 60);

               richTextBox5.Visible = true;
               richTextBox5.BackColor = System.Drawing.Color.Yellow;

               button_continuar_SET1.Location = new System.Drawing.Point(785, 524);
               button_continuar_SET1.Size = new System.Drawing.Size(90, 25);
               button_continuar_SET1.Visible = true ;
               button_continuar_SET1.BackColor = System.Drawing.Color.Yellow;

               button_cancelar_SET1.Location = new System.Drawing.Point(885, 524);
               button_cancelar_SET1.Size = new System.Drawing.Size(90, 25);
               button_cancelar_SET1.Visible = true;
               button_cancelar_SET1.BackColor = System.Drawing.Color.Yellow;

       }

       private void maskedTextBox2_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
       {
            try
            {
                // Parses the box as a double and truncates it toward zero into time_tic_dnp (12.9
                // → 12) before relogio_view displays it.
                temp_double = Convert.ToDouble(maskedTextBox2.Text);
                time_tic_dnp = (long)temp_double;

                relogio_view();
            }
            catch (FormatException)
            {
                maskedTextBox2.Text = "ERRO";
            }
       }


       private void maskedTextBox2_KeyPress_1(object sender, KeyPressEventArgs e)
       {
           // Enter moves focus to the measurements identifier box and selects its text so it can
           // be overwritten.
           if (e.KeyChar == '\r')
           {
               textBox_Identificador_MEDICOES.Focus();
               textBox_Identificador_MEDICOES.SelectAll();

           }
       }
       #endregion

        #region TABCONTROLE: Mudança de tela com aba

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // pictureBox5 and label616 are visible only while the memory tab is selected.
            if (tabPage_memoria == tabControl1.SelectedTab) { pictureBox5.Visible = true; label616.Visible = true; }
            else { pictureBox5.Visible = false; label616.Visible = false; }


            // The chart is regenerated every time the charts tab is selected.
            if (tabPage_Graficos == tabControl1.SelectedTab)
            {
                GerarGrafico();
            }
        
        }

        #endregion

        #region BOTÃO BUSCA PORTAS COM: button_SearchCOM_Click  

        private void button_SearchCOM_Click(object sender, EventArgs e)
        {
            // Clears the list so repeated searches do not duplicate entries.
            comboBox_seleciona_com.Items.Clear();
            System.UInt16 i = 0;

            String[] ArrayComPortsNames = null;

            // Port names come from SerialPort.GetPortNames, whose order is not guaranteed.
            ArrayComPortsNames = SerialPort.GetPortNames();

            for (i = 0; i < ArrayComPortsNames.Length; i++)
                this.comboBox_seleciona_com.Items.AddRange(new string[] {
            ArrayComPortsNames[i]});

            // Selects the last port found; with no ports the index is −1, which leaves nothing
            // selected.
            comboBox_seleciona_com.SelectedIndex = ArrayComPortsNames.Length - 1;

            // Stores whatever text the combo box now shows as the port name.
            portname_string = comboBox_seleciona_com.Text;
        }

        #endregion

        
    }
}
